/*
 * Edits an order header and its client company through two binding sources, so that edits go
 * straight into the bound TForm and TCompany objects. LoadComboBoxData fills the lists, and
 * SetGetFormNo chooses automatic numbering. SetItemNew or SetItem must then bind an order before
 * any company lookup runs. Lookups by name or code copy the found company's fields into the order
 * and rebind both sources.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.BusinessData;
using Platform.LinQData.PublicData;

namespace Platform.Controls.Apparatus
{
    /// <summary>
    /// 订单表头：编辑订单（TForm）及其委托单位（TCompany）。所有修改直接写入绑定的对象。
    /// </summary>
    public partial class UCForm : UserControl
    {
        /// <summary>
        /// The bound order. getoldcompany, getoldCompanyNo and LoadCompany dereference it, so one
        /// of the SetItem methods must run first.
        /// </summary>
        private TForm _item;
        /// <summary>
        /// Read only by SetItemNew.
        /// </summary>
        private bool _getFormNo;

        public UCForm()
        {
            InitializeComponent();
            // A company without a type: SelectedValue is null, which must reach FType as null, not DBNull.
            cmbFType.DataBindings["SelectedValue"].DataSourceNullValue = null;
        }

        #region 初始化
        /// <summary>
        /// 载入下拉列表：订单类型、检测类型、企业类型、发票类型、省份。
        /// </summary>
        public void LoadComboBoxData()
        {
            cmbType.Items.Clear();
            // These lists hold plain strings, while cmbFType is data-bound and uses the TEnum
            // Value as its selected value.
            foreach (TEnum e in TEnum.GetItem("Form.Type")) cmbType.Items.Add(e.String);
            cmbTestType.Items.Clear();
            foreach (TEnum e in TEnum.GetItem("Apparatus.TestType")) cmbTestType.Items.Add(e.String);
            cmbBillType.Items.Clear();
            foreach (TEnum e in TEnum.GetItem("Form.BillType")) cmbBillType.Items.Add(e.String);

            cmbFType.DisplayMember = "String";
            cmbFType.ValueMember = "Value";
            cmbFType.DataSource = TEnum.GetItem("企业类型").ToList();

            cmbProvince.Items.Clear();
            foreach (TProvince p in TProvince.GetList()) cmbProvince.Items.Add(p.Province);
        }

        /// <summary>
        /// 新订单是否自动取下一个订单号（收件日期 yyyyMMdd 加三位流水号）
        /// </summary>
        public void SetGetFormNo(bool getFormNo)
        {
            _getFormNo = getFormNo;
            // With automatic numbering on, the number box is read-only, so the user cannot
            // overwrite the generated number.
            txbFormNo.ReadOnly = getFormNo;
        }
        #endregion

        #region 绑定对象
        /// <summary>
        /// 新订单：绑定订单和一个新的委托单位，需要时取下一个订单号。
        /// </summary>
        public void SetItemNew(TForm item)
        {
            // Only an empty number is replaced, so an order that already has a number keeps it.
            if (_getFormNo && string.IsNullOrEmpty(item.FormNo))
            {
                string head = item.DateReceive.ToString("yyyyMMdd");
                // The date head is eight characters, so a length of 11 is passed, which leaves
                // room for the head plus a three-digit sequence.
                item.FormNo = TForm.GetLastFormNo(head, head.Length + 3);
            }
            Bind(item, new TCompany { Discount = item.FeeDiscount });
        }

        /// <summary>
        /// 已有订单：绑定订单和企业信息库中该企业代码的企业（没有时为一个新的企业）。
        /// </summary>
        public void SetItem(TForm item)
        {
            // An empty code skips the lookup. Both an empty code and a failed lookup fall back to
            // a new company filled from the order's own code, name and discount.
            TCompany company = string.IsNullOrEmpty(item.CompanyNo) ? null : TCompany.GetItem(item.CompanyNo);
            Bind(item, company ?? new TCompany { No = item.CompanyNo, Name = item.CompanyName, Discount = item.FeeDiscount });
        }

        private void Bind(TForm item, TCompany company)
        {
            _item = item;
            bsTForm.DataSource = item;
            bsTCompany.DataSource = company;
            // A false argument refreshes the displayed values without re-reading property
            // metadata.
            bsTForm.ResetBindings(false);
            bsTCompany.ResetBindings(false);
        }

        /// <summary>
        /// 按单位名称从企业信息库调入企业
        /// </summary>
        public void getoldcompany()
        {
            LoadCompany(TCompany.GetItemByName(_item.CompanyName));
        }

        /// <summary>
        /// 按企业代码从企业信息库调入企业
        /// </summary>
        public void getoldCompanyNo()
        {
            LoadCompany(TCompany.GetItem(_item.CompanyNo));
        }

        /// <summary>
        /// 企业信息库中的企业写入两个绑定：企业本身，订单的企业代码、单位名称和折扣；报告单位为空时一并填入。
        /// </summary>
        private void LoadCompany(TCompany company)
        {
            // When no company matches, the order and the company binding stay unchanged.
            if (company == null) return;
            _item.CompanyNo = company.No;
            _item.CompanyName = company.Name;
            _item.FeeDiscount = company.Discount;
            // The report company name and address are filled only when empty, so values the user
            // has typed are kept.
            if (string.IsNullOrEmpty(_item.CertCompanyName)) _item.CertCompanyName = company.Name;
            if (string.IsNullOrEmpty(_item.CertCompanyAddress)) _item.CertCompanyAddress = company.Address;
            bsTCompany.DataSource = company;
            bsTCompany.ResetBindings(false);
            // The form binding is reset as well, because the order's code, name, discount and
            // report fields were changed directly.
            bsTForm.ResetBindings(false);
        }
        #endregion

        #region 提示
        public void SettxbNameEror()
        {
            // Nothing here clears the error, so it stays shown until the caller clears it.
            errorProvider1.SetError(txbName, "单位名称不能为空！");
            txbName.Focus();
        }

        public void SetLinkmanNameEror()
        {
            errorProvider1.SetError(txbLinkName, "联系人不能为空！");
            txbLinkName.Focus();
        }
        #endregion

        #region 省市区
        private void cmbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the city list is cleared here, so the town list keeps its old entries until the
            // city selection changes.
            cmbCity.Items.Clear();
            foreach (TCity c in TCity.GetList(cmbProvince.Text)) cmbCity.Items.Add(c.City);
        }

        private void cmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbTown.Items.Clear();
            // Towns are looked up by both the province text and the city text.
            foreach (TTown t in TTown.GetList(cmbProvince.Text, cmbCity.Text)) cmbTown.Items.Add(t.Town);
        }
        #endregion
    }
}
