/*
 * Hosts the order editing control in a modal dialog and, when OK is pressed, checks the order in
 * _item, reconciles its company with the company registry, and then inserts or updates the order.
 * The constructor fixes the mode: in add mode SetGetFormNo gets true and the item goes through
 * SetItemNew; otherwise SetGetFormNo gets false and the item goes through SetItem. The OK handler
 * reads both _item and the TCompany bound to the control's company binding source. A successful
 * save sets DialogResult to OK, which closes the dialog; every early return leaves it open for
 * another try.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.Controls;
using Platform.Controls.Apparatus;
using Platform.Global;
using Platform.LinQData;
using PublicData = Platform.LinQData.PublicData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.BusinessData;
using Platform.Users;

namespace Platform.App.Apparatus
{
    public partial class DlgForm : Form
    {
        /// <summary>
        /// Order being edited; it is handed to the control here, and btnOK_Click later reads, fills
        /// in and saves this same object.
        /// </summary>
        private TForm _item;
        /// <summary>
        /// Add or modify mode; it picks the constructor's loading path and whether btnOK_Click
        /// calls Insert or update.
        /// </summary>
        private DoDataType _type;
        public DlgForm(TForm item, DoDataType type)
        {
            // The designer controls must exist before InitUI and the ucForm1 calls below, which
            // all reach into them.
            InitializeComponent();
            InitUI();
            ucForm1.LoadComboBoxData();
            _item = item;
            _type = type;
            // Only DoAdd takes the new-item path; any other mode, not just DoModify, loads the
            // item as an existing one.
            if (type == DoDataType.DoAdd)
            {
                ucForm1.SetGetFormNo(true);
                ucForm1.SetItemNew(_item);
            }
            else
            {
                ucForm1.SetGetFormNo(false);
                ucForm1.SetItem(_item);
            }

        }

        private void InitUI()
        {
            // The window icon is built from the bytes of the stored "logo" entry.
            Icon = PublicData.SoftIcon.GetIcon(PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            
            // Company record bound in the control; its fields go into the registry when a new
            // company is inserted, and are compared with the stored record when the number already
            // exists.
            TCompany company = (TCompany) ucForm1.bsTCompany.DataSource;
            // Company name and contact name are required; each failure marks its field in the
            // control and leaves the dialog open.
            if (string.IsNullOrEmpty(_item.CompanyName))
            {
                ucForm1.SettxbNameEror();
                return;
            }
            if (string.IsNullOrEmpty(_item.LinkName))
            {
                ucForm1.SetLinkmanNameEror();
                return;

            }
            // An empty report company name is filled from the order's company name and the bound
            // company's address. The bindings are refreshed to show it, and the click ends after
            // the message, so the user must press OK again to save.
            if (string.IsNullOrEmpty(_item.CertCompanyName))
            {
                _item.CertCompanyName = _item.CompanyName;
                _item.CertCompanyAddress = company.Address;
                ucForm1.bsTForm.ResetBindings(false);
                MessageBox.Show("报告单位名称不能为空，已经为你默认订单位名称和地址");
                return;
            }

            // Without a company number the registry is searched by name; with a number, it is
            // searched by number.
            if (string.IsNullOrEmpty(_item.CompanyNo))
            {
                TCompany cp = TCompany.GetItemByName(_item.CompanyName);
                if (cp != null)
                {
                    // Yes hands over to the control's getoldcompany and stops, so nothing is saved
                    // on this click. No falls through to saving the order with no company number.
                    if (MessageBox.Show("企业信息库存在：[" + cp.No + "：" + cp.Name + "]的企业信息，是否调用企业信息库？",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ucForm1.getoldcompany();
                        return;
                    }
                }else
                {
                    // On Yes a number is generated from the selected type's value and text joined
                    // by a dot (value 3 and text Factory give "3.Factory"). The company is then
                    // inserted with the bound record's other fields, and the order's contact
                    // becomes its first linkman. On No the order is saved without a number.
                    if (MessageBox.Show("[" + _item.CompanyName + "]的企业信息不存在，是否添加并自动编号？",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _item.CompanyNo = TCompany.CetNextCompanyCode(ucForm1.cmbFType.SelectedValue + "." + ucForm1.cmbFType.Text);
                        ucForm1.bsTForm.ResetBindings(false);
                        company.No = _item.CompanyNo;
                        company.Name = _item.CompanyName;
                        // The linkman is tied to the company through company.ID as it stands after
                        // Insert.
                        if (company.Insert())
                        {
                            TLinkman linkman = new TLinkman()
                            {
                                ID = 0,
                                CompanyID = company.ID,
                                Department = _item.Department,
                                Email = _item.Email,
                                Fax = _item.Fax,
                                LinkmanName = _item.LinkName,
                                ListOrder = 0,
                                Mobile = _item.Mobile,
                                Tel = _item.Tel
                            };
                            // The linkman insert result is not checked; the order save goes ahead
                            // either way.
                            linkman.Insert();
                        }
                        else
                        {
                            MessageBox.Show("新增客户" + _item.CompanyNo + "失败！");
                            return;
                        }
                    }
                }

            }
            else
            {
                
                
                TCompany cp = TCompany.GetItem(_item.CompanyNo);
                if (cp == null)
                {
                    // On Yes the bound company is inserted under the order's number, after the
                    // same required-name check; a failed insert ends the click.
                    if (MessageBox.Show("企业代码[" + _item.CompanyNo + "]的企业信息不存在，是否添加？",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        company.No = _item.CompanyNo;
                        company.Name = _item.CompanyName;
                        if (string.IsNullOrEmpty(company.Name))
                        {
                            ucForm1.SettxbNameEror();
                            return;
                        }
                        if (company.Insert())
                        {
                            TLinkman linkman = new TLinkman()
                            {
                                ID = 0,
                                CompanyID = company.ID,
                                Department = _item.Department,
                                Email = _item.Email,
                                Fax = _item.Fax,
                                LinkmanName = _item.LinkName,
                                ListOrder = 0,
                                Mobile = _item.Mobile,
                                Tel = _item.Tel
                            };
                            linkman.Insert();
                        }
                        else
                        {
                            MessageBox.Show("新增客户" + _item.CompanyNo + "失败！");
                            return;
                        }
                    }
                    // This runs whether or not Yes was chosen, so after No the order takes
                    // whatever name the bound company already holds.
                    _item.CompanyName = company.Name;
                }
                else
                {
                    // Each field that differs between the bound company and the stored record adds
                    // one line showing both values; for the name, the order's own company name is
                    // compared. If only City differs, tip is a single line. An empty tip means the
                    // two match, and no prompt is shown.
                    string tip = company.FType == cp.FType ? "" : "类型:(" + company.FType + ") vs (" + cp.FType + ")\r\n";
                    tip += _item.CompanyName == cp.Name ? "" : "名称:(" + _item.CompanyName + ") vs (" + cp.Name + ")\r\n";
                    tip += company.ShortName == cp.ShortName ? "" : "简称:(" + company.ShortName + ") vs (" + cp.ShortName + ")\r\n";
                    tip += company.Province == cp.Province ? "" : "省:(" + company.Province + ") vs (" + cp.Province + ")\r\n";
                    tip += company.City == cp.City ? "" : "市:(" + company.City + ") vs (" + cp.City + ")\r\n";
                    tip += company.Town == cp.Town ? "" : "区/县:(" + company.Town + ") vs (" + cp.Town + ")\r\n";
                    tip += company.Address == cp.Address ? "" : "地址:(" + company.Address + ") vs (" + cp.Address + ")\r\n";
                    tip += company.Industry == cp.Industry ? "" : "行业:(" + company.Industry + ") vs (" + cp.Industry + ")\r\n";
                    tip += company.Discount == cp.Discount ? "" : "折扣:(" + company.Discount.ToString() + ") vs (" + cp.Discount.ToString() + ")\r\n";
                    tip += company.Memo == cp.Memo ? "" : "企业备注:(" + company.Memo + ") vs (" + cp.Memo + ")\r\n";
                    if (!string.IsNullOrEmpty(tip))
                    {
                        // Yes opens the company editor on a copy built from the form, using the
                        // order's fee discount; cancelling that editor ends the click, otherwise
                        // the order takes the edited name. No calls getoldCompanyNo and goes on to
                        // save; Cancel ends the click.
                        switch (
                            MessageBox.Show("代码[" + _item.CompanyNo + "]的企业信息有误\r\n" + tip + "[是]修改企业信息库资料\r\n[否]立即获取企业信息\r\n[取消]", "", MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question))
                        {
                            case DialogResult.Yes:
                                Business.Company.DlgCompany dlg = new Business.Company.DlgCompany(new TCompany()
                                {
                                    ID = company.ID,
                                    No = _item.CompanyNo,
                                    Name = _item.CompanyName,
                                    Address = company.Address,
                                    Balance = 0,
                                    City = company.City,
                                    Province = company.Province,
                                    Discount = _item.FeeDiscount,
                                    FType = company.FType,
                                    Industry = company.Industry,
                                    Memo = company.Memo,
                                    ShortName = company.ShortName,
                                    Town = company.Town,
                                    Zipcode = company.Zipcode
                                }, DoDataType.DoModify);
                                if (dlg.ShowDialog() != DialogResult.OK)
                                {
                                    return;
                                }
                                _item.CompanyName = dlg._item.Name;
                                break;
                            case DialogResult.No:
                                ucForm1.getoldCompanyNo();
                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                    }
                   // The registry is read again by the order's number to get the stored ID; the
                   // contact is added only when the company has no contact of that name yet.
                   int id= TCompany.GetItem(_item.CompanyNo).ID;
                   TLinkman linkman = new TLinkman()
                   {
                       ID = 0,
                       CompanyID = id,
                       Department = _item.Department,
                       Email = _item.Email,
                       Fax = _item.Fax,
                       LinkmanName = _item.LinkName,
                       ListOrder = 0,
                       Mobile = _item.Mobile,
                       Tel = _item.Tel
                   };
                   using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                       if (!db.TLinkman.Any(p => p.CompanyID == id && p.LinkmanName == _item.LinkName)) linkman.Insert();
                }


            }
            // Only DoAdd and DoModify save anything. On success both binding sources are refreshed
            // and DialogResult OK closes the dialog; on failure a message is shown and the dialog
            // stays open.
            switch (_type)
            {
                case DoDataType.DoAdd:
                    if (_item.Insert())
                    {
                        ucForm1.bsTCompany.ResetBindings(false);
                        ucForm1.bsTForm.ResetBindings(false);
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("添加失败");
                    }
                    break;
                case DoDataType.DoModify:
                    // A history entry is written with the form number, the current user's name and
                    // an action label before the update. Because of this order, the entry is
                    // recorded even when update then fails.
                    TForm.ExcuteprcDataModifyTFormHistory(_item.FormNo, User.CurrentUser.Name, "修改","");
                    if (_item.update())
                    {
                        ucForm1.bsTCompany.ResetBindings(false);
                        ucForm1.bsTForm.ResetBindings(false);
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("修改失败");
                    }
                    break;
            }
        }

        /// <summary>
        /// Discards the pending edit on the order binding source.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ucForm1.bsTForm.CancelEdit();
        }

        private void DlgForm_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Each time the dialog becomes active, focus returns to the control's name box.
        /// </summary>
        private void DlgForm_Activated(object sender, EventArgs e)
        {
            ucForm1.txbName.Focus();
        }

        private void ucForm1_Load(object sender, EventArgs e)
        {
        }
    }
}
