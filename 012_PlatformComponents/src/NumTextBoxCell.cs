/*
 * Grid text cell edited through a NumTextBoxEditingControl whose value is taken from the cell when
 * editing starts; cells in new rows start at 0.
 */
using System;
using System.Windows.Forms;
using Platform.Common;

namespace Platform.Components
{
    public class NumTextBoxCell : DataGridViewTextBoxCell
    {
        public NumTextBoxCell()
        {
            
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // EditingControl is the control the grid created from EditType, so it is a
            // NumTextBoxEditingControl, and its integer value is then set from the cell.
            NumTextBoxEditingControl ctl = this.DataGridView.EditingControl as NumTextBoxEditingControl;
            ctl.Value = FieldConverter.ToInt(this.Value);
        }

        public override Type EditType
        {
            get
            {
                return typeof(NumTextBoxEditingControl);
            }
        }
        public override object DefaultNewRowValue
        {
            get
            {
                return 0;
            }
        }
    }
}
