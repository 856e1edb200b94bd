using System;

namespace PandaBatchFileRenamer.Classes.Options
{
    /// <summary>
    /// Removes the selected part of the name entirely and keeps only the text around it.
    /// </summary>
    public class OptionRemoveAllText : IOptionInterface
    {
        ApplyTo fApplyTo = new ApplyTo();

        //This method is within the option library. 
        //The String values[] parameter contains the array of values that this option library needs. Namely
        //it contains an array of values with changes from the Draw function
        //The value array is read one value every two entries. (and get the value from every second value).
        //For example at the moment this class calls for just one value so we reference
        //the first value in the Values[] parameter as Values[3]. The first value when adding pandaboxes
        //to the option BoxItem is stored in Values[2] so it's every second value. 
        //Make sure to declare the global variables used in this class with a
        //f at the beginning to copy what is currently happening within the
        //other option libraries.
        public OptionRemoveAllText(string[] values)
        {
            // The value array must hold 5 entries. If the check fails, the constructor returns
            // early and fApplyTo keeps its default value.
            if (OptionFunctions.DisplayParameterError(5, "OptionRemoveAllText", values) == false) { return; }

            fApplyTo = values[3].ToApplyTo();
        }

        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            string targetText, name, extension;
            // When the name cannot be split for fApplyTo, it is returned unchanged.
            if (OptionFunctions.SplitFileName(fApplyTo, fileName, out targetText, out name, out extension) == false) { return fileName; }
            // targetText is deliberately dropped here.
            return name + extension;
        }
    }
}
