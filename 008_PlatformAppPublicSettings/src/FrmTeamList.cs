/*
 * Manages teams inside the shared list form, one department at a time. The toolbar department
 * filter decides which teams TORVODEXTeam.FillTeamTable loads into _table. The base form's hooks
 * are answered by TORVODEXTeam's static methods. ShowItem and ReadItem move the department,
 * location and company ID between a team and the edit panel.
 */
using System;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 组管理：各部门的组，新建、保存、删除，组的成员。
    /// </summary>
    public partial class FrmTeamList : FrmUserCollectionList
    {
        /// <summary>
        /// Reused on every load and rebound as the grid's data source each time.
        /// </summary>
        private DSPlatformUsers.UserTeamDataTable _table = new DSPlatformUsers.UserTeamDataTable();

        public FrmTeamList()
        {
            InitializeComponent();
        }

        protected override string ItemText { get { return "组"; } }

        /// <summary>
        /// Unlike the base InitList, this does not call LoadData. The list is loaded when the
        /// filter's selection changes.
        /// </summary>
        protected override void InitList()
        {
            cmbDept.DisplayMember = "Name";
            cmbDept.ValueMember = "ID";
            // The edit combo and the toolbar filter are bound separately. The filter chooses which
            // teams are listed, while the edit combo's value is what gets saved.
            cmbDept.DataSource = Department.GetDepartmentList();
            tscDept.ComboBox.DisplayMember = "Name";
            tscDept.ComboBox.ValueMember = "ID";
            tscDept.ComboBox.DataSource = Department.GetDepartmentList();
        }

        private void tscDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(null);
        }

        protected override void FillTable()
        {
            // With no department selected, for example when the department list is empty, the grid
            // keeps whatever it showed before.
            if (tscDept.ComboBox.SelectedValue == null) return;
            TORVODEXTeam.FillTeamTable(_table, tscDept.ComboBox.SelectedValue.ToString());
            dgvList.DataSource = _table;
        }

        protected override UserCollection GetItem(string id) { return TORVODEXTeam.GetTeam(id); }

        protected override bool CheckIDOnly(string id) { return TORVODEXTeam.CheckIDOnly(id); }

        protected override UserCollection NewItem(string id) { return new TORVODEXTeam { ID = id }; }

        protected override bool DeleteItem(string id) { return TORVODEXTeam.Delete(id); }

        protected override void ShowItem(UserCollection item)
        {
            TORVODEXTeam t = item as TORVODEXTeam;
            // A new team defaults to the department being filtered, so after saving it shows up in
            // the list just reloaded.
            cmbDept.SelectedValue = t != null ? t.DepartmentID : tscDept.ComboBox.SelectedValue;
            txtLocation.Text = t != null ? t.Location : "";
            // 机构编号只在新建时写入（DataUpdate 不改它），已有的组显示表中的值
            txtCompID.Text = t != null ? Convert.ToString(dgvList.CurrentRow.Cells["colCompID"].Value) : "";
            // The company ID can be typed only for a new team.
            txtCompID.ReadOnly = t != null;
        }

        protected override bool ReadItem(UserCollection item, bool isNew)
        {
            // Returning false here stops the base save before DataInsert or DataUpdate is called.
            if (cmbDept.SelectedValue == null)
            {
                MsgBox.Info("请选择部门。", Text);
                return false;
            }
            TORVODEXTeam t = (TORVODEXTeam)item;
            t.DepartmentID = cmbDept.SelectedValue.ToString();
            t.Location = txtLocation.Text.Trim();
            if (isNew)
                t.DepartmentCompID = txtCompID.Text.Trim();
            return true;
        }
    }
}
