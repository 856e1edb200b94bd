/*
 * A user control that presents one renaming option as a single-row grid: grey label columns sit
 * beside editable text, number, drop-down and check-box columns, followed by an "Apply to"
 * drop-down and a help button column. Setting RenamingOptionType rebuilds the columns, and
 * CreateParser later reads every cell of row 0, in column order, into a string array for the
 * option class matching that type. Whether a column counts as read-only depends only on its back
 * colour being SystemColors.Control, so the colouring code, cell navigation and
 * ValidRenamingOption all depend on each other. Focus entry and exit take and compare a snapshot
 * of the cell values to set GridValuesChanged, and menu actions and key presses are passed on to
 * the host through events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;
using PandaBatchFileRenamer.Classes.Options;
using PandaBatchFileRenamer.Properties;

namespace PandaBatchFileRenamer.Controls
{
    [ToolboxItem(false)]
    public partial class RenamingOption : UserControl
    {
        #region Private Constants

        /// <summary>
        /// Display names for each enum, built once per instance; AddComboColumn fills a drop-down
        /// from one of these arrays and picks its starting value by index, so a default index must
        /// be below the array's length.
        /// </summary>
        private string[] fCaseItems = Common.EnumToArray(typeof(CaseChange));
        private string[] fOccurrenceItems = Common.EnumToArray(typeof(Occurrence));
        private string[] fDateFormatItems = Common.EnumToArray(typeof(DateFormat));
        private string[] fDateTypeItems = Common.EnumToArray(typeof(DateType));
        private string[] fPositionItems = Common.EnumToArray(typeof(Position));
        private string[] fRelationItems = Common.EnumToArray(typeof(Relation));
        private string[] fApplyToItems = Common.EnumToArray(typeof(ApplyTo));
        private string[] fLetterTypeItems = Common.EnumToArray(typeof(LetterType));
        private string[] fSpaceItems = Common.EnumToArray(typeof(SpaceType));
        private string[] fImageDetailItems = Common.EnumToArray(typeof(ImageDetail));
        private string[] fPhotoDetailItems = Common.EnumToArray(typeof(PhotoDetail));
        private string[] fMusicDetailItems = Common.EnumToArray(typeof(MusicDetail));
        private string[] fFileDetailItems = Common.EnumToArray(typeof(FileDetail));
        private string[] fDelimiterTypeItems = Common.EnumToArray(typeof(DelimiterType));
        private string[] fTrimTypeItems = Common.EnumToArray(typeof(TrimType));

        #endregion

        #region Private Classes

        /// <summary>
        /// Every column added by the Add*Column methods stores one of these in its Tag; the
        /// handlers cast Tag back with "as" and read it without a null check, so any new column
        /// needs a ColumnDetail as well.
        /// </summary>
        private class ColumnDetail
        {

            #region Constructors

            /// <summary>
            /// Only stores both values; they cannot change after construction because the setters
            /// are private.
            /// </summary>
            public ColumnDetail(ColumnType type, Extended extended)
            {
                ColumnType = type;
                Extended = extended;
            }


            #endregion

            #region Public Properties

            /// <summary>
            /// Decides how the column is painted, which keys its editor accepts or warns about, and
            /// whether first-cell selection skips it.
            /// </summary>
            public ColumnType ColumnType { get; private set; }

            /// <summary>
            /// Extended.Yes columns are shown only while ExtendedOptions is on; Extended.No columns
            /// are always visible.
            /// </summary>
            public Extended Extended { get; private set; }


            #endregion
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Starts as enabled, which matches the ticked Enabled menu item that RenamingOption_Load
        /// sets.
        /// </summary>
        private bool fRenamingOptionEnabled = true;

        /// <summary>
        /// The current cell as of the last selection change; AdjustSelectedCell compares its column
        /// with the new one to decide which way to skip past read-only columns.
        /// </summary>
        private DataGridViewCell fPreviousCell;
        /// <summary>
        /// Joined cell values from GetGridValues, taken when the grid gains focus and again after
        /// every rebuild, so CompareOriginalGridValues has something to compare against.
        /// </summary>
        private string fOriginalGridValues;
        private RenamingOptionType fRenamingOptionType;
        /// <summary>
        /// Backing field for ExtendedOptions; SetExtendedOptionsVisible reads it to show or hide
        /// Extended.Yes columns.
        /// </summary>
        private bool fExtendedOptions;
        /// <summary>
        /// While true, grdMain_CellValueChanged neither raises RenamingOptionCellValueChanged nor
        /// refreshes number editors.
        /// </summary>
        private bool fPreventUpdate;


        #endregion

        #region Events

        /// <summary>
        /// Each public event below has a private delegate field behind explicit add/remove
        /// accessors, and the handlers raise it with this control as the sender after a null check.
        /// </summary>
        public delegate void RenamingOptionCellKeyDownEventHandler(object sender, KeyEventArgs e);
        private RenamingOptionCellKeyDownEventHandler fRenamingOptionCellKeyDownEvent;

        public delegate void RemoveRequestEventHandler(object sender, EventArgs e);
        private RemoveRequestEventHandler fRemoveRequestEvent;

        public delegate void RenamingOptionEnabledChangedEventHandler(object sender, EventArgs e);
        private RenamingOptionEnabledChangedEventHandler fRenamingOptionEnabledChangedEvent;

        public delegate void RenamingOptionCellValueChangedEventHandler(object sender, DataGridViewCellEventArgs e);
        private RenamingOptionCellValueChangedEventHandler fRenamingOptionCellValueChangedEvent;

        public delegate void RenamingOptionMoveUpRequestEventHandler(object sender, EventArgs e);
        private RenamingOptionMoveUpRequestEventHandler fRenamingOptionMoveUpRequestEvent;

        public delegate void RenamingOptionMoveDownRequestEventHandler(object sender, EventArgs e);
        private RenamingOptionMoveDownRequestEventHandler fRenamingOptionMoveDownRequestEvent;

        #endregion

        #region Constructors

        /// <summary>
        /// LoadingError starts false and only grdMain_DataError sets it to true.
        /// </summary>
        public RenamingOption()
        {
            InitializeComponent();
            LoadingError = false;
        }


        #endregion

        #region Control Events

        /// <summary>
        /// Making the selection colours equal to the normal colours keeps a selected cell from
        /// looking highlighted. The control's height is then fixed from the single row: with the
        /// designer's row height of 18 the grid becomes 21 pixels high, and with a top padding of 2
        /// the control is locked at 21 + 4 = 25 pixels. A width of 0 in both sizes leaves the width
        /// unconstrained.
        /// </summary>
        private void RenamingOption_Load(object sender, EventArgs e)
        {
            grdRenamingOption.DefaultCellStyle.SelectionForeColor = grdRenamingOption.DefaultCellStyle.ForeColor;
            grdRenamingOption.DefaultCellStyle.SelectionBackColor = grdRenamingOption.DefaultCellStyle.BackColor;
            grdRenamingOption.RowCount = 1;
            grdRenamingOption.Height = grdRenamingOption.Rows[0].Height + 3;
            MinimumSize = new Size(0, grdRenamingOption.Rows[0].Height + 3 + (2 * Padding.Top)); // 3 is grid line thickness
            MaximumSize = new Size(0, grdRenamingOption.Rows[0].Height + 3 + (2 * Padding.Top));
            Dock = DockStyle.Top;
            Padding = new Padding(2);
            Common.SetButtonStatus(mnuEnabled, true);
            Font = new Font("Tahoma", 8F, FontStyle.Regular);
        }

        /// <summary>
        /// Passing focus to the grid sets off grdMain_Enter, which draws the highlight and takes
        /// the value snapshot.
        /// </summary>
        private void RenamingOption_Enter(object sender, EventArgs e)
        {
            grdRenamingOption.Focus();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Set to true when the grid loses focus with values different from the snapshot; only
        /// DisplayRenamingOptionColumns sets it back to false, so once true it stays true until the
        /// columns are rebuilt.
        /// </summary>
        public bool GridValuesChanged { get; private set; }

        #endregion

        #region Public Default Properties

        /// <summary>
        /// Acts only on a real change. SetGridEnabled recolours every column, and because disabled
        /// colouring gives every column a Control back colour, all columns then count as read-only
        /// for navigation. Enabling starts editing in the first editable cell; disabling moves to
        /// cell [0,0] and removes the highlight. The change event is raised last, after the grid
        /// has been repainted.
        /// </summary>
        [DefaultValue(false)]
        public bool RenamingOptionEnabled
        {
            get { return fRenamingOptionEnabled; }
            set
            {
                if (value != fRenamingOptionEnabled)
                {
                    fRenamingOptionEnabled = value;
                    Common.SetButtonStatus(mnuEnabled, fRenamingOptionEnabled);
                    SetGridEnabled();
                    if (fRenamingOptionEnabled)
                    {
                        SelectFirstValidCell();
                    }
                    else
                    {
                        // Change to the first cell just so don't leave cell selected appearing a if still in edit mode
                        grdRenamingOption.CurrentCell = grdRenamingOption[0, 0];
                        // Clearing the highlight also makes Selected return false.
                        BackColor = Color.Transparent;
                    }
                    grdRenamingOption.Invalidate();

                    if (null != fRenamingOptionEnabledChangedEvent)
                    {
                        fRenamingOptionEnabledChangedEvent(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Setting the same type again does nothing, so the columns are rebuilt only when the type
        /// really changes; a value that the rebuild switch does not handle shows an error but still
        /// gets the "Apply to" and help columns.
        /// </summary>
        [DefaultValue(RenamingOptionType.None)]
        public RenamingOptionType RenamingOptionType
        {
            get { return fRenamingOptionType; }
            set
            {
                if (value != fRenamingOptionType)
                {
                    fRenamingOptionType = value;
                    DisplayRenamingOptionColumns();
                }
            }
        }

        #endregion

        #region Public Get-Only Properties

        /// <summary>
        /// Derived from the back colour that grdMain_Enter and grdMain_Leave set, rather than from
        /// a separate flag.
        /// </summary>
        public bool Selected
        {
            get { return BackColor == SystemColors.Highlight; }
        }

        /// <summary>
        /// A column counts toward validity only when its back colour is not Control, that is, when
        /// it is editable; one such column with an empty cell makes the option invalid. When the
        /// option is disabled every column is grey, so the check always passes then.
        /// </summary>
        public bool ValidRenamingOption
        {
            get
            {
                bool valid = true;

                foreach (DataGridViewColumn column in grdRenamingOption.Columns)
                {
                    if ((column.DefaultCellStyle.BackColor != SystemColors.Control) && (grdRenamingOption[column.Index, 0].Value.ToString() == ""))
                    {
                        valid = false;
                        break;
                    }
                }

                return valid;
            }
        }

        /// <summary>
        /// Acts only on a change: updates the menu tick and then shows or hides the Extended.Yes
        /// columns.
        /// </summary>
        public bool ExtendedOptions
        {
            get { return fExtendedOptions; }
            set
            {
                if (value != fExtendedOptions)
                {
                    fExtendedOptions = value;
                    Common.SetButtonStatus(mnuShowExtendedOptions, fExtendedOptions);
                    SetExtendedOptionsVisible();
                }
            }
        }

        /// <summary>
        /// Gives the host direct access to the inner grid, for example to read or set cell values.
        /// </summary>
        public DataGridView Grid
        {
            get { return grdRenamingOption; }
        }

        /// <summary>
        /// The setter only stores the value; the flag is read solely in grdMain_CellValueChanged.
        /// </summary>
        public bool PreventUpdate
        {
            get { return fPreventUpdate; }
            set
            {
                if (value != fPreventUpdate)
                {
                    fPreventUpdate = value;
                }
            }
        }

        /// <summary>
        /// Set by grdMain_DataError and never cleared afterwards, so it reports whether any data
        /// error has happened since construction.
        /// </summary>
        public bool LoadingError { get; private set; }

        #endregion

        #region Public Events

        /// <summary>
        /// Raised for key presses in the grid and in the cell editors; the editor handler passes on
        /// arrow keys this way.
        /// </summary>
        public event RenamingOptionCellKeyDownEventHandler RenamingOptionCellKeyDown
        {
            add { fRenamingOptionCellKeyDownEvent += value; }
            remove { fRenamingOptionCellKeyDownEvent -= value; }
        }

        public event RemoveRequestEventHandler RemoveRequest
        {
            add { fRemoveRequestEvent += value; }
            remove { fRemoveRequestEvent -= value; }
        }

        public event RenamingOptionEnabledChangedEventHandler RenamingOptionEnabledChanged
        {
            add { fRenamingOptionEnabledChangedEvent += value; }
            remove { fRenamingOptionEnabledChangedEvent -= value; }
        }

        public event RenamingOptionCellValueChangedEventHandler RenamingOptionCellValueChanged
        {
            add { fRenamingOptionCellValueChangedEvent += value; }
            remove { fRenamingOptionCellValueChangedEvent -= value; }
        }

        public event RenamingOptionMoveUpRequestEventHandler RenamingOptionMoveUpRequest
        {
            add { fRenamingOptionMoveUpRequestEvent += value; }
            remove { fRenamingOptionMoveUpRequestEvent -= value; }
        }

        public event RenamingOptionMoveDownRequestEventHandler RenamingOptionMoveDownRequest
        {
            add { fRenamingOptionMoveDownRequestEvent += value; }
            remove { fRenamingOptionMoveDownRequestEvent -= value; }
        }


        #endregion

        #region Grid Events

        /// <summary>
        /// Removing the Focus part stops the grid from drawing its dotted focus rectangle around
        /// the current cell.
        /// </summary>
        private void grdMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            e.PaintParts &= ~DataGridViewPaintParts.Focus; // Suppress the focus marker
        }

        // Handle the Enter event to indicate selection
        private void grdMain_Enter(object sender, EventArgs e)
        {
            // Indicate overall selection
            BackColor = SystemColors.Highlight;

            // Snapshot taken on entry so that grdMain_Leave can tell whether anything changed
            // while the grid had focus.
            StoreOriginalGridValues();
        }

        // Handle the Leave event to indicate lost focus
        private void grdMain_Leave(object sender, EventArgs e)
        {
            // Reset the ToolTip by deactivating then reactivating it
            tipMain.Active = false;
            tipMain.Active = true;

            // Clears the highlight that grdMain_Enter set, so Selected becomes false.
            BackColor = Color.Transparent;

            // Commits an open edit before the comparison, so text typed in a cell that still has
            // focus counts as a change.
            grdRenamingOption.EndEdit();

            // Can only set GridValuesChanged to true; leaving with unchanged values does not set
            // it back to false.
            CompareOriginalGridValues();
        }

        // Step 1. Subscribe to the EditingControlShowing Event.
        // This event is handled to set up events for the current editing control.
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Step 2.  Subscribe to events from the current editing control
            // This is necessary so can handle them

            // TextBox
            if (grdRenamingOption.EditingControl is DataGridViewTextBoxEditingControl)
            {
                // The grid reuses the same editing control for different cells, so each handler is
                // removed before it is added; without the removal every showing would add another
                // subscription and a key press would run the handler several times.
                DataGridViewTextBoxEditingControl TB = grdRenamingOption.EditingControl as DataGridViewTextBoxEditingControl;
                TB.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                TB.KeyPress -= new KeyPressEventHandler(EditBox_KeyPress);
                TB.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                TB.KeyPress += new KeyPressEventHandler(EditBox_KeyPress);
            }

            // ComboBox
            if (grdRenamingOption.EditingControl is DataGridViewComboBoxEditingControl)
            {
                // SelectedValueChanged writes the chosen text straight into the cell, so a pick
                // from the list takes effect without leaving the cell.
                DataGridViewComboBoxEditingControl CB = grdRenamingOption.EditingControl as DataGridViewComboBoxEditingControl;
                CB.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                CB.SelectedValueChanged -= new EventHandler(ComboBox_SelectedValueChanged);
                CB.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                CB.SelectedValueChanged += new EventHandler(ComboBox_SelectedValueChanged);
            }
        }

        /// <summary>
        /// Key presses on the grid itself, when no editor is open, go to the host unchanged.
        /// </summary>
        private void grdMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (null != fRenamingOptionCellKeyDownEvent)
            {
                fRenamingOptionCellKeyDownEvent(this, e);
            }
        }

        private void grdMain_SelectionChanged(object sender, EventArgs e)
        {
            // AdjustSelectedCell can set CurrentCell, which raises SelectionChanged again; the
            // handler detaches itself to avoid re-entering and reattaches in finally even if an
            // exception is thrown.
            grdRenamingOption.SelectionChanged -= grdMain_SelectionChanged;
            try
            {
                if (grdRenamingOption.CurrentCell != null)
                {
                    // fPreviousCell is updated after the adjustment, so it holds the cell actually
                    // landed on and not the read-only one that was clicked.
                    AdjustSelectedCell(grdRenamingOption.CurrentCell.ColumnIndex);
                    fPreviousCell = grdRenamingOption.CurrentCell;
                }
            }
            finally
            {
                grdRenamingOption.SelectionChanged += grdMain_SelectionChanged;
            }
        }

        private void grdMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The host hears about the change first; number columns are then refreshed.
            if (!fPreventUpdate)
            {
                if (null != fRenamingOptionCellValueChangedEvent)
                {
                    fRenamingOptionCellValueChangedEvent(this, e);
                }

                // RefreshEdit reloads the open editor from the cell value, because number columns
                // keep their values as text rather than as a numeric type.
                ColumnDetail column = grdRenamingOption.Columns[e.ColumnIndex].Tag as ColumnDetail;
                if (column.ColumnType == ColumnType.Number)
                { // Refresh as didn't want to make Column.ValueType = Int32.
                    grdRenamingOption.RefreshEdit();
                }
            }
        }

        // Give the Labels a left-border line if the next cell is not a label.
        // This keeps Labels and User data items paired together.
        private void grdMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Perform default rendering, and add in the code below to customise the rendering
            // http://msdn.microsoft.com/en-us/library/ms171674.aspx

            e.Handled = true;
            // The normal background and content are drawn first, and the extra marks below are
            // drawn on top of them.
            e.PaintBackground(e.ClipBounds, true);
            e.PaintContent(e.ClipBounds);

            // Label cells get a one-pixel vertical line just inside their right edge, inset one
            // pixel at the top and two at the bottom, in the Control colour.
            ColumnDetail column = grdRenamingOption.Columns[e.ColumnIndex].Tag as ColumnDetail;
            if (column.ColumnType == ColumnType.Label)
            {
                Rectangle cellBounds = e.CellBounds;
                using (Pen backPen = new Pen(SystemBrushes.Control, 1))
                {
                    Point startPoint = new Point(cellBounds.Right - 1, cellBounds.Top + 1);
                    Point endPoint = new Point(cellBounds.Right - 1, cellBounds.Bottom - 2);

                    e.Graphics.DrawLine(backPen, startPoint, endPoint);
                }
            }

            // Give help an image
            if (column.ColumnType == ColumnType.Help)
            {
                // The image is centred in the cell and then drawn one pixel lower. For example, a
                // 40 by 18 cell and an 8 by 4 image give x = Left + 20 - 4 = Left + 16 and y = Top
                // + 9 - 2 = Top + 7, so the image is drawn at Top + 8.
                Rectangle cellBounds = e.CellBounds;
                // Each read of the resource makes a new bitmap, so it is read once and released
                Bitmap arrow = Resources.BlackDownArrow;
                Size imageSize = arrow.Size;
                int x = imageSize.Width;
                x = cellBounds.Left + (int)(cellBounds.Width / 2.0) - (int)(x / 2.0);
                int y = arrow.Size.Height;
                y = cellBounds.Top + (int)(cellBounds.Height / 2.0) - (int)(y / 2.0);

                e.Graphics.DrawImage(arrow, x, y + 1);
                arrow.Dispose();
            }
        }

        /// <summary>
        /// Clicking the help button opens the same context menu as a right-click.
        /// </summary>
        private void grdMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ColumnDetail column = grdRenamingOption.Columns[e.ColumnIndex].Tag as ColumnDetail;
            if (column.ColumnType == ColumnType.Help)
            {
                ShowMenu();
            }
        }

        // To have one single click to commit a checkbox needs this code
        // http://stackoverflow.com/questions/13384306/datagridviewcheckboxcell-wont-commit-until-second-click
        private void grdMain_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Only check-box cells are committed at once, so their CellValueChanged fires on the
            // first click; text and drop-down cells still commit in the usual way.
            if (grdRenamingOption.CurrentCell is DataGridViewCheckBoxCell)
            {
                grdRenamingOption.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Sets colours for every column by state and content. When disabled, every column gets a
        /// Control back colour: cells still holding placeholder text get Control text too and so
        /// cannot be seen, while others get dark grey text. When enabled, label and help columns
        /// stay grey with normal text, and editable columns become white, with dark grey for
        /// placeholder text and normal text for real values. Because back colour marks read-only
        /// columns, this method also decides which cells navigation will skip.
        /// </summary>
        private void SetGridEnabled()
        {
            if (!RenamingOptionEnabled)
            {
                foreach (DataGridViewColumn column in grdRenamingOption.Columns)
                {
                    string text = grdRenamingOption[column.Index, 0].Value.ToString();

                    if (OptionFunctions.ContainsDefaultText(text))
                    {
                        SetColumnColours(column, SystemColors.Control, SystemColors.Control);
                    }
                    else
                    {
                        SetColumnColours(column, SystemColors.ControlDark, SystemColors.Control);
                    }
                }
            }
            else
            {
                foreach (DataGridViewColumn column in grdRenamingOption.Columns)
                {
                    ColumnDetail detail = column.Tag as ColumnDetail;
                    if (detail.ColumnType == ColumnType.Help || detail.ColumnType == ColumnType.Label)
                    {
                        SetColumnColours(column, SystemColors.ControlText, SystemColors.Control);
                    }
                    else
                    {
                        string text = grdRenamingOption[column.Index, 0].Value.ToString();

                        if (OptionFunctions.ContainsDefaultText(text))
                        {
                            SetColumnColours(column, SystemColors.ControlDark, SystemColors.Window);
                        }
                        else
                        {
                            SetColumnColours(column, SystemColors.ControlText, SystemColors.Window);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selection colours are set to the same values as the normal ones, so the current cell
        /// looks like the others; the back colour also sets the read-only state that ReadOnlyColumn
        /// checks.
        /// </summary>
        private void SetColumnColours(DataGridViewColumn column, Color foreColour, Color backColour)
        {
            column.DefaultCellStyle.ForeColor = foreColour;
            column.DefaultCellStyle.BackColor = backColour;
            column.DefaultCellStyle.SelectionForeColor = foreColour;
            column.DefaultCellStyle.SelectionBackColor = backColour;
        }

        // These method used to check is anything changed when drop-down closed.
        // If something changed then display gets repainted
        #region Repaint When Changed

        private string GetGridValues()
        {
            // Joins every cell's text with a six-character separator after each one, so for
            // example "ab" followed by "c" and "a" followed by "bc" give different strings; check
            // boxes add their Boolean text and the help cell adds nothing before its separator.
            string values = "";

            for (int i = 0; i < grdRenamingOption.Columns.Count; i++)
            {
                values += grdRenamingOption[i, 0].Value.ToString() + "?*<>|\\";
            }

            return values;
        }

        private void StoreOriginalGridValues()
        {
            // Called on grid entry and after every rebuild of the columns.
            fOriginalGridValues = GetGridValues();
        }

        private void CompareOriginalGridValues()
        {
            // A plain string comparison of the two joined snapshots; any difference in any cell
            // counts.
            if (fOriginalGridValues != GetGridValues())
            {
                GridValuesChanged = true;
            }
        }


        #endregion

        #endregion

        #region EditingControl Events

        // Field box only allow characters that are allowed in a (Windows) file name
        private void EditBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Text columns never block a key: a character from Common.InvalidFileCharacterString
            // only shows a warning tip, and any other key shows the press-Enter tip. Date format
            // columns always show the help tip. Number columns drop every character in the list
            // below by marking it handled; for example "a" or "-" is dropped, while "5" and
            // control keys such as Backspace get through because they are not listed. Free text
            // columns get no tip and no filtering.
            int colindex = grdRenamingOption.CurrentCell.ColumnIndex;
            ColumnDetail column = grdRenamingOption.Columns[colindex].Tag as ColumnDetail;
            
            if (column.ColumnType == ColumnType.Text)
            {
                if (Common.InvalidFileCharacterString.Contains(e.KeyChar) )
                {
                    ShowTip(Common.InvalidFileCharacterMessage);
                }
                else
                {
                    ShowTip(Common.PressEnterToApply);
                }
            }

            if (column.ColumnType == ColumnType.DateFormat)
            {
                ShowTip(Common.ViewHelpForm);
            }

            if (column.ColumnType == ColumnType.Number)
            {
                string invalidChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ!\"£$%^&*()_+-=[]{};'#:@~\\|,./<>?`¬ ";
                if (invalidChars.Contains(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        // Clear free text on entry
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // On the first key press in a Text or FreeText cell that still holds its placeholder,
            // the editor and cell are emptied and the column switches to the grid's normal text
            // colour, so the user types into an empty field. The key is then always passed to the
            // host, whatever the column type.
            DataGridViewColumn column = grdRenamingOption.Columns[grdRenamingOption.CurrentCell.ColumnIndex];
            ColumnDetail columnDetail = column.Tag as ColumnDetail;

            if ((columnDetail.ColumnType == ColumnType.Text) || (columnDetail.ColumnType == ColumnType.FreeText))
            {
                DataGridViewTextBoxEditingControl TB = grdRenamingOption.EditingControl as DataGridViewTextBoxEditingControl;
                if (OptionFunctions.ContainsDefaultText(grdRenamingOption.CurrentCell.Value.ToString()))
                {
                    TB.Text = "";
                    grdRenamingOption.CurrentCell.Value = "";
                    Color newColour = grdRenamingOption.DefaultCellStyle.ForeColor;
                    if (column.DefaultCellStyle.ForeColor != newColour)
                    {
                        TB.ForeColor = newColour;
                        column.DefaultCellStyle.ForeColor = newColour;
                        column.DefaultCellStyle.SelectionForeColor = newColour;
                    }
                }
            }

            if (null != fRenamingOptionCellKeyDownEvent)
            {
                fRenamingOptionCellKeyDownEvent(this, e); // This will handle arrow keys
            }
        }

        private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Copies the editor's visible text into the cell, which raises CellValueChanged at
            // once.
            grdRenamingOption.CurrentCell.Value = (sender as DataGridViewComboBoxEditingControl).Text;
        }





        #endregion

        #region Private Subs and Functions

        /// <summary>
        /// Width is the text's measured width plus a vertical scroll-bar width and 14 pixels, but
        /// never below 30; for example, text 50 pixels wide with a 17-pixel scroll bar gives 81.
        /// </summary>
        private int GetComboBoxColumnWidth(string text)
        {
            int width = Common.GetTextSize(text, grdRenamingOption).Width;
            width += SystemInformation.VerticalScrollBarWidth + 14; // Add in space for drop-down arrow
            width = Math.Max(width, 30); // Ensure not too narrow
            
            return width;
        }

        /// <summary>
        /// Acts only when the new current column is read-only, and moves on in the direction the
        /// user was going. For example, going from column 1 to label column 2 moves forward to the
        /// next editable visible column, while going from column 5 back to label column 4 moves
        /// backward. When there is no earlier cell, cell [0,0] is used as the starting point, and
        /// when both columns are the same the search goes forward.
        /// </summary>
        private void AdjustSelectedCell(int columnIndex)
        {
            if (fPreviousCell == null)
            {
                fPreviousCell = grdRenamingOption[0, 0];
            }

            if (ReadOnlyColumn(columnIndex))
            {
                if (fPreviousCell.ColumnIndex < columnIndex)
                {
                    FindNextValidCell(columnIndex);
                }
                else if (fPreviousCell.ColumnIndex > columnIndex)
                {
                    FindPreviousValidCell(columnIndex);
                }
                else if (fPreviousCell.ColumnIndex == columnIndex) // Workaround needed if column count = 2
                {
                    // Go back in case the next cell is invalid or hidden.
                    FindNextValidCell(columnIndex);
                }
            }
        }

        /// <summary>
        /// Checks columns after columnIndex up to index Count - 2 and stops at the first editable,
        /// visible one. For example, with 11 columns it checks indices up to 9; if none qualifies,
        /// the current cell moves to the last column, index 10, the help button.
        /// </summary>
        private void FindNextValidCell(int columnIndex)
        {
            int ind = columnIndex;
            while (ind < grdRenamingOption.Columns.Count - 2) // Last 2 columns are for help
            {
                ind++;
                if (!ReadOnlyColumn(ind) && grdRenamingOption.Columns[ind].Visible)
                {
                    grdRenamingOption.CurrentCell = grdRenamingOption[ind, 0];
                    return;
                }
            }
            // If no next column available then move to the last column so it can be seen
            grdRenamingOption.CurrentCell = grdRenamingOption[grdRenamingOption.Columns.Count - 1, 0];
        }

        /// <summary>
        /// Checks the columns before columnIndex, nearest first. If none qualifies, only the column
        /// just to the right is tried, and after that the last column is used as a last resort.
        /// </summary>
        private void FindPreviousValidCell(int columnIndex)
        {
            int ind = columnIndex;
            while (ind > 0)
            {
                ind--;
                if (!ReadOnlyColumn(ind) && grdRenamingOption.Columns[ind].Visible)
                {
                    grdRenamingOption.CurrentCell = grdRenamingOption[ind, 0];
                    return;
                };
            }

            // Move forward instead if can't move back as might have set first valid cell.
            ind = columnIndex + 1;
            if (!ReadOnlyColumn(ind) && grdRenamingOption.Columns[ind].Visible)
            {
                grdRenamingOption.CurrentCell = grdRenamingOption[ind, 0];
                return;
            };

            // if no next cell available then move to the last column so it can be seen
            grdRenamingOption.CurrentCell = grdRenamingOption[grdRenamingOption.Columns.Count - 1, 0];
        }

        /// <summary>
        /// Read-only means only that the column's default back colour equals SystemColors.Control;
        /// labels are grey from creation, and SetGridEnabled makes every column grey while the
        /// option is disabled.
        /// </summary>
        private bool ReadOnlyColumn(int columnIndex)
        {
            return grdRenamingOption.Columns[columnIndex].DefaultCellStyle.BackColor == SystemColors.Control;
        }


        #endregion

        #region Renaming Options

        /// <summary>
        /// Rebuilds all columns for the current type. CellValueChanged is detached while the
        /// default values are written, so building raises no host events, and the finally block
        /// reattaches it even if an exception is thrown. The order of the Add calls defines the
        /// positions that CreateParser passes on, labels included, so moving or inserting a column
        /// shifts every later index seen by the option class.
        /// </summary>
        private void DisplayRenamingOptionColumns()
        {
             grdRenamingOption.Columns.Clear();
             grdRenamingOption.CellValueChanged -= grdMain_CellValueChanged;
             try
             {
            switch (fRenamingOptionType)
            {
                case RenamingOptionType.ReplaceText:

                    // This layout gives these positions: 0 title, 1 old text, 2 "With", 3 new
                    // text, 4 and 5 occurrence, 6 and 7 match case, then 8 and 9 for "Apply to"
                    // and 10 for the help button.
                    AddLabelColumn("Replace text", true, false, Extended.No);
                    AddTextColumn("old text", Extended.No);
                    AddLabelColumn("With", false, false, Extended.No);
                    AddTextColumn("new text", Extended.No);
                    AddLabelColumn("Occurrence", false, false, Extended.Yes);
                    AddComboColumn(fOccurrenceItems, 0, true, Extended.Yes);
                    AddLabelColumn("Match case", false, false, Extended.Yes);
                    AddCheckBoxColumn(false, Extended.Yes);
                    break;

                case RenamingOptionType.InsertDateTime:

                    AddLabelColumn("Insert date / time", true, false, Extended.No);
                    AddComboColumn(fDateTypeItems, 0, false, Extended.No);
                    AddLabelColumn("Use format", false, false, Extended.No);
                    // Colons are not allowed in Windows file names, so the default format
                    // separates hours, minutes and seconds with a middle dot.
                    AddDateFormatColumn("dd-MMM-yyyy HH·mm·ss", Extended.No);
                    AddLabelColumn("Space", false, false, Extended.No);
                    AddComboColumn(fSpaceItems, 0, true, Extended.No);
                    AddInsertOffsetOptions(Extended.Yes);
                    break;

                case RenamingOptionType.InsertText:

                    AddLabelColumn("Insert text", true, false, Extended.No);
                    AddTextColumn("text", Extended.No);
                    AddInsertOffsetOptions(Extended.No);
                    break;

                case RenamingOptionType.OtherChangeCase:

                    AddLabelColumn("Change case to", true, false, Extended.No);
                    AddComboColumn(fCaseItems, 0, false, Extended.No);
                    AddRelationOptions(Extended.Yes);
                    break;

                case RenamingOptionType.OtherReverseText:

                    AddLabelColumn("Reverse text", true, false, Extended.No);
                    // An empty label with autoExpand set fills the spare width, keeping the
                    // following columns pushed to the right for types that have no value column of
                    // their own.
                    AddLabelColumn("", false, true, Extended.No); // padding
                    AddRelationOptions(Extended.Yes);
                    break;

                case RenamingOptionType.InsertNumber:

                    AddLabelColumn("Insert number", true, false, Extended.No);
                    AddLabelColumn("Start at", false, false, Extended.No);
                    // Both number columns here expand to fill, unlike the fixed 30-pixel offset
                    // and length columns used elsewhere.
                    AddNumberColumn("1", true, Extended.No);
                    AddLabelColumn("Increase by", false, false, Extended.Yes);
                    AddNumberColumn("1", true, Extended.Yes);
                    AddLabelColumn("Padding", false, false, Extended.Yes);
                    AddCheckBoxColumn(true, Extended.Yes);
                    AddLabelColumn("Space", false, false, Extended.No);
                    AddComboColumn(fSpaceItems, 0, true, Extended.No);
                    AddInsertOffsetOptions(Extended.Yes);
                    break;


                case RenamingOptionType.RemoveCharacters:

                    AddLabelColumn("Remove characters", true, false, Extended.No);
                    AddTextColumn("list of characters", Extended.No);
                    break;

                case RenamingOptionType.ReplaceRegEx:

                    AddLabelColumn("RegEx match", true, false, Extended.No);
                    AddFreeTextColumn("expression", Extended.No);
                    AddLabelColumn("Replace with", false, false, Extended.No);
                    AddFreeTextColumn("expression", Extended.No);
                    AddLabelColumn("Match case", false, false, Extended.No);
                    AddCheckBoxColumn(false, Extended.No);
                    break;

                case RenamingOptionType.ReplaceTextSection:

                    AddLabelColumn("Replace section", true, false, Extended.No);
                    AddLabelColumn("With", false, false, Extended.No);
                    AddTextColumn("new text", Extended.No);
                    // Here the relation options are not extended, so the From/To range columns are
                    // always visible.
                    AddRelationOptions(Extended.No);


                    break;

                case RenamingOptionType.RemoveNumbersLetters:

                    AddLabelColumn("Remove", true, false, Extended.No);
                    AddComboColumn(fLetterTypeItems, 0, false, Extended.No);
                    break;

                case RenamingOptionType.ReplaceAccents:

                    AddLabelColumn("Replace accents", true, false, Extended.No);
                    AddLabelColumn("", false, true, Extended.No); // padding
                    AddRelationOptions(Extended.Yes);
                    break;

                case RenamingOptionType.RemoveText:

                    AddLabelColumn("Remove text", true, false, Extended.No);
                    AddTextColumn("text", Extended.No);
                    AddLabelColumn("Occurrence", false, false, Extended.Yes);
                    AddComboColumn(fOccurrenceItems, 0, true, Extended.Yes);
                    AddLabelColumn("Match case", false, false, Extended.Yes);
                    AddCheckBoxColumn(false, Extended.Yes);
                    break;

                case RenamingOptionType.RemoveTextSection:

                    AddLabelColumn("Remove section", true, false, Extended.No);
                    AddLabelColumn("", false, true, Extended.No); // padding
                    AddRelationOptions(Extended.No);
                    break;

                case RenamingOptionType.RemoveAllText:

                    AddLabelColumn("Remove all text", true, false, Extended.No);
                    AddLabelColumn("", false, true, Extended.No); // padding
                    break;

                case RenamingOptionType.InsertMusicInfo:

                    AddLabelColumn("Insert music info", true, false, Extended.No);
                    AddComboColumn(fMusicDetailItems, 0, false, Extended.No);
                    AddLabelColumn("Space", false, false, Extended.No);
                    AddComboColumn(fSpaceItems, 0, true, Extended.No);
                    AddInsertOffsetOptions(Extended.Yes);

                    break;

                case RenamingOptionType.InsertPhotoInfo:

                    AddLabelColumn("Insert photo info", true, false, Extended.No);
                    AddComboColumn(fPhotoDetailItems, 0, false, Extended.No);
                    AddLabelColumn("Space", false, false, Extended.No);
                    AddComboColumn(fSpaceItems, 0, true, Extended.No);
                    AddInsertOffsetOptions(Extended.Yes);

                    break;

                case RenamingOptionType.ReplaceTextBlock:

                    AddLabelColumn("Replace block", true, false, Extended.No);
                    AddLabelColumn("With", false, false, Extended.No);
                    AddTextColumn("new text", Extended.No);
                    AddLabelColumn("From", false, false, Extended.No);
                    AddComboColumn(fRelationItems, 0, true, Extended.No);
                    AddLabelColumn("Offset by", false, false, Extended.No);
                    AddNumberColumn("0", false, Extended.No);
                    AddLabelColumn("Length", false, false, Extended.No);
                    AddNumberColumn("1", false, Extended.No);
                    break;

                case RenamingOptionType.RemoveTextBlock:

                    AddLabelColumn("Remove block", true, false, Extended.No);
                    AddLabelColumn("", false, true, Extended.No); // padding
                    AddLabelColumn("From", false, false, Extended.No);
                    AddComboColumn(fRelationItems, 0, true, Extended.No);
                    AddLabelColumn("Offset by", false, false, Extended.No);
                    AddNumberColumn("0", false, Extended.No);
                    AddLabelColumn("Length", false, false, Extended.No);
                    AddNumberColumn("1", false, Extended.No);
                    break;

                case RenamingOptionType.InsertFileInfo:

                    AddLabelColumn("Insert file info", true, false, Extended.No);
                    AddComboColumn(fFileDetailItems, 0, false, Extended.No);
                    AddLabelColumn("Space", false, false, Extended.No);
                    AddComboColumn(fSpaceItems, 0, true, Extended.No);
                    AddInsertOffsetOptions(Extended.Yes);

                    break;

                case RenamingOptionType.InsertImageInfo:

                    AddLabelColumn("Insert image info", true, false, Extended.No);
                    AddComboColumn(fImageDetailItems, 0, false, Extended.No);
                    AddLabelColumn("Space", false, false, Extended.No);
                    AddComboColumn(fSpaceItems, 0, true, Extended.No);
                    AddInsertOffsetOptions(Extended.Yes);
                    break;

                case RenamingOptionType.OtherTrimText:

                    AddLabelColumn("Trim text", true, false, Extended.No);
                    AddTextColumn("text to be removed", Extended.No);
                    AddLabelColumn("From", false, false, Extended.No);
                    AddComboColumn(fTrimTypeItems, 0, true, Extended.No);
                    AddLabelColumn("Match case", false, false, Extended.Yes);
                    AddCheckBoxColumn(false, Extended.Yes);
                    break;

                default:
                    // The message is shown, and the code after the switch still runs, so an
                    // unhandled type still gets the "Apply to" and help columns.
                    Common.ShowErrorMessage("Unhandled RenamingOption Type: " + fRenamingOptionType.ToString());
                    break;
            }

            // Every option type ends with the same "Apply to" pair, which is hidden unless
            // extended options are shown.
            AddLabelColumn("Apply to", false, false, Extended.Yes);
            AddComboColumn(fApplyToItems, 0, true, Extended.Yes);
             }
             finally
             {
                 // Reattached before the help column is added, so writing the help cell's empty
                 // value goes through grdMain_CellValueChanged.
                 grdRenamingOption.CellValueChanged += grdMain_CellValueChanged;
             }

            // Added last, so the help button is always the final column, the one that ShowMenu and
            // the next/previous fallbacks use.
            AddHelpButtonColumn();

            GridValuesChanged = false;
            // Resetting the flag and taking a fresh snapshot makes a newly built row start out as
            // unchanged.
            StoreOriginalGridValues();
        }

        /// <summary>
        /// Adds eight columns: From drop-down at item 0 with an offset of 0, and To drop-down at
        /// item 1 with an offset of 0, each after its label.
        /// </summary>
        private void AddRelationOptions(Extended extended)
        {
            AddLabelColumn("From", false, false, extended);
            AddComboColumn(fRelationItems, 0, true, extended);
            AddLabelColumn("Offset by", false, false, extended);
            AddNumberColumn("0", false, extended);
            AddLabelColumn("To", false, false, extended);
            AddComboColumn(fRelationItems, 1, true, extended);
            AddLabelColumn("Offset by", false, false, extended);
            AddNumberColumn("0", false, extended);
        }

        /// <summary>
        /// The Insert position pair is always visible; only the offset pair follows the given
        /// Extended value.
        /// </summary>
        private void AddInsertOffsetOptions(Extended offset)
        {
            AddLabelColumn("Insert", false, false, Extended.No);
            AddComboColumn(fPositionItems, 0, true, Extended.No);
            AddLabelColumn("Offset by", false, false, offset);
            AddNumberColumn("0", false, offset);
        }

        #region AddColumn methods

        // Similar to Text
        private DataGridViewLimitedLabelColumn AddLabelColumn(string cellText, bool leftAlign, bool autoExpand, Extended extended)
        {
            // Label columns are grey, which makes them read-only for navigation. The cell text is
            // translated and written before the width is worked out, because the AllCells
            // measurement depends on it.
            DataGridViewLimitedLabelColumn columnDetail = new DataGridViewLimitedLabelColumn();
            columnDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnDetail.Resizable = DataGridViewTriState.False;
            columnDetail.DefaultCellStyle.BackColor = SystemColors.Control;
            columnDetail.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
            if (leftAlign)
            {
                columnDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            else
            {
                columnDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            columnDetail.Tag = new ColumnDetail(ColumnType.Label, extended);
            columnDetail.Visible = extended == Extended.No;
            columnDetail.DefaultCellStyle.NullValue = "";
            columnDetail.DefaultCellStyle.DataSourceNullValue = "";
            grdRenamingOption.Columns.Add(columnDetail);

            // Setting RowCount after each Add makes sure the single row exists before its cell is
            // written.
            grdRenamingOption.RowCount = 1;
            grdRenamingOption[columnDetail.Index, 0].Value = ExtensionString.Translate(cellText);

            // The first column is the option's title: bold, and given a fixed width measured from
            // a fixed sample text plus 14 pixels, so every option row has the same first-column
            // width whatever its own title.
            if (columnDetail.Index == 0)
            {
                Font defaultFont = grdRenamingOption.DefaultCellStyle.Font;
                columnDetail.DefaultCellStyle.Font = new Font("Tahoma", defaultFont.Size, FontStyle.Bold);
                columnDetail.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                columnDetail.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                columnDetail.Width = Common.GetTextSize("Replace characters", grdRenamingOption, columnDetail.DefaultCellStyle.Font).Width + 14; // Allow enough space for drop-down arrow
            }
            else if (autoExpand)
            {
                columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                // Measures the content width once with AllCells and then freezes it as a fixed
                // width, so later value changes do not resize the label.
                columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells; // To get initial width only
                int width = columnDetail.Width;
                columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                columnDetail.Width = width;
            }

            

            return columnDetail;
        }

        // Similar to Label
        private DataGridViewLimitedTextBoxColumn AddTextColumn(string defaultValue, Extended extended)
        {

           // The starting value is placeholder text, the translated hint wrapped in
           // OptionFunctions.DefaultTextStart and DefaultTextEnd and drawn in dark grey;
           // EditingControl_KeyDown and SetGridEnabled recognise it through
           // OptionFunctions.ContainsDefaultText.
           DataGridViewLimitedTextBoxColumn columnDetail = new DataGridViewLimitedTextBoxColumn();
            columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            columnDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnDetail.Resizable = DataGridViewTriState.False;
            columnDetail.Tag = new ColumnDetail(ColumnType.Text, extended);
            columnDetail.Visible = extended == Extended.No;
            columnDetail.DefaultCellStyle.NullValue = "";
            columnDetail.DefaultCellStyle.ForeColor = SystemColors.ControlDark;
            columnDetail.DefaultCellStyle.SelectionForeColor = SystemColors.ControlDark;
            columnDetail.DefaultCellStyle.DataSourceNullValue = "";
            grdRenamingOption.Columns.Add(columnDetail);

            grdRenamingOption.RowCount = 1;
            grdRenamingOption[columnDetail.Index, 0].Value = OptionFunctions.DefaultTextStart + ExtensionString.Translate(defaultValue) + OptionFunctions.DefaultTextEnd;

            return columnDetail;
        }

        // Similar to Text but less width specified
        private DataGridViewLimitedTextBoxColumn AddDateFormatColumn(string defaultValue, Extended extended)
        {

            // Unlike the text column, the starting value is a real format string with no
            // placeholder wrapping and no grey colouring.
            DataGridViewLimitedTextBoxColumn columnDetail = new DataGridViewLimitedTextBoxColumn();
            columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            columnDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnDetail.Resizable = DataGridViewTriState.False;
            columnDetail.Tag = new ColumnDetail(ColumnType.DateFormat, extended);
            columnDetail.Visible = extended == Extended.No;
            columnDetail.DefaultCellStyle.NullValue = "";
            columnDetail.DefaultCellStyle.DataSourceNullValue = "";
            grdRenamingOption.Columns.Add(columnDetail);

            grdRenamingOption.RowCount = 1;
            grdRenamingOption[columnDetail.Index, 0].Value = defaultValue;

            return columnDetail;
        }

        private DataGridViewLimitedTextBoxColumn AddFreeTextColumn(string defaultValue, Extended extended)
        {

            // Set up like a text column, but tagged FreeText, so EditBox_KeyPress shows no
            // file-name character tip for it; the placeholder is still cleared on the first key.
            DataGridViewLimitedTextBoxColumn columnDetail = new DataGridViewLimitedTextBoxColumn();
            columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            columnDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnDetail.Resizable = DataGridViewTriState.False;
            columnDetail.Tag = new ColumnDetail(ColumnType.FreeText, extended);
            columnDetail.Visible = extended == Extended.No;
            columnDetail.DefaultCellStyle.NullValue = "";
            columnDetail.DefaultCellStyle.ForeColor = SystemColors.ControlDark;
            columnDetail.DefaultCellStyle.SelectionForeColor = SystemColors.ControlDark;
            columnDetail.DefaultCellStyle.DataSourceNullValue = "";
            grdRenamingOption.Columns.Add(columnDetail);

            grdRenamingOption.RowCount = 1;
            grdRenamingOption[columnDetail.Index, 0].Value = OptionFunctions.DefaultTextStart + ExtensionString.Translate(defaultValue) + OptionFunctions.DefaultTextEnd;

            return columnDetail;
        }


        private DataGridViewComboBoxColumn AddComboColumn(string[] items, int defaultIndex, bool fitToWidth, Extended extended)
        {

            // Items are translated as they are added. MaxDropDownItems is set to the item count so
            // the whole list shows at once. The width is the widest value from
            // GetComboBoxColumnWidth over the items: a fixed width when fitToWidth is set,
            // otherwise only the minimum of a filling column.
            DataGridViewComboBoxColumn columnDetail = new DataGridViewComboBoxColumn();
            columnDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnDetail.Resizable = DataGridViewTriState.False;
            foreach (string item in items)
            {
                columnDetail.Items.Add(ExtensionString.Translate(item));
            }
            columnDetail.MaxDropDownItems = items.Count();
            columnDetail.Tag = new ColumnDetail(ColumnType.Option, extended);
            columnDetail.Visible = extended == Extended.No;

            int columnWidth = 0;
            foreach (string text in items)
            {
                columnWidth = Math.Max(columnWidth, GetComboBoxColumnWidth(text));
            }
            if (fitToWidth)
            {
                columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                columnDetail.Width = columnWidth;
            }
            else
            {
                columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                columnDetail.MinimumWidth = columnWidth;
            }
            grdRenamingOption.Columns.Add(columnDetail);

            grdRenamingOption.RowCount = 1;
            // The starting value is taken from the column's own item list, so defaultIndex has to
            // fall within it.
            grdRenamingOption[columnDetail.Index, 0].Value = columnDetail.Items[defaultIndex];

            return columnDetail;
        }

        private DataGridViewCheckBoxColumn AddCheckBoxColumn(bool defaultState, Extended extended)
        {
         
            // Stores a Boolean as the cell value; CreateParser passes it on as its text form.
            DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.Resizable = DataGridViewTriState.False;
            column.Tag = new ColumnDetail(ColumnType.CheckBox, extended);
            column.Visible = extended == Extended.No;
            grdRenamingOption.Columns.Add(column);

            grdRenamingOption.RowCount = 1;
            grdRenamingOption[column.Index, 0].Value = defaultState;


            return column;
        }

        private DataGridViewLimitedTextBoxColumn AddNumberColumn(string defaultValue, bool autoExpand, Extended extended)
        {

            // Number columns are text columns holding strings; they either fill the spare width or
            // are fixed at 30 pixels.
            DataGridViewLimitedTextBoxColumn columnDetail = new DataGridViewLimitedTextBoxColumn();
            if (autoExpand)
            {
                columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                columnDetail.Width = 30;
            }

            columnDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnDetail.Resizable = DataGridViewTriState.False;
            columnDetail.Tag = new ColumnDetail(ColumnType.Number, extended);
            columnDetail.Visible = extended == Extended.No;
            grdRenamingOption.Columns.Add(columnDetail);

            grdRenamingOption.RowCount = 1;
            grdRenamingOption[columnDetail.Index, 0].Value = defaultValue;

            return columnDetail;
        }

        private DataGridViewButtonColumn AddHelpButtonColumn()
        {
            // Always visible because it is tagged Extended.No; its empty value is covered by the
            // arrow image drawn in grdMain_CellPainting.
            DataGridViewButtonColumn buttonDetail = new DataGridViewButtonColumn();
            buttonDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells; // To get sufficient width
            buttonDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
            buttonDetail.Resizable = DataGridViewTriState.False;
            buttonDetail.Tag = new ColumnDetail(ColumnType.Help, Extended.No);
            grdRenamingOption.Columns.Add(buttonDetail);

            grdRenamingOption.RowCount = 1;
            grdRenamingOption[buttonDetail.Index, 0].Value = "";

            return buttonDetail;
        }


        #endregion

        #endregion

        #region IOption Functions

        /// <summary>
        /// Reads every cell of row 0 in column order, labels and help included, turning null into
        /// an empty string. OptionFunctions.FilterDefaultValue then processes each value before the
        /// array is passed to the option class for the current type. Types not listed, such as
        /// None, return null.
        /// </summary>
        public IOptionInterface CreateParser()
        {
            // Get current user parameters
            string[] param = new string[grdRenamingOption.ColumnCount];
            for (int i = 0; i < grdRenamingOption.ColumnCount; i++)
            {
                if (grdRenamingOption[i, 0].Value == null)
                {
                    param[i] = "";
                }
                else
                {
                    param[i] = grdRenamingOption[i, 0].Value.ToString();
                }
            }

            // Filter the default strings back to blanks
            for (int i = 0; i < param.Count(); i++)
            {
                param[i] = OptionFunctions.FilterDefaultValue(param[i]);
            }

            switch (RenamingOptionType)
            {
                case RenamingOptionType.OtherChangeCase:
                    return new OptionOtherChangeCase(param);

                case RenamingOptionType.ReplaceText:
                    return new OptionReplaceText(param);

                case RenamingOptionType.InsertDateTime:
                    return new OptionInsertDate(param);

                case RenamingOptionType.InsertText:
                    return new OptionInsertText(param);

                case RenamingOptionType.InsertNumber:
                    return new OptionInsertNumber(param);

                case RenamingOptionType.OtherReverseText:
                    return new OptionOtherReverseText(param);

                case RenamingOptionType.RemoveCharacters:
                    return new OptionRemoveCharacters(param);

                case RenamingOptionType.ReplaceTextSection:
                    return new OptionReplaceTextSection(param);

                case RenamingOptionType.ReplaceRegEx:
                    return new OptionReplaceRegEx(param);

                case RenamingOptionType.RemoveNumbersLetters:
                    return new OptionRemoveNumbersLetters(param);

                case RenamingOptionType.ReplaceAccents:
                    return new OptionReplaceAccents(param);

                case RenamingOptionType.RemoveText:
                    return new OptionRemoveText(param);

                case RenamingOptionType.RemoveTextSection:
                    return new OptionRemoveTextSection(param);

                case RenamingOptionType.RemoveAllText:
                    return new OptionRemoveAllText(param);

                case RenamingOptionType.InsertMusicInfo:
                    return new OptionInsertMusicInfo(param);

                case RenamingOptionType.InsertPhotoInfo:
                    return new OptionInsertPhotoInfo(param);

                case RenamingOptionType.ReplaceTextBlock:
                    return new OptionReplaceTextBlock(param);

                case RenamingOptionType.RemoveTextBlock:
                    return new OptionRemoveTextBlock(param);

                case RenamingOptionType.InsertFileInfo:
                    return new OptionInsertFileInfo(param);

                case RenamingOptionType.InsertImageInfo:
                    return new OptionInsertImageInfo(param);

                case RenamingOptionType.OtherTrimText:
                    return new OptionOtherTrimText(param);
            }

            return null;
        }

        #endregion

        #region Menu Items

        private void mnuEnabled_Click(object sender, EventArgs e)
        {
            // Toggles from the menu's tick rather than the field; mnuMain_Opening syncs the tick
            // just before the menu opens, so the two agree.
            RenamingOptionEnabled = !Common.ButtonChecked(mnuEnabled);
        }

        /// <summary>
        /// Skips label and hidden columns to find the first editable cell and then opens it for
        /// editing with its text selected. If it runs past the last column it goes back to column
        /// 0. It does not check the read-only colour, and while the option is disabled
        /// grdMain_CellBeginEdit cancels the edit.
        /// </summary>
        internal void SelectFirstValidCell()
        {
            int i = 0;
            while (
                 (grdRenamingOption.Columns[i].Tag as ColumnDetail).ColumnType == ColumnType.Label
               || !grdRenamingOption.Columns[i].Visible)
            {
                i++;
                if (i == grdRenamingOption.Columns.Count)
                {
                    i = 0;
                    break;
                }
            }
            grdRenamingOption.CurrentCell = grdRenamingOption[i, 0];
            grdRenamingOption.BeginEdit(true);
        }

        private void mnuRemove_Click(object sender, EventArgs e)
        {
            // Removing is left to the host; this control only raises the request.
            if (null != fRemoveRequestEvent)
            {
                fRemoveRequestEvent(this, e);
            }
        }

        private void mnuMoveUp_Click(object sender, EventArgs e)
        {
            // Reordering is left to the host, which receives this control as the sender.
            if (null != fRenamingOptionMoveUpRequestEvent)
            {
                fRenamingOptionMoveUpRequestEvent(this, e);
            }
        }

        private void mnuMoveDown_Click(object sender, EventArgs e)
        {
            if (null != fRenamingOptionMoveDownRequestEvent)
            {
                fRenamingOptionMoveDownRequestEvent(this, e);
            }
        }

        private void mnuMain_Opening(object sender, CancelEventArgs e)
        {
            // Refreshes the Enabled tick from the property each time, so mnuEnabled_Click always
            // reads the current state.
            Common.SetButtonStatus(mnuEnabled, RenamingOptionEnabled);
        }

        private void mnuMain_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Fixes and error whereby paint shifts out of alignment when menu closed
            Parent.Invalidate();
            // Handles pending messages, including the paint requested just above, before the
            // handler returns.
            Application.DoEvents();
        }

        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Any edit started while the option is disabled is cancelled, so disabled cells cannot
            // be edited even when they receive focus.
            if (!RenamingOptionEnabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A column is visible when it is not extended or when extended options are on; the help
        /// column is always Extended.No and so always stays visible.
        /// </summary>
        private void SetExtendedOptionsVisible()
        {
            foreach (DataGridViewColumn column in grdRenamingOption.Columns)
            {
                ColumnDetail detail = column.Tag as ColumnDetail;
                if ((detail.Extended == Extended.No) || fExtendedOptions)
                {
                    column.Visible = true;
                }
                else
                {
                    column.Visible = false;
                }
            }
        }

        private void mnuShowExtendedOptions_Click(object sender, EventArgs e)
        {
            // Toggles from the menu tick, which the ExtendedOptions setter keeps in step through
            // Common.SetButtonStatus.
            ExtendedOptions = !Common.ButtonChecked(mnuShowExtendedOptions);
        }

        #endregion

        private void grdMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling stops the grid's default error dialog; the failure is only recorded in
            // LoadingError.
            e.Cancel = true; // Suppress error message

            LoadingError = true;
        }

        /// <summary>
        /// The tip's x position is the sum of the widths of all columns before the current one,
        /// plus one pixel each for grid lines; for example, columns 100 and 60 wide give x = 162.
        /// It appears just below the grid and closes after 3000 ms.
        /// </summary>
        private void ShowTip(string message)
        {
            // Calculate relative screen location of column in grid.
            int x = 0;
            for (int i = 0; i < grdRenamingOption.CurrentCell.ColumnIndex; i++)
            {
                x += grdRenamingOption.Columns[i].Width + 1; // Add one for grid outline
            }

            tipMain.Show(message, this, x, grdRenamingOption.Top + grdRenamingOption.Height, 3000);
        }

        private void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right mouse button opens the menu; left clicks are handled by the grid as
            // usual.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ShowMenu();
            }
        }

        private void ShowMenu()
        {
            // The menu is placed to the left of the last column, the help button, moved left by
            // the menu item's width plus 3 pixels and up by 1, so it opens next to the button.
            Rectangle r = grdRenamingOption.GetCellDisplayRectangle(grdRenamingOption.ColumnCount - 1, 0, true);
            mnuMain.Show(grdRenamingOption, r.Left - mnuShowExtendedOptions.Width - 3, r.Top - 1);
        }

    }
}
