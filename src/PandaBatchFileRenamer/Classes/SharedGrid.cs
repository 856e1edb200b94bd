/*
 * Grid helpers shared by the file-list forms: they sort FileInformation rows by the clicked
 * column, turn each row into cell values and colours, size rows and columns, and paint the grid
 * colours. Icons and thumbnails are fetched lazily. When GetCellValue or GetStoredColumnIcon
 * misses the cache, it drops the file into the single Program.IconQueued or
 * Program.ThumbnailQueued slot. GetIconAndScreenshot later takes one queued item, builds the image
 * into Program.FileIcons or Program.FileThumbnails, and invalidates the active form's grid so the
 * next paint finds it cached. Each slot holds one file, so a newer request replaces an older one
 * that has not been served yet.
 */
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using PandaBatchFileRenamer.Properties;
using System.Linq;

namespace PandaBatchFileRenamer.Classes
{
	/// <summary>
	/// Stateless apart from the fTimerActive gate; the caches and queue slots it fills live on
	/// Program.
	/// </summary>
	public static class SharedGrid
	{
        #region Public methods

        /// <summary>
        /// Only left clicks count. Clicking a new column sets sortColumnName to it and
        /// sortDirection to 1 (ascending). Clicking the same column again flips the direction
        /// between 1 and -1. This method only updates that state and the header glyphs; SortFiles
        /// takes the updated name and direction to reorder the list.
        /// </summary>
        public static void SortFileGrid(ref List<FileInformation> fileList, DataGridView grid, ref string sortColumnName, ref int sortDirection, int columnIndex, MouseButtons mouseButton)
        {
            if (mouseButton != MouseButtons.Left)
                return;

            string columnName = grid.Columns[columnIndex].Name;

            if (columnName != sortColumnName)
            {
                sortColumnName = columnName;
                sortDirection = 1;
            }
            else
            {
                sortDirection = sortDirection * -1;
            }

            //  Set sorting direction indicators on column headers

            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Exactly one header shows a glyph, the clicked one; every other column is cleared
                // to None so an old arrow does not linger.
                if (column.Index == columnIndex)
                {
                    if (sortDirection == 1)
                        column.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    else
                        column.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }
                else
                {
                    column.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
        }

        public static void SortFiles(ref List<FileInformation> fileList, string sortColumnName, int sortDirection)
        {
            // Sorts in place by the column named in sortColumnName. Multiplying each comparison by
            // sortDirection (1 or -1) reverses the order without a second comparer.
            fileList.Sort((detailA, detailB) =>
            {
                int returnValue;
                switch (sortColumnName)
                {
                    case "colAttributes":
                        returnValue = detailA.Attributes.CompareTo(detailB.Attributes);
                        break;
                    case "colChanged":
                        // Rows with a validation message sort by that message. Valid rows whose
                        // name will change get the non-empty marker "ÿ", so they never compare
                        // equal to unchanged valid rows, which keep "".
                        string changedNameA = detailA.ValidationMessage;
                        if (changedNameA == "" && detailA.InitialFileName.CompareTo(detailA.FinalFileName) != 0)
                        {
                            changedNameA = "ÿ";
                        }
                        string changedNameB = detailB.ValidationMessage;
                        if (changedNameB == "" && detailB.InitialFileName.CompareTo(detailB.FinalFileName) != 0)
                        {
                            changedNameB = "ÿ";
                        }

                        returnValue = changedNameA.CompareTo(changedNameB);
                        break;
                    case "colDateAccessed":
                        returnValue = detailA.FileDateAccessed.CompareTo(detailB.FileDateAccessed);
                        break;
                    case "colDateCreated":
                        returnValue = detailA.FileDateCreated.CompareTo(detailB.FileDateCreated);
                        break;
                    case "colDateModified":
                        returnValue = detailA.FileDateModified.CompareTo(detailB.FileDateModified);
                        break;
                    case "colDimensions":
                        // A separate sort string is used rather than the displayed ImageDimensions
                        // text.
                        returnValue = detailA.ImageDimensionsSortString.CompareTo(detailB.ImageDimensionsSortString);
                        break;
                    case "colExtension":
                        returnValue = detailA.FileExtension.CompareTo(detailB.FileExtension);
                        break;
                    case "colFile":
                        returnValue = detailA.InitialFileName.CompareTo(detailB.InitialFileName);
                        break;
                    case "colArtist":
                        returnValue = detailA.SongArtist.CompareTo(detailB.SongArtist);
                        break;
                    case "colAlbum":
                        returnValue = detailA.SongAlbum.CompareTo(detailB.SongAlbum);
                        break;
                    case "colTrack":
                        // The track column sorts by SongTitle, which is also what GetCellValue
                        // shows for it.
                        returnValue = detailA.SongTitle.CompareTo(detailB.SongTitle);
                        break;
                    case "colDuration":
                        returnValue = detailA.SongDuration.CompareTo(detailB.SongDuration);
                        break;
                    case "colFolder":
                        returnValue = detailA.FolderName.CompareTo(detailB.FolderName);
                        break;
                    case "colIcon":
                        // The icon column has no value of its own, so it groups rows by extension.
                        returnValue = detailA.FileExtension.CompareTo(detailB.FileExtension);
                        break;
                    case "colSize":
                        returnValue = detailA.FileSize.CompareTo(detailB.FileSize);
                        break;
                    case "colPhotoOrientation":
                        returnValue = detailA.PhotoOrientation.CompareTo(detailB.PhotoOrientation);
                        break;
                    case "colPhotoSubject":
                        returnValue = detailA.PhotoSubject.CompareTo(detailB.PhotoSubject);
                        break;
                    case "colPhotoTaken":
                        returnValue = detailA.PhotoDateTaken.CompareTo(detailB.PhotoDateTaken);
                        break;
                    // An unrecognised column shows the error and treats the pair as equal. Sort
                    // calls this comparer many times, so the message can appear repeatedly.
                    default:
                        Common.ShowErrorMessage("Error - column not recognised: " + sortColumnName);
                        return 0;
                }

                // Ties on the chosen column fall back to InitialFileName. The direction is applied
                // to the tie-break as well, so a descending sort also reverses names within a
                // group.
                if (returnValue != 0)
                {
                    return returnValue * sortDirection;
                }
                else
                {
                    //  the primary field is identical, so sort on the secondary field

                    returnValue = detailA.InitialFileName.CompareTo(detailB.InitialFileName);
                    return returnValue * sortDirection;
                }
            });
        }

        /// <summary>
        /// Adds up the widths of the visible columns only and compares the total with the grid's
        /// client width. Example: columns totalling 500 in a grid 490 wide give 490 &gt; 480, which
        /// is true.
        /// </summary>
        public static bool ColumnsNarrowerThanGrid(this DataGridView grid)
        {
            // 20 = allowance for vertical scrollbar

            int columnWidth = 0;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                    columnWidth += column.Width;
            }

            return grid.ClientSize.Width > columnWidth - 20;
        }

        /// <summary>
        /// Maps a row and column name to the object the cell shows. fullFileName is set only by the
        /// icon column, and only when that icon is not cached yet. rowIndex does not affect the
        /// result.
        /// </summary>
        public static object GetCellValue(FileInformation info, string columnName, int rowIndex, out string fullFileName)
        {
            fullFileName = "";
            switch (columnName)
            {
                case "colChanged":
                    // Expects the first open form to be frmMain, because the icon is sized from
                    // its grid's header height.
                    frmMain mainForm = Application.OpenForms[0] as frmMain;

                    return info.ValidationMessage == ""
                        ? Program.FileIcons["?BLANK.TALNOBEX?"]
                        : Common.ResizeIcon(Program.FileIcons["?FAULT.TALNOBEX?"], mainForm.FileGrid.ColumnHeadersHeight - 2);

                case "colThumbnail":
                    if (Common.ValidImageFileExtension(info.FullInitialFileName))
                    {
                        //  Image file type recognised

                        Bitmap fileThumbnail;
                        // Thumbnails are cached per full path, not per extension, because each
                        // image looks different.
                        if (Program.FileThumbnails.TryGetValue(info.FullInitialFileName, out fileThumbnail))
                        {
                            //  The icon for the file has already been captured

                            return fileThumbnail;
                        }
                        else
                        {
                            //  The icon for the file hasn't been captured yet - get it on a separate thread so that
                            //  the UI remains responsive

                            Program.ThumbnailQueued = new ImageQueueInfo(info.FullInitialFileName);
                        }
                    }
                    // Null is returned for non-image files and for images still queued.
                    // ToImageCellValue turns this into a blank image for image columns.
                    return null;

                case "colAttributes":
                    return info.AttributesAbbrieviated;

                case "colDateAccessed":
                    return FormatDate(info.FileDateAccessed);

                case "colDateCreated":
                    return FormatDate(info.FileDateCreated);

                case "colDateModified":
                    return FormatDate(info.FileDateModified);

                case "colDimensions":
                    return info.ImageDimensions;

                case "colExtension":
                    return info.FileExtension;

                case "colFile":
                    return info.InitialFileName;

                case "colAlbum":
                    return info.SongAlbum;

                case "colArtist":
                    return info.SongArtist;

                case "colTrack":
                    return info.SongTitle;

                case "colDuration":
                    return info.SongDuration;

                case "colFolder":
                    return info.FolderName;

                case "colIcon":
                    Icon fileIcon;
                    // On a cache miss, GetStoredColumnIcon has already queued the file and
                    // returned a placeholder. Passing the path back out tells the caller which
                    // file is pending.
                    if (!GetStoredColumnIcon(info.FullInitialFileName, out fileIcon))
                        fullFileName = info.FullInitialFileName;

                    return fileIcon;

                case "colPreview":
                    return info.FinalFileName;

                case "colSize":
                    // Size is shown as the raw number from ToString, with no unit formatting.
                    return info.FileSize.ToString();

                case "colPhotoOrientation":
                    return info.PhotoOrientation;

                case "colPhotoSubject":
                    return info.PhotoSubject;

                case "colPhotoTaken":
                    return FormatDate(info.PhotoDateTaken);
            }

            // Reached only when no case above returned, i.e. for a column name this switch does
            // not know.
            Common.ShowErrorMessage("Unknown column: " + columnName);
            return null;
        }

        /// <summary>
        /// Mono's image cells paint only Image values, and a cross where there is none; .NET
        /// converts an Icon itself and paints nothing for null. This hands Mono what .NET paints.
        /// </summary>
        public static object ToImageCellValue(object value, DataGridViewColumn column)
        {
            if (value is Icon)
                return (value as Icon).ToBitmap();
            // Only image columns get the blank resource; text columns keep null.
            if (value == null && column is DataGridViewImageColumn)
                return Resources.Blank;
            return value;
        }

        /// <summary>
        /// DateTime.MinValue stands for "no date" and shows as an empty cell. Every other value
        /// uses the current culture's default format.
        /// </summary>
        public static string FormatDate(DateTime date)
        {
            if (date == DateTime.MinValue)
                return "";

            return date.ToString();
        }

        /// <summary>
        /// Returns true and an icon resized to the header height minus 2 when the file's extension
        /// key is cached. On a miss it queues the file, hands back a fixed placeholder entry and
        /// returns false. Like GetCellValue, it expects Application.OpenForms[0] to be frmMain.
        /// </summary>
        public static bool GetStoredColumnIcon(string fullFileName, out Icon fileIcon)
        {
            frmMain mainForm = Application.OpenForms[0] as frmMain;

            string fileExtension = ParseExtension(fullFileName);

            if (Program.FileIcons.TryGetValue(fileExtension, out fileIcon))
            {
                //  The icon for the file extension (i.e. file type) has already been
                //  captured, return it for use

                fileIcon = Common.ResizeIcon(fileIcon, mainForm.FileGrid.ColumnHeadersHeight - 2);
                return true;
            }
            else
            {
                //  The icon for the file extension hasn't been captured yet - get it on a
                //  separate thread so that the UI remains responsive

                Program.IconQueued = new ImageQueueInfo(fullFileName);
                fileIcon = Program.FileIcons["?BLANK.TALNOBEX?"];
                return false;
            }
        }

        /// <summary>
        /// Builds the cache key. Examples: "photo.jpg" gives ".JPG"; "C:\Tools\App.exe" gives
        /// "APP.EXE"; "README" has no extension and gives " ". Upper-casing makes ".jpg" and ".JPG"
        /// share one entry.
        /// </summary>
        public static string ParseExtension(string fileName)
        {
            // We don't want to store the icon for every file we stumble across, as the
            // collection will just get too big. Instead, the icon is stored per extension, except
            // for .exe or .lnk files, which themselves contain their own icons and so use the entire file name

            string fileExtension = Path.GetExtension(fileName).ToUpper();
            if (fileExtension == ".EXE" || fileExtension == ".LNK")
            {
                fileExtension = Path.GetFileName(fileName).ToUpper();
            }

            // The single space gives every extensionless file one shared, non-empty key.
            if (fileExtension == "")
            {
                fileExtension = " ";
            }

            return fileExtension;
        }

        /// <summary>
        /// Works only for frmMain, frmSelectFiles and frmUndo; any other form returns with no
        /// change. The grid must have a colThumbnail column.
        /// </summary>
        public static void SetDefaultRowHeight(Form form)
        {
            DataGridView grid;

            if (form is frmMain)
                grid = (form as frmMain).FileGrid;
            else if (form is frmSelectFiles)
                grid = (form as frmSelectFiles).FileGrid;
            else if (form is frmUndo)
                grid = (form as frmUndo).FileGrid;
            else
                return;

            bool thumbnailImageVisible = grid.Columns["colThumbnail"].Visible;

            int desiredHeight;
            if (thumbnailImageVisible)
            {
                // A stored thumbnail height of 0 is replaced by 30 and saved, so later calls read
                // 30.
                if (Settings.Default.ThumbnailHeight == 0)
                {
                    Settings.Default.ThumbnailHeight = 30;
                    Settings.Default.Save();
                }
                desiredHeight = Settings.Default.ThumbnailHeight;
            }
            else
            {
                // Without thumbnails the starting row height is 18, which can only be raised by
                // the text measure below.
                desiredHeight = 18;
            }

            // The row is at least as tall as the text, measured with a sample that includes
            // ascenders and descenders, plus 4 px: Mono leaves out a line of text that does not fit
            // the cell whole, and its line needs 1 px more than this measure. The icon and changed
            // columns are square to that height.
            int dataHeight = Common.GetTextSize("^_aAzZy", grid).Height + 4;
            // Example: a measured text height of 15 gives 19, which beats 18, so rows become 19
            // high.
            if (dataHeight > desiredHeight)
            {
                desiredHeight = dataHeight;
            }

            // The icon and changed columns are set to dataHeight, not desiredHeight, so they stay
            // square to the text even when thumbnails make rows taller. MinimumWidth sets the
            // lower bound.
            if (grid.Columns["colIcon"] != null)
                grid.Columns["colIcon"].Width = Math.Max(dataHeight, grid.Columns["colIcon"].MinimumWidth);

            if (grid.Columns["colChanged"] != null)
                grid.Columns["colChanged"].Width = Math.Max(dataHeight, grid.Columns["colChanged"].MinimumWidth);

            // Existing rows are rebuilt only when the template height actually changes, because
            // the rebuild loses scroll and selection and must restore them.
            if (grid.RowTemplate.Height != desiredHeight)
            {
                grid.RowTemplate.Height = desiredHeight;

                if (grid.RowCount > 0)
                {
                    //  Need to recalculate heights of all rows, so need to set row count = 0 and then reset
                    //  back to what it was.  This resets the FirstDisplayedScrollingRowIndex too, so need to
                    //  keep track of what that is and restore.

                    Cursor.Current = Cursors.WaitCursor;
                    // Selection-change handling is turned off while rows are cleared and re-added.
                    // The finally block turns it back on even if the rebuild throws.
                    SetSelectionEventStatus(form, false);

                    try
                    {
                        int rowCount = grid.RowCount;
                        int firstDisplayedScrollingRowIndex = grid.FirstDisplayedScrollingRowIndex;
                        int firstDisplayedScrollingColumnIndex = grid.FirstDisplayedScrollingColumnIndex;

                        // Selected indices are copied before RowCount goes to 0, because clearing
                        // the rows drops the selection.
                        List<int> selectedRows = new List<int>(grid.SelectedRows.Count);
                        foreach (DataGridViewRow row in grid.SelectedRows)
                        {
                            selectedRows.Add(row.Index);
                        }

                        grid.RowCount = 0;
                        grid.RowCount = rowCount;
                        // Scroll positions are restored after RowCount is set back, so the row and
                        // column they name exist again.
                        grid.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;
                        grid.FirstDisplayedScrollingColumnIndex = firstDisplayedScrollingColumnIndex;

                        foreach (int rowIndex in selectedRows)
                        {
                            grid.Rows[rowIndex].Selected = true;
                        }
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                        SetSelectionEventStatus(form, true);
                    }
                }
            }
        }

        /// <summary>
        /// frmUndo has no such flag, so nothing is changed for it.
        /// </summary>
        private static void SetSelectionEventStatus(Form form, bool enabled)
        {
            if (form is frmMain)
                (form as frmMain).SelectionEventEnabled = enabled;

            if (form is frmSelectFiles)
                (form as frmSelectFiles).SelectionEventEnabled = enabled;
        }

        /// <summary>
        /// Without focus, selected rows use the Control colour instead of Highlight, so an
        /// unfocused grid's selection looks muted. With banding, alternate rows are darkened by 15
        /// from the grid background. Selected alternate rows are darkened by 14 from the selection
        /// base colour.
        /// </summary>
        public static void SetGridColours(this DataGridView grid, bool gridFocused, bool alternateBanding)
        {
            Color foreColour = SystemColors.ControlText;
            Color backColour = grid.BackgroundColor;
            Color selectedForeColour, selectedBackColour, alternateForeColour, alternateBackColour;

            Color alternateForeColourNoFocus = SystemColors.ControlText;
            Color alternateBackColourNoFocus = ExtensionColor.DarkenRgbValues(grid.BackgroundColor, 15);

            if (gridFocused)
            {
                selectedForeColour = SystemColors.HighlightText;
                selectedBackColour = ExtensionColor.LightenRgbValues(SystemColors.Highlight, 1);

                alternateForeColour = SystemColors.HighlightText;
                alternateBackColour = ExtensionColor.DarkenRgbValues(SystemColors.Highlight, 14);
            }
            else
            {
                selectedForeColour = SystemColors.ControlText;
                selectedBackColour = ExtensionColor.LightenRgbValues(SystemColors.Control, 1);

                alternateForeColour = SystemColors.ControlText;
                alternateBackColour = ExtensionColor.DarkenRgbValues(SystemColors.Control, 14);
            }

            // Without banding, alternate rows take the same colours as ordinary and selected rows,
            // so the stripes disappear.
            if (!alternateBanding)
            {
                alternateForeColourNoFocus = foreColour;
                alternateBackColourNoFocus = backColour;
                alternateForeColour = selectedForeColour;
                alternateBackColour = selectedBackColour;
            }

            grid.DefaultCellStyle.ForeColor = foreColour;
            grid.DefaultCellStyle.BackColor = backColour;
            grid.DefaultCellStyle.SelectionForeColor = selectedForeColour;
            grid.DefaultCellStyle.SelectionBackColor = selectedBackColour;
            grid.AlternatingRowsDefaultCellStyle.ForeColor = alternateForeColourNoFocus;
            grid.AlternatingRowsDefaultCellStyle.BackColor = alternateBackColourNoFocus;
            grid.AlternatingRowsDefaultCellStyle.SelectionForeColor = alternateForeColour;
            grid.AlternatingRowsDefaultCellStyle.SelectionBackColor = alternateBackColour;

            // Forces a repaint so the new styles show at once.
            grid.Invalidate();
        }

        /// <summary>
        /// Takes the queued path and clears the slot first, so a new request can be queued while
        /// this one is built. It may only run when ThumbnailQueued is not null, as
        /// GetIconAndScreenshot checks.
        /// </summary>
        public static void GetFileThumbnail()
        {
            string fullFileName = Program.ThumbnailQueued.FullFileName;
            Program.ThumbnailQueued = null;

            if (Program.FileThumbnails.ContainsKey(fullFileName))  //  This shouldn't ever be needed, but better safe than sorry
            {
                return;
            }

            try
            {
                using (Bitmap originalImage = new Bitmap(fullFileName))
                {
                    double resizeFactor;
                    // The longer side is scaled to 90 px. Example: 1800x1200 gives a factor of
                    // 90/1800 = 0.05, so 90x60. 100x3000 gives 0.03, so 3x90.
                    if (originalImage.Height > originalImage.Width)
                    {
                        resizeFactor = 90d / originalImage.Height;
                    }
                    else
                    {
                        resizeFactor = 90d / originalImage.Width;
                    }

                    int newWidth = (int)(originalImage.Width * resizeFactor);
                    int newHeight = (int)(originalImage.Height * resizeFactor);

                    // Truncation can give 0 for very thin images. For example, 1x5000 gives a
                    // width of 0.018, which becomes 0, so each side is held at 1 or more.
                    newWidth = Math.Max(newWidth, 1);
                    newHeight = Math.Max(newHeight, 1);

                    // The resized bitmap is not disposed here because the cache keeps it. Only the
                    // original is released by the using block.
                    Bitmap resizedImage = new Bitmap(newWidth, newHeight);
                    using (Graphics gr = Graphics.FromImage(resizedImage))
                    {
                        gr.DrawImage(originalImage, 0, 0, newWidth, newHeight);
                    }

                    // Adding is checked again because the key may have appeared while the image
                    // was being built. This keeps one entry per path.
                    if (!Program.FileThumbnails.ContainsKey(fullFileName))  // just incase thumbnail gets added while we are busy creating it
                    {
                        Program.FileThumbnails.Add(fullFileName, resizedImage);
                    }
                }
            }
            catch
            {
                //  If we can't read the image, it will either be invalid or softcoded to
                //  have a different extension to the image standard.
                //  Either way, mark as 'broken'.

                if (!Program.FileThumbnails.ContainsKey(fullFileName))    // just incase thumbnail gets added while we are busy creating it
                {
                    // Any failure caches the broken-picture resource under the path, so the file
                    // is not retried and the cell shows something.
                    Program.FileThumbnails.Add(fullFileName, Resources.BrokenPicture);
                }
            }
        }

        /// <summary>
        /// Clears IconQueued before working, and returns at once if the extension key is already
        /// cached. It may only run while IconQueued is set.
        /// </summary>
        public static void GetFileIcon()
        {
            // Capturing an icon can be quite slow, especially if it's on the network, so do this in the
            // background so that the UI remains responsive

            string fullFileName = Program.IconQueued.FullFileName;
            Program.IconQueued = null;

            string fileExtension = ParseExtension(fullFileName);

            if (Program.FileIcons.ContainsKey(fileExtension))
                return;

            Icon fileIcon;

            // AppStarting shows work in progress without blocking input. The finally block
            // restores the normal cursor even if icon capture throws.
            Cursor.Current = Cursors.AppStarting;
            try
            {
                if (File.Exists(fullFileName))
                {
                    fileIcon = WindowsFileIcon.GetIcon(fullFileName);
                }
                else
                {
                    // A path that no longer exists gets the generic unknown icon. That icon is
                    // cached under the file's extension key, as a real icon would be.
                    fileIcon = WindowsFileIcon.GetUnknownIcon();
                }

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            if (!Program.FileIcons.ContainsKey(fileExtension))  //  Just in case icon has been added in the meantime
            {
                Program.FileIcons.Add(fileExtension, fileIcon);
            }
        }

        /// <summary>
        /// gridColumnEdgeLocked is only ever set to true here. Once the columns fit inside the
        /// grid, the file and preview columns stay in Fill mode as long as the caller keeps the
        /// flag.
        /// </summary>
        public static void OnGridResize(DataGridView grid, ref bool gridColumnEdgeLocked)
        {
            if (ColumnsNarrowerThanGrid(grid))
                gridColumnEdgeLocked = true;

            if (gridColumnEdgeLocked)
            {
                // Each column is checked first, because not every grid has both colFile and
                // colPreview.
                if (grid.Columns.Contains("colFile"))
                    grid.Columns["colFile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (grid.Columns.Contains("colPreview"))
                    grid.Columns["colPreview"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                if (grid.Columns.Contains("colFile"))
                    grid.Columns["colFile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                if (grid.Columns.Contains("colPreview"))
                    grid.Columns["colPreview"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
        }

        /// <summary>
        /// The preview column is red for a row with a validation message and blue otherwise. The
        /// file column is red or the normal text colour. All other columns use the normal text
        /// colour.
        /// </summary>
        public static Color GetCellTextColour(string columnName, string validationMessage)
        {
            switch (columnName)
            {
                case "colPreview":
                    if (validationMessage != "")
                        return Color.Red;
                    break;
                case "colFile":
                    if (validationMessage != "")
                        return Color.Red;
                    return SystemColors.ControlText;
                default:
                    return SystemColors.ControlText;
            }
            // Reached only by the colPreview case when it has no message.
            return Color.Blue;
        }

        /// <summary>
        /// Serves at most one queued item per call. A queued icon always wins over a queued
        /// thumbnail, which waits for a later call.
        /// </summary>
        public static void GetIconAndScreenshot()
        {
            // While an earlier call is still inside the try block, this returns at once. The
            // finally block reopens the gate even if loading throws.
            if (!fTimerActive)
                return;

            fTimerActive = false;

            try
            {
                bool updateGrid = false;

                if (Program.IconQueued != null)
                {
                    GetFileIcon();
                    updateGrid = true;
                }
                else if (Program.ThumbnailQueued != null)
                {
                    GetFileThumbnail();
                    updateGrid = true;
                }

                if (updateGrid)
                {
                    // Only the active form's grid is invalidated, so the newly cached image is
                    // drawn on its next paint; other open forms are not touched.
                    if (Form.ActiveForm is frmMain)
                        (Form.ActiveForm as frmMain).FileGrid.Invalidate();
                    else if (Form.ActiveForm is frmSelectFiles)
                        (Form.ActiveForm as frmSelectFiles).FileGrid.Invalidate();
                    else if (Form.ActiveForm is frmUndo)
                        (Form.ActiveForm as frmUndo).FileGrid.Invalidate();
                }
            }
            finally
            {
                fTimerActive = true;
            }
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Guards GetIconAndScreenshot: true means no call is in progress.
        /// </summary>
        private static bool fTimerActive = true;

        #endregion

    }
}
