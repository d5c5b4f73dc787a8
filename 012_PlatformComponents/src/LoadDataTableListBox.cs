/*
 * List box counterpart of the combo loader: each call replaces the items with one text entry per
 * table row, taken from a column chosen by index or name.
 */
using System.Data;
 
using System.Windows.Forms;
using Platform.Common;

namespace Platform.Components
{
    public class LoadDataTableListBox : ListBox
    {
        public LoadDataTableListBox()
        {
            
        }

        public void LoadRows(DataTable table, int columnIndex)
        {
            LoadRows(table, table.Columns[columnIndex].ColumnName);
        }

        public void LoadRows(DataTable table, string columnName)
        {
            this.Items.Clear();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Items follow the table's row order; an unknown column name throws on the first
                // row.
                this.Items.Add(Common.FieldConverter.ToString(table.Rows[i][columnName]));
            }
        }
    }
}
