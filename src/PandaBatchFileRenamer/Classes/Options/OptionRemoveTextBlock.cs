/*
 * Deletes a block of text, placed by a relation and offset and sized by a length, from the part of
 * the file name chosen by the apply-to setting. Parse splits the name, cuts the target into start,
 * block and end with OptionFunctions.SplitByBlock, and joins everything but the block.
 */
namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Removes a block of text, given by its offset and length
    /// </summary>
    public class OptionRemoveTextBlock : IOptionInterface
    {
        private Relation fFrom;
        private int fOffSet;
        private int fLength;
        private ApplyTo fApplyTo;

        public OptionRemoveTextBlock(string[] values)
        {
            // A row that fails the check for 11 cells leaves every field at its default value.
            if (!OptionFunctions.DisplayParameterError(11, "OptionRemoveTextBlock", values))
                return;

            fFrom = values[3].ToRelation();
            fOffSet = values[5].ToIntDefault(0);
            // 1 is passed as the fallback length, so a blank length cell still removes one
            // character.
            fLength = values[7].ToIntDefault(1);
            fApplyTo = values[9].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string name, extension, targetText, textStart, textBlock, textEnd;

            if (!OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension))
                return fileName;

            if (!OptionFunctions.SplitByBlock(targetText, fFrom, fOffSet, fLength, out textStart, out textBlock, out textEnd))
                return fileName;

            // textBlock is left out here, which is what removes it.
            return name + textStart + textEnd + extension;
        }
    }
}
