/*
 * Shows the current user's linkmen in a grid, lets them tick entries in the check column, and
 * hands the ticked entries back to the caller when the dialog closes. Reload fetches the list into
 * _mlinkmanall and binds it as the grid's DataSource. The three select buttons change IsSelected
 * on those same objects and then rebind. Add and edit open DlgLinkman and reload when it returns
 * Yes. Edit and delete act on highlighted rows, while the returned result uses only the ticks; the
 * two kinds of selection are independent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Platform.Users;
using Platform.App.Mail;
using Platform.Mail;
using Platform.LinQData.PublicData;

namespace Platform.App.Mail.Dialog
{
    /// <summary>
    /// 联系人列表
    /// </summary>
    public partial class DlgLinkmanList : System.Windows.Forms.Form
    {
        /// <summary>
        /// 实体集
        /// </summary>
        public List<CMLinkman> MLinkman = null;

        /// <summary>
        /// 实体集
        /// </summary>
        private List<CMLinkman> _mlinkmanall = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DlgLinkmanList()
        {
            // InitializeComponent must run first, because InitUI sets images on the toolbar
            // buttons that it creates.
            InitializeComponent();

            //初始化化界面
            InitUI();
        }

        /// <summary>
        /// 初始化化界面
        /// </summary>
        private void InitUI()
        {
            // With this off, only the designer columns show, each bound by its DataPropertyName;
            // otherwise every public property of CMLinkman would add a column.
            this.dgv.AutoGenerateColumns = false;

            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());

            // Each toolbar image is loaded from SoftIcon by its key, and ImageScaling None keeps
            // the image at its own size instead of fitting it to the button.
            this.tsbSelectAll.Image = SoftIcon.GetImage((System.Data.Linq.Binary)SoftIcon.GetSoftIcon("quanxuan").Icon.ToArray());
            this.tsbSelectAll.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbSelectAvert.Image = SoftIcon.GetImage((System.Data.Linq.Binary)SoftIcon.GetSoftIcon("fanxuan").Icon.ToArray());
            this.tsbSelectAvert.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbUnSelect.Image = SoftIcon.GetImage((System.Data.Linq.Binary)SoftIcon.GetSoftIcon("buxuan").Icon.ToArray());
            this.tsbUnSelect.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbAdd.Image = SoftIcon.GetImage((System.Data.Linq.Binary)SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            this.tsbAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbEdit.Image = SoftIcon.GetImage((System.Data.Linq.Binary)SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
            this.tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDelete.Image = SoftIcon.GetImage((System.Data.Linq.Binary)SoftIcon.GetSoftIcon("shanchu").Icon.ToArray());
            this.tsbDelete.ImageScaling = ToolStripItemImageScaling.None;
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void DlgLinkmanList_Load(object sender, EventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Reload()
        {
            // The list is fetched fresh for the current user's ID. Ticks set on the previous
            // objects come back only if the fetched objects carry them.
            _mlinkmanall = CMLinkman.GetListLinkmanyUserName(User.CurrentUser.ID);
            this.dgv.DataSource = _mlinkmanall;
        }

        #region 右键菜单事件
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (DlgLinkman dlgNew = new DlgLinkman())
            {
                // The Action string selects the dialog's mode. The grid reloads only on
                // DialogResult.Yes, so a cancelled dialog leaves it unchanged.
                dlgNew.Action = "Add";
                if (DialogResult.Yes == dlgNew.ShowDialog(this))
                {
                    Reload();
                }
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            using (DlgLinkman dlgEdi = new DlgLinkman())
            {
                dlgEdi.Action = "Edit";

                // Only the first highlighted row is edited; if no row is highlighted, the dialog
                // is disposed without being shown.
                DataGridViewSelectedRowCollection dgvSRC = this.dgv.SelectedRows;
                if (dgvSRC != null && dgvSRC.Count > 0)
                {
                    DataGridViewRow dgvR = dgvSRC[0];
                    CMLinkman m = dgvR.DataBoundItem as CMLinkman;

                    // The bound object itself is passed to the edit dialog.
                    dlgEdi.MLinkman = m;
                    if (DialogResult.Yes == dlgEdi.ShowDialog(this))
                    {
                        Reload();
                    }
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Deletion applies to every highlighted row, not to the ticked ones. Reload runs once,
            // after the whole loop.
            DataGridViewSelectedRowCollection dgvSRC = this.dgv.SelectedRows;
            if (dgvSRC != null)
            {
                foreach (DataGridViewRow dgvR in dgvSRC)
                {
                    CMLinkman m = dgvR.DataBoundItem as CMLinkman;

                    m.DateDelete();
                }

                Reload();
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            // The list is null if the fetch returned null; in that case the button does nothing.
            if (_mlinkmanall != null)
            {
                foreach (CMLinkman m in _mlinkmanall)
                {
                    m.IsSelected = true;
                }

                // A List<T> raises no change notifications, so the grid is rebound and refreshed
                // to repaint the changed tick values.
                dgv.DataSource = _mlinkmanall;
                dgv.Refresh();
            }
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void tsbSelectAvert_Click(object sender, EventArgs e)
        {
            if (_mlinkmanall != null)
            {
                foreach (CMLinkman m in _mlinkmanall)
                {
                    // Each tick is flipped; for example, three ticked out of five becomes the
                    // other two ticked.
                    m.IsSelected = !m.IsSelected;
                }

                dgv.DataSource = _mlinkmanall;
                dgv.Refresh();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void tsbUnSelect_Click(object sender, EventArgs e)
        {
            if (_mlinkmanall != null)
            {
                foreach (CMLinkman m in _mlinkmanall)
                {
                    m.IsSelected = false;
                }

                dgv.DataSource = _mlinkmanall;
                dgv.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void DlgLinkmanList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close. If two of five entries are ticked, MLinkman holds those
            // two and the result is Yes. If none are ticked, MLinkman and DialogResult keep their
            // earlier values.
            if (_mlinkmanall != null)
            {
                var query = from p in _mlinkmanall
                            where p.IsSelected.Equals(true)
                            select p;

                if (query != null && query.Count() > 0)
                {
                    MLinkman = query.ToList();
                    // Setting DialogResult while the form is closing is what lets the caller of
                    // ShowDialog see Yes.
                    this.DialogResult = DialogResult.Yes;
                }
            }
        }
    }
}
