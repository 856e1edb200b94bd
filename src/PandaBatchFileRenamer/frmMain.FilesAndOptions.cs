/*
 * Wires the main window's file grid and its stack of renaming options together. Each option
 * control in the option container becomes a parser when the list is refreshed, and RefreshList is
 * the central path: it saves the grid selection into the shared file list, rebuilds the enabled
 * parsers, sorts, recomputes every preview name and puts the selection back. The grid runs in
 * virtual mode, so row N always reads Program.FileList[N] and both must keep the same count and
 * order. StartWorking and StopWorking bracket the longer operations, and the remaining handlers
 * toggle menu-backed settings, act on one selected file, or show the form from the tray.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using PandaBatchFileRenamer.Classes;
using PandaBatchFileRenamer.Controls;

namespace PandaBatchFileRenamer
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds an option of the given type, adds it to the option container, subscribes the
        /// form's handlers and copies the current "always show extended options" state into it.
        /// Focus goes to the grid first so an edit in another option is left before the new one
        /// takes focus. BringToFront puts the new option at child index 0, which is the last parser
        /// in the chain that GetRenamingOptions builds. Callers adding several options can pass
        /// refreshList false and refresh once at the end.
        /// </summary>
        private RenamingOption CreateRenamingOptionControl(RenamingOptionType renamingOptionType, bool refreshList)
        {
            if (grdFiles.CanFocus)
            {
                grdFiles.Focus();
            }
            var option = new RenamingOption();
            // The columns are built before the option is parented: Mono loads it then, and its
            // first row would otherwise begin an edit in a grid that has no columns yet.
            option.RenamingOptionType = renamingOptionType;
            // From here on the option is a child of conOptionList, so GetRenamingOptions and the
            // keyboard navigation methods will find it.
            option.Parent = conOptionList;
            option.Enter += vControl_Enter;
            option.RenamingOptionCellKeyDown += vControl_CellKeyDown;
            option.RemoveRequest += vControl_RemoveRequest;
            option.RenamingOptionEnabledChanged += vControl_GridEnabledChanged;
            option.RenamingOptionCellValueChanged += vControl_GridCellValueChanged;
            option.RenamingOptionMoveDownRequest += vControl_RenamingOptionMoveDownRequest;
            option.RenamingOptionMoveUpRequest += vControl_RenamingOptionMoveUpRequest;
            // Later changes to this menu setting reach existing options only through
            // mnuAlwaysShowExtendedOptions_Click.
            option.ExtendedOptions = mnuAlwaysShowExtendedOptions1.ButtonChecked();

            // Layout is suspended so the reorder and focus change are laid out in a single pass
            // when it resumes.
            conOptionList.SuspendLayout();
            try
            {
                // Bring the option to the front and focus to it
                option.BringToFront();
                option.Focus();
            }
            finally
            {
                conOptionList.ResumeLayout();
            }
            // Ensure the option is visible...
            conOptionList.ScrollControlIntoView(option);
            // The new option is already in the container, so a refresh here includes it in the
            // preview names.
            if (refreshList)
            {
                RefreshList();
            }
            // Runs after the refresh so the chosen cell is still current once the list has been
            // rebuilt.
            option.SelectFirstValidCell();
            return option;
        }

        private void vControl_RenamingOptionMoveUpRequest(object sender, EventArgs e)
        {
            MoveRenamingOption(sender, true);
        }

        private void vControl_RenamingOptionMoveDownRequest(object sender, EventArgs e)
        {
            MoveRenamingOption(sender, false);
        }

        /// <summary>
        /// An upward move raises the child index and a downward move lowers it, clamped to 0 and
        /// Count - 1, so a move at either end leaves the order unchanged. After the swap every
        /// child's TabIndex is set to Count minus its child index. For example, with four children,
        /// index 0 gets tab 4 and index 3 gets tab 1, so tabbing follows the order shown rather
        /// than the child order.
        /// </summary>
        private void MoveRenamingOption(object sender, bool upwards)
        {
            var controlId = conOptionList.Controls.GetChildIndex(sender as Control);
            if (upwards)
            {
                if (controlId < (conOptionList.Controls.Count - 1))
                {
                    controlId++;
                }
            }
            else
            {
                if (controlId > 0)
                {
                    controlId--;
                }
            }
            conOptionList.Controls.SetChildIndex(sender as Control, controlId);
            foreach (Control control in conOptionList.Controls)
            {
                control.TabIndex = (conOptionList.Controls.Count - conOptionList.Controls.GetChildIndex(control));
            }
            // An upward move can reach the last child index, so the label is sent back to the end
            // of its parent's child order after each reorder.
            lblSelectRenamingOptions.SendToBack();
            // Child order sets the parser order in GetRenamingOptions, so the preview names are
            // recomputed after every move.
            RefreshList();
        }

        /// <summary>
        /// Any cell edit can change the names an option produces. Focus is put back on the option
        /// because RefreshList disables and re-enables the containers around its work.
        /// </summary>
        private void vControl_GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            RefreshList();
            (sender as RenamingOption).Focus();
        }

        private void vControl_GridEnabledChanged(object sender, EventArgs e)
        {
            RefreshList();
        }

        /// <summary>
        /// Disposing the option takes it out of the container, so the refresh that follows no
        /// longer includes its parser.
        /// </summary>
        private void vControl_RemoveRequest(object sender, EventArgs e)
        {
            (sender as RenamingOption).Dispose();
            RefreshList();
        }

        private void vControl_Enter(object sender, EventArgs e)
        {
            conOptionList.ScrollControlIntoView(sender as RenamingOption);
        }

        /// <summary>
        /// Up and Down arrows inside an option's grid move focus to the neighbouring option instead
        /// of to another row. Handled is set whether or not a neighbour exists, so the arrow key
        /// never reaches the grid's own row navigation.
        /// </summary>
        private void vControl_CellKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                MoveDownRenamingOption(sender as RenamingOption);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Up)
            {
                MoveUpRenamingOption(sender as RenamingOption);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Focuses the child just below the given option in the child order. The loop checks
        /// indices 1 to Count - 2, so the option at index 0 has no lower neighbour and the last
        /// index is never checked. For example, with Count = 4, only indices 1 and 2 are checked
        /// and focus can move to 0 or 1.
        /// </summary>
        private void MoveDownRenamingOption(RenamingOption selectedRenamingOption)
        {
            for (var item = 1; item <= ((conOptionList.Controls.Count - 1) - 1); item++)
            {
                var control = conOptionList.Controls[item];
                if (control is RenamingOption && ReferenceEquals(control, selectedRenamingOption))
                {
                    control = conOptionList.Controls[item - 1];
                    control.Focus();
                    conOptionList.ScrollControlIntoView(control);
                }
            }
        }

        /// <summary>
        /// Mirror of MoveDownRenamingOption: it checks indices 0 to Count - 3 and focuses the next
        /// higher index, so focus can never land on the child at Count - 1. For example, with Count
        /// = 4, indices 0 and 1 are checked and focus can move to 1 or 2.
        /// </summary>
        private void MoveUpRenamingOption(RenamingOption selectedRenamingOption)
        {
            for (var item = 0; item <= (conOptionList.Controls.Count - 2 - 1); item++)
            {
                var control = conOptionList.Controls[item];
                if (control is RenamingOption && ReferenceEquals(control, selectedRenamingOption))
                {
                    control = conOptionList.Controls[item + 1];
                    control.Focus();
                    conOptionList.ScrollControlIntoView(control);
                }
            }
        }
        
        /// <summary>
        /// Runs each time the file menu opens, so the enabled state always matches the current
        /// selection. Single-file commands are enabled only for exactly one selected row, and an
        /// empty tooltip text clears the explanation shown when that is not the case.
        /// </summary>
        private void mnuFiles_Opening(object sender, CancelEventArgs e)
        {
            var singleRowSelected = grdFiles.SelectedRows.Count == 1;
            mnuCopyFileNameToClipboard2.Enabled = singleRowSelected;
            mnuEditProperties2.Enabled = singleRowSelected;
            mnuOpenFile2.Enabled = singleRowSelected;
            mnuExploreFileLocation2.Enabled = singleRowSelected;
            mnuRenameFileTo2.Enabled = singleRowSelected;
            var toolTipText = "";
            if (!singleRowSelected)
            {
                toolTipText = "Requires a single file to be selected.".Translate();
            }
            mnuRenameFileTo2.ToolTipText = toolTipText;
            mnuCopyFileNameToClipboard2.ToolTipText = toolTipText;
            mnuEditProperties2.ToolTipText = toolTipText;
            mnuOpenFile2.ToolTipText = toolTipText;
            mnuExploreFileLocation2.ToolTipText = toolTipText;
        }

        /// <summary>
        /// The row index is used directly as a list index, which relies on the virtual grid rows
        /// matching Program.FileList one to one. The original name is copied, not the preview.
        /// </summary>
        private void mnuCopyFileNameToClipboard_Click(object sender, EventArgs e)
        {
            var fileInfo = Program.FileList[grdFiles.SelectedRows[0].Index];
            Clipboard.SetText(fileInfo.InitialFileName);
        }

        /// <summary>
        /// Opens the shell Properties dialog for the file's original path through ShellExecuteEx.
        /// cbSize must hold the structure's marshalled size so the API knows which layout it was
        /// given. Unlike the open and explore commands, this one does not check that the file
        /// exists first.
        /// </summary>
        private void mnuEditFileProperties_Click(object sender, EventArgs e)
        {
            int rowIndex = grdFiles.SelectedRows[0].Index;
            var fileInfo = Program.FileList[rowIndex];
            var filePath = fileInfo.FullInitialFileName;
            DllImport.SHELLEXECUTEINFO lpExecInfo = new DllImport.SHELLEXECUTEINFO();
            lpExecInfo.cbSize = Marshal.SizeOf(lpExecInfo);
            lpExecInfo.lpVerb = "properties";
            lpExecInfo.lpFile = filePath;
            lpExecInfo.nShow = 5;
            lpExecInfo.fMask = 8 | 4;
            DllImport.ShellExecuteEx(ref lpExecInfo);
        }

        /// <summary>
        /// Checks that the file exists first, so a file moved or deleted outside the program gives
        /// a translated message with the path instead of a failed start.
        /// </summary>
        private void mnuOpenFile_Click(object sender, EventArgs e)
        {
            var rowIndex = grdFiles.SelectedRows[0].Index;
            var fileInfo = Program.FileList[rowIndex];
            var filePath = fileInfo.FullInitialFileName;
            if (!File.Exists(filePath))
            {
                Common.ShowErrorMessage("Unable to find file".Translate() + ": " + filePath);
                return;
            }
            Common.Start(filePath);
        }

        /// <summary>
        /// The select switch opens Explorer on the containing folder with the file highlighted. The
        /// path is quoted so that spaces or commas in it do not split the argument.
        /// </summary>
        private void mnuExploreFileLocation_Click(object sender, EventArgs e)
        {
            var rowIndex = grdFiles.SelectedRows[0].Index;
            var fileInfo = Program.FileList[rowIndex];
            var filePath = fileInfo.FullInitialFileName;

            if (File.Exists(filePath))
            {
                Common.Start("explorer.exe", "/select,\"" + filePath + "\"");
            }
            else
            {
                Common.ShowErrorMessage("Unable to find file".Translate() + ": " + filePath);
            }
        }

        private void mnuRemoveSelectedFiles_Click(object sender, EventArgs e)
        {
            RemoveSelectedFiles();
        }

        private void clkRemoveSelectedFiles_Click(object sender, EventArgs e)
        {
            RemoveSelectedFiles();
        }

        /// <summary>
        /// Rows are first flagged and then removed in one RemoveAll pass. Removing by index inside
        /// the loop would shift later entries, so the remaining selected indices would point at the
        /// wrong files. RowCount is then cut down to the new list length so the virtual grid asks
        /// for no rows past the end of the list. The finally block re-enables the window even if
        /// removal throws.
        /// </summary>
        private void RemoveSelectedFiles()
        {
            StartWorking();
            try
            {
                foreach (DataGridViewRow row in grdFiles.SelectedRows)
                {
                    Program.FileList[row.Index].PendingDelete = true;
                }
                RemovePendingDeleteFiles();
                grdFiles.RowCount = Program.FileList.Count;
                grdFiles.ClearSelection();
            }
            finally
            {
                StopWorking();
            }
            grdFiles.Invalidate();
        }

        private void RemovePendingDeleteFiles()
        {
            // Removes every flagged entry in one pass, so the flag never survives on an entry that
            // stays in the list.
            Program.FileList.RemoveAll((FileInformation detail) => { return detail.PendingDelete; });
        }

        private void mnuRemoveAllFiles_Click(object sender, EventArgs e)
        {
            RemoveAllFiles();
        }

        private void clkRemoveAllFiles_Click(object sender, EventArgs e)
        {
            RemoveAllFiles();
        }

        /// <summary>
        /// The grid is emptied before the list, so no row is left to request a cell value for an
        /// index that the cleared list no longer has. Setting RowCount to zero also raises
        /// RowsRemoved, which updates the buttons through FileCountChanged.
        /// </summary>
        private void RemoveAllFiles()
        {
            StartWorking();
            try
            {
                grdFiles.RowCount = 0;
                Program.FileList.Clear();
            }
            finally
            {
                StopWorking();
            }
            grdFiles.Invalidate();
        }

        private void grdFiles_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // On a right click over a row outside the current selection, the selection is replaced
            // by that row so the context menu acts on it. A right click inside an existing
            // multi-row selection keeps the whole selection, and header clicks (row -1) are
            // ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    if (!grdFiles.Rows[e.RowIndex].Selected)
                    {
                        grdFiles.ClearSelection();
                        grdFiles.Rows[e.RowIndex].Selected = true;
                    }
                }
            }
        }

        private void grdFiles_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Clears the Focus flag from the parts to paint, so no focus rectangle is drawn around
            // the current cell.
            e.PaintParts = (e.PaintParts & ~DataGridViewPaintParts.Focus);
        }
        private void grdFiles_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling each data error keeps the grid from raising its own error for a bad cell
            // value.
            e.Cancel = true;
        }

        private void grdFiles_Resize(object sender, EventArgs e)
        {
            SharedGrid.OnGridResize(grdFiles, ref fGridColumnEdgeLocked);
        }

        /// <summary>
        /// Once the columns no longer fit inside the grid width, the lock flag used by OnGridResize
        /// is cleared.
        /// </summary>
        private void grdFiles_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!grdFiles.ColumnsNarrowerThanGrid())
            {
                fGridColumnEdgeLocked = false;
            }
        }

        /// <summary>
        /// Clicks on columns marked not sortable are ignored. SortFileGrid updates the stored sort
        /// column and direction, passing the mouse button along, and RefreshList then re-sorts and
        /// recomputes the names because parsers receive each file's row index.
        /// </summary>
        private void grdFiles_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (grdFiles.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable)
            {
                return;
            }
            SharedGrid.SortFileGrid(ref Program.FileList, grdFiles, ref fSortColumnName, ref fSortColumnDirection, e.ColumnIndex, e.Button);
            RefreshList();
        }

        private void grdFiles_Enter(object sender, EventArgs e)
        {
            // Entering and leaving the grid switch its colours between the focused and unfocused
            // sets, keeping the banding setting in both.
            grdFiles.SetGridColours(true, mnuShowGridBanding.ButtonChecked());
        }

        private void grdFiles_Leave(object sender, EventArgs e)
        {
            grdFiles.SetGridColours(false, mnuShowGridBanding.ButtonChecked());
        }

        /// <summary>
        /// Virtual-mode value source: each visible cell is read from the file at the same index in
        /// Program.FileList. GetCellValue also returns a final value through its out parameter,
        /// which is not used here. The value is then passed through ToImageCellValue with the
        /// column, so image columns can get something they can display.
        /// </summary>
        private void grdFiles_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!Common.ListExists(ref Program.FileList))
            {
                return;
            }

            var columnName = grdFiles.Columns[e.ColumnIndex].Name;
            var fileInfo = Program.FileList[e.RowIndex];
            string finalValue;
            e.Value = SharedGrid.GetCellValue(fileInfo, columnName, e.RowIndex, out finalValue);
            e.Value = SharedGrid.ToImageCellValue(e.Value, grdFiles.Columns[e.ColumnIndex]);
        }

        private void grdFiles_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            Common.DisplayToolTip(tipFiles, grdFiles, e.ColumnIndex, e.RowIndex, ref Program.FileList);
        }

        private void grdFiles_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveColumnSettings();
        }

        private void grdFiles_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            FileCountChanged();
        }

        private void grdFiles_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            FileCountChanged();
        }

        /// <summary>
        /// Runs on every row add and remove. An empty grid disables name validation, remove-all and
        /// tabbing into the grid, shows the "add files" prompt label and recalculates column sizing
        /// for the new row count.
        /// </summary>
        private void FileCountChanged()
        {
            SetRenameButtonStatus();
            var fileCountFound = grdFiles.RowCount > 0;
            mnuValidateFileNames.Enabled = fileCountFound;
            lblAddFilesToBeRenamed.Visible = !fileCountFound;
            clkRemoveAllFiles.Enabled = fileCountFound;
            grdFiles.TabStop = fileCountFound;
            SharedGrid.OnGridResize(grdFiles, ref fGridColumnEdgeLocked);
        }

        private void grdFiles_SelectionChanged(object sender, EventArgs e)
        {
            var selectedRowCount = grdFiles.SelectedRows.Count;
            clkRemoveSelectedFiles.Enabled = selectedRowCount > 0;
            // Keeps the large-image window, if one is open, showing the newly selected file.
            GetLargeImage();
        }

        private void grdFiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a data row opens the file context menu at the pointer. Header
            // double-clicks (row -1) do nothing.
            if (e.RowIndex > -1)
            {
                mnuFiles.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Only the preview column gets custom fitting, and Handled stops the grid's own
        /// auto-sizing for it. The width is the larger of the header text width plus 30 and the
        /// widest preview name. For example, a header measuring 70 gives 100, and names measuring
        /// 80 and 140 raise it to 140.
        /// </summary>
        private void grdFiles_ColumnDividerDoubleClick(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            // Set column width to best fit length of filename...
            var columnName = grdFiles.Columns[e.ColumnIndex].Name;
            if (columnName != "colPreview")
            {
                return;
            }
            e.Handled = true;
            // Set column size for filename length...
            int newWidth;
            var headerWidth = Common.GetTextSize(grdFiles.Columns[e.ColumnIndex].HeaderText, grdFiles);
            newWidth = (headerWidth.Width + 30);
            foreach (var detail in Program.FileList)
            {
                newWidth = Math.Max(newWidth, Common.GetTextSize(detail.FinalFileName, grdFiles).Width);
            }
            if (newWidth < grdFiles.Columns[e.ColumnIndex].Width)
            {
                // Forcing two calculations to work out new column size...
                while (grdFiles.Columns[e.ColumnIndex].Width != newWidth)
                {
                    grdFiles.Columns[e.ColumnIndex].Width = newWidth;
                }
            }
            else
            {
                grdFiles.Columns[e.ColumnIndex].Width = newWidth;
            }
        }

        /// <summary>
        /// Steps run in a fixed order. Selection flags are copied into the list, the parsers are
        /// rebuilt from the enabled options, the list is sorted, the names are recomputed and the
        /// flags are copied back. Because the sort can reorder the list, the round trip through the
        /// Selected flags keeps the same files selected after their rows move. Both loops assume
        /// the grid's RowCount equals the list's length.
        /// </summary>
        private void RefreshList()
        {
            StartWorking();
            try
            {
                for (var row = 0; row <= (grdFiles.RowCount - 1); row++)
                {
                    if (Program.FileList[row].Selected != grdFiles.Rows[row].Selected)
                    {
                        Program.FileList[row].Selected = grdFiles.Rows[row].Selected;
                    }
                }
                GetRenamingOptions();
                SharedGrid.SortFiles(ref Program.FileList, fSortColumnName, fSortColumnDirection);
                ApplyRenamingOptionsToFiles();
                for (var row = 0; row <= (grdFiles.RowCount - 1); row++)
                {
                    if (grdFiles.Rows[row].Selected != Program.FileList[row].Selected)
                    {
                        grdFiles.Rows[row].Selected = Program.FileList[row].Selected;
                    }
                }
                // In virtual mode the grid holds no values, so it must be invalidated to ask
                // CellValueNeeded for the recomputed names.
                grdFiles.Invalidate();
                SetRenameButtonStatus();
            }
            finally
            {
                StopWorking();
            }
        }

        /// <summary>
        /// The menu item is reselected before the column's visibility is toggled.
        /// </summary>
        private void ColumnItem_Click(object sender, EventArgs e)
        {
            (sender as ToolStripMenuItem).ReselectMenuItem();
            ToggleColumnStatus(sender);
        }

        private void mnuAlwaysOnTop_Click(object sender, EventArgs e)
        {
            TopMost = !TopMost;
            mnuAlwaysOnTop.SetButtonStatus(TopMost);
        }

        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            // Shows only the chosen file's path in a message box; nothing is loaded from the file
            // here.
            var result = dlgOpenFile.ShowDialog();
            if (result == DialogResult.OK)
            {
                MessageBox.Show(dlgOpenFile.FileName);
            }
        }

        /// <summary>
        /// Each pass starts from the file's initial name rather than its previous preview, so
        /// repeated refreshes do not apply the options twice. Leading and trailing spaces left by
        /// the options are trimmed, and any old validation message is cleared because it described
        /// the earlier name.
        /// </summary>
        private void ApplyRenamingOptionsToFiles()
        {
            for (var index = 0; index <= (Program.FileList.Count - 1); index++)
            {
                var detail = Program.FileList[index];

                detail.FinalFileName = ApplyRenamingOptions(detail.InitialFileName, index, detail);
                detail.FinalFileName = detail.FinalFileName.Trim();
                detail.ValidationMessage = "";
            }
        }

        /// <summary>
        /// Rebuilds the parser chain from the enabled options only. Each parser is inserted at
        /// position 0, so the chain runs in reverse child order. For example, children A, B, C
        /// (indices 0 to 2) give the chain C, B, A.
        /// </summary>
        private void GetRenamingOptions()
        {
            fRenamingOptions.Clear();

            foreach (Control control in conOptionList.Controls)
            {
                if (control is RenamingOption)
                {
                    var vControl = control as RenamingOption;
                    if (vControl.RenamingOptionEnabled)
                    {
                        var parser = vControl.CreateParser();
                        fRenamingOptions.Insert(0, parser);
                    }
                }
            }
        }

        /// <summary>
        /// The output of each parser becomes the input of the next. Each call also receives the row
        /// index and the total file count, and an empty chain returns the text unchanged.
        /// </summary>
        private string ApplyRenamingOptions(string text, int rowIndex, FileInformation fileDetail)
        {
            foreach (IOptionInterface option in fRenamingOptions)
            {
                text = option.Parse(text, rowIndex, fileDetail, Program.FileList.Count);
            }
            return text;
        }

        /// <summary>
        /// True as soon as one enabled option is found; disabled options and other child controls
        /// do not count.
        /// </summary>
        private bool OptionListContainsRenamingOption()
        {
            foreach (Control control in conOptionList.Controls)
            {
                if (control is RenamingOption && (control as RenamingOption).RenamingOptionEnabled)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rename-all needs at least one enabled option, an existing file list and safe mode
        /// switched off. Rename-selected needs all of those and at least one selected row as well,
        /// which is why that check comes after rename-all has been set.
        /// </summary>
        private void SetRenameButtonStatus()
        {
            var enabled = OptionListContainsRenamingOption();
            if (!Common.ListExists(ref Program.FileList))
            {
                enabled = false;
            }
            if (mnuSafeMode.ButtonChecked())
            {
                enabled = false;
            }
            clkRenameAllFiles.Enabled = enabled;

            if (grdFiles.SelectedRows.Count < 1)
            {
                enabled = false;
            }
            clkRenameSelectedFiles.Enabled = enabled;
        }

        private void mnuShowHorizontalGridLines_Click(object sender, EventArgs e)
        {
            mnuShowHorizontalGridLines.ToggleButtonStatus();
            SetGridLines();
        }

        private void mnuShowVerticalGridLines_Click(object sender, EventArgs e)
        {
            mnuShowVerticalGridLines.ToggleButtonStatus();
            SetGridLines();
        }

        /// <summary>
        /// Maps the two grid-line menu settings onto the four cell border styles: both on gives
        /// Single, horizontal only gives SingleHorizontal, vertical only gives SingleVertical, and
        /// neither gives None.
        /// </summary>
        private void SetGridLines()
        {
            if (mnuShowHorizontalGridLines.ButtonChecked())
            {
                if (mnuShowVerticalGridLines.ButtonChecked())
                {
                    grdFiles.CellBorderStyle = DataGridViewCellBorderStyle.Single;
                }
                else
                {
                    grdFiles.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                }
            }
            else
            {
                if (mnuShowVerticalGridLines.ButtonChecked())
                {
                    grdFiles.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                }
                else
                {
                    grdFiles.CellBorderStyle = DataGridViewCellBorderStyle.None;
                }
            }
            grdFiles.Invalidate();
        }

        private void mnuShowGridBanding_Click(object sender, EventArgs e)
        {
            mnuShowGridBanding.ToggleButtonStatus();
            // Passes the grid's current focus state, so the banding change uses the same colour
            // set that Enter or Leave would choose.
            grdFiles.SetGridColours(grdFiles.Focused, mnuShowGridBanding.ButtonChecked());
        }

        /// <summary>
        /// A single click restores the window only when double-click-to-open is off; when it is on,
        /// only trayMain_DoubleClick restores it.
        /// </summary>
        private void trayMain_Click(object sender, EventArgs e)
        {
            if (!mnuDoubleClickToOpen.ButtonChecked())
            {
                ShowMainForm();
            }
        }

        private void trayMain_DoubleClick(object sender, EventArgs e)
        {
            if (mnuDoubleClickToOpen.ButtonChecked())
            {
                ShowMainForm();
            }
        }

        /// <summary>
        /// The window is shown before the clipboard files are added, so the user sees the files
        /// arrive in the grid.
        /// </summary>
        private void mnuTrayAddFile_Click(object sender, EventArgs e)
        {
            ShowMainForm();
            AddFilesFromClipboard();
        }

        private void mnuAddFilesFromClipboard_Click(object sender, EventArgs e)
        {
            AddFilesFromClipboard();
        }

        private void mnuTrayShow_Click(object sender, EventArgs e)
        {
            ShowMainForm();
        }

        /// <summary>
        /// Show and the Normal window state are applied only when the form is hidden, so a visible
        /// window keeps its current size and state. In both cases it is brought to the front.
        /// </summary>
        private void ShowMainForm()
        {
            if (!Visible)
            {
                Show();
                WindowState = FormWindowState.Normal;
            }
            BringToFront();
        }

        private void mnuTrayExit_Click(object sender, EventArgs e)
        {
            Visible = false;
            Close();
        }

        private void mnuMinimiseToSystemTray_Click(object sender, EventArgs e)
        {
            mnuMinimiseToSystemTray.ToggleButtonStatus();
        }

        private void mnuCloseToSystemTray_Click(object sender, EventArgs e)
        {
            mnuCloseToSystemTray.ToggleButtonStatus();
        }

        private void mnuDoubleClickToOpen_Click(object sender, EventArgs e)
        {
            mnuDoubleClickToOpen.ToggleButtonStatus();
        }

        /// <summary>
        /// Shows a wait cursor and disables the main containers so no input arrives during a long
        /// update. Calls do not nest: the first StopWorking re-enables everything, so both are used
        /// as a try/finally pair.
        /// </summary>
        private void StartWorking()
        {
            Cursor.Current = Cursors.WaitCursor;
            splitContainer1.Enabled = false;
            conMainTop.Enabled = false;
            conFilesOptions.Enabled = false;
            conRenamingOptions.Enabled = false;
            conOptionList.Enabled = false;
            conMainBottom.Enabled = false;
        }

        private void StopWorking()
        {
            Cursor.Current = Cursors.Default;
            splitContainer1.Enabled = true;
            conMainTop.Enabled = true;
            conFilesOptions.Enabled = true;
            conRenamingOptions.Enabled = true;
            conOptionList.Enabled = true;
            conMainBottom.Enabled = true;
        }

        private void lblSelectRenamingOption_Click(object sender, EventArgs e)
        {
            mnuInsert.ShowDropDown();
        }

        private void lblAddFilesToBeRenamed_Click(object sender, EventArgs e)
        {
            clkAddFiles.PerformClick();
        }

        private void conMainTop_Paint(object sender, PaintEventArgs e)
        {
            conMainTop.DrawBar();
        }
        private void conRenamingOptions_Paint(object sender, PaintEventArgs e)
        {
            conRenamingOptions.DrawBar();
        }

        private void clkLoadFileList_Click(object sender, EventArgs e)
        {
            grdFiles.Focus();
        }

        /// <summary>
        /// Disposes every option whose back colour is not Transparent, the colour that marks the
        /// selected option, then rebuilds the names without it.
        /// </summary>
        private void mnuRemoveSelectedRenamingOption_Click(object sender, EventArgs e)
        {
            foreach (Control control in conOptionList.Controls)
            {
                if (control is RenamingOption)
                {
                    if (control.BackColor != Color.Transparent)
                    {
                        (control as RenamingOption).Dispose();
                    }
                }
            }
            RefreshList();
        }

        private void mnuRemoveAllRenamingOptions_Click(object sender, EventArgs e)
        {
            RemoveAllRenamingOptions();
        }

        private void mnuSafeMode_Click(object sender, EventArgs e)
        {
            mnuSafeMode.ToggleButtonStatus();
            SetRenameButtonStatus();
        }

        private void mnuButtonSkinColour_Click(object sender, EventArgs e)
        {
            // The colour dialog opens on the saved skin colour. A confirmed choice is saved, the
            // background-image flag is set, and the form is repainted so the buttons take the new
            // colour.
            dlgColour.Color = Properties.Settings.Default.ButtonSkinColour;
            var result = dlgColour.ShowDialog();
            if (result == DialogResult.OK)
            {
                Properties.Settings.Default.ButtonSkinColour = dlgColour.Color;
                Properties.Settings.Default.Save();
                Common.BackgroundImageChanged = true;
                Refresh();
                mnuButtonSkinColour.ReselectMenuItem();
            }
        }

        private void splitContainer1_Paint(object sender, PaintEventArgs e)
        {
            Common.PaintSplitContainerButton(splitContainer1, e.Graphics, Orientation.Horizontal);
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            grdFiles.Focus();
        }

        /// <summary>
        /// Renames the single selected file on disk through a prompt. A new name that differs only
        /// in letter case from the old one skips the "already in use" check, because File.Exists
        /// would find the file itself. For example, renaming a.txt to A.txt goes ahead. After a
        /// successful rename an undo entry keyed by a timestamp is recorded and the list entry
        /// takes the new name.
        /// </summary>
        private void RenameFileTo()
        {
            var itemIndex = grdFiles.SelectedRows[0].Index;
            if (!((itemIndex != -1) && Common.ListExists(ref Program.FileList)))
            {
                return;
            }
            var fileInfo = Program.FileList[itemIndex];

            using (var frm = new frmFilePrompt())
            {
                frm.RequestedItem = RequestedItem.FileName;
                frm.FullFileName = fileInfo.FullInitialFileName;
                frm.Prompt = "Rename file to...".Translate();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    var fileName = frm.ResultText;
                    // An unchanged name does nothing, so no rename or undo entry is made.
                    if (fileName != fileInfo.FullInitialFileName)
                    {
                        if ((string.Compare(fileName, fileInfo.FullInitialFileName, true) != 0) && File.Exists(fileName))
                        {
                            Common.ShowErrorMessage("New file name is already in use.".Translate());
                            return;
                        }
                        var operationResult = Common.RenameFile(fileInfo.FullInitialFileName, fileName);
                        if (operationResult == DialogResult.OK)
                        {
                            // Undo information...
                            var appendId = DateTime.Now.ToString(Common.UndoTimeStampFormat);
                            Common.UndoFileAppendRename(appendId, fileInfo.FullInitialFileName, fileName);
                            fileInfo.Rename(fileName);
                        }
                    }
                }
            }
        }

        private void mnuRenameFileTo_Click(object sender, EventArgs e)
        {
            RenameFileTo();
            // Recomputes the preview names, since the file's initial name may have just changed.
            RefreshList();
        }

        private void mnuEnableAllRenamingOptions_Click(object sender, EventArgs e)
        {
            SetRenamingOptionsEnabledStatus(true);
        }

        private void mnuDisableAllRenamingOptions_Click(object sender, EventArgs e)
        {
            SetRenamingOptionsEnabledStatus(false);
        }

        /// <summary>
        /// Each option's enabled-changed and Enter handlers are taken off while its flag is set,
        /// then put back. This stops each change from running its own RefreshList, so a single
        /// refresh at the end covers all of them.
        /// </summary>
        private void SetRenamingOptionsEnabledStatus(bool enabled)
        {
            foreach (Control control in conOptionList.Controls)
            {
                if (control is RenamingOption)
                {
                    (control as RenamingOption).RenamingOptionEnabledChanged -= vControl_GridEnabledChanged;
                    (control as RenamingOption).Enter -= vControl_Enter;
                    (control as RenamingOption).RenamingOptionEnabled = enabled;
                    (control as RenamingOption).RenamingOptionEnabledChanged += vControl_GridEnabledChanged;
                    control.Enter += vControl_Enter;
                }
            }
            RefreshList();
        }

        /// <summary>
        /// Both menu copies are toggled so they always show the same state. Existing options are
        /// switched to extended view only when the setting is turned on; turning it off leaves them
        /// as they are and affects only options created afterwards.
        /// </summary>
        private void mnuAlwaysShowExtendedOptions_Click(object sender, EventArgs e)
        {
            mnuAlwaysShowExtendedOptions1.ToggleButtonStatus();
            mnuAlwaysShowExtendedOptions2.ToggleButtonStatus();
            if (mnuAlwaysShowExtendedOptions1.ButtonChecked())
            {
                foreach (Control control in conOptionList.Controls)
                {
                    if (control is RenamingOption)
                    {
                        (control as RenamingOption).ExtendedOptions = true;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing until the large-image window has been created. Any selection other than
        /// exactly one row sends an empty path instead of a file name.
        /// </summary>
        private void GetLargeImage()
        {
            if (fFormLargeImage == null)
            {
                return;
            }
            if (grdFiles.SelectedRows.Count != 1)
            {
                fFormLargeImage.DisplayLargeImage("");
                return;
            }
            var fileInfo = Program.FileList[grdFiles.SelectedRows[0].Index];
            fFormLargeImage.DisplayLargeImage(fileInfo.FullInitialFileName);
        }

        /// <summary>
        /// The window is created on first use and reused after that. Loading the current selection
        /// last makes it show the selected file straight away.
        /// </summary>
        private void mnuShowLargeImage_Click(object sender, EventArgs e)
        {
            if (fFormLargeImage == null)
            {
                fFormLargeImage = new frmLargeImage();
            }
            fFormLargeImage.Show();
            fFormLargeImage.BringToFront();
            GetLargeImage();
        }

        private void mnuThumbnailImageSmall_Click(object sender, EventArgs e)
        {
            // The three thumbnail menu items pass heights of 30, 60 and 90 along with the item
            // that was clicked.
            SetThumbnailImageHeight(mnuThumbnailImageSmall, 30);
        }

        private void mnuThumbnailImageMedium_Click(object sender, EventArgs e)
        {
            SetThumbnailImageHeight(mnuThumbnailImageMedium, 60);
        }

        private void mnuThumbnailImageLarge_Click(object sender, EventArgs e)
        {
            SetThumbnailImageHeight(mnuThumbnailImageLarge, 90);
        }
    }
}
