using System;
using System.ComponentModel;


namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// Date Format Enumeration
    /// </summary>
    public enum DateFormat
    {
        /// <summary>
        /// Day month year description;(dd-MM-yyyy)
        /// </summary>
        [Description("dd-MM-yyyy")]
        ddMMyyyy,

        /// <summary>
        /// Day short month year description;(dd MMM yyyy)
        /// </summary>
        [Description("dd MMM yyyy")]
        ddMMMyyyy
    }

    /// <summary>
    /// Date Values Enumeration
    /// </summary>
    public enum DateType
    {
        /// <summary>
        /// Today
        /// </summary>
        [Description("Today")]
        Today,

        /// <summary>
        ///  Now
        /// </summary>
        [Description("Now")]
        Now,

        /// <summary>
        /// Photo taken
        /// </summary>
        [Description("Photo taken")]
        PhotoTaken,

        /// <summary>
        /// File Accessed
        /// </summary>
        [Description("File accessed")]
        FileAccessed,

        /// <summary>
        /// File Created
        /// </summary>
        [Description("File created")]
        FileCreated,

        /// <summary>
        /// File Modified
        /// </summary>
        [Description("File modified")]
        FileModified,

        /// <summary>
        /// Yesterday
        /// </summary>
        [Description("Yesterday")]
        Yesterday,

        /// <summary>
        /// Tomorrow
        /// </summary>
        [Description("Tomorrow")]
        Tomorrow
    }

    /// <summary>
    /// Delimiter Type Enumeration
    /// </summary>
    public enum DelimiterType
    {
        /// <summary>
        /// Both delimiter description, (Both Delimiters)
        /// </summary>
        [Description("both delimiters")]
        BothDelimiters = 0,

        /// <summary>
        /// Front delimiter description, (Front Delimiter)
        /// </summary>
        [Description("front delimiter")]
        FrontDelimiter = 1,

        /// <summary>
        /// Back delimiter description, (Back Delimiter)
        /// </summary>
        [Description("back delimiter")]
        BackDelimiter = 2
    }
    
    /// <summary>
    /// Case Change Enumeration
    /// </summary>
    public enum CaseChange
    {
        /// <summary>
        /// Title Case description ( Title Case )
        /// </summary>
        [Description("Title Case")]
        Title,

        /// <summary>
        /// Sentence case description ( Sentence case )
        /// </summary>
        [Description("Sentence case")]
        Sentence,

        /// <summary>
        /// Upper case description ( UPPER CASE )
        /// </summary>
        [Description("UPPER CASE")]
        Upper,

        /// <summary>
        /// Lower case description ( lower case )
        /// </summary>
        [Description("lower case")]
        Lower,

        /// <summary>
        /// Inverted case description ( iNVERTED cASE )
        /// </summary>
        [Description("iNVERTED cASE")]
        Invert
    }

    /// <summary>
    /// Apply To Enumeration
    /// </summary>
    public enum ApplyTo
    {
        /// <summary>
        /// File Name only description ( file name only )
        /// </summary>
        [Description("file name only")]
        FileNameOnly = 0,

        /// <summary>
        /// File extension description ( file extension only )
        /// </summary>
        [Description("file extension only")]
        FileExtensionOnly = 1,

        /// <summary>
        /// Name and extension description ( name + extension )
        /// </summary>
        [Description("name + extension")]
        NameAndExtension = 2
    }
    
    /// <summary>
    /// Column Type Enumeration
    /// </summary>
    public enum ColumnType
    {
        /// <summary>
        /// Date Format
        /// </summary>
        DateFormat = 0,

        /// <summary>
        /// Option
        /// </summary>
        Option = 1,

        /// <summary>
        /// Text
        /// </summary>
        Text = 2,

        /// <summary>
        /// Free Text
        /// </summary>
        FreeText = 3,

        /// <summary>
        /// Number
        /// </summary>
        Number = 4,

        /// <summary>
        /// Help
        /// </summary>
        Help = 5,

        /// <summary>
        /// Label
        /// </summary>
        Label = 6,

        /// <summary>
        /// CheckBox
        /// </summary>
        CheckBox = 7
    }

    /// <summary>
    /// Column Name Static Class
    /// </summary>
    public static class ColumnName
    {
        /// <summary>
        /// Thumbnail
        /// </summary>
        public const string Thumbnail = "colThumbnail";

        /// <summary>
        /// Change
        /// </summary>
        public const string Changed = "colChanged";

        /// <summary>
        /// Icon
        /// </summary>
        public const string Icon = "colIcon";

        /// <summary>
        /// Folder Name
        /// </summary>
        public const string Folder = "colFolder";

        /// <summary>
        /// Initial File Name
        /// </summary>
        public const string InitialFileName = "colFile";

        /// <summary>
        /// Date Accessed
        /// </summary>
        public const string DateAccessed = "colDateAccessed";

        /// <summary>
        /// Date Created
        /// </summary>
        public const string DateCreated = "colDateCreated";

        /// <summary>
        /// Date Modified
        /// </summary>
        public const string DateModified = "colDateModified";

        /// <summary>
        /// File Size
        /// </summary>
        public const string Size = "colSize";

        /// <summary>
        /// File Extension
        /// </summary>
        public const string Extension = "colExtension";

        /// <summary>
        /// Final Filename (Preview)
        /// </summary>
        public const string FinalFileName = "colPreview";

        /// <summary>
        /// Image dimensions
        /// </summary>
        public const string Dimensions = "colDimensions";

        /// <summary>
        /// File Attributes
        /// </summary>
        public const string Attributes = "colAttributes";

        /// <summary>
        /// Artist
        /// </summary>
        public const string Artist = "colArtist";

        /// <summary>
        /// Album
        /// </summary>
        public const string Album = "colAlbum";

        /// <summary>
        /// Track
        /// </summary>
        public const string Track = "colTrack";

        /// <summary>
        /// Duration
        /// </summary>
        public const string Duration = "colDuration";

        /// <summary>
        /// Photo Taken
        /// </summary>
        public const string PhotoTaken = "colPhotoTaken";

        /// <summary>
        /// Photo Subject
        /// </summary>
        public const string PhotoSubject = "colPhotoSubject";

        /// <summary>
        /// Photo Orientation
        /// </summary>
        public const string PhotoOrientation = "colPhotoOrientation";
    }
}
