 
/*
 * Builds DataGridView columns at run time from a column kind, a bound field name, a header text
 * and a width. SetDgvHeaher creates and configures the column object, and AddDgvColumn appends it
 * to a given grid; one overload also sets the column's visibility. Neither method reads any state
 * of its own instance, so they are called through the shared Default instance, which is created
 * when first needed.
 */
using System.Windows.Forms;

namespace Platform.Components
{
    public class ExtendDataGridView : DataGridView
    {
        /// <summary>
        /// 限制单一对象
        /// </summary>
        private static ExtendDataGridView _instance;
        /// <summary>
        /// Created on the first access, and the same object is returned on every later access.
        /// </summary>
        public static ExtendDataGridView Default
        {
            get
            {
                if (_instance == null) _instance = new ExtendDataGridView();
                return _instance;
            }
        }
        /// <summary>
        /// 动态创建datagridview的表头
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="fldName">列名</param>
        /// <param name="hearText">显示的title</param>
        /// <param name="width">宽度</param>
        /// <returns>列</returns>
        public object SetDgvHeaher(DataGridViewColumnType type, string fldName, string hearText, int width)
        {
            // Every case sets the same three properties and only the column class differs, so the
            // caller has to cast the returned object back, as AddDgvColumn does.
            switch (type)
            {
                case DataGridViewColumnType.TextBox:
                    DataGridViewTextBoxColumn tCol = new DataGridViewTextBoxColumn();
                    tCol.HeaderText = hearText;
                    // DataPropertyName binds the column to the data-source field of that name, so
                    // it has to match a column of the bound table for values to appear.
                    tCol.DataPropertyName = fldName;
                    tCol.Width = width;
                    return tCol;
                case DataGridViewColumnType.CheckBox:
                    DataGridViewCheckBoxColumn cCol = new DataGridViewCheckBoxColumn();
                    cCol.HeaderText = hearText;
                    cCol.DataPropertyName = fldName;
                    cCol.Width = width;
                    return cCol;
                case DataGridViewColumnType.Image:
                    DataGridViewImageColumn iCol = new DataGridViewImageColumn();
                    iCol.HeaderText = hearText;
                    iCol.DataPropertyName = fldName;
                    iCol.Width = width;
                    return iCol;
                // A combo column gets no item list or data source here, so the caller has to
                // supply its choices.
                case DataGridViewColumnType.Combo:
                    DataGridViewComboBoxColumn coCol = new DataGridViewComboBoxColumn();
                    coCol.HeaderText = hearText;
                    coCol.DataPropertyName = fldName;
                    coCol.Width = width;
                    return coCol;
                case DataGridViewColumnType.Link:
                    DataGridViewLinkColumn lCol = new DataGridViewLinkColumn();
                    lCol.HeaderText = hearText;
                    lCol.DataPropertyName = fldName;
                    lCol.Width = width;
                    return lCol;
                default:
                    // A kind with no case gives null; AddDgvColumn never reaches this, because its
                    // switch has the same five cases.
                    return null;
            }
        }
        /// <summary>
        /// 动态添加一列
        /// </summary>
        /// <param name="dgv">dgv对象</param>
        /// <param name="type">类型</param>
        /// <param name="fldName">数据库中列名</param>
        /// <param name="hearText">显示的表头</param>
        /// <param name="width">宽度</param>
        public void AddDgvColumn(DataGridView dgv, DataGridViewColumnType type, string fldName, string hearText, int width)
        {
            // Any type without a case here is skipped silently.
            switch (type)
            {
                case DataGridViewColumnType.TextBox:
                    // The cast always matches, because the same kind is passed back to
                    // SetDgvHeaher.
                    DataGridViewTextBoxColumn tCol = (DataGridViewTextBoxColumn)SetDgvHeaher(DataGridViewColumnType.TextBox, fldName, hearText, width);
                    dgv.Columns.Add(tCol);
                    break;
                case DataGridViewColumnType.CheckBox:
                    DataGridViewCheckBoxColumn cCol = (DataGridViewCheckBoxColumn)SetDgvHeaher(DataGridViewColumnType.CheckBox, fldName, hearText, width);
                    dgv.Columns.Add(cCol);
                    break;
                case DataGridViewColumnType.Image:
                    DataGridViewImageColumn iCol = (DataGridViewImageColumn)SetDgvHeaher(DataGridViewColumnType.Image, fldName, hearText, width);
                    dgv.Columns.Add(iCol);
                    break;
                case DataGridViewColumnType.Combo:
                    DataGridViewComboBoxColumn coCol = (DataGridViewComboBoxColumn)SetDgvHeaher(DataGridViewColumnType.Combo, fldName, hearText, width);
                    dgv.Columns.Add(coCol);
                    break;
                case DataGridViewColumnType.Link:
                    DataGridViewLinkColumn lCol = (DataGridViewLinkColumn)SetDgvHeaher(DataGridViewColumnType.Link, fldName, hearText, width);
                    dgv.Columns.Add(lCol);
                    break;
            }
        }

        /// <summary>
        /// 动态添加一列
        /// </summary>
        /// <param name="dgv">dgv对象</param>
        /// <param name="type">类型</param>
        /// <param name="fldName">数据库中列名</param>
        /// <param name="hearText">显示的表头</param>
        /// <param name="width">宽度</param>
        /// <param name="visible">是否可见</param>
        public void AddDgvColumn(DataGridView dgv, DataGridViewColumnType type, string fldName, string hearText, int width, bool visible)
        {
            // The visibility is then set on the last column of the grid, which relies on
            // Columns.Add placing the new column at the end.
            AddDgvColumn(dgv, type, fldName, hearText, width);
            dgv.Columns[dgv.Columns.Count - 1].Visible = visible;
        }
    }
}
