using System.Windows.Forms;

namespace armaar
{
    /// <summary>
    /// A flicker-free ListView: it paints through a double buffer.
    /// </summary>
    public class FFListView : ListView
    {
        public FFListView()
        {
            DoubleBuffered = true;
        }
    }
}
