/*
 * Runs a quotation desk on one Windows Forms form. The tree on the left groups saved quotes by
 * day, last week and history. ucQuoComInfo1 edits the quote header held in _item, and dgvAppa with
 * ucQuoAppaInfo1 lists and edits its sample lines, the panel's line being _appitem. A tree or grid
 * pick loads a quote through Quotation.GetQuotation and SetItem, and each line change is followed
 * by UpdateSummary and SetAppaGrid/AppaSummary. _state decides whether Save inserts or updates and
 * what Cancel restores, while the other handlers print, mail, copy, import, export or text a
 * quote.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Platform.Components;
using Platform.Common;
using Platform.Reports;
using Platform.Reports.BusinessReports;
using Platform.Controls;
using Platform.Mail;
using Platform.Users;
using Platform.LinQData;
using Platform.LinQData.PublicData;
using Platform.LinQData.BusinessData;
using System.Linq;

namespace Platform.App.Business
{
    public partial class FrmQuotation : Form
    {
        /// <summary>
        /// The quote shown in the header panel. Delete sets it to null, and Edit, Delete, Print,
        /// the copies, Email and SMS check for that first. InitQuotation, tree clicks, grid
        /// double-clicks and the Excel import replace it.
        /// </summary>
        private Quotation _item;
        /// <summary>
        /// The sample line bound to ucQuoAppaInfo1. InitApparatus, tree and row-header clicks and
        /// the line copy replace it, and the update handlers write it over whichever row ID they
        /// put into it.
        /// </summary>
        private Apparatus _appitem;
        /// <summary>
        /// Header edit mode. New makes Save insert, Edit and Copy make it update, and Normal means
        /// the header panel is read-only.
        /// </summary>
        private InputState _state;
        /// <summary>
        /// Number of the quote last loaded from a quote node of the tree.
        /// </summary>
        private string _fileNum;
        /// <summary>
        /// Set once an inline grid edit has been saved. The next cell click then opens the clicked
        /// cell for editing once, and afterwards decimal cells go back to being locked.
        /// </summary>
        private bool _sign;

        /// <summary>
        /// Order matters here: the blank line and the blank quote are set up before InitTree
        /// expands and selects today's node, and DoEditFinish comes last so the form opens
        /// read-only in Normal state.
        /// </summary>
        public FrmQuotation()
        {
            InitializeComponent();
            // The form icon is built from the bytes of the "logo" entry that SoftIcon returns.
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            // SetItem needs a line object to number, so the line panel starts with a blank one.
            _appitem = InitApparatus();
            // InitQuotation("") gives an unnumbered quote that is only displayed and is not saved.
            ucQuoComInfo1.InitQuoAll(InitQuotation(""));
            ucQuoAppaInfo1.InitAppAll(_appitem);
            InitTree();
            DoEditFinish();
        }

        /// <summary>
        /// 保存、取消按钮（报价单编辑时显示）
        /// </summary>
        private bool SubmitButtonsVisible
        {
            // Write-only. Save and Cancel are shown or hidden as a pair.
            set
            {
                Bu_Q_Save.Visible = value;
                Bu_Q_Cancel.Visible = value;
            }
        }

        /// <summary>
        /// 样品面板的新增、更新按钮
        /// </summary>
        private bool AppSubmitButtonsVisible
        {
            // Write-only. The line toolbar's Add and Update buttons are shown or hidden together.
            set
            {
                tsbn_A_Add.Visible = value;
                tsbn_A_Update.Visible = value;
            }
        }

        /// <summary>
        /// Starts a new quote. The record gets a number from Quotation.GetNewFormNo for the current
        /// time, but it stays unsaved until Save or the first line add inserts it. The header
        /// becomes editable and the first tab of tabControl1 is shown.
        /// </summary>
        private void Bu_Q_New_Click(object sender, EventArgs e)
        {
            _state = InputState.New;
            ucQuoComInfo1.InitQuoAll(InitQuotation(Quotation.GetNewFormNo(DateTime.Now)));
            ucQuoComInfo1.AllInputersReadOnly = false;
            SubmitButtonsVisible = true;
            panList.Visible = false;
            tabControl1.SelectedIndex = 0;
            ShowQuotationForm();
        }

        /// <summary>
        /// After confirmation, a New quote is inserted and gets a tree node, while an Edit or Copy
        /// quote is updated. Either way the lines are given the header discount, the totals are
        /// recomputed and the grid is reloaded. DoEditFinish runs even when the insert or update
        /// failed. The two early returns in the New path skip it, so the form stays in New state
        /// for another try.
        /// </summary>
        private void Bu_Q_Save_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("您确定要保存当前报价单吗？", "保存确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            if (_state == InputState.New)
            {
                // Only null or empty is refused here. A number made of spaces passes this check
                // and is trimmed by the existence check below.
                if (string.IsNullOrEmpty(_item.FileNum))
                {
                    MsgBox.Show("请输入报价单号！");
                    return;
                }
                // If another quote already holds the number, a fresh number goes into _item and
                // the save stops. The state stays New, so pressing Save again retries with the new
                // number.
                if (Quotation.FormNoExists(_item.FileNum.Trim()))
                {
                    MsgBox.Show("报价单号已被使用，系统将更新本单的报价单号，稍后请重新提交数据！");
                    _item.FileNum = Quotation.GetNewFormNo(DateTime.Now);
                    return;
                }
                // SetItem comes right after the insert because it needs _item.ID, both to number
                // the next line and to load the grid.
                if (_item.Insert())
                {
                    SetItem();
                    // A throwaway Apparatus that carries only the quote ID is the receiver for
                    // UpdateAppaInFormDiscount, which is passed the header discount.
                    var app = new Platform.LinQData.BusinessData.Apparatus();
                    app.QuotationID = _item.ID;
                    app.UpdateAppaInFormDiscount(_item.Discount);
                    
                    panList.Visible = false;
                    AppSubmitButtonsVisible = false;
                    // Tree labels take the form "[number]company", so number X1 and company Y give
                    // "[X1]Y". Delete compares against this label and the Excel export parses it.
                    FileTreeNode node = new FileTreeNode(_item.ID, "[" + _item.FileNum + "]" + _item.Company);
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;

                    // New quotes go under the first root, which InitTree creates as today's node.
                    tvwMain.Nodes[0].Nodes.Add(node);
                    tvwMain.SelectedNode = node;

                    // UpdateSummary runs after the discount call, and SetAppaGrid then reloads the
                    // grid and the status bar from the database.
                    _item.UpdateSummary();
                    SetAppaGrid();
                }            
            }
            else if (_state == InputState.Edit||_state == InputState.Copy)
            {
                // Edit and Copy share this path, and the existing record is updated in place.
                if (_item.Update())
                {
                    var app = new Platform.LinQData.BusinessData.Apparatus();
                    app.QuotationID = _item.ID;
                    app.UpdateAppaInFormDiscount(_item.Discount);

                    _item.UpdateSummary();
                    SetAppaGrid();
                }
                // The tree label is rewritten from whatever number and company _item holds, even
                // when the update failed. A node must be selected at this point.
                tvwMain.SelectedNode.Text = "[" + _item.FileNum + "]" + _item.Company;
            }
            DoEditFinish();
        }

        /// <summary>
        /// Builds a blank quote, stores it in _item and returns it, so callers that show the result
        /// and code that reads _item use the same object. A null or empty number becomes "", and
        /// any other string is kept as given.
        /// </summary>
        private Quotation InitQuotation(string fno)
        {
            _item = new Quotation();
            if (string.IsNullOrEmpty(fno))
            {
                _item.FileNum = "";
            }
            else
            {
                _item.FileNum = fno;
            }
            _item.Sort = 0;
            _item.TotQuan = 0;
            _item.TotCost = 0;
            _item.DisCost = 0;
            // Discount is a percentage, and 100 means no reduction, because a discounted cost
            // elsewhere is cost × discount / 100: a cost of 400 at 100 stays 400.
            _item.Discount = 100;
            _item.BusinessUser = "";
            _item.Reporter = "";
            _item.ConTime = DateTime.Now;
            _item.FileTime = DateTime.Now;
            // The quote expires three months after it is created.
            _item.Life = DateTime.Now.AddMonths(3);
            // The department comes from the logged-in user, which has to be set before this form
            // is built.
            _item.DeptID = User.CurrentUser.DepartmentID;

            return _item;
        }

        /// <summary>
        /// Builds a blank line for the line panel and stores it in _appitem as well as returning
        /// it, so every caller also replaces the shared _appitem. It holds one unit, number 1, work
        /// mode "送检" with WorkDay "7", and discount 100.
        /// </summary>
        private Apparatus InitApparatus()
        {
            _appitem  = new Apparatus();
            _appitem.Quantity = 1;
            // SN 1 holds only until SetItem or an add handler sets it from Apparatus.CreateNewSN
            // for the quote.
            _appitem.SN = 1 ;
            _appitem.Unit = "台";
            _appitem.WorkDay = "7";
            _appitem.WorkMode = "送检";
            _appitem.Discount = 100;

            return _appitem;


        }

        /// <summary>
        /// For a New quote, the header is swapped for a blank quote. For an Edit or Copy quote,
        /// SetItem refills the panels and grid from _item. DoEditFinish then locks the header.
        /// </summary>
        private void Bu_Q_Cancel_Click(object sender, EventArgs e)
        {
            if (_state == InputState.New)
            {
                ucQuoComInfo1.InitQuoAll(InitQuotation(""));
                
            }
            else if (_state == InputState.Edit||_state == InputState.Copy)
            {
                SetItem();
            }
            DoEditFinish();
        }

        /// <summary>
        /// Edit needs a loaded quote and a quote node selected in the tree. Selecting a line node
        /// or a date node gives the same refusal as having no quote.
        /// </summary>
        private void Bu_Q_Edit_Click(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MsgBox.Show("请选择要编辑的报价单！");
            }
            else if (!(tvwMain.SelectedNode is FileTreeNode))
            {
                MsgBox.Show("请选择要编辑的报价单！");
            }
            else
            {
                _state = InputState.Edit;
                SubmitButtonsVisible = true;
                ucQuoComInfo1.AllInputersReadOnly = false;
            }


        }

        /// <summary>
        /// Delete applies the same two guards as Edit and then asks for confirmation, naming the
        /// quote number. If Delete succeeds, the header is blanked, _item is set to null and the
        /// state returns to Normal. The tree node goes only when its label still matches.
        /// </summary>
        private void Bu_Q_Delete_Click(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MsgBox.Show("请选择要删除的报价单！");
            }
            else if (!(tvwMain.SelectedNode is FileTreeNode))
            {
                MsgBox.Show("请选择要删除的报价单！");
            }
            else
            {
                if (MsgBox.Show("您确定要删除当前报价单[" + _item.FileNum + "]吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                if(_item.Delete())
                {
                    // The node is matched by its label text "[number]company", built from the
                    // values _item holds right now.
                    if(tvwMain.SelectedNode.Text == "[" + _item.FileNum + "]" + _item.Company)
                    {
                        if(tvwMain.SelectedNode is FileTreeNode)   //当前选中节点是报价单节点
                        {
                            tvwMain.SelectedNode.Remove();
                        }
                        else    //当前选中节点是客户信息节点
                        {
                            (tvwMain.SelectedNode as IDKeyNode).ReExtend();
                        }
                    }
                    ucQuoComInfo1.InitQuoAll(InitQuotation(""));
                    _item=null;
                    _state = InputState.Normal; 
                }
            }		
        }

        /// <summary>
        /// Print first has GetPrintData fill a dsBusinessPrint for the quote, passing false
        /// through, and shows an error if that fails. Otherwise the decrypted unit name from
        /// TSysSetting picks one of two report classes. Both get the organisation parameters from
        /// TEnum, and FrmPrint shows the report modally.
        /// </summary>
        private void Bu_Q_Print_Click(object sender, EventArgs e)
        {
            if (_item == null)
                return;
            TSysSetting sys = TSysSetting.GetItem();
            dsBusinessPrint ds = new dsBusinessPrint();
            if (ds.GetPrintData(_item.ID,false))
            {
                using (FrmPrint f = new FrmPrint())
                {
                    // Only an exact match of the decrypted unit name selects crQuotationhz, and
                    // every other value selects crQuotation.
                    if (DataEncryptDecrypt.Str_Decrypt(sys.UnitName) == "示例市某某单位测试中心")
                    {
                        crQuotationhz r = new crQuotationhz();    //报表类
                        r.SetDataSource(ds);                    //设置数据集
                        // Remark lines are numbered from 7, because i starts at 6 and is raised
                        // before each use. Remarks "a", "" and "b" joined by CRLF give
                        // "7、a\r\n8、b\r\n", since empty lines take no number.
                        int i = 6;
                        string strRem = string.Empty;
                   
                        if (!string.IsNullOrEmpty(_item.Remarks))
                        {
                            // Regex.Split on the pattern "\r\n" splits only at CRLF pairs, so a
                            // lone LF stays inside a line.
                            string[] words = System.Text.RegularExpressions.Regex.Split(_item.Remarks, "\r\n");
                            foreach (string s in words)
                            {
                                if (s.Length > 0)
                                {
                                    i = i + 1;
                                    strRem = strRem + i.ToString() + "、" + s + "\r\n";
                                }
                            }
                        }


                        string companyName, address, tel, fax, zipCode, webSite, email;
                        companyName = address = tel = fax = zipCode = webSite = email = "";
                        // Name, address, postcode and website come from TEnum group "机构". A key
                        // missing from the group, or a missing group, leaves that parameter as "".
                        IQueryable<TEnum> companyItemEnums = TEnum.GetItem("机构");
                        if (companyItemEnums != null)
                        {
                            TEnum companyNameEnum = companyItemEnums.FirstOrDefault(p => p.String.Equals("名称"));
                            TEnum addressEnum = companyItemEnums.FirstOrDefault(p => p.String.Equals("地址"));
                            TEnum zipCodeEnum = companyItemEnums.FirstOrDefault(p => p.String.Equals("邮编"));
                            TEnum webSiteEnum = companyItemEnums.FirstOrDefault(p => p.String.Equals("网站"));
                            companyName = companyNameEnum == null ? "" : companyNameEnum.Value;
                            address = addressEnum == null ? "" : addressEnum.Value;
                            zipCode = zipCodeEnum == null ? "" : zipCodeEnum.Value;
                            webSite = webSiteEnum == null ? "" : webSiteEnum.Value;
                        }
                        // Fax and email come from group "报价联系方式", with the same rule that a
                        // missing key gives "".
                        IQueryable<TEnum> contactInfoItemEnums = TEnum.GetItem("报价联系方式");
                        if (contactInfoItemEnums != null)
                        {                          
                            TEnum telEnum = contactInfoItemEnums.FirstOrDefault(p => p.String.Equals("电话"));                           
                            TEnum faxEnum = contactInfoItemEnums.FirstOrDefault(p => p.String.Equals("传真"));                         
                            TEnum emailEnum = contactInfoItemEnums.FirstOrDefault(p => p.String.Equals("电子邮箱"));                        
                            tel = telEnum == null ? "" : telEnum.Value;
                            fax = faxEnum == null ? "" : faxEnum.Value;
                            email = emailEnum == null ? "" : emailEnum.Value;
                        }

                        r.SetParameterValue("p_CompName", companyName);
                        r.SetParameterValue("p_QuotationTitle", "计量样品检定/校准报价单");
                        r.SetParameterValue("p_Address", address);
                        r.SetParameterValue("p_ZipCode", zipCode);
                        // The phone shown is the mobile of the user whose name is stored as the
                        // quote's Reporter, or "" when no such user exists. The lookup is made
                        // twice.
                        r.SetParameterValue("p_Tel", User.GetUserByName(_item.Reporter) == null ? "" : User.GetUserByName(_item.Reporter).Mobile);
                        r.SetParameterValue("p_Fax", fax);
                        r.SetParameterValue("p_WebSite", webSite);
                        r.SetParameterValue("p_Email", email);
                        r.SetParameterValue("p_Remarks", strRem);
                        // The report goes to FrmPrint and is shown modally, and the using block
                        // disposes the form when the dialog closes.
                        f.SetReport(r);
                        f.ShowDialog();
                    }
                    else
                    {
                        // The default layout takes the same data and organisation lookup. It also
                        // gets the extra parameters p_FaxBack, p_ConTime, p_Life, p_Reporter and
                        // p_DepartmentName.
                        crQuotation r = new crQuotation();    //报表类
                        r.SetDataSource(ds);                    //设置数据集
                        int i = 6;
                        string strRem = string.Empty;
                   
                        if (!string.IsNullOrEmpty(_item.Remarks))
                        {
                            string[] words = System.Text.RegularExpressions.Regex.Split(_item.Remarks, "\r\n");
                            foreach (string s in words)
                            {
                                if (s.Length > 0)
                                {
                                    i = i + 1;
                                    strRem = strRem + i.ToString() + "、" + s + "\r\n";
                                }
                            }
                        }
                
                        string companyName, address, tel, fax, zipCode, webSite, email;
                        companyName = address = tel = fax = zipCode = webSite = email = "";
                        IQueryable<TEnum> companyItemEnums = TEnum.GetItem("机构");
                        if (companyItemEnums != null)
                        {
                            TEnum companyNameEnum = companyItemEnums.FirstOrDefault(p => p.String.Equals("名称"));
                            TEnum addressEnum = companyItemEnums.FirstOrDefault(p => p.String.Equals("地址"));
                            TEnum zipCodeEnum = companyItemEnums.FirstOrDefault(p => p.String.Equals("邮编"));
                            TEnum webSiteEnum = companyItemEnums.FirstOrDefault(p => p.String.Equals("网站"));
                            companyName = companyNameEnum == null ? "" : companyNameEnum.Value;
                            address = addressEnum == null ? "" : addressEnum.Value;
                            zipCode = zipCodeEnum == null ? "" : zipCodeEnum.Value;
                            webSite = webSiteEnum == null ? "" : webSiteEnum.Value;
                        }
                        IQueryable<TEnum> contactInfoItemEnums = TEnum.GetItem("报价联系方式");
                        if (contactInfoItemEnums != null)
                        {                          
                            TEnum telEnum = contactInfoItemEnums.FirstOrDefault(p => p.String.Equals("电话"));                           
                            TEnum faxEnum = contactInfoItemEnums.FirstOrDefault(p => p.String.Equals("传真"));                         
                            TEnum emailEnum = contactInfoItemEnums.FirstOrDefault(p => p.String.Equals("电子邮箱"));                        
                            tel = telEnum == null ? "" : telEnum.Value;
                            fax = faxEnum == null ? "" : faxEnum.Value;
                            email = emailEnum == null ? "" : emailEnum.Value;
                        }

                        r.SetParameterValue("p_CompName", companyName);
                        r.SetParameterValue("p_QuotationTitle", "计量样品检定/校准报价单");
                        r.SetParameterValue("p_Address", address);
                        r.SetParameterValue("p_ZipCode", zipCode);
                        // In this layout the phone printed is the configured contact phone from
                        // "报价联系方式".
                        r.SetParameterValue("p_Tel", tel);
                        r.SetParameterValue("p_Fax", fax);
                        r.SetParameterValue("p_WebSite", webSite);
                        r.SetParameterValue("p_Email", email);
                        r.SetParameterValue("p_FaxBack", "");
                        r.SetParameterValue("p_Remarks", strRem);
                        r.SetParameterValue("p_Reporter", " ");
                        // Dates come from the first Quotation row of the print dataset and are
                        // formatted yyyy-MM-dd. The code relies on GetPrintData returning true
                        // only when that row exists.
                        r.SetParameterValue("p_ConTime", Convert.ToDateTime(ds.Quotation[0].ConTime).ToString("yyyy-MM-dd"));
                        r.SetParameterValue("p_Life", Convert.ToDateTime(ds.Quotation[0].Life).ToString("yyyy-MM-dd"));
                        r.SetParameterValue("p_Reporter", "");
                        r.SetParameterValue("p_DepartmentName", "");
                        f.SetReport(r);
                        f.ShowDialog();
                    }

                }
            }
            else
                MsgBox.Show("获取数据失败！");
        }

        /// <summary>
        /// Opens the advanced search dialog, which the using block disposes. No result is read from
        /// it after the OK check.
        /// </summary>
        private void Bu_Q_Query_Click(object sender, EventArgs e)
        {
            using(FrmAdvanceSearch f = new FrmAdvanceSearch())
            {
                if(f.ShowDialog() != DialogResult.OK)
                    return;                
            }
            
        }

        private void Bu_Q_Copy_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the selected quote with its lines. A new Quotation takes each listed header field
        /// from _item, gets a fresh number and new contact, file and expiry times, and is inserted.
        /// CopyAppas then copies the source quote's lines onto it. If the line copy fails, the new
        /// header stays saved and only a message is shown.
        /// </summary>
        private void Bu_Q_CopyAll_Click(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MsgBox.Show("请先选择复制的报价单！");
            }
            else if (!(tvwMain.SelectedNode is FileTreeNode))
            {
                MsgBox.Show("请先选择复制的报价单！");
            }
            else
            {
                Quotation qItem = new Quotation();
                qItem.ConTime = DateTime.Now;
                qItem.FileTime = DateTime.Now;
                qItem.Life = DateTime.Now.AddMonths(3);
                // The copy is numbered the same way as New, for the current time.
                qItem.FileNum = Quotation.GetNewFormNo(DateTime.Now);
                qItem.Company = _item.Company;
                qItem.CardNum = _item.CardNum;
                qItem.Address = _item.Address;
                qItem.Zip = _item.Zip;
                qItem.LinkMan = _item.LinkMan;
                qItem.Department = _item.Department;
                qItem.Tel = _item.Tel;
                qItem.Fax = _item.Fax;
                qItem.Mobile = _item.Mobile;
                qItem.Email = _item.Email;
                qItem.IsAgree = _item.IsAgree;
                qItem.Reporter = _item.Reporter;
                qItem.BusinessUser = _item.BusinessUser;
                qItem.CarCost = _item.CarCost;
                qItem.OtherCost = _item.OtherCost;
                qItem.Sort = _item.Sort;
                qItem.TotQuan = _item.TotQuan;
                qItem.TotCost = _item.TotCost;
                qItem.Discount = _item.Discount;
                qItem.DisCost = _item.DisCost;
                qItem.Descriptions = _item.Descriptions;
                qItem.Remarks = _item.Remarks;
                qItem.IsDone = _item.IsDone;
                qItem.Key1 = _item.Key1;
                qItem.IsNew = _item.IsNew;
                qItem.DeptID = _item.DeptID;
                if(qItem.Insert())
                {
                    if (! qItem.CopyAppas(_item.ID))
                        MsgBox.Show("复制样品信息出错！");
                    // The copy's node goes under today's root, but it is not selected: _item and
                    // the panels still show the source quote.
                    panList.Visible = false;
                    FileTreeNode node = new FileTreeNode(qItem.ID, 
                        "[" + qItem.FileNum + "]" + qItem.Company);
                    tvwMain.Nodes[0].Nodes.Add(node);
                }            
            } 
        }

        /// <summary>
        /// Copies the header only: like CopyAll but without CopyAppas. The new quote starts with no
        /// lines, yet its Sort, TotQuan, TotCost and DisCost are taken from the source.
        /// </summary>
        private void Bu_Q_CopyQuo_Click(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MsgBox.Show("请先选择复制的报价单！");
            }
            else if (!(tvwMain.SelectedNode is FileTreeNode))
            {
                MsgBox.Show("请先选择复制的报价单！");
            }
            else
            {
                Quotation qItem = new Quotation();
                qItem.ConTime = DateTime.Now;
                qItem.FileTime = DateTime.Now;
                qItem.Life = DateTime.Now.AddMonths(3);
                qItem.FileNum = Quotation.GetNewFormNo(DateTime.Now);
                qItem.Company = _item.Company;
                qItem.CardNum = _item.CardNum;
                qItem.Address = _item.Address;
                qItem.Zip = _item.Zip;
                qItem.LinkMan = _item.LinkMan;
                qItem.Department = _item.Department;
                qItem.Tel = _item.Tel;
                qItem.Fax = _item.Fax;
                qItem.Mobile = _item.Mobile;
                qItem.Email = _item.Email;
                qItem.IsAgree = _item.IsAgree;
                qItem.Reporter = _item.Reporter;
                qItem.BusinessUser = _item.BusinessUser;
                qItem.CarCost = _item.CarCost;
                qItem.OtherCost = _item.OtherCost;
                qItem.Sort = _item.Sort;
                qItem.TotQuan = _item.TotQuan;
                qItem.TotCost = _item.TotCost;
                qItem.Discount = _item.Discount;
                qItem.DisCost = _item.DisCost;
                qItem.Descriptions = _item.Descriptions;
                qItem.Remarks = _item.Remarks;
                qItem.IsDone = _item.IsDone;
                qItem.Key1 = _item.Key1;
                qItem.IsNew = _item.IsNew;
                qItem.DeptID = _item.DeptID;
                if(qItem.Insert())
                {
                    panList.Visible = false;
                    FileTreeNode node = new FileTreeNode(qItem.ID, 
                        "[" + qItem.FileNum + "]" + qItem.Company);
                    tvwMain.Nodes[0].Nodes.Add(node);
                }            
            }             
        }

        /// <summary>
        /// Switches tc to the quote page through ShowQuotationForm.
        /// </summary>
        private void Bu_Q_QForm_Click(object sender, EventArgs e)
        {
            ShowQuotationForm();
        }

        private void Bu_Q_SForm_Click(object sender, EventArgs e)
        {
            ShowSearchForm();      
        }

        /// <summary>
        /// Shows the query tab of tabControl1 and hides the list panel.
        /// </summary>
        private void Bu_Q_QQuery_Click(object sender, EventArgs e)
        {
            panList.Visible = false;
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Rebuilds the whole tree, which leaves it showing today's node expanded and selected.
        /// </summary>
        private void Bu_Q_Refresh_Click(object sender, EventArgs e)
        {
            InitTree();
        }

        /// <summary>
        /// The context menu reuses the toolbar handler, so the same guards and confirmation apply.
        /// </summary>
        private void tsmiDelFileNum_Click(object sender, EventArgs e)
        {
            Bu_Q_Delete_Click(sender, e);
        }

        private void tsmiDelAllApp_Click(object sender, EventArgs e)
        {

        }

        private void tsmiDelApp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The context menu reuses Print, which does nothing when no quote is loaded.
        /// </summary>
        private void tsmiPrintQuo_Click(object sender, EventArgs e)
        {
             Bu_Q_Print_Click(sender, e);
        }

        /// <summary>
        /// Ends editing: the header becomes read-only, the state returns to Normal and Save/Cancel
        /// are hidden. SetQuotationOverEdit does the same three things.
        /// </summary>
        private void DoEditFinish()
        {
            ucQuoComInfo1.AllInputersReadOnly = true;
            _state = InputState.Normal;
            SubmitButtonsVisible = false;
        }

        /// <summary>
        /// Builds the date tree: today's node, one node per earlier day of this week, last week's
        /// node and the history node. It then expands and selects today. DayOfWeek counts Sunday as
        /// 0, so on Sunday only today is added, while on Wednesday (3) Tuesday, Monday and Sunday
        /// follow it. Each day node loads quotes in its Extending handler, and the week and history
        /// nodes pass handlers down to their children.
        /// </summary>
        private void InitTree()
        {
            tvwMain.Nodes.Clear();
            DateTimeTreeNode node = new DateTreeNode(DateTime.Now,"今天");
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            // DateNode_Extending fills the node with that day's quotes when the node raises
            // Extending.
            node.Extending += new Platform.Components.ExtendingEventHandler(DateNode_Extending);
            tvwMain.Nodes.Add(node);
            for (int i = 1; i <= Convert.ToInt32(DateTime.Now.DayOfWeek); i++)
            {
                node = new DateTreeNode(DateTime.Now.AddDays(-i));
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
                node.Extending += new Platform.Components.ExtendingEventHandler(DateNode_Extending);
                tvwMain.Nodes.Add(node);

            }
            // Last week's node starts at DateTreeNode.GetLastWeekStartDate(now), and
            // WeekNode_Extending gives its day children the day loader.
            node = new WeekTreeNode(DateTreeNode.GetLastWeekStartDate(DateTime.Now),"上周");
            node.Extending += new Platform.Components.ExtendingEventHandler(WeekNode_Extending);
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            tvwMain.Nodes.Add(node);

            // History node: its children get YearNode_Extending and theirs Month_Extending, so
            // only month nodes query for quotes.
            node = new HistoryTreeNode();
            node.Extending += new Platform.Components.ExtendingEventHandler(HistoryNode_Extending);
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            tvwMain.Nodes.Add(node);


            // The first root is today's node, which carries DateNode_Extending; it is extended and
            // then selected.
            node = (DateTimeTreeNode)tvwMain.Nodes[0];
            node.Extend();
            tvwMain.SelectedNode = node;      

        }
        /// <summary>
        /// Gives each child present when the history node extends a YearNode_Extending
        /// subscription. Every child must be a DateTimeTreeNode, or the foreach cast throws.
        /// </summary>
        void HistoryNode_Extending(TreeNode node)
        {
            foreach (DateTimeTreeNode n in node.Nodes)
            {
                n.Extending += new Platform.Components.ExtendingEventHandler(YearNode_Extending);
            }

        }
        /// <summary>
        /// Gives each month child of a year node a Month_Extending subscription, one level further
        /// down.
        /// </summary>
        void YearNode_Extending(TreeNode node)
        {
            foreach (DateTimeTreeNode n in node.Nodes)
            {
                n.Extending += new Platform.Components.ExtendingEventHandler(Month_Extending);
            }
        }
        /// <summary>
        /// Loads the month's quotes (mode "M" with the node's date) into
        /// dsBusiness1.pdQuotationListQuery and adds one quote node per row. That table is the one
        /// the query grid rows are read from, so this load replaces its contents.
        /// </summary>
        void Month_Extending(TreeNode node)
        {
            CProcForB.GetQuotationListQuery(dsBusiness1.pdQuotationListQuery, "M",
                ((DateTimeTreeNode)node).Date);
            foreach (dsBusiness.pdQuotationListQueryRow row in dsBusiness1.pdQuotationListQuery)
            {
                AddFileNode(node, row);
            }
        }
        /// <summary>
        /// Last week's day children get DateNode_Extending, so they load the same way as this
        /// week's days.
        /// </summary>
        void WeekNode_Extending(TreeNode node)
        {
            foreach (DateTimeTreeNode n in node.Nodes)
            {
                n.Extending += new Platform.Components.ExtendingEventHandler(DateNode_Extending);
            }
        }
        /// <summary>
        /// Same as Month_Extending, but with mode "D" for the single day of the node.
        /// </summary>
        void DateNode_Extending(TreeNode node)
        {
            CProcForB.GetQuotationListQuery(dsBusiness1.pdQuotationListQuery, "D", 
                ((DateTimeTreeNode)node).Date);
            foreach (dsBusiness.pdQuotationListQueryRow row in dsBusiness1.pdQuotationListQuery)
            {
                AddFileNode(node, row);
            }
        }
        /// <summary>
        /// Builds one quote node from a list row, using columns "id", "filenum" and "company". The
        /// label format matches the nodes that Save and the copies create.
        /// </summary>
        void AddFileNode(TreeNode Parent, DataRow fileRow)
        {
            FileTreeNode node = new FileTreeNode(
                Common.FieldConverter.ToInt(fileRow["id"]),
                "[" + fileRow["filenum"].ToString() + "]" + fileRow["company"].ToString());
            node.ImageIndex = 1;
            node.SelectedImageIndex = 1;
            Parent.Nodes.Add(node);
        }

        /// <summary>
        /// Adds one line node per sample line, in the order the apparatus list query returns them.
        /// SetAppaGrid fills the grid from the same query, so node index and grid row index line
        /// up.
        /// </summary>
        void AddAppNode(TreeNode node)
        {
            CProcForB.GetApparatusListQuery(dsBusiness1.pdApparatusListQuery,
                ((FileTreeNode)node).IDValue);
            foreach (dsBusiness.pdApparatusListQueryRow row in
                dsBusiness1.pdApparatusListQuery)
            {
                AppTreeNode n = new AppTreeNode(row.ID,row.Name);
                n.ImageIndex = 2;
                n.SelectedImageIndex = 2;
                node.Nodes.Add(n);
            }
        }
        /// <summary>
        /// Adds a single line node under a quote node after a line insert, without querying again.
        /// </summary>
        void AddOneAppNode(TreeNode node, int ID, string Name)
        {
            AppTreeNode n = new AppTreeNode(ID, Name);
            n.ImageIndex = 2;
            n.SelectedImageIndex = 2;
            node.Nodes.Add(n);
        }

        /// <summary>
        /// Used when a line node is selected: the new line node is added to that node's parent, the
        /// quote node.
        /// </summary>
        void AddOneNodeInApp(TreeNode node, int ID, string Name)
        {
            AppTreeNode n = new AppTreeNode(ID, Name);
            n.ImageIndex = 2;
            n.SelectedImageIndex = 2;
            node.Parent.Nodes.Add(n);
        }
    }
}

namespace Platform.App.Business
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Platform.Controls;
    using Platform.Controls.Business;
    using Platform.LinQData.BusinessData;
    using Platform.Components;
    using Platform.Reports;
    using Platform.Mail;
    using Platform.App.Mail;
    using Microsoft.Office.Interop.Excel;
    using Platform.DYMessage;

    public partial class FrmQuotation : Form
    {
        /// <summary>
        /// ShowQuotationForm runs first and any open edit is cancelled, then the node type decides
        /// what happens. A quote node loads that quote and opens it for editing. A date, month or
        /// year node fills the list with its quotes and puts the count in its label. A line node
        /// loads its quote and that line. Any other node just ends editing.
        /// </summary>
        private void tvwMain_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ShowQuotationForm();
            if (_state != InputState.Normal)
            {
                // Clicking elsewhere in the tree therefore discards unsaved header changes instead
                // of saving them.
                Bu_Q_Cancel_Click(sender, e);
            }

            if (e.Node is FileTreeNode)
            {
                this.panList.Visible = false;
                tabControl1.SelectedIndex = 0;
                ShowQuotationForm();

                // The quote is read fresh by the node's ID, so the header is current even if the
                // tree label is stale.
                _item = Quotation.GetQuotation((e.Node as FileTreeNode).IDValue);

                SetItem();
                // The quote's line children are rebuilt from the database on every click.
                e.Node.Nodes.Clear();
                AddAppNode(e.Node);

                _fileNum = _item.FileNum;
                // A click on a quote node puts the form straight into Edit state, with Save and
                // Cancel visible.
                SetQuotationInEdit();

                // The Mail and SMS buttons are enabled only when the quote has an email address or
                // a mobile number, respectively. Null or empty disables each one.
                if (_item.Email != null && _item.Email.Length > 0)
                {
                    Bu_Q_EMail.Enabled = true;
                }
                else Bu_Q_EMail.Enabled = false;
                if (_item.Mobile != null && _item.Mobile.Length > 0)
                {
                    Bu_Q_Message.Enabled = true;
                }
                else Bu_Q_Message.Enabled = false;
            }
            else if (e.Node is DateTreeNode)
            {
                this.panList.Visible = true;
                // Runs the day query into the list table, which the search below then refills.
                CProcForB.GetQuotationListQuery(dsBusiness1.pdQuotationListQuery, "D", ((DateTimeTreeNode)e.Node).Date);
                tabControl1.SelectedIndex = 1;
                if (tabControl1.SelectedIndex == 1)
                {
                    // Both pickers are set to the node's day before the search runs.
                    // btnQQuotation_Click makes the upper bound the next midnight, so the whole
                    // day is covered.
                    dtpQQFrom.Value = ((DateTimeTreeNode)e.Node).Date;
                    dtpQQTo.Value = ((DateTimeTreeNode)e.Node).Date;
                    btnQQuotation_Click(null, null);
                }
                // The label keeps the text before the first "(" and appends the row count, so
                // "Mon(3)" becomes "Mon(5)" when five rows are found. The count is read after the
                // search, so it is the count of the search result.
                string p = e.Node.Text;
                int n = dsBusiness1.pdQuotationListQuery.Count;
                if (e.Node.Text.Contains("("))
                {
                    p = e.Node.Text.Split('(')[0];
                }
                e.Node.Text = p + "(" + n.ToString() + ")";
                SetQuotationOverEdit();
            }
            else if (e.Node is MonthTreeNode)
            {
                this.panList.Visible = true;
                CProcForB.GetQuotationListQuery(dsBusiness1.pdQuotationListQuery, "M", ((DateTimeTreeNode)e.Node).Date);
                tabControl1.SelectedIndex = 1;
                if (tabControl1.SelectedIndex == 1)
                {
                    // From the first to the last day of the node's month. DaysInMonth gives 28 to
                    // 31, for example 29 for February in a leap year.
                    dtpQQFrom.Value = new DateTime(((DateTimeTreeNode)e.Node).Date.Year, ((DateTimeTreeNode)e.Node).Date.Month, 1);
                    dtpQQTo.Value = new DateTime(((DateTimeTreeNode)e.Node).Date.Year, ((DateTimeTreeNode)e.Node).Date.Month, DateTime.DaysInMonth(((DateTimeTreeNode)e.Node).Date.Year, ((DateTimeTreeNode)e.Node).Date.Month));
                    btnQQuotation_Click(null, null);
                }
                string p = e.Node.Text;
                int n = dsBusiness1.pdQuotationListQuery.Count;
                if (e.Node.Text.Contains("("))
                {
                    p = e.Node.Text.Split('(')[0];
                }
                e.Node.Text = p + "(" + n.ToString() + ")";
                SetQuotationOverEdit();
            }
            else if (e.Node is YearTreeNode)
            {
                this.panList.Visible = true;
                // Year nodes only run the year query and set the count; the tab and the date
                // pickers stay as they were.
                CProcForB.GetQuotationListQuery(dsBusiness1.pdQuotationListQuery, "Y", ((DateTimeTreeNode)e.Node).Date);
                string p = e.Node.Text;
                int n = dsBusiness1.pdQuotationListQuery.Count;
                if (e.Node.Text.Contains("("))
                {
                    p = e.Node.Text.Split('(')[0];
                }
                e.Node.Text = p + "(" + n.ToString() + ")";
                SetQuotationOverEdit();
            }
            else if (e.Node is AppTreeNode)
            {
                this.panList.Visible = false;
                tabControl1.SelectedIndex = 0;
                ShowQuotationForm();

                // The line node's parent has to be a quote node. That quote is reloaded, and
                // SetItem reloads the grid.
                _item = Quotation.GetQuotation((e.Node.Parent as FileTreeNode).IDValue);
                SetItem();

                dgvAppa.ClearSelection();

                // The grid row is picked by the node's index among its siblings, which works
                // because AddAppNode and SetAppaGrid use the same list query.
                dgvAppa.Rows[e.Node.Index].Selected = true;

                // The line is read from the database by the node's ID and shown in the line panel.
                _appitem = Apparatus.GetApparatus((e.Node as AppTreeNode).IDValue);
                ucQuoAppaInfo1.SetItem(_appitem);
                SetQuotationOverEdit();
            }
            else
            {
                SetQuotationOverEdit();
            }
        }

        /// <summary>
        /// A double-click on a quote node enters Edit through the Edit handler and hides the line
        /// Add/Update buttons.
        /// </summary>
        private void tvwMain_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node is FileTreeNode)
            {
                this.panList.Visible = false;
                Bu_Q_Edit_Click(sender, e);
                AppSubmitButtonsVisible = false;
            }
        }

        /// <summary>
        /// Context menu items follow the selected node. A quote node enables print, delete quote
        /// and delete all lines. A line node enables delete all lines and delete line. Any other
        /// node disables all four.
        /// </summary>
        private void tvwMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvwMain.SelectedNode is FileTreeNode)
            {
                tsmiPrintQuo.Enabled = true;
                tsmiDelFileNum.Enabled = true;
                tsmiDelAllApp.Enabled = true;
                tsmiDelApp.Enabled = false;
            }
            else if (tvwMain.SelectedNode is AppTreeNode)
            {
                tsmiPrintQuo.Enabled = false;
                tsmiDelFileNum.Enabled = false;
                tsmiDelAllApp.Enabled = true;
                tsmiDelApp.Enabled = true;
            }
            else
            {
                tsmiPrintQuo.Enabled = false;
                tsmiDelFileNum.Enabled = false;
                tsmiDelAllApp.Enabled = false;
                tsmiDelApp.Enabled = false;
            }
        }

        /// <summary>
        /// Does what the Edit handler does, and also enables New, Delete and Print.
        /// </summary>
        private void SetQuotationInEdit()
        {
            _state = InputState.Edit;
            SubmitButtonsVisible = true;
            ucQuoComInfo1.AllInputersReadOnly = false;
            Bu_Q_New.Enabled = true;
            Bu_Q_Delete.Enabled = true;
            Bu_Q_Print.Enabled = true;
        }
        /// <summary>
        /// Has the same effect as DoEditFinish.
        /// </summary>
        private void SetQuotationOverEdit()
        {
            ucQuoComInfo1.AllInputersReadOnly = true;
            _state = InputState.Normal;
            SubmitButtonsVisible = false;
        }

        /// <summary>
        /// Deletes every checked line, column 0 being the checkbox. With none checked it stops;
        /// otherwise it confirms, deletes each checked row by ID and stops at the first failure.
        /// Then it recomputes the totals, reloads the grid, renumbers the remaining lines and
        /// re-extends the quote's tree node.
        /// </summary>
        private void tsbnDel_Click(object sender, EventArgs e)
        {
            // The pending checkbox edit is committed and ended first. Otherwise the box the user just
            // ticked would still read its old value below, and the grid reload would end the edit on a
            // cleared row.
            dgvAppa.EndEdit();
            bool sign = false;
            // This first pass only looks for any checked row, so the confirmation shows only when
            // there is something to delete.
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                // Convert.ToBoolean reads the 1 and 0 that Select All and Select None write as
                // true and false, and an empty cell as false.
                if (Convert.ToBoolean(row.Cells[0].Value).Equals(true))
                {
                    sign = true;
                    break;
                }
            }
            if (!sign)
            {
                MessageBox.Show(this, "请选择需要删除的样品。", "提示");
                return;
            }
            if (MsgBox.Show("确实要删除选中的样品吗？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            dsBusiness.pdApparatusListQueryRow pd;
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value).Equals(false))
                    continue;
                // The ID comes from the data row behind each grid row. The grid is not reloaded
                // until the loop ends, so the rows stay in place while deleting.
                pd = DGVControler.GetDataRow<dsBusiness.pdApparatusListQueryRow>(row);
                if (!Apparatus.Delete(pd.ID))
                {
                    MsgBox.Show("删除出错！");
                    break;
                }
            }
            // After a failure partway through, the totals and the grid still show whatever was
            // deleted before it.
            UpdateSummary();
            SetAppaGrid();
            int sn = 1;
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                pd = DGVControler.GetDataRow<dsBusiness.pdApparatusListQueryRow>(row);
                // An Apparatus holding only the ID and the SN is what UpdateSN is given.
                Apparatus ap = new Apparatus { ID = pd.ID, SN = sn };
                pd.SN = sn;
                ap.UpdateSN();
                sn++;
            }
            if (tvwMain.SelectedNode is FileTreeNode)
            {
                (tvwMain.SelectedNode as FileTreeNode).ReExtend();
            }
            else if (tvwMain.SelectedNode is AppTreeNode)
            {
                (tvwMain.SelectedNode.Parent as FileTreeNode).ReExtend();
            }
            else
            {
                ((IDKeyNode)tvwMain.SelectedNode).ReExtend();
            }
        }

        /// <summary>
        /// Duplicates the selected line. The line is loaded into _appitem and given a new SN for
        /// the same quote. A record carrying only name and quote ID is inserted to obtain an ID.
        /// That ID is then put into _appitem, and _appitem is saved, so the new record gets all of
        /// the source's values. Afterwards _appitem refers to the copy.
        /// </summary>
        private void tsbnCopy_Click(object sender, EventArgs e)
        {

            if (!DGVControler.HasSelectedOneRow(dgvAppa))
                return;
            dsBusiness.pdApparatusListQueryRow pd = DGVControler.GetFirstSelectedRow<dsBusiness.pdApparatusListQueryRow>(dgvAppa);
            Apparatus app = new Apparatus();
            _appitem = Apparatus.GetApparatus(pd.ID);
            _appitem.SN = Apparatus.CreateNewSN(_appitem.QuotationID);
            app.Name = _appitem.Name;
            app.QuotationID = _appitem.QuotationID;
            if (app == null)
            {
                MsgBox.Show("数据加载失败！");
                return;
            }
            if (app.Insert())
            {
                int id = app.ID;
                // app now refers to the same object as _appitem, so setting app.ID changes
                // _appitem.ID as well.
                app = _appitem;
                app.ID = id;
                app.Update();
                SetAppaGrid();

                // After the reload, the first row is deselected and the last one selected.
                dgvAppa.Rows[0].Selected = false;
                dgvAppa.Rows[dgvAppa.Rows.Count - 1].Selected = true;
                UpdateSummary();
            }
        }

        /// <summary>
        /// Ticks every row by writing 1 to column 0; tsbnDel reads it back through
        /// Convert.ToBoolean.
        /// </summary>
        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                row.Cells[0].Value = 1;
            }
        }

        /// <summary>
        /// Clears every row's tick by writing 0.
        /// </summary>
        private void tsbSelectNo_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                row.Cells[0].Value = 0;
            }
        }
        /// <summary>
        /// Adds the selected line to the ApparatusStandar catalogue, keyed by name and model. When
        /// CheckExist returns 0, a new entry is built from the line, with ProductNo stored as
        /// According and SN and Prec empty. Otherwise the found entry's fields other than name and
        /// model are overwritten. Only success shows a message.
        /// </summary>
        private void tsbnAddToStandar_Click(object sender, EventArgs e)
        {
            if (!DGVControler.HasSelectedOneRow(dgvAppa))
                return;
            dsBusiness.pdApparatusListQueryRow pd = DGVControler.GetFirstSelectedRow<dsBusiness.pdApparatusListQueryRow>(dgvAppa);
            Apparatus app = Apparatus.GetApparatus(pd.ID);
            if (app == null)
            {
                MsgBox.Show("数据加载失败！");
                return;
            }
            int id = ApparatusStandar.CheckExist(app.Name, app.Model);
            bool up = false;
            ApparatusStandar ap;
            if (id == 0)
            {
                ap = new ApparatusStandar
                 {
                     AppaName = app.Name,
                     Model = app.Model,
                     Unit = app.Unit,
                     Calibration = app.Calibration,
                     Department = app.Department,
                     CNAL = app.CNAL.Value,
                     Remark = app.Remark,
                     Team = app.Team,
                     WorkMode = app.WorkMode,
                     According = app.ProductNo,
                     SN = "",
                     Prec = ""
                 };
            }
            else
            {
                // The existing catalogue entry is updated from this line when the user answers
                // Yes; No ends the action, so no second entry with the same name and model is made.
                if (MsgBox.Show("标准库中已存在相同名称的样品，需要修改样品信息吗？", "样品已存在", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // The existing entry is loaded by the ID that CheckExist returned.
                ap = ApparatusStandar.GetApparatusStandar(id);
                ap.Unit = app.Unit;
                ap.Calibration = app.Calibration;
                ap.Department = app.Department;
                ap.CNAL = app.CNAL.Value;
                ap.Remark = app.Remark;
                ap.Team = app.Team;
                ap.WorkMode = app.WorkMode;
                ap.According = app.ProductNo;
                up = true;
            }
            if (up)
            {
                if (ap.update())
                {
                    MsgBox.Show("更新成功！");
                }
            }
            else
            {
                if (ap.Insert())
                {
                    MsgBox.Show("保存成功！");
                }
            }


        }

        /// <summary>
        /// Refreshes the form for _item: the header panel, a fresh SN for the line held in
        /// _appitem, and the grid with its status text. _item must not be null, because its ID is
        /// read before SetAppaGrid's own null check.
        /// </summary>
        private void SetItem()
        {
            ucQuoComInfo1.SetItem(_item);
            // The line panel keeps the line _appitem already holds, renumbered for this quote.
            _appitem.SN = Apparatus.CreateNewSN(_item.ID);
            ucQuoAppaInfo1.SetItem(_appitem);
            SetAppaGrid();
        }

        /// <summary>
        /// Reloads the grid's table for the current quote and refreshes the status text. It does
        /// nothing when no quote is loaded.
        /// </summary>
        private void SetAppaGrid()
        {
            if (_item == null)
                return;
            // A checkbox edit still open is ended first, so the reload does not end it on a cleared row.
            dgvAppa.EndEdit();
            CProcForB.GetApparatusListQuery(dsBusiness1.pdApparatusListQuery, _item.ID);
            AppaSummary();
        }

        /// <summary>
        /// The quote object recomputes its own totals. Callers follow with SetAppaGrid or
        /// AppaSummary to refresh the figures on screen.
        /// </summary>
        private void UpdateSummary()
        {
            _item.UpdateSummary();
        }

        /// <summary>
        /// Computes the status bar figures from the loaded line table: number of lines, total
        /// quantity, total cost and total discounted cost. Two lines of quantity 2 and 3 costing
        /// 360 and 1000.5 show 2 kinds, 5 pieces and "1,360.50". The format groups thousands and
        /// always prints two decimals, so zero prints "0.00".
        /// </summary>
        private void AppaSummary()
        {
            int appNum = dsBusiness1.pdApparatusListQuery.Count;    //种数
            int quantity = dsBusiness1.pdApparatusListQuery.Sum(p => p.Quantity);   //件数
            decimal totcost = dsBusiness1.pdApparatusListQuery.Sum(p => p.TotCost);   //应收
            decimal discost = dsBusiness1.pdApparatusListQuery.Sum(p => p.DisCost);   //实收
            tlbState.Text = "种数:" + appNum.ToString() + ", 件数" + quantity.ToString() + "; 应收:" + totcost.ToString("###,###,###,##0.00") +
                ", 实收:" + discost.ToString("###,###,###,##0.00");
        }
        /// <summary>
        /// Shows the quote page of tc, with the grid filling the area and the line panel docked at
        /// the bottom. SetAllTextChangeOver is called on the header panel on every switch.
        /// </summary>
        public void ShowQuotationForm()
        {
            ucQuoComInfo1.Visible = true;
            toolStrip4.Visible = true;
            dgvAppa.Visible = true;
            dgvAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            ucQuoAppaInfo1.Dock = DockStyle.Bottom;
            ucQuoComInfo1.SetAllTextChangeOver();

            // tc and tabControl1 are separate tab controls. tc switches between the quote and
            // search pages, and tabControl1 between the form and list tabs.
            tc.SelectedIndex = 0;
        }
        /// <summary>
        /// Shows the search page of tc with the same panels visible. The grid's dock is left as it
        /// was.
        /// </summary>
        public void ShowSearchForm()
        {
            ucQuoComInfo1.Visible = true;
            toolStrip4.Visible = true;
            dgvAppa.Visible = true;
            ucQuoAppaInfo1.Dock = DockStyle.Bottom;
            ucQuoComInfo1.SetAllTextChangeOver();

            tc.SelectedIndex = 1;
        }


        /// <summary>
        /// A double-click on a query result loads that quote by ID and shows the first tab. The
        /// tree and the edit state are not touched.
        /// </summary>
        private void dgvQueryQuotation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!DGVControler.HasSelectedOneRow(dgvQueryQuotation))
                return;
            dsBusiness.pdQuotationListQueryRow row = DGVControler.GetFirstSelectedRow<dsBusiness.pdQuotationListQueryRow>(dgvQueryQuotation);
            _item = Quotation.GetQuotation(row.ID);
            SetItem();
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves an inline grid edit. The line is re-read by ID, the editable columns are copied in
        /// and the two costs recomputed, then the line is saved. On success the values go back into
        /// the bound row and the status bar. Calibration 120, quantity 3 and discount 85 give
        /// TotCost 360 and DisCost 306. If the update fails, the grid keeps the edited but unsaved
        /// values.
        /// </summary>
        private void dgvAppa_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The grid row's DataBoundItem is a DataRowView over the typed list row, and the
            // edited values are read from that row.
            Platform.LinQData.BusinessData.dsBusiness.pdApparatusListQueryRow proRow = (dsBusiness.pdApparatusListQueryRow)((DataRowView)dgvAppa.Rows[e.RowIndex].DataBoundItem).Row;
            Apparatus app = Apparatus.GetApparatus(proRow.ID);
            app.SN = proRow.SN;
            app.Name = proRow.Name;
            app.Model = proRow.Model;
            app.Quantity = proRow.Quantity;
            app.Calibration = proRow.Calibration;
            app.Discount = proRow.Discount;
            app.Unit = proRow.Unit;
            app.TotCost = (decimal)(proRow.Calibration * proRow.Quantity);
            app.DisCost = (decimal)proRow.Calibration * System.Convert.ToDecimal(proRow.Quantity) * System.Convert.ToDecimal(proRow.Discount) / 100;
            app.WorkDay = proRow.WorkDay;
            app.WorkMode = proRow.WorkMode;
            app.Department = proRow.Department;
            app.Remark = proRow.Remark;
            if (!app.Update())
            {
                MsgBox.Show("更新失败！");
                return;
            }
            UpdateSummary();
            proRow.SN = app.SN;
            proRow.Name = app.Name;
            proRow.Model = app.Model;
            proRow.Quantity = app.Quantity;
            proRow.Calibration = app.Calibration;
            proRow.Discount = app.Discount;
            proRow.Unit = app.Unit;
            // Columns 8 and 9 are opened just while TotCost and DisCost are written, and locked
            // again right after.
            dgvAppa.Columns[8].ReadOnly = false;
            dgvAppa.Columns[9].ReadOnly = false;
            proRow.TotCost = app.TotCost;
            proRow.DisCost = app.DisCost;
            dgvAppa.Columns[8].ReadOnly = true;
            dgvAppa.Columns[9].ReadOnly = true;
            proRow.WorkDay = app.WorkDay;
            proRow.WorkMode = app.WorkMode;
            proRow.Department = app.Department;
            proRow.Remark = app.Remark;
            AppaSummary();

            // Marks for the next cell click that an edit has just been saved.
            _sign = true;
        }

        /// <summary>
        /// Decides whether the clicked cell may be edited. Normally decimal cells are locked and
        /// others are open. Right after a saved edit, the clicked cell is opened whatever its type
        /// and the flag is cleared. A click on a row header also loads that row's line into the
        /// line panel.
        /// </summary>
        private void dgvAppa_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!_sign)
            {
                // The cell type is checked by comparing its ValueType name with "System.Decimal".
                if (dgvAppa.CurrentCell.ValueType.ToString() == "System.Decimal")
                {
                    dgvAppa.CurrentCell.ReadOnly = true;
                }
                else
                {
                    dgvAppa.CurrentCell.ReadOnly = false;
                }
            }
            else
            {
                if (dgvAppa.CurrentCell.ValueType.ToString() == "System.Decimal")
                {
                    dgvAppa.CurrentCell.ReadOnly = false;
                }
                else
                {
                    dgvAppa.CurrentCell.ReadOnly = false;
                }
                _sign = false;
            }

            // A row header click has column index -1 and a real row index; the column header row
            // has RowIndex -1 and is skipped.
            if (e.RowIndex != -1 && e.ColumnIndex == -1)
            {
                // The line shown is taken from the first selected row of the grid.
                dsBusiness.pdApparatusListQueryRow pd = DGVControler.GetFirstSelectedRow<dsBusiness.pdApparatusListQueryRow>(dgvAppa);
                _appitem = Apparatus.GetApparatus(pd.ID);
                ucQuoAppaInfo1.SetItem(_appitem);
            }
            //成胤费会改变实收费导致要先回复界面
            ShowQuotationForm();
            ucQuoAppaInfo1.Dock = System.Windows.Forms.DockStyle.Bottom;

        }

        //导出Excel
        private void outputExcel()
        {
            // Exports the selected quote to an .xls file through Excel automation. The number is
            // cut from the node label between the first "[" and "]", so "[X1]Y" gives "X1", and
            // the quote is read by that number. An exception anywhere in the try ends the export
            // with no message.
            try
            {
                string tabFileName = "";
                TreeNode node = tvwMain.SelectedNode;
                if (node is FileTreeNode && !string.IsNullOrEmpty(node.Text))
                {
                    int b = node.Text.IndexOf("[");
                    int e = node.Text.IndexOf("]");
                    tabFileName = node.Text.Substring(b + 1, e - b - 1);
                }
                else
                {
                    DY_MessageBox.Show("请先选中报价单。");
                    return;
                }

                if (!string.IsNullOrEmpty(tabFileName))
                {
                    // The quote is looked up by number, not by ID, through the string overload of
                    // GetQuotation.
                    Quotation qt = Quotation.GetQuotation(tabFileName);
                    if (qt == null)
                    {
                        MsgBox.Show("输入的单号不正确！请重新输入。");
                        return;
                    }
                    else
                    {
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "Excel 文件|*.xls";
                        sfd.FilterIndex = 0;
                        sfd.Title = "导出数据";
                        if (sfd.ShowDialog() != DialogResult.OK)
                            return;

                        string strName = sfd.FileName;
                        // Starts an Excel instance through COM interop; Quit closes it at the end.
                        Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                        Microsoft.Office.Interop.Excel.Workbook workbook = xlApp.Workbooks.Add(true);
                        // Everything is written to the new workbook's worksheet named "sheet1".
                        Worksheet sheet = (Worksheet)workbook.Worksheets["sheet1"];
                        // Rows 1 to 10 hold label/value pairs, row 11 is blank and row 12 holds
                        // the eight column titles in A to H. The styling ranges below use these
                        // same rows.
                        sheet.Cells[1, 1] = "单位名称";
                        sheet.Cells[1, 2] = qt.Company;
                        sheet.Cells[2, 1] = "部门";
                        sheet.Cells[2, 2] = qt.Department;
                        sheet.Cells[3, 1] = "联系人";
                        sheet.Cells[3, 2] = qt.LinkMan;
                        sheet.Cells[4, 1] = "联系电话";
                        sheet.Cells[4, 2] = qt.Tel;
                        sheet.Cells[5, 1] = "手机号码";
                        sheet.Cells[5, 2] = qt.Mobile;
                        sheet.Cells[6, 1] = "传真号码";
                        sheet.Cells[6, 2] = qt.Fax;
                        sheet.Cells[7, 1] = "E-mail";
                        sheet.Cells[7, 2] = qt.Email;
                        sheet.Cells[8, 1] = "邮政编码";
                        if (qt.Zip != null)
                        {
                            sheet.Cells[8, 2] = qt.Zip;
                        }
                        else
                        {
                            sheet.Cells[8, 2] = "";
                        }
                        sheet.Cells[9, 1] = "联系地址";
                        sheet.Cells[9, 2] = qt.Address;
                        sheet.Cells[10, 1] = "关键字1";
                        sheet.Cells[10, 2] = qt.Key1;
                        sheet.Cells[11, 1] = "";
                        sheet.Cells[11, 2] = "";
                        sheet.Cells[12, 1] = "样品名称";
                        sheet.Cells[12, 2] = "型号规格";
                        sheet.Cells[12, 3] = "数量";
                        sheet.Cells[12, 4] = "校准费";
                        sheet.Cells[12, 5] = "单位";
                        sheet.Cells[12, 6] = "备注";
                        sheet.Cells[12, 7] = "专业科室";
                        sheet.Cells[12, 8] = "工作方式";
                        if (!string.IsNullOrEmpty(qt.FileNum))
                        {
                            dsBusiness dsb = new dsBusiness();
                            List<Apparatus> listAppa = Apparatus.GetList(qt.ID);
                            // Line i goes to row 12 + i, so the first line lands on row 13.
                            // Quantity and calibration are written as text, the fee with two
                            // decimals.
                            int i = 1;
                            foreach (Apparatus apitem in listAppa)
                            {
                                sheet.Cells[12 + i, 1] = apitem.Name;
                                sheet.Cells[12 + i, 2] = apitem.Model;
                                sheet.Cells[12 + i, 3] = apitem.Quantity.ToString();
                                sheet.Cells[12 + i, 4] = apitem.Calibration.ToString("0.00");
                                sheet.Cells[12 + i, 5] = apitem.Unit;
                                sheet.Cells[12 + i, 6] = apitem.Remark;
                                sheet.Cells[12 + i, 7] = apitem.Department;
                                sheet.Cells[12 + i, 8] = apitem.WorkMode;
                                i++;
                            }
                        }
                        // The labels in A1:A11 and the titles in A12:H12 are made bold and blue.
                        Range headerRange1 = sheet.get_Range("A1", "A11");
                        headerRange1.Font.Bold = true;
                        headerRange1.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue);
                        Range headerRange2 = sheet.get_Range("A12", "H12");
                        headerRange2.Font.Bold = true;
                        headerRange2.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue);
                        sheet.Cells.EntireRow.AutoFit();
                        sheet.Rows.EntireColumn.AutoFit();
                        sheet.Rows.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        xlApp.Visible = false;
                        object missing = System.Reflection.Missing.Value;
                        // Saves under the chosen name, with every other argument Missing and the
                        // default access mode. Close(false) then closes without saving again.
                        workbook.SaveAs(strName, missing, missing, missing, missing, missing, XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                        workbook.Close(false, null, null);
                        xlApp.Quit();
                        // A one-second pause follows Quit before the success message.
                        System.Threading.Thread.Sleep(1000);
                        MsgBox.Info("导出成功！");
                        return;
                    }
                }
                // Reached only when the label gives an empty number, for example a node labelled
                // "[]Y".
                MsgBox.Show("请输入单号！");
            }
            catch
            {
            }
        }

    }
}

namespace Platform.App.Business
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Platform.Components;
    using Platform.Reports.BusinessReports;
    using Platform.LinQData.PublicData;
    using Platform.LinQData.BusinessData;
    using Platform.Common;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using Platform.Reports;
    using System.IO;
    using Platform.Users;
    using Platform.Controls;
    using System.Data.SqlClient;
    using Platform.Controls.Business;
    using Platform.Controls.Public;
    using Platform.DYMessage;
    using System.Text.RegularExpressions;
    using Platform.Global;
    using Platform.LinQData;

    public partial class FrmQuotation : Form
    {
        #region 导入
        /// <summary>
        /// Imports from a workbook chosen in openFileDialog1. With onlyInputApparatus false, the
        /// first row of the unit sheet becomes a new quote, which is inserted and made current.
        /// With true, the lines go into the current _item. The sample sheet's rows are then
        /// inserted one by one, the quote's totals set from them and saved, and the form and tree
        /// refreshed. A failure stops with a message, and lines inserted before it stay.
        /// </summary>
        private void inputExcel(bool onlyInputApparatus)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;

            String fileName = openFileDialog1.FileName;
            CExcel excelHelper = new CExcel();
            DataTable result;
            if (!onlyInputApparatus)
            {
                // Reads sheet "单位信息" with header "单位名称" through CExcel.GetForm_Price. A null table
                // or an empty one ends the import.
                DataTable QuotationTable = excelHelper.GetForm_Price(fileName, "单位信息", "单位名称");
                if (QuotationTable != null && QuotationTable.Rows.Count > 0)
                {
                    try
                    {
                        Quotation quo = new Quotation();
                        quo.FileNum = Quotation.GetNewFormNo(DateTime.Now);
                        quo.FileTime = DateTime.Now;
                        quo.ConTime = DateTime.Now;
                        // Unit sheet columns: 0 company, 1 card number, 2 department, 3 contact, 4
                        // phone, 5 mobile, 6 fax, 7 email, 8 postcode, 9 address, 10 Key1. A
                        // DBNull cell is stored as "".
                        quo.Company = string.IsNullOrEmpty(QuotationTable.Rows[0][0].ToString()) ? "" : QuotationTable.Rows[0][0].ToString();
                        quo.CardNum = string.IsNullOrEmpty(QuotationTable.Rows[0][1].ToString()) ? "" : QuotationTable.Rows[0][1].ToString();
                        quo.Address = string.IsNullOrEmpty(QuotationTable.Rows[0][9].ToString()) ? "" : QuotationTable.Rows[0][9].ToString();
                        quo.Zip = string.IsNullOrEmpty(QuotationTable.Rows[0][8].ToString()) ? "" : QuotationTable.Rows[0][8].ToString();
                        quo.LinkMan = string.IsNullOrEmpty(QuotationTable.Rows[0][3].ToString()) ? "" : QuotationTable.Rows[0][3].ToString();
                        quo.Department = string.IsNullOrEmpty(QuotationTable.Rows[0][2].ToString()) ? "" : QuotationTable.Rows[0][2].ToString();
                        quo.Tel = string.IsNullOrEmpty(QuotationTable.Rows[0][4].ToString()) ? "" : QuotationTable.Rows[0][4].ToString();
                        quo.Fax = string.IsNullOrEmpty(QuotationTable.Rows[0][6].ToString()) ? "" : QuotationTable.Rows[0][6].ToString();
                        quo.Mobile = string.IsNullOrEmpty(QuotationTable.Rows[0][5].ToString()) ? "" : QuotationTable.Rows[0][5].ToString();
                        quo.Email = string.IsNullOrEmpty(QuotationTable.Rows[0][7].ToString()) ? "" : QuotationTable.Rows[0][7].ToString();
                        quo.IsAgree = false;
                        quo.Life = DateTime.Now.AddMonths(3);
                        // The logged-in user becomes the reporter. Discount is 100 and the costs
                        // are zero until the lines are imported.
                        quo.Reporter = User.CurrentUser.Name;
                        quo.BusinessUser = "";
                        quo.IsAgree = false;
                        quo.Discount = 100;
                        quo.CarCost = 0;
                        quo.OtherCost = 0;
                        quo.Descriptions = "";
                        quo.Remarks = "";
                        quo.DisCost = 0;
                        quo.IsDone = false;
                        quo.Key1 = string.IsNullOrEmpty(QuotationTable.Rows[0][10].ToString()) ? "" : QuotationTable.Rows[0][10].ToString();
                        quo.DeptID = User.CurrentUser.DepartmentID;
                        if (!quo.Insert())
                        {
                            MsgBox.Show("导入报价单失败！");
                            return;
                        }
                        // The imported quote becomes _item before the line import, which reads
                        // _item.ID.
                        _item = quo;
                        SetItem();
                    }
                    catch
                    {
                        MsgBox.Show("导入失败！可能是单位信息格式有误！");
                        return;
                    }
                }
                else
                {
                    MsgBox.Show("导入失败！无法获取单位信息");
                    return;
                }
            }
            // Reads sheet "样品信息" with header "样品名称". In lines-only mode this requires a current
            // quote in _item.
            result = excelHelper.GetForm_Price(fileName, "样品信息", "样品名称");
            try
            {
                // Numbering continues after the rows already in the grid: with 3 rows shown, two
                // imported lines get SN 4 and 5.
                int sort = dgvAppa.Rows.Count;
                int TotQuan = 0;
                decimal TotCost2 = 0;
                decimal DisCost = 0;
                for (int i = 0; i < result.Rows.Count; i++)
                {
                    sort++;
                    Apparatus apparatus = new Apparatus();
                    DataRow dr = result.Rows[i];
                    // Work mode comes from column 8 and defaults to "送检". "送检" gives WorkDay "7",
                    // "现场" gives "1", and any other mode keeps "7".
                    string capostr = "送检";
                    string durationstr = "7";
                    int qnum = 1;
                    if (!string.IsNullOrEmpty(dr[8].ToString()))
                    {
                        capostr = dr[8].ToString();
                    }
                    if (capostr == "送检")
                    {
                        durationstr = "7";
                    }
                    else if (capostr == "现场")
                    {
                        durationstr = "1";
                    }
                    // A quantity that fails to convert stays at 1.
                    try
                    {
                        qnum = Convert.ToInt32(dr[3]);
                    }
                    catch
                    {

                    }
                    apparatus.QuotationID = _item.ID;
                    apparatus.SN = sort;
                    // Line columns: 0 name, 1 model, 2 product number, 3 quantity, 4 calibration
                    // fee (read through FieldConverter.ToInt), 5 unit, 6 remark, 7 department, 8
                    // work mode.
                    apparatus.Name = dr[0].ToString();
                    apparatus.Model = dr[1].ToString();
                    apparatus.ProductNo = dr[2].ToString();
                    apparatus.Quantity = qnum;
                    apparatus.Calibration = FieldConverter.ToInt(dr[4]);
                    apparatus.Unit = dr[5].ToString();
                    apparatus.Remark = dr[6].ToString();
                    apparatus.Department = dr[7].ToString();
                    apparatus.WorkMode = capostr;
                    apparatus.WorkDay = durationstr;
                    apparatus.Discount = 100;
                    apparatus.Force = false;
                    // At discount 100 the discounted cost equals the cost, so fee 200 × quantity 2
                    // gives 400 for both.
                    apparatus.TotCost = apparatus.Calibration * apparatus.Quantity;
                    apparatus.DisCost = apparatus.TotCost * apparatus.Discount / 100;
                    TotQuan = TotQuan + apparatus.Quantity;
                    TotCost2 = TotCost2 + apparatus.TotCost;
                    DisCost = DisCost + apparatus.DisCost;
                    if (!apparatus.Insert())
                    {
                        MsgBox.Show("导入数据时在第" + (i + 1).ToString() + "行出错！");
                        return;
                    }
                }
                // Sort and the totals count only the lines of this import, not lines the quote
                // already had. UpdateSummary is called again after the completion message.
                _item.Sort = result.Rows.Count;
                _item.TotQuan = TotQuan;
                _item.TotCost = TotCost2;
                _item.DisCost = DisCost;
                _item.Update();
                SetItem();
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message);
                return;
            }
            MsgBox.Show("导入完毕！");
            _item.UpdateSummary();
            SetAppaGrid();
            // The tree is rebuilt from the database at the end.
            InitTree();//刷新界面
        }
       #endregion

        #region 查询
        /// <summary>
        /// Runs the query tab's search. Eight text filters and the date range go to
        /// CProcForB.GetQuotationListQuery, and a progress window advances while the rows are
        /// summed. The status bar then shows the quote count, line kinds, pieces, cost and
        /// discounted cost, the money values with two decimals.
        /// </summary>
        private void btnQQuotation_Click(object sender, EventArgs e)
        {
            using (FrmProcess frm = new FrmProcess())
            {
                frm.Text = "正在读取数据";
                frm.Progress.Maximum = 100;
                frm.Progress.Value = 0;
                frm.Show();
                dsBusiness.pdQuotationListQueryDataTable pdQuotationListQueryTable = dsBusiness1.pdQuotationListQuery;
                string tbxQFN1Str = tbxQFN.Text;
                string tbxQCodeStr = tbxQCode.Text;
                string tbxQLinkman1Str = tbxQLinkman.Text;
                string tbxQTel1Str = tbxQTel.Text;
                string tbxQEmail1Str = tbxQEmail.Text;
                string tbxQComp1Str = tbxQComp.Text;
                string tbxQMobile1Str = tbxQMobile.Text;
                string tbxQFax1Str = tbxQFax.Text;
                DateTime dtpQQFrom1DateTime = dtpQQFrom.Value;
                // The from-date is cut to midnight by formatting it as a short date and parsing it
                // back.
                DateTime tmpDateTime = DataConverter.ToDateTime(dtpQQFrom1DateTime.ToShortDateString());
                dtpQQFrom1DateTime = dtpQQTo.Value;
                // The upper bound is the to-date plus one day, cut to midnight, so the chosen last
                // day is covered completely.
                dtpQQFrom1DateTime = dtpQQFrom1DateTime.AddDays(1.0);
                CProcForB.GetQuotationListQuery(pdQuotationListQueryTable, tbxQFN1Str,
                    tbxQCodeStr, tbxQLinkman1Str, tbxQTel1Str, tbxQEmail1Str, tbxQComp1Str,
                    tbxQMobile1Str, tbxQFax1Str, tmpDateTime,
                    DataConverter.ToDateTime(dtpQQFrom1DateTime.ToShortDateString()));
                int sumSort = 0;
                int sumTotQuan = 0;
                decimal sumTotCost = 0.00M;
                decimal sumDisCost = 0.00M;
                int progressValue = 1;
                foreach (dsBusiness.pdQuotationListQueryRow row1 in dsBusiness1.pdQuotationListQuery.Rows)
                {
                    sumSort += row1.Sort;
                    sumTotQuan += row1.TotQuan;
                    sumTotCost += row1.TotCost;
                    sumDisCost += row1.DisCost;
                    // Progress is the share of rows summed so far: with 4 rows it steps 25, 50,
                    // 75, 100. With no rows the loop body, and its division, never run.
                    frm.Progress.Value = DataConverter.ToInt((100 * progressValue / dsBusiness1.pdQuotationListQuery.Rows.Count).ToString());
                    // DoEvents lets the progress window repaint inside the loop.
                    System.Windows.Forms.Application.DoEvents();
                    progressValue++;
                }
                tsslQuotationResult.Text = string.Format(
                    "—— 报价单数：{0}，样品种数：{1}，样品总数：{2}，总费用：{3}，折后费用：{4}。——",
                    dsBusiness1.pdQuotationListQuery.Rows.Count,
                    sumSort, sumTotQuan,
                    sumTotCost.ToString("F2"),
                    sumDisCost.ToString("F2"));
                frm.Close();
            }
        }
        #endregion

        #region 清空
        /// <summary>
        /// Clears every filter and resets the range to run from one month ago to tomorrow.
        /// </summary>
        private void btnQClear_Click(object sender, EventArgs e)
        {
            tbxQFN.Clear();
            tbxQComp.Clear();
            tbxQLinkman.Clear();
            tbxQTel.Clear();
            tbxQMobile.Clear();
            tbxQFax.Clear();
            tbxQEmail.Clear();
            tbxQCode.Clear();
            dtpQQFrom.Value = DateTime.Now.AddMonths(-1);
            dtpQQTo.Value = DateTime.Now.AddDays(1.0);
        }
        #endregion

        #region 样品工具栏
        /// <summary>
        /// Adds the line from the line panel to a quote. With a quote or line node selected, the
        /// quote is inserted first when the state is New. With any other selection, it is inserted
        /// first when _item has no ID yet. The line then gets the quote ID, and the quote's
        /// discount when that is below 100, before it is inserted. The grid, totals and tree are
        /// refreshed, and in most paths the panel is reset to a blank line.
        /// </summary>
        private void tsbn_A_Add_Click(object sender, EventArgs e)
        {
            if (tvwMain.SelectedNode is FileTreeNode || tvwMain.SelectedNode is AppTreeNode)
            {
                if (_state == InputState.New)
                {
                    if (_item.Insert())
                    {
                        SetItem();
                        panList.Visible = false;
                        AppSubmitButtonsVisible = false;
                        FileTreeNode node = new FileTreeNode(_item.ID, "[" + _item.FileNum + "]" + _item.Company);
                        tvwMain.Nodes[0].Nodes.Add(node);
                        tvwMain.SelectedNode = node;
                        _item.UpdateSummary();
                    }
                    else { MsgBox.Show("保存失败！"); return; }
                    _appitem.QuotationID = _item.ID;
                    if (_item.Discount<100)
                    {
                        _appitem.Discount = _item.Discount;
                        // With fee 200, quantity 2 and a quote discount of 90, DisCost is 360. A
                        // quote discount of 100 or more leaves the line's own discount as it is.
                        _appitem.DisCost = (decimal)_appitem.Calibration * _appitem.Quantity * _item.Discount / 100;
                    }                    
                    // After the first line the quote counts as saved, so later adds skip the quote
                    // insert.
                    _state = InputState.Edit;
                }
                else
                {
                    _appitem.QuotationID = _item.ID;
                    if (_item.Discount < 100)
                    {
                        _appitem.Discount = _item.Discount;
                        _appitem.DisCost = (decimal)_appitem.Calibration * _appitem.Quantity * _item.Discount / 100;
                    }
                }
                if (_appitem.Insert())
                {
                    SetAppaGrid();
                    // The previous selection is cleared and the last grid row is selected.
                    if (dgvAppa.SelectedRows.Count > 0) dgvAppa.SelectedRows[0].Selected = false;//取消原有选中行
                    if (dgvAppa.Rows.Count - 1 >= 0) dgvAppa.Rows[dgvAppa.Rows.Count - 1].Selected = true;
                    UpdateSummary();
                    if (tvwMain.SelectedNode is FileTreeNode)
                    {
                        // The new line node is added directly, under the selected quote node or
                        // beside the selected line node.
                        AddOneAppNode((FileTreeNode)tvwMain.SelectedNode, _appitem.ID, _appitem.Name);                        
                    }
                    else if (tvwMain.SelectedNode is AppTreeNode)
                    {
                        AddOneNodeInApp((AppTreeNode)tvwMain.SelectedNode, _appitem.ID, _appitem.Name);
                    }
                    else
                    {
                        ((IDKeyNode)tvwMain.SelectedNode).ReExtend();
                    }
                    // InitApparatus also replaces _appitem, so the next add starts from this blank
                    // line.
                    Apparatus myitem = InitApparatus();
                    myitem.SN = Apparatus.CreateNewSN(_item.ID);
                    ucQuoAppaInfo1.InitAppAll(myitem);
                }
            }
            else
            {
                // ID 0 means the quote is not saved yet. A quote with a company gets a fresh
                // number, and one without is replaced by a blank numbered quote before the insert.
                if (_item.ID == 0)
                {
                    if (_item.Company != null)
                    {
                        _item.FileNum = Quotation.GetNewFormNo(DateTime.Now);
                    }
                    else { _item = InitQuotation(Quotation.GetNewFormNo(DateTime.Now)); }
                    if (_item.Insert())
                    {
                        SetItem();
                        panList.Visible = false;
                        AppSubmitButtonsVisible = false;
                        FileTreeNode node = new FileTreeNode(_item.ID, "[" + _item.FileNum + "]" + _item.Company);
                        tvwMain.Nodes[0].Nodes.Add(node);
                        tvwMain.SelectedNode = node;
                        _item.UpdateSummary();
                        _appitem.QuotationID = _item.ID;
                        if (_item.Discount < 100)
                        {
                            _appitem.Discount = _item.Discount;
                            _appitem.DisCost = (decimal)_appitem.Calibration * _appitem.Quantity * _item.Discount / 100;
                        }
                        if (_appitem.Insert())
                        {
                            SetAppaGrid();
                            if (dgvAppa.SelectedRows.Count > 0) dgvAppa.SelectedRows[0].Selected = false;//取消原有选中行
                            if (dgvAppa.Rows.Count - 1 >= 0) dgvAppa.Rows[dgvAppa.Rows.Count - 1].Selected = true;
                            UpdateSummary();
                            if (tvwMain.SelectedNode is FileTreeNode)
                            {
                                AddOneAppNode((FileTreeNode)tvwMain.SelectedNode, _appitem.ID, _appitem.Name);
                            }
                            else if (tvwMain.SelectedNode is AppTreeNode)
                            {
                                AddOneNodeInApp((AppTreeNode)tvwMain.SelectedNode, _appitem.ID, _appitem.Name);
                            }
                            else
                            {
                                ((IDKeyNode)tvwMain.SelectedNode).ReExtend();
                            }
                        }
                        _state = InputState.Edit;
                    }
                }
                else
                {
                    _appitem.QuotationID = _item.ID;
                    if (_item.Discount < 100)
                    {
                        _appitem.Discount = _item.Discount;
                        _appitem.DisCost = (decimal)_appitem.Calibration * _appitem.Quantity * _item.Discount / 100;
                    }
                    if (_appitem.Insert())
                    {
                        SetAppaGrid();
                        if (dgvAppa.SelectedRows.Count > 0) dgvAppa.SelectedRows[0].Selected = false;//取消原有选中行
                        if (dgvAppa.Rows.Count - 1 >= 0) dgvAppa.Rows[dgvAppa.Rows.Count - 1].Selected = true;
                        UpdateSummary();
                        if (tvwMain.SelectedNode is FileTreeNode)
                        {
                            AddOneAppNode((FileTreeNode)tvwMain.SelectedNode, _appitem.ID, _appitem.Name);
                        }
                        else if (tvwMain.SelectedNode is AppTreeNode)
                        {
                            AddOneNodeInApp((AppTreeNode)tvwMain.SelectedNode, _appitem.ID, _appitem.Name);
                        }
                        else
                        {
                            ((IDKeyNode)tvwMain.SelectedNode).ReExtend();
                        }
                        Apparatus myitem = InitApparatus();
                        myitem.SN = Apparatus.CreateNewSN(_item.ID);
                        ucQuoAppaInfo1.InitAppAll(myitem);
                    }
                }


            }
        }

        /// <summary>
        /// Writes the line panel's _appitem over the selected grid row by giving it that row's ID.
        /// Afterwards the totals, the status text, the line panel and the quote's tree node are
        /// refreshed.
        /// </summary>
        private void tsbn_A_Update_Click(object sender, EventArgs e)
        {
            if (!dgvAppa.HasSelectedOneRow()) return;
            dsBusiness.pdApparatusListQueryRow row = dgvAppa.GetFirstSelectedRow<dsBusiness.pdApparatusListQueryRow>();
            _appitem.ID = row.ID;
            if (_appitem.Update())
            {
                UpdateSummary();
                AppaSummary();
                ucQuoAppaInfo1.SetItem(_appitem);
                if (tvwMain.SelectedNode is FileTreeNode)
                {
                    ((FileTreeNode)tvwMain.SelectedNode).ReExtend();     
                }
                else if (tvwMain.SelectedNode is AppTreeNode)
                {
                    ((FileTreeNode)tvwMain.SelectedNode.Parent).ReExtend();
                }
                else
                {
                    ((IDKeyNode)tvwMain.SelectedNode).ReExtend();
                }
            }

        }
        #endregion

        #region 邮件
        /// <summary>
        /// Mails the quote as a PDF. The data and the report choice are the same as Print. The
        /// report is exported to the startup folder as "&lt;number&gt;.PDF", read back into an
        /// attachment and offered in FrmMail, addressed to the quote's email with a greeting. The
        /// report is disposed once the mail dialog closes.
        /// </summary>
        private void Bu_Q_EMail_Click(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MsgBox.Show("请选择要发送邮件的报价单！");
                return;
            }
            dsBusinessPrint dsBusinessPrint1=new dsBusinessPrint();
            TSysSetting mysyssetting = TSysSetting.GetItem();
            if (dsBusinessPrint1.GetPrintData(_item.ID, false)) 
            {
                // The configured unit name is decrypted and compared with the name Print uses. A
                // match uses the crQuotationhz layout; any other name uses crQuotation. Both take
                // the organisation details from TEnum.
                if (DataEncryptDecrypt.Str_Decrypt(mysyssetting.UnitName) == "示例市某某单位测试中心")
                {
                    crQuotationhz singrpt = new crQuotationhz();
                    singrpt.SetDataSource(dsBusinessPrint1);

                    // In this layout remark numbering starts at 7, as in Print.
                    int j = 6;
                    string strRemarks = "";
                    if (!string.IsNullOrEmpty(_item.Remarks))
                    {
                        string[] strs = System.Text.RegularExpressions.Regex.Split(_item.Remarks, "\r\n");
                        foreach (string str in strs)
                        {
                            if (str.Length > 0)
                            {
                                j++;
                                strRemarks = strRemarks + j.ToString() + "、" + str + "\r\n";
                            }
                        }
                    }
                    string CompName = "";
                    string Address = "";
                    string Tel = "";
                    string ZipCode = "";
                    string Fax = "";
                    string Email = "";
                    string WebSite = "";
                    IQueryable<TEnum> tempTEnum = (IQueryable<TEnum>)TEnum.GetItem("机构");
                    if (tempTEnum != null)
                    {
                        // FirstOrDefault gives null when no entry has the given key, and a missing
                        // organisation entry "名称", "地址", "邮编" or "网站" prints as empty.
                        TEnum tempTEnumName = tempTEnum.FirstOrDefault(p => p.String.Equals("名称"));
                        TEnum tempTEnumAddress = tempTEnum.FirstOrDefault(p => p.String.Equals("地址"));
                        TEnum tempTEnumZipCode = tempTEnum.FirstOrDefault(p => p.String.Equals("邮编"));
                        TEnum tempTEnumWebSite = tempTEnum.FirstOrDefault(p => p.String.Equals("网站"));
                        CompName = tempTEnumName == null ? "" : tempTEnumName.Value;
                        Address = tempTEnumAddress == null ? "" : tempTEnumAddress.Value;
                        ZipCode = tempTEnumZipCode == null ? "" : tempTEnumZipCode.Value;
                        WebSite = tempTEnumWebSite == null ? "" : tempTEnumWebSite.Value;
                    }
                    IQueryable<TEnum> tempTEnumContact = (IQueryable<TEnum>)TEnum.GetItem("报价联系方式");
                    if (tempTEnumContact != null)
                    {
                        // The same rule applies here to "电话", "传真" and "电子邮箱" under "报价联系方式".
                        TEnum tempTEnumTel = tempTEnumContact.FirstOrDefault(p => p.String.Equals("电话"));
                        TEnum tempTEnumFax = tempTEnumContact.FirstOrDefault(p => p.String.Equals("传真"));
                        TEnum tempTEnumEmail = tempTEnumContact.FirstOrDefault(p => p.String.Equals("电子邮箱"));
                        Tel = tempTEnumTel == null ? "" : tempTEnumTel.Value;
                        Fax = tempTEnumFax == null ? "" : tempTEnumFax.Value;
                        Email = tempTEnumEmail == null ? "" : tempTEnumEmail.Value;
                    }
                    singrpt.SetParameterValue("p_CompName", CompName);
                    singrpt.SetParameterValue("p_QuotationTitle", "计量样品检定/校准报价单");
                    singrpt.SetParameterValue("p_Address", Address);
                    singrpt.SetParameterValue("p_ZipCode", ZipCode);
                    singrpt.SetParameterValue("p_Tel",User.GetUserByName(_item.Reporter) == null ? "" : User.GetUserByName(_item.Reporter).Mobile);
                    singrpt.SetParameterValue("p_Fax", Fax);                    
                    singrpt.SetParameterValue("p_WebSite", WebSite);
                    singrpt.SetParameterValue("p_Email", Email);
                    singrpt.SetParameterValue("p_Remarks", strRemarks);

                    // The PDF is written to the application's startup folder and named after the
                    // quote number.
                    string fileName = Application.StartupPath + "\\" + _item.FileNum + ".PDF";
                    DiskFileDestinationOptions diskFileOpts = new DiskFileDestinationOptions();
                    singrpt.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    singrpt.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    diskFileOpts.DiskFileName = fileName;
                    singrpt.ExportOptions.DestinationOptions = diskFileOpts;
                    singrpt.Export();

                    Platform.App.Mail.FrmMail frmMail = new Platform.App.Mail.FrmMail();
                    frmMail.Title = "报价单：" + _item.FileNum;
                    frmMail.Email = _item.Email;
                    // The greeting names the customer's company and is signed with the current
                    // user's company name and user name.
                    frmMail.Content = "尊敬的" + _item.Company + ":\r\n    您好！您要的报价已经完成并通过附件发送给你！请查收" + "\r\n\r\n" + User.CurrentUser.CompName + " " + User.CurrentUser.Name;
                    frmMail.ListAttachment = new List<Platform.Mail.CMAttachment>();
                    Platform.Mail.CMAttachment att = new Platform.Mail.CMAttachment();
                    att.AttachmentName = Path.GetFileNameWithoutExtension(fileName);
                    // If the file is missing, the attachment is added without data.
                    if (File.Exists(fileName))//如果文件存在
                    {
                        FileStream fs0 = File.OpenRead(fileName);//打开该文件，并加载到FileStream类型的fs中
                        byte[] bdata = new byte[fs0.Length];
                        fs0.Read(bdata, 0, (int)fs0.Length);//把fs加载到数组中
                        fs0.Close();
                        att.Data = bdata;
                    }
                    att.FileType = System.IO.Path.GetExtension(fileName);
                    att.ID = 0;
                    att.ListOrder = 0;
                    att.MailID = 0;

                    // TORVODEXUserName receives the current user's ID.
                    att.TORVODEXUserName = User.CurrentUser.ID;
                    att.FileName = fileName;
                    frmMail.ListAttachment.Add(att);
                    frmMail.ShowDialog();

                    singrpt.Dispose();
                }
                else
                {
                    crQuotation singrpt = new crQuotation();
                    singrpt.SetDataSource(dsBusinessPrint1);

                    // In this layout remark numbering starts at 9, because j starts at 8 and is
                    // raised before use.
                    int j = 8;
                    string strRemarks = "";
                    if (!string.IsNullOrEmpty(_item.Remarks))
                    {
                        string[] strs = System.Text.RegularExpressions.Regex.Split(_item.Remarks, "\r\n");
                        foreach (string str in strs)
                        {
                            if (str.Length > 0)
                            {
                                j++;
                                strRemarks = strRemarks + j.ToString() + "、" + str + "\r\n";
                            }
                        }
                    }

                    // The organisation lines come from TEnum, as Print fills them.
                    string CompName, Address, ZipCode, WebSite, Tel, Fax, Email;
                    ReadOrgInfo(out CompName, out Address, out ZipCode, out WebSite, out Tel, out Fax, out Email);
                    singrpt.SetParameterValue("p_CompName", CompName);
                    singrpt.SetParameterValue("p_QuotationTitle", "计量样品检定/校准报价单");
                    singrpt.SetParameterValue("p_Address", Address);
                    singrpt.SetParameterValue("p_ZipCode", ZipCode);
                    singrpt.SetParameterValue("p_Tel", Tel);
                    singrpt.SetParameterValue("p_Fax", Fax);
                    singrpt.SetParameterValue("p_WebSite", WebSite);
                    singrpt.SetParameterValue("p_Email", Email);
                    singrpt.SetParameterValue("p_FaxBack", "");
                    singrpt.SetParameterValue("p_Remarks", strRemarks);
                    singrpt.SetParameterValue("p_Reporter", " ");
                    singrpt.SetParameterValue("p_ConTime", dsBusinessPrint1.Quotation[0].ConTime.ToString("yyyy-MM-dd"));
                    singrpt.SetParameterValue("p_Life", Convert.ToDateTime(dsBusinessPrint1.Quotation[0].Life).ToString("yyyy-MM-dd"));
                    singrpt.SetParameterValue("p_Reporter", "");//业务员
                    singrpt.SetParameterValue("p_DepartmentName","");

                    string fileName = Application.StartupPath + "\\" + _item.FileNum + ".PDF";
                    DiskFileDestinationOptions diskFileOpts = new DiskFileDestinationOptions();
                    singrpt.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    singrpt.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    diskFileOpts.DiskFileName = fileName;
                    singrpt.ExportOptions.DestinationOptions = diskFileOpts;
                    singrpt.Export();

                    Platform.App.Mail.FrmMail frmMail = new Platform.App.Mail.FrmMail();
                    frmMail.Title = "报价单：" + _item.FileNum;
                    frmMail.Email = _item.Email;
                    frmMail.Content = "尊敬的" + _item.Company + ":\r\n    您好！您要的报价已经完成并通过附件发送给你！请查收" + "\r\n\r\n" + User.CurrentUser.CompName + " " + User.CurrentUser.Name;
                    frmMail.ListAttachment = new List<Platform.Mail.CMAttachment>();
                    Platform.Mail.CMAttachment att = new Platform.Mail.CMAttachment();
                    att.AttachmentName = Path.GetFileNameWithoutExtension(fileName);
                    if (File.Exists(fileName))//如果文件存在
                    {
                        FileStream fs0 = File.OpenRead(fileName);//打开该文件，并加载到FileStream类型的fs中
                        byte[] bdata = new byte[fs0.Length];
                        fs0.Read(bdata, 0, (int)fs0.Length);//把fs加载到数组中
                        fs0.Close();
                        att.Data = bdata;
                    }
                    att.FileType = System.IO.Path.GetExtension(fileName);
                    att.ID = 0;
                    att.ListOrder = 0;
                    att.MailID = 0;

                    att.TORVODEXUserName = User.CurrentUser.ID;
                    att.FileName = fileName;
                    frmMail.ListAttachment.Add(att);
                    frmMail.ShowDialog();

                    singrpt.Dispose();
                }
            }
        }
        #endregion


        /// <summary>
        /// 机构信息（TEnum“机构”：名称、地址、邮编、网站）与报价联系方式（TEnum“报价联系方式”：电话、传真、电子邮箱）
        /// </summary>
        private void ReadOrgInfo(out string compName, out string address, out string zipCode, out string webSite, out string tel, out string fax, out string email)
        {
            // All seven outputs start as "". The ?. operator gives null when FirstOrDefault finds
            // no entry, and ?? turns that into "", so a missing group or key yields "" rather than
            // null.
            compName = address = zipCode = webSite = tel = fax = email = "";
            IQueryable<TEnum> org = TEnum.GetItem("机构");
            if (org != null)
            {
                compName = org.FirstOrDefault(p => p.String.Equals("名称"))?.Value ?? "";
                address = org.FirstOrDefault(p => p.String.Equals("地址"))?.Value ?? "";
                zipCode = org.FirstOrDefault(p => p.String.Equals("邮编"))?.Value ?? "";
                webSite = org.FirstOrDefault(p => p.String.Equals("网站"))?.Value ?? "";
            }
            IQueryable<TEnum> contact = TEnum.GetItem("报价联系方式");
            if (contact != null)
            {
                tel = contact.FirstOrDefault(p => p.String.Equals("电话"))?.Value ?? "";
                fax = contact.FirstOrDefault(p => p.String.Equals("传真"))?.Value ?? "";
                email = contact.FirstOrDefault(p => p.String.Equals("电子邮箱"))?.Value ?? "";
            }
        }

        #region 短信
        /// <summary>
        /// Sends an SMS built from SMSTemplate1 with the quote's mobile, number and email, the
        /// number going into both FileNum and FormNo. The unit name from Global.Software is passed
        /// along, and the result is shown in a plain MessageBox.
        /// </summary>
        private void Bu_Q_Message_Click(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MsgBox.Show("请选择要发送短信的报价单！");
                return;
            }
            MMessageInfo msginfo = new MMessageInfo();
            msginfo.SMSModel = MTemplateCollection.SMSTemplate1;
            msginfo.SMSNum = _item.Mobile;
            msginfo.FileNum = _item.FileNum;
            msginfo.FormNo = _item.FileNum;
            msginfo.Email = _item.Email;
            if (MMessageInfo.SendMessage(msginfo, Global.Software.UnitName))//统一通过类来发送短信，便于管理
            {
                MessageBox.Show("短信发送成功！");
            }
            else
            {
                MessageBox.Show("短信发送失败！");
            }
        }
        #endregion
    }
}

namespace Platform.App.Business
{
    using System;
    using System.Windows.Forms;
    using Platform.LinQData;
    using Platform.LinQData.BusinessData;
    using Platform.Users;
    using Platform.OfficeControl;
    using Platform.Components;
    using System.IO;
    using Platform.Controls;
    using Platform.Controls.Business;
    using Platform.Global;
    using Platform.Reports;

    public partial class FrmQuotation : Form
    {
        /// <summary>
        /// Adds a line through FrmApparatusInfo. A blank line numbered for the quote is edited in
        /// the dialog, and after OK the same New, unsaved-quote and existing-quote paths as the
        /// line toolbar's add are taken. _item must not be null, since its ID is read before the
        /// dialog opens.
        /// </summary>
        private void tsbnAdd_Click(object sender, EventArgs e)
        {
            // InitApparatus also replaces _appitem with this object.
            Apparatus newitem = InitApparatus();
            newitem.SN = Apparatus.CreateNewSN(_item.ID);
            using (var dlg = new FrmApparatusInfo(newitem, DoDataType.Add))
            {
                // The dialog is given the current quote as well as the line.
                dlg.SetItem(_item);
                if (dlg.ShowDialog() != DialogResult.OK) return;

                if (tvwMain.SelectedNode is FileTreeNode || tvwMain.SelectedNode is AppTreeNode)
                {
                    if (_state == InputState.New)
                    {
                        if (_item.Insert())
                        {
                            SetItem();

                            panList.Visible = false;
                            AppSubmitButtonsVisible = false;

                            FileTreeNode tvmnode = new FileTreeNode(_item.ID, "[" + _item.FileNum + "]" + _item.Company);
                            tvmnode.ImageIndex = 1;
                            tvmnode.SelectedImageIndex = 1;
                            tvwMain.Nodes[0].Nodes.Add(tvmnode);
                            tvwMain.SelectedNode = tvmnode;

                            _item.UpdateSummary();
                        }
                        else { MsgBox.Show("保存失败！"); return; }

                        newitem.QuotationID = _item.ID;
                        //新增项目默认设置折扣
                        if (_item.Discount < 100)
                        {
                            newitem.Discount = _item.Discount;
                            newitem.DisCost = (decimal)(newitem.Calibration * newitem.Quantity * _item.Discount / 100);
                        }

                        // Once the quote has been inserted here, the state moves to Edit, so the
                        // next add does not insert the quote again.
                        _state = InputState.Edit;
                    }
                    else
                    {
                        newitem.QuotationID = _item.ID;
                        //新增项目默认设置折扣
                        if (_item.Discount < 100)
                        {
                            newitem.Discount = _item.Discount;
                            newitem.DisCost = (decimal)(newitem.Calibration * newitem.Quantity * _item.Discount / 100);
                        }

                    }

                    if (newitem.Insert())
                    {
                        SetAppaGrid();
                        if (dgvAppa.SelectedRows.Count > 0)
                        {
                            dgvAppa.SelectedRows[0].Selected = false;
                        }
                        if (dgvAppa.Rows.Count - 1 >= 0) //表格行数小于0异常
                        {
                            dgvAppa.Rows[dgvAppa.Rows.Count - 1].Selected = true;
                        }


                        UpdateSummary();
                        if (tvwMain.SelectedNode is FileTreeNode)
                        {
                            AddOneAppNode((FileTreeNode)tvwMain.SelectedNode, newitem.ID, newitem.Name);
                        }
                        else if (tvwMain.SelectedNode is AppTreeNode)
                        {
                            AddOneNodeInApp(tvwMain.SelectedNode, newitem.ID, newitem.Name);
                        }
                        else
                        {
                            ((IDKeyNode)tvwMain.SelectedNode).ReExtend();
                        }
                        Apparatus app = InitApparatus();
                        app.SN = Apparatus.CreateNewSN(_item.ID);
                        ucQuoAppaInfo1.InitAppAll(app);
                    }
                }
                else
                {

                    if (_item.ID == 0) //新建报检单直接点击设备信息界面
                    {
                        if (_item.Company != null)
                        {
                            _item.FileNum = Quotation.GetNewFormNo(DateTime.Now);
                        }
                        else
                        {
                            _item = InitQuotation(Quotation.GetNewFormNo(DateTime.Now));
                        }

                        if (_item.Insert())
                        {
                            SetItem();

                            panList.Visible = false;
                            AppSubmitButtonsVisible = false;

                            FileTreeNode tvmnode = new FileTreeNode(_item.ID, "[" + _item.FileNum + "]" + _item.Company);
                            tvmnode.ImageIndex = 0;
                            tvmnode.SelectedImageIndex = 0;
                            tvwMain.Nodes[0].Nodes.Add(tvmnode);
                            tvwMain.SelectedNode = tvmnode;


                            _item.UpdateSummary();
                            newitem.QuotationID = _item.ID;
                            //新增项目默认设置折扣
                            if (_item.Discount < 100)
                            {
                                newitem.Discount = _item.Discount;
                                newitem.DisCost = (decimal)(newitem.Calibration * newitem.Quantity * _item.Discount / 100);
                            }
                            // The item is inserted only when the quote insert succeeded, as in
                            // the New-state branch above.
                            if (newitem.Insert())
                            {
                                SetAppaGrid();
                                if (dgvAppa.SelectedRows.Count > 0)
                                {
                                    dgvAppa.SelectedRows[0].Selected = false;
                                }
                                if (dgvAppa.Rows.Count - 1 >= 0) //表格行数小于0异常
                                {
                                    dgvAppa.Rows[dgvAppa.Rows.Count - 1].Selected = true;
                                }


                                UpdateSummary();
                                if (tvwMain.SelectedNode is FileTreeNode)
                                {
                                    AddOneAppNode((FileTreeNode)tvwMain.SelectedNode, newitem.ID, newitem.Name);
                                }
                                else if (tvwMain.SelectedNode is AppTreeNode)
                                {
                                    AddOneNodeInApp(tvwMain.SelectedNode, newitem.ID, newitem.Name);
                                }
                                else
                                {
                                    ((IDKeyNode)tvwMain.SelectedNode).ReExtend();
                                }

                            }
                            // The state moves to Edit after the quote insert, whether or not the
                            // line insert succeeded.
                            _state = InputState.Edit;
                        }
                    }
                    else
                    {
                        newitem.QuotationID = _item.ID;
                        //新增项目默认设置折扣
                        if (_item.Discount < 100)
                        {
                            newitem.Discount = _item.Discount;
                            newitem.DisCost = (decimal)(newitem.Calibration * newitem.Quantity * _item.Discount / 100);
                        }

                        if (newitem.Insert())
                        {
                            SetAppaGrid();
                            if (dgvAppa.SelectedRows.Count > 0)
                            {
                                dgvAppa.SelectedRows[0].Selected = false;
                            }
                            if (dgvAppa.Rows.Count - 1 >= 0) //表格行数小于0异常
                            {
                                dgvAppa.Rows[dgvAppa.Rows.Count - 1].Selected = true;
                            }

                            UpdateSummary();
                            if (tvwMain.SelectedNode is FileTreeNode)
                            {
                                AddOneAppNode((FileTreeNode)tvwMain.SelectedNode, newitem.ID, newitem.Name);
                            }
                            else if (tvwMain.SelectedNode is AppTreeNode)
                            {
                                AddOneNodeInApp(tvwMain.SelectedNode, newitem.ID, newitem.Name);
                            }
                            else
                            {
                                ((IDKeyNode)tvwMain.SelectedNode).ReExtend();
                            }

                            Apparatus app = InitApparatus();
                            app.SN = Apparatus.CreateNewSN(_item.ID);
                            ucQuoAppaInfo1.InitAppAll(app);

                        }
                    }
                }

            }
        }

        /// <summary>
        /// 修改设备
        /// </summary>
        private void tsbnEdit_Click(object sender, EventArgs e)
        {
            // Edits the selected line in FrmApparatusInfo. The row's ID goes into _appitem, which
            // the dialog receives in Modify mode. After OK, _appitem is saved and the totals,
            // status text, grid and quote tree node are refreshed.
            if (!DGVControler.HasSelectedOneRow(dgvAppa)) return;

            dsBusiness.pdApparatusListQueryRow row = DGVControler.GetFirstSelectedRow<dsBusiness.pdApparatusListQueryRow>(dgvAppa);
            _appitem.ID = row.ID;

            using (var dlg = new FrmApparatusInfo(_appitem, DoDataType.Modify))
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;

                if (_appitem.Update())
                {
                    UpdateSummary();
                    AppaSummary();
                    SetAppaGrid();

                    if (tvwMain.SelectedNode is FileTreeNode)
                    {
                        ((IDKeyNode)(FileTreeNode)tvwMain.SelectedNode).ReExtend();
                    }
                    else if (tvwMain.SelectedNode is AppTreeNode)
                    {
                        ((IDKeyNode)(FileTreeNode)tvwMain.SelectedNode.Parent).ReExtend();
                    }
                    else
                    {
                        ((IDKeyNode)tvwMain.SelectedNode).ReExtend();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the embedded workbook resource "报价单模板" to the chosen path. FileMode.Create
        /// replaces any file already there, and write errors are shown in a message box.
        /// </summary>
        private void btn_download_exceltemplate_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            string sPath = saveFileDialog1.FileName;
            using (FileStream fs = new FileStream(sPath, FileMode.Create))
            {
                try
                {
                    fs.Write(Properties.Resources.报价单模板, 0, Properties.Resources.报价单模板.Length);
                    fs.Flush();
                    fs.Close();
                    fs.Dispose();
                    MsgBox.Info("下载模板成功！");
                }
                catch (Exception msg)
                {
                    MessageBox.Show(msg.Message);
                    return;
                }

            }
        }

        private void tsexcel_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
        }

        /// <summary>
        /// Imports lines only, into the current quote.
        /// </summary>
        private void tsexcel_dr_yp_Click(object sender, EventArgs e)
        {
            inputExcel(true);
        }

        /// <summary>
        /// Imports a new quote together with its lines.
        /// </summary>
        private void tsexcel_dr_dan_Click(object sender, EventArgs e)
        {
            inputExcel(false);
        }

        /// <summary>
        /// Exports the quote selected in the tree.
        /// </summary>
        private void tsexcel_dc_Click(object sender, EventArgs e)
        {
            outputExcel();
        }

        /// <summary>
        /// Disposes the designer's components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace Platform.App.Business
{
    using Microsoft.Office.Interop.Excel;
    using Platform;
    using Platform.Components.WinFormControl;
    using Platform.Controls;
    using Platform.Controls.Business;
    using Platform.LinQData;
    using Platform.LinQData.BusinessData;
    using Platform.LinQData.PublicData;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmQuotation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Header edit modes kept in _state. Save and Cancel treat Copy the same as Edit.
        /// </summary>
        internal enum InputState
        {
            Normal,
            New,
            Edit,
            Copy,
            AppCopy
        }
    }
}
