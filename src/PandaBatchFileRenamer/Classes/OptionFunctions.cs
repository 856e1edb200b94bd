/*
 * Static helpers for rename options that cut a file name into pieces, insert text and check option
 * values. SplitFileName picks the part an option works on (name, extension or both) and returns
 * the pieces around it. SplitByBlock and SplitBySection turn offsets counted from the start or the
 * end into two cut positions, and CutUpText splits the text at them into start, middle and end.
 * InsertText shows the usual sequence: split, change the target part, then join name, target and
 * extension again. Unknown enum values and wrong value counts are reported through
 * Common.ShowErrorMessage.
 */
using System;
using System.Linq;
using System.IO;

namespace PandaBatchFileRenamer.Classes
{
    public static class OptionFunctions
    {
        /// <summary>
        /// Text that starts with DefaultTextStart and ends with DefaultTextEnd counts as a
        /// placeholder; ContainsDefaultText detects it and FilterDefaultValue turns it into "".
        /// </summary>
        public const string DefaultTextStart = "› ";
        public const string DefaultTextEnd = " ‹";

        //-------------------------------------------------------------

        public static string AddSpace(string value, SpaceType spaceType)
        {
            // An empty value gets no padding, so an empty insert adds no stray spaces.
            if (value == "")
                return value;

            switch (spaceType)
            {
                case SpaceType.Left:
                    return " " + value;
                case SpaceType.Right:
                    return value + " ";
                case SpaceType.LeftRight:
                    return " " + value + " ";
                case SpaceType.None:
                    return value;
                default:
                    Common.ShowErrorMessage("Unknown SpaceType type: " + spaceType.Title());
                    return value;
            }
        }

        //-------------------------------------------------------------

        public static bool SplitByBlock(string targetText, Relation from, int fromOffset, int length, 
                      out string textStart, out string textMiddle, out string textEnd)
        {
            textStart = "";
            textMiddle = "";
            textEnd = "";

            int position1, position2;
            int targetLength = targetText.Length;

            // Returns false when the offset is at or past the end, which also rejects any empty
            // text; the out values are then all "".
            if (fromOffset >= targetLength)
                return false;

            // A block that runs past the end is shortened: for 8 characters, offset 6 and length 5
            // become length 2.
            if (fromOffset + length > targetLength)
                length = targetLength - fromOffset;

            if (from == Relation.FromStart)
            {
                // From the start, "abcdefgh" with offset 2 and length 3 gives positions 2 and 5,
                // so the pieces are "ab", "cde" and "fgh".
                position1 = fromOffset;
                position2 = fromOffset + length;
            }
            else
            {
                // From the end, the block stops fromOffset characters before the end. "abcdefgh"
                // with offset 2 and length 3 gives positions 3 and 6, so the pieces are "abc",
                // "def" and "gh".
                position1 = targetLength - fromOffset - length;
                position2 = targetLength - fromOffset;
            }

            CutUpText(targetText, position1, position2, targetLength, out textStart, out textMiddle, out textEnd);
            return true;
        }

        //-------------------------------------------------------------

        public static bool SplitBySection(string targetText, Relation from, int fromOffset, Relation to, int toOffset, 
                      out string textStart, out string textMiddle, out string textEnd)
        {
            textStart = "";
            textMiddle = "";
            textEnd = "";

            int position1, position2;
            int targetLength = targetText.Length;

            if (fromOffset >= targetLength)
                return false;

            if (toOffset >= targetLength)
                return false;

            if (from == Relation.FromStart)
                position1 = fromOffset;
            else
                position1 = targetLength - fromOffset;

            // An offset counted from the end is subtracted from the length, so an offset of 0
            // means the very end of the text.
            if (to == Relation.FromStart)
                position2 = toOffset;
            else
                position2 = targetLength - toOffset;

            // A section whose start falls after its end is rejected, and equal positions give an
            // empty middle. For "abcdefgh", from start 2 to end 1 gives positions 2 and 7, so the
            // pieces are "ab", "cdefg" and "h".
            if (position1 > position2)
                return false;

            CutUpText(targetText, position1, position2, targetLength, out textStart, out textMiddle, out textEnd);
            return true;
        }

        //-------------------------------------------------------------

        private static void CutUpText(string targetText, int position1, int position2, int targetLength,
                                      out string textStart, out string textMiddle, out string textEnd)
        {
            // The positions must satisfy 0 <= position1 <= position2 <= length. The three outputs
            // then join back to the original text, and a cut at either edge yields "" for that
            // piece.
            if (position1 == 0)
                textStart = "";
            else
                textStart = targetText.Substring(0, position1);

            if (position1 == position2)
                textMiddle = "";
            else
                textMiddle = targetText.Substring(position1, position2 - position1);

            if (position2 == targetText.Length)
                textEnd = "";
            else
                textEnd = targetText.Substring(position2, targetLength - position2);
        }

        //-------------------------------------------------------------

        public static string InsertText(string fileName, string text, SpaceType spaceType, 
                                        Position position, int offSet, ApplyTo applyTo)
        {
            string fileExtension;
            string targetText;
            string name;

            // When the option targets the extension and the file has none, the name is returned
            // unchanged.
            if (SplitFileName(applyTo, fileName, out targetText, out name, out fileExtension) == false)
                return fileName;

            int length = targetText.Length;

            // The offset is clamped to the target length, so Insert stays in range at the far end.
            if (offSet > length)
                offSet = length;

            if (text == null)
                text = "";

            text = OptionFunctions.AddSpace(text, spaceType);

            switch (position)
            {
                case Position.AtTheStart:
                    targetText = targetText.Insert(offSet, text);
                    break;
                case Position.AtTheEnd:
                    // AtTheEnd counts the offset back from the end. Inserting "X" into "photo" at
                    // offset 2 gives "phoXto" here, while AtTheStart gives "phXoto".
                    targetText = targetText.Insert(length - offSet, text);
                    break;
                default:
                    Common.ShowErrorMessage("Unknown position type: " + position.ToString());
                    return fileName;
            }

            // name and fileExtension hold what SplitFileName left outside the target part, so this
            // rebuilds the whole file name.
            return name + targetText + fileExtension;
        }

        //-------------------------------------------------------------

        public static bool DisplayParameterError(int valueCount, string optionClass, string[] values)
        {
            // Returns true when the number of values matches. Otherwise it shows the values joined
            // by " , " and returns false.
            if (values.Length != valueCount)
            {
                string s = "Invalid " + optionClass + " values:" + Environment.NewLine +
                           Common.ArrayToString(values, " , ");

                Common.ShowErrorMessage(s);
                return false;
            }
            return true;
        }

        //-------------------------------------------------------------

        public static string FilterDefaultValue(string text)
        {
            if (ContainsDefaultText(text))
                return "";

            if (text == null)
                return "";

            return text;
        }

        //-------------------------------------------------------------

        public static bool ContainsDefaultText(this string text)
        {
            // Extension method that returns false for null and for any text lacking either marker.
            if (text != null && text.StartsWith(DefaultTextStart) && text.EndsWith(DefaultTextEnd))
                return true;

            return false;
        }

        //-------------------------------------------------------------

        public static bool SplitFileName(ApplyTo applyTo, string fileName, 
                                        out string targetText, out string name, out string extension)
        {
            name = "";
            extension = "";

            // For "song.mp3", FileNameOnly targets "song" with extension ".mp3". FileExtensionOnly
            // targets "mp3" with name "song.", keeping the dot outside the target.
            // NameAndExtension targets the whole name and leaves name and extension empty.
            switch (applyTo)
            {
                case ApplyTo.FileNameOnly:
                    targetText = Path.GetFileNameWithoutExtension(fileName);
                    extension = Path.GetExtension(fileName);
                    return true;

                case ApplyTo.FileExtensionOnly:
                    name = Path.GetFileNameWithoutExtension(fileName);
                    targetText = Path.GetExtension(fileName);
                    if (targetText != "")
                    {
                        name = name + ".";
                        targetText = targetText.Substring(1);   //remove the dot pre extension
                        return true;
                    }
                    return false;

                case ApplyTo.NameAndExtension:
                    targetText = fileName;
                    return true;
   
                default:
                    // An unknown ApplyTo still assigns targetText, because out parameters must be
                    // set, but returns false.
                    targetText = fileName;
                    return false;
            }
        }
    }
}
