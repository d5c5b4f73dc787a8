/*
 * Shows permission rows for a team or for one user, and writes back only the rows whose check
 * boxes changed. Picking a team, or clicking the user button, rebinds the grid through Bind, which
 * also empties _changed. Each cell edit adds its row to _changed, and save calls update on those
 * rows and then empties the set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData.PublicData;

namespace Platform.App.Cert
{
    /// <summary>
    /// 报告权限：按专业组或人员设置录入、检定、批准、查看权限
    /// </summary>
    public partial class frmCertUserRight : Form
    {
        /// <summary>
        /// 已修改的权限行
        /// </summary>
        private HashSet<vwCertRight> _changed = new HashSet<vwCertRight>();

        public frmCertUserRight()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dgvRight.AutoGenerateColumns = false;
            // A check box cell stays dirty until focus leaves it. Committing on every dirty change
            // makes CellValueChanged fire on the click itself, so the row is recorded right away.
            dgvRight.CurrentCellDirtyStateChanged += delegate
            {
                if (dgvRight.IsCurrentCellDirty)
                    dgvRight.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
        }

        private void frmCertUserRight_Load(object sender, EventArgs e)
        {
            List<TCertTeamCode> teams = TCertTeamCode.GetAllTCertTeamCode() ?? new List<TCertTeamCode>();
            // Items have the form "Code.TeamName", and the team handler takes the text before the
            // first dot back as the team ID.
            cmbTeam.Items.AddRange(teams.Select(p => (object)(p.Code + "." + p.TeamName)).ToArray());
            // Setting SelectedIndex raises SelectedIndexChanged, which loads the first team's
            // rows. With no teams, the grid stays unbound.
            if (cmbTeam.Items.Count > 0)
                cmbTeam.SelectedIndex = 0;
        }

        private void Bind(List<vwCertRight> list)
        {
            // Drops pending edits from the previous list, so save only touches rows of the list
            // now shown.
            _changed.Clear();
            dgvRight.DataSource = new BindingList<vwCertRight>(list ?? new List<vwCertRight>());
        }

        private void cmbTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind(vwCertRight.GetListByTeamID(cmbTeam.SelectedItem.ToString().Split('.')[0]));
        }

        private void btnByUser_Click(object sender, EventArgs e)
        {
            Bind(vwCertRight.GetListByUserID(txtUserID.Text.Trim()));
        }

        private void dgvRight_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1 and are skipped. The HashSet keeps each row once,
            // however many of its cells change.
            if (e.RowIndex >= 0)
                _changed.Add((vwCertRight)dgvRight.Rows[e.RowIndex].DataBoundItem);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvRight.EndEdit();
            int failed = _changed.Count(p => !p.update());
            // Cleared even when some updates failed, so failed rows are not retried unless they
            // are edited again.
            _changed.Clear();
            if (failed > 0)
                MsgBox.Info(string.Format("{0}条权限保存失败", failed));
            else
                MsgBox.Info("保存成功！");
        }
    }
}
