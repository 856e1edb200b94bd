using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
    static class Program
    {
        public static List<FileInformation> FileList = new List<FileInformation>();
        public static Dictionary<string, Icon> FileIcons = new Dictionary<string, Icon>();
        public static Dictionary<string, Bitmap> FileThumbnails = new Dictionary<string, Bitmap>();

        // null while nothing waits for the background worker
        public static ImageQueueInfo IconQueued;
        public static ImageQueueInfo ThumbnailQueued;

        public static Languages Languages;

        // Settings file beside a copy installed onto a memory stick
        public static string MemoryStickFile = "MemoryStickSettings.txt";

        // Saved option lists, beside the undo file so a memory-stick copy carries them
        public static string FavouritesFolder = Path.Combine(Application.StartupPath, "Option Lists");

        [STAThread]
        static void Main()
        {
            // A running copy is handed this command line instead
            if (ExeMessenger.ApplicationExists()) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Common.LoadMemoryStickSettings();
            Languages = new Languages();

            // First start: the language dialog picks one from the system culture
            while (Properties.Settings.Default.Language == "")
            {
                using (frmLanguage form = new frmLanguage())
                {
                    form.ShowDialog();
                }
            }

            Application.Run(new frmMain());
        }
    }
}
