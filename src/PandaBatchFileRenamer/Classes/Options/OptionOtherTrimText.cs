/*
 * Removes one leading and/or trailing occurrence of a configured text from the chosen part of a
 * file name. The constructor reads its settings from every second entry of the values array, and
 * Parse splits the name with OptionFunctions.SplitFileName, trims the selected part and joins the
 * pieces back together.
 */
using System;

namespace PandaBatchFileRenamer.Classes.Options
{
    public class OptionOtherTrimText : IOptionInterface
    {
        string fText;
        TrimType fTrimType;
        StringComparison fComparisonType = StringComparison.CurrentCulture;
        ApplyTo fApplyTo = new ApplyTo();

        public OptionOtherTrimText(string[] values)
        {
            if (OptionFunctions.DisplayParameterError(9, "OptionOtherTrimText", values) == false) { return; }

            fText = OptionFunctions.FilterDefaultValue(values[1]);
            fTrimType = (TrimType)values[3].ToEnumeration(typeof(TrimType));
            // Only the exact string "True" makes the match case-sensitive; any other value ignores
            // case.
            if (values[5] == "True")
            {
                fComparisonType = StringComparison.CurrentCulture;
            }
            else
            {
                fComparisonType = StringComparison.CurrentCultureIgnoreCase;
            }
            fApplyTo = values[7].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string targetText, name, extension;
            // If the name can't be split for fApplyTo, it is returned unchanged.
            if (OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension) == false) { return fileName; }

            // The start is trimmed before the end is checked, so with Both a part equal to the
            // text once, say "ab", becomes empty and the end check then finds nothing.
            if (fTrimType == TrimType.TheStart || fTrimType == TrimType.Both)
            {
                if (targetText.StartsWith(fText, fComparisonType))
                {
                    targetText = targetText.Substring(fText.Length);
                }
            }

            if (fTrimType == TrimType.TheEnd || fTrimType == TrimType.Both)
            {
                if (targetText.EndsWith(fText, fComparisonType))
                {
                    targetText = targetText.Substring(0, targetText.Length - (fText.Length));
                }
            }

            return (name + targetText + extension);
        }
    }
}
