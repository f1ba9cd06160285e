using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace armaar
{
    /// <summary>
    /// The recording store: the nauhat/ folder of the program folder. As a dialog it lists the
    /// stored recordings and tells the caller which one to open.
    /// </summary>
    public partial class nauhahylly : Form
    {
        private const String store = "nauhat";

        public bool wantOpen = false;
        public String nauhaToOpen;

        public nauhahylly()
        {
            InitializeComponent();
        }

        private static String[] recordings()
        {
            return Directory.Exists(store) ? Directory.GetFiles(store, "*.nauha") : new String[0];
        }

        // The GUID is the second field of a recording's first line: "nauha <GUID> <length>".
        private static String readGUID(String path)
        {
            String[] head = File.ReadLines(path).First().Split(' ');
            if (head.Length < 3 || head[0] != "nauha")
                throw new InvalidDataException("Not a recording");
            return head[1];
        }

        public String getFilenameGUID(String guid)
        {
            foreach (String f in recordings()) {
                try {
                    if (readGUID(f) == guid)
                        return f;
                }
                catch (Exception) {
                }
            }
            return null;
        }

        public bool checkGUID(String guid)
        {
            return getFilenameGUID(guid) != null;
        }

        /// <summary>
        /// Copies the recording into the store, unless one with the same GUID is there already.
        /// </summary>
        public void importRecording(String path, bool open)
        {
            try {
                String guid = readGUID(path);
                String stored = getFilenameGUID(guid);
                if (stored == null) {
                    stored = Path.Combine(store, Path.GetFileNameWithoutExtension(path) + ".nauha");
                    if (File.Exists(stored))
                        stored = Path.Combine(store, guid + ".nauha");
                    File.Copy(path, stored);
                }
                if (open) {
                    wantOpen = true;
                    nauhaToOpen = stored;
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Could not import the recording:\n" + path + "\n\nError: " + ex.Message, "Could not import recording", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void nauhahylly_Load(object sender, EventArgs e)
        {
            foreach (String f in recordings())
                lbNauhat.Items.Add(Path.GetFileName(f));
        }

        private void bOpen_Click(object sender, EventArgs e)
        {
            if (lbNauhat.SelectedItem == null)
                return;
            wantOpen = true;
            nauhaToOpen = Path.Combine(store, (String)lbNauhat.SelectedItem);
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
