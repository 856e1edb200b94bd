using System.Windows.Forms;

namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// This class is responsible for a section in filename that will be removed from the filename
    /// </summary>
    //------------------------------------------------------------------------------------------------------------------------
    public class OptionRemoveTextSection : IOptionInterface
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
        //ApplyTo - define which part of the filename the renaming option is to be applied to.
        ApplyTo fApplyTo;

        #endregion Variables

        #region Behavior

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="values"></param>
        //------------------------------------------------------------------------------------------------------------------------
        public OptionRemoveTextSection(string[] values)
        {
            // Thirteen values are expected, one fewer than the replace section option because
            // there is no With cell. The indexes below are therefore shifted down by one.
            if (!OptionFunctions.DisplayParameterError(13, "OptionRemoveTextSection", values))
                return;

            // Only the odd cells 3 to 11 are read. These indexes must follow the grid row layout.
            fFrom = ExtensionString.ToRelation(values[3]);
            // A non-numeric offset falls back to 0.
            fFromOffSet = ExtensionString.ToIntDefault(values[5], 0);
            fTo = ExtensionString.ToRelation(values[7]);
            fToOffSet = ExtensionString.ToIntDefault(values[9], 0);
            fApplyTo = ExtensionString.ToApplyTo(values[11]);
        }

        /// <summary>
        /// Main function for the class. The selected part of the filename is split into the text
        /// before the section, the section and the text after it; the section is then left out.
        /// If the section cannot be found the filename stays unchanged.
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

            // When the chosen part cannot be split out, the name is returned untouched.
            if (!OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension))
                return fileName;

            string BEFORESECTION;
            string SECTION;
            string AFTERSECTION;
            //split filename into three parts: before and after the section and the section
            if (!OptionFunctions.SplitBySection(targetText, fFrom, fFromOffSet, fTo, fToOffSet,
                    out BEFORESECTION, out SECTION, out AFTERSECTION))
                return fileName;

            // SECTION is simply dropped. With BEFORESECTION "ab", section "cd" and AFTERSECTION
            // "ef" the part becomes "abef", and name and extension are kept around it.
            return name + BEFORESECTION + AFTERSECTION + extension;
        }

        #endregion Behavior
    }
}
