/*
 * Shared static helpers for the renamer's forms: file-name checks, menu tick state, toolbar
 * skinning, file search, renaming, the undo log and portable settings. Menu and toolbar items keep
 * their ticked state in a MenuTag held in each item's Tag, and every Set, Toggle and ButtonChecked
 * call reaches it through GetMenuTag. Toolbar backgrounds come from two static bitmaps that
 * ProcessBackgroundImage rebuilds only when BackgroundImageChanged is set, and DrawBar then draws
 * the dark one. UndoFileAppendRename logs renames to Undo.txt and UndoFileApplyMaxSize trims that
 * log by whole batches. SaveMemoryStickSettings writes settings as type~name~value lines that
 * LoadMemoryStickSettings parses back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

using PandaBatchFileRenamer.Properties;

using Microsoft.VisualBasic.FileIO;

namespace PandaBatchFileRenamer.Classes
{
  public static class Common
  {
    #region Variables

    /// <summary>
    /// Its length, 14, is how many leading characters of each undo line UndoFileApplyMaxSize
    /// compares as the batch time stamp, so every stamp passed to UndoFileAppendRename must be
    /// exactly this long.
    /// </summary>
    public const string UndoTimeStampFormat = "yyyyMMddHHmmss";

    private static Image fBackgroundImageDark;
    private static Image fBackgroundImageLight;
    /// <summary>
    /// Looked up by ProcessBackgroundImage under names of the form "Skin" plus the skin setting
    /// with spaces removed, so "Blue Steel" gives "SkinBlueSteel".
    /// </summary>
    private static ResourceManager fManager = new ResourceManager("PandaBatchFileRenamer.Properties.ResourceSkins", typeof(Resources).Assembly);

    /// <summary>
    /// Starts true so the first DrawBar builds the images; DrawBar clears it before rebuilding, so
    /// setting it true again makes only the next DrawBar rebuild.
    /// </summary>
    public static bool BackgroundImageChanged = true;
    public static string PressEnterToApply = "Press <Enter> to apply any changes.";
    public static string ViewHelpForm = "Go to the Help menu for formatting details." + Environment.NewLine + PressEnterToApply;
    public static string InvalidFileCharacterMessage = "  A file name cannot contain any of the following characters:  " + Environment.NewLine + "  \\ / : * ? \" < > |  {tab}";
    public static string InvalidFileNameMessage = "  Windows does not allow the following file names (regardless of extension):  " + Environment.NewLine + "  CON, PRN, AUX, NUL, COM1-COM9, LPT1-LPT9  ";
    public static string InvalidFileCharacterString = "?\\/:\"|<>*\r\t\n";
    public static char[] InvalidFileCharacters = Path.GetInvalidFileNameChars();

    #endregion

    #region Ensure Filename Is Valid

    /// <summary>
    /// True when the name, without folder and extension, cut at its first remaining dot and
    /// upper-cased, is a device name. "con.backup.txt" loses ".txt" and then ".backup", giving
    /// "CON" and true; "COM10" and "COM0" fall outside 1 to 9 and give false.
    /// </summary>
    public static bool ReservedFileName(string fileName)
    {
      fileName = Path.GetFileNameWithoutExtension(fileName);
      if (fileName.Contains('.'))
        fileName = fileName.Substring(0, fileName.IndexOf('.'));
      fileName = fileName.ToUpper();

      if (fileName == "CON" || fileName == "PRN" || fileName == "AUX" || fileName == "NUL")
        return true;

      for (int i = 1; i <= 9; i++)
      {
        if (fileName == "COM" + i.ToString() || fileName == "LPT" + i.ToString())
          return true;
      }

      return false;
    }

    #endregion

    #region Centre Screen Forms

    /// <summary>
    /// With a null parent only the working area's size is used, so the form is placed from the
    /// screen origin: a 1080-high area and a 400-high form give Top 340. The int casts truncate
    /// fractions.
    /// </summary>
    public static void CentreForm(Form sender, frmMain parent)
    {
      double Top, Left;
      if (parent == null)
      {
        Top = Screen.PrimaryScreen.WorkingArea.Height / 2d - sender.Height / 2d;
        Left = Screen.PrimaryScreen.WorkingArea.Width / 2d - sender.Width / 2d;
      }
      else
      {
        Top = parent.Top + parent.Height / 2d - sender.Height / 2d;
        Left = parent.Left + parent.Width / 2d - sender.Width / 2d;
      }

      sender.Location = new Point((int)Left, (int)Top);
    }

    #endregion

    #region Toggle Available Buttons

    /// <summary>
    /// The ticked state lives in the MenuTag in the item's Tag, not in the control's own Checked
    /// property, and the image is swapped between Ticked and Unticked to show it. The state is
    /// cleared first and set again only when ticked is true.
    /// </summary>
    public static void SetButtonStatus(this ToolStripMenuItem button, bool ticked)
    {
      GetMenuTag(button).Checked = false;
      button.Image = Resources.Unticked;

      if (ticked)
      {
        GetMenuTag(button).Checked = true;
        button.Image = Resources.Ticked;
      }
    }

    public static void SetButtonStatus(this ToolStripDropDownItem button, bool ticked)
    {
      GetMenuTag(button).Checked = false;
      button.Image = Resources.Unticked;

      if (ticked)
      {
        GetMenuTag(button).Checked = true;
        button.Image = Resources.Ticked;
      }
    }

    public static void SetButtonStatus(this ToolStripButton button, bool ticked)
    {
      GetMenuTag(button).Checked = false;
      button.Image = Resources.Unticked;

      if (ticked)
      {
        GetMenuTag(button).Checked = true;
        button.Image = Resources.Ticked;
      }
    }

    /// <summary>
    /// The read creates a MenuTag if the Tag is empty, and the item is then set to the opposite of
    /// that tag's Checked value.
    /// </summary>
    public static void ToggleButtonStatus(this ToolStripMenuItem button)
    {
      SetButtonStatus(button, !ButtonChecked(button));
    }

    public static void ToggleButtonStatus(this ToolStripDropDownItem button)
    {
      SetButtonStatus(button, !ButtonChecked(button));
    }

    public static void ToggleButtonStatus(this ToolStripButton button)
    {
      SetButtonStatus(button, !ButtonChecked(button));
    }

    public static bool ButtonChecked(this ToolStripMenuItem button)
    {
      return GetMenuTag(button).Checked;
    }

    public static bool ButtonChecked(this ToolStripDropDownItem button)
    {
      return GetMenuTag(button).Checked;
    }

    public static bool ButtonChecked(this ToolStripButton button)
    {
      return GetMenuTag(button).Checked;
    }

    public static bool ButtonChecked(this ToolStripItem button)
    {
      return GetMenuTag(button).Checked;
    }

    #endregion

    #region Toggle Options Menu

    /// <summary>
    /// Returns the first item in collection order whose MenuTag is checked, or null when none is.
    /// Every item passed over gets a MenuTag if its Tag was empty.
    /// </summary>
    public static ToolStripItem GetTickedMenuItem(ToolStripItemCollection dropDownItems)
    {
      foreach (ToolStripItem item in dropDownItems)
      {
        if (ButtonChecked(item))
          return item;
      }
      return null;
    }

    /// <summary>
    /// Creates the MenuTag on first access and stores it, so later calls see the same object. A Tag
    /// holding any other type is left in place and the as cast yields null.
    /// </summary>
    public static MenuTag GetMenuTag(ToolStripItem item)
    {
      if (item.Tag == null)
        item.Tag = new MenuTag();
      return item.Tag as MenuTag;
    }

    public static MenuTag GetMenuTag(ToolStripMenuItem item)
    {
      if (item.Tag == null)
        item.Tag = new MenuTag();
      return item.Tag as MenuTag;
    }

    /// <summary>
    /// The loop climbs OwnerItem while the owner is a menu item, inserting each at the front so the
    /// list runs outermost first. The top owner is cast to ToolStripDropDownButton and opened, then
    /// each submenu in turn, so every list is open before its child's: button &gt; File &gt; Recent
    /// &gt; item gives [File, Recent].
    /// </summary>
    public static void ReselectMenuItem(this ToolStripItem item)
    {
      List<ToolStripItem> items = new List<ToolStripItem>();

      ToolStripItem parent = item;
      while (parent.OwnerItem is ToolStripMenuItem)
      {
        parent = parent.OwnerItem as ToolStripMenuItem;
        items.Insert(0, parent);
      }

      (parent.OwnerItem as ToolStripDropDownButton).ShowDropDown();

      foreach (ToolStripMenuItem menu in items)
        menu.ShowDropDown();

      item.Select();
    }

    #endregion

    public static bool ListExists(ref List<FileInformation> fileList)
    {
      if (fileList != null && fileList.Count > 0)
        return true;

      return false;
    }

    public static bool ListExists(ref List<FileUndo> fileList)
    {
      if (fileList != null && fileList.Count > 0)
        return true;

      return false;
    }

    public static string WildcardToRegex(string searchPattern)
    {
      // Anchored at both ends so the pattern must match the whole name. "*.txt" becomes
      // "^(.*)\.txt$". Every character but '*' and '?' is taken as plain text.
      string regex = "^" + System.Text.RegularExpressions.Regex.Escape(searchPattern);
      // The whole pattern is escaped before '*' and '?' expand, because the expansions contain
      // dots that must stay wildcards.
      regex = regex.Replace("\\*", "(.*)");
      // Regex.Escape has turned '?' into "\?"; it becomes exactly one character, so "a?.txt" gives
      // "^a(.{1,1})\.txt$", which matches "ab.txt" but not "a.txt".
      regex = regex.Replace("\\?", "(.{1,1})");
      regex += "$";
      return regex;
    }

    /// <summary>
    /// Stretches the shared dark skin image over the toolbar, rebuilding both skin images first
    /// when BackgroundImageChanged is set. The toolbar's Tag is left holding the skin resource
    /// name.
    /// </summary>
    public static void DrawBar(this ToolStrip sender)
    {
      #region Ensure form repaints if new background image

      if (sender.Tag == null)
        sender.Tag = "";

      string imageName = "Skin" + Settings.Default.ButtonSkinName.Replace(" ", "");

      if (BackgroundImageChanged)
      {
        BackgroundImageChanged = false;
        ProcessBackgroundImage(imageName);
      }

      sender.Tag = imageName;

      #endregion

      #region Select Background Image Level

      sender.BackgroundImageLayout = ImageLayout.Stretch;
      sender.BackgroundImage = fBackgroundImageDark;

      #endregion
    }

    /// <summary>
    /// Builds both skin images from the named resource, or from a 1x1 gray bitmap when it is
    /// absent. Each pass copies the source, applies the brightness offset and then the skin colour,
    /// and copies the result into a static field before the using block disposes the worked bitmap.
    /// The helpers change only pixel column 0.
    /// </summary>
    private static void ProcessBackgroundImage(string skinName)
    {
      Bitmap bitmap;
      Image image = fManager.GetObject(skinName) as Image;

      if (image == null)
      {
        Bitmap temp = new Bitmap(1, 1);
        temp.SetPixel(0, 0, Color.Gray);
        image = temp;
      }

      // A brightness setting of 2 gives an offset of 40 for the dark image and 100 for the light
      // one.
      int change = Settings.Default.ButtonSkinBrightness * 20;

      using (bitmap = new Bitmap(image))
      {
        bitmap = ChangeBackgroundImageBrightness(bitmap, change);
        bitmap = ChangeBackgroundImageColour(bitmap);

        // Copied because the helpers return the same bitmap the using block is about to dispose.
        fBackgroundImageDark = new Bitmap(bitmap);
      }

      using (bitmap = new Bitmap(image))
      {
        bitmap = ChangeBackgroundImageBrightness(bitmap, change + 60);
        bitmap = ChangeBackgroundImageColour(bitmap);

        // Nothing draws the light image, so the one it replaces is released. The dark one it
        // replaces stays, as toolbars not yet repainted still draw it.
        fBackgroundImageLight?.Dispose();
        fBackgroundImageLight = new Bitmap(bitmap);
      }
      image.Dispose();
    }

    /// <summary>
    /// Each pixel of column 0 keeps the value GetLumninosity gives it but takes the hue and
    /// saturation of ButtonSkinColour. GetHue returns degrees, so dividing by 360 puts it on the 0
    /// to 1 scale of GetSaturation.
    /// </summary>
    private static Bitmap ChangeBackgroundImageColour(Bitmap bitmap)
    {
      Color colour = Settings.Default.ButtonSkinColour;
      Color pixelColour;
      double hue, saturation, lum;

      hue = colour.GetHue() / 360.0;
      saturation = colour.GetSaturation();
      for (int y = 0; y < bitmap.Height; y++)
      {
        pixelColour = bitmap.GetPixel(0, y);
        lum = pixelColour.GetLumninosity();
        pixelColour = HslMethods.HslToRgb(hue, saturation, lum);
        bitmap.SetPixel(0, y, pixelColour);
      }

      return bitmap;
    }

    private static Bitmap ChangeBackgroundImageBrightness(Bitmap bitmap, int change)
    {
      Color pixelColour;

      for (int y = 0; y < bitmap.Height; y++)
      {
        pixelColour = bitmap.GetPixel(0, y);
        pixelColour = pixelColour.AdjustRgbValues(change, change, change);
        bitmap.SetPixel(0, y, pixelColour);
      }

      return bitmap;
    }

    #region Enum to Array

    /// <summary>
    /// One title per value Enum.GetValues returns, in that order, each from the Title extension.
    /// </summary>
    public static string[] EnumToArray(this Type enumType)
    {
      //Get the count of the enumeration of objects
      string[] arrayString;
      int count = Enum.GetValues(enumType).Length;

      //Size the array with the number of objects in the enumeration
      arrayString = new string[count];

      //For each enum, run the title function on them to split the words
      int index = 0;
      foreach (Enum sortBy in Enum.GetValues(enumType))
      {
        arrayString[index] = sortBy.Title();
        index++;
      }
      return arrayString;
    }

    #endregion Enum to Array

    #region String Array to String

    /// <summary>
    /// Appends the delimiter after every entry, then cuts the trailing one: ["a", "b"] with ", "
    /// gives "a, b, " and then "a, b". An empty array gives "", and an empty delimiter skips the
    /// cut.
    /// </summary>
    public static string ArrayToString(string[] array, string delimiter)
    {
      string result = "";

      foreach (string line in array)
        result += line + delimiter;

      if (delimiter != "" && array.Length > 0)
        result = result.Substring(0, result.Length - delimiter.Length);

      return result;
    }

    #endregion

    #region Calculate Text Size

    public static Size GetTextSize(String text, Control control)
    {
      return GetTextSize(text, control, control.Font);
    }

    /// <summary>
    /// Measures the whole text as one character range on a single line, in a layout box as wide as
    /// the control and 50 high. Null or empty text gives 1 by 1 without measuring; adding 0.5
    /// before truncating rounds 37.6 to 38.
    /// </summary>
    public static Size GetTextSize(String text, Control control, Font font)
    {
      if (text == null || text == "")
        return new Size(1, 1);

      using (StringFormat format = new StringFormat())
      {
        format.FormatFlags = StringFormatFlags.NoFontFallback | StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
        format.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(0, text.Length) });

        using (Graphics graphics = control.CreateGraphics())
        {
          Region[] textRegion = graphics.MeasureCharacterRanges(text, font, new Rectangle(0, 0, control.Width, 50), format);
          RectangleF textBounds = textRegion[0].GetBounds(graphics);

          return new Size((int)(textBounds.Width + 0.5), (int)(textBounds.Height + 0.5));
        }
      }
    }

    #endregion

    #region Paint Splitter Button

    /// <summary>
    /// Draws the grip image centred along the splitter, starting where Panel1 ends. A 600-wide
    /// container and a 40-wide image give x 280.
    /// </summary>
    public static void PaintSplitContainerButton(SplitContainer control, Graphics graphics, Orientation orientation)
    {
      float x;
      float y;

      if (orientation == Orientation.Horizontal)
      {
        x = control.Width / 2f - Resources.SplitterBarH.Width / 2f;
        y = control.Panel1.Height;

        graphics.DrawImage(Resources.SplitterBarH, x, y);
      }
      else
      {
        x = control.Panel1.Width;
        y = control.Height / 2f - Resources.SplitterBarV.Height / 2f;

        graphics.DrawImage(Resources.SplitterBarV, x, y);
      }
    }

    #endregion

    /// <summary>
    /// Case-insensitive check of the extension with its dot; "photo.jpg" gives ".JPG" and true, and
    /// a name without extension gives "" and false.
    /// </summary>
    public static bool ValidImageFileExtension(string fileName)
    {
      string ext = Path.GetExtension(fileName).ToUpper();

      switch (ext)
      {
        case ".BMP":
        case ".GIF":
        case ".JPEG":
        case ".JPG":
        case ".PNG":
        case ".TIF":
        case ".TIFF":
          return true;

        default:
          return false;
      }
    }

    /// <summary>
    /// Same check over a list that also holds video types such as .AVI, .MP4 and .WMV.
    /// </summary>
    public static bool ValidMusicFileExtension(string fileName)
    {
      string ext = Path.GetExtension(fileName).ToUpper();

      switch (ext)
      {
        case ".MP3":
        case ".M2A":
        case ".MP2":
        case ".MP1":
        case ".AAC":
        case ".AIF":
        case ".APE":
        case ".WMA":
        case ".WMV":
        case ".ASF":
        case ".FLAC":
        case ".MPC":
        case ".MP+":
        case ".MPP":
        case ".MPG":
        case ".MPEG":
        case ".MPE":
        case ".MPV2":
        case ".M2V":
        case ".M4A":
        case ".M4B":
        case ".M4V":
        case ".M4P":
        case ".MP4":
        case ".OGG":
        case ".OGA":
        case ".OGV":
        case ".AVI":
        case ".WAV":
        case ".DIVX":
        case ".WV":
          return true;

        default:
          return false;
      }
    }

    /// <summary>
    /// allDialogs shows the shell's confirmation and progress dialogs; otherwise only error dialogs
    /// appear. Any exception, a cancel from those dialogs included, returns false.
    /// </summary>
    public static bool DeleteToRecycleBin(string fileName, bool allDialogs)
    {
      try
      {
        if (allDialogs)
          FileSystem.DeleteFile(fileName, UIOption.AllDialogs, RecycleOption.SendToRecycleBin);
        else
          FileSystem.DeleteFile(fileName, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
      }
      catch
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Adds matching paths depth first: a folder's own files, then each subfolder. Each call has
    /// its own catch, so a failure skips only that folder's remaining work and paths already added
    /// stay.
    /// </summary>
    public static void FileSearch(ref ArrayList files, string searchPath, string filter, bool recursiveSearch)
    {
      try
      {
        ArrayList fileList = new ArrayList(Directory.GetFiles(searchPath, filter));
        files.AddRange(fileList);

        if (recursiveSearch)
        {
          ArrayList directoryList = new ArrayList(Directory.GetDirectories(searchPath));
          foreach (string subDirectory in directoryList)
            FileSearch(ref files, subDirectory, filter, recursiveSearch);
        }
      }
      catch { }
    }

    /// <summary>
    /// Same walk taking every file. DoEvents runs at each folder so the window keeps handling
    /// messages, and the wait cursor is set again at each folder.
    /// </summary>
    public static void FileSearch(ref ArrayList files, string searchPath, bool recursiveSearch, bool showWaitCursor)
    {
      Application.DoEvents();
      if (showWaitCursor)
        Cursor.Current = Cursors.WaitCursor;

      try
      {
        ArrayList fileList = new ArrayList(Directory.GetFiles(searchPath));
        files.AddRange(fileList);

        if (recursiveSearch)
        {
          ArrayList directoryList = new ArrayList(Directory.GetDirectories(searchPath));
          foreach (string subDirectory in directoryList)
            FileSearch(ref files, subDirectory, recursiveSearch, showWaitCursor);
        }

      }
      catch { }
    }

    /// <summary>
    /// Returns OK on success. On failure it shows the error with both paths and returns Abort or
    /// Ignore as chosen; Retry calls this method again and returns that result, so a later success
    /// still gives OK.
    /// </summary>
    public static DialogResult RenameFile(string fullFromFileName, string fullToFileName)
    {
      DialogResult result = DialogResult.OK;

      try
      {
        File.Move(fullFromFileName, fullToFileName);
      }
      catch (Exception ex)
      {
        string title = "Error".Translate();
        string message = ex.Message + Environment.NewLine + Environment.NewLine + Environment.NewLine +
                         "From".Translate() + ": \"" + fullFromFileName + "\"" + Environment.NewLine +
                         "To".Translate() + ": \"" + fullToFileName + "\"";
        result = MessageBox.Show(message, title, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
        if (result == DialogResult.Retry)
          result = RenameFile(fullFromFileName, fullToFileName);
      }

      return result;
    }

    public static string UndoFileName
    {
      get { return Path.Combine(Application.StartupPath, "Undo.txt"); }
    }

    /// <summary>
    /// The three fields are joined by '*', which Windows does not allow in file names, so the line
    /// can be split apart again.
    /// </summary>
    public static void UndoFileAppendRename(string batchTimeStamp, string fullInitialFileName, string fullFinalFileName)
    {
      using (StreamWriter raw = File.AppendText(UndoFileName))
      {
        string fileLine = batchTimeStamp + "*" + fullInitialFileName + "*" + fullFinalFileName;
        raw.WriteLine(fileLine);
        raw.Close();
      }
    }

    /// <summary>
    /// Trims Undo.txt to at most MaximumUndoHistryCount lines, dropping whole batches. Below the
    /// limit nothing changes; at exactly the limit the file is rewritten as it is.
    /// </summary>
    public static void UndoFileApplyMaxSize()
    {
      if (File.Exists(Common.UndoFileName) == false)
        return;

      int condensedUndoSize = Settings.Default.MaximumUndoHistryCount;

      ArrayList lines = new ArrayList(File.ReadAllLines(UndoFileName));
      if (lines.Count < condensedUndoSize)
        return;

      if (lines.Count > condensedUndoSize)
      {
        #region Get final tick value to remove (if smarter to do)

        // The batch at the cut point is dropped whole. Limit 3 and stamps [A, B, B, C, C] start at
        // index 2 (B), find C at index 3 and remove indexes 0 to 2, leaving [C, C]. If every line
        // from the cut shares one stamp, nothing is removed.
        string firstOldTickValue = lines[lines.Count - condensedUndoSize].ToString();
        firstOldTickValue = firstOldTickValue.Left(Common.UndoTimeStampFormat.Length);

        for (int position = lines.Count - condensedUndoSize; position < lines.Count; position++)
        {
          string tickValue = lines[position].ToString();
          tickValue = tickValue.Left(Common.UndoTimeStampFormat.Length);

          if (firstOldTickValue != tickValue)
          {
            lines.RemoveRange(0, position);
            break;
          }
        }

        #endregion
      }

      File.Delete(Common.UndoFileName);
      File.WriteAllLines(Common.UndoFileName, (string[])lines.ToArray(typeof(string)));
    }

    /// <summary>
    /// Does nothing for a count of zero or less; otherwise repaints the grid and reports the count
    /// in singular or plural wording.
    /// </summary>
    public static void DisplayFileValidationErrorMessage(int errorCount, DataGridView grid)
    {
      if (errorCount > 0)
      {
        grid.Invalidate();

        string message;
        if (errorCount == 1)
          message = "1 file problem was found." + Environment.NewLine + "Please correct it and try again.".Translate();
        else
          message = errorCount.ToString() + " " + "file problems were found.".Translate() + Environment.NewLine + "Please correct them and try again.".Translate();

        message += Environment.NewLine + Environment.NewLine + "(Move the mouse over the red cross for details.)".Translate();
        ShowErrorMessage(message);
      }
    }

    public static DialogResult MessageStopProcess(ToolStripButton stopButton)
    {
      if (stopButton.Visible)
      {
        string message = "Do you wish to stop this process?";
        return MessageBox.Show(message, "Abort".Translate(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
      }

      // With no process running there is nothing to keep going
      return DialogResult.Yes;
    }

    public static void ShowErrorMessage(string errorMessage)
    {
      MessageBox.Show(errorMessage, "Error".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>
    /// Opens the file with whatever the system runs for it; a failure to start is ignored.
    /// </summary>
    public static void Start(string file)
    {
      try
      {
        System.Diagnostics.Process.Start(file);
      }
      catch { }
    }

    public static void Start(string exeName, string file)
    {
      try
      {
        System.Diagnostics.Process.Start(exeName, file);
      }
      catch { }
    }

    /// <summary>
    /// The image covers size - 1 pixels each way, so the last row and column keep the new bitmap's
    /// initial pixels.
    /// </summary>
    public static Icon ResizeIcon(Icon icon, int size)
    {
      Icon result;

      using (Bitmap bitmap = new Bitmap(size, size))
      {
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
          graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
          using (Bitmap iconBitmap = icon.ToBitmap())
            graphics.DrawImage(iconBitmap, 0, 0, size - 1, size - 1);
          graphics.Flush();

          result = IconFromBitmap(bitmap);
        }
      }

      return result;
    }

    /// <summary>
    /// Icon.FromHandle does not own the GetHicon handle, so the icon is cloned and the handle
    /// passed to DllImport.DestroyIcon in the finally block. The caller owns the returned clone.
    /// </summary>
    public static Icon IconFromBitmap(Bitmap bitmap)
    {
      Icon newIcon = Icon.FromHandle(bitmap.GetHicon());

      try
      {
        return newIcon.Clone() as Icon;
      }
      finally
      {
        DllImport.DestroyIcon(newIcon.Handle);
      }
    }

    /// <summary>
    /// The gradient spans the whole client area, but only clippedRegion is filled, so a partial
    /// repaint matches the full background.
    /// </summary>
    public static void PaintGradientBackground(Rectangle clientRegion, Rectangle clippedRegion, Graphics graphics)
    {
      using (LinearGradientBrush brush = new LinearGradientBrush(clientRegion, Settings.Default.ButtonSkinColour, Color.White, LinearGradientMode.Vertical))
      {
        graphics.FillRectangle(brush, clippedRegion);
      }
    }

    /// <summary>
    /// rowIndex indexes fileList directly, so grid rows must follow the list's order; negative
    /// indexes return at once. Four named columns get fixed text or none; any other cell shows its
    /// text only when it is too wide for the column.
    /// </summary>
    public static void DisplayToolTip(ToolTip toolTip, DataGridView grid, int columnIndex, int rowIndex, ref List<FileInformation> fileList)
    {
      if (rowIndex < 0 || columnIndex < 0)
        return;

      FileInformation fileDetail = fileList[rowIndex];
      Rectangle rect = grid.GetCellDisplayRectangle(columnIndex, rowIndex, true);
      string message;
      if (grid[columnIndex, rowIndex].Value == null)
        message = "";
      else
        message = grid[columnIndex, rowIndex].Value.ToString();

      DataGridViewColumn column = grid.Columns[columnIndex];
      switch (column.Name)
      {
        case "colChanged":
          if (fileDetail.ValidationMessage != "")
            message = fileDetail.ValidationMessage.Translate();
          else
            message = "";

          toolTip.Active = true;
          toolTip.SetToolTip(grid, message);
          return;

        case "colThumbnail":
          toolTip.Active = false;
          return;

        case "colIcon":
          message = fileDetail.FileExtension;

          if (message == "")
            message = "{no file extension}";
          toolTip.Active = true;
          toolTip.SetToolTip(grid, message);
          return;

        case "colAttributes":
          message = fileDetail.AttributesLong;
          toolTip.Active = true;
          toolTip.SetToolTip(grid, message);
          return;
      }

      if (column.Name == "colExtension")
        message = fileDetail.FileExtension;

      // A 98-wide text gives 102, over a 100-wide column, so the tooltip shows; 96 gives exactly
      // 100 and hides it.
      int width = GetTextSize(message, grid).Width + 4;
      if (width > column.Width)
      {
        toolTip.Active = true;
        toolTip.SetToolTip(grid, message);
      }
      else
      {
        toolTip.Active = false;
        return;
      }
    }

    public static void SaveTextFile(string fileName, string text)
    {
      try
      {
        using (StreamWriter writer = new StreamWriter(fileName))
        {
          writer.Write(text);
          writer.Close();
        }
      }
      catch (Exception ex)
      {
        ShowErrorMessage(ex.Message);
      }
    }

    /// <summary>
    /// Splits on Environment.NewLine only. Any read failure returns a one-element array holding "",
    /// not an empty array.
    /// </summary>
    public static string[] LoadTextFile(string fileName, StringSplitOptions options)
    {
      try
      {
        string[] splitter = new string[] { Environment.NewLine };

        using (StreamReader reader = new StreamReader(fileName))
        {
          string text = reader.ReadToEnd();
          reader.Close();
          return text.Split(splitter, options);
        }
      }
      catch
      {
        return new string[] { "" };
      }
    }

    #region Save Memory Stick Settings

    /// <summary>
    /// One line per setting in the type~name~value form LoadMemoryStickSettings parses; a
    /// StringCollection's items are joined with '¬' and other values use their ToString text.
    /// </summary>
    public static void SaveMemoryStickSettings(string applicationFolder)
    {
      string text = "";

      foreach (SettingsProperty settingName in Settings.Default.Properties)
      {
        //
        // StringList setting is different from most as it consists of multiple items
        //

        if (Settings.Default[settingName.Name] is StringCollection)
        {
          text += settingName.PropertyType.ToString() + "~" + settingName.Name + "~";
          StringCollection items = Settings.Default[settingName.Name] as StringCollection;

          if (items.Count > 0)
          {
            foreach (string item in Settings.Default[settingName.Name] as StringCollection)
              text = text + item + "¬";

            text = text.Left(text.Length - "¬".Length);
          }
          text += Environment.NewLine;
        }
        else
        {
          text += settingName.PropertyType.ToString() + "~" +
                     settingName.Name + "~" +
                     Settings.Default[settingName.Name] + Environment.NewLine;
        }
      }

      string fileName = Path.Combine(applicationFolder, Program.MemoryStickFile);
      SaveTextFile(fileName, text);
    }

    #endregion

    #region Load Memory Stick Settings

    /// <summary>
    /// Reads the file beside the executable, splits each non-empty line on '~' into type, name and
    /// value, and converts the value by the saved type name; unlisted types are skipped.
    /// </summary>
    public static void LoadMemoryStickSettings()
    {
      string fileName = Path.GetDirectoryName(Application.ExecutablePath);
      fileName = Path.Combine(fileName, Program.MemoryStickFile);

      if (File.Exists(fileName))
      {
        string[] settings = Common.LoadTextFile(fileName, StringSplitOptions.RemoveEmptyEntries);

        foreach (string setting in settings)
        {
          string[] fields = setting.Split('~');
          string settingType = fields[0];
          string settingName = fields[1];
          string settingValue = fields[2];

          switch (settingType)
          {
            case "System.Boolean":
              Settings.Default[settingName] = (settingValue == "True");
              continue;

            case "System.Drawing.Color":
              // These characters strip Color's text form to its numbers: "Color [A=255, R=10,
              // G=20, B=30]" gives 255, 10, 20 and 30, read as alpha, red, green and blue.
              char[] sep = new char[] { 'C', 'o', 'l', 'r', ' ', '[', 'A', '=', 'R', 'G', 'B', ']', ',' };
              string[] values = settingValue.Split(sep, StringSplitOptions.RemoveEmptyEntries);
              Settings.Default[settingName] = Color.FromArgb(values[0].ToInt(), values[1].ToInt(), values[2].ToInt(), values[3].ToInt());
              continue;

            case "System.Collections.Specialized.StringCollection":
              values = settingValue.Split('¬');
              (Settings.Default[settingName] as StringCollection).Clear();
              // An empty collection is saved as an empty value, which holds no item
              if (settingValue != "")
                (Settings.Default[settingName] as StringCollection).AddRange(values);
              continue;

            case "System.Drawing.Font":
              // Font's text form begins "[Font: Name=Arial, Size=9, Units=...", so the first two
              // pieces are name and size; style and unit are not restored.
              string[] delimiters = new string[] { "[Font: Name=", ", Size=", ", Units" };
              values = settingValue.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

              Font font = new Font(values[0], (float)Convert.ToDouble(values[1]));
              Settings.Default[settingName] = font;
              continue;

            case "System.Int32":
              Settings.Default[settingName] = settingValue.ToInt();
              continue;

            case "System.String":
              Settings.Default[settingName] = settingValue;
              continue;

            default:
              continue;
          }
        }
      }
    }

    #endregion
  }
}
