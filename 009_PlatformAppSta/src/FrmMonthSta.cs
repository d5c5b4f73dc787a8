/*
 * Computes the per-team monthly statistics. Each query reloads the team table and projects it
 * twice, into team IDs and team names, so index i of both arrays is the same team. These arrays,
 * the chosen date and the type index go to SFSummer.SumMonthSta, which fills the form's
 * MonthSumSta table, and the grid is then rebound to that table.
 */
using Platform.LinQData.StaData;
using Platform.Users;
using Platform.Users.DataSet;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Platform.App.Sta
{
    /// <summary>
    /// 月统计：所选月份各小组的收费、收件与完成台件（SFSummer.SumMonthSta）
    /// </summary>
    public partial class FrmMonthSta : Form
    {
        public FrmMonthSta()
        {
            InitializeComponent();
        }

        private void FrmMonthSta_Load(object sender, EventArgs e)
        {
            this.dtpFrom.Value = DateTime.Today;
            // 下拉项的序号即SFSummer的类型：0全部、1外检、2内检、3巡检
            this.cbxType.SelectedIndex = 0;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            DSPlatformUsers dsUsers = new DSPlatformUsers();
            TORVODEXTeam.FillTeamTable(dsUsers.UserTeam);
            string[] teamcode = dsUsers.UserTeam.Select(p => p.TeamID).ToArray();
            string[] teamname = dsUsers.UserTeam.Select(p => p.TeamName).ToArray();
            // 没有外送小组的资料，外送部分不统计
            SFSummer.SumMonthSta(this.dsSta1.MonthSumSta, this.dtpFrom.Value.Date, teamname, teamcode, this.cbxType.SelectedIndex, "", "", new string[0], new string[0]);
            // Setting the same table again would not trigger a rebind, so the grid is cleared
            // first to make it pick up the refilled rows and columns.
            this.dgv.DataSource = null;
            this.dgv.DataSource = this.dsSta1.MonthSumSta;
        }
    }
}
