namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Removes text from the file name: Replace text with nothing put in
    /// </summary>
    public class OptionRemoveText : IOptionInterface
    {
        private OptionReplaceText fReplaceText;

        public OptionRemoveText(string[] values)
        {
            if (!OptionFunctions.DisplayParameterError(9, "OptionRemoveText", values))
                return;

            // The replace text row holds two more cells, "With" and the new text, after the text.
            fReplaceText = new OptionReplaceText(new string[] { values[0], values[1], "", "",
                values[2], values[3], values[4], values[5], values[6], values[7], values[8] });
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            if (fReplaceText == null)
                return fileName;

            return fReplaceText.Parse(fileName, rowIndex, fileDetail, fileCount);
        }
    }
}
