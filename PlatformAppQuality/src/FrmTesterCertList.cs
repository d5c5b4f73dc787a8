/*
 * Searches personnel certificates by date range, type, person and project, then edits one person's
 * certificates, the projects under the selected certificate, and a shared project catalogue.
 * Double-clicking a query result selects that person in the combo box, whose change event reloads
 * the certificate grid. Every certificate reload or selection change reloads the project grid from
 * the current certificate. Saves first end grid editing; inserts and deletes reload their grid
 * from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData.QualityData;
using Platform.Users;

namespace Platform.App.Quality
{
    /// <summary>
    /// 人员证书：查询上岗证，编辑每人的证书及其项目，维护项目目录。
    /// </summary>
    public partial class FrmTesterCertList : Form
    {
        #region 字段和属性
        /// <summary>
        /// Bound once to the query grid and handed to each query, so the grid shows whatever the
        /// query leaves in this table.
        /// </summary>
        private readonly DataSetQ.pdTesterCertListQueryDataTable _found = new DataSetQ.pdTesterCertListQueryDataTable();
        #endregion

        #region 初始化
        public FrmTesterCertList()
        {
            InitializeComponent();
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dtpFrom.Value = DateTime.Today.AddYears(-5);
            dtpTo.Value = DateTime.Today;
            dgvQuery.DataSource = _found;
            // Users are listed as "UserID.UserName".
            cbUser.Items.AddRange(User.GetUserArray());
            // Hooked after the items are added and before anything is selected, so the certificate
            // grid first loads when a user is picked.
            cbUser.SelectedIndexChanged += (s, e) => LoadCerts();
            LoadCatalog();
        }
        #endregion

        #region 证书查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            CProcForQ.GetTesterCertListQuery(_found, dtpFrom.Value.Date, dtpTo.Value.Date, cbCertType.Text, tbUser.Text.Trim(), tbProject.Text.Trim());
        }

        /// <summary>
        /// A double-click opens the person's certificates.
        /// </summary>
        private void dgvQuery_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which has no bound row.
            if (e.RowIndex < 0) return;
            // The query grid is bound to a DataTable, so each bound item is a DataRowView whose
            // UserID and UserName columns rebuild the combo text.
            System.Data.DataRowView row = (System.Data.DataRowView)dgvQuery.Rows[e.RowIndex].DataBoundItem;
            SelectUser(row["UserID"].ToString(), row["UserName"].ToString());
            tabMain.SelectedTab = tpCert;
        }
        #endregion

        #region 人员证书
        private string UserID
        {
            // Text before the first dot, e.g. "E12.QA" gives "E12"; text without a dot gives "",
            // which every caller treats as no user selected.
            get { return cbUser.Text.Contains(".") ? cbUser.Text.Substring(0, cbUser.Text.IndexOf('.')) : ""; }
        }

        private string UserName
        {
            get { return cbUser.Text.Contains(".") ? cbUser.Text.Substring(cbUser.Text.IndexOf('.') + 1) : ""; }
        }

        private void SelectUser(string userID, string userName)
        {
            string item = userID + "." + userName;
            // A person found by the query may not be in the list yet, so the item is added before
            // it is selected; selecting it raises SelectedIndexChanged, which loads the
            // certificates.
            if (!cbUser.Items.Contains(item)) cbUser.Items.Add(item);
            cbUser.SelectedItem = item;
        }

        private void LoadCerts()
        {
            // The project grid is refreshed as well, so it never keeps projects of the previous
            // person's certificate.
            dgvCert.DataSource = UserID == "" ? null : new TesterCertList().GetList(UserID);
            LoadProjects();
        }

        private static T Current<T>(DataGridView dgv) where T : class
        {
            // Null when the grid has no current row or its bound item is not a T, so callers only
            // check for null.
            return dgv.CurrentRow == null ? null : dgv.CurrentRow.DataBoundItem as T;
        }

        private void dgvCert_SelectionChanged(object sender, EventArgs e)
        {
            LoadProjects();
        }

        private void btnNewCert_Click(object sender, EventArgs e)
        {
            if (UserID == "") return;
            TesterCertList cert = new TesterCertList { UserID = UserID, UserName = UserName, CertificationType = "计量检定员", CertificationNo = "", CertificationUnit = "" };
            if (!cert.Insert()) MsgBox.Show("新建证书失败！", "提示");
            LoadCerts();
        }

        private void btnSaveCert_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its value is in the bound object before
            // update() runs.
            dgvCert.EndEdit();
            TesterCertList cert = Current<TesterCertList>(dgvCert);
            if (cert != null && !cert.update()) MsgBox.Show("保存失败！", "提示");
        }

        private void btnDelCert_Click(object sender, EventArgs e)
        {
            TesterCertList cert = Current<TesterCertList>(dgvCert);
            if (cert == null) return;
            if (!cert.Delete()) MsgBox.Show("删除失败！", "提示");
            LoadCerts();
        }
        #endregion

        #region 证书项目
        private void LoadProjects()
        {
            TesterCertList cert = Current<TesterCertList>(dgvCert);
            dgvProject.DataSource = cert == null ? null : new TesterCertProjectList().GetList(cert.ID);
        }

        private void btnNewProject_Click(object sender, EventArgs e)
        {
            TesterCertList cert = Current<TesterCertList>(dgvCert);
            if (cert == null) return;
            // ItemNo is one past the current row count, e.g. 3 listed projects give 4; validity
            // defaults to five years from today and approval starts off.
            TesterCertProjectList project = new TesterCertProjectList
            {
                IDOfTesterCertList = cert.ID, ItemNo = dgvProject.Rows.Count + 1, NameOfProject = "", DateOfCert = DateTime.Today,
                DateOfValid = DateTime.Today.AddYears(5), Memo = "", IsApproved = false
            };
            if (!project.Insert()) MsgBox.Show("新建项目失败！", "提示");
            LoadProjects();
        }

        private void btnSaveProject_Click(object sender, EventArgs e)
        {
            dgvProject.EndEdit();
            TesterCertProjectList project = Current<TesterCertProjectList>(dgvProject);
            if (project != null && !project.update()) MsgBox.Show("保存失败！", "提示");
        }

        private void btnDelProject_Click(object sender, EventArgs e)
        {
            TesterCertProjectList project = Current<TesterCertProjectList>(dgvProject);
            if (project == null) return;
            if (!project.Delete()) MsgBox.Show("删除失败！", "提示");
            LoadProjects();
        }
        #endregion

        #region 项目目录
        /// <summary>
        /// No list method exists for the catalogue, so it is read from the context table.
        /// </summary>
        private void LoadCatalog()
        {
            using (dcQDataContext dc = dcQDataContext.GetContext())
            {
                // ToList runs the query while the context is open; the list outlives the using
                // block that disposes the context.
                dgvCatalog.DataSource = dc.TesterProjectList.OrderBy(p => p.NoOfProject).ToList();
            }
        }

        private void btnNewCatalog_Click(object sender, EventArgs e)
        {
            TesterProjectList item = new TesterProjectList { NoOfProject = "", NameOfProject = "新项目", Description = "", Memo = "", NoOfUnit = "" };
            if (!item.Insert()) MsgBox.Show("新建失败！", "提示");
            LoadCatalog();
        }

        private void btnSaveCatalog_Click(object sender, EventArgs e)
        {
            dgvCatalog.EndEdit();
            TesterProjectList item = Current<TesterProjectList>(dgvCatalog);
            if (item != null && !item.update()) MsgBox.Show("保存失败！", "提示");
        }

        private void btnDelCatalog_Click(object sender, EventArgs e)
        {
            TesterProjectList item = Current<TesterProjectList>(dgvCatalog);
            if (item == null) return;
            if (!item.Delete()) MsgBox.Show("删除失败！", "提示");
            LoadCatalog();
        }
        #endregion
    }
}
