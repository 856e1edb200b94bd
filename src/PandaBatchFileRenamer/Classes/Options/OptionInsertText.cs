namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Option Insert Text Class
    /// for parsing and replacing Option Insert Text items
    /// </summary>
    public class OptionInsertText : IOptionInterface
    {
        #region[Public Methods]

        private string fText;
        private int fOffSet;
        private Position fPosition;
        private ApplyTo fApplyTo;

        public OptionInsertText(string[] values)
        {
            if (!OptionFunctions.DisplayParameterError(9, "OptionInsertText", values))
            {
                // If the parameter check fails, the constructor returns early and every field
                // keeps its default value.
                return;
            }

            // The settings are read only from the odd indexes 1, 3, 5 and 7.
            fText = OptionFunctions.FilterDefaultValue(values[1]);
            fPosition = (Position)values[3].ToEnumeration(typeof(Position));
            fOffSet = values[5].ToIntDefault(0);
            fApplyTo = values[7].ToApplyTo();
        }

        /// <summary>
        /// IOptionInterface method for Insert Text
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="rowIndex"></param>
        /// <param name="fileDetail"></param>
        /// <param name="fileCount"></param>
        /// <returns></returns>
        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            // Inserts with no added spacing; the row index, file detail and file count are not
            // used by this option.
            return OptionFunctions.InsertText(fileName, fText, SpaceType.None, fPosition, fOffSet, fApplyTo);
        }

        #endregion
    }
}
