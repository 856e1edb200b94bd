/*
 * A panel that double-buffers and draws all of its painting in WM_PAINT to cut flicker.
 */
using System.Windows.Forms;

namespace PandaBatchFileRenamer.Controls
{
    public class PanelExtended : Panel
    {
        public PanelExtended() : base()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
