using System;
using System.Windows.Forms;

namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// This class is responsible for the text manuplation in the datagrid which replaces specific text
    /// with another text
    /// </summary>
    //------------------------------------------------------------------------------------------------------------------------
    public class OptionReplaceText : IOptionInterface
    {
        #region Variables

        //Replace
        string fReplace;
        //With
        string fWith;
        //comparisontype - is the options case sensitive?
        StringComparison fComparisonType;
        //Occurrence - which occurances to replace
        Occurrence fOccurrence;
        //ApplyTo - define which part of the filename the renaming option is to be applied to.
        ApplyTo fApplyTo;

        #endregion Variables

        #region Behavior

        /// <summary>
        /// constructor will get all the values from the Grid and parse the values into correct
        /// datatypes for future
        /// </summary>
        /// <param name="values">The selected values would be in the array</param>
        //------------------------------------------------------------------------------------------------------------------------
        public OptionReplaceText(string[] values)
        {
            // Eleven values are expected. On failure the fields keep their defaults: fReplace and
            // fWith stay null and fOccurrence holds the enum's zero value.
            if (!OptionFunctions.DisplayParameterError(11, "OptionReplaceText", values))
                return;

            fReplace = OptionFunctions.FilterDefaultValue(values[1]);
            fWith = OptionFunctions.FilterDefaultValue(values[3]);
            // The enum comes back as an object and is cast here. A cell that maps to no listed
            // case ends in the default branch of Parse.
            fOccurrence = (Occurrence) ExtensionString.ToEnumeration(values[5], typeof(Occurrence));
            // Only the exact text "True" makes the match case sensitive. Any other cell value,
            // including "true" or an empty string, gives a case-insensitive match.
            if (values[7] == "True")
                fComparisonType = StringComparison.CurrentCulture;
            else
                fComparisonType = StringComparison.CurrentCultureIgnoreCase;
            fApplyTo = ExtensionString.ToApplyTo(values[9]);
        }

        /// <summary>
        /// is the main trigger for the text manipullating in the datagrid.
        /// </summary>
        /// <param name="fileName">Source filename</param>
        /// <param name="rowIndex">not used for this option</param>
        /// <param name="fileDetail">not used for this option</param>
        /// <param name="fileCount">not used for this option</param>
        /// <returns></returns>
        //------------------------------------------------------------------------------------------------------------------------
        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string targetText;
            string name;
            string extension;

            //split filename into three parts: filename, the name and thr extension
            if (!OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension))
                return fileName;

            // First to Seventh map to occurrence numbers 1 to 7, so no occurrence beyond the
            // seventh can be picked, apart from Last.
            switch (fOccurrence)
            {
                case Occurrence.All:
                    // Only the targetText part is searched. name before it and extension after it
                    // are put back unchanged.
                    return name + targetText.ReplaceAll(fReplace, fWith, fComparisonType) + extension;
                case Occurrence.First:
                    return name + targetText.ReplaceNth(fReplace, fWith, fComparisonType, 1) + extension;
                case Occurrence.Second:
                    return name + targetText.ReplaceNth(fReplace, fWith, fComparisonType, 2) + extension;
                case Occurrence.Third:
                    return name + targetText.ReplaceNth(fReplace, fWith, fComparisonType, 3) + extension;
                case Occurrence.Fourth:
                    return name + targetText.ReplaceNth(fReplace, fWith, fComparisonType, 4) + extension;
                case Occurrence.Fifth:
                    return name + targetText.ReplaceNth(fReplace, fWith, fComparisonType, 5) + extension;
                case Occurrence.Sixth:
                    return name + targetText.ReplaceNth(fReplace, fWith, fComparisonType, 6) + extension;
                case Occurrence.Seventh:
                    return name + targetText.ReplaceNth(fReplace, fWith, fComparisonType, 7) + extension;
                case Occurrence.Last:
                    return name + targetText.ReplaceLast(fReplace, fWith, fComparisonType) + extension;
                // The error message is shown once for every file parsed with this option, and each
                // name is left unchanged.
                default:
                    Common.ShowErrorMessage("Unknown occurrence type: " + fOccurrence.Title());
                    return fileName;
            }
        }

        #endregion Behavior
    }
}
