/*
 * Sums and lists each department's workload over a receipt-date range. On load the range defaults
 * to the current month so far and the type to the first entry. A query checks the range, passes
 * every department ID and the type index to SFSummer to fill the dsSta1 summary and detail tables,
 * then rebinds both grids and shows the row counts.
 */
using Platform.Components;
using Platform.LinQData.StaData;
using Platform.Users;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Platform.App.Sta
{
    /// <summary>
    /// 工作量统计：按收件日期统计各科室的订单、样品、证书和费用（SFSummer），并列出明细
    /// </summary>
    public partial class FrmBValueSta : Form
    {
        public FrmBValueSta()
        {
            InitializeComponent();
        }

        private void FrmBValueSta_Load(object sender, EventArgs e)
        {
            // Steps back to the 1st of this month: on the 17th, AddDays(-17 + 1) goes back 16
            // days.
            this.dtpFrom.Value = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
            this.dtpTo.Value = DateTime.Today;
            // 下拉项的序号即SFSummer的类型：0全部、1外检、2内检、3巡检
            this.cbxType.SelectedIndex = 0;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so the pickers' time of day cannot reject a same-day
            // range.
            if (this.dtpFrom.Value.Date > this.dtpTo.Value.Date)
            {
                MsgBox.Show("开始日期不能晚于结束日期！");
                return;
            }
            string[] departmentIDs = Department.GetDepartmentList().Select(p => p.ID).ToArray();
            DateTime dfrom = this.dtpFrom.Value.Date, dto = this.dtpTo.Value.Date;
            // 完成日期与收件日期取同一范围，其余条件不限
            SFSummer.SumDepartments(this.dsSta1.SumCommonResult, departmentIDs, this.cbxType.SelectedIndex, dfrom, dto, dfrom, dto, "", "", "", "", "", 0, "");
            SFSummer.DetailDepartments(this.dsSta1.DetailCommonResult, departmentIDs, this.cbxType.SelectedIndex, dfrom, dto, dfrom, dto, "", "", "", "", "", 0, "");
            // 表的列由存储过程结果合并而来，填充后重新绑定
            this.dgvSum.DataSource = null;
            this.dgvSum.DataSource = this.dsSta1.SumCommonResult;
            this.dgvDetail.DataSource = null;
            this.dgvDetail.DataSource = this.dsSta1.DetailCommonResult;
            // Both counts are read after the fill, so they describe the query just run.
            this.tsslNotice.Text = string.Format("共{0}个科室，样品明细{1}条", this.dsSta1.SumCommonResult.Count, this.dsSta1.DetailCommonResult.Count);
        }
    }
}
