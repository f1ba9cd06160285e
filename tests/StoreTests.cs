using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using armaar;
using Xunit;

public class StoreTests
{
    /// <summary>
    /// Puts both sample recordings straight into nauhat, so the store lists them without any
    /// import.
    /// </summary>
    static String storeWithBoth()
    {
        String dir = Window.folder();
        Window.file(Path.Combine(dir, "nauhat"), "battle.nauha", Window.battle);
        Window.file(Path.Combine(dir, "nauhat"), "patrol.nauha", Window.patrol);
        return dir;
    }

    /// <summary>
    /// Selects the recording in the dialog's only list box, then clicks the named button; Single
    /// throws if either control is missing or repeated.
    /// </summary>
    static void choose(Form f, String button, String recording = null)
    {
        if (recording != null)
            f.Controls.OfType<ListBox>().Single().SelectedItem = recording;
        f.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
    }

    [Fact]
    public void storeDialogOpensTheChosenRecordingAndCancelKeepsTheLoadedOne()
    {
        A2AAR w = Window.open(storeWithBoth());
        d3drenderer.rendererWrapper r = Window.render(w);
        using (Dialogs d = new Dialogs()) {
            d.onDialog = f => choose(f, "Open", "patrol.nauha");
            // The dialog must be answered while this click runs, since the Dialogs timer stops
            // when the using block ends.
            Window.click(w, "tsOpen_Click");
        }
        Assert.Equal("patrol-guid", r.getLoadedGUID());
        Assert.Equal(0f, r.getTime());
        Assert.Equal("Patrol started", Window.get<ListView>(w, "eventsListNew").Items[0].SubItems[1].Text);
        Assert.Empty(Application.OpenForms.OfType<loadProgress>());
        using (Dialogs d = new Dialogs()) {
            d.onDialog = f => choose(f, "Cancel", "battle.nauha");
            Window.click(w, "openToolStripMenuItem_Click");
        }
        Assert.Equal("patrol-guid", r.getLoadedGUID());
        w.Close();
    }

    [Fact]
    public void fileArgumentIsImportedOnceAndOpened()
    {
        String dir = Window.folder();
        String path = Window.file(dir, "battle.nauha", Window.battle);
        A2AAR w = Window.open(dir, path);
        Assert.Equal("battle-guid", Window.render(w).getLoadedGUID());
        w.Close();
        // The source now has five events, yet the reopen still reports the battle's four, so the
        // store copy made by the first import is kept.
        File.AppendAllText(path, "event 100 Added later\n");
        w = Window.open(dir, path);
        Assert.Equal(new[] { "battle.nauha" }, Directory.GetFiles(Path.Combine(dir, "nauhat")).Select(Path.GetFileName));
        Assert.Equal(4, Window.render(w).getNumEvents());
        w.Close();
        // A file that isn't a recording is said so, and nothing is copied or opened.
        using (Dialogs d = new Dialogs()) {
            w = Window.open(dir, Window.file(dir, "notes.nauha", "just some notes\n"));
            Assert.Equal(new[] { "Could not import recording" }, d.captions);
        }
        Assert.Single(Directory.GetFiles(Path.Combine(dir, "nauhat")));
        Assert.Equal("", Window.render(w).getLoadedGUID());
        w.Close();
    }

    [Fact]
    public void linksLoadFromTheStoreAndApplyTimeAndCamera()
    {
        A2AAR w = Window.open(storeWithBoth(), "nauha://battle-guid/30/5/6/70/90");
        d3drenderer.rendererWrapper r = Window.render(w);
        Assert.Equal("battle-guid", r.getLoadedGUID());
        Assert.Equal("nauha://battle-guid/30/5/6/70/90", r.getURL());
        Assert.Equal("00:00:30.00", Window.get<Label>(w, "lTime").Text);
        // 30 is a quarter of the 120 in the battle header, as 250 is a quarter of 1000.
        Assert.Equal(250, Window.get<TrackBar>(w, "trackMajor").Value);

        ToolStripTextBox url = Window.get<ToolStripTextBox>(w, "tsUrl");
        using (Dialogs d = new Dialogs()) {
            // The #1 suffix picks the event at index 1 of patrol, Contact, and is left out of the
            // URL the renderer keeps.
            url.Text = "nauha://patrol-guid/12.5/1/2/3/4#1";
            Window.call(w, "tsUrl_KeyPress", w, new KeyPressEventArgs('\r'));
            Assert.Equal("nauha://patrol-guid/12.5/1/2/3/4", r.getURL());
            Assert.Equal("Contact", Window.get<String>(Window.get<object>(r, "_selected"), "text"));
            // An unknown GUID, too few numbers, a non-number and a bare scheme each raise one
            // message box.
            foreach (String bad in new[] { "nauha://missing-guid/1/2/3/4/5", "nauha://patrol-guid/1/2", "nauha://patrol-guid/x/2/3/4/5", "nauha:/" }) {
                url.Text = bad;
                Window.call(w, "tsUrl_KeyPress", w, new KeyPressEventArgs('\r'));
            }
            Assert.Equal(new[] { "Could not find recording", "Could not open recording", "Could not open recording", "Could not open recording" }, d.captions);
            Assert.Equal("Invalid URL", d.texts[1]);
        }
        // The failed links left the patrol recording and its URL in place.
        Assert.Equal("nauha://patrol-guid/12.5/1/2/3/4", r.getURL());
        w.Close();
    }
}
