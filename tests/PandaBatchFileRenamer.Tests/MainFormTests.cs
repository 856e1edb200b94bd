/*
 * Drives the main window through its own handlers, called by name through TestSupport, and checks
 * what they change: the grid, the settings, the files on disk and the shared lists on Program.
 * Dialogs a handler opens are answered by TestSupport.Answering, and message boxes are dismissed
 * with their strings collected, so a test can assert which errors appeared. Files go into a new
 * folder, and renaming options are made with the window's CreateRenamingOptionControl, after which
 * each FileList entry's FinalFileName shows the preview that the options give.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;
using PandaBatchFileRenamer.Controls;
using Xunit;

namespace PandaBatchFileRenamer.Tests
{
    /// <summary>What the main window does, through its own handlers.</summary>
    public class MainFormTests
    {
        /// <summary>
        /// A new main window for each test, as xUnit makes one instance per test.
        /// </summary>
        private readonly frmMain fMain;
        private readonly string fFolder;

        public MainFormTests()
        {
            fMain = TestSupport.StartMain();
            fFolder = TestSupport.NewFolder();
        }

        /// <summary>
        /// Creates each named file on disk, then adds them all to the window in one call.
        /// </summary>
        private void AddFiles(params string[] names)
        {
            fMain.AddFiles(names.Select(name => new FileInformation(TestSupport.NewFile(fFolder, name))).ToList());
        }

        /// <summary>
        /// The option is made through the window's own method, so it joins the option list; cell is
        /// the column of row 0 that gets the value.
        /// </summary>
        private RenamingOption AddOption(RenamingOptionType type, int cell, string value)
        {
            RenamingOption option = (RenamingOption)TestSupport.Call(fMain, "CreateRenamingOptionControl", type, true);
            // The value is typed in as a user's edit ends: Mono writes an open editor's text back
            option.Grid.EndEdit();
            option.Grid[cell, 0].Value = value;
            return option;
        }

        /// <summary>
        /// First throws when no item has that text, which fails the test.
        /// </summary>
        private static ToolStripItem Item(ToolStripItemCollection items, string text)
        {
            return items.Cast<ToolStripItem>().First(item => item.Text == text);
        }

        [Fact]
        public void StartBuildsTheColumnsFromTheDefaultSettings()
        {
            DataGridView grid = fMain.FileGrid;
            // The default settings give 20 columns, with colChanged first.
            Assert.Equal(20, grid.Columns.Count);
            Assert.Equal("colChanged", grid.Columns[0].Name);
            Assert.True(grid.Columns["colPreview"].Visible);
            Assert.False(grid.Columns["colArtist"].Visible);
            Assert.Equal("Final file name", grid.Columns["colPreview"].HeaderText);
            ToolStripMenuItem columns = TestSupport.Field<ToolStripMenuItem>(fMain, "mnuViewSelectColumns");
            // The column menu names each entry mnu plus the column name, and the colChanged entry
            // is disabled.
            Assert.False(columns.DropDownItems["mnucolChanged"].Enabled);
        }

        [Fact]
        public void MovedAndFilledColumnsComeBackInPlace()
        {
            // A moved column and a Fill column must both be saved by SaveColumnSettings and then
            // restored by DisplayColumns.
            fMain.FileGrid.Columns["colSize"].DisplayIndex = 2;
            fMain.FileGrid.Columns["colFolder"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The order is recorded before saving so that it can be compared after the columns are
            // rebuilt.
            string order = ColumnOrder();
            TestSupport.Call(fMain, "SaveColumnSettings");

            TestSupport.Call(fMain, "DisplayColumns");

            Assert.Equal(order, ColumnOrder());
            Assert.Equal(DataGridViewAutoSizeColumnMode.Fill, fMain.FileGrid.Columns["colFolder"].AutoSizeMode);
        }

        private string ColumnOrder()
        {
            // Names sorted by display index and joined by spaces, so a single string compare
            // checks the whole layout.
            return string.Join(" ", fMain.FileGrid.Columns.Cast<DataGridViewColumn>().OrderBy(column => column.DisplayIndex).Select(column => column.Name));
        }

        [Fact]
        public void FixedFileNameWidthsComeBackAfterARestart()
        {
            // The folder column is made far wider than the window, yet the saved fixed widths of
            // the two name columns must still come back as set.
            fMain.FileGrid.Columns["colFolder"].Width = 3000;
            // Auto-sizing is turned off first, as a column that auto-sizes has its width set by
            // the grid.
            foreach (string name in new[] { "colFile", "colPreview" })
                fMain.FileGrid.Columns[name].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            fMain.FileGrid.Columns["colFile"].Width = 304;
            fMain.FileGrid.Columns["colPreview"].Width = 204;
            TestSupport.Call(fMain, "SaveColumnSettings");
            // The first window is disposed and the shared icon cache is cleared, so the new window
            // starts with nothing kept from it except the saved settings.
            fMain.Dispose();
            Program.FileIcons.Clear();

            using (frmMain restarted = new frmMain())
            {
                // OnLoad is called directly to run the loading without showing the form.
                TestSupport.Call(restarted, "OnLoad", EventArgs.Empty);
                // Resizing makes the grid lay itself out again; the widths must come through that
                // too.
                restarted.Width += 10;
                Assert.Equal(new[] { 304, 204 }, new[] { restarted.FileGrid.Columns["colFile"].Width, restarted.FileGrid.Columns["colPreview"].Width });
            }
        }

        [Fact]
        public void SettingsRoundTripThroughTheMemoryStickFile()
        {
            // An empty stick file is made next to the executable, and the finally deletes it so
            // that later tests do not find it.
            string stickFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Program.MemoryStickFile);
            File.WriteAllText(stickFile, "");
            try
            {
                TestSupport.Click(fMain, "mnuSafeMode_Click");
                Properties.Settings.Default.ThumbnailHeight = 90;
                Properties.Settings.Default.ButtonSkinColour = System.Drawing.Color.FromArgb(255, 10, 20, 30);
                // The closing handler is what writes the settings to the stick file.
                TestSupport.Call(fMain, "frmMain_FormClosing", fMain, new FormClosingEventArgs(CloseReason.UserClosing, false));

                // Reset drops the values in memory, so the asserts pass only if
                // LoadMemoryStickSettings reads them back from the file.
                Properties.Settings.Default.Reset();
                Common.LoadMemoryStickSettings();

                Assert.True(Properties.Settings.Default.SafeMode);
                Assert.Equal(90, Properties.Settings.Default.ThumbnailHeight);
                // Only G is checked, and 20 is the green part set above.
                Assert.Equal(20, Properties.Settings.Default.ButtonSkinColour.G);
                // All 20 column details are stored as well.
                Assert.Equal(20, Properties.Settings.Default.ColumnDetails.Count);
            }
            finally
            {
                File.Delete(stickFile);
            }
        }

        [Fact]
        public void InstallOntoMemoryStickWritesTheMenuStates()
        {
            // A new empty folder acts as the memory stick.
            string stick = TestSupport.NewFolder();
            TestSupport.Click(fMain, "mnuSafeMode_Click");
            TestSupport.Field<FolderBrowserDialog>(fMain, "dlgFolder").SelectedPath = stick;

            // The confirmation dialog is answered with OK as soon as it opens.
            TestSupport.Answering("DialogForm", form => form.Controls.OfType<Button>().First(button => button.Text == "OK").PerformClick(),
                () => TestSupport.Click(fMain, "mnuMemoryStickFile_Click"));

            string programFolder = Path.GetFileName(Path.GetDirectoryName(Application.ExecutablePath));
            // The stick gets a folder named like the program's own folder, and its settings file
            // holds lines of the form type~name~value, here SafeMode set on by the click above.
            Assert.Contains("System.Boolean~SafeMode~True", File.ReadAllLines(Path.Combine(stick, programFolder, Program.MemoryStickFile)));

            // The program's own folder as the stick is refused, as the copy would go into itself
            string source = Path.GetDirectoryName(Application.ExecutablePath);
            // The second install picks the program's own folder as the stick, which must be
            // refused.
            TestSupport.Field<FolderBrowserDialog>(fMain, "dlgFolder").SelectedPath = source;
            List<string> messages = TestSupport.DismissingMessages(() => TestSupport.Answering("DialogForm", form => form.Controls.OfType<Button>().First(button => button.Text == "OK").PerformClick(),
                () => TestSupport.Click(fMain, "mnuMemoryStickFile_Click")));
            // The folder under the program's folder is deleted before the assert, so it is gone
            // even if the assert fails.
            Directory.Delete(Path.Combine(source, programFolder), true);
            Assert.Equal(new[] { "Error" }, messages);
        }

        [Fact]
        public void FirstStartPicksTheSystemLanguageAndOkSavesIt()
        {
            // An empty language setting stands for a first start.
            Properties.Settings.Default.Language = "";
            System.Globalization.CultureInfo culture = Application.CurrentCulture;
            // The culture is set to French, and the finally restores the old one for the other
            // tests.
            Application.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            try
            {
                // OK with no choice made must save the language that matches the culture.
                using (frmLanguage form = new frmLanguage())
                    TestSupport.Click(form, "clkOk_Click");
            }
            finally
            {
                Application.CurrentCulture = culture;
            }

            // Reload reads the stored settings back, so the assert checks what was saved and not
            // only what is in memory.
            Properties.Settings.Default.Reload();
            Assert.Equal(Language.French.Title(), Properties.Settings.Default.Language);
        }

        [Fact]
        public void LanguageSwitchRelabelsTheOpenWindow()
        {
            Label label = TestSupport.Field<Label>(fMain, "lblAddFilesToBeRenamed");
            // Switching language relabels a window that is already open.
            Program.Languages.SetLanguage(Language.French);
            Assert.Equal("Ajouter des fichiers à renommer", label.Text);
            Program.Languages.SetLanguage(Language.English);
            Assert.Equal("Add files to be renamed", label.Text);
        }

        [Fact]
        public void AnOptionAddedAfterALanguageSwitchStillPreviews()
        {
            AddFiles("a.txt");
            // The first option is made while German is set and the second after a switch to
            // French, and both must still feed the preview.
            Program.Languages.SetLanguage(Language.German);
            RenamingOption option = AddOption(RenamingOptionType.InsertText, 1, "x_");
            Program.Languages.SetLanguage(Language.French);
            AddOption(RenamingOptionType.InsertText, 1, "y_");

            // The position cell of the first option now shows its French value, so a value chosen
            // earlier is relabelled too.
            Assert.Equal("au début", option.Grid[3, 0].Value);
            // y_ was added last and ends in front, as each insert at the start goes before what
            // the earlier option added.
            Assert.Equal("y_x_a.txt", Program.FileList[0].FinalFileName);
        }

        [Fact]
        public void SetupColumnsMusicShowsTheMusicColumns()
        {
            TestSupport.Answering("frmSetupColumns", form => TestSupport.Click(form, "clkMusic_Click"),
                () => TestSupport.Click(fMain, "mnuDefaultColumnOptions_Click"));

            DataGridView grid = fMain.FileGrid;
            Assert.True(grid.Columns["colArtist"].Visible && grid.Columns["colDuration"].Visible);
            Assert.False(grid.Columns["colDateModified"].Visible);
        }

        [Fact]
        public void RenameAllThenUndoRestoresTheNames()
        {
            AddFiles("a.txt", "b.txt");
            AddOption(RenamingOptionType.InsertText, 1, "x_");
            // The preview is checked before anything is renamed.
            Assert.Equal("x_a.txt", Program.FileList[0].FinalFileName);

            // The rename dialog is answered with Rename all.
            TestSupport.Answering("frmRenameFiles", form => TestSupport.Click(form, "clkRenameAll_Click"),
                () => TestSupport.Click(fMain, "clkRenameAllFiles_Click"));

            Assert.True(File.Exists(Path.Combine(fFolder, "x_a.txt")) && File.Exists(Path.Combine(fFolder, "x_b.txt")));
            string[] log = File.ReadAllLines(Common.UndoFileName);
            // Each undo log line holds a 14-digit stamp, then the old and the new path, split by
            // asterisks.
            Assert.Matches(@"^\d{14}\*.*a\.txt\*.*x_a\.txt$", log[0]);

            // The history menu is rebuilt from the log, so its first item opens the undo dialog
            // for this run.
            TestSupport.Call(fMain, "CreateUndoHistoryList");
            ToolStripDropDownButton history = TestSupport.Field<ToolStripDropDownButton>(fMain, "clkUndoRenaming");
            TestSupport.Answering("frmUndo", form => { TestSupport.Click(form, "clkUndoAllChanges_Click"); form.Close(); },
                () => history.DropDownItems[0].PerformClick());

            Assert.True(File.Exists(Path.Combine(fFolder, "a.txt")) && File.Exists(Path.Combine(fFolder, "b.txt")));
            // The list entry follows the undone name as well as the file on disk.
            Assert.Equal("a.txt", Program.FileList[0].InitialFileName);
        }

        /// <summary>
        /// Opens a dialog with open, shows its Stop button as a running job would, tries to close
        /// it while answering No, and returns whether the form was still open after that.
        /// </summary>
        private bool KeptOpenWhenStoppingIsRefused(string formType, Action open)
        {
            bool keptOpen = false;
            TestSupport.Answering(formType, form =>
            {
                // Stop is shown while a run goes on
                ToolStripButton stop = TestSupport.Field<ToolStripButton>(form, "clkStop");
                stop.Visible = true;
                // Answering No to the stop prompt must cancel the close.
                TestSupport.Pressing("No", () => form.Close());
                keptOpen = !form.IsDisposed && form.Visible;
                // Stop is hidden again so that the last Close goes through and the dialog does not
                // stay open.
                stop.Visible = false;
                form.Close();
            }, open);
            return keptOpen;
        }

        [Fact]
        public void RenameAndUndoDialogsStayOpenWhenStoppingIsRefused()
        {
            AddFiles("a.txt");
            AddOption(RenamingOptionType.InsertText, 1, "x_");
            // The rename dialog is checked first, before any rename has been done.
            Assert.True(KeptOpenWhenStoppingIsRefused("frmRenameFiles", () => TestSupport.Click(fMain, "clkRenameAllFiles_Click")));

            // A real rename then gives the undo history an entry to open.
            TestSupport.Answering("frmRenameFiles", form => TestSupport.Click(form, "clkRenameAll_Click"),
                () => TestSupport.Click(fMain, "clkRenameAllFiles_Click"));
            TestSupport.Call(fMain, "CreateUndoHistoryList");
            ToolStripDropDownButton history = TestSupport.Field<ToolStripDropDownButton>(fMain, "clkUndoRenaming");
            Assert.True(KeptOpenWhenStoppingIsRefused("frmUndo", () => history.DropDownItems[0].PerformClick()));
        }

        [Fact]
        public void AnUndoThatCannotRenameLeavesTheFileAsItIs()
        {
            AddFiles("a.txt");
            AddOption(RenamingOptionType.InsertText, 1, "x_");
            TestSupport.Answering("frmRenameFiles", form => TestSupport.Click(form, "clkRenameAll_Click"),
                () => TestSupport.Click(fMain, "clkRenameAllFiles_Click"));
            // A new a.txt takes the old name, so undo cannot rename x_a.txt back to it.
            TestSupport.NewFile(fFolder, "a.txt");

            TestSupport.Call(fMain, "CreateUndoHistoryList");
            ToolStripDropDownButton history = TestSupport.Field<ToolStripDropDownButton>(fMain, "clkUndoRenaming");
            List<string> messages = null;
            // The error prompt is answered with Ignore.
            TestSupport.Answering("frmUndo", form => { messages = TestSupport.Pressing("Ignore", () => TestSupport.Click(form, "clkUndoAllChanges_Click")); form.Close(); },
                () => history.DropDownItems[0].PerformClick());

            Assert.Equal(new[] { "Error" }, messages);
            // The file keeps its new name, the list keeps it too, and the log keeps its single
            // line, as the undo did not happen.
            Assert.True(File.Exists(Path.Combine(fFolder, "x_a.txt")));
            Assert.Equal("x_a.txt", Program.FileList[0].InitialFileName);
            Assert.Single(File.ReadAllLines(Common.UndoFileName));
        }

        [Fact]
        public void TheFirstDropDownEditKeepsItsValue()
        {
            AddFiles("abc.txt");
            // The option is made with nothing typed in, so cell 3 must hold the drop-down's
            // default value.
            TestSupport.Click(fMain, "mnuAlwaysShowExtendedOptions_Click");
            RenamingOption option = (RenamingOption)TestSupport.Call(fMain, "CreateRenamingOptionControl", RenamingOptionType.OtherReverseText, true);
            TestSupport.Call(fMain, "RefreshList");

            Assert.Equal("From the start", option.Grid[3, 0].Value);
            // Reversing from the start turns abc into cba and leaves the extension as it is.
            Assert.Equal("cba.txt", Program.FileList[0].FinalFileName);
        }

        [Fact]
        public void RemoveSelectedThenAllLeavesTheFilesOnDisk()
        {
            AddFiles("a.txt", "b.txt", "c.txt");
            // Only the middle row is selected, so only b.txt is removed.
            fMain.FileGrid.ClearSelection();
            fMain.FileGrid.Rows[1].Selected = true;

            TestSupport.Click(fMain, "clkRemoveSelectedFiles_Click");
            Assert.Equal(new[] { "a.txt", "c.txt" }, Program.FileList.Select(file => file.InitialFileName).ToArray());
            Assert.Equal(2, fMain.FileGrid.RowCount);

            TestSupport.Click(fMain, "clkRemoveAllFiles_Click");
            Assert.Empty(Program.FileList);
            Assert.Equal(0, fMain.FileGrid.RowCount);
            // Removing only takes files off the list; all three stay in the folder.
            Assert.Equal(3, Directory.GetFiles(fFolder).Length);
        }

        [Fact]
        public void OptionsApplyToTheirPartAndFollowTheirEnabledStateAndOrder()
        {
            AddFiles("a.txt");
            RenamingOption first = AddOption(RenamingOptionType.InsertText, 1, "x");
            RenamingOption second = AddOption(RenamingOptionType.InsertText, 1, "y");
            // x is applied first, giving xa.txt, then y goes in front of that, giving yxa.txt.
            Assert.Equal("yxa.txt", Program.FileList[0].FinalFileName);

            // Moved up, y is applied first, giving ya.txt, and x then gives xya.txt.
            TestSupport.Click(second, "mnuMoveUp_Click");
            Assert.Equal("xya.txt", Program.FileList[0].FinalFileName);
            TestSupport.Click(second, "mnuMoveDown_Click");
            Assert.Equal("yxa.txt", Program.FileList[0].FinalFileName);

            // The opening handler is called before the click, as it runs whenever the menu opens.
            TestSupport.Call(second, "mnuMain_Opening", second, new System.ComponentModel.CancelEventArgs());
            TestSupport.Click(second, "mnuEnabled_Click");
            // With y disabled only x applies.
            Assert.Equal("xa.txt", Program.FileList[0].FinalFileName);

            // Column 7 picks the part of the name an option works on; on the extension alone, x
            // goes in front of txt.
            first.Grid[7, 0].Value = "file extension only";
            Assert.Equal("a.xtxt", Program.FileList[0].FinalFileName);
        }

        [Fact]
        public void IconAndThumbnailCellsShowThePicture()
        {
            string photo = TestSupport.NewPhoto(fFolder, "photo.jpg");
            fMain.AddFiles(new List<FileInformation> { new FileInformation(photo) });
            DataGridView grid = fMain.FileGrid;
            // Reading the cells, as painting does, queues the icon and the thumbnail for the timer
            Assert.NotNull(grid["colThumbnail", 0].Value);
            Assert.NotNull(grid["colIcon", 0].Value);

            // The queued work is run by hand, twice, before the icon and the thumbnail are
            // checked.
            SharedGrid.GetIconAndScreenshot();
            SharedGrid.GetIconAndScreenshot();

            // Icons are cached by upper-case extension, and thumbnails by full path.
            Assert.True(Program.FileIcons.ContainsKey(".JPG"));
            Assert.IsAssignableFrom<System.Drawing.Image>(grid["colIcon", 0].Value);
            Assert.Same(Program.FileThumbnails[photo], grid["colThumbnail", 0].Value);
        }

        [Fact]
        public void BandingGridLinesAndSkinColourChangeTheGridAndAreSaved()
        {
            DataGridView grid = fMain.FileGrid;
            // Banding starts on, so alternate rows differ; the click turns it off and they match.
            Assert.NotEqual(grid.DefaultCellStyle.BackColor, grid.AlternatingRowsDefaultCellStyle.BackColor);
            TestSupport.Click(fMain, "mnuShowGridBanding_Click");
            Assert.Equal(grid.DefaultCellStyle.BackColor, grid.AlternatingRowsDefaultCellStyle.BackColor);

            TestSupport.Click(fMain, "mnuShowVerticalGridLines_Click");
            // With vertical lines off, only horizontal cell borders are left.
            Assert.Equal(DataGridViewCellBorderStyle.SingleHorizontal, grid.CellBorderStyle);

            TestSupport.Answering("DialogForm", form =>
            {
                // The font is set while the dialog is open, and OK then applies it to the grid.
                TestSupport.Field<FontDialog>(fMain, "dlgFont").Font = new System.Drawing.Font("Tahoma", 12);
                form.Controls.OfType<Button>().First(button => button.Text == "OK").PerformClick();
            }, () => TestSupport.Click(fMain, "mnuFileListFont_Click"));
            AddFiles("a.txt");
            grid.ClearSelection();
            using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(picture, new System.Drawing.Rectangle(System.Drawing.Point.Empty, grid.Size));
                // Any dark pixel inside the file cell, kept one pixel in from its border, shows
                // that the row's text was painted at the new font.
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["colFile"].Index, 0, false);
                // Mono leaves out a line of text taller than the cell
                Assert.Contains(Enumerable.Range(cell.Top + 1, cell.Height - 2), y => Enumerable.Range(cell.Left + 1, cell.Width - 2).Any(x => picture.GetPixel(x, y).GetBrightness() < 0.4));
            }

            System.Drawing.Color colour = System.Drawing.Color.FromArgb(10, 20, 30);
            TestSupport.Answering("DialogForm", form =>
            {
                TestSupport.Field<ColorDialog>(fMain, "dlgColour").Color = colour;
                form.Controls.OfType<Button>().First(button => button.Text == "OK").PerformClick();
            }, () => TestSupport.Click(fMain, "mnuButtonSkinColour_Click"));

            // Saving and then Reload checks that all three changes were stored.
            TestSupport.Call(fMain, "SaveSettingsMain");
            Properties.Settings.Default.Reload();
            Assert.False(Properties.Settings.Default.ShowGridBanding);
            Assert.False(Properties.Settings.Default.ShowVerticalGridLines);
            Assert.Equal(colour.ToArgb(), Properties.Settings.Default.ButtonSkinColour.ToArgb());
        }

        [Fact]
        public void FileMenuCopiesTheNameAndNeedsASingleFile()
        {
            AddFiles("a.txt", "b.txt");
            ToolStripMenuItem renameTo = TestSupport.Field<ToolStripMenuItem>(fMain, "mnuRenameFileTo2");
            fMain.FileGrid.ClearSelection();
            fMain.FileGrid.Rows[1].Selected = true;
            TestSupport.Call(fMain, "mnuFiles_Opening", fMain, new System.ComponentModel.CancelEventArgs());
            // With one row selected, the rename entry is enabled.
            Assert.True(renameTo.Enabled);

            TestSupport.Click(fMain, "mnuCopyFileNameToClipboard_Click");
            // Copying puts the selected file's name, without its folder, on the clipboard.
            Assert.Equal("b.txt", Clipboard.GetText());

            // Row 0 is selected as well, so two rows are now selected and both entries must turn
            // off.
            fMain.FileGrid.Rows[0].Selected = true;
            TestSupport.Call(fMain, "mnuFiles_Opening", fMain, new System.ComponentModel.CancelEventArgs());
            Assert.False(renameTo.Enabled);
            Assert.False(TestSupport.Field<ToolStripMenuItem>(fMain, "mnuCopyFileNameToClipboard2").Enabled);
        }

        [Fact]
        public void AlwaysOnTopAndMinimiseToTheSystemTray()
        {
            TestSupport.Click(fMain, "mnuAlwaysOnTop_Click");
            Assert.True(fMain.TopMost);

            // With no window manager here, each change of state is reported to the form by hand
            NotifyIcon tray = TestSupport.Field<NotifyIcon>(fMain, "trayMain");
            TestSupport.Click(fMain, "mnuMinimiseToSystemTray_Click");
            fMain.WindowState = FormWindowState.Minimized;
            TestSupport.Call(fMain, "frmMain_SizeChanged", fMain, EventArgs.Empty);
            // With the tray option on, minimising hides the window and shows the tray icon.
            Assert.False(fMain.Visible);
            Assert.True(tray.Visible);

            // Shown would read the test host's command line as files
            typeof(Form).GetEvent("Shown").RemoveEventHandler(fMain, Delegate.CreateDelegate(typeof(EventHandler), fMain, "frmMain_Shown"));
            TestSupport.Click(fMain, "mnuTrayShow_Click");
            TestSupport.Call(fMain, "frmMain_SizeChanged", fMain, EventArgs.Empty);
            // Show from the tray brings the window back and hides the icon.
            Assert.True(fMain.Visible);
            Assert.False(tray.Visible);
        }

        [Fact]
        public void CheckForNewerVersionComparesTheServedVersionLine()
        {
            // Port 0 lets the system pick a free port, which is read and then freed for the HTTP
            // listener.
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The lambda reads served on each request, so changing it below changes the reply.
            string served = Properties.Settings.Default.Version;
            using (System.Net.HttpListener server = new System.Net.HttpListener())
            {
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                // Every request, whatever its path, gets the current served line.
                System.Threading.Tasks.Task.Run(() =>
                {
                    while (server.IsListening)
                    {
                        System.Net.HttpListenerContext context = server.GetContext();
                        byte[] line = System.Text.Encoding.UTF8.GetBytes(served + "\n");
                        context.Response.OutputStream.Write(line, 0, line.Length);
                        context.Response.Close();
                    }
                });
                // The version URL is pointed at the local server.
                Properties.Settings.Default["VersionUrl"] = "http://127.0.0.1:" + port + "/version.txt";

                // Serving the program's own version gives "Version checked".
                Assert.Equal(new[] { "Version checked" }, TestSupport.DismissingMessages(() => TestSupport.Click(fMain, "mnuCheckNewerVersion_Click")));
                // A higher version served gives the offer to download instead.
                served = "Panda Batch File Renamer - v9.9";
                Assert.Equal(new[] { "Download new version?" }, TestSupport.DismissingMessages(() => TestSupport.Click(fMain, "mnuCheckNewerVersion_Click")));
            }

            string version = null;
            // The About form shows the version from the settings.
            TestSupport.Answering("frmAbout", form => { version = TestSupport.Field<Label>(form, "lblVersion").Text; form.Close(); },
                () => TestSupport.Click(fMain, "mnuHelpAbout_Click"));
            Assert.Equal(Properties.Settings.Default.Version, version);
        }

        [Fact]
        public void SafeModeAndClashesBlockRenaming()
        {
            AddFiles("a.txt", "b.txt");
            string otherFolder = TestSupport.NewFolder();
            // c.txt is added from another folder, so a name it shares with the others is no clash.
            fMain.AddFiles(new List<FileInformation> { new FileInformation(TestSupport.NewFile(otherFolder, "c.txt")) });
            // Removing all text gives a.txt and b.txt the same new name in the same folder.
            AddOption(RenamingOptionType.RemoveAllText, 0, "Remove all text");
            ToolStripButton renameAll = TestSupport.Field<ToolStripButton>(fMain, "clkRenameAllFiles");
            Assert.True(renameAll.Enabled);

            List<string> messages = TestSupport.DismissingMessages(() => TestSupport.Click(fMain, "mnuValidateFileNames_Click"));
            Assert.Equal(new[] { "Error" }, messages);
            // Validation records the clash in the file's ValidationMessage.
            Assert.Equal("New file name is created twice.", Program.FileList[0].ValidationMessage);
            // The same name in another folder is no clash
            Assert.Equal("", Program.FileList.Single(file => file.FullInitialFileName.StartsWith(otherFolder)).ValidationMessage);

            // With safe mode on, rename all is disabled once the list is refreshed.
            TestSupport.Click(fMain, "mnuSafeMode_Click");
            TestSupport.Call(fMain, "RefreshList");
            Assert.False(renameAll.Enabled);
        }

        [Fact]
        public void RenameToANameInUseIsRefused()
        {
            AddFiles("a.txt", "b.txt");
            // Row 0 is a.txt, and the prompt is answered with b.txt, a name the other file already
            // has.
            fMain.FileGrid.Rows[0].Selected = true;
            List<string> messages = TestSupport.DismissingMessages(() => TestSupport.Answering("frmFilePrompt", form =>
            {
                TestSupport.Field<TextBox>(form, "txtName").Text = "b.txt";
                TestSupport.Click(form, "clkOk_Click");
            }, () => TestSupport.Click(fMain, "mnuRenameFileTo_Click")));

            Assert.Equal(new[] { "Error" }, messages);
            Assert.True(File.Exists(Path.Combine(fFolder, "a.txt")));
            // After the refusal nothing has changed, neither on disk nor in the list.
            Assert.Equal("a.txt", Program.FileList[0].InitialFileName);
        }

        [Fact]
        public void RenameFileToRenamesTheSelectedFile()
        {
            AddFiles("a.txt");
            AddOption(RenamingOptionType.InsertText, 1, "V_");
            fMain.FileGrid.Rows[0].Selected = true;
            TestSupport.Answering("frmFilePrompt", form =>
            {
                TestSupport.Field<TextBox>(form, "txtName").Text = "c.txt";
                TestSupport.Click(form, "clkOk_Click");
            }, () => TestSupport.Click(fMain, "mnuRenameFileTo_Click"));

            Assert.True(File.Exists(Path.Combine(fFolder, "c.txt")));
            // The list entry takes the new name, and the option is applied to it again: V_ plus
            // c.txt.
            Assert.Equal("c.txt", Program.FileList[0].InitialFileName);
            Assert.Equal("V_c.txt", Program.FileList[0].FinalFileName);
        }

        [Fact]
        public void DisabledOptionsCanBeEnabledAgainFromTheOptionListMenu()
        {
            AddFiles("a.txt");
            AddOption(RenamingOptionType.InsertText, 1, "x_");
            // With every option disabled, the preview is the file's own name.
            TestSupport.Click(fMain, "mnuDisableAllRenamingOptions_Click");
            Assert.Equal("a.txt", Program.FileList[0].FinalFileName);

            // The drop-down's opening handler is run first, as it would be before any item can be
            // clicked.
            TestSupport.Click(fMain, "mnuOptionList_DropDownOpening");
            TestSupport.Field<ToolStripMenuItem>(fMain, "mnuEnableAllRenamingOptions").PerformClick();

            Assert.Equal("x_a.txt", Program.FileList[0].FinalFileName);
        }

        [Fact]
        public void SavedOptionListLoadsTheSameOptions()
        {
            AddOption(RenamingOptionType.InsertText, 1, "a");
            AddOption(RenamingOptionType.ReplaceText, 3, "new");
            // A GUID makes the list name unique so it cannot meet an existing list; the file is
            // deleted at the end.
            string listName = "list " + Guid.NewGuid().ToString("N");
            TestSupport.Answering("frmFilePrompt", form =>
            {
                TestSupport.Field<TextBox>(form, "txtName").Text = listName;
                TestSupport.Click(form, "clkOk_Click");
            }, () => TestSupport.Click(fMain, "mnuSaveRenamingOptionsAs_Click"));
            string listFile = Path.Combine(Program.FavouritesFolder, listName);
            Assert.True(File.Exists(listFile));

            // The options are all removed before loading, so whatever is found came from the file.
            TestSupport.Call(fMain, "RemoveAllRenamingOptions");
            TestSupport.Call(fMain, "LoadRenamingOptions", listFile);

            List<RenamingOption> options = TestSupport.Field<Control>(fMain, "conOptionList").Controls.OfType<RenamingOption>().ToList();
            // EndEdit first, so that an open editor cannot write its text over the loaded values.
            options.ForEach(option => option.Grid.EndEdit());
            // The options come back in the list with the one added last first.
            Assert.Equal(new[] { RenamingOptionType.ReplaceText, RenamingOptionType.InsertText }, options.Select(option => option.RenamingOptionType).ToArray());
            Assert.Equal("new", options[0].Grid[3, 0].Value);
            Assert.Equal("a", options[1].Grid[1, 0].Value);
            File.Delete(listFile);
        }

        [Fact]
        public void AFileThatIsNotAnOptionListIsRefused()
        {
            // A plain text file that is not in the option list's format.
            string notAList = TestSupport.NewFile(fFolder, "notes", "some text");
            List<string> messages = TestSupport.DismissingMessages(() => TestSupport.Call(fMain, "LoadRenamingOptions", notAList));
            Assert.Equal(new[] { "Error" }, messages);
        }
    }
}
