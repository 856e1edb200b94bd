namespace PandaBatchFileRenamer
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.grdFiles = new System.Windows.Forms.DataGridView();
			this.colChanged = new System.Windows.Forms.DataGridViewImageColumn();
			this.colFolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSourceFiles = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mnuFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuRemoveSelectedFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuRenameFileTo2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOpenFile2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditProperties2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExploreFileLocation2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCopyFileNameToClipboard2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuRemoveAllFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.conOptionList = new PandaBatchFileRenamer.Controls.PanelExtended();
			this.lblSelectRenamingOptions = new System.Windows.Forms.Label();
			this.conRenamingOptions = new System.Windows.Forms.ToolStrip();
			this.lblRenamingOptions = new System.Windows.Forms.ToolStripLabel();
			this.mnuInsert = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuInsertText = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuInsertDate = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuInsertNumber = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuInsertMusicInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuInsertPhotoInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuInsertFileInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuInsertImageInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuReplace = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuReplaceText = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuReplaceTextBlock = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuReplaceTextSection = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuReplaceAccentedChars = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuReplaceRegEx = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuRemove = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuRemoveText = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRemoveTextBlock = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRemoveTextSection = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRemoveCharacters = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRemoveNumbersLetters = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRemoveAllText = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuOther = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuChangeCase = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuReverseText = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTrimText = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOptionList = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuEnableAllRenamingOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDisableAllRenamingOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuAlwaysShowExtendedOptions2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSaveRenamingOptionsAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuRemoveSelectedRenamingOption = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRemoveAllRenamingOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.conFilesOptions = new System.Windows.Forms.ToolStrip();
			this.clkAddFiles = new System.Windows.Forms.ToolStripButton();
			this.clkRemoveAllFiles = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.clkRemoveSelectedFiles = new System.Windows.Forms.ToolStripButton();
			this.conMainBottom = new System.Windows.Forms.ToolStrip();
			this.clkRenameAllFiles = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.clkRenameSelectedFiles = new System.Windows.Forms.ToolStripButton();
			this.clkUndoRenaming = new System.Windows.Forms.ToolStripDropDownButton();
			this.noUndoLogsFoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			this.pbarRename = new System.Windows.Forms.ToolStripProgressBar();
			this.mnuDisplay = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuDefaultColumnOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewSelectColumns = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuShowGridBanding = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuShowVerticalGridLines = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuShowHorizontalGridLines = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuThumbnailHeight = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuThumbnailImageSmall = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuThumbnailImageMedium = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuThumbnailImageLarge = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuButtonSkin = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuButtonSkinName = new System.Windows.Forms.ToolStripComboBox();
			this.mnuButtonSkinColour = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuButtonSkinsBrightness = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuButtonSkinsBrightness1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuButtonSkinsBrightness2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuButtonSkinsBrightness3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuButtonSkinsBrightness4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileListFont = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuShowLargeImage = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPreferences = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAlwaysShowExtendedOptions1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSafeMode = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAlwaysOnTop = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.systemTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMinimiseToSystemTray = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCloseToSystemTray = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDoubleClickToOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDonate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuCheckNewerVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.conMainTop = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.mnuFile = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuSelectSourceFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAddFilesFromClipboard = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuValidateFileNames = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMemoryStickFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSpecial = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileNameToTag = new System.Windows.Forms.ToolStripMenuItem();
			this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.txtDataOrder = new System.Windows.Forms.ToolStripTextBox();
			this.mnuDelimiter = new System.Windows.Forms.ToolStripMenuItem();
			this.txtDelimiter = new System.Windows.Forms.ToolStripTextBox();
			this.changeTagsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuRenamingOptions = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.clkDonate = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
			this.clkLanguage = new System.Windows.Forms.ToolStripButton();
			this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblAddFilesToBeRenamed = new System.Windows.Forms.Label();
			this.lblFilesAdded = new System.Windows.Forms.Label();
			this.tipFiles = new System.Windows.Forms.ToolTip(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.dlgFolder = new System.Windows.Forms.FolderBrowserDialog();
			this.trayMain = new System.Windows.Forms.NotifyIcon(this.components);
			this.mnuTray = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuTrayAddFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTrayShow = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuTrayExit = new System.Windows.Forms.ToolStripMenuItem();
			this.dlgColour = new System.Windows.Forms.ColorDialog();
			this.dlgFont = new System.Windows.Forms.FontDialog();
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tmrIcons = new System.Windows.Forms.Timer(this.components);
			this.panel3 = new System.Windows.Forms.Panel();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
			this.mnuFiles.SuspendLayout();
			this.panel2.SuspendLayout();
			this.conOptionList.SuspendLayout();
			this.conRenamingOptions.SuspendLayout();
			this.conFilesOptions.SuspendLayout();
			this.conMainBottom.SuspendLayout();
			this.conMainTop.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.mnuTray.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdFiles
			// 
			this.grdFiles.AllowDrop = true;
			this.grdFiles.AllowUserToAddRows = false;
			this.grdFiles.AllowUserToDeleteRows = false;
			this.grdFiles.AllowUserToOrderColumns = true;
			this.grdFiles.AllowUserToResizeRows = false;
			this.grdFiles.BackgroundColor = System.Drawing.SystemColors.Window;
			this.grdFiles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdFiles.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.grdFiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChanged,
            this.colFolder,
            this.colSourceFiles});
			this.grdFiles.ContextMenuStrip = this.mnuFiles;
			this.grdFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdFiles.GridColor = System.Drawing.SystemColors.Control;
			this.grdFiles.Location = new System.Drawing.Point(0, 25);
			this.grdFiles.Name = "grdFiles";
			this.grdFiles.ReadOnly = true;
			this.grdFiles.RowHeadersVisible = false;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdFiles.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.grdFiles.RowTemplate.Height = 18;
			this.grdFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdFiles.ShowCellToolTips = false;
			this.grdFiles.Size = new System.Drawing.Size(934, 243);
			this.grdFiles.StandardTab = true;
			this.grdFiles.TabIndex = 1;
			this.grdFiles.VirtualMode = true;
			this.grdFiles.DefaultCellStyleChanged += new System.EventHandler(this.grdFiles_DefaultCellStyleChanged);
			this.grdFiles.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFiles_CellDoubleClick);
			this.grdFiles.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdFiles_CellFormatting);
			this.grdFiles.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdFiles_CellMouseDown);
			this.grdFiles.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFiles_CellMouseEnter);
			this.grdFiles.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.grdFiles_CellValueNeeded);
			this.grdFiles.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grdFiles_ColumnDisplayIndexChanged);
			this.grdFiles.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.grdFiles_ColumnDividerDoubleClick);
			this.grdFiles.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdFiles_ColumnHeaderMouseClick);
			this.grdFiles.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grdFiles_ColumnWidthChanged);
			this.grdFiles.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdFiles_DataError);
			this.grdFiles.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.grdFiles_RowPrePaint);
			this.grdFiles.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdFiles_RowsAdded);
			this.grdFiles.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grdFiles_RowsRemoved);
			this.grdFiles.SelectionChanged += new System.EventHandler(this.grdFiles_SelectionChanged);
			this.grdFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdFiles_DragDrop);
			this.grdFiles.DragOver += new System.Windows.Forms.DragEventHandler(this.grdFiles_DragOver);
			this.grdFiles.Enter += new System.EventHandler(this.grdFiles_Enter);
			this.grdFiles.Leave += new System.EventHandler(this.grdFiles_Leave);
			this.grdFiles.Resize += new System.EventHandler(this.grdFiles_Resize);
			// 
			// colChanged
			// 
			this.colChanged.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.colChanged.HeaderText = "";
			this.colChanged.Name = "colChanged";
			this.colChanged.ReadOnly = true;
			this.colChanged.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colChanged.Width = 19;
			// 
			// colFolder
			// 
			this.colFolder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colFolder.HeaderText = "Folder";
			this.colFolder.Name = "colFolder";
			this.colFolder.ReadOnly = true;
			this.colFolder.Width = 150;
			// 
			// colSourceFiles
			// 
			this.colSourceFiles.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colSourceFiles.HeaderText = "Current name";
			this.colSourceFiles.Name = "colSourceFiles";
			this.colSourceFiles.ReadOnly = true;
			// 
			// mnuFiles
			// 
			this.mnuFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRemoveSelectedFiles,
            this.toolStripSeparator1,
            this.mnuRenameFileTo2,
            this.mnuOpenFile2,
            this.mnuEditProperties2,
            this.mnuExploreFileLocation2,
            this.mnuCopyFileNameToClipboard2,
            this.toolStripSeparator12,
            this.mnuRemoveAllFiles});
			this.mnuFiles.Name = "mnuFiles";
			this.mnuFiles.Size = new System.Drawing.Size(205, 192);
			this.mnuFiles.Opening += new System.ComponentModel.CancelEventHandler(this.mnuFiles_Opening);
			// 
			// mnuRemoveSelectedFiles
			// 
			this.mnuRemoveSelectedFiles.Name = "mnuRemoveSelectedFiles";
			this.mnuRemoveSelectedFiles.Size = new System.Drawing.Size(204, 22);
			this.mnuRemoveSelectedFiles.Text = "Remove selected files";
			this.mnuRemoveSelectedFiles.Click += new System.EventHandler(this.mnuRemoveSelectedFiles_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(201, 6);
			// 
			// mnuRenameFileTo2
			// 
			this.mnuRenameFileTo2.Name = "mnuRenameFileTo2";
			this.mnuRenameFileTo2.Size = new System.Drawing.Size(204, 22);
			this.mnuRenameFileTo2.Text = "Rename file to...";
			this.mnuRenameFileTo2.Click += new System.EventHandler(this.mnuRenameFileTo_Click);
			// 
			// mnuOpenFile2
			// 
			this.mnuOpenFile2.Name = "mnuOpenFile2";
			this.mnuOpenFile2.ShortcutKeyDisplayString = "";
			this.mnuOpenFile2.Size = new System.Drawing.Size(204, 22);
			this.mnuOpenFile2.Text = "Open file";
			this.mnuOpenFile2.Click += new System.EventHandler(this.mnuOpenFile_Click);
			// 
			// mnuEditProperties2
			// 
			this.mnuEditProperties2.Name = "mnuEditProperties2";
			this.mnuEditProperties2.Size = new System.Drawing.Size(204, 22);
			this.mnuEditProperties2.Text = "Edit file properties";
			this.mnuEditProperties2.Click += new System.EventHandler(this.mnuEditFileProperties_Click);
			// 
			// mnuExploreFileLocation2
			// 
			this.mnuExploreFileLocation2.Name = "mnuExploreFileLocation2";
			this.mnuExploreFileLocation2.Size = new System.Drawing.Size(204, 22);
			this.mnuExploreFileLocation2.Text = "Explore file location";
			this.mnuExploreFileLocation2.Click += new System.EventHandler(this.mnuExploreFileLocation_Click);
			// 
			// mnuCopyFileNameToClipboard2
			// 
			this.mnuCopyFileNameToClipboard2.Name = "mnuCopyFileNameToClipboard2";
			this.mnuCopyFileNameToClipboard2.Size = new System.Drawing.Size(204, 22);
			this.mnuCopyFileNameToClipboard2.Text = "Copy file name to clipboard";
			this.mnuCopyFileNameToClipboard2.Click += new System.EventHandler(this.mnuCopyFileNameToClipboard_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(201, 6);
			// 
			// mnuRemoveAllFiles
			// 
			this.mnuRemoveAllFiles.Name = "mnuRemoveAllFiles";
			this.mnuRemoveAllFiles.Size = new System.Drawing.Size(204, 22);
			this.mnuRemoveAllFiles.Text = "Remove all files";
			this.mnuRemoveAllFiles.Click += new System.EventHandler(this.mnuRemoveAllFiles_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.conOptionList);
			this.panel2.Controls.Add(this.conRenamingOptions);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(934, 231);
			this.panel2.TabIndex = 16;
			// 
			// conOptionList
			// 
			this.conOptionList.AutoScroll = true;
			this.conOptionList.BackColor = System.Drawing.Color.Transparent;
			this.conOptionList.Controls.Add(this.lblSelectRenamingOptions);
			this.conOptionList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.conOptionList.Location = new System.Drawing.Point(0, 25);
			this.conOptionList.Name = "conOptionList";
			this.conOptionList.Padding = new System.Windows.Forms.Padding(0, 1, 0, 4);
			this.conOptionList.Size = new System.Drawing.Size(934, 206);
			this.conOptionList.TabIndex = 13;
			// 
			// lblSelectRenamingOptions
			// 
			this.lblSelectRenamingOptions.AutoSize = true;
			this.lblSelectRenamingOptions.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectRenamingOptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelectRenamingOptions.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lblSelectRenamingOptions.Location = new System.Drawing.Point(4, 4);
			this.lblSelectRenamingOptions.Name = "lblSelectRenamingOptions";
			this.lblSelectRenamingOptions.Size = new System.Drawing.Size(165, 13);
			this.lblSelectRenamingOptions.TabIndex = 28;
			this.lblSelectRenamingOptions.Text = "Select renaming options";
			this.lblSelectRenamingOptions.Click += new System.EventHandler(this.lblSelectRenamingOption_Click);
			// 
			// conRenamingOptions
			// 
			this.conRenamingOptions.AllowMerge = false;
			this.conRenamingOptions.BackColor = System.Drawing.Color.LightSteelBlue;
			this.conRenamingOptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.conRenamingOptions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.conRenamingOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblRenamingOptions,
            this.mnuInsert,
            this.toolStripSeparator6,
            this.mnuReplace,
            this.toolStripSeparator2,
            this.mnuRemove,
            this.toolStripSeparator8,
            this.mnuOther,
            this.mnuOptionList});
			this.conRenamingOptions.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.conRenamingOptions.Location = new System.Drawing.Point(0, 0);
			this.conRenamingOptions.Name = "conRenamingOptions";
			this.conRenamingOptions.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.conRenamingOptions.ShowItemToolTips = false;
			this.conRenamingOptions.Size = new System.Drawing.Size(934, 25);
			this.conRenamingOptions.TabIndex = 14;
			this.conRenamingOptions.Paint += new System.Windows.Forms.PaintEventHandler(this.conRenamingOptions_Paint);
			// 
			// lblRenamingOptions
			// 
			this.lblRenamingOptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRenamingOptions.Name = "lblRenamingOptions";
			this.lblRenamingOptions.Size = new System.Drawing.Size(135, 22);
			this.lblRenamingOptions.Text = "Renaming options:  ";
			// 
			// mnuInsert
			// 
			this.mnuInsert.AutoToolTip = false;
			this.mnuInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInsertText,
            this.mnuInsertDate,
            this.mnuInsertNumber,
            this.mnuInsertMusicInfo,
            this.mnuInsertPhotoInfo,
            this.mnuInsertFileInfo,
            this.mnuInsertImageInfo});
			this.mnuInsert.Image = ((System.Drawing.Image)(resources.GetObject("mnuInsert.Image")));
			this.mnuInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuInsert.Name = "mnuInsert";
			this.mnuInsert.Size = new System.Drawing.Size(54, 22);
			this.mnuInsert.Text = "Insert";
			this.mnuInsert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mnuInsertText
			// 
			this.mnuInsertText.Name = "mnuInsertText";
			this.mnuInsertText.ShowShortcutKeys = false;
			this.mnuInsertText.Size = new System.Drawing.Size(175, 22);
			this.mnuInsertText.Text = "Text";
			this.mnuInsertText.Click += new System.EventHandler(this.mnuInsertText_Click);
			// 
			// mnuInsertDate
			// 
			this.mnuInsertDate.Name = "mnuInsertDate";
			this.mnuInsertDate.ShowShortcutKeys = false;
			this.mnuInsertDate.Size = new System.Drawing.Size(175, 22);
			this.mnuInsertDate.Text = "Date / time";
			this.mnuInsertDate.Click += new System.EventHandler(this.mnuInsertDate_Click);
			// 
			// mnuInsertNumber
			// 
			this.mnuInsertNumber.Name = "mnuInsertNumber";
			this.mnuInsertNumber.ShowShortcutKeys = false;
			this.mnuInsertNumber.Size = new System.Drawing.Size(175, 22);
			this.mnuInsertNumber.Text = "Sequential number";
			this.mnuInsertNumber.Click += new System.EventHandler(this.mnuInsertNumber_Click);
			// 
			// mnuInsertMusicInfo
			// 
			this.mnuInsertMusicInfo.Name = "mnuInsertMusicInfo";
			this.mnuInsertMusicInfo.Size = new System.Drawing.Size(175, 22);
			this.mnuInsertMusicInfo.Text = "Music info";
			this.mnuInsertMusicInfo.Click += new System.EventHandler(this.mnuInsertMusicInfo_Click);
			// 
			// mnuInsertPhotoInfo
			// 
			this.mnuInsertPhotoInfo.Name = "mnuInsertPhotoInfo";
			this.mnuInsertPhotoInfo.Size = new System.Drawing.Size(175, 22);
			this.mnuInsertPhotoInfo.Text = "Photo info";
			this.mnuInsertPhotoInfo.Click += new System.EventHandler(this.mnuInsertPhotoInfo_Click);
			// 
			// mnuInsertFileInfo
			// 
			this.mnuInsertFileInfo.Name = "mnuInsertFileInfo";
			this.mnuInsertFileInfo.Size = new System.Drawing.Size(175, 22);
			this.mnuInsertFileInfo.Text = "File info";
			this.mnuInsertFileInfo.Click += new System.EventHandler(this.mnuInsertFileInfo_Click);
			// 
			// mnuInsertImageInfo
			// 
			this.mnuInsertImageInfo.Name = "mnuInsertImageInfo";
			this.mnuInsertImageInfo.Size = new System.Drawing.Size(175, 22);
			this.mnuInsertImageInfo.Text = "Image info";
			this.mnuInsertImageInfo.Click += new System.EventHandler(this.mnuInsertImageInfo_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// mnuReplace
			// 
			this.mnuReplace.AutoToolTip = false;
			this.mnuReplace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuReplace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReplaceText,
            this.mnuReplaceTextBlock,
            this.mnuReplaceTextSection,
            this.mnuReplaceAccentedChars,
            this.mnuReplaceRegEx});
			this.mnuReplace.Image = ((System.Drawing.Image)(resources.GetObject("mnuReplace.Image")));
			this.mnuReplace.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuReplace.Name = "mnuReplace";
			this.mnuReplace.Size = new System.Drawing.Size(65, 22);
			this.mnuReplace.Text = "Replace";
			this.mnuReplace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mnuReplaceText
			// 
			this.mnuReplaceText.Name = "mnuReplaceText";
			this.mnuReplaceText.ShowShortcutKeys = false;
			this.mnuReplaceText.Size = new System.Drawing.Size(190, 22);
			this.mnuReplaceText.Text = "Text";
			this.mnuReplaceText.Click += new System.EventHandler(this.mnuReplaceText_Click);
			// 
			// mnuReplaceTextBlock
			// 
			this.mnuReplaceTextBlock.Name = "mnuReplaceTextBlock";
			this.mnuReplaceTextBlock.Size = new System.Drawing.Size(190, 22);
			this.mnuReplaceTextBlock.Text = "Block of text";
			this.mnuReplaceTextBlock.Click += new System.EventHandler(this.mnuReplaceTextBlock_Click);
			// 
			// mnuReplaceTextSection
			// 
			this.mnuReplaceTextSection.Name = "mnuReplaceTextSection";
			this.mnuReplaceTextSection.Size = new System.Drawing.Size(190, 22);
			this.mnuReplaceTextSection.Text = "Section of text";
			this.mnuReplaceTextSection.Click += new System.EventHandler(this.mnuReplaceTextSection_Click);
			// 
			// mnuReplaceAccentedChars
			// 
			this.mnuReplaceAccentedChars.Name = "mnuReplaceAccentedChars";
			this.mnuReplaceAccentedChars.Size = new System.Drawing.Size(190, 22);
			this.mnuReplaceAccentedChars.Text = "Accented characters";
			this.mnuReplaceAccentedChars.Click += new System.EventHandler(this.mnuReplaceAccentedChars_Click);
			// 
			// mnuReplaceRegEx
			// 
			this.mnuReplaceRegEx.Name = "mnuReplaceRegEx";
			this.mnuReplaceRegEx.Size = new System.Drawing.Size(190, 22);
			this.mnuReplaceRegEx.Text = "RegEx";
			this.mnuReplaceRegEx.Click += new System.EventHandler(this.mnuReplaceRegEx_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// mnuRemove
			// 
			this.mnuRemove.AutoToolTip = false;
			this.mnuRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuRemove.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRemoveText,
            this.mnuRemoveTextBlock,
            this.mnuRemoveTextSection,
            this.mnuRemoveCharacters,
            this.mnuRemoveNumbersLetters,
            this.mnuRemoveAllText});
			this.mnuRemove.Image = ((System.Drawing.Image)(resources.GetObject("mnuRemove.Image")));
			this.mnuRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuRemove.Name = "mnuRemove";
			this.mnuRemove.Size = new System.Drawing.Size(67, 22);
			this.mnuRemove.Text = "Remove";
			this.mnuRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mnuRemoveText
			// 
			this.mnuRemoveText.Name = "mnuRemoveText";
			this.mnuRemoveText.Size = new System.Drawing.Size(228, 22);
			this.mnuRemoveText.Text = "Text";
			this.mnuRemoveText.Click += new System.EventHandler(this.mnuRemoveText_Click);
			// 
			// mnuRemoveTextBlock
			// 
			this.mnuRemoveTextBlock.Name = "mnuRemoveTextBlock";
			this.mnuRemoveTextBlock.Size = new System.Drawing.Size(228, 22);
			this.mnuRemoveTextBlock.Text = "Block of text";
			this.mnuRemoveTextBlock.Click += new System.EventHandler(this.mnuRemoveTextBlock_Click);
			// 
			// mnuRemoveTextSection
			// 
			this.mnuRemoveTextSection.Name = "mnuRemoveTextSection";
			this.mnuRemoveTextSection.Size = new System.Drawing.Size(228, 22);
			this.mnuRemoveTextSection.Text = "Section of text";
			this.mnuRemoveTextSection.Click += new System.EventHandler(this.mnuRemoveTextSection_Click);
			// 
			// mnuRemoveCharacters
			// 
			this.mnuRemoveCharacters.Name = "mnuRemoveCharacters";
			this.mnuRemoveCharacters.Size = new System.Drawing.Size(228, 22);
			this.mnuRemoveCharacters.Text = "Characters";
			this.mnuRemoveCharacters.Click += new System.EventHandler(this.mnuRemoveCharacters_Click);
			// 
			// mnuRemoveNumbersLetters
			// 
			this.mnuRemoveNumbersLetters.Name = "mnuRemoveNumbersLetters";
			this.mnuRemoveNumbersLetters.Size = new System.Drawing.Size(228, 22);
			this.mnuRemoveNumbersLetters.Text = "Numbers, letters or vowels";
			this.mnuRemoveNumbersLetters.Click += new System.EventHandler(this.mnuRemoveNumbersLetters_Click);
			// 
			// mnuRemoveAllText
			// 
			this.mnuRemoveAllText.Name = "mnuRemoveAllText";
			this.mnuRemoveAllText.Size = new System.Drawing.Size(228, 22);
			this.mnuRemoveAllText.Text = "All text";
			this.mnuRemoveAllText.Click += new System.EventHandler(this.mnuRemoveAllText_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// mnuOther
			// 
			this.mnuOther.AutoToolTip = false;
			this.mnuOther.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeCase,
            this.mnuReverseText,
            this.mnuTrimText});
			this.mnuOther.Image = ((System.Drawing.Image)(resources.GetObject("mnuOther.Image")));
			this.mnuOther.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuOther.Name = "mnuOther";
			this.mnuOther.Size = new System.Drawing.Size(52, 22);
			this.mnuOther.Text = "Other";
			this.mnuOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mnuChangeCase
			// 
			this.mnuChangeCase.Name = "mnuChangeCase";
			this.mnuChangeCase.ShowShortcutKeys = false;
			this.mnuChangeCase.Size = new System.Drawing.Size(141, 22);
			this.mnuChangeCase.Text = "Change case";
			this.mnuChangeCase.Click += new System.EventHandler(this.mnuChangeCase_Click);
			// 
			// mnuReverseText
			// 
			this.mnuReverseText.Name = "mnuReverseText";
			this.mnuReverseText.ShowShortcutKeys = false;
			this.mnuReverseText.Size = new System.Drawing.Size(141, 22);
			this.mnuReverseText.Text = "Reverse text";
			this.mnuReverseText.Click += new System.EventHandler(this.mnuReverseText_Click);
			// 
			// mnuTrimText
			// 
			this.mnuTrimText.Name = "mnuTrimText";
			this.mnuTrimText.Size = new System.Drawing.Size(141, 22);
			this.mnuTrimText.Text = "Trim text";
			this.mnuTrimText.Click += new System.EventHandler(this.mnuTrimText_Click);
			// 
			// mnuOptionList
			// 
			this.mnuOptionList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.mnuOptionList.AutoToolTip = false;
			this.mnuOptionList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuOptionList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEnableAllRenamingOptions,
            this.mnuDisableAllRenamingOptions,
            this.toolStripSeparator7,
            this.mnuAlwaysShowExtendedOptions2,
            this.mnuSaveRenamingOptionsAs,
            this.toolStripSeparator19,
            this.mnuRemoveSelectedRenamingOption,
            this.mnuRemoveAllRenamingOptions});
			this.mnuOptionList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuOptionList.Name = "mnuOptionList";
			this.mnuOptionList.Size = new System.Drawing.Size(77, 22);
			this.mnuOptionList.Text = "Option list";
			this.mnuOptionList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.mnuOptionList.DropDownOpening += new System.EventHandler(this.mnuOptionList_DropDownOpening);
			// 
			// mnuEnableAllRenamingOptions
			// 
			this.mnuEnableAllRenamingOptions.Image = global::PandaBatchFileRenamer.Properties.Resources.SelectAll;
			this.mnuEnableAllRenamingOptions.Name = "mnuEnableAllRenamingOptions";
			this.mnuEnableAllRenamingOptions.Size = new System.Drawing.Size(307, 22);
			this.mnuEnableAllRenamingOptions.Text = "Enable all renaming options";
			this.mnuEnableAllRenamingOptions.Click += new System.EventHandler(this.mnuEnableAllRenamingOptions_Click);
			// 
			// mnuDisableAllRenamingOptions
			// 
			this.mnuDisableAllRenamingOptions.Image = global::PandaBatchFileRenamer.Properties.Resources.SelectNone;
			this.mnuDisableAllRenamingOptions.Name = "mnuDisableAllRenamingOptions";
			this.mnuDisableAllRenamingOptions.Size = new System.Drawing.Size(307, 22);
			this.mnuDisableAllRenamingOptions.Text = "Disable all renaming options";
			this.mnuDisableAllRenamingOptions.Click += new System.EventHandler(this.mnuDisableAllRenamingOptions_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(304, 6);
			// 
			// mnuAlwaysShowExtendedOptions2
			// 
			this.mnuAlwaysShowExtendedOptions2.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuAlwaysShowExtendedOptions2.Name = "mnuAlwaysShowExtendedOptions2";
			this.mnuAlwaysShowExtendedOptions2.Size = new System.Drawing.Size(307, 22);
			this.mnuAlwaysShowExtendedOptions2.Text = "Always show extended renaming options";
			this.mnuAlwaysShowExtendedOptions2.Click += new System.EventHandler(this.mnuAlwaysShowExtendedOptions_Click);
			// 
			// mnuSaveRenamingOptionsAs
			// 
			this.mnuSaveRenamingOptionsAs.Name = "mnuSaveRenamingOptionsAs";
			this.mnuSaveRenamingOptionsAs.Size = new System.Drawing.Size(307, 22);
			this.mnuSaveRenamingOptionsAs.Text = "Save renaming options as...";
			this.mnuSaveRenamingOptionsAs.Click += new System.EventHandler(this.mnuSaveRenamingOptionsAs_Click);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(304, 6);
			// 
			// mnuRemoveSelectedRenamingOption
			// 
			this.mnuRemoveSelectedRenamingOption.Image = global::PandaBatchFileRenamer.Properties.Resources.Remove;
			this.mnuRemoveSelectedRenamingOption.Name = "mnuRemoveSelectedRenamingOption";
			this.mnuRemoveSelectedRenamingOption.Size = new System.Drawing.Size(307, 22);
			this.mnuRemoveSelectedRenamingOption.Text = "Remove selected renaming option";
			this.mnuRemoveSelectedRenamingOption.Click += new System.EventHandler(this.mnuRemoveSelectedRenamingOption_Click);
			// 
			// mnuRemoveAllRenamingOptions
			// 
			this.mnuRemoveAllRenamingOptions.Image = global::PandaBatchFileRenamer.Properties.Resources.Remove;
			this.mnuRemoveAllRenamingOptions.Name = "mnuRemoveAllRenamingOptions";
			this.mnuRemoveAllRenamingOptions.Size = new System.Drawing.Size(307, 22);
			this.mnuRemoveAllRenamingOptions.Text = "Remove all renaming options";
			this.mnuRemoveAllRenamingOptions.Click += new System.EventHandler(this.mnuRemoveAllRenamingOptions_Click);
			// 
			// conFilesOptions
			// 
			this.conFilesOptions.AllowMerge = false;
			this.conFilesOptions.BackColor = System.Drawing.SystemColors.Window;
			this.conFilesOptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.conFilesOptions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.conFilesOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkAddFiles,
            this.clkRemoveAllFiles,
            this.toolStripSeparator15,
            this.clkRemoveSelectedFiles});
			this.conFilesOptions.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.conFilesOptions.Location = new System.Drawing.Point(0, 0);
			this.conFilesOptions.Name = "conFilesOptions";
			this.conFilesOptions.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.conFilesOptions.ShowItemToolTips = false;
			this.conFilesOptions.Size = new System.Drawing.Size(934, 25);
			this.conFilesOptions.TabIndex = 23;
			// 
			// clkAddFiles
			// 
			this.clkAddFiles.AutoToolTip = false;
			this.clkAddFiles.DoubleClickEnabled = true;
			this.clkAddFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clkAddFiles.Image = global::PandaBatchFileRenamer.Properties.Resources.Folder;
			this.clkAddFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkAddFiles.Name = "clkAddFiles";
			this.clkAddFiles.Size = new System.Drawing.Size(84, 22);
			this.clkAddFiles.Text = "Add files";
			this.clkAddFiles.Click += new System.EventHandler(this.clkAddFiles_Click);
			// 
			// clkRemoveAllFiles
			// 
			this.clkRemoveAllFiles.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkRemoveAllFiles.AutoToolTip = false;
			this.clkRemoveAllFiles.Enabled = false;
			this.clkRemoveAllFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clkRemoveAllFiles.Image = global::PandaBatchFileRenamer.Properties.Resources.Remove;
			this.clkRemoveAllFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkRemoveAllFiles.Name = "clkRemoveAllFiles";
			this.clkRemoveAllFiles.Size = new System.Drawing.Size(131, 22);
			this.clkRemoveAllFiles.Text = "Remove all files";
			this.clkRemoveAllFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkRemoveAllFiles.Click += new System.EventHandler(this.clkRemoveAllFiles_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
			// 
			// clkRemoveSelectedFiles
			// 
			this.clkRemoveSelectedFiles.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkRemoveSelectedFiles.AutoToolTip = false;
			this.clkRemoveSelectedFiles.Enabled = false;
			this.clkRemoveSelectedFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clkRemoveSelectedFiles.Image = global::PandaBatchFileRenamer.Properties.Resources.Remove;
			this.clkRemoveSelectedFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkRemoveSelectedFiles.Name = "clkRemoveSelectedFiles";
			this.clkRemoveSelectedFiles.Size = new System.Drawing.Size(170, 22);
			this.clkRemoveSelectedFiles.Text = "Remove selected files";
			this.clkRemoveSelectedFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkRemoveSelectedFiles.Click += new System.EventHandler(this.clkRemoveSelectedFiles_Click);
			// 
			// conMainBottom
			// 
			this.conMainBottom.AllowMerge = false;
			this.conMainBottom.BackColor = System.Drawing.SystemColors.Window;
			this.conMainBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.conMainBottom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.conMainBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.conMainBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkRenameAllFiles,
            this.toolStripSeparator18,
            this.clkRenameSelectedFiles,
            this.clkUndoRenaming,
            this.toolStripLabel4,
            this.pbarRename});
			this.conMainBottom.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.conMainBottom.Location = new System.Drawing.Point(4, 537);
			this.conMainBottom.Name = "conMainBottom";
			this.conMainBottom.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.conMainBottom.ShowItemToolTips = false;
			this.conMainBottom.Size = new System.Drawing.Size(934, 25);
			this.conMainBottom.TabIndex = 19;
			// 
			// clkRenameAllFiles
			// 
			this.clkRenameAllFiles.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkRenameAllFiles.AutoToolTip = false;
			this.clkRenameAllFiles.DoubleClickEnabled = true;
			this.clkRenameAllFiles.Enabled = false;
			this.clkRenameAllFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clkRenameAllFiles.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowRight;
			this.clkRenameAllFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkRenameAllFiles.Name = "clkRenameAllFiles";
			this.clkRenameAllFiles.Size = new System.Drawing.Size(131, 22);
			this.clkRenameAllFiles.Text = "Rename all files";
			this.clkRenameAllFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkRenameAllFiles.Click += new System.EventHandler(this.clkRenameAllFiles_Click);
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
			// 
			// clkRenameSelectedFiles
			// 
			this.clkRenameSelectedFiles.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkRenameSelectedFiles.AutoToolTip = false;
			this.clkRenameSelectedFiles.DoubleClickEnabled = true;
			this.clkRenameSelectedFiles.Enabled = false;
			this.clkRenameSelectedFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clkRenameSelectedFiles.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowRight;
			this.clkRenameSelectedFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkRenameSelectedFiles.Name = "clkRenameSelectedFiles";
			this.clkRenameSelectedFiles.Size = new System.Drawing.Size(170, 22);
			this.clkRenameSelectedFiles.Text = "Rename selected files";
			this.clkRenameSelectedFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkRenameSelectedFiles.Click += new System.EventHandler(this.clkRenameSelectedFiles_Click);
			// 
			// clkUndoRenaming
			// 
			this.clkUndoRenaming.AutoToolTip = false;
			this.clkUndoRenaming.DoubleClickEnabled = true;
			this.clkUndoRenaming.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noUndoLogsFoundToolStripMenuItem});
			this.clkUndoRenaming.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clkUndoRenaming.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowLeft;
			this.clkUndoRenaming.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkUndoRenaming.Name = "clkUndoRenaming";
			this.clkUndoRenaming.Size = new System.Drawing.Size(135, 22);
			this.clkUndoRenaming.Text = "Undo renaming";
			this.clkUndoRenaming.DropDownOpening += new System.EventHandler(this.clkUndoRenaming_DropDownOpening);
			// 
			// noUndoLogsFoundToolStripMenuItem
			// 
			this.noUndoLogsFoundToolStripMenuItem.Enabled = false;
			this.noUndoLogsFoundToolStripMenuItem.Name = "noUndoLogsFoundToolStripMenuItem";
			this.noUndoLogsFoundToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
			// 
			// toolStripLabel4
			// 
			this.toolStripLabel4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel4.Name = "toolStripLabel4";
			this.toolStripLabel4.Size = new System.Drawing.Size(15, 22);
			this.toolStripLabel4.Text = "  ";
			// 
			// pbarRename
			// 
			this.pbarRename.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.pbarRename.Name = "pbarRename";
			this.pbarRename.Size = new System.Drawing.Size(398, 22);
			this.pbarRename.Step = 1;
			this.pbarRename.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbarRename.Value = 100;
			// 
			// mnuDisplay
			// 
			this.mnuDisplay.AutoToolTip = false;
			this.mnuDisplay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDefaultColumnOptions,
            this.mnuViewSelectColumns,
            this.toolStripSeparator20,
            this.mnuShowGridBanding,
            this.mnuShowVerticalGridLines,
            this.mnuShowHorizontalGridLines,
            this.toolStripSeparator3,
            this.mnuThumbnailHeight,
            this.mnuButtonSkin,
            this.mnuFileListFont,
            this.mnuShowLargeImage});
			this.mnuDisplay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuDisplay.Name = "mnuDisplay";
			this.mnuDisplay.Size = new System.Drawing.Size(107, 22);
			this.mnuDisplay.Text = "Display options";
			// 
			// mnuDefaultColumnOptions
			// 
			this.mnuDefaultColumnOptions.Name = "mnuDefaultColumnOptions";
			this.mnuDefaultColumnOptions.Size = new System.Drawing.Size(221, 22);
			this.mnuDefaultColumnOptions.Text = "Default column options...";
			this.mnuDefaultColumnOptions.Click += new System.EventHandler(this.mnuDefaultColumnOptions_Click);
			// 
			// mnuViewSelectColumns
			// 
			this.mnuViewSelectColumns.Name = "mnuViewSelectColumns";
			this.mnuViewSelectColumns.Size = new System.Drawing.Size(221, 22);
			this.mnuViewSelectColumns.Text = "Select columns";
			// 
			// toolStripSeparator20
			// 
			this.toolStripSeparator20.Name = "toolStripSeparator20";
			this.toolStripSeparator20.Size = new System.Drawing.Size(218, 6);
			// 
			// mnuShowGridBanding
			// 
			this.mnuShowGridBanding.Image = ((System.Drawing.Image)(resources.GetObject("mnuShowGridBanding.Image")));
			this.mnuShowGridBanding.Name = "mnuShowGridBanding";
			this.mnuShowGridBanding.Size = new System.Drawing.Size(221, 22);
			this.mnuShowGridBanding.Text = "Show grid banding";
			this.mnuShowGridBanding.Click += new System.EventHandler(this.mnuShowGridBanding_Click);
			// 
			// mnuShowVerticalGridLines
			// 
			this.mnuShowVerticalGridLines.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuShowVerticalGridLines.Name = "mnuShowVerticalGridLines";
			this.mnuShowVerticalGridLines.Size = new System.Drawing.Size(221, 22);
			this.mnuShowVerticalGridLines.Text = "Show vertical grid lines";
			this.mnuShowVerticalGridLines.Click += new System.EventHandler(this.mnuShowVerticalGridLines_Click);
			// 
			// mnuShowHorizontalGridLines
			// 
			this.mnuShowHorizontalGridLines.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuShowHorizontalGridLines.Name = "mnuShowHorizontalGridLines";
			this.mnuShowHorizontalGridLines.Size = new System.Drawing.Size(221, 22);
			this.mnuShowHorizontalGridLines.Text = "Show horizontal grid lines";
			this.mnuShowHorizontalGridLines.Click += new System.EventHandler(this.mnuShowHorizontalGridLines_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(218, 6);
			// 
			// mnuThumbnailHeight
			// 
			this.mnuThumbnailHeight.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuThumbnailImageSmall,
            this.mnuThumbnailImageMedium,
            this.mnuThumbnailImageLarge});
			this.mnuThumbnailHeight.Name = "mnuThumbnailHeight";
			this.mnuThumbnailHeight.Size = new System.Drawing.Size(221, 22);
			this.mnuThumbnailHeight.Text = "Thumbnail height";
			// 
			// mnuThumbnailImageSmall
			// 
			this.mnuThumbnailImageSmall.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuThumbnailImageSmall.Name = "mnuThumbnailImageSmall";
			this.mnuThumbnailImageSmall.Size = new System.Drawing.Size(118, 22);
			this.mnuThumbnailImageSmall.Text = "Small";
			this.mnuThumbnailImageSmall.Click += new System.EventHandler(this.mnuThumbnailImageSmall_Click);
			// 
			// mnuThumbnailImageMedium
			// 
			this.mnuThumbnailImageMedium.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuThumbnailImageMedium.Name = "mnuThumbnailImageMedium";
			this.mnuThumbnailImageMedium.Size = new System.Drawing.Size(118, 22);
			this.mnuThumbnailImageMedium.Text = "Medium";
			this.mnuThumbnailImageMedium.Click += new System.EventHandler(this.mnuThumbnailImageMedium_Click);
			// 
			// mnuThumbnailImageLarge
			// 
			this.mnuThumbnailImageLarge.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuThumbnailImageLarge.Name = "mnuThumbnailImageLarge";
			this.mnuThumbnailImageLarge.Size = new System.Drawing.Size(118, 22);
			this.mnuThumbnailImageLarge.Text = "Large";
			this.mnuThumbnailImageLarge.Click += new System.EventHandler(this.mnuThumbnailImageLarge_Click);
			// 
			// mnuButtonSkin
			// 
			this.mnuButtonSkin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuButtonSkinName,
            this.mnuButtonSkinColour,
            this.mnuButtonSkinsBrightness});
			this.mnuButtonSkin.Name = "mnuButtonSkin";
			this.mnuButtonSkin.Size = new System.Drawing.Size(221, 22);
			this.mnuButtonSkin.Text = "Button skins";
			// 
			// mnuButtonSkinName
			// 
			this.mnuButtonSkinName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mnuButtonSkinName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.mnuButtonSkinName.Items.AddRange(new object[] {
            "Curved",
            "Eye",
            "Flat",
            "Glass",
            "Gradient",
            "Ledge",
            "Lip",
            "Plastic",
            "Ribs",
            "Roll",
            "Shell",
            "Shiney",
            "Tube",
            "Window"});
			this.mnuButtonSkinName.Name = "mnuButtonSkinName";
			this.mnuButtonSkinName.Size = new System.Drawing.Size(121, 21);
			this.mnuButtonSkinName.Sorted = true;
			this.mnuButtonSkinName.SelectedIndexChanged += new System.EventHandler(this.mnuButtonSkinName_SelectedIndexChanged);
			// 
			// mnuButtonSkinColour
			// 
			this.mnuButtonSkinColour.Name = "mnuButtonSkinColour";
			this.mnuButtonSkinColour.Size = new System.Drawing.Size(189, 22);
			this.mnuButtonSkinColour.Text = "Button skin colour...";
			this.mnuButtonSkinColour.Click += new System.EventHandler(this.mnuButtonSkinColour_Click);
			// 
			// mnuButtonSkinsBrightness
			// 
			this.mnuButtonSkinsBrightness.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuButtonSkinsBrightness1,
            this.mnuButtonSkinsBrightness2,
            this.mnuButtonSkinsBrightness3,
            this.mnuButtonSkinsBrightness4});
			this.mnuButtonSkinsBrightness.Name = "mnuButtonSkinsBrightness";
			this.mnuButtonSkinsBrightness.Size = new System.Drawing.Size(189, 22);
			this.mnuButtonSkinsBrightness.Text = "Brightness";
			// 
			// mnuButtonSkinsBrightness1
			// 
			this.mnuButtonSkinsBrightness1.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuButtonSkinsBrightness1.Name = "mnuButtonSkinsBrightness1";
			this.mnuButtonSkinsBrightness1.Size = new System.Drawing.Size(81, 22);
			this.mnuButtonSkinsBrightness1.Text = "1";
			this.mnuButtonSkinsBrightness1.Click += new System.EventHandler(this.mnuButtonSkinsBrightness_Click);
			// 
			// mnuButtonSkinsBrightness2
			// 
			this.mnuButtonSkinsBrightness2.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuButtonSkinsBrightness2.Name = "mnuButtonSkinsBrightness2";
			this.mnuButtonSkinsBrightness2.Size = new System.Drawing.Size(81, 22);
			this.mnuButtonSkinsBrightness2.Text = "2";
			this.mnuButtonSkinsBrightness2.Click += new System.EventHandler(this.mnuButtonSkinsBrightness_Click);
			// 
			// mnuButtonSkinsBrightness3
			// 
			this.mnuButtonSkinsBrightness3.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuButtonSkinsBrightness3.Name = "mnuButtonSkinsBrightness3";
			this.mnuButtonSkinsBrightness3.Size = new System.Drawing.Size(81, 22);
			this.mnuButtonSkinsBrightness3.Text = "3";
			this.mnuButtonSkinsBrightness3.Click += new System.EventHandler(this.mnuButtonSkinsBrightness_Click);
			// 
			// mnuButtonSkinsBrightness4
			// 
			this.mnuButtonSkinsBrightness4.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuButtonSkinsBrightness4.Name = "mnuButtonSkinsBrightness4";
			this.mnuButtonSkinsBrightness4.Size = new System.Drawing.Size(81, 22);
			this.mnuButtonSkinsBrightness4.Text = "4";
			this.mnuButtonSkinsBrightness4.Click += new System.EventHandler(this.mnuButtonSkinsBrightness_Click);
			// 
			// mnuFileListFont
			// 
			this.mnuFileListFont.Name = "mnuFileListFont";
			this.mnuFileListFont.Size = new System.Drawing.Size(221, 22);
			this.mnuFileListFont.Text = "File list font...";
			this.mnuFileListFont.Click += new System.EventHandler(this.mnuFileListFont_Click);
			// 
			// mnuShowLargeImage
			// 
			this.mnuShowLargeImage.Name = "mnuShowLargeImage";
			this.mnuShowLargeImage.Size = new System.Drawing.Size(221, 22);
			this.mnuShowLargeImage.Text = "Show large image...";
			this.mnuShowLargeImage.Click += new System.EventHandler(this.mnuShowLargeImage_Click);
			// 
			// mnuPreferences
			// 
			this.mnuPreferences.AutoToolTip = false;
			this.mnuPreferences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuPreferences.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLanguage,
            this.mnuAlwaysShowExtendedOptions1,
            this.mnuSafeMode,
            this.mnuAlwaysOnTop,
            this.toolStripSeparator17,
            this.systemTrayToolStripMenuItem});
			this.mnuPreferences.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuPreferences.Name = "mnuPreferences";
			this.mnuPreferences.Size = new System.Drawing.Size(88, 22);
			this.mnuPreferences.Text = "Preferences";
			// 
			// mnuLanguage
			// 
			this.mnuLanguage.Name = "mnuLanguage";
			this.mnuLanguage.Size = new System.Drawing.Size(307, 22);
			this.mnuLanguage.Text = "Language...";
			this.mnuLanguage.Click += new System.EventHandler(this.mnuLanguage_Click);
			// 
			// mnuAlwaysShowExtendedOptions1
			// 
			this.mnuAlwaysShowExtendedOptions1.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuAlwaysShowExtendedOptions1.Name = "mnuAlwaysShowExtendedOptions1";
			this.mnuAlwaysShowExtendedOptions1.Size = new System.Drawing.Size(307, 22);
			this.mnuAlwaysShowExtendedOptions1.Text = "Always show extended renaming options";
			this.mnuAlwaysShowExtendedOptions1.Click += new System.EventHandler(this.mnuAlwaysShowExtendedOptions_Click);
			// 
			// mnuSafeMode
			// 
			this.mnuSafeMode.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuSafeMode.Name = "mnuSafeMode";
			this.mnuSafeMode.Size = new System.Drawing.Size(307, 22);
			this.mnuSafeMode.Text = "Safe mode";
			this.mnuSafeMode.ToolTipText = "Turn off renaming functions to allow risk-free option list testing.";
			this.mnuSafeMode.Click += new System.EventHandler(this.mnuSafeMode_Click);
			// 
			// mnuAlwaysOnTop
			// 
			this.mnuAlwaysOnTop.Image = ((System.Drawing.Image)(resources.GetObject("mnuAlwaysOnTop.Image")));
			this.mnuAlwaysOnTop.Name = "mnuAlwaysOnTop";
			this.mnuAlwaysOnTop.Size = new System.Drawing.Size(307, 22);
			this.mnuAlwaysOnTop.Text = "Always on top";
			this.mnuAlwaysOnTop.ToolTipText = "Prevents other forms from covering this form.";
			this.mnuAlwaysOnTop.Click += new System.EventHandler(this.mnuAlwaysOnTop_Click);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(304, 6);
			// 
			// systemTrayToolStripMenuItem
			// 
			this.systemTrayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMinimiseToSystemTray,
            this.mnuCloseToSystemTray,
            this.mnuDoubleClickToOpen});
			this.systemTrayToolStripMenuItem.Name = "systemTrayToolStripMenuItem";
			this.systemTrayToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
			this.systemTrayToolStripMenuItem.Text = "System tray";
			// 
			// mnuMinimiseToSystemTray
			// 
			this.mnuMinimiseToSystemTray.Image = ((System.Drawing.Image)(resources.GetObject("mnuMinimiseToSystemTray.Image")));
			this.mnuMinimiseToSystemTray.Name = "mnuMinimiseToSystemTray";
			this.mnuMinimiseToSystemTray.Size = new System.Drawing.Size(210, 22);
			this.mnuMinimiseToSystemTray.Text = "Minimise to system tray";
			this.mnuMinimiseToSystemTray.ToolTipText = "When the form is minimised it appears as an icon in your system tray.";
			this.mnuMinimiseToSystemTray.Click += new System.EventHandler(this.mnuMinimiseToSystemTray_Click);
			// 
			// mnuCloseToSystemTray
			// 
			this.mnuCloseToSystemTray.Image = ((System.Drawing.Image)(resources.GetObject("mnuCloseToSystemTray.Image")));
			this.mnuCloseToSystemTray.Name = "mnuCloseToSystemTray";
			this.mnuCloseToSystemTray.Size = new System.Drawing.Size(210, 22);
			this.mnuCloseToSystemTray.Text = "Close to system tray";
			this.mnuCloseToSystemTray.ToolTipText = "When the form is closed it appears as an icon in your system tray.";
			this.mnuCloseToSystemTray.Click += new System.EventHandler(this.mnuCloseToSystemTray_Click);
			// 
			// mnuDoubleClickToOpen
			// 
			this.mnuDoubleClickToOpen.Image = global::PandaBatchFileRenamer.Properties.Resources.Unticked;
			this.mnuDoubleClickToOpen.Name = "mnuDoubleClickToOpen";
			this.mnuDoubleClickToOpen.Size = new System.Drawing.Size(210, 22);
			this.mnuDoubleClickToOpen.Text = "Double click to open";
			this.mnuDoubleClickToOpen.ToolTipText = "The Icon in your system tray requires 2 clicks to open the form.";
			this.mnuDoubleClickToOpen.Click += new System.EventHandler(this.mnuDoubleClickToOpen_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.AutoToolTip = false;
			this.mnuHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpHelp,
            this.mnuHelpAbout,
            this.mnuDonate,
            this.toolStripSeparator16,
            this.mnuCheckNewerVersion});
			this.mnuHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(45, 22);
			this.mnuHelp.Text = "Help";
			// 
			// mnuHelpHelp
			// 
			this.mnuHelpHelp.Image = global::PandaBatchFileRenamer.Properties.Resources.Help;
			this.mnuHelpHelp.Name = "mnuHelpHelp";
			this.mnuHelpHelp.Size = new System.Drawing.Size(223, 22);
			this.mnuHelpHelp.Text = "Online help...";
			this.mnuHelpHelp.Click += new System.EventHandler(this.mnuHelpHelp_Click);
			// 
			// mnuHelpAbout
			// 
			this.mnuHelpAbout.Image = global::PandaBatchFileRenamer.Properties.Resources.About;
			this.mnuHelpAbout.Name = "mnuHelpAbout";
			this.mnuHelpAbout.Size = new System.Drawing.Size(223, 22);
			this.mnuHelpAbout.Text = "About...";
			this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
			// 
			// mnuDonate
			// 
			this.mnuDonate.Image = global::PandaBatchFileRenamer.Properties.Resources.Donate;
			this.mnuDonate.Name = "mnuDonate";
			this.mnuDonate.Size = new System.Drawing.Size(223, 22);
			this.mnuDonate.Text = "Donate...";
			this.mnuDonate.Click += new System.EventHandler(this.mnuDonate_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(220, 6);
			// 
			// mnuCheckNewerVersion
			// 
			this.mnuCheckNewerVersion.Name = "mnuCheckNewerVersion";
			this.mnuCheckNewerVersion.Size = new System.Drawing.Size(223, 22);
			this.mnuCheckNewerVersion.Text = "Check for latest version...";
			this.mnuCheckNewerVersion.Click += new System.EventHandler(this.mnuCheckNewerVersion_Click);
			// 
			// conMainTop
			// 
			this.conMainTop.AllowMerge = false;
			this.conMainTop.BackColor = System.Drawing.Color.LightSteelBlue;
			this.conMainTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.conMainTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.conMainTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.mnuFile,
            this.toolStripSeparator4,
            this.mnuRenamingOptions,
            this.toolStripSeparator5,
            this.mnuDisplay,
            this.toolStripSeparator10,
            this.mnuPreferences,
            this.toolStripSeparator11,
            this.mnuHelp,
            this.clkDonate,
            this.toolStripSeparator21,
            this.clkLanguage});
			this.conMainTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.conMainTop.Location = new System.Drawing.Point(4, 4);
			this.conMainTop.Name = "conMainTop";
			this.conMainTop.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.conMainTop.ShowItemToolTips = false;
			this.conMainTop.Size = new System.Drawing.Size(934, 25);
			this.conMainTop.TabIndex = 15;
			this.conMainTop.Paint += new System.Windows.Forms.PaintEventHandler(this.conMainTop_Paint);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(89, 22);
			this.toolStripLabel1.Text = "Main menu:  ";
			// 
			// mnuFile
			// 
			this.mnuFile.AutoToolTip = false;
			this.mnuFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSelectSourceFolder,
            this.mnuAddFilesFromClipboard,
            this.toolStripSeparator9,
            this.mnuValidateFileNames,
            this.mnuMemoryStickFile,
            this.mnuSpecial,
            this.toolStripSeparator14,
            this.mnuExit});
			this.mnuFile.Image = ((System.Drawing.Image)(resources.GetObject("mnuFile.Image")));
			this.mnuFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(39, 22);
			this.mnuFile.Text = "File";
			// 
			// mnuSelectSourceFolder
			// 
			this.mnuSelectSourceFolder.Image = global::PandaBatchFileRenamer.Properties.Resources.Folder;
			this.mnuSelectSourceFolder.Name = "mnuSelectSourceFolder";
			this.mnuSelectSourceFolder.Size = new System.Drawing.Size(232, 22);
			this.mnuSelectSourceFolder.Text = "Add files...";
			this.mnuSelectSourceFolder.Click += new System.EventHandler(this.mnuSelectSourceFolder_Click);
			// 
			// mnuAddFilesFromClipboard
			// 
			this.mnuAddFilesFromClipboard.Image = global::PandaBatchFileRenamer.Properties.Resources.Clipboard;
			this.mnuAddFilesFromClipboard.Name = "mnuAddFilesFromClipboard";
			this.mnuAddFilesFromClipboard.Size = new System.Drawing.Size(232, 22);
			this.mnuAddFilesFromClipboard.Text = "Add files from the clipboard";
			this.mnuAddFilesFromClipboard.Click += new System.EventHandler(this.mnuAddFilesFromClipboard_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(229, 6);
			// 
			// mnuValidateFileNames
			// 
			this.mnuValidateFileNames.Enabled = false;
			this.mnuValidateFileNames.Image = global::PandaBatchFileRenamer.Properties.Resources.FirstAid;
			this.mnuValidateFileNames.Name = "mnuValidateFileNames";
			this.mnuValidateFileNames.Size = new System.Drawing.Size(232, 22);
			this.mnuValidateFileNames.Text = "Validate file names";
			this.mnuValidateFileNames.Click += new System.EventHandler(this.mnuValidateFileNames_Click);
			// 
			// mnuMemoryStickFile
			// 
			this.mnuMemoryStickFile.Name = "mnuMemoryStickFile";
			this.mnuMemoryStickFile.Size = new System.Drawing.Size(232, 22);
			this.mnuMemoryStickFile.Text = "Install onto memory stick...";
			this.mnuMemoryStickFile.Click += new System.EventHandler(this.mnuMemoryStickFile_Click);
			// 
			// mnuSpecial
			// 
			this.mnuSpecial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileNameToTag});
			this.mnuSpecial.Name = "mnuSpecial";
			this.mnuSpecial.Size = new System.Drawing.Size(232, 22);
			this.mnuSpecial.Text = "Special";
			this.mnuSpecial.Visible = false;
			// 
			// mnuFileNameToTag
			// 
			this.mnuFileNameToTag.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.formatToolStripMenuItem,
            this.txtDataOrder,
            this.mnuDelimiter,
            this.txtDelimiter,
            this.changeTagsToolStripMenuItem});
			this.mnuFileNameToTag.Name = "mnuFileNameToTag";
			this.mnuFileNameToTag.Size = new System.Drawing.Size(193, 22);
			this.mnuFileNameToTag.Text = "File name to MP3 tag";
			// 
			// formatToolStripMenuItem
			// 
			this.formatToolStripMenuItem.Enabled = false;
			this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
			this.formatToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.formatToolStripMenuItem.Text = "Music data order";
			// 
			// txtDataOrder
			// 
			this.txtDataOrder.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDataOrder.Name = "txtDataOrder";
			this.txtDataOrder.Size = new System.Drawing.Size(200, 20);
			this.txtDataOrder.Text = "artist*album*trackno*track";
			// 
			// mnuDelimiter
			// 
			this.mnuDelimiter.Enabled = false;
			this.mnuDelimiter.Name = "mnuDelimiter";
			this.mnuDelimiter.Size = new System.Drawing.Size(260, 22);
			this.mnuDelimiter.Text = "File name delimiter[s]";
			// 
			// txtDelimiter
			// 
			this.txtDelimiter.Name = "txtDelimiter";
			this.txtDelimiter.Size = new System.Drawing.Size(100, 21);
			this.txtDelimiter.Text = "  ";
			// 
			// changeTagsToolStripMenuItem
			// 
			this.changeTagsToolStripMenuItem.Name = "changeTagsToolStripMenuItem";
			this.changeTagsToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.changeTagsToolStripMenuItem.Text = "Change tags";
			this.changeTagsToolStripMenuItem.Click += new System.EventHandler(this.changeTagsToolStripMenuItem_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(229, 6);
			// 
			// mnuExit
			// 
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.Size = new System.Drawing.Size(232, 22);
			this.mnuExit.Text = "Exit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// mnuRenamingOptions
			// 
			this.mnuRenamingOptions.AutoToolTip = false;
			this.mnuRenamingOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuRenamingOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuRenamingOptions.Image")));
			this.mnuRenamingOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuRenamingOptions.Name = "mnuRenamingOptions";
			this.mnuRenamingOptions.Size = new System.Drawing.Size(122, 22);
			this.mnuRenamingOptions.Text = "Renaming options";
			this.mnuRenamingOptions.DropDownOpening += new System.EventHandler(this.mnuRenamingOptions_DropDownOpening);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
			// 
			// clkDonate
			// 
			this.clkDonate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkDonate.AutoToolTip = false;
			this.clkDonate.Image = global::PandaBatchFileRenamer.Properties.Resources.Donate;
			this.clkDonate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkDonate.Name = "clkDonate";
			this.clkDonate.Size = new System.Drawing.Size(107, 22);
			this.clkDonate.Text = "Please donate";
			this.clkDonate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkDonate.Click += new System.EventHandler(this.clkDonate_Click);
			// 
			// toolStripSeparator21
			// 
			this.toolStripSeparator21.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator21.Name = "toolStripSeparator21";
			this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
			// 
			// clkLanguage
			// 
			this.clkLanguage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkLanguage.AutoToolTip = false;
			this.clkLanguage.Image = ((System.Drawing.Image)(resources.GetObject("clkLanguage.Image")));
			this.clkLanguage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkLanguage.Name = "clkLanguage";
			this.clkLanguage.Size = new System.Drawing.Size(82, 22);
			this.clkLanguage.Text = "Language";
			this.clkLanguage.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkLanguage.Click += new System.EventHandler(this.clkLanguage_Click);
			// 
			// dlgOpenFile
			// 
			this.dlgOpenFile.AddExtension = false;
			this.dlgOpenFile.AutoUpgradeEnabled = false;
			this.dlgOpenFile.Filter = "Text Files  (*.txt)|*.txt|All Files  (*.*)|*.*";
			this.dlgOpenFile.SupportMultiDottedExtensions = true;
			this.dlgOpenFile.Title = "Select a file list...";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblAddFilesToBeRenamed);
			this.panel1.Controls.Add(this.lblFilesAdded);
			this.panel1.Controls.Add(this.grdFiles);
			this.panel1.Controls.Add(this.conFilesOptions);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(934, 268);
			this.panel1.TabIndex = 21;
			// 
			// lblAddFilesToBeRenamed
			// 
			this.lblAddFilesToBeRenamed.AutoSize = true;
			this.lblAddFilesToBeRenamed.BackColor = System.Drawing.SystemColors.Window;
			this.lblAddFilesToBeRenamed.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAddFilesToBeRenamed.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lblAddFilesToBeRenamed.Location = new System.Drawing.Point(4, 48);
			this.lblAddFilesToBeRenamed.Name = "lblAddFilesToBeRenamed";
			this.lblAddFilesToBeRenamed.Size = new System.Drawing.Size(163, 13);
			this.lblAddFilesToBeRenamed.TabIndex = 28;
			this.lblAddFilesToBeRenamed.Text = "Add files to be renamed";
			this.lblAddFilesToBeRenamed.Click += new System.EventHandler(this.lblAddFilesToBeRenamed_Click);
			// 
			// lblFilesAdded
			// 
			this.lblFilesAdded.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblFilesAdded.Location = new System.Drawing.Point(315, 98);
			this.lblFilesAdded.Name = "lblFilesAdded";
			this.lblFilesAdded.Size = new System.Drawing.Size(232, 24);
			this.lblFilesAdded.TabIndex = 27;
			this.lblFilesAdded.Text = fFileCountText;
			this.lblFilesAdded.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblFilesAdded.Visible = false;
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer1.Location = new System.Drawing.Point(4, 33);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.panel1);
			this.splitContainer1.Panel1MinSize = 200;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Panel2MinSize = 100;
			this.splitContainer1.Size = new System.Drawing.Size(934, 504);
			this.splitContainer1.SplitterDistance = 268;
			this.splitContainer1.SplitterWidth = 5;
			this.splitContainer1.TabIndex = 22;
			this.splitContainer1.TabStop = false;
			this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
			this.splitContainer1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Paint);
			// 
			// dlgFolder
			// 
			this.dlgFolder.ShowNewFolderButton = false;
			// 
			// trayMain
			// 
			this.trayMain.ContextMenuStrip = this.mnuTray;
			this.trayMain.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
			this.trayMain.Click += new System.EventHandler(this.trayMain_Click);
			this.trayMain.DoubleClick += new System.EventHandler(this.trayMain_DoubleClick);
			// 
			// mnuTray
			// 
			this.mnuTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTrayAddFile,
            this.mnuTrayShow,
            this.toolStripSeparator13,
            this.mnuTrayExit});
			this.mnuTray.Name = "mnuTray";
			this.mnuTray.Size = new System.Drawing.Size(206, 76);
			// 
			// mnuTrayAddFile
			// 
			this.mnuTrayAddFile.Image = global::PandaBatchFileRenamer.Properties.Resources.Clipboard;
			this.mnuTrayAddFile.Name = "mnuTrayAddFile";
			this.mnuTrayAddFile.Size = new System.Drawing.Size(205, 22);
			this.mnuTrayAddFile.Text = "Add files from the clipboard";
			this.mnuTrayAddFile.Click += new System.EventHandler(this.mnuTrayAddFile_Click);
			// 
			// mnuTrayShow
			// 
			this.mnuTrayShow.Name = "mnuTrayShow";
			this.mnuTrayShow.Size = new System.Drawing.Size(205, 22);
			this.mnuTrayShow.Text = "Show";
			this.mnuTrayShow.Click += new System.EventHandler(this.mnuTrayShow_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(202, 6);
			// 
			// mnuTrayExit
			// 
			this.mnuTrayExit.Name = "mnuTrayExit";
			this.mnuTrayExit.Size = new System.Drawing.Size(205, 22);
			this.mnuTrayExit.Text = "Exit";
			this.mnuTrayExit.Click += new System.EventHandler(this.mnuTrayExit_Click);
			// 
			// dlgColour
			// 
			this.dlgColour.AnyColor = true;
			this.dlgColour.SolidColorOnly = true;
			// 
			// dlgFont
			// 
			this.dlgFont.AllowSimulations = false;
			this.dlgFont.AllowVectorFonts = false;
			this.dlgFont.AllowVerticalFonts = false;
			this.dlgFont.MaxSize = 30;
			this.dlgFont.MinSize = 6;
			this.dlgFont.ShowEffects = false;
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.dataGridViewImageColumn1.HeaderText = "";
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.ReadOnly = true;
			this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// tmrIcons
			// 
			this.tmrIcons.Interval = 50;
			this.tmrIcons.Tick += new System.EventHandler(this.tmrIcons_Tick);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(4, 29);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(934, 4);
			this.panel3.TabIndex = 23;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.dataGridViewTextBoxColumn1.HeaderText = "Folder";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn2.HeaderText = "Source files";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn3.HeaderText = "Folder";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(942, 566);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.conMainBottom);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.conMainTop);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
			this.MinimumSize = new System.Drawing.Size(950, 600);
			this.Name = "frmMain";
			this.Padding = new System.Windows.Forms.Padding(4);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
			this.mnuFiles.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.conOptionList.ResumeLayout(false);
			this.conOptionList.PerformLayout();
			this.conRenamingOptions.ResumeLayout(false);
			this.conRenamingOptions.PerformLayout();
			this.conFilesOptions.ResumeLayout(false);
			this.conFilesOptions.PerformLayout();
			this.conMainBottom.ResumeLayout(false);
			this.conMainBottom.PerformLayout();
			this.conMainTop.ResumeLayout(false);
			this.conMainTop.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.mnuTray.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
