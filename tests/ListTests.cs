/*
 * Checks the events and units lists of a window opened on a battle recording. Events show their
 * hh:mm:ss time and text, and the filter narrows them after a delay. Units sit under side-and-kind
 * group headers. Double-clicks move the time or the camera, and opening another recording replaces
 * both lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using armaar;
using Xunit;

public class ListTests
{
    static String[] events(A2AAR w)
    {
        // Joins the time column and the text column, giving rows such as "00:00:05 Olli spotted a
        // tank".
        return Window.get<ListView>(w, "eventsListNew").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
    }

    static String[] units(A2AAR w)
    {
        // Sorted, so the asserts don't depend on the order of rows within or across groups.
        return Window.get<ListView>(w, "unitsList").Items.Cast<ListViewItem>().Select(i => i.Group.Header + ": " + i.Text).OrderBy(s => s).ToArray();
    }

    [Fact]
    public void eventsAreListedWithTheirTimesAndDoubleClickMovesToOne()
    {
        A2AAR w = Window.openBattle();
        Assert.Equal(new[] { "00:00:05 Olli spotted a tank", "00:00:30 Pekka killed by Olli", "00:01:02 Tank destroyed", "00:01:30 Mission complete" }, events(w));
        Window.get<ListView>(w, "eventsListNew").Items[2].Selected = true;
        Window.click(w, "eventsListNew_DoubleClick");
        // The third event is at 00:01:02, that is 62 s, and the double-click moves the time there.
        Assert.Equal(62f, Window.render(w).getTime());
        w.Close();
    }

    [Fact]
    public void filterKeepsMatchingEventsNoneWhenNothingMatchesAndAllWhenCleared()
    {
        A2AAR w = Window.openBattle();
        TextBox filter = Window.get<TextBox>(w, "filter");
        filter.Text = "OLLI";
        // These asserts fix the filter's delay: all 4 rows remain 200 ms after the edit, and the
        // list is filtered by 500 ms. Matching ignores case, so OLLI finds Olli.
        Window.pump(200);
        Assert.Equal(4, events(w).Length);
        Window.pump(300);
        Assert.Equal(new[] { "00:00:05 Olli spotted a tank", "00:00:30 Pekka killed by Olli" }, events(w));
        filter.Text = "no such event";
        Window.pump(500);
        Assert.Empty(events(w));
        filter.Text = "";
        Window.pump(500);
        Assert.Equal(4, events(w).Length);
        w.Close();
    }

    [Fact]
    public void unitsAreGroupedAndDoubleClickMovesTheCameraAndAnotherRecordingReplacesBothLists()
    {
        A2AAR w = Window.openBattle();
        Assert.Equal(new[] { "East units: Pekka Esimerkki", "East vehicles: T-72 tank", "West units: Olli Testaaja" }, units(w));
        Window.get<TabControl>(w, "tabsLeft").SelectedIndex = 1;
        ListView list = Window.get<ListView>(w, "unitsList");
        list.Items.Cast<ListViewItem>().Single(i => i.Text == "T-72 tank").Selected = true;
        Window.click(w, "unitsList_DoubleClick");
        // The double-click copies the unit's x and y to the camera, here 300 and 320, and the time
        // stays at 0.
        Assert.StartsWith("nauha://battle-guid/0/300/320/", Window.render(w).getURL());

        // The same number of events, so only a rebuild on every open shows the new ones.
        w.ParseCommandline(Window.file(Path.GetTempPath(), "patrol.nauha", Window.patrol));
        Assert.Equal("00:00:02 Patrol started", events(w)[0]);
        Assert.Equal(new[] { "Civilian vehicles: Tractor", "West vehicles: Humvee" }, units(w));
        w.Close();
    }
}
