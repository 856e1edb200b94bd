/*
 * Checks the static helpers of OptionFunctions directly, with no form open: how a file name is
 * split into the part an option edits and the parts kept around it, how a string is cut by section
 * or by block, how a wrong value count is reported, and how text is inserted. Each test first
 * resets settings and shared lists through TestSupport.Start, so nothing carries over from an
 * earlier test.
 */
using System;
using PandaBatchFileRenamer.Classes;
using Xunit;

namespace PandaBatchFileRenamer.Tests
{
    /// <summary>The rules every renaming option rests on.</summary>
    public class OptionFunctionsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every one of them.
        /// </summary>
        public OptionFunctionsTests()
        {
            TestSupport.Start();
        }

        [Fact]
        public void SplitFileNameSplitsByApplyTo()
        {
            string target, name, extension;
            // The out values are compared in the order name, target, extension: for FileNameOnly
            // the stem is the target, the extension keeps its dot, and name stays empty.
            Assert.True(OptionFunctions.SplitFileName(ApplyTo.FileNameOnly, "photo.jpg", out target, out name, out extension));
            Assert.Equal(new[] { "", "photo", ".jpg" }, new[] { name, target, extension });
            // For FileExtensionOnly the part before the extension, dot included, moves into name
            // and only "jpg" is the target, so name, target and extension joined still give the
            // whole name.
            Assert.True(OptionFunctions.SplitFileName(ApplyTo.FileExtensionOnly, "photo.jpg", out target, out name, out extension));
            Assert.Equal(new[] { "photo.", "jpg", "" }, new[] { name, target, extension });
            // A name with no dot has no extension to edit, so the split reports false.
            Assert.False(OptionFunctions.SplitFileName(ApplyTo.FileExtensionOnly, "README", out target, out name, out extension));
            Assert.True(OptionFunctions.SplitFileName(ApplyTo.NameAndExtension, "photo.jpg", out target, out name, out extension));
            Assert.Equal("photo.jpg", target);
        }

        [Fact]
        public void SplitBySectionCutsBetweenTwoPositionsAndRefusesCrossedOnes()
        {
            string start, middle, end;
            // FromStart 2 and FromEnd 2 on eight letters cut at indexes 2 and 6, leaving "cdef"
            // between them.
            Assert.True(OptionFunctions.SplitBySection("abcdefgh", Relation.FromStart, 2, Relation.FromEnd, 2, out start, out middle, out end));
            Assert.Equal(new[] { "ab", "cdef", "gh" }, new[] { start, middle, end });
            // FromStart 6 is index 6 but FromEnd 6 is index 2, so the cuts cross and the split is
            // refused.
            Assert.False(OptionFunctions.SplitBySection("abcdefgh", Relation.FromStart, 6, Relation.FromEnd, 6, out start, out middle, out end));
            // Both positions fall at index 3 of "abc", leaving no middle, and that too returns
            // false.
            Assert.False(OptionFunctions.SplitBySection("abc", Relation.FromStart, 3, Relation.FromEnd, 0, out start, out middle, out end));
        }

        [Fact]
        public void SplitByBlockClampsTheLengthAndRefusesAnOffsetPastTheEnd()
        {
            string start, block, end;
            // FromEnd 2 puts the block's end at index 6 of eight letters, and a length of 3
            // reaches back to index 3, giving "def".
            Assert.True(OptionFunctions.SplitByBlock("abcdefgh", Relation.FromEnd, 2, 3, out start, out block, out end));
            Assert.Equal(new[] { "abc", "def", "gh" }, new[] { start, block, end });
            // Offset 4 leaves only two characters, so the length of 5 is clamped to "ef" and end
            // is empty.
            Assert.True(OptionFunctions.SplitByBlock("abcdef", Relation.FromStart, 4, 5, out start, out block, out end));
            Assert.Equal(new[] { "abcd", "ef", "" }, new[] { start, block, end });
            // An offset of 3 on "abc" starts at the end itself, with nothing left for the block.
            Assert.False(OptionFunctions.SplitByBlock("abc", Relation.FromStart, 3, 1, out start, out block, out end));
        }

        [Fact]
        public void AWrongValueCountIsShownAndStopsTheOption()
        {
            bool valid = true;
            // With an empty value array the call shows exactly one message box, titled "Error"
            // under the English setting Start applies, and returns false; closing the box lets the
            // call return.
            Assert.Equal(new[] { "Error" }, TestSupport.DismissingMessages(() => valid = OptionFunctions.DisplayParameterError(2, "OptionInsertText", new string[0])));
            Assert.False(valid);
        }

        [Fact]
        public void InsertTextCountsTheOffsetFromItsEndAndAddsSpaces()
        {
            // AtTheEnd with offset 2 counts back two characters from the end of "photo" only,
            // since FileNameOnly leaves ".jpg" out of the target, giving "pho-to".
            Assert.Equal("pho-to.jpg", OptionFunctions.InsertText("photo.jpg", "-", SpaceType.None, Position.AtTheEnd, 2, ApplyTo.FileNameOnly));
            Assert.Equal("x photo.jpg", OptionFunctions.InsertText("photo.jpg", "x", SpaceType.Right, Position.AtTheStart, 0, ApplyTo.FileNameOnly));
            // With NameAndExtension the target is all of "photo.jpg"; an offset of 99 lies past
            // its end, so the text lands at the end, with the SpaceType.Left space before it.
            Assert.Equal("photo.jpg x", OptionFunctions.InsertText("photo.jpg", "x", SpaceType.Left, Position.AtTheStart, 99, ApplyTo.NameAndExtension));
            // With no extension to target, the name comes back unchanged.
            Assert.Equal("README", OptionFunctions.InsertText("README", "x", SpaceType.None, Position.AtTheStart, 0, ApplyTo.FileExtensionOnly));
        }
    }
}
