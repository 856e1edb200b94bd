/*
 * Inserts an image's dimensions, height or width into the file name. The constructor reads the
 * detail, spacing, position, offset and apply-to settings from the option row's odd cells 1 to 9;
 * Parse first skips files whose extension is not an image type, then takes the chosen text from
 * the file's FileInformation and passes it to OptionFunctions.InsertText.
 */
namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Inserts the image's dimensions, height or width into the file name
    /// </summary>
    public class OptionInsertImageInfo : IOptionInterface
    {
        private ImageDetail fDetail;
        private SpaceType fSpaceType;
        private Position fPosition;
        private int fOffSet;
        private ApplyTo fApplyTo;

        public OptionInsertImageInfo(string[] values)
        {
            // A row that fails the check for 11 cells leaves every field at its default value.
            if (!OptionFunctions.DisplayParameterError(11, "OptionInsertImageInfo", values))
                return;

            fDetail = (ImageDetail)values[1].ToEnumeration(typeof(ImageDetail));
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
                case ImageDetail.Dimensions:
                    // The dimensions arrive as ready-made text, so no number formatting happens
                    // here.
                    text = fileDetail.ImageDimensions;
                    break;
                case ImageDetail.Height:
                    text = fileDetail.ImageHeight;
                    break;
                case ImageDetail.Width:
                    text = fileDetail.ImageWidth;
                    break;
                default:
                    // An unknown detail reports an error and leaves this file's name unchanged.
                    Common.ShowErrorMessage("Unknown ImageDetail type: " + fDetail.Title());
                    return fileName;
            }

            return OptionFunctions.InsertText(fileName, text, fSpaceType, fPosition, fOffSet, fApplyTo);
        }
    }
}
