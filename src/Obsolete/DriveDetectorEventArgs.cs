using System;
using System.Windows.Forms;

namespace Obsolete
{
    public class DriveDetectorEventArgs : EventArgs
    {
        public bool Cancel;
        public string Drive;						//Drive letter of device
        public bool HookQueryRemove;				//Are you hooking the query remove message
        /// <summary>
        /// Defaults: not cancelled, an empty drive string, and the query-remove message not hooked.
        /// </summary>
        public DriveDetectorEventArgs() { Cancel = false; Drive = "";  HookQueryRemove = false; }
    }

    public delegate void DriveDetectorEventHandler(object sender, DriveDetectorEventArgs e);
}
