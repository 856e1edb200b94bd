/*
 * Replaces a block of text, placed by a relation and offset and sized by a length, with fixed new
 * text inside the part of the file name chosen by the apply-to setting. Parse splits the name,
 * cuts the target into start, block and end with OptionFunctions.SplitByBlock, and puts the new
 * text where the block was.
 */
namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Replaces a block of text, given by its offset and length, with new text
    /// </summary>
    public class OptionReplaceTextBlock : IOptionInterface
    {
        private string fWith;
        private Relation fFrom;
        private int fOffSet;
        private int fLength;
        private ApplyTo fApplyTo;

        public OptionReplaceTextBlock(string[] values)
        {
            // This row holds 12 cells, and its settings sit at the even cells 2 to 10.
            if (!OptionFunctions.DisplayParameterError(12, "OptionReplaceTextBlock", values))
                return;

            // FilterDefaultValue filters the cell before it is stored, so later calls use the
            // filtered text.
            fWith = OptionFunctions.FilterDefaultValue(values[2]);
            fFrom = values[4].ToRelation();
            fOffSet = values[6].ToIntDefault(0);
            // 1 is passed as the fallback length when the cell holds no integer.
            fLength = values[8].ToIntDefault(1);
            fApplyTo = values[10].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string name, extension, targetText, textStart, textBlock, textEnd;

            if (!OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension))
                return fileName;

            if (!OptionFunctions.SplitByBlock(targetText, fFrom, fOffSet, fLength, out textStart, out textBlock, out textEnd))
                return fileName;

            // The new text stands where the block was, so the name's length changes by the
            // difference between the two.
            return name + textStart + fWith + textEnd + extension;
        }
    }
}
