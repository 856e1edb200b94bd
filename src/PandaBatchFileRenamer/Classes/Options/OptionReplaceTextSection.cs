using System.Windows.Forms;

namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// This class is responsible for a section in filename that will be replaced by another text 'With'
    /// </summary>
    //------------------------------------------------------------------------------------------------------------------------
    public class OptionReplaceTextSection : IOptionInterface
    {
        #region Variables
        //Relation - How is the Section to be selected?
        Relation fFrom;
        //Relation - How is the Section to be selected?
        Relation fTo;
        //OffSet - The offset to take off the beginning of the section
        int fFromOffSet;
        //OffSet - The offset to add to the end of the section
        int fToOffSet;
        string fWith;
        //ApplyTo - define which part of the filename the renaming option is to be applied to.
        ApplyTo fApplyTo;

        #endregion Variables

        #region Behavior
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="values"></param>
		//------------------------------------------------------------------------------------------------------------------------
        public OptionReplaceTextSection(string[] values)
        {
            // When the check fails the constructor returns early and every field keeps its
            // default, so fWith stays null and both offsets stay 0. String concatenation in Parse
            // treats a null fWith as empty.
            if (!OptionFunctions.DisplayParameterError(14, "OptionReplaceTextSection", values))
                return;

            // Only the even cells 2 to 12 of the 14 are read. These indexes must move with any
            // change to the grid row layout.
            fWith = OptionFunctions.FilterDefaultValue(values[2]);
            fFrom = ExtensionString.ToRelation(values[4]);
            // An offset that cannot be read as a number falls back to 0, so the section boundary
            // is used as found.
            fFromOffSet = ExtensionString.ToIntDefault(values[6], 0);
            fTo = ExtensionString.ToRelation(values[8]);
            fToOffSet = ExtensionString.ToIntDefault(values[10], 0);
            fApplyTo = ExtensionString.ToApplyTo(values[12]);
        }

        /// <summary>
        /// Main function for the class. The selected part of the filename is split into the text
        /// before the section, the section and the text after it; the section is then replaced
        /// by the 'With' text. If the section cannot be found the filename stays unchanged.
        /// </summary>
        /// <param name="fileName">Source filename</param>
        /// <param name="rowIndex">Not used for this option</param>
        /// <param name="fileDetail">Not used for this option</param>
        /// <param name="fileCount">Not used for this option</param>
        /// <returns></returns>
		//------------------------------------------------------------------------------------------------------------------------
        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string targetText;
            string name;
            string extension;

            // When the chosen part cannot be split out, the name is returned untouched rather than
            // half renamed.
            if (!OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension))
                return fileName;

            string BEFORESECTION;
            string SECTION;
            string AFTERSECTION;
            //split filename into three parts: before and after the section and the section
            if (!OptionFunctions.SplitBySection(targetText, fFrom, fFromOffSet, fTo, fToOffSet,
                   out BEFORESECTION, out SECTION, out AFTERSECTION))
                return fileName;

            // SECTION is left out and fWith goes in its place, with name and extension put back
            // around the result. With BEFORESECTION "ab", section "cd", AFTERSECTION "ef" and With
            // "X" the part becomes "abXef".
            return name + BEFORESECTION + fWith + AFTERSECTION + extension;
        }

        #endregion Behavior
    }
}
