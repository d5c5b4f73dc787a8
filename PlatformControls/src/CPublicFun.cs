/*
 * Builds a DataGridView's columns from saved per-grid column settings. Each column it creates
 * carries a shared marker object in Tag. A later call first removes exactly those columns and
 * keeps the ones the form defined itself. It can then insert an editable check-box selection
 * column first, and it appends one read-only bound column per setting in FListOrder order. Calling
 * it again with new settings therefore re-lays the grid without duplicating columns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData.PublicData;

namespace Platform.Controls
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CPublicFun
    {
        /// <summary>
        /// 标记由 InitDGV 生成的列，再次布局时只移除这些列，窗体自己定义的列保留。
        /// </summary>
        private static readonly object LayoutColumn = new object();

        /// <summary>
        /// 按列设置布局表格
        /// </summary>
        /// <param name="dgv">表格</param>
        /// <param name="list">列设置（TDataGridViewSetting）</param>
        public static void InitDGV(DataGridView dgv, List<TDataGridViewSetting> list)
        {
            InitDGV(dgv, list, "", false);
        }

        /// <summary>
        /// 按列设置布局表格：列名为“表格名_列名”，按 FListOrder 排列，标题、宽度、可见性取自设置，
        /// FDataType 为 Boolean 的列为复选框列。
        /// </summary>
        /// <param name="dgv">表格</param>
        /// <param name="list">列设置（TDataGridViewSetting）</param>
        /// <param name="s">保留参数，调用方均传入 ""</param>
        /// <param name="addSelectColumn">是否在最前面加一列可编辑的选择列（表格名_ColIsSelect）</param>
        public static void InitDGV(DataGridView dgv, List<TDataGridViewSetting> list, string s, bool addSelectColumn)
        {
            // Walks backwards so RemoveAt does not shift the index of columns not yet checked.
            for (int i = dgv.Columns.Count - 1; i >= 0; i--)
            {
                if (dgv.Columns[i].Tag == LayoutColumn) dgv.Columns.RemoveAt(i);
            }

            if (addSelectColumn)
            {
                DataGridViewCheckBoxColumn select = new DataGridViewCheckBoxColumn
                {
                    Name = dgv.Name + "_ColIsSelect",
                    HeaderText = "选择",
                    Width = 50,
                    ReadOnly = false,
                    Tag = LayoutColumn,
                };
                // Inserting at index 0 and also setting DisplayIndex keeps the check box leftmost
                // on screen even when display order differs from collection order.
                dgv.Columns.Insert(0, select);
                select.DisplayIndex = 0;
            }

            // With no settings the grid keeps only the form's own columns and the optional
            // selection column.
            if (list == null) return;
            // OrderBy is stable, so settings with equal FListOrder keep their list order. Example:
            // grid dgvMain and FColName Price give column dgvMain_Price, bound to Price and headed
            // by FHeardText, or by Price when FHeardText is empty.
            foreach (TDataGridViewSetting item in list.OrderBy(p => p.FListOrder))
            {
                DataGridViewColumn col = item.FDataType == "Boolean"
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                    : new DataGridViewTextBoxColumn();
                col.Name = dgv.Name + "_" + item.FColName;
                col.DataPropertyName = item.FColName;
                col.HeaderText = string.IsNullOrEmpty(item.FHeardText) ? item.FColName : item.FHeardText;
                // A width of 0 or less leaves the column's default width.
                if (item.FWidth > 0) col.Width = item.FWidth;
                col.Visible = item.FIsVisual;
                col.ReadOnly = true;
                col.SortMode = DataGridViewColumnSortMode.Automatic;
                col.Tag = LayoutColumn;
                dgv.Columns.Add(col);
            }
        }
    }
}
