/*
 * Read-only lookup of standard charge items: one table is bound to the grid once, and each query
 * click passes that same table, the selected query-type index and the trimmed keyword to
 * CProcForB.GetApparatusStandarListQuery.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData.BusinessData;
using Platform.LinQData.PublicData;

namespace Platform.App.Cert
{
    /// <summary>
    /// 价格查询：标准收费项目（只读）
    /// </summary>
    public partial class FrmAppaQuery : Form
    {
        private dsBusiness.pdApparatusStandarListQueryDataTable _table = new dsBusiness.pdApparatusStandarListQueryDataTable();

        public FrmAppaQuery()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            // 序号即查询类型：0-全部 1-名称 2-型号 3-部门 4-专业组
            cmbColumn.Items.AddRange(new object[] { "全部", "名称", "型号", "部门", "专业组" });
            cmbColumn.SelectedIndex = 0;
            dgvPrice.AutoGenerateColumns = false;
            // The binding is set only here, so the grid shows whatever the query call leaves in
            // _table.
            dgvPrice.DataSource = _table;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            CProcForB.GetApparatusStandarListQuery(_table, cmbColumn.SelectedIndex, txtValue.Text.Trim());
        }
    }
}
