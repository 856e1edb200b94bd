using System;
using System.Text;
using System.Globalization;

namespace PandaBatchFileRenamer.Classes
{
    static class ExtensionString
    {
        /// <summary>
        /// Looks for the enum member whose Title equals the text, and returns null when nothing
        /// matches. Callers that unbox the result to an enum type throw on that null.
        /// </summary>
        public static Enum ToEnumeration(this string value, Type enumType)
        {
            foreach (Enum enumeration in Enum.GetValues(enumType))
            {
                if (enumeration.Title() == value)
                {
                    return enumeration;
                }
            }
            // Translated titles are tried only after every untranslated title has failed. So an
            // exact title wins over another member's translation that happens to equal it.
            foreach (Enum enumeration in Enum.GetValues(enumType))
            {
                if (enumeration.Title().Translate() == value)
                {
                    return enumeration;
                }
            }
            return null;
        }

        /// <summary>
        /// Empty entries are kept, so "a" + NewLine + NewLine + "b" splits into three parts. This
        /// keeps blank lines in place.
        /// </summary>
        public static string[] Split(this string value, string separator)
        {
            string[] splitwith = new string[] { separator };
            return value.Split(splitwith, StringSplitOptions.None);
        }

        /// <summary>
        /// Translates each line on its own and joins the results with NewLine. The NewLine appended
        /// after the final line is the last occurrence, so ReplaceLast strips exactly that one.
        /// Null input returns null.
        /// </summary>
        public static string Translate(this string value)
        {
            if (value == null) { return null; }
            string result;
            String[] lines = value.Split(Environment.NewLine);
            result = "";
            foreach (string line in lines)
            {
                result += Program.Languages.TranslateLine(line) + Environment.NewLine;
            }
            result = result.ReplaceLast(Environment.NewLine, "", StringComparison.CurrentCultureIgnoreCase);
            return result;
        }

        /// <summary>
        /// The value must not be null, because it is split directly.
        /// </summary>
        public static string Translate(this string value, Language translateTo)
        {
            string result;
            String[] lines = value.Split(Environment.NewLine);
            result = "";
            foreach (string line in lines)
            {
                result += Program.Languages.TranslateLine(line, translateTo.Title()) + Environment.NewLine;
            }
            result = result.ReplaceLast(Environment.NewLine, "", StringComparison.CurrentCultureIgnoreCase);
            return result;
        }

        public static ApplyTo ToApplyTo(this string value)
        {
            return (ApplyTo)value.ToEnumeration(typeof(ApplyTo));
        }

        public static Relation ToRelation(this string value)
        {
            return (Relation)value.ToEnumeration(typeof(Relation));
        }

        /// <summary>
        /// Null, empty, non-numeric or out-of-range text all give defaultValue.
        /// </summary>
        public static int ToIntDefault(this string value, int defaultValue)
        {
            int parsedValue;
            if (int.TryParse(value, out parsedValue))
            {
                return parsedValue;
            }
            else
            {
                return defaultValue;
            }

        }

        /// <summary>
        /// Throws on null, non-numeric or out-of-range text.
        /// </summary>
        public static int ToInt(this string value)
        {
            return Int32.Parse(value);
        }

        /// <summary>
        /// Replaces all strings that match.
        /// string testValue = "A Funky monkey sat in the USA funky jungle.".ReplaceAll("funky", ".", StringComparison.CurrentCultureIgnoreCase);
        /// This returns "A . monkey sat in the USA . jungle."
        /// </summary>
        /// <param name="value"></param>
        /// <param name="oldText"></param>
        /// <param name="newText"></param>
        /// <param name="comparisonType"></param>
        /// <returns></returns>
        public static String ReplaceAll(this String value, String oldText, String newText, StringComparison comparisonType)
        {
            if (value == null)
                return null;
            // Returns the input unchanged when oldText is empty. An empty pattern matches at every
            // index and would never advance.
            if (String.IsNullOrEmpty(oldText))
                return value;

            int oldLength = oldText.Length;

            int i = -1;
            int lastInsert = 0;

            StringBuilder sb = new StringBuilder();

            while (true)
            {
                // The search resumes after the replaced match, so matches never overlap. Replacing
                // "aa" in "aaa" gives one replacement followed by "a".
                i = value.IndexOf(oldText, lastInsert, comparisonType);
                if (i < 0)
                {
                    sb.Append(value, lastInsert, value.Length - lastInsert);
                    break;
                }

                sb.Append(value, lastInsert, i - lastInsert);
                sb.Append(newText);
                lastInsert = i + oldLength;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Replaces the nth occurrence of a string.
        /// Example: testValue = "A Funky monkey sat in the USA funky jungle.".ReplaceNth("funky", "xxxxx", StringComparison.CurrentCultureIgnoreCase, 2);
        /// This returns "A Funky monkey sat in the USA xxxxx jungle."
        /// Example: testValue = "A Funky monkey sat in the USA funky jungle.".ReplaceNth("funky", "xxxxx", StringComparison.CurrentCultureIgnoreCase, 4);
        /// This returns "A Funky monkey sat in the USA funky jungle."
        /// </summary>
        /// <param name="value"></param>
        /// <param name="oldText"></param>
        /// <param name="newText"></param>
        /// <param name="comparisonType"></param>
        /// <param name="occurrence"></param>
        /// <returns></returns>
        public static String ReplaceNth(this String value, String oldText, String newText, StringComparison comparisonType, int occurrence)
        {
            // Occurrences are counted from 1. An occurrence of 0, or one past the match count,
            // returns the text unchanged.
            if (value == null)
                return null;
            if (String.IsNullOrEmpty(oldText))
                return value;

            int oldLength = oldText.Length;

            int i = -1;
            int lastInsert = 0;

            StringBuilder sb = new StringBuilder();

            int count = 0;
            while (true)
            {
                i = value.IndexOf(oldText, lastInsert, comparisonType);
                if (i < 0)
                {
                    sb.Append(value, lastInsert, value.Length - lastInsert);
                    break;
                }
                count++;
                sb.Append(value, lastInsert, i - lastInsert);
                if (count == occurrence)
                {
                    sb.Append(newText);
                }
                else
                {
                    // Other matches are written back as they stand in value.
                    sb.Append(value, i, oldLength);
                }

                lastInsert = i + oldLength;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Replaces the last occurrence of a string.
        /// Example: testValue = "A Funky monkey sat in the USA funky jungle.".ReplaceLast("funky", "xxxxx", StringComparison.CurrentCultureIgnoreCase);
        /// This returns "A Funky monkey sat in the USA xxxxx jungle."
        /// </summary>
        /// <param name="value"></param>
        /// <param name="oldText"></param>
        /// <param name="newText"></param>
        /// <param name="comparisonType"></param>
        /// <returns></returns>
        public static String ReplaceLast(this String value, String oldText, String newText, StringComparison comparisonType)
        {
            if (value == null)
                return null;
            if (String.IsNullOrEmpty(oldText))
                return value;

            StringBuilder sb = new StringBuilder();
            int pos = value.LastIndexOf(oldText, comparisonType);

            if (pos < 0)
            {
                sb.Append(value);
            }
            else
            {
                sb.Append(value, 0, pos);
                sb.Append(newText);
                int restPos0 = pos + oldText.Length;

                sb.Append(value, restPos0, value.Length - restPos0);
            }

            return sb.ToString();
        }

        public static string ReplaceAccents(this string value)
        {
            // FormD splits an accented letter into its base letter plus combining marks, and
            // dropping NonSpacingMark removes the marks: "é" becomes "e". Letters with no
            // decomposition, such as "ø" or "ß", pass through, and the result is left in FormD.
            string normalizedString = value.Normalize(NormalizationForm.FormD);
            StringBuilder stringBuilder = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++)
            {
                char c = normalizedString[i];
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }

            return stringBuilder.ToString();
        }

        ///<summary>
        ///Retrieves a substring from this instance. The substring starts at a specified character position and has a specified length.
        ///</summary>
        /// <param name="value">String value.</param> 
        ///<param name="length">Number of characters in the output</param>
        /// <returns>A string that is equivalent to the substring of specified length that begins at right side of this instance.</returns>
        public static String Right(this string value, int length)
        {
            // A length larger than the string returns the whole string. Null or empty input
            // returns "".
            if (value == null || value == "") { return ""; }
            return value.Substring(value.Length - Math.Min(value.Length, length));
        }

        ///<summary>
        ///Retrieves a substring from this instance. The substring starts at left side of string.
        ///</summary>
        /// <param name="value">String value.</param> 
        ///<param name="length">Number of characters in the output</param>
        /// <returns>A string that is equivalent to the substring of specified length that begins at left side of this instance.</returns>
        public static String Left(this string value, int length)
        {
            // A length larger than the string returns the whole string. Null or empty input
            // returns "".
            if (value == null || value == "") { return ""; }
            return value.Substring(0, Math.Min(value.Length, length));
        }

    }
}
