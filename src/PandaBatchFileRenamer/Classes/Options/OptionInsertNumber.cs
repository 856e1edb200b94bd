using System;

namespace PandaBatchFileRenamer.Classes.Options
{
    public class OptionInsertNumber : IOptionInterface
    {
        //The global variables are declared. Their starting value is set to the declared default values
        int fStartFrom = 0;
        int fIncrementBy;
        bool fPadding;
        SpaceType fSpaceType = new SpaceType();
        Position fPosition = new Position();
        int fOffSet = 0;
        ApplyTo fApplyTo = new ApplyTo();
        Random fRandom;

        public OptionInsertNumber(string[] values)
        {
            // If this check fails, the fields keep their defaults: fIncrementBy is 0 and fRandom
            // is never created.
            if (OptionFunctions.DisplayParameterError(16, "OptionInsertNumber", values) == false) { return; }

            fStartFrom = values[2].ToIntDefault(0);
            fIncrementBy = values[4].ToIntDefault(1);
            fPadding = (values[6] == "True");
            fSpaceType = (SpaceType)values[8].ToEnumeration(typeof(SpaceType));
            fPosition = (Position)values[10].ToEnumeration(typeof(Position));
            fOffSet = values[12].ToIntDefault(0);
            fApplyTo = values[14].ToApplyTo();
            fRandom = new Random();
        }


        public string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount)
        {
            int numberToApply;
            // An increment of 0 selects random mode, which gives a value from 0 up to fileCount
            // minus 1.
            if (fIncrementBy == 0)
            {
                numberToApply = fRandom.Next(fileCount);
            }
            else
            {
                // The number depends on the row. Start 10, increment 5 and row 3 give 25.
                numberToApply = fStartFrom + (rowIndex * fIncrementBy);
            }

            string text = numberToApply.ToString();
            if (fPadding == true)
            {
                // The pad width is the digit count of fStartFrom + fileCount steps of the increment
                // (of 1 in random mode). For 120 files starting at 1 that is 121, three digits, so
                // 7 becomes "007"; for 20 files from 0 in steps of 10 it is 200, so 0 becomes "000".
                int maxlen = (fStartFrom + fileCount * Math.Max(fIncrementBy, 1)).ToString().Length;
                text = text.PadLeft(maxlen, '0');
            }

            return OptionFunctions.InsertText(fileName, text, fSpaceType, fPosition, fOffSet, fApplyTo);
        }
    }
}
