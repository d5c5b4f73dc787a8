/*
 * Counts certificates per person over a date range. The query handler rejects a reversed range,
 * then reloads teams and users. It passes parallel team ID and name arrays, the user ID list and
 * the type index to SFSummer.SumSingleSta, binds the table that comes back, and replaces each
 * person column's ID header with the user's name.
 */
using Platform.Components;
using Platform.LinQData.StaData;
using Platform.Users;
using Platform.Users.DataSet;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Platform.App.Sta
{
    /// <summary>
    /// 个人统计：各小组中每个人员出具的证书数（SFSummer.SumSingleSta），每人一列
    /// </summary>
    public partial class FrmSingleSta : Form
    {
        public FrmSingleSta()
        {
            InitializeComponent();
        }

        private void FrmSingleSta_Load(object sender, EventArgs e)
        {
            // Defaults to the first day of the current month. On the 17th, for example,
            // AddDays(-17 + 1) goes back 16 days to the 1st.
            this.dtpFrom.Value = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
            this.dtpTo.Value = DateTime.Today;
            this.cbxType.SelectedIndex = 0;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so a one-day range passes. The same .Date values are
            // what the query receives.
            if (this.dtpFrom.Value.Date > this.dtpTo.Value.Date)
            {
                MsgBox.Show("开始日期不能晚于结束日期！");
                return;
            }
            DSPlatformUsers dsUsers = new DSPlatformUsers();
            TORVODEXTeam.FillTeamTable(dsUsers.UserTeam);
            User.FillUserTable(dsUsers.Users);
            string[] teamcode = dsUsers.UserTeam.Select(p => p.TeamID).ToArray();
            string[] teamname = dsUsers.UserTeam.Select(p => p.TeamName).ToArray();
            string[] users = dsUsers.Users.Select(p => p.UserID).ToArray();
            DataTable dt = SFSummer.SumSingleSta(this.dtpFrom.Value.Date, this.dtpTo.Value.Date, teamname, teamcode, this.cbxType.SelectedIndex, users, "", "", new string[0], new string[0]);
            this.dgv.DataSource = dt;
            // 人员列以编号命名，表头显示姓名
            foreach (DSPlatformUsers.UsersRow user in dsUsers.Users)
            {
                // Only users who have a column in the returned table are relabelled. Others are
                // skipped rather than looked up.
                if (this.dgv.Columns.Contains(user.UserID))
                    this.dgv.Columns[user.UserID].HeaderText = user.UserName;
            }
        }
    }
}
