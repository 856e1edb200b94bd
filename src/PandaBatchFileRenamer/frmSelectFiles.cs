using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using System.Collections;

using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
	/// <summary>
	/// Provide a dialog for searching and filtering folders and files.
	/// </summary>
	public partial class frmSelectFiles : Form
	{
		#region "Class level variables"

		private const int PreAllocatedFiles = 50000;	//  Growth step for the full file list capacity.

		private List <FileInformation> fFullFileList = new List <FileInformation> ();  //  Every matching file in the chosen folder and sub-folders.
		private List <FileInformation> fFilteredFileList = new List <FileInformation> ();  //  Files from fFullFileList passing the current filter.

		/// <summary>
		/// Format string for the count label, taking the number of files as {0}.
		/// </summary>
		private string fFileCount = ("{0} files").Translate();

		private string fSortColumnName = "colFile";		//  Name of column to use to sort file grid.
		private int fSortColumnDirection = 1;					//  Sort direction (ascending or descending).
				
		/// <summary>
		/// These three fields are reset for the selected drive each time DisplayFiles runs.
		/// </summary>
		private string fFolderRecycler;
		private string fFolderRecycled;
		private string fFolderRecycleBin;
		private bool fStopWorking;
		private frmMain fParent;
		private int fStartWorkingCount;
		private bool fGridColumnEdgeLocked = true;
		private bool fSelectionEventEnabled = true;

		#endregion

		#region "Constructor"

		/// <summary>
		/// Constructor for class.
		/// </summary>
		public frmSelectFiles(frmMain parent)
		{
			InitializeComponent();

			this.Width = parent.Width;

			//  Centre form.
			Common.CentreForm(this,parent);		

			fParent = parent;

			//  Remove the working indicators. They are active as they initially enabled, but
			//  this has no effect until a StartWorking/StopWorking sequence if performed.
			StopWorking();

			// Keeps the progress image at most 40 wide and 4 pixels shorter than the stop button,
			// so it fits the bottom bar.
			imgProgress.MaximumSize = new Size(40, clkStopFileSearch.Height - 4);

			//  Add the animated gif to the bottom bar
			//  http://msdn2.microsoft.com/en-us/library/system.windows.forms.toolstripitem.alignment.aspx
			int addedControl = this.conBottom.Items.Add(new ToolStripControlHost(imgProgress));

			// Right alignment places the image with the right-aligned buttons.
			this.conBottom.Items[addedControl].Alignment = ToolStripItemAlignment.Right;

			//  Update stop button. Is set to visible to make editing easier.
			clkStopFileSearch.Visible = false;

			//  Translate form to selected language.
			Program.Languages.ApplyLanguageToForm(this);
		}

		#endregion

		#region "Event handlers"

		/// <summary>
		/// Perform all actions when form is loaded.
		/// </summary>
		private void frmSelectFiles_Load(object sender, EventArgs e)
		{
			// Clearing the columns also removes the rows, so the count is saved and restored
			// afterwards.
			int currFileCount = grdFiles.RowCount;

			//  Columns are copied from the main file grid.
			grdFiles.Columns.Clear();

			foreach (DataGridViewColumn col in fParent.FileGrid.Columns)
			{
				if (col.Name != "colChanged" && col.Name != "colPreview")
				{
					// A clone is needed because a column can belong to only one grid. Adding the
					// main grid's own column here would fail.
					DataGridViewColumn cloned = col.Clone() as DataGridViewColumn;

					grdFiles.Columns.Add(cloned);
				}
			}

			//  Restore the row count after the columns were recreated.
			grdFiles.RowCount = currFileCount;

			//  Resets edge column size (along with handler for column width changed).
			SharedGrid.OnGridResize(grdFiles,ref fGridColumnEdgeLocked);
		}

		/// <summary>
		/// Update form when form is opened.
		/// </summary>
		private void frmSelectFiles_Shown(object sender, EventArgs e)
		{
			//  Resets edge column size (along with handler for column width changed). (Needed each time for some reason)
			SharedGrid.OnGridResize(grdFiles,ref fGridColumnEdgeLocked);
		}

		/// <summary>
		/// Perform these actions when the form is activated (made foreground).
		/// </summary>
		private void frmSelectFiles_Activated(object sender, System.EventArgs e)
		{
			//  Apply the default row height.
			SharedGrid.SetDefaultRowHeight(this);

			//  Ensures items and icons are cut off correctly (partly due to dialog manager).
			lstFolders.ItemHeight = grdFiles.ColumnHeadersHeight - 1;

			lstFolders.IconHeight = grdFiles.ColumnHeadersHeight - 2;

			lstFolders.Location = new Point(grdFolders.Left, grdFolders.ColumnHeadersHeight);
			lstFolders.Size = new Size(grdFolders.Width, grdFolders.Height - (lstFolders.Location.Y));

			//  This event can be fired when the temporary messagebox is shown. Only load
			//  once!
			if ( lstFolders.Nodes.Count == 0 )
			{
				//  Force the whole form to be refreshed (including the form title).
				this.Invalidate();
				// Lets the form paint before the slow folder tree load.
				Application.DoEvents();

				StartWorking(false);
				try
				{
					this.lstFolders.InitialiseDirectories();
				}
				finally
				{
					StopWorking();
				}
			}
		}

		/// <summary>
		/// Do not close if the files are still being scanned.
		/// </summary>
		private void frmSelectFiles_FormClosing(object sender, FormClosingEventArgs e)
		{
			// fStopWorking is true whenever no work is running, so the close is cancelled only
			// while busy.
			if ( ! fStopWorking )
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Sets whether grid selection event is processed.
		/// </summary>
		public bool SelectionEventEnabled
		{
			set
			{
				// The comparison prevents double subscription. Adding the handler twice would run
				// it twice per selection change.
				if ( value != fSelectionEventEnabled)
				{
					fSelectionEventEnabled = value;

					//  Remove/restore handler to speed up initialisation.
					if ( fSelectionEventEnabled )
					{
						grdFiles.SelectionChanged += this.grdFiles_SelectionChanged;
					}
					else
					{
						grdFiles.SelectionChanged -= this.grdFiles_SelectionChanged;
					}
				}
			}
		}

		#endregion

		#region "Properties"

		/// <summary>
		/// Get file grid for access by main form.
		/// </summary>
		public DataGridView FileGrid
		{
			get
			{
				return this.grdFiles;
			}
		}

		/// <summary>
		/// Gets or sets whether hidden files are hidden.
		/// </summary>
		public bool HideHiddenFiles
		{
			set
			{
				if ( Common.ButtonChecked(mnuHideHiddenFiles) != value )
				{
					Common.SetButtonStatus(mnuHideHiddenFiles,value);
				}
			}

			get
			{
				return Common.ButtonChecked(mnuHideHiddenFiles);
			}
		}

		/// <summary>
		/// Gets or sets whether read-only files are hidden.
		/// </summary>
		public bool HideReadOnlyFiles
		{
			set
			{
				if ( Common.ButtonChecked(mnuHideReadOnlyFiles) != value )
				{
					Common.SetButtonStatus(mnuHideReadOnlyFiles,value);
				}
			}

			get
			{
				return Common.ButtonChecked(mnuHideReadOnlyFiles);
			}
		}

		/// <summary>
		/// Gets or sets whether system files are hidden.
		/// </summary>
		public bool HideSystemFiles
		{
			set
			{
				if ( Common.ButtonChecked(mnuHideSystemFiles) != value )
				{
					Common.SetButtonStatus(mnuHideSystemFiles,value);
				}
			}

			get
			{
				return Common.ButtonChecked(mnuHideSystemFiles);
			}
		}

		/// <summary>
		/// Gets or sets whether a recursive file search is used.
		/// </summary>
		public bool RecursiveSearch
		{
			set
			{
				if ( Common.ButtonChecked(clkSearchSubFolders) != value )
				{
					Common.SetButtonStatus(clkSearchSubFolders,value);
				}
			}

			get
			{
				return Common.ButtonChecked(clkSearchSubFolders);
			}
		}

		/// <summary>
		/// Gets or sets whether form closes after adding files.
		/// </summary>
		public bool CloseFormAfterFilesAdded
		{
			set
			{
				if ( Common.ButtonChecked(clkCloseAfterAddingFiles) != value )
				{
					Common.SetButtonStatus(clkCloseAfterAddingFiles,value);
				}
			}

			get
			{
				return Common.ButtonChecked(clkCloseAfterAddingFiles);
			}
		}

		/// <summary>
		/// Sets whether selected file grid has banding applied or not.
		/// </summary>
		public bool GridBanding
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the grid line colour of the file list.
		/// </summary>
		public Color GridColour
		{
			get
			{
				return grdFiles.GridColor;
			}
			set
			{
				if ( grdFiles.GridColor != value )
				{
					grdFiles.GridColor = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets border around file list cells.
		/// </summary>
		public DataGridViewCellBorderStyle CellBorderStyle
		{
			get
			{
				return grdFiles.CellBorderStyle;
			}
			set
			{
				if ( grdFiles.CellBorderStyle != value )
				{
					grdFiles.CellBorderStyle = value;
				}
			}
		}

		/// <summary>
		/// Sets font used by dialog boxes.
		/// </summary>
		public Font DisplayFont
		{
			set
			{
				// The folder grid's font is used as the marker for the current font.
				if ( value != grdFolders.Font )
				{
					//  Set properties.
					grdFiles.Font = value;
					grdFiles.DefaultCellStyle.Font = value;
					grdFolders.Font = value;

					lstFolders.Font = value;

					//  Manually completed for each node.
					foreach ( TreeNode node in lstFolders.Nodes)
					{
						this.SetNodeFont(node,value);
					}
				}
			}
		}
		#endregion

		#region "Private methods"

		/// <summary>
		/// Set font for tree view.
		/// </summary>
		private void SetNodeFont(TreeNode parent, Font font)
		{
			parent.NodeFont = font;

			foreach (TreeNode node in parent.Nodes)
			{
				node.NodeFont = font;

				if (node.Nodes.Count > 0)
				{
					this.SetNodeFont(node,font);
				}
			}
		}

		/// <summary>
		/// Displays files from selected folder and sub-folders.
		/// </summary>
		private void DisplayFiles()
		{
			//  Ensures no files are passed to the main form!
			ClearFileList();

			// The list is cleared before the path is checked, so an invalid path leaves an empty
			// grid rather than the previous folder's files.
			string folderName = lstFolders.SelectedPath;

			if ( ! Directory.Exists(folderName) )
			{
				return;
			}

			// The stop button and progress image are offered only for sub-folder scans. A single
			// folder is shown with a plain wait cursor.
			StartWorking(Common.ButtonChecked(clkSearchSubFolders));

			try
			{

			SearchParameters scanSettings = GetSearchSettings();

			//  Generate folder paths for start of a given drive. These are automatically filtered
			//  when files are found using the recursive scan.

			string drivePath = Path.GetPathRoot(folderName).ToLower();

			string slash = Path.DirectorySeparatorChar.ToString();

			// The trailing separator keeps the prefixes from matching look-alike names. For
			// example, "c:\recycled\" does not match "c:\recycledfiles".
			fFolderRecycleBin = Path.Combine(drivePath,"$recycle.bin") + slash;
			fFolderRecycled = Path.Combine(drivePath,"recycled") + slash;
			fFolderRecycler = Path.Combine(drivePath,"recycler") + slash;

			//  Appends top folder, subfolders and files with matching criteria
			//  to a global FileInformation list.
			this.GetFileList(folderName,DateTime.Now,scanSettings);

			FilterFileList();

			}
			finally
			{
				StopWorking();
			}

		}

		/// <summary>
		/// Filters global file list to make this available to grid.
		/// </summary>
		private void FilterFileList()
		{
			StartWorking(false);

			try
			{

			//  Clear grid settings.
			//  Must be set here as values still applied when filtered list is not yet set.
			grdFiles.RowCount = 0;

			bool hideHiddenFiles;
			bool hideReadOnlyFiles;
			bool hideSystemFiles;

			Regex isMatch;

			//  Interpret wildcards in filter.
			string regexText = Common.WildcardToRegex(this.txtFileFilter.Text);

			isMatch = new Regex(regexText, RegexOptions.IgnoreCase);

			hideHiddenFiles = Common.ButtonChecked(mnuHideHiddenFiles);
			hideReadOnlyFiles = Common.ButtonChecked(mnuHideReadOnlyFiles);
			hideSystemFiles = Common.ButtonChecked(mnuHideSystemFiles);

			fFilteredFileList.Clear();

			// Capacity is raised to the full list's count, so the adds below never reallocate. It
			// is never shrunk.
			if ( fFilteredFileList.Capacity < fFullFileList.Count )
			{
				//  Preallocation to reduce memory allocations by array.
				fFilteredFileList.Capacity = fFullFileList.Count;
			}

			foreach (FileInformation fileInfo in fFullFileList)
			{
				// A file is skipped if it has any one of the hidden attributes. The name filter is
				// tested last.
				if ( hideHiddenFiles && (fileInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
				{
					continue;
				}

				if ( hideReadOnlyFiles && (fileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
				{
					continue;
				}

				if ( hideSystemFiles && (fileInfo.Attributes & FileAttributes.System) == FileAttributes.System)
				{
					continue;
				}

				// The match is made on InitialFileName and ignores case.
				if ( isMatch.IsMatch( fileInfo.InitialFileName ) )
				{
					fFilteredFileList.Add( fileInfo );
				}
			}

			// Row count must equal the filtered list's count, because CellValueNeeded indexes that
			// list directly by row index.
			this.grdFiles.RowCount = fFilteredFileList.Count;
			this.grdFiles.Invalidate();

			// This overwrites the count set by the RowsAdded handler with the final filtered
			// count.
			lblFileCount.Text = string.Format(fFileCount,fFilteredFileList.Count);

			}
			finally
			{
				StopWorking();
			}
		}
		#endregion

		#region "General event handlers"

		/// <summary>
		/// Toggle 'hide hidden files' and refresh file list.
		/// </summary>
		private void mnuHideHiddenFiles_Click(object sender, EventArgs e)
		{
			Common.ReselectMenuItem(mnuHideHiddenFiles);
			Common.ToggleButtonStatus(mnuHideHiddenFiles);

			this.FilterFileList();
		}

		/// <summary>
		/// Toggle 'hide read-only files' and refresh file list.
		/// </summary>
		private void mnuHideReadOnlyFiles_Click(object sender, EventArgs e)
		{
			Common.ReselectMenuItem(mnuHideReadOnlyFiles);
			Common.ToggleButtonStatus(mnuHideReadOnlyFiles);

			this.FilterFileList();
		}

		/// <summary>
		/// Toggle 'hide system files' and refresh file list.
		/// </summary>
		private void mnuHideSystemFiles_Click(object sender, EventArgs e)
		{
			Common.ReselectMenuItem(mnuHideSystemFiles);
			Common.ToggleButtonStatus(mnuHideSystemFiles);

			this.FilterFileList();
		}
		
		/// <summary>
		/// Get a copy of current scan settings. File grid cannot be updated.
		/// </summary>
		private SearchParameters GetSearchSettings()
		{
			bool scanSubfolders = Common.ButtonChecked(clkSearchSubFolders);
			bool hideHiddenFiles = Common.ButtonChecked(mnuHideHiddenFiles);
			bool hideSystemFiles = Common.ButtonChecked(mnuHideSystemFiles);
			bool hideReadOnlyFiles = Common.ButtonChecked(mnuHideReadOnlyFiles);

			return new SearchParameters(scanSubfolders,hideHiddenFiles,hideReadOnlyFiles,hideSystemFiles);
		}

		/// <summary>
		/// Updates fFullFileList recursively from the folder, including any subfolders
		/// if specified.
		/// </summary>
		private bool GetFileList(string folder, DateTime startTime, SearchParameters settings)
		{
			// Pumping messages here lets a click on the stop button be handled during the scan,
			// because the scan runs on the UI thread.
			Application.DoEvents();
			Cursor.Current = Cursors.AppStarting;

			//  Abort the process.
			if ( fStopWorking )
			{
				// Returning false tells every caller up the recursion to stop too.
				return false;
			}

			//  Can fail due to permissions problems.
			if ( ! System.IO.Directory.Exists(folder) )
			{
				// A folder that is missing or cannot be seen is skipped rather than ending the
				// whole scan.
				return true;
			}

			ArrayList files;
			ArrayList folders;
			FileInformation fileInfo;

			// Both sides are lower-cased so the recycle bin prefixes match whatever case the path
			// uses.
			// A separator is added, as the prefixes end with one, so the recycle folder itself matches.
			string fullFolderCompare = (folder + Path.DirectorySeparatorChar).ToLower();

			//  Skip the recycle bin folders at the root of the drive - these are not
			//  always marked as hidden, so would otherwise be added to the file list.

			if ( fullFolderCompare.StartsWith(fFolderRecycleBin) ||
				fullFolderCompare.StartsWith(fFolderRecycled) ||
				fullFolderCompare.StartsWith(fFolderRecycler) )
			{
				return true;
			}

			try
			{
				// An unreadable folder gives an empty list, so one permission error does not end
				// the scan.
				files = new ArrayList(Directory.GetFiles(folder));
			}
			catch
			{
				files = new ArrayList();
			}

			foreach (string fileName in files)
			{
				fileInfo = new FileInformation(fileName);

				//  Expand memory allocation, if necessary.
				if ( fFullFileList.Capacity == fFullFileList.Count )
				{
					// Capacity grows in steps of PreAllocatedFiles. A new list starts at 0, so the
					// first file raises it to 50000, the 50001st file to 100000, and so on.
					fFullFileList.Capacity = fFullFileList.Capacity + PreAllocatedFiles;
				}

				fFullFileList.Add(fileInfo);
			}

			// GetFileList adds every file in each folder regardless of attributes. The hide
			// options are applied later in FilterFileList, so toggling them only re-filters and
			// never rescans.
			if ( ! settings.RecursiveSearch )
			{
				return true;
			}

			//  Can fail due to permissions problems.
			try
			{
				folders = new ArrayList(Directory.GetDirectories(folder));
			}
			catch
			{
				folders = new ArrayList();
			}

			foreach (string folderName in folders)
			{
				//  User selects 'Stop' or 'Close'
				if ( ! GetFileList(folderName,startTime,settings) )
				{
					// A stop in a deeper sub-folder skips the remaining sibling folders.
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Sets display to indicate processing is in progress (allows aborts or just a timebar).
		/// </summary>
		private void StartWorking(bool allowAbort)
		{
			// Calls can nest, and only the outermost one changes the display. With a refresh
			// running, a scan started from DisplayFiles only bumps the count from 1 to 2, so the
			// stop button stays hidden.
			fStartWorkingCount++;

			if ( fStartWorkingCount == 1 )
			{
				if ( allowAbort )
				{
					System.Windows.Forms.Cursor.Current = Cursors.AppStarting;

					imgProgress.Visible = true;

					clkStopFileSearch.Visible = true;
					clkAddAllFiles.Visible = false;
					clkAddSelectedFiles.Visible = false;
				}
				else
				{
					System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				}

				// fStopWorking false means busy. It also acts as the abort request, which
				// GetFileList checks, and FormClosing refuses to close while it is false.
				fStopWorking = false;

				if ( allowAbort )
				{
					clkStopFileSearch.Enabled = true;
				}

				//  Prevent further searching.
				mnuHideFileTypes.Enabled = false;
				clkSearchSubFolders.Enabled = false;

				//  Prevent modifications to options.
				txtFileFilter.Enabled = false;
				conFoldersFiles.Enabled = false;
				clkCloseAfterAddingFiles.Enabled = false;

				lblFileFilter.Enabled = false;
			}
		}

		/// <summary>
		/// Clears display to indicte processing is complete. Does not stop thread
		/// processing from continuing - use fStopWorking for this.
		/// </summary>
		private void StopWorking()
		{
			//  Sanity check to ensure clean locking, just in case...
			fStartWorkingCount--;

			// Clamping lets a StopWorking with no matching StartWorking do no harm. The
			// constructor makes such a call: the count goes from 0 to -1, is raised back to 0, and
			// the controls are reset to idle.
			fStartWorkingCount = Math.Max(fStartWorkingCount,0);

			// Controls are re-enabled only when the last nested call finishes. Every StartWorking
			// therefore needs a StopWorking in a finally block, or the form stays locked.
			if ( fStartWorkingCount == 0 )
			{
				clkStopFileSearch.Enabled = false;

				mnuHideFileTypes.Enabled = true;
				clkSearchSubFolders.Enabled = true;

				conFoldersFiles.Enabled = true;

				txtFileFilter.Enabled = true;
				clkCloseAfterAddingFiles.Enabled = true;

				lblFileFilter.Enabled = true;

				imgProgress.Visible = false;

				//  Swap relevant buttons back.
				clkStopFileSearch.Visible = false;
				clkAddAllFiles.Visible = true;
				clkAddSelectedFiles.Visible = true;

				System.Windows.Forms.Cursor.Current = Cursors.Default;

				imgProgress.Visible = false;

				// Setting this to true marks the form idle, which lets FormClosing accept the
				// close again.
				fStopWorking = true;

				//  Ensures keypress events are handled by file grid!
				grdFiles.Focus();
			}
		}

		/// <summary>
		/// Stop any currently running search.
		/// </summary>
		private void clkStopFileSearch_Click(object sender, System.EventArgs e)
		{
			// This only requests the stop. GetFileList sees the flag on entry to its next folder
			// and unwinds with false, and DisplayFiles then calls StopWorking from its finally
			// block.
			fStopWorking = true;

			clkStopFileSearch.Enabled = false;
		}

		/// <summary>
		/// If the grid requires a cell's value, populate that cell with the appropriate data from the global file list.
		/// </summary>
		private void grdFiles_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			if ( ! Common.ListExists(ref fFilteredFileList))
			{
				return;
			}

			//  Can throw an 'out of bounds' exception.
			string columnName = this.grdFiles.Columns[e.ColumnIndex].Name;
			// Virtual mode keeps grid row N as fFilteredFileList[N]. This holds only while
			// RowCount is kept in step with the list.
			FileInformation fileInfo = this.fFilteredFileList[e.RowIndex];

			//  Generate colour only used in rename column.
			string placeholder;

			//  Get column value to display.
			e.Value = SharedGrid.GetCellValue(fileInfo,columnName,e.RowIndex,out placeholder);
			e.Value = SharedGrid.ToImageCellValue(e.Value, grdFiles.Columns[e.ColumnIndex]);
		}

		/// <summary>
		/// Toggle folder search method and update file and folder controls.
		/// </summary>
		private void clkSearchSubFolders_Click(object sender, System.EventArgs e)
		{
			Common.ToggleButtonStatus(clkSearchSubFolders);

			DisplayFiles();		
		}

		/// <summary>
		/// Enable 'add files' control only when files are selected.
		/// </summary>
		private void grdFiles_SelectionChanged(object sender, System.EventArgs e)
		{
			clkAddSelectedFiles.Enabled = this.grdFiles.SelectedRows.Count > 0;
		}

		/// <summary>
		/// Toggle whether form is closed after addition.
		/// </summary>
		private void clkCloseAfterAddingFiles_Click(object sender, EventArgs e)
		{
			Common.ToggleButtonStatus(clkCloseAfterAddingFiles);
		}

		/// <summary>
		/// Adds selected files to main form.
		/// </summary>
		private void clkAddSelectedFiles_Click(object sender, System.EventArgs e)
		{
			AddSelectedFiles();

			//  Close dialog
			if ( Common.ButtonChecked(clkCloseAfterAddingFiles) )
			{
				Close();
			}
		}

		/// <summary>
		/// Adds selected files from file grid to main form.
		/// </summary>
		private void AddSelectedFiles()
		{
			StartWorking(false);

			try
			{

			//  Copy selected items to a new list for export.
			List <FileInformation> selectedFiles = new List <FileInformation> ();

			//  Prevent massive memory allocations.
			selectedFiles.Capacity = grdFiles.SelectedRows.Count;

			//  Items are exported in the grid's selection collection order.
			foreach (DataGridViewRow row in this.grdFiles.SelectedRows)
			{
				// Row index maps straight to the filtered list in virtual mode. Export order
				// follows SelectedRows, not the order on screen.
				selectedFiles.Add(fFilteredFileList[row.Index]);
			}

			fParent.AddFiles(selectedFiles);

			}
			finally
			{
				StopWorking();
			}
		}

		/// <summary>
		/// Sends all files to main file grid.
		/// </summary>
		private void clkAddAllFiles_Click(object sender, EventArgs e)
		{
			StartWorking(false);

			try
			{

			// The filtered list object itself is passed, not a copy of it.
			fParent.AddFiles(fFilteredFileList);

			}
			finally
			{
				StopWorking();
			}

			//  Close dialog
			if ( Common.ButtonChecked(clkCloseAfterAddingFiles) )
			{
				// Close runs after StopWorking has set fStopWorking. Otherwise FormClosing would
				// cancel it.
				Close();
			}
		}

		/// <summary>
		/// Called when rows are added to the grid.
		/// </summary>
		private void grdFiles_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			this.lblFileCount.Text = string.Format(fFileCount,grdFiles.RowCount);

			this.clkAddAllFiles.Enabled = grdFiles.RowCount > 0;
		}

		/// <summary>
		/// Called when rows are removed from the grid.
		/// </summary>
		private void grdFiles_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			this.lblFileCount.Text = string.Format(fFileCount,grdFiles.RowCount);

			this.clkAddAllFiles.Enabled = grdFiles.RowCount > 0;
		}
		#endregion

		#region "File grid event handlers"

		/// <summary>
		/// Reset file grid colours when using tab key to switch boxes.
		/// </summary>
		private void grdFiles_Enter(object sender, EventArgs e)
		{
			SharedGrid.SetGridColours(grdFiles,true,GridBanding);
		}

		/// <summary>
		/// Remove file grid selections when the grid lose focus.
		/// </summary>
		private void grdFiles_Leave(object sender, EventArgs e)
		{
			//  Forces colour removal on exit - selection doesn't work otherwise with the custom rule.
			SharedGrid.SetGridColours(grdFiles,false,GridBanding);
		}

		/// <summary>
		/// Suppress the focus rectangle when rows are painted.
		/// </summary>
		private void grdFiles_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			// Clears only the focus bit and leaves the other paint parts as they are.
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}

		#endregion

		#region "File filter event handlers"

		/// <summary>
		/// Filter file list when files allowed to be added to grid.
		/// </summary>
		private void txtFileFilter_TextChanged(object sender, System.EventArgs e)
		{
			// FilterFileList disables the text box through StartWorking, which moves focus away.
			// The caret and selection are saved and restored so typing can continue.
			int selStart = txtFileFilter.SelectionStart;
			int selLength = txtFileFilter.SelectionLength;

			FilterFileList();

			txtFileFilter.Focus();
			txtFileFilter.SelectionStart = selStart;
			txtFileFilter.SelectionLength = selLength;
		}

		/// <summary>
		/// Redraw control bar using gradient fill.
		/// </summary>
		private void conFilesOptions_Paint(object sender, PaintEventArgs e)
		{
			Common.DrawBar(conFilesOptions);	
		}

		#endregion

		#region "Folders list event handlers"

		/// <summary>
		/// Update file list events when current selected folder path changes.
		/// </summary>
		private void lstFolders_PathChanged(object sender, System.EventArgs e)
		{
			this.Text = "Select files".Translate() + "  [" + lstFolders.SelectedPath + "]";

			//  More thorough solution than setting extraction method to foreground.
			fParent.IconExtractionEnabled = false;

			// Icon extraction in the main form is turned back on even if the scan throws.
			try
			{
				DisplayFiles();
			}
			finally
			{
				fParent.IconExtractionEnabled = true;
			}

			lstFolders.Focus();
		}
		#endregion

		#region "Other event handlers"

		/// <summary>
		/// Custom paint method to resemble main file grid.
		/// </summary>
		private void conFoldersFiles_Paint(object sender, PaintEventArgs e)
		{
			Common.PaintSplitContainerButton(conFoldersFiles, e.Graphics, Orientation.Vertical);	
		}

		/// <summary>
		/// Return focus to the file grid after the splitter is moved.
		/// </summary>
		private void conFoldersFiles_SplitterMoved(object sender, SplitterEventArgs e)
		{
			//  Ensures keypress events are handled by file grid!
			grdFiles.Focus();		
		}
		#endregion

		#region "Helper functions"

		/// <summary>
		/// Clears the file list and displays.
		/// </summary>
		private void ClearFileList()
		{
			//  Remove any previous files.
			fFullFileList.Clear();

			//  Order is important, otherwise you get a CellValueNeeded event.
			this.grdFiles.RowCount = 0;
			this.grdFiles.Invalidate();

			lblFileCount.Text = "";
		}

		/// <summary>
		/// Repopulate grid when user clicks sortable column.
		/// </summary>
		private void grdFiles_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			//  Check for not-sortable column types (e.g. number of characters).
			if ( grdFiles.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable )
			{
				return;
			}

			// This call updates the sort column name and direction by reference. SortFiles then
			// uses the new values.
			SharedGrid.SortFileGrid(ref fFilteredFileList,grdFiles,ref fSortColumnName,ref fSortColumnDirection,e.ColumnIndex,e.Button);

			//  Specify how the list is sorted (so conversions order references a-z correctly).
			SharedGrid.SortFiles(ref fFilteredFileList,this.fSortColumnName,this.fSortColumnDirection);

			this.grdFiles.Invalidate();
		}

		/// <summary>
		/// Resets last column in list.
		/// </summary>		
		private void grdFiles_Resize(object sender, EventArgs e)
		{
			SharedGrid.OnGridResize(grdFiles,ref fGridColumnEdgeLocked);
		}

		/// <summary>
		/// Disables nice auto-resize once a column has fixed (manual) width. This allows
		/// users to manually resize the grid.
		/// </summary>
		private void grdFiles_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if ( ! SharedGrid.ColumnsNarrowerThanGrid(grdFiles) )
			{
				// Once the columns are wider than the grid, automatic sizing of the edge column
				// stops and manual widths are kept.
				fGridColumnEdgeLocked = false;
			}
		}
		#endregion

		#region "Rest of event handlers"

		/// <summary>
		/// Set empty file filter to a meaningful default.
		/// </summary>
		private void txtFileFilter_Leave(object sender, EventArgs e)
		{
			// An empty filter would leave the grid with no meaning, so it is reset to "*" (match
			// all).
			if ( txtFileFilter.Text == "" )
			{
				txtFileFilter.Text = "*";
			}
		}

		/// <summary>
		/// Repopulate folder list from root and setup form ready to refill all values.
		/// </summary>
		private void mnuRefreshFolderList_Click(object sender, EventArgs e)
		{
			// The outer StartWorking makes the nested DisplayFiles call inert on the display, so a
			// refresh cannot be stopped part way.
			StartWorking(false);

			try
			{

			//  Clear any existing files/values.
			ClearFileList();

			Application.DoEvents();

			//  Must be adjusted so correct text is shown for animated image.
			this.lstFolders.IconHeight = grdFiles.ColumnHeadersHeight - 2;

			this.lstFolders.InitialiseDirectories();

			DisplayFiles();

			}
			finally
			{
				StopWorking();
			}

			//  Ensure correct focus order.
			if ( lstFolders.CanFocus )
			{
				lstFolders.Focus();
			}
		}

		/// <summary>
		/// Paint form with a gradient fill.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Common.PaintGradientBackground(this.ClientRectangle, e.ClipRectangle, e.Graphics);
		}

		/// <summary>
		/// Suppress all data grid errors.
		/// </summary>
		private void grdFiles_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Cancel stops the grid from raising its own error dialog.
			e.Cancel = true;
		}

		/// <summary>
		/// Setup folder/path tooltip when mouse hovers over it.
		/// </summary>
		private void grdFiles_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			// http://msdn.microsoft.com/en-us/library/ms172303.aspx

			Common.DisplayToolTip(tipFiles,grdFiles,e.ColumnIndex,e.RowIndex,ref fFilteredFileList);
		}
		#endregion
	}
}
