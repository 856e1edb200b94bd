/*
 * Handles the main window's menu actions and keeps user settings in step with the menus and the
 * file grid. The undo dropdown is rebuilt from the undo file, whose lines are grouped into batches
 * by their leading timestamp. Grid columns and the items of mnuViewSelectColumns are matched by
 * position, so item N shows, hides and stores column N. Column layout is stored in
 * Properties.Settings.Default.ColumnDetails as pipe-separated KEY=VALUE strings, and two patch
 * methods upgrade older stored lists. Other settings pass both ways between
 * Properties.Settings.Default and menu tick states, and the select-files form's settings are read
 * or written only while fFormSelectFiles is not null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;
using PandaBatchFileRenamer.Controls;
using Microsoft.VisualBasic.FileIO;

namespace PandaBatchFileRenamer
{
	public partial class frmMain : Form
    {
        /// <summary>
        /// Rebuilds the undo dropdown, with one entry per batch of undo lines that share the same
        /// leading timestamp. Each entry shows how many lines the batch has and the decoded time.
        /// Without fShowAllUndoHistory the list stops after 10 entries and a "Show older items..."
        /// link is added at the top, so 12 distinct timestamps give 11 dropdown items, and two
        /// batches are left out.
        /// </summary>
        private void CreateUndoHistoryList()
        {
            ArrayList vHistory = new ArrayList();
            Dictionary<string, int> vKeys;
            int vCount;
            var vHistoryText = String.Empty;
            string vKey;
            DateTime vDate;
            ToolStripMenuItem menuItem;

            // A missing undo file is treated like an empty one and leads to the placeholder below.
            if (File.Exists(Classes.Common.UndoFileName))
                vHistory = new ArrayList(File.ReadAllLines(Classes.Common.UndoFileName));
            else
                vHistory = new ArrayList(0);

            // An empty history gets one disabled placeholder item, so no click handler is attached
            // to anything.
            if (vHistory.Count == 0)
            {
                clkUndoRenaming.DropDownItems.Clear();
                menuItem = new ToolStripMenuItem("<" + "No history found".Translate() + ">");
                menuItem.Font = new Font(clkUndoRenaming.Font.FontFamily, clkUndoRenaming.Font.Size, FontStyle.Regular);
                menuItem.Enabled = false;
                clkUndoRenaming.DropDownItems.Add(menuItem);
                return;
            }

            // The line count is an upper bound on the number of distinct timestamps, so the
            // dictionary never needs to grow.
            vKeys = new Dictionary<string, int>(vHistory.Count);
            // Reads from the last line to the first, so keys are added in the order they first
            // appear when reading backwards.
            for (int i = vHistory.Count - 1; i >= 0; i--)
            {
                vHistoryText = vHistory[i].ToString();
                // The key is the line's leading characters, as many as the timestamp format has.
                // Lines with equal keys are counted as one batch.
                vKey = vHistoryText.Left(Common.UndoTimeStampFormat.Length);
                if (vKeys.TryGetValue(vKey, out vCount))
                {
                    vCount++;
                    vKeys[vKey] = vCount;
                }
                else
                    vKeys.Add(vKey, 1);
            }
            clkUndoRenaming.DropDownItems.Clear();
            foreach (KeyValuePair<string, int> vKeyData in vKeys)
            {
                vKey = vKeyData.Key;
                // Starts from DateTime's default value, whose year, month and day are each 1.
                // Year, month and day therefore add their value minus one, while hours, minutes
                // and seconds add their full value. The key's digits are read as year at 0–3,
                // month at 4–5, day at 6–7, hour at 8–9, minute at 10–11 and second at 12–13.
                vDate = new DateTime();
                vDate = vDate.AddYears(vKey.Substring(0, 4).ToInt() - 1);
                vDate = vDate.AddMonths(vKey.Substring(4, 2).ToInt() - 1);
                vDate = vDate.AddDays(vKey.Substring(6, 2).ToInt() - 1);
                vDate = vDate.AddHours(vKey.Substring(8, 2).ToInt());
                vDate = vDate.AddMinutes(vKey.Substring(10, 2).ToInt());
                vDate = vDate.AddSeconds(vKey.Substring(12, 2).ToInt());
                // A batch of exactly one line gets the singular wording, and any other count gets
                // the plural.
                if (vKeyData.Value == 1)
                    vHistoryText = "Undo".Translate() + " " + vKeyData.Value.ToString() + " " + "change from".Translate() + ":  ";
                else
                    vHistoryText = "Undo".Translate() + " " + vKeyData.Value.ToString() + " " + "changes from".Translate() + ":  ";
                vHistoryText += vDate.ToString("ddd  dd/MMM/yyyy  HH:mm:ss");
                menuItem = new ToolStripMenuItem(vHistoryText);
                menuItem.Font = new Font(clkUndoRenaming.Font.FontFamily, clkUndoRenaming.Font.Size, FontStyle.Regular);
                menuItem.Click += new EventHandler(vUndoHistory_Click);
                // The decoded batch time travels with the item in Tag.
                menuItem.Tag = vDate;
                // Each entry goes in at position 0, so the entry built last ends up at the top of
                // the dropdown.
                clkUndoRenaming.DropDownItems.Insert(0, menuItem);
                // The count includes entries already inserted, so this triggers right after the
                // tenth entry.
                if (!fShowAllUndoHistory && clkUndoRenaming.DropDownItems.Count > 9)
                {
                    menuItem = new ToolStripMenuItem("Show older items...".Translate());
                    menuItem.Font = new Font(clkUndoRenaming.Font.FontFamily, clkUndoRenaming.Font.Size, FontStyle.Regular);
                    menuItem.Click += new EventHandler(vUndoHistoryShowAll_Click);
                    clkUndoRenaming.DropDownItems.Insert(0, menuItem);
                    break;
                }
            }
        }

        private void grdFiles_DefaultCellStyleChanged(object sender, EventArgs e)
        {
            // Keeps the hint label 3 pixels below the column headers, whose height changes with
            // the cell font.
            lblAddFilesToBeRenamed.Top = grdFiles.Top + grdFiles.ColumnHeadersHeight + 3;
        }

        /// <summary>
        /// Applies the chosen font to both the grid and its default cell style, then recomputes row
        /// height to fit it.
        /// </summary>
        private void mnuFileListFont_Click(object sender, EventArgs e)
        {
            dlgFont.Font = grdFiles.Font;
            if (dlgFont.ShowDialog() == DialogResult.OK)
            {
                grdFiles.Font = dlgFont.Font;
                grdFiles.DefaultCellStyle.Font = dlgFont.Font;
                SharedGrid.SetDefaultRowHeight(this);
                // Closes, disposes and drops the select-files form, and the settings load and save
                // methods for that form do nothing while it is null.
                if (fFormSelectFiles != null)
                {
                    fFormSelectFiles.Close();
                    fFormSelectFiles.Dispose();
                    fFormSelectFiles = null;
                }
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            this.Close();
        }

        private void mnuOptionList_DropDownOpening(object sender, EventArgs e)
        {
            bool vStatus;

            // Disabled options count too, so they can be enabled again
            vStatus = conOptionList.Controls.OfType<RenamingOption>().Any();
            mnuEnableAllRenamingOptions.Enabled = vStatus;
            mnuDisableAllRenamingOptions.Enabled = vStatus;
            mnuSaveRenamingOptionsAs.Enabled = vStatus;
            mnuRemoveSelectedRenamingOption.Enabled = vStatus;
            mnuRemoveAllRenamingOptions.Enabled = vStatus;
        }

        /// <summary>
        /// Reads only the first line of the text at the VersionUrl setting and compares it to the
        /// Version setting, ignoring case. An empty response leaves vVersion null, and it is then
        /// treated as matching, so the user is told they are up to date. The window is disabled and
        /// shows a wait cursor while the blocking download runs.
        /// </summary>
        private void mnuCheckNewerVersion_Click(object sender, EventArgs e)
        {
            var vURL = new Uri(Properties.Settings.Default.VersionUrl);
            var vVersion = "";
            var vMessage = "";
            var vTitle = "";
            DialogResult vResult;


            this.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (WebClient client = new WebClient())
                {
                    using (Stream stream = client.OpenRead(vURL))
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            vVersion = reader.ReadLine();
                            if (vVersion == null)
                                vVersion = Properties.Settings.Default.Version;
                            if (vVersion.ToUpper() != Properties.Settings.Default.Version.ToUpper())
                            {
                                vTitle = "Download new version?".Translate();
                                vMessage = "There is a new version of Panda Batch File Renamer available to download.".Translate() + Environment.NewLine + Environment.NewLine +
                                            "Would you like to download it now?".Translate();
                                vResult = MessageBox.Show(vMessage, vTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (vResult == DialogResult.Yes)
                                {
                                    Classes.Common.Start("http://www.renamer-vendor.example/panda-batch-file-renamer.html");
                                }
                            }
                            // Runs after the download prompt, but since it checks the opposite
                            // condition, only one of the two messages ever appears.
                            if (vVersion.ToUpper() == Properties.Settings.Default.Version.ToUpper())
                            {
                                vTitle = "Version checked".Translate();
                                vMessage = "Your version of Panda Batch File Renamer is currently up-to-date.".Translate();
                                MessageBox.Show(vMessage, vTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Classes.Common.ShowErrorMessage(ex.Message);
            }
            finally
            {
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void tmrIcons_Tick(object sender, EventArgs e)
        {
            // Starts the worker only when it is idle, because RunWorkerAsync throws while the
            // worker is still busy. Ticks that arrive mid-run are simply skipped.
            if (!fBackgroundThread.IsBusy)
                fBackgroundThread.RunWorkerAsync();
        }

        private void vBackgroundThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker's thread-pool thread, off the UI thread.
            SharedGrid.GetIconAndScreenshot();
        }

        private void mnuHelpHelp_Click(object sender, EventArgs e)
        {
            Classes.Common.Start("http://www.renamer-vendor.example/forum/pbfr-help.php");
        }

        /// <summary>
        /// Copies the program's whole folder into a subfolder with the same name under the chosen
        /// folder. It then writes settings there and opens Explorer with the copied executable
        /// selected.
        /// </summary>
        private void mnuMemoryStickFile_Click(object sender, EventArgs e)
        {
            var vSource = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath));
            DirectoryInfo vTarget;

            dlgFolder.Description = "Memory stick".Translate() + " :";
            if (dlgFolder.ShowDialog() != DialogResult.OK)
                return;
            vTarget = new DirectoryInfo(dlgFolder.SelectedPath);
            vTarget = vTarget.CreateSubdirectory(vSource.Name);
            // CreateSubdirectory returns the existing folder when it is already there, so choosing
            // the parent of the running program's folder makes the target equal the source, and
            // choosing the program's folder or one inside it puts the target inside the source.
            // Stopping here keeps the delete below from removing the program that is running, and
            // the copy from copying a folder into itself.
            if (vSource.FullName == vTarget.FullName || vTarget.FullName.StartsWith(vSource.FullName + Path.DirectorySeparatorChar))
            {
                var vMessage = "Folder".Translate() + " '" + vSource.FullName + "' " + "is already in use.";
                Classes.Common.ShowErrorMessage(vMessage);
                return;
            }

            // The target always exists here because CreateSubdirectory just made or found it.
            // Deleting it recursively wipes any earlier copy, so CopyDirectory starts from an
            // empty place.
            Directory.Delete(vTarget.FullName, true);
            FileSystem.CopyDirectory(vSource.FullName, vTarget.FullName);

            // Stores the current menu state in the settings store before
            // Common.SaveMemoryStickSettings is given the new folder.
            SaveSettingsMain();
            Classes.Common.SaveMemoryStickSettings(vTarget.FullName);

            var vNewFileName = Path.Combine(vTarget.FullName, Path.GetFileName(Application.ExecutablePath));
            // The path is quoted after /select, so folder names with spaces reach Explorer intact.
            Classes.Common.Start("explorer.exe", "/select,\"" + vNewFileName + "\"");
        }

        /// <summary>
        /// Adds three photo column entries to ColumnDetails. It returns without change if an entry
        /// named colPhotoOrientation already exists, so running it again adds nothing. Only that
        /// last of the three is checked. The added entries have no FILL or DISPLAYINDEX keys,
        /// unlike those written by CreateColumnDetails.
        /// </summary>
        private void ApplySettingsPatch_1_5()
        {
            foreach (string vItem in Properties.Settings.Default.ColumnDetails)
            {
                if (vItem.StartsWith("NAME=colPhotoOrientation|"))
                {
                    return; // No need to apply patch
                }
            }
            Properties.Settings.Default.ColumnDetails.Add("NAME=colPhotoTaken|" +
                                                          "MENUCAPTION=Photo taken|" +
                                                          "HEADER=Photo taken|" +
                                                          "WIDTH=0|" +
                                                          "VISIBLE=FALSE|" +
                                                          "SORTABLE=TRUE|" +
                                                          "WIDTHTEXT=888/88/8888 88:88:88");
            Properties.Settings.Default.ColumnDetails.Add("NAME=colPhotoSubject|" +
                                                          "MENUCAPTION=Photo subject|" +
                                                          "HEADER=Subject|" +
                                                          "WIDTH=100|" +
                                                          "VISIBLE=FALSE|" +
                                                          "SORTABLE=TRUE|" +
                                                          "WIDTHTEXT=Subject");
            Properties.Settings.Default.ColumnDetails.Add("NAME=colPhotoOrientation|" +
                                                          "MENUCAPTION=Photo orientation|" +
                                                          "HEADER=Orientation|" +
                                                          "WIDTH=100|" +
                                                          "VISIBLE=FALSE|" +
                                                          "SORTABLE=TRUE|" +
                                                          "WIDTHTEXT=Orientation");
        }

        /// <summary>
        /// Lowercases the second word of four music menu captions in every stored entry. The pipes
        /// on both sides make the match cover a whole MENUCAPTION field. Running it twice changes
        /// nothing, because replaced text no longer matches.
        /// </summary>
        private void ApplySettingsPatch_1_6()
        {
            for (int vCount = 0; vCount < Properties.Settings.Default.ColumnDetails.Count; vCount++)
            {
                Properties.Settings.Default.ColumnDetails[vCount] = Properties.Settings.Default.ColumnDetails[vCount].Replace("|MENUCAPTION=Music Artist|", "|MENUCAPTION=Music artist|");
                Properties.Settings.Default.ColumnDetails[vCount] = Properties.Settings.Default.ColumnDetails[vCount].Replace("|MENUCAPTION=Music Album|", "|MENUCAPTION=Music album|");
                Properties.Settings.Default.ColumnDetails[vCount] = Properties.Settings.Default.ColumnDetails[vCount].Replace("|MENUCAPTION=Music Track|", "|MENUCAPTION=Music track|");
                Properties.Settings.Default.ColumnDetails[vCount] = Properties.Settings.Default.ColumnDetails[vCount].Replace("|MENUCAPTION=Music Duration|", "|MENUCAPTION=Music duration|");
            }
        }

        private void HideAllColumns()
        {
            // Stops at index 1, so column 0 stays visible.
            for (int vCount = grdFiles.ColumnCount - 1; vCount >= 1; vCount--)
            {
                grdFiles.Columns[vCount].Visible = false;
            }
            // Unticks every column menu item except mnucolChanged. SetColumnStatus then hides the
            // column at the same position and recomputes the grid layout once per item.
            foreach (ToolStripMenuItem vMenuItem in mnuViewSelectColumns.DropDownItems)
            {
                if (vMenuItem.Name != "mnucolChanged")
                {
                    Common.SetButtonStatus(vMenuItem, false);
                    SetColumnStatus(vMenuItem, false);
                }
            }
        }

        private void SetColumnStatus(string columnName, bool ticked)
        {
            // Finds the item by its name and hands it to the object overload, which works out the
            // column from the item's position.
            object vMenuItem = mnuViewSelectColumns.DropDownItems[columnName];
            SetColumnStatus(vMenuItem, ticked);
        }

        private void ToggleColumnStatus(object sender)
        {
            bool vChecked;

            // Flips the item's current tick and saves the whole column layout straight away.
            vChecked = Common.ButtonChecked(sender as ToolStripDropDownItem);
            SetColumnStatus(sender, !vChecked);
            SaveColumnSettings();
        }

        /// <summary>
        /// Relies on the item's position in mnuViewSelectColumns being the index of its grid
        /// column. Visibility is read back from the tick just set. Only the thumbnail column
        /// changes row height, but every call reruns the grid resize logic, which may update
        /// fGridColumnEdgeLocked.
        /// </summary>
        private void SetColumnStatus(object sender, bool ticked)
        {
            int vColumnIndex;

            Common.SetButtonStatus(sender as ToolStripDropDownItem, ticked);
            vColumnIndex = mnuViewSelectColumns.DropDownItems.IndexOf(sender as ToolStripItem);
            grdFiles.Columns[vColumnIndex].Visible = Common.ButtonChecked(sender as ToolStripItem);
            if (grdFiles.Columns[vColumnIndex].Name == "colThumbnail")
            {
                SharedGrid.SetDefaultRowHeight(this);
            }
            SharedGrid.OnGridResize(grdFiles, ref this.fGridColumnEdgeLocked);
        }

        /// <summary>
        /// Replaces the stored list with one entry per grid column, in column index order, so entry
        /// order follows Columns and not display order.
        /// </summary>
        private void SaveColumnSettings()
        {
            Properties.Settings.Default.ColumnDetails.Clear();
            foreach (DataGridViewColumn vColumn in this.grdFiles.Columns)
            {
                var vColumnDetails = this.CreateColumnDetails(vColumn);
                Properties.Settings.Default.ColumnDetails.Add(vColumnDetails);
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Builds one stored entry from a column and the menu item at the same index. For example,
        /// a visible, sortable, non-fill column gives "FILL=FALSE", "VISIBLE=TRUE" (from bool text
        /// uppercased) and "SORTABLE=TRUE". A disabled menu item overrides visibility with "LOCK".
        /// Captions are passed through Translate to English, and WIDTHTEXT is written empty.
        /// </summary>
        private string CreateColumnDetails(DataGridViewColumn column)
        {

            string vColumnDetails, vSortable, vFillAvailablespace, vVisible;
            ToolStripItem vMenuItem;

            vMenuItem = mnuViewSelectColumns.DropDownItems[column.Index];
            vFillAvailablespace = "FALSE";
            if (column.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
                vFillAvailablespace = "TRUE";
            vSortable = "TRUE";
            if (column.SortMode == DataGridViewColumnSortMode.NotSortable)
                vSortable = "FALSE";
            vVisible = column.Visible.ToString().ToUpper();
            if (vMenuItem.Enabled == false)
                vVisible = "LOCK";
            vColumnDetails = "NAME=" + column.Name + "|" +
                "MENUCAPTION=" + vMenuItem.Text.Translate(Classes.Language.English) + "|" +
                "HEADER=" + column.HeaderText.Translate(Classes.Language.English) + "|" +
                "FILL=" + vFillAvailablespace + "|" +
                "WIDTH=" + column.Width + "|" +
                "VISIBLE=" + vVisible + "|" +
                "SORTABLE=" + vSortable + "|" +
                "DISPLAYINDEX=" + column.DisplayIndex + "|" +
                "WIDTHTEXT=";
            return vColumnDetails;
        }

        /// <summary>
        /// Returns the shortest run of "i" characters whose measured width in the grid font reaches
        /// the column width. Widths under 25 pixels are raised to 25, so a 10-pixel column is
        /// measured against 25. The loop ends because each added character widens the string.
        /// </summary>
        private string ColumnWidthToText(DataGridViewColumn column)
        {
            Graphics vGraphics;
            string vWidthText;
            int vColumnWidth = System.Math.Max(column.Width, 25);

            vWidthText = "i";
            using (vGraphics = this.grdFiles.CreateGraphics())
            {
                while (vGraphics.MeasureString(vWidthText, this.grdFiles.Font).Width < vColumnWidth)
                    vWidthText = vWidthText + "i";
            }

            return vWidthText;
        }

        /// <summary>
        /// Pushes stored settings onto menu ticks, TopMost and the grid font. Both extended-options
        /// items take the same value.
        /// </summary>
        private void LoadSettingsMain()
        {
            Common.SetButtonStatus(mnuAlwaysOnTop, Properties.Settings.Default.AlwaysOnTop);
            TopMost = Properties.Settings.Default.AlwaysOnTop;
            Common.SetButtonStatus(mnuMinimiseToSystemTray, Properties.Settings.Default.TrayWhenMinimised);
            Common.SetButtonStatus(mnuCloseToSystemTray, Properties.Settings.Default.TrayWhenClosed);
            Common.SetButtonStatus(mnuSafeMode, Properties.Settings.Default.SafeMode);
            Common.SetButtonStatus(mnuDoubleClickToOpen, Properties.Settings.Default.TrayDoubleClick);
            Common.SetButtonStatus(mnuShowGridBanding, Properties.Settings.Default.ShowGridBanding);
            Common.SetButtonStatus(mnuShowHorizontalGridLines, Properties.Settings.Default.ShowHorizontalGridLines);
            Common.SetButtonStatus(mnuShowVerticalGridLines, Properties.Settings.Default.ShowVerticalGridLines);
            Common.SetButtonStatus(mnuAlwaysShowExtendedOptions1, Properties.Settings.Default.AlwaysShowExtendedOptions);
            Common.SetButtonStatus(mnuAlwaysShowExtendedOptions2, Properties.Settings.Default.AlwaysShowExtendedOptions);
            mnuButtonSkinName.Text = Properties.Settings.Default.ButtonSkinName;
            mnuSpecial.Visible = Properties.Settings.Default.ShowSpecial;
            grdFiles.Font = Properties.Settings.Default.FileListFont;
            grdFiles.DefaultCellStyle.Font = Properties.Settings.Default.FileListFont;

            var vThumbnailHeight = Properties.Settings.Default.ThumbnailHeight;
            // Heights 30, 60 and 90 tick small, medium and large. Any other value ticks medium,
            // and the items not chosen are left as they are.
            switch (vThumbnailHeight)
            {
                case 30:
                    Common.SetButtonStatus(mnuThumbnailImageSmall, true);
                    break;
                case 60:
                    Common.SetButtonStatus(mnuThumbnailImageMedium, true);
                    break;
                case 90:
                    Common.SetButtonStatus(mnuThumbnailImageLarge, true);
                    break;
                default:
                    Common.SetButtonStatus(mnuThumbnailImageMedium, true);
                    break;
            }

            // Brightness values 1 to 4 tick their own item, and any other value ticks level 1.
            switch (Properties.Settings.Default.ButtonSkinBrightness)
            {
                case 1:
                    Common.SetButtonStatus(mnuButtonSkinsBrightness1, true);
                    break;
                case 2:
                    Common.SetButtonStatus(mnuButtonSkinsBrightness2, true);
                    break;
                case 3:
                    Common.SetButtonStatus(mnuButtonSkinsBrightness3, true);
                    break;
                case 4:
                    Common.SetButtonStatus(mnuButtonSkinsBrightness4, true);
                    break;
                default:
                    Common.SetButtonStatus(mnuButtonSkinsBrightness1, true);
                    break;
            }
            // Runs last, after the grid line ticks above have been set.
            SetGridLines();
        }

        private void LoadSettingsSelectFile()
        {
            // Does nothing while the select-files form does not exist.
            if (fFormSelectFiles != null)
            {
                fFormSelectFiles.HideHiddenFiles = Properties.Settings.Default.HideHiddenFiles;
                fFormSelectFiles.HideReadOnlyFiles = Properties.Settings.Default.HideReadOnlyFiles;
                fFormSelectFiles.HideSystemFiles = Properties.Settings.Default.HideSystemFiles;
                fFormSelectFiles.CloseFormAfterFilesAdded = Properties.Settings.Default.CloseFormAfterFilesAdded;
            }
        }

        /// <summary>
        /// Reverses LoadSettingsMain and saves the result. Extended options are read only from the
        /// first of the two menu items. Brightness is taken by parsing the text of the ticked
        /// brightness item, so those items' text must be the level number.
        /// </summary>
        private void SaveSettingsMain()
        {
            Properties.Settings.Default.AlwaysOnTop = Common.ButtonChecked(mnuAlwaysOnTop);
            Properties.Settings.Default.TrayWhenMinimised = Common.ButtonChecked(mnuMinimiseToSystemTray);
            Properties.Settings.Default.TrayWhenClosed = Common.ButtonChecked(mnuCloseToSystemTray);
            Properties.Settings.Default.SafeMode = Common.ButtonChecked(mnuSafeMode);
            Properties.Settings.Default.TrayDoubleClick = Common.ButtonChecked(mnuDoubleClickToOpen);
            Properties.Settings.Default.ShowGridBanding = Common.ButtonChecked(mnuShowGridBanding);
            Properties.Settings.Default.ShowHorizontalGridLines = Common.ButtonChecked(mnuShowHorizontalGridLines);
            Properties.Settings.Default.ShowVerticalGridLines = Common.ButtonChecked(mnuShowVerticalGridLines);
            Properties.Settings.Default.AlwaysShowExtendedOptions = Common.ButtonChecked(mnuAlwaysShowExtendedOptions1);
            Properties.Settings.Default.ButtonSkinBrightness = Common.GetTickedMenuItem(mnuButtonSkinsBrightness.DropDownItems).Text.ToInt();
            Properties.Settings.Default.ButtonSkinName = mnuButtonSkinName.Text;
            Properties.Settings.Default.FileListFont = grdFiles.Font;
            Properties.Settings.Default.MaximumUndoHistryCount = Properties.Settings.Default.MaximumUndoHistryCount;
            Properties.Settings.Default.Save();
        }

        private void SaveSettingsSelectFile()
        {
            // Saves only while the form exists, so options changed on a form that has since been
            // dropped are not written here.
            if (fFormSelectFiles != null)
            {
                Properties.Settings.Default.HideHiddenFiles = fFormSelectFiles.HideHiddenFiles;
                Properties.Settings.Default.HideReadOnlyFiles = fFormSelectFiles.HideReadOnlyFiles;
                Properties.Settings.Default.HideSystemFiles = fFormSelectFiles.HideSystemFiles;
                Properties.Settings.Default.CloseFormAfterFilesAdded = fFormSelectFiles.CloseFormAfterFilesAdded;
                Properties.Settings.Default.Save();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose and not during finalization,
            // then the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
