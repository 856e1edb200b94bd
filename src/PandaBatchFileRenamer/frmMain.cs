/*
 * Main window of a batch file renamer. It holds the file grid, the tray icon and the menus that
 * add renaming options, and it puts files into the shared Program.FileList. Files reach it in
 * three ways: command-line arguments on first show, WM_COPYDATA messages sent to the window, and
 * calls to AddFiles. AddFiles skips any file whose full initial name is already listed, then
 * resizes the grid and refreshes it. Settings are patched and then loaded in the constructor, and
 * saved when the form closes, with an extra save and copy when a memory-stick file sits beside the
 * executable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using Microsoft.VisualBasic.FileIO;
using PandaBatchFileRenamer.Controls;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer {
    public partial class frmMain : Form
    {
        #region Class and Global Variables

        private const string fFileCountText = "Files processed: ";

        /// <summary>
        /// Renaming option controls held by the form, typed by the IOptionInterface interface
        /// rather than by each option's concrete class.
        /// </summary>
        private List<IOptionInterface> fRenamingOptions = new List<IOptionInterface>();

        /// <summary>
        /// Stays null until ShowSelectFilesForm first runs, then is kept and reused. Its being
        /// non-null is how FormClosed decides whether to save its settings and dispose it.
        /// </summary>
        private frmSelectFiles fFormSelectFiles;
        private frmLargeImage fFormLargeImage;

        private List<Keys> fHotKeys = new List<Keys>();
        /// <summary>
        /// Sorting starts on the file-name column; the direction below starts at 1.
        /// </summary>
        private string fSortColumnName = "colFile";
        private int fSortColumnDirection = 1;
        private bool fShowAllUndoHistory = false;

        /// <summary>
        /// This default is overwritten in the constructor from colFile's saved autosize mode, so it
        /// only matters before that point.
        /// </summary>
        private bool fGridColumnEdgeLocked = true;

        /// <summary>
        /// Created once in the constructor, with only its DoWork handler attached there.
        /// </summary>
        private BackgroundWorker fBackgroundThread = null;
        /// <summary>
        /// Mirrors whether grdFiles_SelectionChanged is attached, so SelectionEventEnabled can
        /// attach or detach it only on a real change. It starts true.
        /// </summary>
        private bool fSelectionEventEnabled = true;

        #endregion

        #region Controls

        /// <summary>
        /// Designer-created controls and components. InitializeComponent builds them, so it must
        /// run before any other code touches these fields.
        /// </summary>
        private IContainer components;
        private ContextMenuStrip mnuFiles;
        private DataGridView grdFiles;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private OpenFileDialog dlgOpenFile;
        private PanelExtended conOptionList;
        private Panel panel1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private ToolStrip conRenamingOptions;
        private ToolStrip conFilesOptions;
        private ToolStrip conMainBottom;
        private ToolStrip conMainTop;
        private ToolStripButton clkRenameAllFiles;
        private ToolStripDropDownButton mnuRenamingOptions;
        private ToolStripDropDownButton mnuHelp;
        private ToolStripDropDownButton mnuInsert;
        private ToolStripDropDownButton mnuOptionList;
        private ToolStripDropDownButton mnuRemove;
        private ToolStripDropDownButton mnuReplace;
        private ToolStripDropDownButton mnuDisplay;
        private ToolStripDropDownButton mnuOther;
        private ToolStripDropDownButton mnuPreferences;
        private ToolStripMenuItem mnuRemoveAllRenamingOptions;
        private ToolStripMenuItem mnuCopyFileNameToClipboard2;
        private ToolStripMenuItem mnuInsertFileInfo;
        private ToolStripMenuItem mnuAlwaysOnTop;
        private ToolStripMenuItem mnuChangeCase;
        private ToolStripMenuItem mnuDonate;
        private ToolStripMenuItem mnuHelpAbout;
        private ToolStripMenuItem mnuInsertDate;
        private ToolStripMenuItem mnuInsertText;
        private ToolStripMenuItem mnuRemoveCharacters;
        private ToolStripMenuItem mnuReplaceText;
        private ToolStripMenuItem mnuReverseText;
        private ToolStripMenuItem mnuViewSelectColumns;
        private ToolStripMenuItem mnuInsertNumber;
        private ToolStripMenuItem mnuOpenFile2;
        private ToolStripMenuItem mnuEditProperties2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolTip tipFiles;
        private ToolStripDropDownButton mnuFile;
        private ToolStripMenuItem mnuSelectSourceFolder;
        private ToolStripMenuItem mnuReplaceAccentedChars;
        private ToolStripMenuItem mnuRemoveSelectedFiles;
        private ToolStripMenuItem mnuRemoveAllFiles;
        private ToolStripMenuItem mnuExploreFileLocation2;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator9;
        private FolderBrowserDialog dlgFolder;
        private NotifyIcon trayMain;
        private ContextMenuStrip mnuTray;
        private ToolStripMenuItem mnuTrayAddFile;
        private ToolStripMenuItem mnuTrayShow;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem mnuTrayExit;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton clkAddFiles;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewImageColumn colChanged;
        private DataGridViewTextBoxColumn colFolder;
        private DataGridViewTextBoxColumn colSourceFiles;
        private ToolStripButton clkRemoveSelectedFiles;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem mnuSafeMode;
        private ToolStripMenuItem systemTrayToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem mnuShowGridBanding;
        private ToolStripMenuItem mnuCloseToSystemTray;
        private ToolStripMenuItem mnuMinimiseToSystemTray;
        private ToolStripMenuItem mnuDoubleClickToOpen;
        private ToolStripMenuItem mnuFileListFont;
        private ToolStripMenuItem mnuAddFilesFromClipboard;
        private ToolStripButton clkRemoveAllFiles;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem mnuReplaceRegEx;
        private ToolStripButton clkRenameSelectedFiles;
        private ToolStripMenuItem mnuRemoveAllText;
        private ToolStripMenuItem mnuEnableAllRenamingOptions;
        private ToolStripMenuItem mnuDisableAllRenamingOptions;
        private ToolStripMenuItem mnuRemoveNumbersLetters;
        private ToolStripLabel lblRenamingOptions;
        private ToolStripMenuItem mnuSaveRenamingOptionsAs;
        private ToolStripSeparator toolStripSeparator19;
        private ColorDialog dlgColour;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ToolStripMenuItem mnuReplaceTextSection;
        private ToolStripMenuItem mnuRemoveText;
        private ToolStripMenuItem mnuRemoveTextSection;
        private ToolStripMenuItem mnuReplaceTextBlock;
        private ToolStripMenuItem mnuRemoveTextBlock;
        private ToolStripMenuItem mnuInsertPhotoInfo;
        private ToolStripMenuItem mnuInsertImageInfo;
        private ToolStripMenuItem mnuInsertMusicInfo;
        private ToolStripMenuItem mnuAlwaysShowExtendedOptions2;
        private ToolStripMenuItem mnuAlwaysShowExtendedOptions1;
        private ToolStripMenuItem mnuRenameFileTo2;
        private ToolStripMenuItem mnuValidateFileNames;
        private ToolStripMenuItem mnuShowLargeImage;
        private ToolStripMenuItem mnuRemoveSelectedRenamingOption;
        private ToolStripMenuItem mnuThumbnailHeight;
        private ToolStripMenuItem mnuThumbnailImageSmall;
        private ToolStripMenuItem mnuThumbnailImageMedium;
        private ToolStripMenuItem mnuThumbnailImageLarge;
        private ToolStripMenuItem mnuButtonSkin;
        private ToolStripButton clkDonate;
        private FontDialog dlgFont;
        private ToolStripDropDownButton clkUndoRenaming;
        private ToolStripProgressBar pbarRename;
        private ToolStripLabel toolStripLabel4;
        private ToolStripMenuItem noUndoLogsFoundToolStripMenuItem;
        private ToolStripComboBox mnuButtonSkinName;
        private ToolStripMenuItem mnuButtonSkinColour;
        private ToolStripMenuItem mnuButtonSkinsBrightness;
        private ToolStripMenuItem mnuButtonSkinsBrightness1;
        private ToolStripMenuItem mnuButtonSkinsBrightness2;
        private ToolStripMenuItem mnuButtonSkinsBrightness3;
        private ToolStripMenuItem mnuButtonSkinsBrightness4;
        private ToolStripMenuItem mnuSpecial;
        private ToolStripMenuItem mnuFileNameToTag;
        private ToolStripMenuItem formatToolStripMenuItem;
        private ToolStripTextBox txtDataOrder;
        private ToolStripMenuItem changeTagsToolStripMenuItem;
        private ToolStripMenuItem mnuDelimiter;
        private ToolStripTextBox txtDelimiter;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuTrimText;
        private Label lblFilesAdded;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem mnuHelpHelp;
        private ToolStripMenuItem mnuDefaultColumnOptions;
        private ToolStripMenuItem mnuShowVerticalGridLines;
        private ToolStripMenuItem mnuShowHorizontalGridLines;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem mnuExit;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem mnuCheckNewerVersion;
        private System.Windows.Forms.Timer tmrIcons;
        private Panel panel3;
        private Label lblSelectRenamingOptions;
        private Label lblAddFilesToBeRenamed;
        private ToolStripMenuItem mnuLanguage;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripButton clkLanguage;
        private ToolStripMenuItem mnuMemoryStickFile;

        #endregion

        //Paint Background
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Replaces the default background paint: base.OnPaintBackground is not called, so the
            // gradient is the only background drawn.
            Common.PaintGradientBackground(this.ClientRectangle, e.ClipRectangle, e.Graphics);
        }

        //Process Command Line
        protected override void WndProc(ref Message m)
        { 
            //If copy-data command (from shell extension), process    
            if (m.Msg == ExeMessenger.WM_COPYDATA) 
            { 
                //Process message   
                ArrayList array = ExeMessenger.ProcessWM_COPYDATA(m); 

                // A null list means the copy-data message yielded nothing to process, so it falls
                // through to default handling. A processed message returns without calling base.
                if (array != null)
                {
                    processCommandLine(array); 
                    return;
                }
            }  
            
            // Every message that is not copy-data, and any copy-data message that yields no list,
            // gets the default window handling.
            base.WndProc (ref m);
        }

        //Constructor
        public frmMain()
        {
            // Must come first, since every control used below is created here.
            InitializeComponent();
            // Mono creates the BindingContext late, in the first drop-down edit, and that ends the edit empty.
            _ = BindingContext;
            // Both patches run before LoadSettingsMain so the load reads the patched values, and
            // the 1_5 patch runs before the 1_6 one.
            ApplySettingsPatch_1_5();
            ApplySettingsPatch_1_6();

            grdFiles.Tag = -1;

            StopWorking();
            LoadSettingsMain();

            // The window caption and the tray tooltip both show the Version setting string.
            this.Text = PandaBatchFileRenamer.Properties.Settings.Default.Version;
            trayMain.Text = PandaBatchFileRenamer.Properties.Settings.Default.Version;

            // Columns are set up from settings before the next line reads colFile's autosize mode,
            // so the lock flag follows the saved layout.
            DisplayColumns();
            // The saved FILL of colFile decides whether its edge starts locked to the grid's edge.
            fGridColumnEdgeLocked = grdFiles.Columns["colFile"].AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill;
                
            // Registers two fixed-key icons in the shared Program.FileIcons cache, made from the
            // Blank and RedCross bitmaps by turning each bitmap into an icon handle.
            Program.FileIcons.Add("?BLANK.TALNOBEX?", Icon.FromHandle(PandaBatchFileRenamer.Properties.Resources.Blank.GetHicon()));
            Program.FileIcons.Add("?FAULT.TALNOBEX?", Icon.FromHandle(PandaBatchFileRenamer.Properties.Resources.RedCross.GetHicon()));

            pbarRename.Visible = false;

            //Limit undo file size
            Common.UndoFileApplyMaxSize();

            //Language
            Program.Languages.ApplyLanguageToForm(this);

            //Set Flag
            SetFlag();

            //Create background thread
            fBackgroundThread = new BackgroundWorker();
            // Only DoWork is attached here, so vBackgroundThread_DoWork runs off the UI thread
            // whenever this worker is started. No progress or completion handler is wired in this
            // constructor.
            fBackgroundThread.DoWork += new DoWorkEventHandler(vBackgroundThread_DoWork);
        }

        #region Form Events

        //Load
        private void frmMain_Shown(object sender, EventArgs e)
        {
            //Apply Grid Colours
            SharedGrid.SetGridColours(grdFiles, grdFiles.Focused, Common.ButtonChecked(mnuShowGridBanding));

            //List Filenames passed as command line arguments
            ArrayList array = new ArrayList(Environment.GetCommandLineArgs());
            // GetCommandLineArgs returns the executable path as its first element, so the list
            // handed to processCommandLine includes that path as well as any file arguments.
            if (array.Count > 0) {
                processCommandLine(array);
            }

            //Set position of Add Files Message
            lblFilesAdded.Left = (grdFiles.Width - lblFilesAdded.Width) / 2;
            // Centres the "files added" message over the grid using integer division. For example,
            // a 600-pixel-wide grid and a 200-pixel label give Left = (600 - 200) / 2 = 200.
            lblFilesAdded.Top = (grdFiles.Height - lblFilesAdded.Height) / 2;

            //Extract Icons from Update List
            tmrIcons.Enabled = true;

            //Show Setup Columns Form
            if (PandaBatchFileRenamer.Properties.Settings.Default.ShowSetupColumns == true)
            {
                // Runs only while the ShowSetupColumns setting is true, after the grid colours and
                // any command-line files are already in place.
                ShowInitialiseDisplayForm();
            }
        }
        
        //Process Size Change Events
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Acts only with minimise-to-tray checked. Minimising hides the form and shows the
            // tray icon; restoring sets Visible back to true and hides the tray icon, so exactly
            // one of the two is visible.
            if (Common.ButtonChecked(mnuMinimiseToSystemTray) == true)
            {
                this.Visible = !(this.WindowState == FormWindowState.Minimized);
                trayMain.Visible = !this.Visible;
            }
        }

        //Closing
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With close-to-tray checked, closing a visible form only hides it and shows the tray
            // icon. Once hidden, Visible is false, so a later close passes this check and
            // continues.
            if (Visible == true && Common.ButtonChecked(mnuCloseToSystemTray) == true)
            {
                e.Cancel = true;
                this.Hide();
                trayMain.Visible = !Visible;
                return;
            }

            //Cancel if working
            if (conMainTop.Enabled == false)
            {
                // A disabled top toolbar is treated as work in progress, so the close is refused
                // with no message.
                e.Cancel = true;
                return;
            }

            //Save Settings
            string appFolder = Application.ExecutablePath;
            appFolder = Path.GetDirectoryName(appFolder);

            // The extra save runs only when the memory-stick file exists beside the executable.
            // SaveSettingsMain runs first so that Common.SaveMemoryStickSettings works from the
            // current values.
            string memoryStickFile = Path.Combine(appFolder, Program.MemoryStickFile);
            if (File.Exists(memoryStickFile) == true)
            {
                SaveSettingsMain();
                Common.SaveMemoryStickSettings(appFolder);
            }
        }
        
        //Closed
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Save Settings
            SaveSettingsMain();
            // Column layout is saved on every close. Main settings are saved here too, even when
            // FormClosing already saved them for the memory-stick copy, so SaveSettingsMain can
            // run twice in one shutdown.
            SaveColumnSettings();

            //Dispose trayIcon
            if (trayMain != null)
            {
                trayMain.Visible = false;
                trayMain.Dispose(); 
            }

            //Free Resources 
            if (fFormSelectFiles != null)
            {
                // The select-files form exists only if it was opened at least once. Its settings
                // are saved before Dispose, while the form object can still be used.
                SaveSettingsSelectFile();
                fFormSelectFiles.Dispose(); 
            }
        }

        #endregion

        #region Public Interface

        //Return Icon Extraction Enabled
        public bool IconExtractionEnabled
        {
            get
            {
                // Icon extraction is driven by the tmrIcons timer, so this property simply reads
                // or switches that timer's Enabled flag.
                return this.tmrIcons.Enabled;
            }
            set
            {
                this.tmrIcons.Enabled = value;
            }
        }

        //Expose the Files  List Control
        public DataGridView FileGrid
        {
            get
            {
                // Returns the live grid itself rather than a copy, so callers change the form's
                // grid directly.
                return this.grdFiles;
            }
        }
        
        //Switch Grid SelectionChanged Event On/Off
        public bool SelectionEventEnabled
        {
            set
            {
                // Attaches or detaches the handler only when the value changes, so repeated sets
                // can neither attach it twice nor detach it when it is absent. Removing it with a
                // new delegate works because delegates to the same instance method compare equal.
                if (value != fSelectionEventEnabled)
                {
                    fSelectionEventEnabled = value;
                    if (fSelectionEventEnabled == true)
                    {
                        grdFiles.SelectionChanged += new EventHandler(this.grdFiles_SelectionChanged);
                    }
                    else
                    {
                        grdFiles.SelectionChanged -= new EventHandler(this.grdFiles_SelectionChanged);
                    } 
                }
            }
        }

        //Add Files
        public void AddFiles(List<FileInformation> newFiles)
        {
            
            //Set Capacity of File List
            if (Program.FileList.Capacity < (Program.FileList.Count + newFiles.Count))
            {
                // Grows the capacity once to fit every new file, so the Add calls below do not
                // reallocate repeatedly. For example, 100 listed files plus 50 new ones raise the
                // capacity to 150 if it is lower.
                Program.FileList.Capacity = (Program.FileList.Count + newFiles.Count);
            }

            //Add FileNames that do not already exist to Files List
            int selection;
            // BinarySearch needs a sorted list, so a copy of the current list is sorted by
            // FullInitialFileName using the same ordering as the comparer below. The order of
            // Program.FileList itself is not changed.
            List<FileInformation> list = new List<FileInformation>(Program.FileList);
            list.Sort(new Comparison<FileInformation>((FileInformation detailA, FileInformation detailB) =>
                detailA.FullInitialFileName.CompareTo(detailB.FullInitialFileName)
                ));
            ComparisonComparer<FileInformation> compare = new ComparisonComparer<FileInformation>(new Comparison<FileInformation>((Detail1, Detail2) =>
            {
                return Detail1.FullInitialFileName.CompareTo(Detail2.FullInitialFileName);
            }));

            foreach (FileInformation info in newFiles)
            {
                // A negative result means the name was not found. The sorted copy is not updated
                // as files are added, so each new file is checked only against files listed before
                // this call.
                selection = list.BinarySearch(info, compare);
                if (selection < 0)
                {
                    Program.FileList.Add(info);
                }
            }
            // The sorted copy was needed only for these lookups.
            list.Clear();
            
            grdFiles.RowCount = Program.FileList.Count;   

            //Refresh
            this.RefreshList();
        }

        //Flag
        public void SetFlag()
        {
            Bitmap flagImage;
            // The Language setting is converted to the Language enum and mapped to a flag bitmap.
            // Any value not matched by a case falls to null, which clears both images.
            switch ((Language)ExtensionString.ToEnumeration(PandaBatchFileRenamer.Properties.Settings.Default.Language, typeof(Language)))
            {
                case Language.Czech:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagCzech;
                    break;
                case Language.English:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagEnglish;
                    break;
                case Language.French:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagFrench;
                    break;
                case Language.German:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagGerman;
                    break;
                case Language.Hungarian:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagHungarian;
                    break;
                case Language.Italian:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagItalian;
                    break;
                case Language.Polish:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagPolish;
                    break;
                case Language.Portuguese:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagPortuguese;
                    break;
                case Language.Romanian:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagRomanian;
                    break;
                case Language.Russian:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagRussian;
                    break;
                case Language.Spanish:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagSpanish;
                    break;
                case Language.Swedish:
                    flagImage = PandaBatchFileRenamer.Properties.ResourceFlags.FlagSwedish;
                    break;
                default:
                    flagImage = null;
                    break;
            }
            // The language menu item and the toolbar button share the same bitmap, so they always
            // show the same flag.
            this.mnuLanguage.Image = flagImage;
            this.clkLanguage.Image = flagImage;
        }

        #endregion

        #region Show Other Forms

        //Show About Form 
        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            frmAbout frmAbout1;
            // Each dialog in this region is created, shown modally and disposed by its using
            // block, so no state is kept between openings.
            using (frmAbout1 = new frmAbout(this))
            {
                frmAbout1.ShowDialog();
            } 
        }

        //Show Donate Form
        private void mnuDonate_Click(object sender, EventArgs e)
        {
            ShowFormDonate();
        }

        private void clkDonate_Click(object sender, EventArgs e)
        {
            ShowFormDonate();
        }

        private void ShowFormDonate()
        {
            frmDonate frmDonate1;
            using (frmDonate1 = new frmDonate(this))
            {
                frmDonate1.ShowDialog();
            } 
        }

        //Show Add Files Form
        private void mnuSelectSourceFolder_Click(object sender, EventArgs e)
        {
            ShowSelectFilesForm();
        }

        private void clkAddFiles_Click(object sender, EventArgs e)
        {
            ShowSelectFilesForm();
        }

        //Show SelectFilesForm
        private void ShowSelectFilesForm()
        {
            this.grdFiles.Focus();
            if (this.fFormSelectFiles == null)
            {
                // Settings are loaded only when the form is first created. Later openings reuse
                // the same instance, which keeps whatever state it had after the last opening.
                this.fFormSelectFiles = new frmSelectFiles(this);
                this.LoadSettingsSelectFile();
            }

            // Grid appearance is copied on every opening, so changes made to the main grid since
            // the last opening carry over to this dialog.
            this.fFormSelectFiles.GridColour = this.grdFiles.GridColor;
            this.fFormSelectFiles.CellBorderStyle = this.grdFiles.CellBorderStyle;
            this.fFormSelectFiles.GridBanding = Common.ButtonChecked(this.mnuShowGridBanding);
            this.fFormSelectFiles.DisplayFont = this.grdFiles.Font;
            // A hidden form is not among the open forms that a language switch relabels
            Program.Languages.ApplyLanguageToForm(this.fFormSelectFiles);
            this.fFormSelectFiles.ShowDialog();
        }

        //Undo History
        private void vUndoHistory_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The unboxing cast throws unless the clicked item's Tag holds a DateTime, which is
            // then passed to frmUndo.
            DateTime dateTime = (DateTime)item.Tag;

            frmUndo frmHistory;
            using (frmHistory = new frmUndo(dateTime))
            {
                frmHistory.GridColour = grdFiles.GridColor;
                frmHistory.CellBorderStyle = grdFiles.CellBorderStyle;
                frmHistory.GridBanding = Common.ButtonChecked(mnuShowGridBanding);
                frmHistory.DisplayFont = grdFiles.Font;

                // ShowDialog blocks until the undo form closes, so the list refresh below runs
                // only after the user is done with it.
                frmHistory.ShowDialog();
            }

            //Update
            this.RefreshList();
        }

        //Show Display Columns Form
        private void mnuDefaultColumnOptions_Click(object sender, EventArgs e)
        {
            ShowInitialiseDisplayForm();
        }

        //Show Initialise Display Form
        private void ShowInitialiseDisplayForm()
        {
            frmSetupColumns frmSetupColumns1;
            using (frmSetupColumns1 = new frmSetupColumns(this))
            {
                frmSetupColumns1.ShowDialog();
                // Each listed case calls HideAllColumns first, so only the columns named in that
                // case end up shown. Any other FileType leaves the columns unchanged, yet the
                // column settings are still saved afterwards.
                switch (frmSetupColumns1.FileType)
                {
                    case FileType.Music:
                        HideAllColumns();
                        SetColumnStatus("mnucolIcon", true);
                        SetColumnStatus("mnucolFolder", true);
                        SetColumnStatus("mnucolArtist", true);
                        SetColumnStatus("mnucolAlbum", true);
                        SetColumnStatus("mnucolTrack", true);
                        SetColumnStatus("mnucolDuration", true);
                        SetColumnStatus("mnucolFile", true);
                        SetColumnStatus("mnucolPreview", true);
                        break;

                    case FileType.Images:
                        HideAllColumns();
                        SetColumnStatus("mnucolIcon", true);
                        SetColumnStatus("mnucolFolder", true);
                        SetColumnStatus("mnucolPhotoTaken", true);
                        SetColumnStatus("mnucolDimensions", true);
                        SetColumnStatus("mnucolThumbnail", true);
                        SetColumnStatus("mnucolFile", true);
                        SetColumnStatus("mnucolPreview", true);
                        break;

                    case FileType.AllFiles:
                        HideAllColumns();
                        SetColumnStatus("mnucolIcon", true);
                        SetColumnStatus("mnucolFolder", true);
                        SetColumnStatus("mnucolFile", true);
                        SetColumnStatus("mnucolPreview", true);
                        break;
                }
                // Saving here, inside the using block, persists the chosen layout right away
                // rather than waiting for the form to close.
                this.SaveColumnSettings(); 
            }
        }

        //Show Language
        private void clkLanguage_Click(object sender, EventArgs e)
        {
            ShowLanguageForm();
        }

        private void mnuLanguage_Click(object sender, EventArgs e)
        {
            ShowLanguageForm();
        }

        private void ShowLanguageForm()
        {
            frmLanguage frmLanguage1;
            // The dialog gets no owner and its result is not read here.
            using (frmLanguage1 = new frmLanguage())
            {
                frmLanguage1.ShowDialog(); 
            }
        }
        #endregion

        #region Add Renaming Controls

        #region FileName Menu

        //File Name Replace Text Click
        private void mnuReplaceText_Click(object sender, EventArgs e)
        {
            // Each menu handler in these regions passes only its own option type, always with
            // true, to CreateRenamingOptionControl; the handlers differ in nothing else.
            CreateRenamingOptionControl(RenamingOptionType.ReplaceText, true);
        }

        //File Name Remove Text Click
        private void mnuRemoveText_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.RemoveText, true);
        }

        //File Name Insert Date Click
        private void mnuInsertDate_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.InsertDateTime, true);
        }

        //File Name Change Case Text Click
        private void mnuChangeCase_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.OtherChangeCase, true);
        }
        
        //File Name Trim Text Click
        private void mnuTrimText_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.OtherTrimText, true);
        }

        //File Name Insert Text Click
        private void mnuInsertText_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.InsertText, true);
        }

        //File Name Reverse Text Click
        private void mnuReverseText_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.OtherReverseText, true);
        }

        //Insert File Number Click
        private void mnuInsertNumber_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.InsertNumber, true);
        }

        #endregion

        #region Extended FileName

        //Replace Accented Characters
        private void mnuReplaceAccentedChars_Click(object sender, EventArgs e)
        {
            // Extended options go through the same creation call, with the same true argument, as
            // the basic file-name options above.
            CreateRenamingOptionControl(RenamingOptionType.ReplaceAccents, true);
        }

        //Replace Text Section Click
        private void mnuReplaceTextSection_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.ReplaceTextSection, true);
        }

        //Remove Text Section Click
        private void mnuRemoveTextSection_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.RemoveTextSection, true);
        }

        //Remove Characters Click
        private void mnuRemoveCharacters_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.RemoveCharacters, true);
        }

        //Remove Numbers Letters Click
        private void mnuRemoveNumbersLetters_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.RemoveNumbersLetters, true);           
        }

        //Replace Text By RegEx Click
        private void mnuReplaceRegEx_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.ReplaceRegEx, true);            
        }

        //Remove All Text Click
        private void mnuRemoveAllText_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.RemoveAllText, true);            
        }

        //Insert Music Info
        private void mnuInsertMusicInfo_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.InsertMusicInfo, true);
        }

        //Insert Photo Info
        private void mnuInsertPhotoInfo_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.InsertPhotoInfo, true);
        }
       
        //Replace Text Block
        private void mnuReplaceTextBlock_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.ReplaceTextBlock, true);    
        }

        //Remove Text Block
        private void mnuRemoveTextBlock_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.RemoveTextBlock, true); 
        }

        //Insert File Info
        private void mnuInsertFileInfo_Click(object sender, EventArgs e)
        {
            CreateRenamingOptionControl(RenamingOptionType.InsertFileInfo, true);
        }

        //Insert Image Info
        private void mnuInsertImageInfo_Click(object sender, EventArgs e)
        {
            // Image info follows the same path as the file, music and photo info handlers above
            // it.
            CreateRenamingOptionControl(RenamingOptionType.InsertImageInfo, true);
        }
        #endregion

        #endregion

    }
}
