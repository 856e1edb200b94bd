/*
 * Inserts a photo's orientation or subject into the file name. The constructor reads the detail,
 * spacing, position, offset and apply-to settings from the option row's odd cells 1 to 9; Parse
 * skips files whose extension is not an image type, takes the chosen text from the file's
 * FileInformation and passes it to OptionFunctions.InsertText.
 */
namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Inserts the photo's orientation or subject into the file name
    /// </summary>
    public class OptionInsertPhotoInfo : IOptionInterface
    {
        private PhotoDetail fDetail;
        private SpaceType fSpaceType;
        private Position fPosition;
        private int fOffSet;
        private ApplyTo fApplyTo;

        public OptionInsertPhotoInfo(string[] values)
        {
            // A row that fails the check for 11 cells leaves every field at its default value.
            if (!OptionFunctions.DisplayParameterError(11, "OptionInsertPhotoInfo", values))
                return;

            fDetail = (PhotoDetail)values[1].ToEnumeration(typeof(PhotoDetail));
            fSpaceType = (SpaceType)values[3].ToEnumeration(typeof(SpaceType));
            fPosition = (Position)values[5].ToEnumeration(typeof(Position));
            fOffSet = values[7].ToIntDefault(0);
            fApplyTo = values[9].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            // only image files carry image details
            if (!Common.ValidImageFileExtension(fileDetail.FullInitialFileName))
                return fileName;

            string text;
            switch (fDetail)
            {
                case PhotoDetail.Orientation:
                    text = fileDetail.PhotoOrientation;
                    break;
                case PhotoDetail.Subject:
                    // The subject is inserted as stored, without trimming or filtering.
                    text = fileDetail.PhotoSubject;
                    break;
                default:
                    // An unknown detail shows an error and leaves this file's name as it was.
                    Common.ShowErrorMessage("Unknown PhotoDetail type: " + fDetail.Title());
                    return fileName;
            }

            return OptionFunctions.InsertText(fileName, text, fSpaceType, fPosition, fOffSet, fApplyTo);
        }
    }
}
