/*
 * Binds a Quotation to the input controls in both directions. SetItem copies the quotation's
 * fields into the controls. After that, any change in a text box, combo box, date picker, numeric
 * box or check box makes WriteItem copy every field back into the same object. The _loading flag
 * stops the change events that SetItem itself raises from writing back half-loaded values. Call
 * InitQuoAll instead of SetItem when the company drop-down is needed: it first lists companies
 * from earlier quotations of the current user's department.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData.BusinessData;
using Platform.Users;

namespace Platform.App.Business
{
    /// <summary>
    /// 报价单单位信息：显示并编辑传入的报价单对象（输入即写回该对象），
    /// 客户单位可从本部门以往报价单中选择，选中后带出其联系信息。
    /// </summary>
    public partial class UCQuoComInfo : UserControl
    {
        /// <summary>
        /// The quotation being edited. WriteItem changes this object in place, so the caller sees
        /// edits without any save call. When it is null, nothing is written.
        /// </summary>
        private Quotation _item;
        /// <summary>
        /// True while SetItem fills the controls, so Inputer_Changed ignores the change events that
        /// filling raises.
        /// </summary>
        private bool _loading;

        public UCQuoComInfo()
        {
            InitializeComponent();
            // Only direct children of this control get the handler; an input placed inside a panel
            // or group box is not wired.
            foreach (Control c in Controls)
            {
                if (c is TextBox || c is ComboBox) c.TextChanged += new EventHandler(Inputer_Changed);
                else if (c is DateTimePicker) ((DateTimePicker)c).ValueChanged += new EventHandler(Inputer_Changed);
                else if (c is NumericUpDown) ((NumericUpDown)c).ValueChanged += new EventHandler(Inputer_Changed);
                else if (c is CheckBox) ((CheckBox)c).CheckedChanged += new EventHandler(Inputer_Changed);
            }
        }

        /// <summary>
        /// 初始化：载入以往客户单位列表，再显示报价单
        /// </summary>
        public void InitQuoAll(Quotation item)
        {
            cmbCompany.Items.Clear();
            if (User.CurrentUser != null)
            {
                // 列表项为“单位+联系人”
                foreach (string s in Quotation.GetCompanysInQuotation("客户单位", User.CurrentUser.DepartmentID))
                {
                    // Entries have the form "company+contact", and only the text before the first
                    // '+' is kept, so "A+B" gives "A". Empty and repeated company parts are
                    // skipped, so a company with several contacts appears once.
                    string company = s.Split('+')[0];
                    if (company.Length > 0 && !cmbCompany.Items.Contains(company)) cmbCompany.Items.Add(company);
                }
            }
            SetItem(item);
        }

        /// <summary>
        /// 显示报价单，之后的输入写回该对象
        /// </summary>
        public void SetItem(Quotation item)
        {
            _item = item;
            // With null, _item is cleared and later edits write nowhere, but the controls keep
            // showing the previous quotation.
            if (item == null) return;
            _loading = true;
            txbFileNum.Text = item.FileNum;
            cmbCompany.Text = item.Company;
            txbCardNum.Text = item.CardNum;
            txbDepartment.Text = item.Department;
            txbLinkMan.Text = item.LinkMan;
            txbTel.Text = item.Tel;
            txbMobile.Text = item.Mobile;
            txbFax.Text = item.Fax;
            txbEmail.Text = item.Email;
            txbZip.Text = item.Zip;
            txbKey1.Text = item.Key1;
            txbAddress.Text = item.Address;
            // A DateTimePicker rejects values below its MinDate, so an earlier ConTime (for
            // example DateTime.MinValue) is shown as today. The next change writes today back into
            // the quotation.
            dtpConTime.Value = item.ConTime < dtpConTime.MinDate ? DateTime.Now : item.ConTime;
            // A missing or too-early Life is shown as three months from today and is written back
            // on the next change.
            dtpLife.Value = item.Life.HasValue && item.Life.Value >= dtpLife.MinDate ? item.Life.Value : DateTime.Now.AddMonths(3);
            // Clamped to 0..100 before display, so a stored 120 shows as 100 and -5 shows as 0.
            nudDiscount.Value = Math.Max(0, Math.Min(100, item.Discount));
            txbReporter.Text = item.Reporter;
            txbBusinessUser.Text = item.BusinessUser;
            chkIsAgree.Checked = item.IsAgree;
            txbDescriptions.Text = item.Descriptions;
            txbRemarks.Text = item.Remarks;
            _loading = false;
        }

        /// <summary>
        /// 所有输入框只读（浏览状态）或可编辑
        /// </summary>
        public bool AllInputersReadOnly
        {
            set
            {
                foreach (Control c in Controls)
                {
                    // Text boxes stay enabled but become read-only; the other input types have no
                    // ReadOnly property, so they are disabled instead.
                    if (c is TextBox) ((TextBox)c).ReadOnly = value;
                    else if (c is ComboBox || c is DateTimePicker || c is NumericUpDown || c is CheckBox) c.Enabled = !value;
                }
            }
        }

        /// <summary>
        /// 结束输入：把各输入框的内容写回报价单
        /// </summary>
        public void SetAllTextChangeOver()
        {
            // The FileNum box's ReadOnly state serves as the browse flag: once AllInputersReadOnly
            // is set to true, nothing is written back.
            if (!txbFileNum.ReadOnly) WriteItem();
        }

        private void Inputer_Changed(object sender, EventArgs e)
        {
            if (!_loading) WriteItem();
        }

        private void WriteItem()
        {
            if (_item == null) return;
            // Only FileNum, Company, Mobile and Email are trimmed; every other text is stored
            // exactly as typed.
            _item.FileNum = txbFileNum.Text.Trim();
            _item.Company = cmbCompany.Text.Trim();
            _item.CardNum = txbCardNum.Text;
            _item.Department = txbDepartment.Text;
            _item.LinkMan = txbLinkMan.Text;
            _item.Tel = txbTel.Text;
            _item.Mobile = txbMobile.Text.Trim();
            _item.Fax = txbFax.Text;
            _item.Email = txbEmail.Text.Trim();
            _item.Zip = txbZip.Text;
            _item.Key1 = txbKey1.Text;
            _item.Address = txbAddress.Text;
            _item.ConTime = dtpConTime.Value;
            _item.Life = dtpLife.Value;
            // The cast drops any fractional part of the numeric value.
            _item.Discount = (int)nudDiscount.Value;
            _item.Reporter = txbReporter.Text;
            _item.BusinessUser = txbBusinessUser.Text;
            _item.IsAgree = chkIsAgree.Checked;
            _item.Descriptions = txbDescriptions.Text;
            _item.Remarks = txbRemarks.Text;
        }

        /// <summary>
        /// 选中以往的客户单位：带出其最近一张报价单的联系信息
        /// </summary>
        private void cmbCompany_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user pick, not when SetItem assigns Text,
            // so loading a quotation never overwrites its contact fields.
            if (cmbCompany.SelectedItem == null) return;
            Quotation q = Quotation.GetQuotation(cmbCompany.SelectedItem.ToString(), "客户单位");
            if (q == null) return;
            // Each assignment raises TextChanged, so WriteItem copies the fetched contact data
            // into _item field by field.
            txbCardNum.Text = q.CardNum;
            txbDepartment.Text = q.Department;
            txbLinkMan.Text = q.LinkMan;
            txbTel.Text = q.Tel;
            txbMobile.Text = q.Mobile;
            txbFax.Text = q.Fax;
            txbEmail.Text = q.Email;
            txbZip.Text = q.Zip;
            txbAddress.Text = q.Address;
        }
    }
}
