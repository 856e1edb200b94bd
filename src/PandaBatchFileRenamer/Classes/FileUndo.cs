using System.IO;

namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// Class to hold details of a processed file.
    /// </summary>
    public class FileUndo
    {
        /// <summary>
        /// Creates an instance of the FileUndo class for the given filename. 
        /// </summary>
        /// <param name="fullCurrentFileName"></param>
        /// <param name="fullOriginalFileName"></param>
        public FileUndo(string fullCurrentFileName, string fullOriginalFileName)
        {
            // The extension comes from the current name, but the folder comes from the original
            // name.
            FullCurrentFileName = fullCurrentFileName;
            CurrentFileName = Path.GetFileName(FullCurrentFileName);
            FullOriginalFileName = fullOriginalFileName;
            OriginalFileName = Path.GetFileName(FullOriginalFileName);
            ValidationMessage = "";
            // FileExtension and FileFolder are set only here, so Rename leaves them unchanged.
            FileExtension = Path.GetExtension(FullCurrentFileName);
            FileFolder = Path.GetDirectoryName(FullOriginalFileName);
        }

        /// <summary>
        /// Updates the filename to the original name
        /// </summary>
        public void Rename()
        {
            // Set the original filename as current (for undo)
            CurrentFileName = OriginalFileName;
            // After this the current and original names are equal. Only these stored values
            // change; no file on disk is touched.
            FullCurrentFileName = FullOriginalFileName;
        }

        // The full new filename
        public string FullCurrentFileName { get; private set; }

        // The full old filename
        public string FullOriginalFileName { get; private set; }

        // Gets the current filename.
        public string CurrentFileName
        {
            get;
            private set;
        }

        // Gets the original filename.
        public string OriginalFileName
        {
            get;
            private set;
        }

        // Gets or sets the validation message.
        public string ValidationMessage
        {
            get;
            set;
        }

        // Gets the file extension.
        public string FileExtension
        {
            get;
            private set;
        }

        // Gets the folder of the original file.
        public string FileFolder
        {
            get;
            private set;
        }
    }
}
