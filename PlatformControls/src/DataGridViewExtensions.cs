/*
 * Extension methods so a grid can be asked directly whether exactly one row is selected, or for
 * its first selected bound row; both defer to DGVControler.
 */
using System.Data;
using System.Windows.Forms;
using Platform.Components;

namespace Platform.Controls
{
    /// <summary>
    /// DataGridView 扩展方法，转调 DGVControler（未选中一行时提示）。
    /// </summary>
    public static class DataGridViewExtensions
    {
        /// <summary>
        /// 是否恰好选中一行；否则提示并返回 false。
        /// </summary>
        public static bool HasSelectedOneRow(this DataGridView dgv)
        {
            return DGVControler.HasSelectedOneRow(dgv);
        }

        /// <summary>
        /// 第一个选中行绑定的数据行。
        /// </summary>
        public static T GetFirstSelectedRow<T>(this DataGridView dgv) where T : DataRow
        {
            return DGVControler.GetFirstSelectedRow<T>(dgv);
        }
    }
}
