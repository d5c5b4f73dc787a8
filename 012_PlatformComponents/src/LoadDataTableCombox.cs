/*
 * Fills the combo box with one text item per table row, taken from a single column chosen by index
 * or by name; the index overload resolves the name and delegates.
 */
using System.Data;
 
using System.Windows.Forms;

namespace Platform.Components
{
    public class LoadDataTableCombox : System.Windows.Forms.ComboBox, ILoadDataTableable
    {
        public LoadDataTableCombox()
        {
            
        }

        public void LoadRows(DataTable table, int columnIndex)
        {
            LoadRows(table, table.Columns[columnIndex].ColumnName);
        }

        public void LoadRows(DataTable table, string columnName)
        {
            // Clearing first means each call replaces the list rather than adding to it.
            this.Items.Clear();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // For a table with rows, an unknown column name makes the row indexer throw on the
                // first row.
                this.Items.Add(Common.FieldConverter.ToString(table.Rows[i][columnName]));
            }
        }
    }
}
