using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// Class to Send the CommandLine to sister currently running process. 
    /// </summary>
    public class ExeMessenger
    {
        public const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// Sent as wParam on WM_COPYDATA. The receiving side ignores any message that does not
        /// carry this tag.
        /// </summary>
        const int SisterAppId = -1363705939;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public String lpData;

            public COPYDATASTRUCT()
            {
            }

            public COPYDATASTRUCT(string Data)
            {
                // The terminator is counted in cbData, a byte count, so the receiver gets a
                // terminated string.
                lpData = Data + '\0';
                cbData = lpData.Length * sizeof(char);
            }
        }

        [DllImport("user32", EntryPoint = "SendMessageW")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, COPYDATASTRUCT lParam);

        public static void SendCommandLine(IntPtr hWnd, string CommandLine)
        {
            // SendMessage blocks until the other instance's window procedure has handled the
            // message.
            SendMessage(hWnd, WM_COPYDATA, (IntPtr)SisterAppId, new COPYDATASTRUCT(CommandLine));
        }

        public static bool ApplicationExists()
        {
            // Use the ProcessName to avoid having to use a Mutex
            // The disadvantage with this - is if the actual Proc name is renamed from this string
            // you will always get two instances of the application running.
            IntPtr hWnd = ExeMessenger.GetHWndOfPrevInstance(Process.GetCurrentProcess().ProcessName);
            if (hWnd != IntPtr.Zero)
            {
                // Only send the CommandLine as we know this is the HWND of the sister app
                // Also pass it the current appID
                ExeMessenger.SendCommandLine(hWnd, Environment.CommandLine);
                return true;
            }

            return false;
        }

        private static IntPtr GetHWndOfPrevInstance(string ProcessName)
        {
            Process currentProcess = Process.GetCurrentProcess();

            // get all instances of this application by ProcessName
            Process[] allProcesses = Process.GetProcessesByName(ProcessName);

            // The current process is always in this list, so only more than one entry can mean
            // another instance.
            if (allProcesses.Length > 1)
            {
                for (int i = 0; i < allProcesses.Length; i++)
                {
                    Process testProcess = allProcesses[i];

                    // Ignore our own process of course and also any process whose name differs
                    if (currentProcess.Id != testProcess.Id && testProcess.ProcessName == ProcessName)
                    {
                        IntPtr hWnd = IntPtr.Zero;
                        // MainWindowHandle can throw if the process exits while being read.
                        try
                        {
                            hWnd = testProcess.MainWindowHandle;
                        }
                        catch
                        {
                        }

                        // Instances with no main window yet are skipped. The first one that has a
                        // window is used.
                        if (hWnd.ToInt32() != 0)
                        {
                            return hWnd;
                        }
                    }
                }
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Returns null when the wParam tag does not match, otherwise the command-line words.
        /// </summary>
        public static ArrayList ProcessWM_COPYDATA(Message message)
        {
            if (message.WParam.ToInt32() == SisterAppId)
            {
                COPYDATASTRUCT cds = (COPYDATASTRUCT)Marshal.PtrToStructure(message.LParam, typeof(COPYDATASTRUCT));

                // Parse the CommandLine string into an arraylist. Keep spaces inside quoted strings
                ArrayList args = new ArrayList();

                bool inQuotedString = false;
                string buffer = "";
                // Quotes are dropped and split words, and empty words are never added. For
                // example, a "b c" d gives [a, b c, d], and x"y z" gives [xy z].
                foreach (char c in cds.lpData)
                {
                    if (c == '\"')
                    {
                        if (inQuotedString)
                        {
                            if (buffer != "")
                                args.Add(buffer);
                            buffer = "";
                            inQuotedString = false;
                        }
                        else
                            inQuotedString = true;
                    }
                    else if (c == ' ')
                    {
                        if (inQuotedString)
                            buffer += c;
                        else
                        {
                            if (buffer != "")
                                args.Add(buffer);
                            buffer = "";
                        }
                    }
                    else
                        buffer += c;
                }

                if (buffer != "")
                    args.Add(buffer);
                
                return args;
            }

            return null;
        }
    }
}
