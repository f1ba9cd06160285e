/*
 * Checks the main window's life cycle against its settings file armaar.cfg: restoring saved
 * bounds, the file association question, writing settings on quit, a record store that can't be
 * written, the help and about boxes, and resizing. Window.folder writes the settings each test
 * starts from, and Dialogs answers message boxes with the listed buttons, then with OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using armaar;
using Xunit;

public class WindowTests
{
    [Fact]
    public void startRestoresTheLastWindowAndAsksAssociationOnlyAtFirstStart()
    {
        String dir = Window.folder("wLeft=40\nwTop=30\nwWidth=900\nwHeight=650\nwState=0\ndontAskAssociate=True\n");
        // The settings set dontAskAssociate, so no box opens and the captions stay empty.
        using (Dialogs d = new Dialogs()) {
            A2AAR w = Window.open(dir);
            Assert.Equal(new Point(40, 30), w.Location);
            Assert.Equal(new Size(900, 650), w.Size);
            Assert.Empty(d.captions);
            w.Close();
        }
        // A side of 100 or less keeps the designed size; no settings at all asks the question.
        dir = Window.folder(null);
        using (Dialogs d = new Dialogs("No")) {
            A2AAR w = Window.open(dir);
            Size designed = w.Size;
            w.Close();
            // Answering No to the association box brings a second box captioned Information, which
            // Dialogs closes with OK once its button list is used up.
            Assert.Equal(new[] { "File association not set", "Information" }, d.captions);
            File.WriteAllText(Path.Combine(dir, "armaar.cfg"), "wWidth=100\nwHeight=900\ndontAskAssociate=True\n");
            w = Window.open(dir);
            Assert.Equal(designed, w.Size);
            w.Close();
        }
    }

    [Fact]
    public void quitWritesSettingsAndMinimizedIsSavedAsNormal()
    {
        String dir = Window.folder();
        A2AAR w = Window.open(dir);
        w.Size = new Size(800, 600);
        w.WindowState = FormWindowState.Minimized;
        Window.click(w, "quitToolStripMenuItem_Click");
        String cfg = File.ReadAllText(Path.Combine(dir, "armaar.cfg"));
        Assert.Contains("wWidth=800\n", cfg);
        // wState=0 is the value of FormWindowState.Normal, though the window was minimized at
        // quit.
        Assert.Contains("wState=0\n", cfg);
        // Quit keeps the association answer that the starting settings held.
        Assert.Contains("dontAskAssociate=True", cfg);
    }

    [Fact]
    public void storeThatCannotBeWrittenOffersAbortRetryIgnore()
    {
        String dir = Window.folder();
        // Without nauhat the store can't be written; Retry changes nothing, so the same box opens
        // again.
        Directory.Delete(Path.Combine(dir, "nauhat"));
        using (Dialogs d = new Dialogs("Retry", "Ignore")) {
            A2AAR w = Window.open(dir);
            Assert.Equal(new[] { "Cannot write to record store", "Cannot write to record store" }, d.captions);
            Assert.True(w.Visible);
            w.Close();
        }
        using (Dialogs d = new Dialogs("Abort")) {
            A2AAR w = Window.open(dir);
            // Gives the window time to act on Abort before its disposal is checked.
            Window.pump(100);
            Assert.Single(d.captions);
            Assert.True(w.IsDisposed);
        }
    }

    [Fact]
    public void helpShowsTheKeysAndAboutTheRendererVersion()
    {
        A2AAR w = Window.open(Window.folder());
        using (Dialogs d = new Dialogs()) {
            Window.click(w, "helpToolStripMenuItem1_Click");
            Assert.Contains("W S A D keys", d.texts.Single());
        }
        Window.click(w, "aboutToolStripMenuItem_Click");
        // The about box is modeless: the click returns with it still open, so the test closes it.
        AboutBox1 about = Application.OpenForms.OfType<AboutBox1>().Single();
        Assert.Equal(new[] { "armaar 1.0.0.0", "Grafiikka Moottori v4.0 by Mibero" }, about.Controls.OfType<Label>().Select(l => l.Text));
        about.Close();
        w.Close();
    }

    [Fact]
    public void resizeGivesTheRendererTheViewsSizeAndTheUrlBoxFollows()
    {
        A2AAR w = Window.open(Window.folder());
        w.Size = new Size(w.Width + 150, w.Height + 80);
        // OnResizeEnd is called directly, since setting Size from code doesn't raise the end of a
        // user resize.
        Window.call(w, "OnResizeEnd", EventArgs.Empty);
        Control view = w.Controls.OfType<TransparentPanel>().Single();
        Assert.Equal(view.Width, Window.get<int>(Window.render(w), "_width"));
        Assert.Equal(view.Height, Window.get<int>(Window.render(w), "_height"));
        Assert.Equal(view.Width - 300, Window.get<ToolStripTextBox>(w, "tsUrl").Width);
        w.Close();
    }
}
