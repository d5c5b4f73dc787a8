/*
 * Guards and row lookups for DataGridView actions. The HasSelected checks test whether the current
 * selection suits an operation and can show a stock alert. The Get methods map a grid row back to
 * the DataRow it is bound to, so callers check the selection first and then fetch the row.
 */
using System.Data;
 
using System.Windows.Forms;

namespace Platform.Components
{
    public class DGVControler
    {
        public static bool HasSelectedRows(DataGridView dgv)
        {
            return HasSelectedRows(dgv,true);
        }

        /// <summary>
        /// Returns false when nothing is selected, and shows the alert only if alert is true; the
        /// one-argument overload always alerts.
        /// </summary>
        public static bool HasSelectedRows(DataGridView dgv,bool alert)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                if (alert)
                {
                    MessageBox.Show(Components.WinFormControl.CGlobal.alertNoneRowSelected, "操作中止", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return false;
            }
            else
                return true;
        }

        public static bool HasSelectedOneRow(DataGridView dgv)
        {
            return HasSelectedOneRow(dgv, true);
        }

        public static bool HasSelectedOneRow(DataGridView dgv, bool alert)
        {
            // Any count other than one fails, so both an empty selection and several selected rows
            // are rejected.
            if (dgv.SelectedRows.Count != 1)
            {
                if (alert)
                {
                    MessageBox.Show(Components.WinFormControl.CGlobal.alertNotOneRowSelected, "操作中止", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return false;
            }
            else
                return true;
        }

        public static T GetDataRow<T>(DataGridViewRow dgvr) where T : DataRow
        {
            // Works only for rows bound through a DataRowView, as from a DataTable or DataView;
            // any other bound item makes the cast throw, and a row that is not a T yields null.
            return ((DataRowView)dgvr.DataBoundItem).Row as T;
        }

        public static T GetFirstSelectedRow<T>(DataGridView dgv) where T : DataRow
        {
            // Needs at least one selected row, so call HasSelectedRows before this.
            return ((DataRowView)dgv.SelectedRows[0].DataBoundItem).Row as T;
        }
    }
}
