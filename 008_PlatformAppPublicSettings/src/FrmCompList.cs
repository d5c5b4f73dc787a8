/*
 * Fills the shared list form with companies. FillTable loads all of them into _table and binds the
 * grid, whose columns use CompID, CompName, ListOrder, ShortName and CompCode. The other overrides
 * pass the base form's get, ID-check, create and delete steps to the static methods on Comp.
 */
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 机构管理：机构列表，新建、保存、删除，机构的用户（只列出：用户不直接属于机构）。
    /// </summary>
    public partial class FrmCompList : FrmUserCollectionList
    {
        private DSPlatformUsers.DepartmentCompDataTable _table = new DSPlatformUsers.DepartmentCompDataTable();

        public FrmCompList()
        {
            InitializeComponent();
        }

        protected override string ItemText { get { return "机构"; } }

        protected override bool CanEditMembers { get { return false; } }

        protected override void FillTable()
        {
            Comp.FillCompTable(_table);
            dgvList.DataSource = _table;
        }

        protected override UserCollection GetItem(string id) { return Comp.GetComp(id); }

        protected override bool CheckIDOnly(string id) { return Comp.CheckIDOnly(id); }

        /// <summary>
        /// A new Comp carries only its ID here.
        /// </summary>
        protected override UserCollection NewItem(string id) { return new Comp { ID = id }; }

        protected override bool DeleteItem(string id) { return Comp.Delete(id); }
    }
}
