namespace PandaBatchFileRenamer.Classes.Options
{
    public class OptionReplaceAccents : IOptionInterface
    {
        //The global variables are declared. Their starting value is set to the declared default values
        Relation fFrom;
        Relation fTo;
        int fFromOffSet;
        int fToOffSet;
        ApplyTo fApplyTo;

        public OptionReplaceAccents(string[] values)
        {
            // The value array must hold 13 entries, otherwise the constructor returns with every
            // field at its default.
            if (OptionFunctions.DisplayParameterError(13, "OptionReplaceAccents", values) == false) { return; }

            fFrom = values[3].ToRelation();
            fFromOffSet = values[5].ToIntDefault(0);
            fTo = values[7].ToRelation();
            fToOffSet = values[9].ToIntDefault(0);
            fApplyTo = values[11].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string targetText, name, extension, textStart, textMiddle, textEnd;
            if (OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension) == false) { return fileName; }
            if (OptionFunctions.SplitBySection(targetText, fFrom, fFromOffSet, fTo, fToOffSet, out textStart, out textMiddle, out textEnd) == false) { return fileName; }

            // Accents are removed only from the chosen section of the selected part, while the
            // name, the rest of the part and the extension are kept exactly as they were.
            return (name + textStart + textMiddle.ReplaceAccents() + textEnd + extension);
        }
    }
}
