using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PandaBatchFileRenamer.Tests
{
    /// <summary>
    /// Starts the program's parts as Program.Main does, reaches the forms' private handlers, and
    /// answers the modal dialogs they open.
    /// </summary>
    static class TestSupport
    {
        public static void Start()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Mono's Reset reloads the user.config that earlier tests saved, so each setting is
            // given its default value here
            foreach (System.Configuration.SettingsProperty property in Properties.Settings.Default.Properties)
                Properties.Settings.Default[property.Name] = new System.Configuration.SettingsPropertyValue(property).PropertyValue;
            Properties.Settings.Default.Language = Language.English.Title();
            Properties.Settings.Default.ShowSetupColumns = false;
            if (Program.Languages == null)
                Program.Languages = new Languages();
            Program.FileList.Clear();
            Program.FileIcons.Clear();
            Program.FileThumbnails.Clear();
            File.Delete(Common.UndoFileName);
        }

        /// <summary>
        /// The main window, loaded as Application.Run loads it, so it is OpenForms[0]; it is not
        /// shown, as Shown would read the test host's command line as files.
        /// </summary>
        public static frmMain StartMain()
        {
            Start();
            frmMain main = new frmMain();
            Call(main, "OnLoad", EventArgs.Empty);
            return main;
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "renamer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string NewFile(string folder, string name, string text = "x")
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>An MP3 of a few silent MPEG-1 layer III frames (128 kbit/s, 44.1 kHz).</summary>
        public static string NewMp3(string folder, string name)
        {
            byte[] frame = new byte[417];
            frame[0] = 0xFF; frame[1] = 0xFB; frame[2] = 0x90; frame[3] = 0x64;
            string path = Path.Combine(folder, name);
            using (FileStream stream = File.Create(path))
            {
                for (int i = 0; i < 40; i++)
                    stream.Write(frame, 0, frame.Length);
            }
            return path;
        }

        /// <summary>
        /// A noisy 640 x 480 JPEG, over 100000 bytes, with EXIF orientation 6 (rotate 90),
        /// subject "Beach" and date taken 2020-05-17 10:20:30.
        /// </summary>
        public static string NewPhoto(string folder, string name)
        {
            byte[] jpeg;
            Random random = new Random(1);
            using (Bitmap bitmap = new Bitmap(640, 480))
            {
                for (int y = 0; y < bitmap.Height; y++)
                    for (int x = 0; x < bitmap.Width; x++)
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                using (MemoryStream stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Jpeg);
                    jpeg = stream.ToArray();
                }
            }

            MemoryStream exif = new MemoryStream();
            BinaryWriter tiff = new BinaryWriter(exif);
            tiff.Write(System.Text.Encoding.ASCII.GetBytes("Exif\0\0II*\0"));
            tiff.Write(8);                                                          // IFD0
            tiff.Write((ushort)3);
            tiff.Write((ushort)0x0112); tiff.Write((ushort)3); tiff.Write(1); tiff.Write(6);   // orientation
            tiff.Write((ushort)0x8769); tiff.Write((ushort)4); tiff.Write(1); tiff.Write(62);  // EXIF IFD
            tiff.Write((ushort)0x9C9F); tiff.Write((ushort)1); tiff.Write(12); tiff.Write(50); // XP subject
            tiff.Write(0);
            tiff.Write(System.Text.Encoding.Unicode.GetBytes("Beach\0"));          // at 50
            tiff.Write((ushort)1);                                                   // EXIF IFD at 62
            tiff.Write((ushort)0x9003); tiff.Write((ushort)2); tiff.Write(20); tiff.Write(80); // date taken
            tiff.Write(0);
            tiff.Write(System.Text.Encoding.ASCII.GetBytes("2020:05:17 10:20:30\0")); // at 80

            string path = Path.Combine(folder, name);
            using (FileStream file = File.Create(path))
            {
                file.Write(jpeg, 0, 2);                                             // SOI
                int length = (int)exif.Length + 2;
                file.Write(new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }, 0, 4);
                exif.WriteTo(file);
                file.Write(jpeg, 2, jpeg.Length - 2);
            }
            return path;
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            return info.Invoke(target, args);
        }

        public static object Click(object target, string handler)
        {
            return Call(target, handler, target, EventArgs.Empty);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Runs answer on each form of type T (or named so: Mono's message box is "MessageBoxForm")
        /// that opens while action runs; returns the titles of the forms answered.
        /// </summary>
        public static List<string> Answering(string formType, Action<Form> answer, Action action)
        {
            List<string> titles = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == formType && form.Visible && answered.Add(form))
                    {
                        titles.Add(form.Text);
                        answer(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return titles;
        }

        /// <summary>Answers each message box that action opens with the button so labelled.</summary>
        public static List<string> Pressing(string button, Action action)
        {
            return Answering("MessageBoxForm", form => form.Controls.OfType<Button>().First(item => item.Text.Replace("&", "") == button).PerformClick(), action);
        }

        /// <summary>Closes each message box that action opens; returns their titles.</summary>
        public static List<string> DismissingMessages(Action action)
        {
            return Answering("MessageBoxForm", form => form.Close(), action);
        }
    }
}
