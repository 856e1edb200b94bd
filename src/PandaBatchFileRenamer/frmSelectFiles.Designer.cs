namespace PandaBatchFileRenamer
{
	partial class frmSelectFiles
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectFiles));
			this.conFoldersFiles = new System.Windows.Forms.SplitContainer();
			this.lstFolders = new PandaBatchFileRenamer.Controls.FolderTreeView();
			this.mnuFolders = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuRefreshFolderList = new System.Windows.Forms.ToolStripMenuItem();
			this.grdFolders = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grdFiles = new System.Windows.Forms.DataGridView();
			this.colIcon = new System.Windows.Forms.DataGridViewImageColumn();
			this.colFolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFiles = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.conBottom = new System.Windows.Forms.ToolStrip();
			this.clkStopFileSearch = new System.Windows.Forms.ToolStripButton();
			this.clkAddAllFiles = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.clkAddSelectedFiles = new System.Windows.Forms.ToolStripButton();
			this.conFilesOptions = new System.Windows.Forms.ToolStrip();
			this.lblFileFilter = new System.Windows.Forms.ToolStripLabel();
			this.txtFileFilter = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.clkSearchSubFolders = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.clkCloseAfterAddingFiles = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuHideFileTypes = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuHideHiddenFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHideReadOnlyFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHideSystemFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.lblFileCount = new System.Windows.Forms.ToolStripLabel();
			this.imgProgress = new System.Windows.Forms.PictureBox();
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tipFiles = new System.Windows.Forms.ToolTip(this.components);
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.conFoldersFiles.Panel1.SuspendLayout();
			this.conFoldersFiles.Panel2.SuspendLayout();
			this.conFoldersFiles.SuspendLayout();
			this.mnuFolders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdFolders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
			this.conBottom.SuspendLayout();
			this.conFilesOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgProgress)).BeginInit();
			this.SuspendLayout();
			// 
			// conFoldersFiles
			// 
			this.conFoldersFiles.BackColor = System.Drawing.Color.Transparent;
			this.conFoldersFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.conFoldersFiles.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.conFoldersFiles.Location = new System.Drawing.Point(4, 29);
			this.conFoldersFiles.Name = "conFoldersFiles";
			// 
			// conFoldersFiles.Panel1
			// 
			this.conFoldersFiles.Panel1.BackColor = System.Drawing.Color.Transparent;
			this.conFoldersFiles.Panel1.Controls.Add(this.lstFolders);
			this.conFoldersFiles.Panel1.Controls.Add(this.grdFolders);
			this.conFoldersFiles.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.conFoldersFiles.Panel1MinSize = 100;
			// 
			// conFoldersFiles.Panel2
			// 
			this.conFoldersFiles.Panel2.BackColor = System.Drawing.Color.Transparent;
			this.conFoldersFiles.Panel2.Controls.Add(this.grdFiles);
			this.conFoldersFiles.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.conFoldersFiles.Panel2MinSize = 100;
			this.conFoldersFiles.Size = new System.Drawing.Size(758, 388);
			this.conFoldersFiles.SplitterDistance = 197;
			this.conFoldersFiles.SplitterWidth = 5;
			this.conFoldersFiles.TabIndex = 1;
			this.conFoldersFiles.TabStop = false;
			this.conFoldersFiles.Paint += new System.Windows.Forms.PaintEventHandler(this.conFoldersFiles_Paint);
			this.conFoldersFiles.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.conFoldersFiles_SplitterMoved);
			// 
			// lstFolders
			// 
			this.lstFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lstFolders.ContextMenuStrip = this.mnuFolders;
			this.lstFolders.HideSelection = false;
			this.lstFolders.IconHeight = 16;
			this.lstFolders.ImageIndex = 0;
			this.lstFolders.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(210)))), ((int)(((byte)(162)))));
			this.lstFolders.Location = new System.Drawing.Point(8, 28);
			this.lstFolders.Name = "lstFolders";
			this.lstFolders.SelectedImageIndex = 0;
			this.lstFolders.Size = new System.Drawing.Size(180, 348);
			this.lstFolders.TabIndex = 1;
			this.lstFolders.PathChanged += new PandaBatchFileRenamer.Controls.FolderTreeView.PathChangedEventHandler(this.lstFolders_PathChanged);
			// 
			// mnuFolders
			// 
			this.mnuFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuRefreshFolderList});
			this.mnuFolders.Name = "mnuFolders";
			this.mnuFolders.Size = new System.Drawing.Size(171, 26);
			// 
			// mnuRefreshFolderList
			// 
			this.mnuRefreshFolderList.Name = "mnuRefreshFolderList";
			this.mnuRefreshFolderList.Size = new System.Drawing.Size(170, 22);
			this.mnuRefreshFolderList.Text = "Refresh folder list";
			this.mnuRefreshFolderList.Click += new System.EventHandler(this.mnuRefreshFolderList_Click);
			// 
			// grdFolders
			// 
			this.grdFolders.AllowUserToAddRows = false;
			this.grdFolders.AllowUserToDeleteRows = false;
			this.grdFolders.AllowUserToResizeRows = false;
			this.grdFolders.BackgroundColor = System.Drawing.Color.PaleGreen;
			this.grdFolders.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdFolders.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.grdFolders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdFolders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn1});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdFolders.DefaultCellStyle = dataGridViewCellStyle1;
			this.grdFolders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdFolders.GridColor = System.Drawing.SystemColors.Control;
			this.grdFolders.Location = new System.Drawing.Point(0, 0);
			this.grdFolders.Name = "grdFolders";
			this.grdFolders.ReadOnly = true;
			this.grdFolders.RowHeadersVisible = false;
			this.grdFolders.RowTemplate.Height = 18;
			this.grdFolders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdFolders.Size = new System.Drawing.Size(197, 384);
			this.grdFolders.TabIndex = 4;
			this.grdFolders.TabStop = false;
			this.grdFolders.VirtualMode = true;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn1.HeaderText = "Folder";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grdFiles
			// 
			this.grdFiles.AllowUserToAddRows = false;
			this.grdFiles.AllowUserToDeleteRows = false;
			this.grdFiles.AllowUserToResizeRows = false;
			this.grdFiles.BackgroundColor = System.Drawing.SystemColors.Window;
			this.grdFiles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdFiles.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.grdFiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grdFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colIcon,
			this.colFolder,
			this.colFiles});
			this.grdFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdFiles.GridColor = System.Drawing.SystemColors.Control;
			this.grdFiles.Location = new System.Drawing.Point(0, 0);
			this.grdFiles.Name = "grdFiles";
			this.grdFiles.ReadOnly = true;
			this.grdFiles.RowHeadersVisible = false;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdFiles.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.grdFiles.RowTemplate.Height = 18;
			this.grdFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdFiles.ShowCellToolTips = false;
			this.grdFiles.Size = new System.Drawing.Size(556, 384);
			this.grdFiles.StandardTab = true;
			this.grdFiles.TabIndex = 2;
			this.grdFiles.VirtualMode = true;
			this.grdFiles.Enter += new System.EventHandler(this.grdFiles_Enter);
			this.grdFiles.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdFiles_ColumnHeaderMouseClick);
			this.grdFiles.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.grdFiles_RowPrePaint);
			this.grdFiles.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.grdFiles_CellValueNeeded);
			this.grdFiles.Leave += new System.EventHandler(this.grdFiles_Leave);
			this.grdFiles.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdFiles_RowsAdded);
			this.grdFiles.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFiles_CellMouseEnter);
			this.grdFiles.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdFiles_DataError);
			this.grdFiles.Resize += new System.EventHandler(this.grdFiles_Resize);
			this.grdFiles.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grdFiles_RowsRemoved);
			this.grdFiles.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grdFiles_ColumnWidthChanged);
			this.grdFiles.SelectionChanged += new System.EventHandler(this.grdFiles_SelectionChanged);
			// 
			// colIcon
			// 
			this.colIcon.HeaderText = "";
			this.colIcon.MinimumWidth = 20;
			this.colIcon.Name = "colIcon";
			this.colIcon.ReadOnly = true;
			this.colIcon.Width = 20;
			// 
			// colFolder
			// 
			this.colFolder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colFolder.HeaderText = "Folder";
			this.colFolder.MinimumWidth = 100;
			this.colFolder.Name = "colFolder";
			this.colFolder.ReadOnly = true;
			this.colFolder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colFolder.Width = 150;
			// 
			// colFiles
			// 
			this.colFiles.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colFiles.HeaderText = "File";
			this.colFiles.MinimumWidth = 100;
			this.colFiles.Name = "colFiles";
			this.colFiles.ReadOnly = true;
			this.colFiles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// conBottom
			// 
			this.conBottom.AllowMerge = false;
			this.conBottom.BackColor = System.Drawing.SystemColors.Window;
			this.conBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.conBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.conBottom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.conBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.conBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.clkStopFileSearch,
			this.clkAddAllFiles,
			this.toolStripSeparator4,
			this.clkAddSelectedFiles});
			this.conBottom.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.conBottom.Location = new System.Drawing.Point(4, 417);
			this.conBottom.Name = "conBottom";
			this.conBottom.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.conBottom.ShowItemToolTips = false;
			this.conBottom.Size = new System.Drawing.Size(758, 25);
			this.conBottom.TabIndex = 3;
			this.conBottom.TabStop = true;
			// 
			// clkStopFileSearch
			// 
			this.clkStopFileSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkStopFileSearch.DoubleClickEnabled = true;
			this.clkStopFileSearch.Enabled = false;
			this.clkStopFileSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clkStopFileSearch.Image = global::PandaBatchFileRenamer.Properties.Resources.Stop;
			this.clkStopFileSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkStopFileSearch.Name = "clkStopFileSearch";
			this.clkStopFileSearch.Size = new System.Drawing.Size(129, 22);
			this.clkStopFileSearch.Text = "Stop file search";
			this.clkStopFileSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkStopFileSearch.ToolTipText = "Click twice to halt process";
			this.clkStopFileSearch.Click += new System.EventHandler(this.clkStopFileSearch_Click);
			// 
			// clkAddAllFiles
			// 
			this.clkAddAllFiles.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkAddAllFiles.DoubleClickEnabled = true;
			this.clkAddAllFiles.Enabled = false;
			this.clkAddAllFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clkAddAllFiles.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowRight;
			this.clkAddAllFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkAddAllFiles.Name = "clkAddAllFiles";
			this.clkAddAllFiles.Size = new System.Drawing.Size(104, 22);
			this.clkAddAllFiles.Text = "Add all files";
			this.clkAddAllFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkAddAllFiles.Click += new System.EventHandler(this.clkAddAllFiles_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// clkAddSelectedFiles
			// 
			this.clkAddSelectedFiles.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkAddSelectedFiles.DoubleClickEnabled = true;
			this.clkAddSelectedFiles.Enabled = false;
			this.clkAddSelectedFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clkAddSelectedFiles.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowRight;
			this.clkAddSelectedFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkAddSelectedFiles.Name = "clkAddSelectedFiles";
			this.clkAddSelectedFiles.Size = new System.Drawing.Size(143, 22);
			this.clkAddSelectedFiles.Text = "Add selected files";
			this.clkAddSelectedFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkAddSelectedFiles.Click += new System.EventHandler(this.clkAddSelectedFiles_Click);
			// 
			// conFilesOptions
			// 
			this.conFilesOptions.AllowMerge = false;
			this.conFilesOptions.BackColor = System.Drawing.Color.LightSteelBlue;
			this.conFilesOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.conFilesOptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.conFilesOptions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.conFilesOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lblFileFilter,
			this.txtFileFilter,
			this.toolStripSeparator2,
			this.clkSearchSubFolders,
			this.toolStripSeparator1,
			this.clkCloseAfterAddingFiles,
			this.toolStripSeparator3,
			this.mnuHideFileTypes,
			this.lblFileCount});
			this.conFilesOptions.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.conFilesOptions.Location = new System.Drawing.Point(4, 4);
			this.conFilesOptions.Name = "conFilesOptions";
			this.conFilesOptions.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.conFilesOptions.ShowItemToolTips = false;
			this.conFilesOptions.Size = new System.Drawing.Size(758, 25);
			this.conFilesOptions.TabIndex = 0;
			this.conFilesOptions.TabStop = true;
			this.conFilesOptions.Paint += new System.Windows.Forms.PaintEventHandler(this.conFilesOptions_Paint);
			// 
			// lblFileFilter
			// 
			this.lblFileFilter.Name = "lblFileFilter";
			this.lblFileFilter.Size = new System.Drawing.Size(56, 22);
			this.lblFileFilter.Text = "File filter";
			// 
			// txtFileFilter
			// 
			this.txtFileFilter.Name = "txtFileFilter";
			this.txtFileFilter.Size = new System.Drawing.Size(116, 25);
			this.txtFileFilter.Text = "*";
			this.txtFileFilter.Leave += new System.EventHandler(this.txtFileFilter_Leave);
			this.txtFileFilter.TextChanged += new System.EventHandler(this.txtFileFilter_TextChanged);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// clkSearchSubFolders
			// 
			this.clkSearchSubFolders.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.clkSearchSubFolders.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkSearchSubFolders.Name = "clkSearchSubFolders";
			this.clkSearchSubFolders.Size = new System.Drawing.Size(135, 22);
			this.clkSearchSubFolders.Text = "Search sub-folders";
			this.clkSearchSubFolders.Click += new System.EventHandler(this.clkSearchSubFolders_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// clkCloseAfterAddingFiles
			// 
			this.clkCloseAfterAddingFiles.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.clkCloseAfterAddingFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkCloseAfterAddingFiles.Name = "clkCloseAfterAddingFiles";
			this.clkCloseAfterAddingFiles.Size = new System.Drawing.Size(159, 22);
			this.clkCloseAfterAddingFiles.Text = "Close after adding files";
			this.clkCloseAfterAddingFiles.Click += new System.EventHandler(this.clkCloseAfterAddingFiles_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// mnuHideFileTypes
			// 
			this.mnuHideFileTypes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuHideFileTypes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuHideHiddenFiles,
			this.mnuHideReadOnlyFiles,
			this.mnuHideSystemFiles});
			this.mnuHideFileTypes.Image = ((System.Drawing.Image)(resources.GetObject("mnuHideFileTypes.Image")));
			this.mnuHideFileTypes.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuHideFileTypes.Name = "mnuHideFileTypes";
			this.mnuHideFileTypes.Size = new System.Drawing.Size(101, 22);
			this.mnuHideFileTypes.Text = "Hide file types";
			// 
			// mnuHideHiddenFiles
			// 
			this.mnuHideHiddenFiles.Image = ((System.Drawing.Image)(resources.GetObject("mnuHideHiddenFiles.Image")));
			this.mnuHideHiddenFiles.Name = "mnuHideHiddenFiles";
			this.mnuHideHiddenFiles.Size = new System.Drawing.Size(143, 22);
			this.mnuHideHiddenFiles.Text = "Hidden";
			this.mnuHideHiddenFiles.Click += new System.EventHandler(this.mnuHideHiddenFiles_Click);
			// 
			// mnuHideReadOnlyFiles
			// 
			this.mnuHideReadOnlyFiles.Image = ((System.Drawing.Image)(resources.GetObject("mnuHideReadOnlyFiles.Image")));
			this.mnuHideReadOnlyFiles.Name = "mnuHideReadOnlyFiles";
			this.mnuHideReadOnlyFiles.Size = new System.Drawing.Size(143, 22);
			this.mnuHideReadOnlyFiles.Text = "Read-only";
			this.mnuHideReadOnlyFiles.Click += new System.EventHandler(this.mnuHideReadOnlyFiles_Click);
			// 
			// mnuHideSystemFiles
			// 
			this.mnuHideSystemFiles.Image = ((System.Drawing.Image)(resources.GetObject("mnuHideSystemFiles.Image")));
			this.mnuHideSystemFiles.Name = "mnuHideSystemFiles";
			this.mnuHideSystemFiles.Size = new System.Drawing.Size(143, 22);
			this.mnuHideSystemFiles.Text = "System";
			this.mnuHideSystemFiles.Click += new System.EventHandler(this.mnuHideSystemFiles_Click);
			// 
			// lblFileCount
			// 
			this.lblFileCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblFileCount.Name = "lblFileCount";
			this.lblFileCount.Size = new System.Drawing.Size(41, 22);
			this.lblFileCount.Text = "0 files";
			// 
			// imgProgress
			// 
			this.imgProgress.BackColor = System.Drawing.Color.Transparent;
			this.imgProgress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.imgProgress.Image = global::PandaBatchFileRenamer.Properties.Resources.Progress;
			this.imgProgress.Location = new System.Drawing.Point(215, 420);
			this.imgProgress.MaximumSize = new System.Drawing.Size(0, 30);
			this.imgProgress.MinimumSize = new System.Drawing.Size(35, 0);
			this.imgProgress.Name = "imgProgress";
			this.imgProgress.Size = new System.Drawing.Size(35, 20);
			this.imgProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imgProgress.TabIndex = 2;
			this.imgProgress.TabStop = false;
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.HeaderText = "";
			this.dataGridViewImageColumn1.MinimumWidth = 20;
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.ReadOnly = true;
			this.dataGridViewImageColumn1.Width = 20;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.dataGridViewTextBoxColumn2.HeaderText = "Folder";
			this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn3.HeaderText = "File";
			this.dataGridViewTextBoxColumn3.MinimumWidth = 100;
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// frmSelectFiles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(766, 446);
			this.Controls.Add(this.imgProgress);
			this.Controls.Add(this.conFoldersFiles);
			this.Controls.Add(this.conFilesOptions);
			this.Controls.Add(this.conBottom);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
			this.MinimumSize = new System.Drawing.Size(757, 300);
			this.Name = "frmSelectFiles";
			this.Padding = new System.Windows.Forms.Padding(4);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Select files";
			this.Load += new System.EventHandler(this.frmSelectFiles_Load);
			this.Shown += new System.EventHandler(this.frmSelectFiles_Shown);
			this.Activated += new System.EventHandler(this.frmSelectFiles_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectFiles_FormClosing);
			this.conFoldersFiles.Panel1.ResumeLayout(false);
			this.conFoldersFiles.Panel2.ResumeLayout(false);
			this.conFoldersFiles.ResumeLayout(false);
			this.mnuFolders.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdFolders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
			this.conBottom.ResumeLayout(false);
			this.conBottom.PerformLayout();
			this.conFilesOptions.ResumeLayout(false);
			this.conFilesOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgProgress)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.SplitContainer conFoldersFiles;
		private System.Windows.Forms.DataGridView grdFolders;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.ToolStrip conBottom;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.ToolStripButton clkAddSelectedFiles;
		private System.Windows.Forms.ToolStripButton clkStopFileSearch;
		private System.Windows.Forms.ToolStrip conFilesOptions;
		private System.Windows.Forms.ToolStripLabel lblFileFilter;
		private System.Windows.Forms.ToolStripTextBox txtFileFilter;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton clkSearchSubFolders;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton clkCloseAfterAddingFiles;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripDropDownButton mnuHideFileTypes;
		private System.Windows.Forms.ToolStripMenuItem mnuHideHiddenFiles;
		private System.Windows.Forms.ToolStripMenuItem mnuHideReadOnlyFiles;
		private System.Windows.Forms.ToolStripMenuItem mnuHideSystemFiles;
		private System.Windows.Forms.ToolStripLabel lblFileCount;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton clkAddAllFiles;
		private System.Windows.Forms.DataGridViewImageColumn colIcon;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFolder;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFiles;
		private System.Windows.Forms.PictureBox imgProgress;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
		private PandaBatchFileRenamer.Controls.FolderTreeView lstFolders;
		private System.Windows.Forms.DataGridView grdFiles;
		private System.Windows.Forms.ContextMenuStrip mnuFolders;
		private System.Windows.Forms.ToolStripMenuItem mnuRefreshFolderList;
		private System.Windows.Forms.ToolTip tipFiles;
	}
}
