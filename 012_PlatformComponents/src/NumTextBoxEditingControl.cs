/*
 * Lets a DataGridView edit a cell through a digits-only text box. The grid hosts this control,
 * copies the cell style into it, and reads and writes the cell value as the box's text. The grid
 * is told the cell is dirty on every text change, so the edit gets committed.
 */
using System;
using System.Windows.Forms;

namespace Platform.Components
{
    /// <summary>
    /// NumTextBoxCell 的编辑控件：只能输入数字。
    /// </summary>
    public class NumTextBoxEditingControl : NumberOnlyTextBox, IDataGridViewEditingControl
    {
        public NumTextBoxEditingControl()
        {
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            // Convert.ToString turns a null cell value into an empty string, so the box shows
            // empty text instead of throwing.
            set { this.Text = Convert.ToString(value); }
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift, Ctrl and Alt, so Shift+Left is treated as Left.
            // Caret keys stay in the box. Other keys stay in the box only when the grid does not
            // want them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
                this.SelectAll();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // 文本改变时标记单元格已修改
            EditingControlValueChanged = true;
            // The grid property is null until the hosting grid assigns it, and text can change
            // before that happens.
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
