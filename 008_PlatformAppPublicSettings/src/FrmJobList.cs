/*
 * Fills in the job-specific hooks of the shared list form: loading the table, looking up an ID,
 * checking an ID, creating and deleting all go through Job's static methods.
 */
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 职位管理：职位列表，新建、保存、删除，职位的成员。
    /// </summary>
    public partial class FrmJobList : FrmUserCollectionList
    {
        /// <summary>
        /// One table instance is kept for the form's life; FillTable refills this same table and
        /// rebinds the grid to it.
        /// </summary>
        private DSPlatformUsers.UserJobDataTable _table = new DSPlatformUsers.UserJobDataTable();

        public FrmJobList()
        {
            InitializeComponent();
        }

        protected override string ItemText { get { return "职位"; } }

        protected override void FillTable()
        {
            Job.FillJobTable(_table);
            dgvList.DataSource = _table;
        }

        protected override UserCollection GetItem(string id) { return Job.GetJob(id); }

        protected override bool CheckIDOnly(string id) { return Job.CheckIDOnly(id); }

        protected override UserCollection NewItem(string id) { return new Job { ID = id }; }

        protected override bool DeleteItem(string id) { return Job.Delete(id); }
    }
}
