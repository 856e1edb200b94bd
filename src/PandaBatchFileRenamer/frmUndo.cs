using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PandaBatchFileRenamer.Classes;
using PandaBatchFileRenamer.Properties;

namespace PandaBatchFileRenamer
{
	public partial class frmUndo : Form
	{
		private DateTime fStartDate;
		private List<FileUndo> fUndoItems;
		private bool fStopUndoing;
		/// <summary>
		/// Starts true. It is cleared once the user widens the columns past the grid edge and is
		/// then passed by ref to OnGridResize.
		/// </summary>
		private bool fGridColumnEdgeLocked = true;

		//--- Constructor ----------------------------------------------------------

		#region public frmUndo(DateTime startDate)

		public frmUndo(DateTime startDate)
		{
			InitializeComponent();

			// Position window in the centre of the main window.
			Common.CentreForm(this, Application.OpenForms[0] as frmMain);

			// WARNING: Assumes the following column order -
			//		0=Changed, 1=Icon, 2=Folder, 3=OldFileName, 4=NewFileName
			grdFiles.Columns[0].Name = "colChanged";
			grdFiles.Columns[1].Name = "colIcon";
			grdFiles.Columns[2].Name = "colFolder";
			grdFiles.Columns[3].Name = "colFile";
			// The CellValueNeeded, CellMouseEnter and CellFormatting handlers switch on these
			// names, so they replace the designer names colError, colCurrent and colOriginal.
			grdFiles.Columns[4].Name = "colPreview";

			// Apply information fields...
			fStartDate = startDate;
			mnuUndoTitle.Text = "Undo changes from".Translate() + ":  " +
					fStartDate.ToString("ddd  dd/MMM/yyyy  HH:mm:ss");

			conGap.BackColor = this.BackColor;

			// Force two small columns to be the width of a single character in the grid.
			grdFiles.Columns["colChanged"].Width = Math.Max(Common.GetTextSize("W", grdFiles).Width + grdFiles.Columns["colChanged"].DividerWidth, grdFiles.Columns["colChanged"].MinimumWidth);
			grdFiles.Columns["colIcon"].Width = Math.Max(Common.GetTextSize("W", grdFiles).Width + grdFiles.Columns["colChanged"].DividerWidth, grdFiles.Columns["colIcon"].MinimumWidth);

			clkStop.Visible = false;
			pbarProgress.Visible = false;

			// Set all text to correct language
			Program.Languages.ApplyLanguageToForm(this);
		}

		#endregion

		//--- Public Interfaces ----------------------------------------------------

		#region public bool GridBanding {get; set;}

		public bool GridBanding { get; set; }

		#endregion

		#region public Color GridColour {get; set;}

		public Color GridColour
		{
			get { return grdFiles.GridColor; }
			set
			{
				if (grdFiles.GridColor != value)
				{
					grdFiles.GridColor = value;
				}
			}
		}

		#endregion

		#region public DataGridView FileGrid {get; }

		public DataGridView FileGrid
		{
			get { return grdFiles; }
		}

		#endregion

		#region public DataGridViewCellBorderStyle CellBorderStyle {get;set;}

		public DataGridViewCellBorderStyle CellBorderStyle
		{
			get { return grdFiles.CellBorderStyle; }
			set
			{
				if (grdFiles.CellBorderStyle != value)
				{
					grdFiles.CellBorderStyle = value;
				}
			}
		}

		#endregion

		#region public Font DisplayFont {set;}

		public Font DisplayFont
		{
			set
			{
				if (value != grdFiles.Font)
				{
					grdFiles.Font = value;
				}
			}
		}

		#endregion

		#region private void frmUndo_Shown(object sender, EventArgs e)

		private void frmUndo_Shown(object sender, EventArgs e)
		{
			// Populate array...
			var undoItems = new ArrayList(File.ReadAllLines(Common.UndoFileName));

			// The capacity is only an upper bound, because lines from other sessions are skipped
			// below.
			fUndoItems = new List<FileUndo>(undoItems.Count);

			foreach (string undoItem in undoItems)
			{
				// Convert list to array...
				string[] rename = undoItem.Split('*');

				// Ignore items that are not part of the current rename task...
				if (rename[0] != fStartDate.ToString(Common.UndoTimeStampFormat)) continue;

				// Each kept line must hold at least three '*'-separated fields. The two names are
				// passed in the reverse of their order in the line.
				var row = new FileUndo(rename[2], rename[1]);

				fUndoItems.Add(row);
			}

			// In virtual mode this makes the grid ask for cells through CellValueNeeded, so
			// fUndoItems must already be filled.
			grdFiles.RowCount = fUndoItems.Count;
			grdFiles.Focus();
			SharedGrid.OnGridResize(grdFiles, ref fGridColumnEdgeLocked);

			AutosizeProgressBar();
		}

		#endregion

		#region private void conMainTop_Paint(object sender, PaintEventArgs e)

		private void conMainTop_Paint(object sender, PaintEventArgs e)
		{
			Common.DrawBar(conMainTop);
		}

		#endregion

		#region private void frmUndo_FormClosing(object sender, FormClosingEventArgs e)

		private void frmUndo_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Check if we are currently renaming file and want to abort.
			if (Common.MessageStopProcess(clkStop) == DialogResult.No)
			{
				e.Cancel = true;
				return;
			}
			else
			{
				// Stop processing after current file has been renamed.
				fStopUndoing = true;
			}
		}

		#endregion

		#region private void grdFiles_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)

		private void grdFiles_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			// Grid row index and list index are the same, because RowCount was set from
			// fUndoItems.Count and rows are never sorted or removed.
			var entry = fUndoItems[e.RowIndex];

			switch (grdFiles.Columns[e.ColumnIndex].Name)
			{
				case "colIcon":
					if (SharedGrid.GetStoredColumnIcon(entry.FullCurrentFileName, out var icon))
						e.Value = icon;
					else
						Program.IconQueued = new ImageQueueInfo(entry.FullCurrentFileName);
					break;

				case "colFolder":
					e.Value = entry.FileFolder;
					break;

				case "colChanged":
					// An empty message means validation found no fault for this row.
					if (entry.ValidationMessage == "")
						e.Value = Program.FileIcons["?BLANK.TALNOBEX?"];
					else
						e.Value = Program.FileIcons["?FAULT.TALNOBEX?"];
					break;

				case "colFile":
					e.Value = entry.CurrentFileName;
					break;

				case "colPreview":
					e.Value = entry.OriginalFileName;
					break;

			}
			e.Value = SharedGrid.ToImageCellValue(e.Value, grdFiles.Columns[e.ColumnIndex]);

		}

		#endregion

		#region private void grdFiles_Enter(object sender, EventArgs e)

		private void grdFiles_Enter(object sender, EventArgs e)
		{
			// Active
			SharedGrid.SetGridColours(grdFiles, true, GridBanding);
		}

		#endregion

		#region private void grdFiles_Leave(object sender, EventArgs e)

		private void grdFiles_Leave(object sender, EventArgs e)
		{
			// Inactive.
			SharedGrid.SetGridColours(grdFiles, false, GridBanding);
		}

		#endregion

		#region private void grdFiles_CellMouseEnter(object sender, DataGridViewCellEventArgs e)

		private void grdFiles_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Ignore column header and row headers.
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;

			// Work out rectangle for displayed cell contents...
			Rectangle cellRect = grdFiles.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
			int cellTextWidth;
			DataGridViewColumn column = grdFiles.Columns[e.ColumnIndex];
			// Defaults to the cell's displayed text. The two image columns replace it below.
			string toolTipText = grdFiles[e.ColumnIndex, e.RowIndex].Value?.ToString() ?? "";

			// Find out text size for this cell.  Add border pixels.
			var row = fUndoItems[e.RowIndex];

			if (column.Name == "colChanged")
			{
				toolTipText = row.ValidationMessage.Translate();
				tipFiles.Active = true;
				tipFiles.SetToolTip(grdFiles, toolTipText);
			}

			// Icon column is always OK i.e. file may be missing or the icon blank.
			if (column.Name == "colIcon")
			{
				// An empty string measures to just the 4-pixel border, so the width test below
				// normally turns the tip off.
				toolTipText = "";
				tipFiles.Active = true;
			}

			// For example, text 200 pixels wide becomes 204, and the tip shows only when the
			// column is narrower than that.
			cellTextWidth = Common.GetTextSize(toolTipText, grdFiles).Width + 4;
			// Activate tool tip which will display the full path + file name if too small.
			if (cellTextWidth > column.Width)
			{
				tipFiles.Active = true;
				tipFiles.SetToolTip(grdFiles, toolTipText);
			}
			else
			{
				tipFiles.Active = false;
			}
		}

		#endregion

		#region private void grdFiles_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)

		private void grdFiles_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			// Stops the focus rectangle being drawn around the current cell.
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}

		#endregion

		#region private void grdFiles_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)

		private void grdFiles_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// The lock is released only when the columns now reach past the grid's width.
			if (SharedGrid.ColumnsNarrowerThanGrid(grdFiles)) return;

			fGridColumnEdgeLocked = false;
		}

		#endregion

		#region private void grdFiles_Resize(object sender, EventArgs e)

		private void grdFiles_Resize(object sender, EventArgs e)
		{
			SharedGrid.OnGridResize(grdFiles, ref fGridColumnEdgeLocked);
		}

		#endregion

		#region private void grdFiles_SelectionChanged(object sender, EventArgs e)

		private void grdFiles_SelectionChanged(object sender, EventArgs e)
		{
			clkUndoSelectedChanges.Enabled = grdFiles.SelectedRows.Count > 0;
		}

		#endregion

		#region private void clkUndoAllChanges_Click(object sender, EventArgs e)

		private void clkUndoAllChanges_Click(object sender, EventArgs e)
		{
			RenameFiles(true);
		}

		#endregion

		#region private void clkUndoSelectedChanges_Click(object sender, EventArgs e)

		private void clkUndoSelectedChanges_Click(object sender, EventArgs e)
		{
			RenameFiles(false);
		}

		#endregion

		#region private void clkStop_Click(object sender, EventArgs e)

		private void clkStop_Click(object sender, EventArgs e)
		{
			fStopUndoing = true;
		}

		#endregion

		#region private void conMainBottom_Resize(object sender, EventArgs e)

		private void conMainBottom_Resize(object sender, EventArgs e)
		{
			AutosizeProgressBar();
		}

		#endregion

		#region private void grdFiles_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)

		private void grdFiles_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			string columnName = grdFiles.Columns[e.ColumnIndex].Name;
			string validationMessage = fUndoItems[e.RowIndex].ValidationMessage;
			e.CellStyle.ForeColor = SharedGrid.GetCellTextColour(columnName, validationMessage);
		}

		#endregion

		#region private void grdFiles_DataError(object sender, DataGridViewDataErrorEventArgs e)

		private void grdFiles_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Cancelling stops the DataGridView from showing its default error dialog.
			e.Cancel = true;
		}

		#endregion

		// Absorb frmMain background painting.
		#region protected override void OnPaintBackground(PaintEventArgs e)

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Common.PaintGradientBackground(this.ClientRectangle, e.ClipRectangle, e.Graphics);
		}

		#endregion

		//--- Private Functions ----------------------------------------------------

		#region private bool ValidateUndoFiles(bool renameAll)

		private bool ValidateUndoFiles(bool renameAll)
		{
			// Want to see hour glass in case we need to check lots of files (network etc)...
			Cursor.Current = Cursors.AppStarting;
			int errors; // Count errors in validation.
			try
			{
				errors = 0;
				for (int row = 0; row < grdFiles.RowCount; row++)
				{
					// Check some selected rows or all...
					if (!(renameAll || grdFiles.Rows[row].Selected)) continue;

					var currAndOldName = fUndoItems[row];
					// A fault found by an earlier validation is cleared, so only a current one shows
					currAndOldName.ValidationMessage = "";

					// Compare file names...
					if (string.Compare(currAndOldName.CurrentFileName, currAndOldName.OriginalFileName, false) == 0)
					{
						currAndOldName.ValidationMessage = "Change has already been undone".Translate();
						errors++;
						continue;
					}

					// Check file actually exists...
					if (!File.Exists(currAndOldName.FullCurrentFileName))
					{
						currAndOldName.ValidationMessage = "File no longer exists.".Translate();
						errors++;
						continue;
					}
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			// Tell user about any problem.  Most likely reason is that there have
			// been some files renamed since the user checked the preview pictures.
			Common.DisplayFileValidationErrorMessage(errors, grdFiles);

			// Refresh display regardless if we have errors or not.
			grdFiles.Invalidate();

			// A single failed row blocks the whole run, and nothing is renamed.
			return (errors == 0);
		}

		#endregion

		#region private void RenameFiles(bool renameAll)

		private void RenameFiles(bool renameAll)
		{
			// Hide some buttons and display a stop option...
			clkUndoSelectedChanges.Visible = false;
			toolStripSeparator2.Visible = false;
			clkUndoAllChanges.Visible = false;
			clkStop.Visible = true;

			// Put the buttons back exactly the way we should normally leave them.
			try
			{
				// Validate file names before trying to rename them.
				if (!ValidateUndoFiles(renameAll))
				{
					// The finally block still restores the buttons. Invalidate and Close below are
					// skipped, and validation has already refreshed the grid.
					return;
				}

				// Paint some changes now before we start using up the CPU time.
				Application.DoEvents();

				// Start renaming the files...
				UndoFiles(renameAll);
			}
			finally
			{
				// Put back what the user expects this point to NO MATTER WHAT!.
				// ... Including when some unexpected error condition forces us
				// to exit this procedure ungracefully.
				clkStop.Visible = false;
				clkUndoAllChanges.Visible = true;
				toolStripSeparator2.Visible = true;
				clkUndoSelectedChanges.Visible = true;
			}

			// Make sure the list and main buttons are correct.
			grdFiles.Invalidate();

			// if everything is renamed and we didn't stop part way through.
			if (renameAll && !fStopUndoing)
			{
				// Undoing only the selected rows keeps the dialog open so more rows can be undone.
				this.Close();
			}

		}

		#endregion

		#region private void UndoFiles(bool renameAll)

		private void UndoFiles(bool renameAll)
		{
			// Set cursor...
			Cursor.Current = Cursors.AppStarting;
			clkStop.Visible = true;
			try
			{
				// Cleared so that a Stop from an earlier run does not end this one at once.
				fStopUndoing = false;
				if (renameAll == true)
				{
					// Maximum equals the number of rows that will be processed, so one PerformStep
					// per rename (Step is 1) fills the bar.
					pbarProgress.Maximum = fUndoItems.Count;
				}
				else
				{
					pbarProgress.Maximum = grdFiles.SelectedRows.Count;
				}
				pbarProgress.Value = 0;
				pbarProgress.Visible = true;

				// Loop through each selected grid row.
				FileUndo info;
				// One stamp for the whole run makes every reversal log as a single session. It
				// uses the same format that frmUndo_Shown matches against, so this undo can itself
				// be undone later.
				string undoLogTimeDate = DateTime.Now.ToString(Common.UndoTimeStampFormat);

				DialogResult result;
				for (int i = 0; i < grdFiles.RowCount; i++)
				{
					// Jump out of loop if user hits stop...
					if (fStopUndoing)
					{
						break;
					}

					// Check some selected rows or all...
					if (!(renameAll || grdFiles.Rows[i].Selected)) continue;

					info = fUndoItems[i];

					// Actually rename...
					result = Common.RenameFile(info.FullCurrentFileName, info.FullOriginalFileName);

					// Jump out of loop if user hits stop...
					if (result == DialogResult.Abort) break;
					// Ignore leaves the file unrenamed, so nothing is logged or changed
					if (result != DialogResult.OK) continue;

					// Update screen...
					Application.DoEvents();
					// DoEvents also lets a Stop click through. Message processing can put the
					// cursor back, so it is set again.
					Cursor.Current = Cursors.AppStarting;

					// Log the change to allow undo...
					Common.UndoFileAppendRename(undoLogTimeDate, info.FullCurrentFileName, info.FullOriginalFileName);

					// and Refresh main filedata...
					ApplyRenameToMainFileList(info.FullCurrentFileName, info.FullOriginalFileName);
					// Must come after the log and main-list updates, since both still read the
					// names from before this rename.
					info.Rename();
					pbarProgress.PerformStep();
				}

				pbarProgress.Visible = false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion

		#region private void ApplyRenameToMainFileList(fullOldFileName, fullNewFileName)

		// Need to refresh the FileInformation in the main list.
		private void ApplyRenameToMainFileList(string fullOldFileName, string fullNewFileName)
		{
			// Matches on the file's current full name. No match leaves the main list unchanged,
			// and only the first match is updated.
			var fileInfo = Program.FileList.Find(info => info.FullInitialFileName == fullOldFileName);

			fileInfo?.Rename(fullNewFileName);
		}

		#endregion

		#region private void AutosizeProgressBar()

		private void AutosizeProgressBar()
		{
			// 30 pixels are left for the strip's padding and item gaps around the Stop button.
			int progressWidth = conMainBottom.ClientSize.Width - clkStop.Width - 30;
			pbarProgress.Size = new Size(progressWidth, pbarProgress.Height);
		}

		#endregion
	}
}
