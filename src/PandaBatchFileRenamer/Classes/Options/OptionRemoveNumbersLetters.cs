/*
 * Removes every character of one kind, digits, letters, vowels or symbols, from the part of the
 * file name chosen by the apply-to setting. Parse splits the name, keeps the target characters
 * that Removed rejects, and joins the prefix, the kept text and the extension back together.
 */
using System.Text;

namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Removes the numbers, letters, vowels or symbols from the file name
    /// </summary>
    public class OptionRemoveNumbersLetters : IOptionInterface
    {
        /// <summary>
        /// ASCII vowels only, so accented vowels such as "é" are kept.
        /// </summary>
        private const string Vowels = "aeiouAEIOU";

        private LetterType fLetterType;
        private ApplyTo fApplyTo;

        public OptionRemoveNumbersLetters(string[] values)
        {
            // A row that fails the check for 5 cells leaves both fields at their default values.
            if (!OptionFunctions.DisplayParameterError(5, "OptionRemoveNumbersLetters", values))
                return;

            fLetterType = (LetterType)values[1].ToEnumeration(typeof(LetterType));
            fApplyTo = values[3].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string name, extension, targetText;

            if (!OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension))
                return fileName;

            StringBuilder kept = new StringBuilder(targetText.Length);
            foreach (char character in targetText)
            {
                if (!Removed(character))
                    kept.Append(character);
            }

            // Example, removing numbers from target "a1 b-2": "a b-".
            return name + kept.ToString() + extension;
        }

        private bool Removed(char character)
        {
            switch (fLetterType)
            {
                case LetterType.Numbers:
                    return char.IsDigit(character);
                case LetterType.Letters:
                    return char.IsLetter(character);
                case LetterType.Vowels:
                    return Vowels.IndexOf(character) >= 0;
                case LetterType.Symbols:
                    // Whitespace is kept, so spaces stay while "-", "_" and "." inside the target
                    // go.
                    return !char.IsLetterOrDigit(character) && !char.IsWhiteSpace(character);
                default:
                    // An unknown type removes nothing.
                    return false;
            }
        }
    }
}
