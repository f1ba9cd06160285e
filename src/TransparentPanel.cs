using System.Windows.Forms;

namespace armaar
{
    /// <summary>
    /// The render view. Its background is not painted, so the renderer's picture isn't erased.
    /// </summary>
    public class TransparentPanel : Panel
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
    }
}
