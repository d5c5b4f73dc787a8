/*
 * Lists the departments of the company chosen in the toolbar combo. FillTable reloads that
 * company's departments into _table. ShowItem and ReadItem move IsLab and CompID between the edit
 * controls and a Department object.
 */
using System;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 部门管理：各机构的部门，新建、保存、删除，部门的成员。
    /// </summary>
    public partial class FrmDepartmentList : FrmUserCollectionList
    {
        private DSPlatformUsers.UserDepartmentDataTable _table = new DSPlatformUsers.UserDepartmentDataTable();

        public FrmDepartmentList()
        {
            InitializeComponent();
        }

        protected override string ItemText { get { return "部门"; } }

        protected override void InitList()
        {
            cmbComp.DisplayMember = "Name";
            cmbComp.ValueMember = "ID";
            cmbComp.DataSource = Comp.GetCompList();
            tscComp.ComboBox.DisplayMember = "Name";
            tscComp.ComboBox.ValueMember = "ID";
            // Binding the filter combo selects its first company, which raises
            // SelectedIndexChanged and loads that company's departments.
            tscComp.ComboBox.DataSource = Comp.GetCompList();
        }

        private void tscComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(null);
        }

        protected override void FillTable()
        {
            // With no company selected, for example when the list is empty, the grid is left as it
            // was.
            if (tscComp.ComboBox.SelectedValue == null) return;
            Department.FillDepartmentTable(_table, tscComp.ComboBox.SelectedValue.ToString());
            dgvList.DataSource = _table;
        }

        protected override UserCollection GetItem(string id) { return Department.GetDepartment(id); }

        protected override bool CheckIDOnly(string id) { return Department.CheckIDOnly(id); }

        protected override UserCollection NewItem(string id) { return new Department { ID = id }; }

        protected override bool DeleteItem(string id) { return Department.Delete(id); }

        protected override void ShowItem(UserCollection item)
        {
            Department d = item as Department;
            // When item is null, the check box is cleared and the edit combo defaults to the
            // company in the filter. A new department therefore starts in the company being
            // viewed.
            chkIsLab.Checked = d != null && d.IsLab;
            cmbComp.SelectedValue = d != null ? d.CompID : tscComp.ComboBox.SelectedValue;
        }

        protected override bool ReadItem(UserCollection item, bool isNew)
        {
            // Shows a message and returns false when no company is chosen; otherwise it copies
            // both fields and returns true.
            if (cmbComp.SelectedValue == null)
            {
                MsgBox.Info("请选择机构。", Text);
                return false;
            }
            // The cast expects a Department, which is what NewItem and GetItem produce here.
            Department d = (Department)item;
            d.IsLab = chkIsLab.Checked;
            d.CompID = cmbComp.SelectedValue.ToString();
            return true;
        }
    }
}
