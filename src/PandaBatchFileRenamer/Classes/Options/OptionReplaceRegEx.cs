/*
 * Replaces every regular-expression match in the part of a file name picked by ApplyTo with fixed
 * replacement text.
 */
using System.Text.RegularExpressions;

namespace PandaBatchFileRenamer.Classes.Options
{
  public class OptionReplaceRegEx : IOptionInterface
  {
    private string fRegExWith;
    private ApplyTo fApplyTo;
    private Regex fRegEx;

    /// <summary>
    /// After DisplayParameterError accepts 9 values, reads the pattern from values[1], the
    /// replacement from values[3] and the target part from values[7].
    /// </summary>
    public OptionReplaceRegEx(string[] values)
    {
      if (OptionFunctions.DisplayParameterError(9, "OptionReplaceRegEx", values) == false)
        return;

      fRegExWith = values[3];

      // Only "True" keeps matching case-sensitive; any other value adds IgnoreCase.
      if (values[5] == "True")
        fRegEx = new Regex(values[1], RegexOptions.Compiled);
      else
        fRegEx = new Regex(values[1], RegexOptions.IgnoreCase | RegexOptions.Compiled);

      fApplyTo = values[7].ToApplyTo();
    }

    public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
    {
      string targetText, name, extension;
      // When SplitFileName fails, the name comes back unchanged.
      if (!OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension))
        return fileName;

      // Only the part picked by ApplyTo is replaced. The name and extension are put back
      // unchanged.
      targetText = fRegEx.Replace(targetText, fRegExWith);

      return name + targetText + extension;
    }
  }
}
