/*
 * Builds a snapshot of one file for the rename list. The constructor reads path, size, attributes
 * and dates from FileInfo. Then, depending on the extension, it reads song tags through TagLib and
 * image size and photo metadata through JpgPhoto or ImageDimensions. The song and image fields
 * start as "" and each metadata step runs inside its own catch, so a file whose contents cannot be
 * read still yields an object with empty values. The caller sets FinalFileName, reads
 * FullFinalFileName as the target path, and calls Rename after the move so the current-name fields
 * follow the file.
 */
using System;
using System.IO;
using System.Drawing;
using Fotofly;
using FileRenamer.Classes;

namespace PandaBatchFileRenamer.Classes
{
    public class FileInformation
    {
        public FileInformation(string fileName)
        {
            Size imageSize;   
            // The file must exist when this runs: FileInfo.Length throws FileNotFoundException for
            // a missing file, and nothing here catches it.
            FileInfo fi = new FileInfo(fileName);

            FullInitialFileName = fileName;
            FolderName = fi.DirectoryName;
            InitialFileName = Path.GetFileName(fileName);
            FileSize = fi.Length;
            Attributes = fi.Attributes;
            AttributesLong = Attributes.ToString();
            // Attributes.ToString yields a comma-separated list of flag names, such as "ReadOnly,
            // Archive", which GetAbbreviatedAttributes shortens to "R, A".
            AttributesAbbrieviated = GetAbbreviatedAttributes(AttributesLong);
            PendingDelete = false;
            ValidationMessage = "";
            FileDateAccessed = fi.LastAccessTime;
            FileDateCreated = fi.CreationTime;
            FileDateModified = fi.LastWriteTime;
            FileExtension = fi.Extension;
            FileFolder = fi.Directory.Name;       
            
            // A file in a drive root sits in a directory with no parent, so the parent folder name
            // is left empty.
            if (fi.Directory.Parent == null)
                FileParentFolder = "";
            else
               FileParentFolder = fi.Directory.Parent.Name;

            SongTitle = "";
            SongAlbum = "";
            SongArtist = "";
            SongTrackNo = "";
            SongYear = "";
            SongGenre = "";
            SongComment = "";
            SongDuration = "";

            if (Common.ValidMusicFileExtension(FileExtension))
            {
                try
                {
                    // Any exception while opening or reading the tags is swallowed below. Fields
                    // read before the failure keep their values and the rest stay "" from the
                    // defaults above.
                    using (TagLib.File musicFile = TagLib.File.Create(FullInitialFileName))
                    {
                        musicFile.Mode = TagLib.File.AccessMode.Read;
                        // The tag library gives null for a missing field; the fields stay "".
                        SongTitle = musicFile.Tag.Title ?? "";
                        SongAlbum = musicFile.Tag.Album ?? "";
                        SongArtist = musicFile.Tag.FirstPerformer ?? "";
                            // When no performer is set, the first album artist is used instead.
                            if (SongArtist == "")
                                SongArtist = musicFile.Tag.FirstAlbumArtist ?? "";
                        SongTrackNo = musicFile.Tag.Track.ToString();
                        SongYear = musicFile.Tag.Year.ToString();
                        SongGenre = musicFile.Tag.FirstGenre ?? "";
                        SongComment = musicFile.Tag.Comment ?? "";

                        TimeSpan t = musicFile.Properties.Duration;
                        // Minutes and seconds are each padded to two digits, so a track of 3 min 7
                        // s gives "03:07".
                        SongDuration = String.Format("{0:00}:{1:00}", t.Minutes, t.Seconds);
                    }
                }
                catch { }
            }

            PhotoOrientation = "";
            ImageHeight = "";
            ImageWidth = "";
            ImageDimensions = "";
            ImageDimensionsSortString = "";
            // DateTime.MinValue marks a photo with no known date taken.
            PhotoDateTaken = DateTime.MinValue;
            PhotoSubject = "";

            if (Common.ValidImageFileExtension(InitialFileName))
            {
                try
                {  
                    switch (FileExtension.ToUpper())
                    {
                        case ".TIF":
                        case ".TIFF":
                            {
                                // TIFF files are read through JpgPhoto's metadata. If a metadata
                                // read throws, the size falls back to 0 x 0, and properties set
                                // before the failure remain.
                                JpgPhoto myPhoto = new JpgPhoto(FullInitialFileName);

                                try
                                {
                                    PhotoOrientation = myPhoto.Metadata.Orientation.Title();
                                    imageSize = new Size(myPhoto.Metadata.ImageWidth, myPhoto.Metadata.ImageHeight);
                                    PhotoDateTaken = myPhoto.Metadata.DateTaken;
                                    PhotoSubject = myPhoto.Metadata.Subject;
                                }
                                catch
                                {
                                    imageSize = new Size(0, 0);
                                }
                                break;
                            }
                        case ".JPG":
                        case ".JPEG":
                            {
                                if (FileSize > 100000)        //files sized over 100Kb only
                                {
                                    // JPEGs larger than the threshold take size, orientation, date
                                    // and subject from metadata. Smaller ones only get their size
                                    // from ImageDimensions.GetDimensions and keep empty photo
                                    // fields.
                                    JpgPhoto myPhoto = new JpgPhoto(FullInitialFileName);

                                    try
                                    {
                                        PhotoOrientation = myPhoto.Metadata.Orientation.Title();
                                        imageSize = new Size(myPhoto.Metadata.ImageWidth, myPhoto.Metadata.ImageHeight);
                                        PhotoDateTaken = myPhoto.Metadata.DateTaken;
                                        PhotoSubject = myPhoto.Metadata.Subject;
                                    }
                                    catch
                                    {
                                        imageSize = new Size(0, 0);
                                    }
                                }
                                else
                                    imageSize = FileRenamer.Classes.ImageDimensions.GetDimensions(FullInitialFileName);

                                break;
                            }
                        default:
                            {
                                // Other image extensions only get their dimensions; orientation,
                                // date and subject stay empty.
                                imageSize = FileRenamer.Classes.ImageDimensions.GetDimensions(FullInitialFileName);
                                break;
                            }
                    }

                    // If a step above throws outside the inner catches, the outer catch leaves all
                    // dimension strings as "".
                    ImageHeight = imageSize.Height.ToString();
                    ImageWidth = imageSize.Width.ToString();
                    ImageDimensions = ImageWidth + " x " + ImageHeight;

                    // Each side is zero-padded to 8 digits so that an ordinary string sort orders
                    // by width, then height. For example, 640 x 480 gives "0000064000000480".
                    ImageDimensionsSortString = ImageWidth.PadLeft(8, '0') +
                                                ImageHeight.PadLeft(8, '0');
                }
                catch { }
            }
        }

        /// <summary>
        /// Updates the current name after the file has been moved to the given full path;
        /// FolderName is not changed.
        /// </summary>
        public void Rename(string fullNewFileName)
        {
            InitialFileName = Path.GetFileName(fullNewFileName);
            FullInitialFileName = fullNewFileName;
        }

        /// <summary>
        /// Makes the planned final name the current one, so FinalFileName must already be set.
        /// </summary>
        public void Rename()
        {
            InitialFileName = FinalFileName;
            FullInitialFileName = FullFinalFileName;
        }

        public DateTime FileDateAccessed { get; set; }
        public DateTime FileDateCreated { get; set; }
        public DateTime FileDateModified { get; set; }
        public string FileExtension { get; private set; }
        public string FileFolder { get; set; }
        public string FileParentFolder { get; set; }
        public string SongTitle { get; set; }
        public string SongArtist { get; set; }
        public string SongAlbum { get; set; }
        public string SongTrackNo { get; set; }
        public string SongYear { get; set; }
        public string SongGenre { get; set; }
        public string SongComment { get; set; }
        public string SongDuration { get; set; }
        public string ImageDimensions { get; set; }
        public string ImageDimensionsSortString { get; set; }
        public string ImageHeight { get; set; }
        public string ImageWidth { get; set; }
        public string ImageBitDepth { get; set; }
        public string PhotoOrientation { get; set; }
        public DateTime PhotoDateTaken { get; set; }
        public string PhotoSubject { get; set; }
        public bool PendingDelete { get; set; }
        public string AttributesAbbrieviated { get; private set; }
        public string AttributesLong { get; private set; }
        public FileAttributes Attributes { get; private set; }
        public string FolderName { get; private set; }
        public string InitialFileName { get; private set; }
        public string FullInitialFileName { get; private set; }
        public string ValidationMessage { get; set; }           //what is wrong with a file name
        public long FileSize { get; private set; }
        /// <summary>
        /// Planned new name without a folder; FullFinalFileName joins it with FolderName.
        /// </summary>
        public string FinalFileName { get; set; }
        public bool Selected { get; set; }

        public string FullFinalFileName 
        {
            // Path.Combine throws ArgumentNullException while FinalFileName is still null.
            get { return Path.Combine(FolderName, FinalFileName); }
        }

        /// <summary>
        /// Replacements run on the upper-cased text and keep the ", " separators, so "Hidden,
        /// Archive" becomes "H, A". NORMAL becomes empty, and flags not listed, such as DIRECTORY,
        /// stay spelled out in capitals.
        /// </summary>
        private string  GetAbbreviatedAttributes(string attributes)
        {
            attributes = attributes.ToUpper();
            attributes = attributes.Replace("NORMAL", "");
            attributes = attributes.Replace("ARCHIVE", "A");
            attributes = attributes.Replace("READONLY", "R");
            attributes = attributes.Replace("SYSTEM", "S");
            attributes = attributes.Replace("HIDDEN", "H");
            attributes = attributes.Replace("TEMPORARY", "T");
            attributes = attributes.Replace("SPARSEFILE", "SF");
            attributes = attributes.Replace("REPARSEPOINT", "RP");
            attributes = attributes.Replace("COMPRESSED", "C");
            attributes = attributes.Replace("OFFLINE", "O");
            attributes = attributes.Replace("NOTCONTENTINDEXED", "NI");
            attributes = attributes.Replace("ENCRYPTED", "E");

            return attributes;
        }
    }
}
