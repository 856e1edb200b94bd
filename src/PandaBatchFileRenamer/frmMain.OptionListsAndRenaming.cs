using System;
using System.IO.Compression;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;


using Microsoft.Win32;
using System.IO;
using PandaBatchFileRenamer.Classes;
using PandaBatchFileRenamer.Controls;

namespace PandaBatchFileRenamer
{
    public partial class frmMain
    {
        // Code specific to thumbnail options
        private void SetThumbnailImageHeight(ToolStripMenuItem menuItem, int thumbnailHeight)
        {
            // The three sizes act like option buttons: clear all of them, then check the chosen
            // one.
            Common.SetButtonStatus(mnuThumbnailImageSmall, false);
            Common.SetButtonStatus(mnuThumbnailImageMedium, false);
            Common.SetButtonStatus(mnuThumbnailImageLarge, false);
            Common.SetButtonStatus(menuItem, true);

            Properties.Settings.Default.ThumbnailHeight = thumbnailHeight;
            Properties.Settings.Default.Save();

            SharedGrid.SetDefaultRowHeight(this);
        }

        private void grdFiles_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        private void AddFilesFromClipboard()
        {
            if (Clipboard.ContainsFileDropList())
            {
                // Mono may report a file list and then give none
                var files = Clipboard.GetFileDropList();
                if (files == null)
                {
                    return;
                }
                // Convert the file list to an ArrayList
                ArrayList list = new ArrayList(files);

                // Add the files to the list
                AddFilesFromExplorer(ref list);
            }
        }

        private void grdFiles_DragDrop(object sender, DragEventArgs e)
        {
            // DragOver sets All only when file-drop data is present, so other dragged data is
            // ignored here.
            if (e.Effect == DragDropEffects.All)
            {
                // Convert the file list to an ArrayList
                ArrayList list = new ArrayList(e.Data.GetData(DataFormats.FileDrop) as string[]);
                // Add the files to the list
                AddFilesFromExplorer(ref list);
            }
        }

        private void AddFilesFromExplorer(ref ArrayList fileList)
        {
            // Show a count of 0 and repaint before the slow search begins.
            lblFilesAdded.Text = fFileCountText.Translate() + 0.ToString();
            lblFilesAdded.Visible = true;
            Application.DoEvents();

            StartWorking();
            try
            {
                grdFiles.Focus();

                // Search all sub-directories for files
                string fileName;
                List<FileInformation> newFileIndexList = new List<FileInformation>();
                FileInformation info;
                // fileList.Count is re-read on every pass. Files that FileSearch appends for a
                // dropped folder are therefore visited by this same loop.
                for (int index = 0; index < fileList.Count; index++)
                {
                    fileName = fileList[index].ToString();
                    if (Directory.Exists(fileName))
                    {
                        // The user dropped a folder on the grid
                        // -> Found all files in that folder
                        Common.FileSearch(ref fileList, fileName, true, true);
                    }
                    else
                    {
                        // The user dropped a file on the grid
                        info = new FileInformation(fileName);

                        // The count shows the position in fileList, which includes folder entries
                        // and any files found inside them.
                        lblFilesAdded.Text = fFileCountText.Translate() + (index + 1).ToString();

                        // Capacity grows in steps of 1000 rather than doubling.
                        if (newFileIndexList.Capacity <= newFileIndexList.Count)
                        {
                            newFileIndexList.Capacity += 1000;
                        }

                        // Let the window repaint every 10 files so the counter label updates
                        // during long drops. DoEvents can reset the cursor, so the wait cursor is
                        // set again.
                        if (newFileIndexList.Count % 10 == 0)
                        {
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }

                        newFileIndexList.Add(info);
                    }
                }

                AddFiles(newFileIndexList);
            }
            finally
            {
                lblFilesAdded.Visible = false;

                StopWorking();
            }
        }


        // Code specific to option lists
        private void mnuRenamingOptions_DropDownOpening(object sender, EventArgs e)
        {
            DisplayOptionLists();
        }
        private void DisplayOptionLists()
        {
            StartWorking();
            try
            {
                // Remove existing options list
                mnuRenamingOptions.DropDownItems.Clear();

                // Add menu item - Save renaming options as...
                ToolStripMenuItem menu = new ToolStripMenuItem("Save renaming options as...".Translate());
                menu.Click += new EventHandler(vRenamingOptionsSaveAs_Click);
                mnuRenamingOptions.DropDownItems.Add(menu);
                mnuRenamingOptions.DropDownItems.Add(new ToolStripSeparator());

                ArrayList names;
                ToolStripMenuItem parent;
                if (Directory.Exists(Program.FavouritesFolder))
                {
                    names = new ArrayList(Directory.GetFiles(Program.FavouritesFolder));
                    names.Sort();
                    foreach (String name in names)
                    {
                        // Exclude any files with an extension
                        if (Path.GetExtension(name) == "")
                        {
                            // Create the parent menu item
                            parent = new ToolStripMenuItem(Path.GetFileName(name));

                            // Add 'Load' menu item to parent menu item
                            menu = new ToolStripMenuItem("Load".Translate());
                            menu.Click += new EventHandler(vRenamingOptionsLoad_Click);
                            menu.Tag = name;
                            parent.DropDownItems.Add(menu);

                            // Add 'Save' menu item to parent menu item
                            menu = new ToolStripMenuItem("Save".Translate());
                            menu.Click += new EventHandler(vRenamingOptionsSave_Click);
                            menu.Tag = name;
                            parent.DropDownItems.Add(menu);

                            // Add separator
                            parent.DropDownItems.Add(new ToolStripSeparator());

                            // Add 'Delete' menu item to parent menu item
                            menu = new ToolStripMenuItem("Delete".Translate());
                            menu.Click += new EventHandler(vRenamingOptionsDelete_Click);
                            menu.Tag = name;
                            parent.DropDownItems.Add(menu);

                            // Save file name into parent tag
                            parent.Tag = name;

                            // Add parent menu item to the renaming options menu
                            mnuRenamingOptions.DropDownItems.Add(parent);
                        }
                    }
                }

                // Add '<No renaming option lists have been saved yet>' menu item
                if (mnuRenamingOptions.DropDownItems.Count == 2)
                {
                    mnuRenamingOptions.DropDownItems.Add("<" + "No option lists have been saved yet".Translate() + ">").Enabled = false;
                }

                // Disable 'Save renaming options as...' menu if there is no renaming options to save
                if (!OptionListContainsRenamingOption())
                {
                    // Index 0 is always the "Save renaming options as..." item added first.
                    mnuRenamingOptions.DropDownItems[0].Enabled = false;
                }
            }
            finally
            {
                StopWorking();
            }
        }
        private void vRenamingOptionsLoad_Click(object sender, EventArgs e)
        {
            // FileName is fully qualified
            string fileName = GetOptionListFileName(sender, "Load".Translate());

            // Load in data from the template file
            LoadRenamingOptions(fileName);

        }
        private void vRenamingOptionsDelete_Click(object sender, EventArgs e)
        {
            // FileName is fully qualified
            string fileName = GetOptionListFileName(sender, "Delete".Translate());

            // Send option list file to recycle bin
            if (Common.DeleteToRecycleBin(fileName, true))
            {
                // Refresh list
                DisplayOptionLists();
            }
        }
        private void vRenamingOptionsSave_Click(object sender, EventArgs e)
        {
            // Ensure the folder exists
            if (!Directory.Exists(Program.FavouritesFolder))
            {
                // The folder does not exist -> Create it
                Directory.CreateDirectory(Program.FavouritesFolder);
            }

            // FileName is fully qualified
            string optionListFile = GetOptionListFileName(sender, "Save".Translate());

            // Save option list file
            SaveOptionList(optionListFile);
        }

        /// <summary>FileName is fully qualified.</summary>
        private string GetOptionListFileName(object sender, string action)
        {
            // The sender is either:
            // - The file name menu item, e.g. 'Template 1'
            // - The load option, e.g. 'Load'
            ToolStripMenuItem menu = sender as ToolStripMenuItem;

            // Check whether the `Load` menu item was clicked
            if (menu.Text == action)
            {
                // Return the parent
                menu = menu.OwnerItem as ToolStripMenuItem;
            }

            return menu.Tag.ToString();
        }
        private void vRenamingOptionsSaveAs_Click(object sender, EventArgs e)
        {
            DisplayRenamingOptionsSaveAsDialog();
        }
        private void mnuSaveRenamingOptionsAs_Click(object sender, EventArgs e)
        {
            DisplayRenamingOptionsSaveAsDialog();
        }
        private void DisplayRenamingOptionsSaveAsDialog()
        {
            // Create form
            using (frmFilePrompt prompt = new frmFilePrompt())
            {
                prompt.RequestedItem = RequestedItem.OptionList;
                prompt.Prompt = "Save renaming options as...".Translate();
                string fullFileName = Path.Combine(Program.FavouritesFolder, "New Option List Name".Translate());
                prompt.FullFileName = fullFileName;

                // Show the prompt
                prompt.ShowDialog();

                // Check whether the user clicked the OK button
                if (prompt.DialogResult == DialogResult.OK)
                {
                    fullFileName = prompt.ResultText;

                    // Create `Favourites` folder if required
                    if (!Directory.Exists(Program.FavouritesFolder))
                    {
                        // The folder does not exist -> Create it
                        Directory.CreateDirectory(Program.FavouritesFolder);
                    }

                    // Save option list file
                    SaveOptionList(fullFileName);
                }
            }
        }

        private void RemoveAllRenamingOptions()
        {
            Control ctrl;

            // Remove all renaming options
            // - Iterate in reverse order because we are removing controls from the collection
            for (int index = conOptionList.Controls.Count - 1; index >= 0; index--)
            {
                ctrl = conOptionList.Controls[index];
                if (ctrl is RenamingOption) (ctrl as RenamingOption).Dispose();
            }

            // Refresh list
            RefreshList();
        }

        private void SaveOptionList(string optionListFile)
        {
            // Save file version
            string text = Properties.Settings.Default.Version + Environment.NewLine;

            RenamingOption rename;
            // Options are written in reverse order of the Controls collection. LoadOptionList_1_3
            // adds them back in file order.
            for (int index = conOptionList.Controls.Count - 1; index >= 0; index--)
            {
                // Only renaming option controls are applicable
                if (conOptionList.Controls[index] is RenamingOption)
                {
                    rename = conOptionList.Controls[index] as RenamingOption;

                    // Option type
                    text += rename.RenamingOptionType.Title() + "|";

                    // Extended options (True/False)
                    text += rename.ExtendedOptions.ToString().ToUpper() + "|";

                    // Option values
                    for (int subIndex = 0; subIndex < rename.Grid.ColumnCount; subIndex++)
                    {
                        // Values are saved in English so the file does not depend on the current
                        // interface language. Loading translates them back. Typed text is saved as
                        // it is, as loading assigns it as it is.
                        string value = rename.Grid[subIndex, 0].Value.ToString();
                        text += rename.Grid[subIndex, 0] is DataGridViewLimitedTextBoxCell ? value : value.Translate(Language.English);
                        text += "|";
                    }

                    // New line
                    text += Environment.NewLine;
                }
            }

            // Remove empty lines
            text = text.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);

            // Write the text to file
            string fullOptionListFile = Path.Combine(Program.FavouritesFolder, optionListFile);
            Common.SaveTextFile(fullOptionListFile, text);
        }

        /// <summary>FileName is fully qualified.</summary>
        private void LoadRenamingOptions(string fileName)
        {
            // Read data from template files
            using (StreamReader reader = new StreamReader(fileName))
            {
                // Check the version of the file
                string fileVersion = reader.ReadLine();
                string text = reader.ReadToEnd();
                // All of these versions share the format that LoadOptionList_1_3 reads. Any other
                // first line, including an empty file, is rejected.
                switch (fileVersion)
                {
                    case "Panda Batch File Renamer - v1.3 Beta":
                    case "Panda Batch File Renamer - v1.3 RC":
                    case "Panda Batch File Renamer - v1.4":
                    case "Panda Batch File Renamer - v1.5":
                    case "Panda Batch File Renamer - v1.6":
                    case "Panda Batch File Renamer - v1.7":
                    case "Panda Batch File Renamer - v1.8":
                    case "Panda Batch File Renamer - v1.9":
                    case "Panda Batch File Renamer - v2.0":
                    case "Panda Batch File Renamer - v2.1":
                    case "Panda Batch File Renamer - v2.2":
                    case "Panda Batch File Renamer - v2.3":
                        LoadOptionList_1_3(text);
                        break;

                    default:
                        // The file does not resolve to any options list
                        string message = "This file is not a recognised options list:".Translate() + Environment.NewLine + Environment.NewLine + fileName;
                        Common.ShowErrorMessage(message);
                        break;
                }
            }
        }
        private void LoadOptionList_1_3(string text)
        {
            // Remove all renaming options
            RemoveAllRenamingOptions();

            conOptionList.SuspendLayout();
            try
            {
                // Use a single placeholder character instead of Environment.NewLine
                // so the text can be split into lines.
                char NewLine = '\xFF';
                // '\xFF' stands in for Environment.NewLine so that a single character can be
                // passed to Split. Any real '\xFF' in the file would also break a line.
                text = text.Replace(Environment.NewLine, NewLine.ToString());
                string[] lines = text.Split(NewLine);

                // Split each line into fields
                string[] fields;
                RenamingOptionType optionType;
                RenamingOption control;
                DataGridViewColumn col;
                DataGridViewCell cell;
                string value;
                Color gridForeColour;
                bool extendedOptions;
                foreach (string line in lines)
                {
                    if (line.Trim() != "")
                    {
                        // Split the line into fields
                        fields = line.Split('|');

                        // Determine the option type
                        optionType = (RenamingOptionType)fields[0].Translate(Language.English).ToEnumeration(typeof(RenamingOptionType));

                        // Determine whether the control uses extended options
                        extendedOptions = fields[1] == "TRUE";

                        // Add the renaming option control to the panel
                        control = CreateRenamingOptionControl(optionType, false);
                        // Updates are held back while the cells are filled. The finally block
                        // re-enables them even if a cell assignment throws.
                        control.PreventUpdate = true;
                        try
                        {
                            // Get how the grid looks when default cells are used
                            gridForeColour = control.Grid.DefaultCellStyle.ForeColor;

                            // Each saved line ends with '|', so the last field is always empty and
                            // is skipped. For example, "Type|TRUE|a|b|" gives 5 fields; indexes 2
                            // and 3 go to grid columns 0 and 1.
                            for (int fieldIndex = 2; fieldIndex < fields.Length - 1; fieldIndex++)
                            {
                                col = control.Grid.Columns[fieldIndex - 2];
                                cell = control.Grid[fieldIndex - 2, 0];
                                value = fields[fieldIndex];

                                if (cell is DataGridViewCheckBoxCell)
                                {
                                    // Assign the option value
                                    if (value.ToUpper() == "TRUE")
                                    {
                                        cell.Value = true;
                                    }
                                    else
                                    {
                                        cell.Value = false;
                                    }
                                }

                                // Values that still contain default text are left alone, so the
                                // column keeps its default look instead of the normal fore colour.
                                if (cell is DataGridViewLimitedTextBoxCell
                                    && !value.ContainsDefaultText())
                                {
                                    // Assign the option value
                                    cell.Value = value;

                                    // Set the foreground colours back to normal
                                    col.DefaultCellStyle.ForeColor = gridForeColour;
                                    col.DefaultCellStyle.SelectionForeColor = gridForeColour;
                                }

                                if (cell is DataGridViewLimitedLabelCell)
                                {
                                    // Translate the value into the current language
                                    cell.Value = value.Translate();
                                }

                                if (cell is DataGridViewComboBoxCell)
                                {
                                    // Translate the value into the current language
                                    cell.Value = value.Translate();
                                }

                            }
                            // The editor that CreateRenamingOptionControl opened shows the loaded value
                            control.Grid.RefreshEdit();

                            control.ExtendedOptions = extendedOptions;
                        }
                        finally
                        {
                            control.PreventUpdate = false;
                        }

                        // Display a warning message if an error occurred while loading the option list
                        if (control.LoadingError)
                        {
                            // One failing option aborts the whole load and clears every option
                            // already added. A list is never partly loaded.
                            Common.ShowErrorMessage("An error occurred while loading the option list.".Translate());
                            RemoveAllRenamingOptions();
                            return;
                        }
                    }
                }
            }
            finally
            {
                conOptionList.ResumeLayout();
            }

            // Update screen
            conOptionList.Invalidate();
            Application.DoEvents();

            // Refresh the file name list
            RefreshList();

            grdFiles.Focus();
        }

        /// <summary>
        /// Searches the file list for the initial file name.
        /// Returns the file information if found; otherwise null.
        /// </summary>
        /// <param name="fileList">The list of files to search.</param>
        /// <param name="fullInitialFileName">The full initial name of the file.</param>
        /// <param name="caseSensitive">Indicates whether the search is case sensitive.</param>
        /// <returns></returns>
        public FileInformation SearchFiles(List<FileInformation> fileList, string fullInitialFileName, bool caseSensitive)
        {
            FileInformation info;

            if (caseSensitive)
            {
                info = fileList.Find(detail => detail.FullInitialFileName == fullInitialFileName);
            }
            else
            {
                info = fileList.Find(detail => string.Compare(detail.FullInitialFileName, fullInitialFileName, true) == 0);
            }
            return info;
        }

        private void clkRenameAllFiles_Click(object sender, EventArgs e)
        {
            grdFiles.Focus();

            // Verify whether there are any duplicate final file names
            if (VerifyFileList(true))
            {
                RenameFileList(true);
            }
        }
        private void clkRenameSelectedFiles_Click(object sender, EventArgs e)
        {
            grdFiles.Focus();

            // Verify whether there are any duplicate final file names
            if (VerifyFileList(false))
            {
                RenameFileList(false);
            }
        }

        private void mnuValidateFileNames_Click(object sender, EventArgs e)
        {
            StartWorking();
            try
            {
                if (VerifyFileList(true))
                {
                    string caption = "Validation complete".Translate();
                    string message = "All files are ready to be renamed.".Translate();
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            finally
            {
                StopWorking();
            }
        }

        private bool VerifyFileList(bool renameAll)
        {
            pbarRename.Value = 0;
            pbarRename.Visible = true;
            // The progress bar maximum follows the files validated: all of them, or the selected rows.
            pbarRename.Maximum = renameAll ? Program.FileList.Count : grdFiles.SelectedRows.Count;

            // Reset the validation status of all files
            for (int index = 0; index < Program.FileList.Count; index++)
            {
                Program.FileList[index].ValidationMessage = "";
                // This runs before the sort, while list index and grid row index still refer to
                // the same file.
                Program.FileList[index].Selected = (renameAll || grdFiles.Rows[index].Selected);
            }

            // Sort the file list
            Program.FileList.Sort((detailA, detailB) =>
            {
                // Sort selected files first, then by final path ignoring case.
                // true.CompareTo(false) is 1, and the factor -1 puts true first. The loop below
                // depends on this order to stop at the first unselected file.
                int result = detailA.Selected.CompareTo(detailB.Selected) * -1;

                if (result == 0)
                    result = string.Compare(detailA.FullFinalFileName, detailB.FullFinalFileName, true);

                return result;
            });

            // Validate the selected files
            int errorCount = 0;
            FileInformation info;
            for (int index = 0; index < Program.FileList.Count; index++)
            {
                info = Program.FileList[index];

                // Selected files are always at the start of the list
                if (!info.Selected)
                {
                    break;
                }

                pbarRename.PerformStep();

                // Verify final file name
                for (int comparisonIndex = index + 1; comparisonIndex < Program.FileList.Count; comparisonIndex++)
                {
                    // Search the file list for the same final file name
                    if (!SearchForDuplicateFinalFileName(index, comparisonIndex, ref errorCount))
                    {
                        // SearchForDuplicateFinalFileName returns false at the first name that
                        // differs or the first unselected file. Only files that sort next to each
                        // other are compared, so the sort above must keep identical names
                        // adjacent.
                        break;
                    }
                }

                if (info.ValidationMessage == "")
                {
                    // A case-insensitive match between initial and final path means the file is
                    // being renamed to itself (e.g. only the letter case changes). The existing
                    // file is then not a clash.
                    if (System.IO.File.Exists(info.FullFinalFileName) && string.Compare(info.FullInitialFileName, info.FullFinalFileName, true) != 0)
                    {
                        // A file with this name already exists
                        AddValidationMessage(ref info, "New file name is already in use.", ref errorCount);
                    }
                    else if (!System.IO.File.Exists(info.FullInitialFileName))
                    {
                        // The file can not be found
                        AddValidationMessage(ref info, "File no longer exists.", ref errorCount);
                    }
                    else if (info.FullFinalFileName.Length > 259)
                    {
                        // The file name is too long
                        AddValidationMessage(ref info, "Folder + file name is too long. It must be less than 260 characters.", ref errorCount);
                    }
                    else if (info.FinalFileName.IndexOfAny(Common.InvalidFileCharacters) > -1)
                    {
                        // The file name contains an illegal character
                        AddValidationMessage(ref info, "New file name contains invalid characters. ?\\/:\"|<>* are not valid.", ref errorCount);
                    }
                }
            }

            // Restore the sort order of the file list
            pbarRename.Visible = false;
            // Validation reordered Program.FileList. Restore the user's chosen sort so list
            // indexes match grid rows again.
            SharedGrid.SortFiles(ref Program.FileList, fSortColumnName, fSortColumnDirection);
            grdFiles.Invalidate();

            Common.DisplayFileValidationErrorMessage(errorCount, grdFiles);

            return (errorCount == 0);
        }
        private void AddValidationMessage(ref FileInformation info, string validationMessage, ref int errorCount)
        {
            // Only the first message is kept, so errorCount grows at most once per file even when
            // several checks fail.
            if (info.ValidationMessage == "")
            {
                // The message is translated once, when it is stored.
                info.ValidationMessage = validationMessage.Translate();
                errorCount++;
            }
        }
        private bool SearchForDuplicateFinalFileName(int sourceIndex, int comparisonIndex, ref int errorCount)
        {
            int result;

            // Get the file details
            FileInformation detailA = Program.FileList[sourceIndex];
            FileInformation detailB = Program.FileList[comparisonIndex];

            // Exit out if there are no more selected files in the list
            if (!detailB.Selected)
            {
                return false;
            }

            // Compare the final file paths, by which the list is sorted
            result = string.Compare(detailA.FullFinalFileName, detailB.FullFinalFileName, true);
            if (result == 0)
            {
                // The final file names are the same
                AddValidationMessage(ref detailA, "New file name is created twice.", ref errorCount);
                AddValidationMessage(ref detailB, "New file name is created twice.", ref errorCount);
                return true;
            }

            return false;
        }

        private void RenameFileList(bool renameAll)
        {
            frmRenameFiles renameDialog;
            int fileSelectCount = 0;

            // Mark files not to be renamed as unselected
            for (int index = 0; index < grdFiles.RowCount; index++)
            {
                // Unchanged names are never selected and not counted, even when they are selected
                // in the grid.
                if (Program.FileList[index].InitialFileName == Program.FileList[index].FinalFileName)
                {
                    // The file name is the same, therefore there is no need to rename it
                    Program.FileList[index].Selected = false;
                }
                else if (renameAll || grdFiles.Rows[index].Selected)
                {
                    Program.FileList[index].Selected = true;
                    fileSelectCount++;
                }
                else
                {
                    Program.FileList[index].Selected = false;
                }
            }

            // Ensure the maximum undo history value is big enough for us to perform the renaming task
            if (fileSelectCount * 5 > Properties.Settings.Default.MaximumUndoHistryCount)
            {
                // The number of selected files was greater than the maximum undo history value
                Properties.Settings.Default.MaximumUndoHistryCount = fileSelectCount * 5;
                Properties.Settings.Default.Save();
            }

            // The count only includes files whose names actually change. A selection of unchanged
            // files ends here.
            if (fileSelectCount == 0)
            {
                string caption = "Information".Translate();
                string message;

                if (renameAll)
                {
                    message = "No file names have changed.".Translate();
                }
                else
                {
                    message = "None of the selected file names have changed.".Translate();
                }

                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Initialise form creation
            using (renameDialog = new frmRenameFiles(fileSelectCount))
            {
                renameDialog.ShowDialog();
            }

            // Refresh the file list
            RefreshList();
        }

        // Code specific to buttons
        private void mnuButtonSkinName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skip the change raised while the form is not yet visible, so loading settings does
            // not save them again.
            if (Visible)
            {
                // Set the button skin
                Properties.Settings.Default.ButtonSkinName = mnuButtonSkinName.Text;
                Properties.Settings.Default.Save();

                // Redraw the button skin file
                Common.BackgroundImageChanged = true;
                this.Refresh();

                // The ComboBox removed the selection when Common.VisualStyleState
                // was modified, therefore we have to re-add the selection here.
                Common.ReselectMenuItem(mnuButtonSkinName);
            }
        }
        private void mnuButtonSkinsBrightness_Click(object sender, EventArgs e)
        {
            // Only one brightness item stays checked.
            Common.SetButtonStatus(mnuButtonSkinsBrightness1, false);
            Common.SetButtonStatus(mnuButtonSkinsBrightness2, false);
            Common.SetButtonStatus(mnuButtonSkinsBrightness3, false);
            Common.SetButtonStatus(mnuButtonSkinsBrightness4, false);
            Common.SetButtonStatus(sender as ToolStripMenuItem, true);

            // Obtain the button skin brightness value
            string suffix = (sender as ToolStripMenuItem).Name;
            // The last character of the item name gives the brightness. If it is not a number, the
            // value 1 is used.
            int brightnessValue = suffix.Right(1).ToIntDefault(1);
            Properties.Settings.Default.ButtonSkinBrightness = brightnessValue;
            Properties.Settings.Default.Save();

            // Redraw the button skin file
            Common.BackgroundImageChanged = true;
            this.Refresh();

            // The ComboBox removed the selection when Common.VisualStyleState
            // was modified, therefore we have to re-add the selection here.
            Common.ReselectMenuItem(sender as ToolStripMenuItem);
        }

        /// <summary>
        /// This routine does not log any of the commandline parameters.
        /// </summary>
        private void processCommandLine(ArrayList commandline)
        {
            // Application is currently minimised
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }

            // Bring the form to the front by briefly setting the 'TopMost' property
            bool previousTopMost = this.TopMost;
            // Switching TopMost on and back brings the window forward without leaving it always on
            // top.
            this.TopMost = true;
            this.TopMost = previousTopMost;

            // No files were passed on the commandline
            if (commandline.Count < 1)
            {
                return;
            }

            StartWorking();
            try
            {
                // Add the files and folders to the file list
                List<FileInformation> newFiles = new List<FileInformation>(commandline.Count - 1);
                FileInformation info;

                // - Iterate from 1, as the first commandline value is the application file name
                for (int index = 1; index < commandline.Count; index++)
                {
                    info = new FileInformation(commandline[index].ToString());
                    newFiles.Add(info);
                }

                AddFiles(newFiles);
            }
            finally
            {
                StopWorking();
            }
        }

        // Tagging code
        private void changeTagsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartWorking();
            // The form stays disabled while tags are written. The finally block enables it again
            // even after an exception.
            Enabled = false;
            int errorCount = 0;
            try
            {
                // Obtain the tag and delimiter
                string[] tagArray = txtDataOrder.Text.Split('*');
                string[] delimiters = txtDelimiter.Text.Split('*');

                foreach (FileInformation fileInfo in Program.FileList)
                {
                    // Only tag music files
                    if (Common.ValidMusicFileExtension(fileInfo.FileExtension))
                    {
                        string text = Path.GetFileNameWithoutExtension(fileInfo.InitialFileName);
                        // The name is split by every delimiter. If it yields fewer parts than
                        // tags, the indexing throws, the catch below counts an error, and the file
                        // is not saved.
                        string[] textArray = text.Split(delimiters, StringSplitOptions.None);

                        try
                        {
                            using (TagLib.File aFile = TagLib.File.Create(fileInfo.FullInitialFileName))
                            {
                                aFile.Mode = TagLib.File.AccessMode.Write;
                                for (int i = 0; i < tagArray.Length; i++)
                                {
                                    switch (tagArray[i].ToUpper())
                                    {
                                        case "ARTIST":
                                            aFile.Tag.Performers = new string[] { textArray[i] };
                                            break;
                                        case "ALBUM":
                                            aFile.Tag.Album = textArray[i];
                                            break;
                                        case "TRACKNO":
                                            uint trackno;
                                            // A track number that is not numeric skips only this
                                            // tag; the loop moves on to the next tag.
                                            if (!uint.TryParse(textArray[i], out trackno)) continue;
                                            aFile.Tag.Track = trackno;
                                            break;
                                        case "TRACK":
                                            aFile.Tag.Title = textArray[i];
                                            break;
                                        case "COMMENT":
                                            aFile.Tag.Comment = textArray[i];
                                            break;
                                        default: break;
                                    }
                                }
                                aFile.Save();
                            }
                        }
                        catch
                        {
                            errorCount++;
                        }
                    }
                }
            }
            finally
            {
                StopWorking();
                Enabled = true;
            }

            if (errorCount > 0)
            {
                string errorMessage = errorCount.ToString() + " " + "errors were encountered.".Translate();
                Common.ShowErrorMessage(errorMessage);
            }
        }

        private void grdFiles_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Ensure the row exists
            if (e.RowIndex >= Program.FileList.Count)
            {
                return;
            }

            string error = Program.FileList[e.RowIndex].ValidationMessage;

            e.CellStyle.ForeColor = SharedGrid.GetCellTextColour(this.grdFiles.Columns[e.ColumnIndex].Name, error);
        }

        private void clkUndoRenaming_DropDownOpening(object sender, EventArgs e)
        {
            // Add undo history items to the clkUndoRenaming menu
            CreateUndoHistoryList();
        }
        private void vUndoHistoryShowAll_Click(object sender, EventArgs e)
        {
            // The undo history list will display all items
            fShowAllUndoHistory = true;

            // Update the dropdown list
            clkUndoRenaming.ShowDropDown();

            // Revert back to displaying limited items
            fShowAllUndoHistory = false;
        }
    }
}
