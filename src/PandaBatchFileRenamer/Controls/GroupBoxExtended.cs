/*
 * GroupBox subclass that turns on double buffering and self-painting styles in its constructor and
 * changes nothing else.
 */
using System.Windows.Forms;

namespace PandaBatchFileRenamer.Controls
{
    public class GroupBoxExtended : GroupBox
    {
        public GroupBoxExtended()
        {
            //Reduces flicker
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
