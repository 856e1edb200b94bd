/*
 * Declares the shell32 and user32 entry points and the two native structures they use, for reading
 * a file's icon and type name and for handing a file to the shell. SHGetFileInfo fills an
 * SHFILEINFO passed by reference, and an icon handle it returns in hIcon belongs to the caller,
 * who frees it with DestroyIcon. ShellExecuteEx reads an SHELLEXECUTEINFO whose cbSize must hold
 * the structure's marshalled size.
 */
using System;
using System.Runtime.InteropServices;

namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// Windows shell declarations (shell32, user32).
    /// </summary>
    public static class DllImport
    {
        /// <summary>
        /// Sequential layout keeps the fields in native order, so they must not be reordered;
        /// CharSet.Auto marshals the strings as wide characters on current Windows.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            /// <summary>
            /// Inline buffer of 260 characters, the size the native structure reserves for the
            /// display name.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            /// <summary>
            /// Inline buffer of 80 characters for the type name, matching the native structure.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHELLEXECUTEINFO
        {
            /// <summary>
            /// Set to Marshal.SizeOf of this structure before calling ShellExecuteEx, or the call
            /// fails.
            /// </summary>
            public int cbSize;
            public uint fMask;
            public IntPtr hwnd;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpVerb;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpFile;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpParameters;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpDirectory;
            public int nShow;
            public IntPtr hInstApp;
            public IntPtr lpIDList;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpClass;
            public IntPtr hkeyClass;
            public uint dwHotKey;
            public IntPtr hIcon;
            public IntPtr hProcess;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO lpExecInfo);

        /// <summary>
        /// SetLastError lets a failure be read afterwards with Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool DestroyIcon(IntPtr hIcon);
    }
}
