using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Fotofly;
using PandaBatchFileRenamer.Properties;

namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// Resolves a display icon for a path that may be a file, folder or drive, falling back to the
    /// bundled unknown-file icon.
    /// </summary>
    public class WindowsFileIcon
    {
        private const uint mFILE_ATTRIBUTE_DIRECTORY = 0x00000010;
        private const uint mFILE_ATTRIBUTE_NORMAL = 0x00000000;
        private const uint mSHGFI_ICON = 0x000000100;
        private const uint mSHGFI_SMALLICON = 0x000000001;
        private const uint mSHGFI_USEFILEATTRIBUTES = 0x000000010;
        private const uint mSHGFI_LINKOVERLAY = 0x000008000;
        private const uint mSHGFI_LARGEICON = 0x000000000;

        // Get the specific file icon
        public static Icon GetIcon(string fileName)
        {
            // Check for BMP
            if (Path.GetExtension(fileName).ToUpper() == ".BMP")
            {
                // BMP files take the shell route, which with SHGFI_USEFILEATTRIBUTES picks the
                // icon from the extension and attribute without opening the file.
                return GetSpecialFileIcon(fileName);
            }
            
            // Check for a file
            if (File.Exists(fileName))
            {
                return GetFileIcon(fileName);
            }

            // Check for a directory
            if (Directory.Exists(fileName))
            {
                return GetFolderIcon(fileName);
            }

            // Check for a drive
            if (fileName.Contains(":"))
            {
                // A path with a colon that is neither an existing file nor folder, such as a drive
                // that is not ready, still gets the folder icon.
                return GetFolderIcon(fileName);
            }

            // Return an unknown icon
            return GetUnknownIcon();
        }

        // The unknown-file icon, as a copy that owns its image, so the GetHicon handle is destroyed
        public static Icon GetUnknownIcon()
        {
            using (Bitmap bitmap = Resources.UnknownFileIcon)
            {
                return Common.IconFromBitmap(bitmap);
            }
        }

        // Get the icon for a file
        private static Icon GetFileIcon(string fileName)
        {
            Icon icon;

            try
            {
                // This throws for paths it cannot read, so the unknown icon stands in.
                icon = Icon.ExtractAssociatedIcon(fileName);
            }
            catch (Exception)
            {
                icon = GetUnknownIcon();
            }
            return icon;
        }

        private static Icon GetSpecialFileIcon(string fileName)
        {
            return GetSHFILEINFO(fileName, mFILE_ATTRIBUTE_NORMAL);
        }

        // A directory icon is always the folder icon
        private static Icon GetFolderIcon(string fileName)
        {
            return GetSHFILEINFO(fileName, mFILE_ATTRIBUTE_DIRECTORY);
        }

        private static Icon GetSHFILEINFO(string fileName, uint fileType)
        {
            Icon icon;
            DllImport.SHFILEINFO shinfo = new DllImport.SHFILEINFO();
            // The flags are distinct bits, so adding them equals OR-ing them: 0x100 + 0x1 + 0x10 =
            // 0x111.
            uint uFlags = mSHGFI_ICON + mSHGFI_SMALLICON + mSHGFI_USEFILEATTRIBUTES;

            // Get the size of our structure
            uint cbSize = (uint)Marshal.SizeOf(shinfo);

            // Get the file icon 
            DllImport.SHGetFileInfo(fileName, fileType, ref shinfo, cbSize, uFlags);

            // Get the icon
            try
            {
                // Clone gives the returned Icon its own copy, because the shell handle is
                // destroyed just below.
                icon = (Icon)Icon.FromHandle(shinfo.hIcon).Clone();
            }
            catch (Exception)
            {
                icon = GetUnknownIcon();
            }

            // Destroy the icon
            DllImport.DestroyIcon(shinfo.hIcon);

            return icon;
        }
    }
}
