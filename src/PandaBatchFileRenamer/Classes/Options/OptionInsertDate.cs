/*
 * Inserts a date into a file name. Parse picks the date by type (today, now, yesterday, tomorrow,
 * a file timestamp or the photo's date taken), formats it with the user's custom format string and
 * hands the text to OptionFunctions.InsertText, which places it by the spacing, position, offset
 * and apply-to settings. The constructor reads those settings from the option row's odd cells 1 to
 * 11 once, and Parse reuses them for each file in turn.
 */
using System;

namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Inserts a date / time, formatted with the user's format, into the file name
    /// </summary>
    public class OptionInsertDate : IOptionInterface
    {
        private DateType fDateType;
        private string fFormat;
        private SpaceType fSpaceType;
        private Position fPosition;
        private int fOffSet;
        private ApplyTo fApplyTo;

        public OptionInsertDate(string[] values)
        {
            // On a rejected row the constructor stops here, leaving every field at its default
            // value for later Parse calls.
            if (!OptionFunctions.DisplayParameterError(13, "OptionInsertDate", values))
                return;

            fDateType = (DateType)values[1].ToEnumeration(typeof(DateType));
            fFormat = OptionFunctions.FilterDefaultValue(values[3]);
            fSpaceType = (SpaceType)values[5].ToEnumeration(typeof(SpaceType));
            fPosition = (Position)values[7].ToEnumeration(typeof(Position));
            // 0 is passed as the fallback for a cell that does not hold an integer.
            fOffSet = values[9].ToIntDefault(0);
            fApplyTo = values[11].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            DateTime date;
            switch (fDateType)
            {
                case DateType.Today:
                    // Today's time is midnight, so hour and minute specifiers print 00:00; only
                    // Now carries the clock time.
                    date = DateTime.Today;
                    break;
                case DateType.Now:
                    date = DateTime.Now;
                    break;
                case DateType.Yesterday:
                    // AddDays crosses month and year ends, so the 1st of a month gives the last
                    // day of the previous month.
                    date = DateTime.Today.AddDays(-1);
                    break;
                case DateType.Tomorrow:
                    date = DateTime.Today.AddDays(1);
                    break;
                case DateType.FileAccessed:
                    date = fileDetail.FileDateAccessed;
                    break;
                case DateType.FileCreated:
                    date = fileDetail.FileDateCreated;
                    break;
                case DateType.FileModified:
                    date = fileDetail.FileDateModified;
                    break;
                case DateType.PhotoTaken:
                    // Files without a date taken keep their name
                    if (fileDetail.PhotoDateTaken == DateTime.MinValue)
                        return fileName;
                    date = fileDetail.PhotoDateTaken;
                    break;
                default:
                    Common.ShowErrorMessage("Unknown date type: " + fDateType.Title());
                    return fileName;
            }

            string text;
            try
            {
                // Custom format string, so for example "yyyy-MM-dd" turns 5 March 2024 into
                // "2024-03-05".
                text = date.ToString(fFormat);
            }
            catch (FormatException)
            {
                // A format the date can't take leaves the name as it is
                return fileName;
            }
            return OptionFunctions.InsertText(fileName, text, fSpaceType, fPosition, fOffSet, fApplyTo);
        }
    }
}
