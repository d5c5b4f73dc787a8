/*
 * Manages the current user's sending mailboxes in one window: a read-only grid lists them and an
 * edit panel below shows one record. _current links the two, holding the record shown in the panel
 * or null for a new entry. It decides whether saving inserts or updates and whether deleting does
 * anything. Each successful save or delete sets _changed and reloads the grid, and _changed makes
 * closing report DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.Users;
using Platform.Mail;
using Platform.LinQData.PublicData;

namespace Platform.App.Mail.Dialog
{
    /// <summary>
    /// 发件箱列表（当前用户的发送邮箱）
    /// </summary>
    public partial class DlgOutBoxList : System.Windows.Forms.Form
    {
        /// <summary>
        /// 发件箱是否有改动
        /// </summary>
        private bool _changed = false;

        /// <summary>
        /// 当前编辑的发件箱；null 为新建
        /// </summary>
        private CMOutBox _current = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DlgOutBoxList()
        {
            InitializeComponent();

            //初始化化界面
            InitUI();
        }

        /// <summary>
        /// 初始化化界面
        /// </summary>
        private void InitUI()
        {
            // Columns come from the designer and bind by DataPropertyName, so auto-generation is
            // off to avoid extra columns for every CMOutBox property.
            this.dgv.AutoGenerateColumns = false;
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            this.tsbNew.Image = SoftIcon.GetImage((System.Data.Linq.Binary)SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            this.tsbNew.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbSave.Image = SoftIcon.GetImage((System.Data.Linq.Binary)SoftIcon.GetSoftIcon("baocun").Icon.ToArray());
            this.tsbSave.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDelete.Image = SoftIcon.GetImage((System.Data.Linq.Binary)SoftIcon.GetSoftIcon("shanchu").Icon.ToArray());
            this.tsbDelete.ImageScaling = ToolStripItemImageScaling.None;
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void DlgOutBoxList_Load(object sender, EventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Reload()
        {
            // GetListOutBoxByUserName returns null when the user has no outbox.
            List<CMOutBox> l = CMOutBox.GetListOutBoxByUserName(User.CurrentUser.ID);
            this.dgv.DataSource = l;
            // Only the empty case resets the panel here; otherwise the panel changes when the
            // grid's selection changes.
            if (l == null)
            {
                ShowItem(null);
            }
        }

        /// <summary>
        /// 显示一个发件箱
        /// </summary>
        private void ShowItem(CMOutBox m)
        {
            // Setting _current first means the next save updates this record, or inserts a new one
            // when m is null.
            _current = m;
            // A fresh CMOutBox supplies blank defaults, so every box is overwritten rather than
            // left with old text.
            CMOutBox v = m ?? new CMOutBox();
            txbOutBoxName.Text = v.OutBoxName;
            txbEmail.Text = v.Email;
            txbEmailUserName.Text = v.EmailUserName;
            txbEmailUserPassword.Text = v.EmailUserPassword;
            txbSMTP.Text = v.SMTP;
            txbPOP3.Text = v.POP3;
            txbListOrder.Text = v.ListOrder.ToString();
            txbMemo.Text = v.Memo;
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            // An empty selection, e.g. after ClearSelection in tsbNew_Click, leaves the panel as
            // it is.
            if (dgv.SelectedRows.Count > 0)
            {
                // A bound item that is not a CMOutBox yields null and puts the panel in new-entry
                // mode.
                ShowItem(dgv.SelectedRows[0].DataBoundItem as CMOutBox);
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            dgv.ClearSelection();
            // The selection change from ClearSelection shows nothing, so this call is what empties
            // the panel and sets _current to null.
            ShowItem(null);
            txbOutBoxName.Focus();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            CMOutBox m = _current ?? new CMOutBox();
            // The list filters on the user's ID, so the outbox is saved under it.
            m.TORVODEXUserName = User.CurrentUser.ID;
            m.OutBoxName = txbOutBoxName.Text.Trim();
            m.Email = txbEmail.Text.Trim();
            m.EmailUserName = txbEmailUserName.Text.Trim();
            // The password is stored exactly as typed, without trimming, so leading or trailing
            // spaces are kept.
            m.EmailUserPassword = txbEmailUserPassword.Text;
            m.SMTP = txbSMTP.Text.Trim();
            m.POP3 = txbPOP3.Text.Trim();
            int order;
            // Empty or non-numeric text is saved as 0, e.g. "x" gives 0 and " 3 " gives 3.
            m.ListOrder = int.TryParse(txbListOrder.Text.Trim(), out order) ? order : 0;
            m.Memo = txbMemo.Text.Trim();

            // A false result from either call leaves _changed and the grid unchanged.
            if (!(_current == null ? m.DataInsert() : m.DataUpdate()))
            {
                MessageBox.Show("保存失败！", "提示");
                return;
            }
            _changed = true;
            Reload();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted while the panel shows a new entry.
            if (_current == null) return;
            if (MessageBox.Show("确定删除发件箱 " + _current.OutBoxName + " 吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // A false result from DateDelete skips the reload and shows no message.
            if (_current.DateDelete())
            {
                _changed = true;
                Reload();
            }
        }

        /// <summary>
        /// 关闭：有改动时返回 Yes
        /// </summary>
        private void DlgOutBoxList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result becomes Yes only after something was saved or deleted; otherwise the
            // close keeps its usual result.
            if (_changed)
            {
                this.DialogResult = DialogResult.Yes;
            }
        }
    }
}
