/*
 * Edits one TCompany through bsTCompany; the designer's two-way bindings write each control change
 * straight into the bound object. The caller fills the lists with LoadComboBoxData, passes the
 * record to SetItem and sets _type. Province, city and town lists cascade from one another. The
 * two error helpers mark an empty field and move focus to it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData;
using Platform.LinQData.BusinessData;
using Platform.LinQData.PublicData;

namespace Platform.Controls.Business
{
    /// <summary>
    /// 客户（企业信息库 TCompany）：所有修改直接写入绑定的对象。
    /// </summary>
    public partial class UCCompany : UserControl
    {
        /// <summary>
        /// 操作类型（新增时选企业类型后自动编号）
        /// </summary>
        public DoDataType _type;
        /// <summary>
        /// Held so the type handler can write No directly; null until SetItem is called.
        /// </summary>
        private TCompany _item;

        public UCCompany()
        {
            InitializeComponent();
            // A company without a type: SelectedValue is null, which must reach FType as null, not DBNull.
            cmbFType.DataBindings["SelectedValue"].DataSourceNullValue = null;
        }

        /// <summary>
        /// 载入下拉列表：企业类型、省份。
        /// </summary>
        public void LoadComboBoxData()
        {
            cmbFType.DisplayMember = "String";
            cmbFType.ValueMember = "Value";
            cmbFType.DataSource = TEnum.GetItem("企业类型").ToList();

            cmbProvince.Items.Clear();
            foreach (TProvince p in TProvince.GetList()) cmbProvince.Items.Add(p.Province);
        }

        public void SetItem(TCompany item)
        {
            _item = item;
            bsTCompany.DataSource = item;
            // Makes every control reread the object's current values.
            bsTCompany.ResetBindings(false);
        }

        public void SettxbNameEror()
        {
            errorProvider1.SetError(txbName, "企业名称不能为空！");
            txbName.Focus();
        }

        public void SettxbNoEror()
        {
            errorProvider1.SetError(txbNo, "企业编号不能为空！");
            txbNo.Focus();
        }

        /// <summary>
        /// 新增企业选定类型后，企业编号为空时取该类型的下一个编号。
        /// </summary>
        private void cmbFType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Acts only for an insert with an item, no number yet and a type chosen, so an
            // existing number is never overwritten.
            if (_item == null || _type != DoDataType.Insert || !string.IsNullOrEmpty(_item.No) || cmbFType.SelectedValue == null) return;
            // The key joins the value and the shown text with a dot, e.g. value 2 and text A give
            // "2.A".
            _item.No = TCompany.CetNextCompanyCode(cmbFType.SelectedValue + "." + cmbFType.Text);
            // No was set on the object, not through a control, so the bindings must refresh for
            // txbNo to show it.
            bsTCompany.ResetBindings(false);
        }

        private void cmbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCity.Items.Clear();
            foreach (TCity c in TCity.GetList(cmbProvince.Text)) cmbCity.Items.Add(c.City);
        }

        private void cmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbTown.Items.Clear();
            // Towns are looked up by both the province and the city text.
            foreach (TTown t in TTown.GetList(cmbProvince.Text, cmbCity.Text)) cmbTown.Items.Add(t.Town);
        }
    }
}
