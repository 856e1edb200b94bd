/*
 * Drives each renaming option the way the main window builds it: a RenamingOption control is given
 * a type, values are written into the first column of its grid by row, and the parser it creates
 * is run on a real file, so the test sees the name the option would produce. The files sit in a
 * new folder named "Beach" with a fixed modified time, which the folder-name and date options read
 * back.
 */
using System;
using System.IO;
using PandaBatchFileRenamer.Classes;
using PandaBatchFileRenamer.Controls;
using Xunit;

namespace PandaBatchFileRenamer.Tests
{
    /// <summary>
    /// Each option as the main window builds it: a RenamingOption of that type, values typed into
    /// its cells, the parser it creates run on a file.
    /// </summary>
    public class RenamingOptionTests
    {
        /// <summary>
        /// A folder named "Beach" inside a new temporary folder, made again for each test, so the
        /// folder-name option has a known value.
        /// </summary>
        private readonly string fFolder;

        public RenamingOptionTests()
        {
            TestSupport.Start();
            fFolder = Path.Combine(TestSupport.NewFolder(), "Beach");
            Directory.CreateDirectory(fFolder);
        }

        /// <summary>
        /// cells is a '|'-separated list of row=value pairs, such as "1=World|3=There" setting row
        /// 1 to "World" and row 3 to "There"; the text "True" becomes a boolean for check-box cells
        /// and every other value stays a string.
        /// </summary>
        private string Preview(RenamingOptionType type, string cells, string file)
        {
            using (RenamingOption option = new RenamingOption())
            {
                option.RenamingOptionType = type;
                foreach (string cell in cells.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Splitting at the first '=' only lets a value, such as a regular expression,
                    // contain '=' itself.
                    string[] parts = cell.Split(new[] { '=' }, 2);
                    option.Grid[int.Parse(parts[0]), 0].Value = parts[1] == "True" ? (object)true : parts[1];
                }
                FileInformation info = new FileInformation(file);
                return option.CreateParser().Parse(info.InitialFileName, 0, info, 1);
            }
        }

        private string TextFile(string name)
        {
            string path = TestSupport.NewFile(fFolder, name);
            // A fixed modified time keeps the "2020-01-02" date expected from the File modified
            // option stable.
            File.SetLastWriteTime(path, new DateTime(2020, 1, 2, 3, 4, 5));
            return path;
        }

        /// <summary>
        /// Each row names the option, its cells and the name expected from "Hello World.txt"; for
        /// example InsertText "at the end" with 5 counts five characters back from the end of
        /// "Hello World" and puts "New " before "World".
        /// </summary>
        [Theory]
        [InlineData(RenamingOptionType.ReplaceText, "1=World|3=There", "Hello There.txt")]
        [InlineData(RenamingOptionType.InsertDateTime, "1=File modified|3=yyyy-MM-dd|5=right", "2020-01-02 Hello World.txt")]
        [InlineData(RenamingOptionType.InsertText, "1=New |3=at the end|5=5", "Hello New World.txt")]
        [InlineData(RenamingOptionType.OtherChangeCase, "1=iNVERTED cASE|5=6", "Hello wORLD.txt")]
        [InlineData(RenamingOptionType.OtherReverseText, "", "dlroW olleH.txt")]
        [InlineData(RenamingOptionType.InsertNumber, "2=7|8=right", "7 Hello World.txt")]
        [InlineData(RenamingOptionType.InsertNumber, "2=0|4=10|6=True|8=right", "00 Hello World.txt")]
        [InlineData(RenamingOptionType.RemoveCharacters, "1=lo", "He Wrd.txt")]
        [InlineData(RenamingOptionType.ReplaceTextSection, "2=X|6=5", "HelloX.txt")]
        [InlineData(RenamingOptionType.ReplaceRegEx, @"1=o(\w)|3=0$1", "Hello W0rld.txt")]
        [InlineData(RenamingOptionType.RemoveNumbersLetters, "1=vowels", "Hll Wrld.txt")]
        [InlineData(RenamingOptionType.RemoveText, "1=l|3=Second", "Helo World.txt")]
        [InlineData(RenamingOptionType.RemoveTextSection, "5=5", "Hello.txt")]
        [InlineData(RenamingOptionType.RemoveAllText, "", ".txt")]
        [InlineData(RenamingOptionType.ReplaceTextBlock, "2=X|6=1|8=3", "HXo World.txt")]
        [InlineData(RenamingOptionType.RemoveTextBlock, "3=From the end|7=6", "Hello.txt")]
        [InlineData(RenamingOptionType.InsertFileInfo, "1=Folder name|3=right", "Beach Hello World.txt")]
        [InlineData(RenamingOptionType.OtherTrimText, "1=h|3=both ends|7=name + extension", "ello World.txt")]
        public void TextOptionsRenameTheName(RenamingOptionType type, string cells, string expected)
        {
            // The constructor runs again for each row, so every case works on its own new file.
            Assert.Equal(expected, Preview(type, cells, TextFile("Hello World.txt")));
        }

        [Fact]
        public void ReplaceAccentsTakesTheMarksOff()
        {
            Assert.Equal("Cafe Creme.txt", Preview(RenamingOptionType.ReplaceAccents, "", TextFile("Café Crème.txt")));
            // With offset 5 from the start, "Café " is left as it is and only "Crème" loses its
            // mark; with 7, "Résumé " keeps its accents and "Café" becomes "Cafe".
            Assert.Equal("Café Creme.txt", Preview(RenamingOptionType.ReplaceAccents, "3=From the start|5=5", TextFile("Café Crème.txt")));
            Assert.Equal("Résumé Cafe.doc", Preview(RenamingOptionType.ReplaceAccents, "3=From the start|5=7", TextFile("Résumé Café.doc")));
        }

        [Fact]
        public void InsertMusicInfoReadsTheTag()
        {
            string song = TestSupport.NewMp3(fFolder, "song.mp3");
            // The MP3 holds only audio frames, so the artist is written with TagLib first to give
            // the option a value to read.
            using (TagLib.File file = TagLib.File.Create(song))
            {
                file.Tag.Performers = new[] { "Band" };
                file.Save();
            }
            Assert.Equal("Band song.mp3", Preview(RenamingOptionType.InsertMusicInfo, "1=Artist|3=right", song));
        }

        [Fact]
        public void PhotoAndImageOptionsReadThePicture()
        {
            // NewPhoto embeds an EXIF subject of "Beach" and a date taken of 2020-05-17; with no
            // space cell set, the date is joined straight onto the name, and the size reads 640 x
            // 480 even though the orientation tag asks for a rotation.
            string photo = TestSupport.NewPhoto(fFolder, "photo.jpg");
            Assert.Equal("Beach photo.jpg", Preview(RenamingOptionType.InsertPhotoInfo, "1=Subject|3=right", photo));
            Assert.Equal("640 x 480 photo.jpg", Preview(RenamingOptionType.InsertImageInfo, "3=right", photo));
            Assert.Equal("2020-05-17photo.jpg", Preview(RenamingOptionType.InsertDateTime, "1=Photo taken|3=yyyy-MM-dd", photo));
        }

        [Fact]
        public void OptionsLeaveTheNameWhereTheirRuleFindsNothing()
        {
            // Each case gives an option a rule that finds nothing here and expects the name back
            // unchanged, such as a block offset of 20 on an 11-character name, no fifth "l", no
            // photo date or subject in a text file, or a "%" date format.
            string text = TextFile("Hello World.txt");
            Assert.Equal("Hello World.txt", Preview(RenamingOptionType.RemoveTextBlock, "5=20", text));
            Assert.Equal("Hello World.txt", Preview(RenamingOptionType.RemoveText, "1=l|3=Fifth", text));
            Assert.Equal("Hello World.txt", Preview(RenamingOptionType.InsertDateTime, "1=Photo taken", text));
            Assert.Equal("Hello World.txt", Preview(RenamingOptionType.InsertDateTime, "1=File modified|3=%", text));
            Assert.Equal("Hello World.txt", Preview(RenamingOptionType.InsertPhotoInfo, "1=Subject", text));
            Assert.Equal("Hello World.txt", Preview(RenamingOptionType.OtherChangeCase, "1=UPPER CASE|5=9|9=9", text));
        }
    }
}
