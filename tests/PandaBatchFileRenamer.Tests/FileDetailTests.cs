/*
 * Checks the details FileInformation reads: MP3 tags written through TagLib, the EXIF fields of a
 * generated photo, and the pixel size of a PNG. It also drives the main window's file-name-to-tag
 * command, which splits names on the delimiter box's text into artist, album, track and title and
 * writes them as tags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;
using Xunit;

namespace PandaBatchFileRenamer.Tests
{
    /// <summary>What the grid shows of music files, photos, images and icons.</summary>
    public class FileDetailTests
    {
        /// <summary>
        /// Folder for this test's files, asked for anew in the constructor.
        /// </summary>
        private readonly string fFolder;

        public FileDetailTests()
        {
            TestSupport.Start();
            fFolder = TestSupport.NewFolder();
        }

        [Fact]
        public void MusicFieldsAreReadFromTheTags()
        {
            string song = TestSupport.NewMp3(fFolder, "song.mp3");
            // The tags are saved first, and disposing the TagLib file closes it before
            // FileInformation opens it again.
            using (TagLib.File file = TagLib.File.Create(song))
            {
                file.Tag.Title = "Title";
                file.Tag.Album = "Album";
                file.Tag.AlbumArtists = new[] { "Album artist" };
                file.Tag.Track = 7;
                file.Tag.Year = 1999;
                file.Tag.Genres = new[] { "Jazz" };
                file.Tag.Comment = "Comment";
                file.Save();
            }

            FileInformation info = new FileInformation(song);

            Assert.Equal(new[] { "Title", "Album", "Album artist", "7", "1999", "Jazz", "Comment" },
                new[] { info.SongTitle, info.SongAlbum, info.SongArtist, info.SongTrackNo, info.SongYear, info.SongGenre, info.SongComment });
            // The duration shows as minutes and seconds.
            Assert.Equal("00:01", info.SongDuration);
        }

        [Fact]
        public void FileNameToTagWritesTheTagsAndCountsNamesThatDoNotSplit()
        {
            frmMain main = TestSupport.StartMain();
            string tagged = TestSupport.NewMp3(fFolder, "Band - Record - 02 - Song.mp3");
            string notNumbered = TestSupport.NewMp3(fFolder, "Group - Disc - two - Tune.mp3");
            string tooShort = TestSupport.NewMp3(fFolder, "Band - Song.mp3");
            // One name splits into four parts, one has "two" where a track number goes, and one
            // has only two parts.
            main.AddFiles(new[] { tagged, notNumbered, tooShort }.Select(path => new FileInformation(path)).ToList());
            // The delimiter includes its spaces, so "Band - Song" splits into exactly "Band" and
            // "Song".
            TestSupport.Field<ToolStripTextBox>(main, "txtDelimiter").Text = " - ";

            // Exactly one error is shown, yet the files that split are still tagged.
            List<string> messages = TestSupport.DismissingMessages(() => TestSupport.Click(main, "changeTagsToolStripMenuItem_Click"));

            Assert.Equal(new[] { "Error" }, messages);
            FileInformation info = new FileInformation(tagged);
            // The track part "02" is stored as the number 2.
            Assert.Equal(new[] { "Band", "Record", "2", "Song" }, new[] { info.SongArtist, info.SongAlbum, info.SongTrackNo, info.SongTitle });
            info = new FileInformation(notNumbered);
            // A track part that is not a number gives track 0, but artist and title are still
            // written.
            Assert.Equal(new[] { "Group", "0", "Tune" }, new[] { info.SongArtist, info.SongTrackNo, info.SongTitle });
            // The two-part name is left with no artist, so it was not tagged.
            Assert.Equal("", new FileInformation(tooShort).SongArtist);
        }

        [Fact]
        public void PhotoFieldsAreReadFromTheExif()
        {
            FileInformation info = new FileInformation(TestSupport.NewPhoto(fFolder, "photo.jpg"));

            // Orientation shows as the enum member's name, and the date taken comes back as a
            // DateTime.
            Assert.Equal("Rotate90", info.PhotoOrientation);
            Assert.Equal("Beach", info.PhotoSubject);
            Assert.Equal(new DateTime(2020, 5, 17, 10, 20, 30), info.PhotoDateTaken);
            // Dimensions read as width, " x ", height: 640 x 480.
            Assert.Equal("640 x 480", info.ImageDimensions);
        }

        [Fact]
        public void ImageDimensionsReadsThePictureSize()
        {
            string png = Path.Combine(fFolder, "small.png");
            // A 64 by 48 bitmap saved as PNG gives "64 x 48".
            using (Bitmap bitmap = new Bitmap(64, 48))
            {
                bitmap.Save(png, ImageFormat.Png);
            }

            Assert.Equal("64 x 48", new FileInformation(png).ImageDimensions);
        }
    }
}
