// Stand-in for the Direct3D renderer d3drenderer.rendererWrapper, which these machines can't have.
// It keeps the recording, the time and the camera that the window drives, and paints them as a few
// lines of text into the window handle given to init(). That is all the 3D there is.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace d3drenderer
{
    public class rendererWrapper
    {
        class Unit { public String name; public int group; public float x, y; }
        class Event { public float time; public String text; }

        private IntPtr _handle;
        private int _width = 1, _height = 1;
        private Bitmap _back;
        private bool _changed = true;

        private String _world = "";
        private String _guid = "";
        private float _recLen, _time;
        private List<Unit> _units = new List<Unit>();
        private List<Event> _events = new List<Event>();
        private List<Event> _filtered = new List<Event>();
        private Event _selected;

        private bool _mapCamera, _labels = true, _altLines, _shift, _ctrl;
        private float _camX, _camY, _camHeight = 100, _camHeading;

        public void init(IntPtr handle)
        {
            _handle = handle;
            using (Graphics g = Graphics.FromHwnd(handle)) {
                RectangleF r = g.VisibleClipBounds;
                resize((int)r.Width, (int)r.Height);
            }
        }

        public void resize(int w, int h)
        {
            _width = Math.Max(1, w);
            _height = Math.Max(1, h);
            _changed = true;
        }

        public bool needRender()
        {
            return _changed;
        }

        public void render()
        {
            if (_back == null || _back.Width != _width || _back.Height != _height) {
                if (_back != null) _back.Dispose();
                _back = new Bitmap(_width, _height);
            }
            String text = "World: " + (_world == "" ? "none" : _world)
                + "\nRecording: " + (_guid == "" ? "none" : _guid)
                + String.Format(CultureInfo.InvariantCulture, "\nTime: {0:0.00} / {1:0.00} s", _time, _recLen)
                + String.Format(CultureInfo.InvariantCulture, "\nCamera: {0}  x {1:0.##}  y {2:0.##}  height {3:0.##}  heading {4:0.##}",
                    _mapCamera ? "map" : "free", _camX, _camY, _camHeight, _camHeading)
                + "\nLabels: " + (_labels ? "on" : "off") + "  Alt lines: " + (_altLines ? "on" : "off")
                + "\nSelected event: " + (_selected == null ? "none" : _selected.text);
            if (_labels)
                foreach (Unit u in _units)
                    text += "\n  " + u.name;
            using (Graphics g = Graphics.FromImage(_back))
            using (Font f = new Font(FontFamily.GenericMonospace, 10)) {
                g.Clear(Color.DarkSlateGray);
                g.DrawString(text, f, Brushes.White, 10, 10);
            }
            _changed = false;
        }

        public void present()
        {
            if (_back == null) return;
            using (Graphics g = Graphics.FromHwnd(_handle))
                g.DrawImageUnscaled(_back, 0, 0);
        }

        private static float num(String s)
        {
            return float.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public bool openNauha(String path)
        {
            String guid;
            float recLen;
            List<Unit> units = new List<Unit>();
            List<Event> events = new List<Event>();
            try {
                String[] lines = File.ReadAllLines(path);
                String[] head = lines[0].Split(' ');
                if (head[0] != "nauha") return false;
                guid = head[1];
                recLen = num(head[2]);
                foreach (String line in lines.Skip(1)) {
                    if (line.StartsWith("unit ")) {
                        String[] f = line.Split(new char[] { ' ' }, 5);
                        Unit u = new Unit { group = int.Parse(f[1]), x = num(f[2]), y = num(f[3]), name = f[4] };
                        if (u.group < 0 || u.group > 7) return false;
                        units.Add(u);
                    }
                    else if (line.StartsWith("event ")) {
                        String[] f = line.Split(new char[] { ' ' }, 3);
                        events.Add(new Event { time = num(f[1]), text = f[2] });
                    }
                }
            }
            catch (Exception) {
                return false;
            }
            _guid = guid;
            _recLen = recLen;
            _units = units;
            _events = events;
            _filtered = events;
            _selected = null;
            _time = 0;
            _changed = true;
            return true;
        }

        public void openWorld(String path)
        {
            _world = File.ReadLines(path).FirstOrDefault() ?? "";
            _changed = true;
        }

        public String getLoadedGUID() { return _guid; }
        public float getRecLen() { return _recLen; }
        public float getTime() { return _time; }

        public void setTime(float t)
        {
            _time = Math.Max(0, t);
            _changed = true;
        }

        public void advanceTime(float dt)
        {
            setTime(_time + dt);
        }

        public void setEventFilter(String text)
        {
            _filtered = _events.FindAll(e => e.text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public int getNumEvents() { return _filtered.Count; }
        // The window's placeholder row "No events" asks past the list: that gives -1, before any time.
        public float getEventTime(int i) { return i < _filtered.Count ? _filtered[i].time : -1; }
        public String getEventText(int i) { return _filtered[i].text; }

        public int getNumObjects() { return _units.Count; }
        public String getObjectName(int i) { return _units[i].name; }
        public int getObjectGroup(int i) { return _units[i].group; }

        public void cameraGotoEvent(int i, bool play)
        {
            _selected = _filtered[i];
            setTime(_selected.time);
        }

        public void cameraGotoObject(int i)
        {
            _camX = _units[i].x;
            _camY = _units[i].y;
            _changed = true;
        }

        public void cameraSetFree() { _mapCamera = false; _changed = true; }
        public void cameraSetMap() { _mapCamera = true; _changed = true; }
        public void toggleLabels() { _labels = !_labels; _changed = true; }
        public void toggleAltLines() { _altLines = !_altLines; _changed = true; }

        // k is a KeyValue: Shift and Ctrl are tracked from their own key presses. Mono's KeyValue
        // also holds the modifier bits, which are masked off.
        public void keyDown(int k)
        {
            k &= 0xFFFF;
            if (k == 16) _shift = true;
            if (k == 17) _ctrl = true;
            float step = _shift ? 50 : _ctrl ? 1 : 10;
            float fx = (float)Math.Sin(_camHeading * Math.PI / 180) * step;
            float fy = (float)Math.Cos(_camHeading * Math.PI / 180) * step;
            switch (k) {
                case 'W': _camX += fx; _camY += fy; break;
                case 'S': _camX -= fx; _camY -= fy; break;
                case 'A': _camX -= fy; _camY += fx; break;
                case 'D': _camX += fy; _camY -= fx; break;
                case 'Q': _camHeight += step; break;
                case 'Z': case 'E': _camHeight -= step; break;
                default: return;
            }
            _changed = true;
        }

        public void keyUp(int k)
        {
            k &= 0xFFFF;
            if (k == 16) _shift = false;
            if (k == 17) _ctrl = false;
        }

        // The left button turns the camera; the right one zooms with dy and pans sideways with dx.
        public void mouseDrag(int dx, int dy, bool left, bool right, int wheel)
        {
            if (left)
                _camHeading = ((_camHeading + dx * 0.5f) % 360 + 360) % 360;
            if (right) {
                _camHeight += dy;
                _camX += (float)Math.Cos(_camHeading * Math.PI / 180) * dx;
                _camY -= (float)Math.Sin(_camHeading * Math.PI / 180) * dx;
            }
            _camHeight -= wheel / 12f;
            _changed = true;
        }

        public String getURL()
        {
            return String.Format(CultureInfo.InvariantCulture, "nauha://{0}/{1:0.##}/{2:0.##}/{3:0.##}/{4:0.##}/{5:0.##}",
                _guid, _time, _camX, _camY, _camHeight, _camHeading);
        }

        public void parseUrlParametersStr(int selectEvent, String p1, String p2, String p3, String p4, String p5)
        {
            float time = num(p1), x = num(p2), y = num(p3), height = num(p4), heading = num(p5);
            if (selectEvent >= 0)
                _selected = _filtered[selectEvent];
            setTime(time);
            _camX = x;
            _camY = y;
            _camHeight = height;
            _camHeading = heading;
        }
    }
}
