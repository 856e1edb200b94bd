using System;
using System.Linq;

namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Reverses the order of the charater range
    /// </summary>
    public class OptionOtherReverseText : IOptionInterface
    {
        private Relation fFrom;
        private Relation fTo;
        private int fFromOffSet;
        private int fToOffSet;
        private ApplyTo fApplyTo;

        public OptionOtherReverseText(string[] values)
        {
            // Returns with all fields at their defaults when the parameter count check fails, so
            // Parse then runs on defaults.
            if (!OptionFunctions.DisplayParameterError(13, "OptionOtherReverseText", values))
                return;
            // Only odd indices hold values; the even ones between them are not read.
            this.fFrom = ExtensionString.ToRelation(values[3]);
            this.fFromOffSet = ExtensionString.ToIntDefault(values[5], 0);
            this.fTo = ExtensionString.ToRelation(values[7]);
            this.fToOffSet = ExtensionString.ToIntDefault(values[9], 0);
            this.fApplyTo = ExtensionString.ToApplyTo(values[11]);
        }
        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string targetText, name, extension, preText, chosenSegment, postText;

            // Validating
            if (!OptionFunctions.SplitFileName(this.fApplyTo, fileName, out targetText, out name, out extension))
                return fileName;
            // Only targetText is cut into three sections; the reversed part is the middle one.
            if (!OptionFunctions.SplitBySection(targetText, fFrom, fFromOffSet, fTo, fToOffSet, out preText, out chosenSegment, out postText))
                return fileName;

            // Manipulating
            char[] chars = chosenSegment.ToCharArray();
            // Reverses UTF-16 code units, so surrogate pairs and combining marks come out in the
            // wrong order.
            System.Array.Reverse(chars);
            // The pieces are joined in this order: name, preText, reversed segment, postText,
            // extension. Example: with an empty name, a preText of "ab", a segment of "cde",
            // an empty postText and ".txt" as extension, the result is "abedc.txt".
            return name + preText + new string(chars) + postText + extension;
        }
    }
}
