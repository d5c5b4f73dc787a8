using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData.QualityTesting;
using Platform.Users;

namespace Platform.App.Quality
{
    /// <summary>
    /// 待办签字：当前用户待检验、待核验、待批准的委托检验单（TSample）和监督抽查单（TSpotcheck），逐级签字或退回。
    /// </summary>
    public partial class FrmQTTodo : Form
    {
        #region 字段和属性
        // Both tables carry every column the to-do queries use, so each is its own "view".
        private const string SampleTable = "TSample";
        private const string SpotTable = "TSpotcheck";
        /// <summary>
        /// The grid whose current row 签字 and 退回 act on.
        /// </summary>
        private DataGridView _grid;
        #endregion

        #region 初始化
        public FrmQTTodo()
        {
            InitializeComponent();
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            this.btnSign.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("qianming").Icon.ToArray());
            // Mono lays out a tool-strip text box with no width; a minimum width keeps it visible.
            foreach (ToolStripTextBox tb in new[] { tbNo })
                tb.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            LoadLists();
        }
        #endregion

        #region 列表
        private void LoadLists()
        {
            string no = tbNo.Text.Trim();
            dgvExcuteSample.DataSource = Cvw4JYFinished.GetDataTableByExcuteMan(SampleTable, no);
            dgvExcuteSpot.DataSource = Cvw4JYFinished.GetDataTableByExcuteMan(SpotTable, no);
            dgvCheckSample.DataSource = Cvw4JYFinished.GetDataTableByCheckMan(SampleTable, no);
            dgvCheckSpot.DataSource = Cvw4JYFinished.GetDataTableByCheckMan(SpotTable, no);
            dgvApproveSample.DataSource = Cvw4JYFinished.GetDataTableByApproveMan(SampleTable, no);
            dgvApproveSpot.DataSource = Cvw4JYFinished.GetDataTableByApproveMan(SpotTable, no);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadLists();
        }

        private void dgv_Enter(object sender, EventArgs e)
        {
            _grid = (DataGridView)sender;
        }

        /// <summary>
        /// The ID of the current row of the chosen grid on the open tab, or 0.
        /// </summary>
        private int CurrentID(out bool isSample)
        {
            isSample = false;
            if (_grid == null || _grid.FindForm() == null || !tabMain.SelectedTab.Contains(_grid) || _grid.CurrentRow == null) return 0;
            isSample = _grid.Name.EndsWith("Sample");
            return Convert.ToInt32(((DataRowView)_grid.CurrentRow.DataBoundItem)["ID"]);
        }
        #endregion

        #region 签字
        /// <summary>
        /// Signs the chosen form for the open tab's step (检验, 核验, 批准) with the current user's name and now.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            bool isSample;
            int id = CurrentID(out isSample);
            if (id == 0)
            {
                MsgBox.Show("请先选择一张检验单。", "提示");
                return;
            }
            string me = User.CurrentUser.Name;
            bool ok;
            if (isSample)
            {
                TSample item = TSample.GetItem(id);
                if (tabMain.SelectedTab == tpExcute) { item.ExcuteMan = me; item.ExcuteDate = DateTime.Now; ok = item.updateExcute(); }
                else if (tabMain.SelectedTab == tpCheck) { item.CheckMan = me; item.CheckDate = DateTime.Now; ok = item.updateCheck(); }
                else { item.ApproveMan = me; item.ApproveDate = DateTime.Now; ok = item.updateApprove(); }
            }
            else
            {
                TSpotcheck item = TSpotcheck.GetItem(id);
                if (tabMain.SelectedTab == tpExcute) { item.ExcuteMan = me; item.ExcuteDate = DateTime.Now; ok = item.updateExcute(); }
                else if (tabMain.SelectedTab == tpCheck) { item.CheckMan = me; item.CheckDate = DateTime.Now; ok = item.updateCheck(); }
                else { item.ApproveMan = me; item.ApproveDate = DateTime.Now; ok = item.updateApprove(); }
            }
            if (!ok) MsgBox.Show("签字失败！", "提示");
            LoadLists();
        }

        /// <summary>
        /// Sends the chosen form back to the start: the three signing dates become 1900-01-01 ("not done").
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            bool isSample;
            int id = CurrentID(out isSample);
            if (id == 0) return;
            DateTime unsigned = new DateTime(1900, 1, 1);
            bool ok;
            if (isSample)
            {
                TSample item = TSample.GetItem(id);
                item.ExcuteDate = item.CheckDate = item.ApproveDate = unsigned;
                ok = item.updateBack();
            }
            else
            {
                TSpotcheck item = TSpotcheck.GetItem(id);
                item.ExcuteDate = item.CheckDate = item.ApproveDate = unsigned;
                ok = item.updateBack();
            }
            if (!ok) MsgBox.Show("退回失败！", "提示");
            LoadLists();
        }
        #endregion
    }
}
