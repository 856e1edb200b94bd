/*
 * Changes the letter case of one section of a file name. Parse first splits the name by the
 * apply-to setting into an untouched prefix, the target text and an extension, then splits the
 * target into start, middle and end by the from and to relations and offsets. Only the middle is
 * recased, and the five parts are joined back in their original order. Either split failing leaves
 * the name unchanged.
 */
using System.Globalization;
using System.Text;

namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Changes the case of a section of the file name
    /// </summary>
    public class OptionOtherChangeCase : IOptionInterface
    {
        private CaseChange fCaseChange;
        private Relation fFrom;
        private int fFromOffSet;
        private Relation fTo;
        private int fToOffSet;
        private ApplyTo fApplyTo;

        public OptionOtherChangeCase(string[] values)
        {
            // A row that fails the check for 13 cells leaves every field at its default value.
            if (!OptionFunctions.DisplayParameterError(13, "OptionOtherChangeCase", values))
                return;

            fCaseChange = (CaseChange)values[1].ToEnumeration(typeof(CaseChange));
            fFrom = values[3].ToRelation();
            fFromOffSet = values[5].ToIntDefault(0);
            fTo = values[7].ToRelation();
            fToOffSet = values[9].ToIntDefault(0);
            fApplyTo = values[11].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string name, extension, targetText, textStart, textMiddle, textEnd;

            if (!OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension))
                return fileName;

            if (!OptionFunctions.SplitBySection(targetText, fFrom, fFromOffSet, fTo, fToOffSet, out textStart, out textMiddle, out textEnd))
                return fileName;

            // Joining in this order keeps the name's length and the position of every untouched
            // character.
            return name + textStart + ChangeCase(textMiddle) + textEnd + extension;
        }

        private string ChangeCase(string text)
        {
            // Uses the current culture, so casing follows the user's language rules, for example
            // the Turkish dotted and dotless i.
            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
            switch (fCaseChange)
            {
                case CaseChange.Title:
                    // Lowercased first because ToTitleCase leaves all-capital words alone: "HELLO
                    // world" becomes "Hello World".
                    return textInfo.ToTitleCase(text.ToLower());
                case CaseChange.Sentence:
                    text = text.ToLower();
                    // Example: "hELLO wORLD" becomes "Hello world"; an empty section stays empty.
                    return text.Left(1).ToUpper() + (text.Length > 1 ? text.Substring(1) : "");
                case CaseChange.Upper:
                    return text.ToUpper();
                case CaseChange.Lower:
                    return text.ToLower();
                case CaseChange.Invert:
                    StringBuilder inverted = new StringBuilder(text.Length);
                    foreach (char character in text)
                        inverted.Append(char.IsUpper(character) ? char.ToLower(character) : char.ToUpper(character));
                    return inverted.ToString();
                default:
                    Common.ShowErrorMessage("Unknown case type: " + fCaseChange.Title());
                    return text;
            }
        }
    }
}
