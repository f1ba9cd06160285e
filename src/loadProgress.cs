using System.Windows.Forms;

namespace armaar
{
    /// <summary>
    /// Says that a recording or world is loading, while the renderer blocks the window.
    /// </summary>
    public partial class loadProgress : Form
    {
        public loadProgress()
        {
            InitializeComponent();
        }
    }
}
