using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace PandaBatchFileRenamer.Classes
{
    //A column with cells that look like labels until entered
    public class DataGridViewLimitedLabelColumn : DataGridViewColumn
    {
        /// <summary>
        /// New cells in this column are copied from this template cell.
        /// </summary>
        public DataGridViewLimitedLabelColumn() : base(new DataGridViewLimitedLabelCell()) { }
    }
    
    //Editing control/cell combo that shows label until edit is entered
    [ToolboxItem(false)]
    public class DataGridViewLimitedLabelEditingControl : DataGridViewTextBoxEditingControl
    {
        //preprocess arrow key events when handling a case where cell editor portion displays label
        public override bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift, Ctrl and Alt, so modified Up and Down arrows are
            // claimed as well.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    //By returning true we pretend that we'll handle the keys, even though
                    //we don't can when we're in 'label mode'.
                    return true;
                default:
                    // All other keys get the standard text box handling.
                    return base.EditingControlWantsInputKey(keyData, dataGridViewWantsInputKey);
            }
        }
    }

    //Cell that shows label until edit is entered
    public class DataGridViewLimitedLabelCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get
            {
                // Editing this cell hosts the control above, so Up and Down stay with the editor
                // rather than moving the grid selection.
                return typeof(DataGridViewLimitedLabelEditingControl);
            }
        }
    }

    //A text column whose editor claims the Up and Down keys, so they reach the renaming option's key handler
    public class DataGridViewLimitedTextBoxColumn : DataGridViewColumn
    {
        public DataGridViewLimitedTextBoxColumn() : base(new DataGridViewLimitedTextBoxCell()) { }
    }

    //Text cell edited with the control that claims Up and Down
    public class DataGridViewLimitedTextBoxCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(DataGridViewLimitedLabelEditingControl); }
        }
    }
}
