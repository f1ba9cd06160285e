/*
 * Drives playback, seeking, the camera and view toggles of a window opened on the battle
 * recording. It checks the results through the renderer's time, URL and flags and through the
 * window's controls. Checks that depend on elapsed time assert ranges, not exact values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using armaar;
using Xunit;

public class PlaybackTests
{
    [Fact]
    public void playPausesFastForwardsRewindsAndStopsAtTheEnd()
    {
        A2AAR w = Window.openBattle();
        d3drenderer.rendererWrapper r = Window.render(w);
        Window.click(w, "bPlay_Click");
        Window.pump(400);
        Window.key(w, Keys.Space);
        float played = r.getTime();
        // After 400 ms of play and then Space, time must have advanced. A range is used, because
        // timer ticks land unevenly.
        Assert.InRange(played, 0.2f, 1.5f);
        Window.pump(200);
        Assert.Equal(played, r.getTime());
        Assert.NotEqual("00:00:00.00", Window.get<Label>(w, "lTime").Text);

        Window.call(w, "bForward_MouseDown", w, null);
        Window.pump(300);
        Window.call(w, "bForward_MouseLeave", w, EventArgs.Empty);
        float forwarded = r.getTime();
        // Holding forward for 300 ms must gain 2 to 10 s, far more than play does. MouseLeave ends
        // it just as a release does.
        Assert.InRange(forwarded - played, 2f, 10f);
        Window.call(w, "bRewind_MouseDown", w, null);
        Window.pump(300);
        Window.call(w, "bRewind_MouseUp", w, null);
        Assert.InRange(forwarded - r.getTime(), 0.4f, 2f);
        // The asserts treat the seek bar as 1000 steps over the 120 s recording, so 60 s gives
        // 500.
        Assert.Equal((int)(r.getTime() / 120 * 1000), Window.get<TrackBar>(w, "trackMajor").Value);

        r.setTime(119.8f);
        Window.click(w, "bPlay_Click");
        Window.pump(500);
        // From 119.8 s, 500 ms of play passes the 120 s end, and playback must have stopped.
        Assert.False(Window.get<bool>(w, "_play"));
        w.Close();
    }

    [Fact]
    public void seekBarSeeksAndBackspaceReturnsToTheLastSeek()
    {
        A2AAR w = Window.openBattle();
        d3drenderer.rendererWrapper r = Window.render(w);
        Window.get<TrackBar>(w, "trackMajor").Value = 250;
        Window.click(w, "trackMajor_Scroll");
        // Bar value 250 is 250 / 1000 × 120 = 30 s.
        Assert.Equal(30f, r.getTime());
        Assert.Equal("00:00:30.00", Window.get<Label>(w, "lTime").Text);
        r.setTime(80);
        // Backspace returns to the last seek made with the bar, 30 s, not to the 80 s set directly
        // on the renderer.
        Window.key(w, Keys.Back);
        Assert.Equal(30f, r.getTime());
        w.Close();
    }

    [Fact]
    public void cameraFollowsKeysMouseAndModeButtonsAndTheUrlBoxShowsIt()
    {
        A2AAR w = Window.openBattle();
        d3drenderer.rendererWrapper r = Window.render(w);
        ToolStripTextBox url = Window.get<ToolStripTextBox>(w, "tsUrl");
        Window.key(w, Keys.W);
        Window.key(w, Keys.Q);
        // At heading 0 with step 10, W moves x by sin 0 × 10 = 0 and y by cos 0 × 10 = 10, and Q
        // raises the height from 100 to 110.
        Assert.Equal("nauha://battle-guid/0/0/10/110/0", r.getURL());
        // Shift and Ctrl act through their own key events, so D then moves by 50 (x 0 → 50) and S
        // by 1 (y 10 → 9).
        Window.call(w, "A2AAR_KeyDown", w, new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
        Window.key(w, Keys.D | Keys.Shift);
        Window.call(w, "A2AAR_KeyUp", w, new KeyEventArgs(Keys.ShiftKey));
        Window.call(w, "A2AAR_KeyDown", w, new KeyEventArgs(Keys.ControlKey | Keys.Control));
        Window.key(w, Keys.S | Keys.Control);
        Window.call(w, "A2AAR_KeyUp", w, new KeyEventArgs(Keys.ControlKey));
        Assert.Equal("nauha://battle-guid/0/50/9/110/0", r.getURL());

        Window.call(w, "renderView_MouseDown", w, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
        Window.call(w, "renderView_MouseMove", w, new MouseEventArgs(MouseButtons.Left, 0, 180, 100, 0));
        Window.call(w, "renderView_MouseUp", w, new MouseEventArgs(MouseButtons.Left, 1, 180, 100, 0));
        Window.call(w, "renderView_MouseDown", w, new MouseEventArgs(MouseButtons.Right, 1, 100, 100, 0));
        Window.call(w, "renderView_MouseMove", w, new MouseEventArgs(MouseButtons.Right, 0, 100, 130, 0));
        Window.call(w, "renderView_MouseUp", w, new MouseEventArgs(MouseButtons.Right, 1, 100, 130, 0));
        // These values fit an 80 px left drag turning the heading by 80 × 0.5 = 40 and a 30 px
        // right drag raising the height from 110 to 140.
        Assert.Equal("nauha://battle-guid/0/50/9/140/40", r.getURL());
        // The box is updated at most every 100 ms, on the next render; while it is edited, not at all.
        Window.pump(150);
        Window.key(w, Keys.A);
        Window.pump(150);
        // A at heading 40 with step 10 moves x by −cos 40° × 10 ≈ −7.66, to 42.34, and y by sin
        // 40° × 10 ≈ 6.43, to 15.43.
        Assert.Equal("nauha://battle-guid/0/42.34/15.43/140/40", url.Text);
        Window.click(w, "tsUrl_Enter");
        Window.key(w, Keys.W);
        Window.pump(250);
        Assert.Equal("nauha://battle-guid/0/42.34/15.43/140/40", url.Text);

        Window.click(w, "tsCameraMap_Click");
        Assert.True(Window.get<bool>(r, "_mapCamera"));
        Window.click(w, "tsCameraFree_Click");
        Assert.False(Window.get<bool>(r, "_mapCamera"));
        w.Close();
    }

    [Fact]
    public void labelsButtonTabAndAltLinesSwitchTheirFlags()
    {
        A2AAR w = Window.openBattle();
        d3drenderer.rendererWrapper r = Window.render(w);
        Window.click(w, "tsToggleLabels_Click");
        // Labels start on, so the button turns them off and Tab turns them back on.
        Assert.False(Window.get<bool>(r, "_labels"));
        Window.key(w, Keys.Tab);
        Assert.True(Window.get<bool>(r, "_labels"));
        Window.click(w, "tsToggleAltLines_Click");
        Assert.True(Window.get<bool>(r, "_altLines"));
        w.Close();
    }

    [Fact]
    public void viewWorldLoadsTheChosenWorld()
    {
        String dir = Window.folder();
        String world = Window.file(Path.Combine(dir, "worlds"), "Chernarus.world", "Chernarus\n15360 15360\n");
        A2AAR w = Window.open(dir);
        using (Dialogs d = new Dialogs()) {
            d.onDialog = f => {
                f.Controls.OfType<ComboBox>().Single(c => c.Text == "world").Text = "Chernarus.world";
                f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            };
            Window.click(w, "viewWorldToolStripMenuItem_Click");
        }
        // The world name is the first line of the chosen .world file, which is what
        // rendererWrapper.openWorld keeps.
        Assert.Equal("Chernarus", Window.get<String>(Window.render(w), "_world"));
        w.Close();
    }
}
