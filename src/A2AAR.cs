using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using d3drenderer;
using System.Diagnostics;

namespace armaar
{
    public partial class A2AAR : Form
    {
        /// <summary>
        /// First command-line argument, stored by the constructor and handled in A2AAR_Load once
        /// the renderer exists. It stays null when no arguments are given.
        /// </summary>
        private String _cmd;
        /// <summary>
        /// Created in A2AAR_Load rather than the constructor. renderView_ResizeEnd is the only
        /// method that checks it for null before use.
        /// </summary>
        private d3drenderer.rendererWrapper _render;
        /// <summary>
        /// Tick count of the last URL bar refresh in renderView_Paint. It limits refreshes to one
        /// per 100 ms.
        /// </summary>
        private int _lastUrlUpdate = 0;

        public A2AAR(String[] args)
        {
            InitializeComponent();
            _cfg = new conffi();

            // Relative paths such as "nauhat/test.tmp" and the "worlds/" dialog folder resolve
            // against the executable's folder, whatever directory the process was started from.
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
            // Only the first argument is kept and any further ones are ignored.
            if (args.Count() > 0)
                _cmd = args[0];
        }
        
        public void ParseCommandline(string arg)
        {
            BringToFront();
            Activate();
            helper.dbg("got arguments: <"+arg+">");
            if (arg.StartsWith("nauha://", StringComparison.Ordinal)) {
                openURL(arg);
                return;
            }

            openOrImportFile(arg); // String has path to the file
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// On Yes, runs nauhaAssociate.exe from the startup folder with the quoted executable path
        /// as its only argument. _dontAskAssociate becomes true on No, or on Yes only once the
        /// process starts. notifyLater is true when called from the menu, which skips the hint
        /// pointing to that same menu.
        /// </summary>
        private void setFileAssoc(bool notifyLater)
        {
            DialogResult r = MessageBox.Show("Do you wish to associate .nauha files\nand nauha:// protocol handler?", "File association not set", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                
            if (r == DialogResult.No) {
                _dontAskAssociate = true;
                if (!notifyLater)
                    MessageBox.Show("To set association at a later time, use the file menu", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (r == DialogResult.Yes) {
                Process p = new Process();
                p.StartInfo.FileName = Application.StartupPath + "\\nauhaAssociate.exe";
                // The quotes keep a path that contains spaces together as one argument.
                p.StartInfo.Arguments = "\""+ Application.ExecutablePath +"\"";
                try {
                    p.Start(); 
                    // Set only after Start returns, so a failed start leaves the flag unchanged
                    // and the question can come back on a later launch.
                    _dontAskAssociate = true;
                }
                catch (Exception  ex) {
                    MessageBox.Show("Make sure nauhaAssociate.exe is in the correct path:\n" + p.StartInfo.FileName + "\n\nerror:" + ex, "Could not start nauhaAssociate.exe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
                
        }

        /// <summary>
        /// The order matters here. The config is read and the geometry restored, the renderer is
        /// bound to renderView's handle, the association question may be asked, and the render
        /// timer starts. Only then is the command-line argument processed, which needs _render,
        /// followed by the write probe and the ResizeEnd hookup.
        /// </summary>
        private void A2AAR_Load(object sender, EventArgs e)
        {
            _cfg.read();
            Location = new System.Drawing.Point(_cfg.wLeft, _cfg.wTop);
            // The stored size is applied only when both sides exceed 100, so a config holding
            // zeros keeps the size set in InitializeComponent.
            if (_cfg.wWidth > 100 && _cfg.wHeight > 100)
                this.Size = new System.Drawing.Size(_cfg.wWidth, _cfg.wHeight);
            // This runs before _render exists. A maximized state raises renderView_Resize, whose
            // call into renderView_ResizeEnd is why that method checks _render for null.
            WindowState = (FormWindowState)_cfg.wState;

            _render = new d3drenderer.rendererWrapper();
            // The renderer receives renderView's native handle, so all 3D drawing lands in that
            // panel.
            _render.init(renderView.Handle);
            
            // Ask file asssociate?
            _dontAskAssociate = _cfg.dontAskAssociate;
            if (!_dontAskAssociate) 
                setFileAssoc(false);

            // The timer starts only after _render is assigned, because its Tick handler uses
            // _render on every call.
            timerRenderUpdate.Enabled = true;

            if (_cmd != null)
                ParseCommandline(_cmd);

            testWriteNauhat();

            // Attached here rather than in InitializeComponent, so the form's own ResizeEnd
            // handles drag resizes of the window.
            ResizeEnd += new EventHandler(this.renderView_ResizeEnd);
        }

        /// <summary>
        /// Probes write access by creating and deleting nauhat/test.tmp. On failure, Retry calls
        /// this method again, Abort closes the form, and Ignore continues with importing left
        /// broken.
        /// </summary>
        private void testWriteNauhat()
        {
            try
            {
                FileStream test = File.Create("nauhat/test.tmp");
                test.Close();
                File.Delete("nauhat/test.tmp");
            }
            catch (Exception ex)
            {
                DialogResult r = MessageBox.Show("Error writing to nauhat/ directory.\nImporting recordings will not work. Check that the directory exists and you have write permission there\n\nError:" + ex, "Cannot write to record store", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                if (r == DialogResult.Retry)
                    testWriteNauhat();
                if (r == DialogResult.Abort)
                    Close();
            }
        }


        /// <summary>
        /// The only place frames are drawn; the timer and input handlers just Invalidate the panel.
        /// present follows render so the finished frame is shown. The URL text refresh is skipped
        /// while _urlUpdate is false, which is while tsUrl has focus, so the user's typing is not
        /// overwritten.
        /// </summary>
        private void renderView_Paint(object sender, PaintEventArgs e)
        {
            // Render when possible
            _render.render();

            _render.present();

            // Update url bar if it has changed
            if ( _urlUpdate && (Environment.TickCount - _lastUrlUpdate) > 100) {
                tsUrl.Text =_render.getURL();
                _lastUrlUpdate = Environment.TickCount;
            }
        }

        // Must be a separate function, this doesn't get called while resizing
        private void renderView_ResizeEnd(object sender, EventArgs e)
        {
            // Resizes the renderer's buffers to the panel's current size, then invalidates so the
            // next Paint uses them.
            helper.dbg("resizeEnd");
            if (_render != null) {
                _render.resize(renderView.Size.Width, renderView.Size.Height);
                renderView.Invalidate();
            }
        }




        /// <summary>
        /// Records whether the previous Resize saw a maximized window, so the first Resize after
        /// leaving that state also resizes the renderer once.
        /// </summary>
        private bool wasMaximized = false;
        private void renderView_Resize(object sender, EventArgs e)
        {
            // Some trickiering to only update context when maximize/minimize toggles, not on every resize...
            if (WindowState == FormWindowState.Maximized) {
                // Maximizing, or any Resize while maximized, resizes the renderer at once, because
                // the form's ResizeEnd does not fire for those changes.
                renderView_ResizeEnd(sender, e);
                wasMaximized = true;
            }
            else if (WindowState != FormWindowState.Maximized && wasMaximized) {
                renderView_ResizeEnd(sender, e);
                wasMaximized = false;
            }

            TransparentPanel p = (TransparentPanel)sender;
            // The URL box tracks the render panel's width less 300 px; for example, a 703 px panel
            // gives a 403 px box.
            tsUrl.Width = p.Size.Width - 300;
            // Mono's ToolStrip lays a hosted box out at its preferred size, which honours a minimum,
            // and hides a box that runs past the strip's end.
            tsUrl.TextBox.MinimumSize = new Size(Math.Min(tsUrl.Width, toolStrip1.Width - tsUrl.Bounds.X - 4), 0);
        }

        // Mouse control helper values:
        private int _mX;
        /// <summary>
        /// Together with _mX, holds the position where the mouse button went down. MouseMove
        /// measures every drag step from this fixed point.
        /// </summary>
        private int _mY;
        /// <summary>
        /// Set on press and cleared on release. Drag deltas are processed only while either of
        /// these is true.
        /// </summary>
        private bool _mLeft;
        private bool _mRight;

        /// <summary>
        /// Toggled by bPlay and by Space, and cleared by the timer once playback time passes the
        /// recording length.
        /// </summary>
        private bool _play = false;
        /// <summary>
        /// Tick count of the last updateEvents call from the timer, which limits that call to once
        /// per second.
        /// </summary>
        private int _lastEventUpdate = 0;
        /// <summary>
        /// trackMajor value from the last seek; releasing Backspace jumps back to it.
        /// </summary>
        private int _lastSeekPos = 0;
        
        /// <summary>
        /// True while tsUrl or the filter box has focus, so typed letters do not reach the
        /// renderer's camera keys or the Space, Tab and Backspace shortcuts.
        /// </summary>
        private bool _disableInput = false;

        /// <summary>
        /// Focus moves to the render panel, and the press position becomes the reference for the
        /// drag deltas in renderView_MouseMove.
        /// </summary>
        private void renderView_MouseDown(object sender, MouseEventArgs e)
        {
            renderView.Focus();
            if (e.Button == MouseButtons.Right) 
                _mRight = true;
            if (e.Button == MouseButtons.Left) 
                _mLeft = true;
            _mX = e.X;
            _mY = e.Y;

            // Handle mouse wheel
            if (e.Delta != 0)
                _render.mouseDrag(0, 0, false, false, e.Delta);
        }

        private void renderView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) 
                _mRight = false;
            if (e.Button == MouseButtons.Left) 
                _mLeft = false;
        }
        /// <summary>
        /// Takes the offset from the press point, warps the cursor back to that point, and passes
        /// the offset to mouseDrag. Example: a press at (100,50) followed by a move to (104,47)
        /// gives a delta of (4,-3), and the cursor returns to (100,50). Drags are therefore not
        /// stopped by the screen edge.
        /// </summary>
        private void renderView_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mRight || _mLeft) {
                int deltaX = e.X - _mX;
                int deltaY = e.Y - _mY;
                if (deltaX != 0|| deltaY != 0 || e.Delta != 0) {
                    // Warping the cursor keeps _mX and _mY valid as the reference without having
                    // to update them.
                    Cursor.Position = renderView.PointToScreen(new Point(_mX, _mY));
                    _render.mouseDrag(deltaX, deltaY, _mLeft, _mRight, e.Delta);
                    renderView.Invalidate();
                }
            }
        }

        private void renderView_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only flips the flag; timerRenderUpdate_Tick does the actual time advance.
        /// </summary>
        private void bPlay_Click(object sender, EventArgs e)
        {
            _play =! _play;
        }

        /// <summary>
        /// Maps the current time onto trackMajor as time divided by length times Maximum. A
        /// negative result leaves the bar where it is, and values past Maximum are clamped.
        /// </summary>
        private void updateScroller()
        {
            int kok = (int)((_render.getTime()/_render.getRecLen()) * trackMajor.Maximum);
            if (kok >= 0) trackMajor.Value = Math.Min(kok, trackMajor.Maximum);
        }
        
        // Updates only happen when renderView is invalidated
        int _lastTick = Environment.TickCount;
        /// <summary>
        /// Cleared while the URL box has focus so that renderView_Paint stops replacing its text.
        /// </summary>
        bool _urlUpdate = true;

        /// <summary>
        /// Time advances by the real milliseconds since the previous tick times kerroin, so
        /// playback speed does not depend on timer jitter. ModifierKeys is compared with ==, so
        /// only Shift alone or Ctrl alone changes the speed. _Rewind is checked last and wins if
        /// both buttons are active. Example: a 20 ms tick with Shift held on forward advances 0.020
        /// × 50 = 1.0 s.
        /// </summary>
        private void timerRenderUpdate_Tick(object sender, EventArgs e)
        {
            // Doing advanceTime in separate places causes camera to stutter, also we want limiting in one place
            if (_play || _fastForward || _Rewind) {
                // kerroin is 1 for plain play. Forward gives 10, Shift gives 50 and Ctrl gives
                // 0.25. Rewind gives -2, Shift gives -10 and Ctrl gives -0.25.
                float kerroin = 1;
                if (_fastForward) {
                    kerroin = 10.0f;
                    if (Form.ModifierKeys == Keys.Shift) kerroin *= 5;
                    if (Form.ModifierKeys == Keys.Control) kerroin = 0.25f; // Easier slowmo
                }
                if (_Rewind) {
                    kerroin = -2.0f;
                    if (Form.ModifierKeys == Keys.Shift) kerroin *= 5;
                    if (Form.ModifierKeys == Keys.Control) kerroin = -0.25f; // Easier slowmo
                }
                
                _render.advanceTime(((Environment.TickCount - _lastTick ) / 1000.0f)*kerroin);
                updateScroller();
                // Only _play is cleared here, so holding forward can still push time past the end.
                if (_render.getTime () > _render.getRecLen()) _play = false;
            }

            // Redraws only while time moves or the renderer asks for it. While redrawing, the
            // event list refreshes at most once per second and the clock label on every such tick.
            if (_play || _fastForward || _Rewind || _render.needRender()) { // Lets only render if field of view or view direction changes
            // Actual rendering is done on _renderView_Paint

                renderView.Invalidate();

                if (Environment.TickCount - _lastEventUpdate > 1000) {
                    updateEvents();
                    _lastEventUpdate = Environment.TickCount;
                }

                updateTimer();
            }

            // Updated on every tick, even when paused, so resuming does not jump by the length of
            // the pause.
            _lastTick = Environment.TickCount;
        }

        /// <summary>
        /// Seconds are rounded to hundredths, then multiplied by 100000 to give 100 ns ticks.
        /// Example: 83.456 s gives 8346 hundredths, then 834,600,000 ticks, shown as "00:01:23.46".
        /// The hh format shows only the hours within a day.
        /// </summary>
        private void updateTimer()
        {
            Int64 kok = (long)Math.Round(_render.getTime() * 100) * 100000;
            TimeSpan n = new TimeSpan(kok);
            lTime.Text = n.ToString("hh\\:mm\\:ss\\.ff");
        }

        /// <summary>
        /// Event count currently shown in the lists; -1 forces updateEvents to rebuild them.
        /// </summary>
        int _numEvents;

        /// <summary>
        /// The inverse of updateScroller. Example: a value of 250 out of 1000 on a 120 s recording
        /// seeks to 30 s. A_KeyUp also calls it with null arguments, which is fine because the
        /// arguments are unused.
        /// </summary>
        private void trackMajor_Scroll(object sender, EventArgs e)
        {
            float time = _render.getRecLen() * ((float)trackMajor.Value / (float)trackMajor.Maximum);
            _lastSeekPos = trackMajor.Value;
            _render.setTime(time);

            updateTimer();

            renderView.Invalidate(); // will cause rerender
        }
        
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 a = new AboutBox1();
            a.rversion = "Grafiikka Moottori v4.0 by Mibero";
            a.Show();
        }

        private bool _fastForward = false;
        private bool _Rewind = false;

        /// <summary>
        /// With KeyPreview on, the form sees keys before the focused control. Space and Tab are
        /// swallowed here and acted on in A2AAR_KeyUp. Every other key goes to the renderer, and
        /// the movement keys are suppressed so no KeyPress reaches other controls.
        /// </summary>
        private void A2AAR_KeyDown(object sender, KeyEventArgs e)
        {
            if (_disableInput) return;
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Tab) {
                e.SuppressKeyPress = true;
                return;
            }
            _render.keyDown(e.KeyValue);
            renderView.Invalidate();
            if (e.KeyCode == Keys.Z
                || e.KeyCode == Keys.W
                || e.KeyCode == Keys.S
                || e.KeyCode == Keys.A
                || e.KeyCode == Keys.D
                || e.KeyCode == Keys.Q
                || e.KeyCode == Keys.E
            ) {
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Backspace seeks back to _lastSeekPos, Tab toggles labels and Space toggles play. Each
        /// returns before keyUp, so the renderer never sees those releases; all other releases go
        /// to _render.keyUp.
        /// </summary>
        private void A2AAR_KeyUp(object sender, KeyEventArgs e)
        {
            if (_disableInput) return;
            if (e.KeyCode == Keys.Back) {
                trackMajor.Value = _lastSeekPos;
                trackMajor_Scroll(this, null);
                return;
            }
            if (e.KeyCode == Keys.Tab) {
                tsToggleLabels_Click(this, null);
                return;
            }
            if (e.KeyCode == Keys.Space) {
                bPlay_Click(sender, e);
                e.SuppressKeyPress = true;
                return;
            }

             _render.keyUp(e.KeyValue);
            renderView.Invalidate();
        }

        private void tsToggleAltLines_Click(object sender, EventArgs e)
        {
            _render.toggleAltLines();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tsToggleLabels_Click(object sender, EventArgs e)
        {
            _render.toggleLabels();
            renderView.Invalidate();
        }

        private void tsTrails_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not implemented :(", "FU");
        }

        private void tsCameraFree_Click(object sender, EventArgs e)
        {
            _render.cameraSetFree();
            renderView.Invalidate();
        }

        private void tsCameraMap_Click(object sender, EventArgs e)
        {
            _render.cameraSetMap();
            renderView.Invalidate();
        }

        /// <summary>
        /// Created in the constructor, read in A2AAR_Load and written in A2AAR_FormClosing.
        /// </summary>
        conffi _cfg;
        /// <summary>
        /// Loaded from the config, set by setFileAssoc and saved when the form closes.
        /// </summary>
        private bool _dontAskAssociate = false;
        private void A2AAR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A minimized window lies off screen, so its restored bounds are saved instead.
            Rectangle b = WindowState == FormWindowState.Minimized ? RestoreBounds : Bounds;
            _cfg.wLeft = b.Left;
            _cfg.wTop = b.Top;

            _cfg.wHeight = b.Height;
            _cfg.wWidth = b.Width;
            // A minimized window is stored as state 0, Normal, so the next start does not open
            // minimized.
            if (WindowState == FormWindowState.Minimized)
                _cfg.wState = 0;
            else _cfg.wState = (int)WindowState;

            _cfg.dontAskAssociate = _dontAskAssociate;
                        
            _cfg.write();
            
        }

        private void setFileAssociationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setFileAssoc(true);
        }


        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The progress window is shown and painted with Update before the blocking openNauha call,
        /// and closed afterwards. On success, _numEvents is reset to -1 so updateEvents rebuilds
        /// both lists for the new recording.
        /// </summary>
        private void openRecordingFile(String filename)
        {
            loadProgress lProgress = new loadProgress();
            lProgress.Show(this);
            lProgress.Update();
            lProgress.Activate();


            bool ret = _render.openNauha(filename);

            lProgress.Close();
            if (ret) {
                renderView.Invalidate();
                _numEvents = -1;
                updateEvents();
            }
            else
                MessageBox.Show("Something went wrong :(", "Could not load recording", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Only FileName is opened. The second updateEvents call sees an unchanged count and only
        /// runs its scroll step.
        /// </summary>
        private void openRecordingDirect()
        {
            DialogResult r = dlgOpenDirectRecording.ShowDialog();
            if (r == DialogResult.OK) {
                openRecordingFile(dlgOpenDirectRecording.FileName);
                updateEvents();
            }
        }

        /// <summary>
        /// The store dialog is modal, so wantOpen and nauhaToOpen are read only after it closes.
        /// </summary>
        private void openFromHylly()
        {
            nauhahylly f = new nauhahylly();
            f.ShowDialog(this);
            if (f.wantOpen) {
                helper.dbg("Want to open: <" + f.nauhaToOpen + ">");
                openRecordingFile(f.nauhaToOpen);
            }
            else
                helper.dbg("Didnt want to open after all :(");
        }

        private void tsOpen_Click(object sender, EventArgs e)
        {
            openFromHylly();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFromHylly();
        }
        /// <summary>
        /// Imports the given path into the store without showing the dialog, then opens whatever
        /// path the store reports if wantOpen is set.
        /// </summary>
        private void openOrImportFile(String filename)
        {
            nauhahylly t = new nauhahylly();
            t.importRecording(filename, true);
            if (t.wantOpen) {
                helper.dbg("Going to open: " + t.nauhaToOpen);
                openRecordingFile(t.nauhaToOpen);

            }
            helper.dbg("Done.");
        }

        private void openURL(String url)
        {
            try {
                if (url.Substring(0, 8) != "nauha://") {
                    helper.dbg("Not a valid url");
                    return;
                }
                helper.dbg("Open url: <" + url + ">");

                String[] splits = url.Substring(8).Split(new char[]{'/', '#'});

                nauhahylly t = new nauhahylly();
                String guid = splits[0];
                String part1 = splits[1];
                String part2 = splits[2];
                String part3 = splits[3];
                String part4 = splits[4];
                String part5 = splits[5];
                int selectEvent = -1;
                if (splits.Count() > 6)
                    selectEvent = Convert.ToInt32(splits[6]);

                String loaded = _render.getLoadedGUID();
                // A URL for the recording already loaded skips the reload and only applies the
                // view parameters.
                if (loaded != guid) {

                    if (!t.checkGUID(guid)) {
                        MessageBox.Show("Recording not found in store\n GUID:\n (" + guid + ")", "Could not find recording", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                        openRecordingFile(t.getFilenameGUID(guid));
                }
                // Runs even if openRecordingFile reported a load failure.
                _render.parseUrlParametersStr(selectEvent, part1, part2, part3, part4, part5);
                renderView.Invalidate();
                updateTimer();
                updateScroller();
                
            }
            catch (Exception e) {
                MessageBox.Show("Invalid URL", "Could not open recording", MessageBoxButtons.OK, MessageBoxIcon.Error);
                helper.dbg("Not a valid url, exception: " + e);
            }
        }

        /// <summary>
        /// Passed to setEventFilter on every updateEvents call. It takes the filter box text only
        /// in timerFilterUpdate_Tick.
        /// </summary>
        String _eventFilter = "";
        private void updateEvents()
        {
            _render.setEventFilter(_eventFilter);
            int num = _render.getNumEvents();
            int numObj = _render.getNumObjects();

            // The lists are rebuilt only when the event count differs from _numEvents.
            // openRecordingFile and timerFilterUpdate_Tick set _numEvents to -1 before calling this.
            if (num != _numEvents) {
                helper.dbg("Full events update");
                eventsListNew.Items.Clear();
                for (int i = 0; i < num; i++) {
                    float time = _render.getEventTime(i);
                    String text = _render.getEventText(i);

                    // Same tick conversion as updateTimer, shown without hundredths.
                    Int64 kok = (long)Math.Round(time * 100) * 100000;
                    TimeSpan n = new TimeSpan(kok);

                    ListViewItem item = new ListViewItem(n.ToString("hh\\:mm\\:ss"));
                    item.SubItems.Add(text);

                    eventsListNew.Items.Add(item);
                }
                _numEvents = num;
                // Units


                unitsList.Items.Clear();
                // The groups from InitializeComponent are replaced by eight groups. Their order
                // defines the mapping, so getObjectGroup values 0 to 7 run from "West units" to
                // "Civilian vehicles".
                unitsList.Groups.Clear();
                unitsList.Groups.Add(new ListViewGroup("West units"));
                unitsList.Groups.Add(new ListViewGroup("West vehicles"));
                unitsList.Groups.Add(new ListViewGroup("East units"));
                unitsList.Groups.Add(new ListViewGroup("East vehicles"));
                unitsList.Groups.Add(new ListViewGroup("Resistance units"));
                unitsList.Groups.Add(new ListViewGroup("Resistance vehicles"));
                unitsList.Groups.Add(new ListViewGroup("Civilian units"));
                unitsList.Groups.Add(new ListViewGroup("Civilian vehicles"));
                for (int i = 0; i < numObj; i++) {
                    ListViewItem item = new ListViewItem(_render.getObjectName(i));
                    // The object index is kept in a second subitem because unitsList sorts
                    // ascending, so a row's position stops matching its object index.
                    item.SubItems.Add(i.ToString());
                    unitsList.Items.Add(item);
                    item.Group = unitsList.Groups[_render.getObjectGroup(i)];
                }
            }

            // Scroll when needed
            int fIndex = 0;
            // Walks the rows alongside event indices and counts events whose time is at or after
            // the current time. The 14th such row is scrolled into view, which keeps upcoming
            // events on screen. With fewer than 14 remaining, no scrolling happens.
            float curTime = _render.getTime();
            int count = 0;

            foreach (ListViewItem item in eventsListNew.Items) {
                if (_render.getEventTime(fIndex) >= curTime) {
                    if (count < 15) {
                        count++;
                        if (count == 14)
                            item.EnsureVisible();
                    }
                }

                fIndex++;
            }
        }

        private void tsUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the URL box opens the typed URL, and Handled keeps the carriage return from
            // being processed further.
            if (e.KeyChar == '\r') {
                openURL(tsUrl.Text);
                e.Handled = true;
            }

        }

        private void tsUrl_Enter(object sender, EventArgs e)
        {
            // Paired with tsUrl_Leave; both flags stay set until focus leaves the box.
            _disableInput = true;
            _urlUpdate = false;
        }

        private void tsUrl_Leave(object sender, EventArgs e)
        {
            _disableInput = false;
            _urlUpdate = true;
        }

        private void tsCameraTarget_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not implemented :(", "FU");
        }

        private void bForward_Click(object sender, EventArgs e)
        {
        }

        private void bRewind_Click(object sender, EventArgs e)
        {

        }

        private void bPreviousEvent_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not implemented :(", "FU");
        }

        private void bNextEvent_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not implemented :(", "FU");
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Camera movement:\nW S A D keys, Q Z E to move up/down.\nHold shift for fast movement, Ctrl for accurate movement\nLeft mouse Button + drag = rotate camera\n Right mouse button + drag = zoom/pan camera.\n\nOther keys:\nBackspace = go back to previous seek position\nSpace = Toggle play/pause\nTab = Toggle labels on/off", "Help:", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void eventsListNew_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawBackground();

            using (StringFormat sf = new StringFormat()) {
                sf.LineAlignment = StringAlignment.Near;

                // The time column is drawn right-aligned in DarkCyan over the default background.
                if (e.ColumnIndex == 0) {
                    sf.Alignment = StringAlignment.Far;
                    e.Graphics.DrawString(e.SubItem.Text, eventsListNew.Font, Brushes.DarkCyan, e.Bounds, sf);
                }
                else {
                    string teststring = "1;Olli Testaaja:0; killed :2;Matti Mallikasp";
                    String[] testsplits = teststring.Split(':');
                    Brush[] testcolors = { Brushes.Black, Brushes.Red, Brushes.Blue };
                    foreach (String s in testsplits) {
                        String[] colorsplits = s.Split(';');
                        e.Graphics.DrawString(colorsplits[1], eventsListNew.Font, testcolors[Convert.ToInt32(colorsplits[0])], e.Bounds, sf);
                    }

                    sf.Alignment = StringAlignment.Near;
                }
            }
        }

        /// <summary>
        /// The header text is centred both horizontally and vertically within its bounds.
        /// </summary>
        private void eventsListNew_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawBackground();
            using (StringFormat sf = new StringFormat()) {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(e.Header.Text, eventsListNew.Font, Brushes.Black, e.Bounds, sf);
            }
        }

        private void viewWorldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // dlgOpenWorld starts in "worlds/", which resolves against the startup folder set in
            // the constructor.
            DialogResult r = dlgOpenWorld.ShowDialog();
            if (r == DialogResult.OK) {
                loadProgress lProgress = new loadProgress();
                lProgress.Show(this);
                lProgress.Update();
                lProgress.Activate();

                _render.openWorld(dlgOpenWorld.FileName);

                lProgress.Close();
            }
        }

        private void tsUrl_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void eventsListNew_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs a selected row; the object index comes from the hidden subitem, not from the row
        /// position.
        /// </summary>
        private void unitsList_DoubleClick(object sender, EventArgs e)
        {
            int index = Convert.ToInt32(unitsList.SelectedItems[0].SubItems[1].Text);
            _render.cameraGotoObject(index);
            renderView.Invalidate();
        }

        private void unitsList_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The row index equals the renderer's event index, because updateEvents adds rows in index
        /// order. _play is passed so the renderer knows whether playback is running.
        /// </summary>
        private void eventsListNew_DoubleClick(object sender, EventArgs e)
        {
            int index = eventsListNew.SelectedIndices[0];
            _render.cameraGotoEvent(index, _play);
            renderView.Invalidate();
        }

        /// <summary>
        /// Fast-forward lasts only while the button is held. MouseUp or leaving the button clears
        /// it, so a release outside the button does not leave it running.
        /// </summary>
        private void bForward_MouseDown(object sender, MouseEventArgs e)
        {
            _fastForward = true;
        }

        private void bForward_MouseUp(object sender, MouseEventArgs e)
        {
            _fastForward = false;
        }

        private void bForward_MouseLeave(object sender, EventArgs e)
        {
            _fastForward = false;
        }

        /// <summary>
        /// Same hold-to-run rule as forward, for _Rewind.
        /// </summary>
        private void bRewind_MouseDown(object sender, MouseEventArgs e)
        {
            _Rewind = true;
        }

        private void bRewind_MouseUp(object sender, MouseEventArgs e)
        {
            _Rewind = false;
        }

        private void bRewind_MouseLeave(object sender, EventArgs e)
        {
            _Rewind = false;
        }

        private void filter_Enter(object sender, EventArgs e)
        {
            helper.dbg("filter_Enter");
            // Paired with filter_Leave; letters typed into the filter must not move the camera.
            _disableInput = true;
        }

        private void filter_Leave(object sender, EventArgs e)
        {
            helper.dbg("filter_Leave");
            _disableInput = false;
        }

        private void filter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter hands focus to the render panel.
            if (e.KeyChar == '\r') {
                renderView.Focus();
            }
        }

        
        /// <summary>
        /// Runs once, 400 ms after the last keystroke, because it stops itself. It forces a full
        /// rebuild with the new filter text.
        /// </summary>
        private void timerFilterUpdate_Tick(object sender, EventArgs e)
        {
            _eventFilter = filter.Text;
            helper.dbg("timerFilterUpdate_Tick: "+_eventFilter);
            timerFilterUpdate.Stop();
            _numEvents = -1;
            updateEvents();
        }

        private void filter_TextChanged(object sender, EventArgs e)
        {
            // Setting 400 replaces the 50 ms interval from InitializeComponent. Stop then Start
            // restarts the countdown, so typing "abc" quickly gives a single rebuild 400 ms after
            // the "c".
            timerFilterUpdate.Interval = 400;
            timerFilterUpdate.Stop();
            timerFilterUpdate.Start();
        }
    }
}
