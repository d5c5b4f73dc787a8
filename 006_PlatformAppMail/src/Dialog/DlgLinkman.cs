/*
 * Lets the user create or edit one address-book contact. The caller sets Action and MLinkman
 * before showing the dialog. The Load handler copies the contact into the text boxes, and the OK
 * handler copies them back, then inserts or updates the record and sets DialogResult to Yes only
 * when that succeeds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.Users;
using Platform.Mail;
using Platform.LinQData.PublicData;

namespace Platform.App.Mail.Dialog
{
    /// <summary>
    /// 联系人（邮件地址簿）
    /// </summary>
    public partial class DlgLinkman : System.Windows.Forms.Form
    {
        /// <summary>
        /// 操作："Add" 新建，"Edit" 编辑
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// 编辑的联系人
        /// </summary>
        public CMLinkman MLinkman { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DlgLinkman()
        {
            InitializeComponent();
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void DlgLinkman_Load(object sender, EventArgs e)
        {
            // Edit mode needs the exact, case-sensitive string "Edit" and a non-null contact;
            // anything else opens a blank new-contact form.
            if (Action == "Edit" && MLinkman != null)
            {
                this.Text = "编辑联系人";
                txbTORVODEXUserLinkmanName.Text = MLinkman.TORVODEXUserLinkmanName;
                txbEmail.Text = MLinkman.Email;
                txbMobile.Text = MLinkman.Mobile;
                txbTelephone.Text = MLinkman.Telephone;
                txbFax.Text = MLinkman.Fax;
                txbCompanyName.Text = MLinkman.CompanyName;
                txbAddress.Text = MLinkman.Address;
                txbZipCode.Text = MLinkman.ZipCode;
                // The order is shown as text and parsed back in btnOK_Click, so an untouched value
                // keeps its number.
                txbListOrder.Text = MLinkman.ListOrder.ToString();
                txbMemo.Text = MLinkman.Memo;
            }
            else
            {
                this.Text = "新建联系人";
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the name is required; whitespace-only input counts as empty, and returning here
            // keeps the dialog open without saving.
            if (string.IsNullOrEmpty(txbTORVODEXUserLinkmanName.Text.Trim()))
            {
                MessageBox.Show("请输入联系人。", "提示");
                return;
            }
            bool edit = Action == "Edit" && MLinkman != null;
            // When editing, the caller's MLinkman is changed in place, so it holds the typed
            // values whether or not the update succeeds; a new contact is owned by the current
            // user's ID.
            CMLinkman m = edit ? MLinkman : new CMLinkman() { TORVODEXUserName = User.CurrentUser.ID };
            m.TORVODEXUserLinkmanName = txbTORVODEXUserLinkmanName.Text.Trim();
            m.Email = txbEmail.Text.Trim();
            m.Mobile = txbMobile.Text.Trim();
            m.Telephone = txbTelephone.Text.Trim();
            m.Fax = txbFax.Text.Trim();
            m.CompanyName = txbCompanyName.Text.Trim();
            m.Address = txbAddress.Text.Trim();
            m.ZipCode = txbZipCode.Text.Trim();
            int order;
            // Empty or non-numeric text becomes 0, e.g. "abc" gives 0 and " 7 " gives 7.
            m.ListOrder = int.TryParse(txbListOrder.Text.Trim(), out order) ? order : 0;
            m.Memo = txbMemo.Text.Trim();

            bool ok = edit ? m.DataUpdate() : m.DataInsert();
            if (!ok)
            {
                MessageBox.Show("保存失败！", "提示");
                return;
            }
            // Setting DialogResult on a modal form closes it, so the dialog closes only after a
            // successful save.
            this.DialogResult = DialogResult.Yes;
        }
    }
}
