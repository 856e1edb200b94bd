using System.Windows.Forms;

namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// this class is respinsible for inserting music info text into filename
    /// </summary>
    //------------------------------------------------------------------------------------------------------------------------
    public class OptionInsertMusicInfo : IOptionInterface
    {
        #region Variables

        //MusicInfo - Which MusicInfo should be used as source?
        MusicDetail fMusicInfo;
        //SpaceType - Define what kind of character should be added as space into the filename
        SpaceType fSpaceType;
        //Offset - how far from the 'Position' is the insertation supposed to take place
        int fOffSet;
        //Position - where should we insert this check box into filename?
        Position fPosition;
        //ApplyTo - define which part of the filename the renaming option is to be applied to.
        ApplyTo fApplyTo;

        #endregion Variables

        #region Behavior

        /// <summary>
        /// is the constructor and wuill get all the values from the grid uin array 
        /// and convert all the values into proper data time
        /// </summary>
        /// <param name="values"></param>
        //------------------------------------------------------------------------------------------------------------------------
        public OptionInsertMusicInfo(string[] values)
        {
            // Eleven values are expected. On failure every field keeps its default and Parse still
            // runs with them.
            if (!OptionFunctions.DisplayParameterError(11, "OptionInsertMusicInfo", values))
                return;

            // Only the odd cells 1 to 9 are read, each converted from its grid text. The indexes
            // must follow the row layout.
            fMusicInfo = (MusicDetail) ExtensionString.ToEnumeration(values[1], typeof(MusicDetail));
            fSpaceType = (SpaceType) ExtensionString.ToEnumeration(values[3], typeof(SpaceType));
            fPosition = (Position) ExtensionString.ToEnumeration(values[5], typeof(Position));
            fOffSet = ExtensionString.ToIntDefault(values[7], 0);
            fApplyTo = ExtensionString.ToApplyTo(values[9]);
        }

        /// <summary>
        /// this is the main trigger and will select proper text to be added into file name.
        /// </summary>
        /// <param name="fileName"></param>
        //------------------------------------------------------------------------------------------------------------------------
        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            // only music files carry music details
            if (!Common.ValidMusicFileExtension(fileDetail.FullInitialFileName))
                return fileName;

            //Defines the value of the music details
            string MUSICDETAIL;
            // The tag text is passed to InsertText as read from fileDetail. There is no check here
            // for a missing or empty tag.
            switch (fMusicInfo)
            {
                case MusicDetail.Album:
                    MUSICDETAIL = fileDetail.SongAlbum;
                    break;
                case MusicDetail.Artist:
                    MUSICDETAIL = fileDetail.SongArtist;
                    break;
                case MusicDetail.Comment:
                    MUSICDETAIL = fileDetail.SongComment;
                    break;
                case MusicDetail.Genre:
                    MUSICDETAIL = fileDetail.SongGenre;
                    break;
                case MusicDetail.Title:
                    MUSICDETAIL = fileDetail.SongTitle;
                    break;
                case MusicDetail.TrackNo:
                    // The track number is taken as text, so no padding or number formatting
                    // happens at this point.
                    MUSICDETAIL = fileDetail.SongTrackNo;
                    break;
                case MusicDetail.Year:
                    MUSICDETAIL = fileDetail.SongYear;
                    break;
                // The error is shown once for every music file parsed, and the name is left
                // unchanged.
                default:
                    Common.ShowErrorMessage("Unknown MusicInfo type: " + fMusicInfo.Title());
                    return fileName;
            }

            //Puts the value of the 'MusicDetail' into the file name
            return OptionFunctions.InsertText(fileName,
                                              MUSICDETAIL,
                                              fSpaceType,
                                              fPosition,
                                              fOffSet,
                                              fApplyTo);
        }

        #endregion
    }
}
