/*
 * Lists a department's measurement standards in a tree split into in-use and stopped roots.
 * Picking a node loads the full standard into a property grid and five child grids. Every handler
 * works on the shared _standar field. Handlers that link rows to it first require that it has been
 * saved. Save, delete, stop and a department change rebuild the tree through LoadTree, which
 * clears the right side and then reselects a node by ID, so the shown standard is read again.
 * Selecting a project row drives the according-file and tester grids below it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData.QualityData;
using Platform.Users;

namespace Platform.App.Quality
{
    /// <summary>
    /// 计量标准：按部门列出在用和停用的标准，编辑标准及其设备、核查、人员、附件和开展项目。
    /// </summary>
    public partial class FrmStandarList : Form
    {
        #region 字段和属性
        /// <summary>
        /// The standard shown on the right; a new one has ID 0 until it is saved.
        /// </summary>
        private TStandar _standar;
        #endregion

        #region 初始化
        /// <summary>
        /// InitUI must run after InitializeComponent because it uses the tool-strip controls that
        /// call creates.
        /// </summary>
        public FrmStandarList()
        {
            InitializeComponent();
            InitUI();
        }
        private void InitUI()
        {
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            // Mono lays out a tool-strip text box with no width; a minimum width keeps it visible.
            foreach (ToolStripTextBox tb in new[] { tbDeviceNo, tbAccording, tbTester })
                tb.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            // TStandar.NoOfDepartment holds the department code; the list opens on the user's own department.
            this.cbDept.ComboBox.DisplayMember = "Name";
            this.cbDept.ComboBox.ValueMember = "ID";
            this.cbDept.ComboBox.DataSource = Department.GetDepartmentList();
            // The selection is set before the SelectedIndexChanged handler is attached, so it
            // starts no load of its own. The explicit LoadTree(0) below does the first fill.
            if (User.CurrentUser != null && User.CurrentUser.DepartmentID != null)
                this.cbDept.ComboBox.SelectedValue = User.CurrentUser.DepartmentID;
            this.cbDept.SelectedIndexChanged += (s, e) => LoadTree(0);
            LoadTree(0);
        }
        #endregion

        #region 标准树
        /// <summary>
        /// Gives an empty string when no department is selected or the selected value is not a
        /// string.
        /// </summary>
        private string DeptNo
        {
            get { return this.cbDept.ComboBox.SelectedValue as string ?? ""; }
        }

        /// <summary>
        /// Fills the roots 在用标准 and 停用标准 of the chosen department and selects the standard with the given ID.
        /// </summary>
        private void LoadTree(int selectID)
        {
            // ShowStandar(null) empties the property grid and the child grids, so none of them
            // keeps rows of a standard that may no longer be in the tree.
            tvStandar.Nodes.Clear();
            ShowStandar(null);
            // The root's Name is passed to GetStandarList as the kind of list to fetch, so each
            // root holds only its own standards.
            foreach (TreeNode root in new[] { new TreeNode("在用标准") { Name = "StandarRoot" }, new TreeNode("停用标准") { Name = "StopRoot" } })
            {
                tvStandar.Nodes.Add(root);
                foreach (DTOStandarInfo info in TStandar.GetStandarList(DeptNo, root.Name))
                {
                    // The node key is the ID as text, and the node shows the serial number and
                    // name separated by a space.
                    TreeNode node = root.Nodes.Add(info.ID.ToString(), info.SN + " " + info.Name);
                    node.Tag = info.ID;
                    // Setting SelectedNode raises AfterSelect, which reloads the standard from the
                    // database. LoadTree(0) selects nothing because only saved standards, with ID
                    // above 0, are listed.
                    if (info.ID == selectID) tvStandar.SelectedNode = node;
                }
            }
            tvStandar.ExpandAll();
        }

        /// <summary>
        /// Root nodes have no Tag, so clicking a root leaves the current standard on screen.
        /// </summary>
        private void tvStandar_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag is int)
                ShowStandar(TStandar.GetStandar((int)e.Node.Tag));
        }

        private void ShowStandar(TStandar standar)
        {
            _standar = standar;
            pgStandar.SelectedObject = standar;
            Bind(dgvDevice, standar == null ? null : standar.StandarDevicelst);
            Bind(dgvRecheck, standar == null ? null : standar.Rechecklst);
            Bind(dgvTester, standar == null ? null : standar.Testerslst);
            Bind(dgvAttach, standar == null ? null : standar.Attachlst);
            Bind(dgvProject, standar == null ? null : standar.Projects);
        }

        /// <summary>
        /// Clearing DataSource first makes the grid rebuild its rows. Assigning the same list
        /// instance again would otherwise not show items added or removed since.
        /// </summary>
        private static void Bind(DataGridView dgv, IList list)
        {
            dgv.DataSource = null;
            dgv.DataSource = list;
        }

        /// <summary>
        /// Returns null when the grid has no current row or the row's bound item is not of type T.
        /// </summary>
        private static T Current<T>(DataGridView dgv) where T : class
        {
            return dgv.CurrentRow == null ? null : dgv.CurrentRow.DataBoundItem as T;
        }

        /// <summary>
        /// A standard must be saved before anything is linked to it.
        /// </summary>
        private bool HasStandar()
        {
            if (_standar != null && _standar.ID > 0) return true;
            MsgBox.Show("请先选择或保存一个标准。", "提示");
            return false;
        }
        #endregion

        #region 标准
        /// <summary>
        /// The new standard is only shown, not stored. It has ID 0 until Save inserts it.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A NULL IsStop is in neither list, so a new standard starts in use.
            TStandar standar = new TStandar { NoOfDepartment = DeptNo, IsStop = false, BuildDate = DateTime.Today };
            ShowStandar(standar);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_standar == null) return;
            if (string.IsNullOrEmpty(_standar.Name))
            {
                MsgBox.Show("请填写标准名称。", "提示");
                return;
            }
            // An ID of 0 means the standard was never stored, so it is inserted; any other ID is
            // updated.
            bool ok = _standar.ID == 0 ? _standar.Insert() : _standar.update();
            if (!ok)
            {
                MsgBox.Show("保存失败！", "提示");
                return;
            }
            // Rebuilding the tree with the standard's ID selects its node, if found, and reloads
            // it through AfterSelect.
            LoadTree(_standar.ID);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!HasStandar()) return;
            // MessageBox is used here instead of MsgBox because the OK or Cancel answer is needed.
            if (MessageBox.Show("确定删除标准“" + _standar.Name + "”？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            if (!_standar.Delete()) MsgBox.Show("删除失败！", "提示");
            // The tree is rebuilt even when the delete failed, which also clears the right side.
            LoadTree(0);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (!HasStandar()) return;
            // The rebuilt tree lists the standard under 停用标准 and selects it there.
            _standar.IsStop = true;
            _standar.StopTime = DateTime.Now;
            if (!_standar.update()) MsgBox.Show("停用失败！", "提示");
            LoadTree(_standar.ID);
        }
        #endregion

        #region 设备
        private void btnAddDevice_Click(object sender, EventArgs e)
        {
            if (!HasStandar()) return;
            // A number can match several devices, and every match is added.
            List<V_Standar_Mechine> found = TStandar.QueryByNo(tbDeviceNo.Text.Trim()).ToList();
            if (found.Count == 0)
            {
                MsgBox.Show("没有编号为“" + tbDeviceNo.Text.Trim() + "”的设备。", "提示");
                return;
            }
            foreach (V_Standar_Mechine m in found)
            {
                // SN is one more than the current row count, read again on each pass. With 3 rows,
                // the first match gets SN 4.
                m.SN = (_standar.StandarDevicelst == null ? 0 : _standar.StandarDevicelst.Count) + 1;
                _standar.AddMechine(m);
            }
            Bind(dgvDevice, _standar.StandarDevicelst);
        }

        private void btnSaveDevice_Click(object sender, EventArgs e)
        {
            if (!HasStandar() || _standar.StandarDevicelst == null) return;
            // EndEdit commits the cell being edited into its bound object, so the loop writes the
            // value the user last typed.
            dgvDevice.EndEdit();
            // Every device row is written back, not only the rows that changed.
            foreach (V_Standar_Mechine m in _standar.StandarDevicelst)
                _standar.UpdateMechine(m);
        }

        private void btnDelDevice_Click(object sender, EventArgs e)
        {
            V_Standar_Mechine m = Current<V_Standar_Mechine>(dgvDevice);
            // The row is checked first, so clicking with no row chosen shows no message.
            if (m == null || !HasStandar()) return;
            _standar.DelMechine(m);
            Bind(dgvDevice, _standar.StandarDevicelst);
        }
        #endregion

        #region 核查
        private void btnNewRecheck_Click(object sender, EventArgs e)
        {
            if (!HasStandar()) return;
            // The record is inserted at once with default values. The user then edits it in the
            // grid and stores it with the save button.
            TStandarRecheck recheck = new TStandarRecheck { StandarID = _standar.ID, CheckTime = DateTime.Today, CheckUnit = "", CheckMan = User.CurrentUser == null ? "" : User.CurrentUser.Name };
            if (!recheck.Insert())
            {
                MsgBox.Show("新建核查记录失败！", "提示");
                return;
            }
            // A standard with no records may carry a null list, so one is created before the first
            // add.
            if (_standar.Rechecklst == null) _standar.Rechecklst = new List<TStandarRecheck>();
            _standar.Rechecklst.Add(recheck);
            Bind(dgvRecheck, _standar.Rechecklst);
        }

        private void btnSaveRecheck_Click(object sender, EventArgs e)
        {
            // Only the current row is written. Edits in other rows stay unsaved until each row is
            // saved in turn.
            dgvRecheck.EndEdit();
            TStandarRecheck recheck = Current<TStandarRecheck>(dgvRecheck);
            if (recheck != null && !recheck.update()) MsgBox.Show("保存失败！", "提示");
        }

        private void btnDelRecheck_Click(object sender, EventArgs e)
        {
            TStandarRecheck recheck = Current<TStandarRecheck>(dgvRecheck);
            // The row leaves the list only after the database delete succeeds.
            if (recheck == null || !recheck.Delete()) return;
            _standar.Rechecklst.Remove(recheck);
            Bind(dgvRecheck, _standar.Rechecklst);
        }
        #endregion

        #region 附件
        private void btnAddAttach_Click(object sender, EventArgs e)
        {
            if (!HasStandar()) return;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // The file is read while the dialog is still open. The using block disposes the
                // dialog after AddAttach returns.
                AddAttach(dlg.FileName);
            }
        }

        private void AddAttach(string fileName)
        {
            // The whole file is read into memory. For a path ending in 证书.pdf, AttachName is 证书
            // and AttachFile is 证书.pdf.
            TStandarAttach att = new TStandarAttach
            {
                AttachType = cbAttachType.Text,
                AttachName = Path.GetFileNameWithoutExtension(fileName),
                AttachFile = Path.GetFileName(fileName),
                AttachDesc = "",
                AttachContent = new Binary(File.ReadAllBytes(fileName))
            };
            if (!_standar.AddAttach(att)) MsgBox.Show("添加附件失败！", "提示");
            // The attachment grid is rebound whether or not the add succeeded.
            Bind(dgvAttach, _standar.Attachlst);
        }
        #endregion

        #region 项目
        private void btnNewProject_Click(object sender, EventArgs e)
        {
            if (!HasStandar()) return;
            // The project is linked to the standard through BaseID. It is given a default name,
            // and New() is called on it before Insert.
            TStandarDevelop item = new TStandarDevelop { BaseID = _standar.ID, Name = "新项目" };
            item.New();
            if (!item.Insert())
            {
                MsgBox.Show("新建项目失败！", "提示");
                return;
            }
            if (_standar.Projects == null) _standar.Projects = new List<TStandarDevelop>();
            _standar.Projects.Add(item);
            Bind(dgvProject, _standar.Projects);
        }

        private void btnSaveProject_Click(object sender, EventArgs e)
        {
            dgvProject.EndEdit();
            TStandarDevelop item = Current<TStandarDevelop>(dgvProject);
            if (item == null) return;
            // update() writes the according files and testers too, so they are read first.
            item.GetAccsAndTesters();
            if (!item.update()) MsgBox.Show("保存失败！", "提示");
        }

        private void btnDelProject_Click(object sender, EventArgs e)
        {
            TStandarDevelop item = Current<TStandarDevelop>(dgvProject);
            if (item == null || !item.Delete()) return;
            // The project is removed from the in-memory list only after Delete succeeds, so the
            // grid matches the database.
            _standar.Projects.Remove(item);
            Bind(dgvProject, _standar.Projects);
        }

        /// <summary>
        /// The according files and testers of the chosen project, read again so that each tester carries its link row's ID.
        /// </summary>
        private void dgvProject_SelectionChanged(object sender, EventArgs e)
        {
            TStandarDevelop item = Current<TStandarDevelop>(dgvProject);
            // The files and testers are read again on every selection change rather than cached.
            if (item != null) item.GetAccsAndTesters();
            Bind(dgvAccording, item == null ? null : item.AccordingList);
            Bind(dgvWorker, item == null ? null : item.Testers);
        }

        private void btnAddAccording_Click(object sender, EventArgs e)
        {
            TStandarDevelop item = Current<TStandarDevelop>(dgvProject);
            if (item == null) return;
            // Every according file that matches the entered number is linked.
            foreach (V_Standar_According acc in item.QueryByNo(tbAccording.Text.Trim()).ToList())
                item.AddAccording(acc);
            // update() writes the according files into the project's Accordings text.
            item.update();
            // The project grid is rebound so the changed Accordings text appears in its row.
            Bind(dgvProject, _standar.Projects);
        }

        private void btnDelAccording_Click(object sender, EventArgs e)
        {
            TStandarDevelop item = Current<TStandarDevelop>(dgvProject);
            V_Standar_According acc = Current<V_Standar_According>(dgvAccording);
            if (item == null || acc == null) return;
            // Like the add, removal is followed by update() so the project's stored text matches
            // the remaining files.
            item.DelAccording(acc);
            item.update();
            Bind(dgvProject, _standar.Projects);
        }

        private void btnAddTester_Click(object sender, EventArgs e)
        {
            TStandarDevelop item = Current<TStandarDevelop>(dgvProject);
            if (item == null) return;
            // Every tester whose name matches the entered text is added, and no update() call
            // follows.
            foreach (V_Standar_Tester t in TStandarDevelop.QueryTesterByName(tbTester.Text.Trim()).ToList())
                item.AddTester(t);
            // Calling the selection handler directly reads the project's testers again, so the new
            // rows carry the link IDs a later delete needs.
            dgvProject_SelectionChanged(sender, e);
        }

        private void btnDelTester_Click(object sender, EventArgs e)
        {
            TStandarDevelop item = Current<TStandarDevelop>(dgvProject);
            V_Standar_Tester t = Current<V_Standar_Tester>(dgvWorker);
            if (item == null || t == null) return;
            // The tester grid is read again afterwards, so a removed tester disappears and the
            // remaining rows keep current link IDs.
            item.DelTester(t);
            dgvProject_SelectionChanged(sender, e);
        }
        #endregion
    }
}
