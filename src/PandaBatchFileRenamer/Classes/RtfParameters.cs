/*
 * Holds foreground and background colours for unchanged, inserted and deleted text as six
 * independent settable properties bundled into one value.
 */
using System.Drawing;

namespace PandaBatchFileRenamer.Classes
{
    // Used to pass rtf parameters between controls
    public class RtfParameters
    {
        public Color UnchangedFore { get; set; }
        public Color UnchangedBack { get; set; }
        public Color InsertedFore { get; set; }
        public Color InsertedBack { get; set; }
        public Color DeletedFore { get; set; }
        public Color DeletedBack { get; set; }
    }
}
