/*
 * Checks the string extensions: ReplaceAll, ReplaceNth and ReplaceLast, which replace only the
 * matches they pick; Translate, which works line by line from the language in the settings or from
 * a given language; and ToEnumeration, which reads a plain or translated title back into an enum
 * value. xUnit builds a new instance for each test, so the constructor's TestSupport.Start runs
 * before every one of them.
 */
using System;
using PandaBatchFileRenamer.Classes;
using Xunit;

namespace PandaBatchFileRenamer.Tests
{
    public class ExtensionTests
    {
        /// <summary>
        /// Ignoring case there are two matches of "funky", "Funky" near the start and "funky"
        /// before "jungle"; keeping case there is only the second.
        /// </summary>
        private const string Monkey = "A Funky monkey sat in the USA funky jungle.";

        public ExtensionTests()
        {
            TestSupport.Start();
        }

        [Fact]
        public void ReplaceKeepsTheTextOfTheMatchesItSkips()
        {
            StringComparison ignoreCase = StringComparison.CurrentCultureIgnoreCase;
            Assert.Equal("A . monkey sat in the USA . jungle.", Monkey.ReplaceAll("funky", ".", ignoreCase));
            // Only the second match is replaced, and the skipped first one keeps its capital F.
            Assert.Equal("A Funky monkey sat in the USA xxxxx jungle.", Monkey.ReplaceNth("funky", "xxxxx", ignoreCase, 2));
            // There are only two matches, so asking for the fourth leaves the text as it was.
            Assert.Equal(Monkey, Monkey.ReplaceNth("funky", "xxxxx", ignoreCase, 4));
            // With case kept, "Funky" no longer matches, so the last match is the lowercase one.
            Assert.Equal("A Funky monkey sat in the USA xxxxx jungle.", Monkey.ReplaceLast("funky", "xxxxx", StringComparison.CurrentCulture));
        }

        [Fact]
        public void TranslateFollowsTheLanguageSettingLineByLine()
        {
            // The language is set through the settings string, which Translate with no argument
            // reads.
            Properties.Settings.Default.Language = Language.French.Title();
            // The first line is in the table and is translated; the second passes through
            // unchanged.
            Assert.Equal("Fermer" + Environment.NewLine + "not in the table", ("Close" + Environment.NewLine + "not in the table").Translate());
            Assert.Equal("Schließen", "Fermer".Translate(Language.German));
        }

        [Fact]
        public void ToEnumerationReadsUntranslatedAndTranslatedTitles()
        {
            Assert.Equal(Position.AtTheEnd, "at the end".ToEnumeration(typeof(Position)));
            Properties.Settings.Default.Language = Language.Spanish.Title();
            // Round trip: the Spanish title of Last parses back to Last.
            Assert.Equal(Occurrence.Last, Occurrence.Last.Title().Translate().ToEnumeration(typeof(Occurrence)));
            // Text matching no title gives null.
            Assert.Null("nothing like it".ToEnumeration(typeof(Occurrence)));
        }
    }
}
