/*
 * Inserts the name of the file's own folder or of its parent folder into the file name. The
 * constructor reads the detail, spacing, position, offset and apply-to settings from the option
 * row's odd cells 1 to 9; Parse picks the folder text from the file's FileInformation and leaves
 * placing it to OptionFunctions.InsertText.
 */
namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Inserts the file's folder or parent folder name into the file name
    /// </summary>
    public class OptionInsertFileInfo : IOptionInterface
    {
        private FileDetail fDetail;
        private SpaceType fSpaceType;
        private Position fPosition;
        private int fOffSet;
        private ApplyTo fApplyTo;

        public OptionInsertFileInfo(string[] values)
        {
            // When the row fails the check for 11 cells, the fields keep their default values.
            if (!OptionFunctions.DisplayParameterError(11, "OptionInsertFileInfo", values))
                return;

            fDetail = (FileDetail)values[1].ToEnumeration(typeof(FileDetail));
            fSpaceType = (SpaceType)values[3].ToEnumeration(typeof(SpaceType));
            fPosition = (Position)values[5].ToEnumeration(typeof(Position));
            fOffSet = values[7].ToIntDefault(0);
            fApplyTo = values[9].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string text;
            switch (fDetail)
            {
                case FileDetail.FolderName:
                    text = fileDetail.FileFolder;
                    break;
                case FileDetail.ParentFolderName:
                    text = fileDetail.FileParentFolder;
                    break;
                default:
                    // An unlisted detail shows an error and keeps the name unchanged rather than
                    // inserting nothing.
                    Common.ShowErrorMessage("Unknown FileDetail type: " + fDetail.Title());
                    return fileName;
            }

            // The folder text goes in as it stands; spacing and where it lands follow the stored
            // settings.
            return OptionFunctions.InsertText(fileName, text, fSpaceType, fPosition, fOffSet, fApplyTo);
        }
    }
}
