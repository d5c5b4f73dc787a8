/*
 * Lets the user edit and save a query grid's column layout (heading, width, visibility, order)
 * under a chosen setting name. The constructor lists the names already saved for the query,
 * selects the current one and loads its layout. LoadSetting builds one row per data column by
 * merging saved rows with default headings, and binds a copy sorted by order to bsSetting. Picking
 * another name reloads the grid. OK replaces every saved row of that query and name with the bound
 * rows, then closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData.PublicData;

namespace Platform.Controls.Public
{
    /// <summary>
    /// 表格设置：按设置名称保存一个查询表格的列布局（标题、宽度、是否显示、顺序），存于 TDataGridViewSetting。
    /// 确定后 cmbFSettingName.Text 为保存的设置名称。
    /// </summary>
    public partial class DlgDataGridViewSetting : Form
    {
        /// <summary>
        /// Together with the setting name, this keys every saved row that is read or written.
        /// </summary>
        private readonly string _queryName;
        /// <summary>
        /// Decides which rows appear: exactly one per column here, so saved rows for columns no
        /// longer in the table are neither shown nor saved again.
        /// </summary>
        private readonly DataColumnCollection _columns;
        /// <summary>
        /// Holds the items in data-column order; bsSetting is given a separate list sorted by
        /// FListOrder, and that sorted list is the one OK saves.
        /// </summary>
        private List<TDataGridViewSetting> _list;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="queryName">查询名称（窗体标题加表格名）</param>
        /// <param name="columns">表格数据源的列</param>
        /// <param name="settingName">当前使用的设置名称</param>
        public DlgDataGridViewSetting(string queryName, DataColumnCollection columns, string settingName)
        {
            InitializeComponent();
            _queryName = queryName;
            _columns = columns;
            Text = "表格设置 - " + queryName;
            // Only names already saved for this query are offered, but a new name can still be
            // typed into the combo.
            foreach (string name in TDataGridViewSetting.GetSettingName(queryName))
            {
                cmbFSettingName.Items.Add(name);
            }
            cmbFSettingName.Text = settingName ?? "";
            LoadSetting(cmbFSettingName.Text);
        }

        /// <summary>
        /// 读出某一设置名称的布局：每个数据列一行；没有保存过的列取默认标题（TDataGridViewDefaultSetting）或列名。
        /// </summary>
        private void LoadSetting(string settingName)
        {
            List<TDataGridViewSetting> saved = new TDataGridViewSetting().GetList(_queryName, settingName);
            // The table name for the default headings comes from the first column's table, and is
            // empty when there are no columns or the column has no table.
            string tableName = _columns.Count > 0 && _columns[0].Table != null ? _columns[0].Table.TableName : "";
            // A null result becomes an empty list, so the Find below needs no null check.
            List<TDataGridViewDefaultSetting> defaults = new TDataGridViewDefaultSetting().GetList(tableName) ?? new List<TDataGridViewDefaultSetting>();
            // New columns are numbered after the highest saved order, so they go to the end. For
            // example, saved orders 1–5 and two unsaved columns give 6 and 7; with nothing saved,
            // columns get 1, 2, 3… in data order.
            int order = saved.Count == 0 ? 0 : saved.Max(p => p.FListOrder);

            _list = new List<TDataGridViewSetting>();
            foreach (DataColumn column in _columns)
            {
                // Saved rows are matched to columns by exact column name.
                TDataGridViewSetting item = saved.Find(p => p.FColName == column.ColumnName);
                if (item == null)
                {
                    TDataGridViewDefaultSetting def = defaults.Find(p => p.FColName == column.ColumnName);
                    // A column left out of a saved layout stays hidden; a new layout shows every column.
                    item = new TDataGridViewSetting
                    {
                        FColName = column.ColumnName,
                        FHeardText = def != null ? def.FHeardText : column.ColumnName,
                        FWidth = def != null && def.FWidth > 0 ? def.FWidth : 100,
                        FIsVisual = saved.Count == 0,
                        FListOrder = ++order,
                    };
                }
                // The data type is always taken from the current column, even for saved rows, so
                // it follows the data source.
                item.FDataType = column.DataType.Name;
                _list.Add(item);
            }
            // LINQ OrderBy is stable, so rows with equal FListOrder keep their data-column order.
            bsSetting.DataSource = _list.OrderBy(p => p.FListOrder).ToList();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks from the list, not when code
        /// sets Text. Typing a new name therefore keeps the layout on screen, and that layout is
        /// saved under the typed name.
        /// </summary>
        private void cmbFSettingName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbFSettingName.SelectedItem != null)
                LoadSetting(cmbFSettingName.SelectedItem.ToString());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both EndEdit calls commit a cell still being edited, so its value reaches the list
            // before it is saved.
            dgvSetting.EndEdit();
            bsSetting.EndEdit();
            string settingName = cmbFSettingName.Text.Trim();
            // The layout is replaced as a whole: every row of the name goes, then the rows shown are written.
            new TDataGridViewSetting { FQueryName = _queryName, FSettingName = settingName }.Delete();
            // The cast holds because LoadSetting always binds a List.
            foreach (TDataGridViewSetting item in (List<TDataGridViewSetting>)bsSetting.DataSource)
            {
                TDataGridViewSetting row = new TDataGridViewSetting
                {
                    FQueryName = _queryName,
                    FSettingName = settingName,
                    FDataType = item.FDataType,
                    FColName = item.FColName,
                    FHeardText = string.IsNullOrEmpty(item.FHeardText) ? item.FColName : item.FHeardText,
                    FListOrder = item.FListOrder,
                    FIsVisual = item.FIsVisual,
                    FWidth = item.FWidth,
                };
                // If an insert fails, the dialog stays open and DialogResult is not set.
                if (!row.Insert())
                {
                    MessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The trimmed name is written back so the caller reads the exact name saved.
            cmbFSettingName.Text = settingName;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Nothing is written on cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
