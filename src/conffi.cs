/*
 * Keeps the window's left, top, width, height and state, plus a flag for not asking about file
 * association, as name=value lines in armaar.cfg. The name is relative, so it resolves against the
 * current directory. read() returns without change when the file is absent and sets only the
 * fields whose names appear; write() replaces the whole file.
 */
using System;
using System.IO;

namespace armaar
{
    /// <summary>
    /// The window's settings, kept as name=value lines in armaar.cfg in the program folder.
    /// </summary>
    public class conffi
    {
        private const String file = "armaar.cfg";

        public int wLeft, wTop, wWidth, wHeight, wState;
        public bool dontAskAssociate;

        public void read()
        {
            if (!File.Exists(file))
                return;
            foreach (String line in File.ReadAllLines(file)) {
                String[] kv = line.Split('=');
                // Only the exact text True, which is what write() produces for true, sets the
                // flag.
                if (kv[0] == "dontAskAssociate") dontAskAssociate = kv[1] == "True";
                if (kv[0] == "wLeft") wLeft = Convert.ToInt32(kv[1]);
                if (kv[0] == "wTop") wTop = Convert.ToInt32(kv[1]);
                if (kv[0] == "wWidth") wWidth = Convert.ToInt32(kv[1]);
                if (kv[0] == "wHeight") wHeight = Convert.ToInt32(kv[1]);
                if (kv[0] == "wState") wState = Convert.ToInt32(kv[1]);
            }
        }

        public void write()
        {
            File.WriteAllText(file, "wLeft=" + wLeft + "\nwTop=" + wTop + "\nwWidth=" + wWidth + "\nwHeight=" + wHeight
                + "\nwState=" + wState + "\ndontAskAssociate=" + dontAskAssociate + "\n");
        }
    }
}
