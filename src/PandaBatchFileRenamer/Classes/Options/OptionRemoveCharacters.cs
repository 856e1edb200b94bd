/*
 * Removes a configured set of characters from the part of a file name chosen by an ApplyTo
 * setting. The constructor reduces the second parameter to its distinct characters, and Parse
 * splits the name, strips those characters from the target portion and rejoins the pieces.
 */
using System;
using System.Windows.Forms;

namespace PandaBatchFileRenamer.Classes.Options
{
    public class OptionRemoveCharacters : IOptionInterface
    {
        // Members
        private char[] fCharacterList;
        private ApplyTo fApplyTo;
        private String fNoDuplicates;

        public OptionRemoveCharacters(string[] values)
        {
            // Check for no parameters
            if (!OptionFunctions.DisplayParameterError(5, "OptionRemoveCharacters", values))
                return;

            // Remove duplicates from our input string
            fNoDuplicates = "";
            // Each character is kept once, so "aab" becomes "ab"; repeats would not change the
            // Split result anyway.
            foreach (char character in values[1])
            {
                if (fNoDuplicates.IndexOf(character)==-1)
                {
                    fNoDuplicates += character;
                }
            }

            // Convert strings to usable values
            fCharacterList = fNoDuplicates.ToCharArray();
            fApplyTo = values[3].ToApplyTo();
        }

        #region IOptionInterface Members

        /// <summary>
        /// Splitting on every listed character and concatenating the pieces deletes them all: with
        /// list "-_", "a-b_c" gives "a", "b", "c", then "abc".
        /// </summary>
        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            // Verify our list has some items
            if (fCharacterList.Length == 0)
                return fileName;

            string targetText;
            string name;
            string extension;
            if (!OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension))
                return fileName;

            // Return our updated filename
            return name + String.Concat(targetText.Split(fCharacterList, StringSplitOptions.None)) + extension;
        }

        #endregion
    }
}
