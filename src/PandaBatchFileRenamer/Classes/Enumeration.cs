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

    /// <summary>
    /// Relation Enumeration
    /// </summary>
    public enum Relation
    {
        /// <summary>
        /// From Start
        /// </summary>
        [Description("From the start")]
        FromStart,

        /// <summary>
        /// From End
        /// </summary>
        [Description("From the end")]
        FromEnd
    }

    /// <summary>
    /// Extended Option Enumeration
    /// </summary>
    public enum Extended
    {
        /// <summary>
        /// No
        /// </summary>
        No,

        /// <summary>
        /// Yes
        /// </summary>
        Yes
    }

    /// <summary>
    /// Space Type Enumeration
    /// </summary>
    public enum SpaceType
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("none")]
        None,

        /// <summary>
        /// Left
        /// </summary>
        [Description("left")]
        Left,

        /// <summary>
        /// Right
        /// </summary>
        [Description("right")]
        Right,

        /// <summary>
        /// Left Right
        /// </summary>
        [Description("left + right")]
        LeftRight
    }

    /// <summary>
    /// Position Enumeration
    /// </summary>
    public enum Position
    {
        /// <summary>
        /// At The Start
        /// </summary>
        [Description("at the start")]
        AtTheStart,

        /// <summary>
        /// At The End
        /// </summary>
        [Description("at the end")]
        AtTheEnd
    }

    /// <summary>
    /// Renaming Option Type Enumeration
    /// </summary>
    public enum RenamingOptionType
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Replace Text
        /// </summary>
        ReplaceText,

        /// <summary>
        /// Insert Date Time
        /// </summary>
        InsertDateTime,

        /// <summary>
        /// Insert Text
        /// </summary>
        InsertText,

        /// <summary>
        /// Other Change Case
        /// </summary>
        OtherChangeCase,

        /// <summary>
        /// Other Reverse Text
        /// </summary>
        OtherReverseText,

        /// <summary>
        /// Insert Number
        /// </summary>
        InsertNumber,

        /// <summary>
        /// Remove Characters
        /// </summary>
        RemoveCharacters,

        /// <summary>
        /// Replace Text Section
        /// </summary>
        ReplaceTextSection,

        /// <summary>
        /// Replace Reg Ex
        /// </summary>
        ReplaceRegEx,

        /// <summary>
        /// Remove Numbers Letters
        /// </summary>
        RemoveNumbersLetters,

        /// <summary>
        /// Replace Accents
        /// </summary>
        ReplaceAccents,

        /// <summary>
        /// Remove Text
        /// </summary>
        RemoveText,

        /// <summary>
        /// Remove Text Section
        /// </summary>
        RemoveTextSection,

        /// <summary>
        /// Remove All Text
        /// </summary>
        RemoveAllText,

        /// <summary>
        /// Insert Music Info
        /// </summary>
        InsertMusicInfo,

        /// <summary>
        /// Insert Photo Info
        /// </summary>
        InsertPhotoInfo,

        /// <summary>
        /// Replace Text Block
        /// </summary>
        ReplaceTextBlock,

        /// <summary>
        /// Remove Text Block
        /// </summary>
        RemoveTextBlock,

        /// <summary>
        /// Insert File Info
        /// </summary>
        InsertFileInfo,

        /// <summary>
        /// Insert Image Info
        /// </summary>
        InsertImageInfo,

        /// <summary>
        /// Other Trim Text
        /// </summary>
        OtherTrimText
    }

    /// <summary>
    /// Occurrence Enumeration
    /// </summary>
    public enum Occurrence
    {
        /// <summary>
        /// All
        /// </summary>
        [Description("All")]
        All,

        /// <summary>
        /// First
        /// </summary>
        [Description("First")]
        First,

        /// <summary>
        /// Second
        /// </summary>
        [Description("Second")]
        Second,

        /// <summary>
        /// Third
        /// </summary>
        [Description("Third")]
        Third,

        /// <summary>
        /// Fourth
        /// </summary>
        [Description("Fourth")]
        Fourth,

        /// <summary>
        /// Fifth
        /// </summary>
        [Description("Fifth")]
        Fifth,

        /// <summary>
        /// Sixth
        /// </summary>
        [Description("Sixth")]
        Sixth,

        /// <summary>
        /// Seventh
        /// </summary>
        [Description("Seventh")]
        Seventh,

        /// <summary>
        /// Last
        /// </summary>
        [Description("Last")]
        Last
    }

    /// <summary>
    /// Music Detail Enumeration
    /// </summary>
    public enum MusicDetail
    {
        /// <summary>
        /// Album
        /// </summary>
        [Description("Album")]
        Album,

        /// <summary>
        /// Artist
        /// </summary>
        [Description("Artist")]
        Artist,

        /// <summary>
        /// Comment
        /// </summary>
        [Description("Comment")]
        Comment,

        /// <summary>
        /// Genre
        /// </summary>
        [Description("Genre")]
        Genre,

        /// <summary>
        /// Title
        /// </summary>
        [Description("Title")]
        Title,

        /// <summary>
        /// Track No
        /// </summary>
        [Description("Track No.")]
        TrackNo,

        /// <summary>
        /// Year
        /// </summary>
        [Description("Year")]
        Year
    }

    /// <summary>
    /// Trim Type Enumeration
    /// </summary>
    public enum TrimType
    {
        /// <summary>
        /// The Start
        /// </summary>
        [Description("the start")]
        TheStart,

        /// <summary>
        /// The End
        /// </summary>
        [Description("the end")]
        TheEnd,

        /// <summary>
        /// Both
        /// </summary>
        [Description("both ends")]
        Both
    }

    /// <summary>
    /// Letter Type Enumeration
    /// </summary>
    public enum LetterType
    {
        /// <summary>
        /// Numbers
        /// </summary>
        [Description("numbers")]
        Numbers,

        /// <summary>
        /// Letters
        /// </summary>
        [Description("letters")]
        Letters,

        /// <summary>
        /// Vowels
        /// </summary>
        [Description("vowels")]
        Vowels,

        /// <summary>
        /// Symbols
        /// </summary>
        [Description("symbols")]
        Symbols
    }

    /// <summary>
    /// Image Detail Enumeration
    /// </summary>
    public enum ImageDetail
    {
        /// <summary>
        /// Dimensions
        /// </summary>
        [Description("Dimensions")]
        Dimensions,

        /// <summary>
        /// Height
        /// </summary>
        [Description("Height")]
        Height,

        /// <summary>
        /// Width
        /// </summary>
        [Description("Width")]
        Width
    }

    /// <summary>
    /// Photo Detail Enumeration
    /// </summary>
    public enum PhotoDetail
    {
        /// <summary>
        /// Orientation
        /// </summary>
        [Description("Orientation")]
        Orientation,

        /// <summary>
        /// Subject
        /// </summary>
        [Description("Subject")]
        Subject
    }

    /// <summary>
    /// File Detail Enumeration
    /// </summary>
    public enum FileDetail
    {
        /// <summary>
        /// Folder Name
        /// </summary>
        [Description("Folder name")]
        FolderName,

        /// <summary>
        /// Parent Folder Name
        /// </summary>
        [Description("Parent folder name")]
        ParentFolderName
    }

    /// <summary>
    /// Language Enumeration
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// English
        /// </summary>
        English,

        /// <summary>
        /// French
        /// </summary>
        French,

        /// <summary>
        /// German
        /// </summary>
        German,

        /// <summary>
        /// Hungarian
        /// </summary>
        Hungarian,

        /// <summary>
        /// Italian
        /// </summary>
        Italian,

        /// <summary>
        /// Polish
        /// </summary>
        Polish,

        /// <summary>
        /// Portuguese
        /// </summary>
        Portuguese,

        /// <summary>
        /// Romanian
        /// </summary>
        Romanian,

        /// <summary>
        /// Russian
        /// </summary>
        Russian,

        /// <summary>
        /// Spanish
        /// </summary>
        Spanish,

        /// <summary>
        /// Swedish
        /// </summary>
        Swedish,

        /// <summary>
        /// Czech
        /// </summary>
        Czech
    }

    /// <summary>
    /// Rename Event Enumeration
    /// </summary>
    public enum RenameEvent
    {
        /// <summary>
        /// One
        /// </summary>
        One,

        /// <summary>
        /// Skip
        /// </summary>
        Skip,

        /// <summary>
        /// All
        /// </summary>
        All
    }

    /// <summary>
    /// File Type Enumeration
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// Music
        /// </summary>
        Music,

        /// <summary>
        /// Images
        /// </summary>
        Images,

        /// <summary>
        /// All Files
        /// </summary>
        AllFiles
    }

    /// <summary>
    /// Requested Item Enumeration
    /// </summary>
    public enum RequestedItem
    {
        /// <summary>
        /// File Name
        /// </summary>
        FileName,

        /// <summary>
        /// Option List
        /// </summary>
        OptionList
    }
}
