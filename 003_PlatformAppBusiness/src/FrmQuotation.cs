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
        private void Bu_Q_Save_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("您确定要保存当前报价单吗？", "保存确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            if (_state == InputState.New)
            {
                if (string.IsNullOrEmpty(_item.FileNum))
                {
                    MsgBox.Show("请输入报价单号！");
                    return;
                }
                // The number is checked only for new quotes. When it is taken, a fresh number is
                // put on the item and the save stops, so the user sees the new number and has to
                // submit again.
                if (Quotation.FormNoExists(_item.FileNum.Trim()))
                {
                    MsgBox.Show("报价单号已被使用，系统将更新本单的报价单号，稍后请重新提交数据！");
                    _item.FileNum = Quotation.GetNewFormNo(DateTime.Now);
                    return;
                }
                // The order below matters. SetItem runs first. Apparatus discounts are then
                // updated with the new quote ID, and only after that are the summary and grid
                // refreshed, so the totals include the updated discounts.
                if (_item.Insert())
                {
                    SetItem();
                    var app = new Platform.LinQData.BusinessData.Apparatus();
                    app.QuotationID = _item.ID;
                    app.UpdateAppaInFormDiscount(_item.Discount);
                    
                    panList.Visible = false;
                    AppSubmitButtonsVisible = false;
                    FileTreeNode node = new FileTreeNode(_item.ID, "[" + _item.FileNum + "]" + _item.Company);
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;

                    // New quotes always go under the first root node, which InitTree builds as
                    // today's date node.
                    tvwMain.Nodes[0].Nodes.Add(node);
                    tvwMain.SelectedNode = node;

                    // UpdateSummary runs after the apparatus discounts are written, so totals are
                    // computed from the updated lines.
                    _item.UpdateSummary();
                    SetAppaGrid();
                }            
            }
            else if (_state == InputState.Edit||_state == InputState.Copy)
            {
                if (_item.Update())
                {
                    var app = new Platform.LinQData.BusinessData.Apparatus();
                    app.QuotationID = _item.ID;
                    app.UpdateAppaInFormDiscount(_item.Discount);

                    _item.UpdateSummary();
                    SetAppaGrid();
                }
                // The node text is rebuilt with the same "[FileNum]Company" pattern that
                // AddFileNode uses, so the label stays consistent after a number or company
                // change. It is set even when Update returns false.
                tvwMain.SelectedNode.Text = "[" + _item.FileNum + "]" + _item.Company;
            }
            // This runs whether the save succeeded or not, so the inputs always return to
            // read-only and the state always returns to Normal, except on the early returns above.
            DoEditFinish();
        }

        private Quotation InitQuotation(string fno)
        {
            _item = new Quotation();
            if (string.IsNullOrEmpty(fno))
            {
                // A null file number is stored as an empty string, so Bu_Q_Save_Click's
                // IsNullOrEmpty check covers both cases.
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
            // A Discount of 100 is the starting value here; the same value is used for new
            // apparatus lines in InitApparatus.
            _item.Discount = 100;
            _item.BusinessUser = "";
            _item.Reporter = "";
            _item.ConTime = DateTime.Now;
            _item.FileTime = DateTime.Now;
            // A quote is valid for three months from creation by default; the copy handlers use
            // the same rule.
            _item.Life = DateTime.Now.AddMonths(3);
            // The quote is tied to the department of the logged-in user.
            _item.DeptID = User.CurrentUser.DepartmentID;

            return _item;
        }

        private Apparatus InitApparatus()
        {
            _appitem  = new Apparatus();
            _appitem.Quantity = 1;
            _appitem.SN = 1 ;
            _appitem.Unit = "台";
            _appitem.WorkDay = "7";
            _appitem.WorkMode = "送检";
            _appitem.Discount = 100;

            return _appitem;


        }

        private void Bu_Q_Cancel_Click(object sender, EventArgs e)
        {
            // Cancelling a new quote reloads a blank quote into the input control. Cancelling an
            // edit or copy reloads the selected quote through SetItem and discards the changes.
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
                // Editing needs both a loaded quote and a quote node selected in the tree; a date,
                // week or history node is not enough.
                _state = InputState.Edit;
                SubmitButtonsVisible = true;
                ucQuoComInfo1.AllInputersReadOnly = false;
            }


        }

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
                    // The node is removed only when its label still matches the deleted quote.
                    // That check relies on the "[FileNum]Company" label format used everywhere
                    // else in this form.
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
                    // _item is cleared after InitQuotation runs, because InitQuotation itself
                    // assigns _item. Later actions then see no selected quote.
                    _item=null;
                    _state = InputState.Normal; 
                }
            }		
        }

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
                    // Only when the decrypted unit name equals this exact string is the
                    // crQuotationhz layout used, and that layout prints the reporter's mobile as
                    // the phone number; every other installation gets crQuotation.
                    if (DataEncryptDecrypt.Str_Decrypt(sys.UnitName) == "示例市某某单位测试中心")
                    {
                        crQuotationhz r = new crQuotationhz();    //报表类
                        r.SetDataSource(ds);                    //设置数据集
                        int i = 6;
                        string strRem = string.Empty;
                   
                        if (!string.IsNullOrEmpty(_item.Remarks))
                        {
                            // The split is on "\r\n" only, so a remark separated by a bare "\n"
                            // stays inside one numbered item.
                            string[] words = System.Text.RegularExpressions.Regex.Split(_item.Remarks, "\r\n");
                            foreach (string s in words)
                            {
                                if (s.Length > 0)
                                {
                                    // Remark numbering starts at 7 because i starts at 6 and is
                                    // incremented before use. With remarks "A\r\n\r\nB" the empty
                                    // middle line is skipped and the text becomes "7、A" and "8、B".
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
                            TEnum companyNameEnum = companyItemEnums.First(p => p.String.Equals("名称"));
                            TEnum addressEnum = companyItemEnums.First(p => p.String.Equals("地址"));
                            TEnum zipCodeEnum = companyItemEnums.First(p => p.String.Equals("邮编"));
                            TEnum webSiteEnum = companyItemEnums.First(p => p.String.Equals("网站"));
                            companyName = companyNameEnum == null ? "" : companyNameEnum.Value;
                            address = addressEnum == null ? "" : addressEnum.Value;
                            zipCode = zipCodeEnum == null ? "" : zipCodeEnum.Value;
                            webSite = webSiteEnum == null ? "" : webSiteEnum.Value;
                        }
                        IQueryable<TEnum> contactInfoItemEnums = TEnum.GetItem("报价联系方式");
                        if (contactInfoItemEnums != null)
                        {                          
                            TEnum telEnum = contactInfoItemEnums.First(p => p.String.Equals("电话"));                           
                            TEnum faxEnum = contactInfoItemEnums.First(p => p.String.Equals("传真"));                         
                            TEnum emailEnum = contactInfoItemEnums.First(p => p.String.Equals("电子邮箱"));                        
                            tel = telEnum == null ? "" : telEnum.Value;
                            fax = faxEnum == null ? "" : faxEnum.Value;
                            email = emailEnum == null ? "" : emailEnum.Value;
                        }

                        r.SetParameterValue("p_CompName", companyName);
                        r.SetParameterValue("p_QuotationTitle", "计量样品检定/校准报价单");
                        r.SetParameterValue("p_Address", address);
                        r.SetParameterValue("p_ZipCode", zipCode);
                        // User.GetUserByName is looked up from the quote's Reporter, so the
                        // printed phone follows whoever is recorded as reporter, not the current
                        // user.
                        r.SetParameterValue("p_Tel", User.GetUserByName(_item.Reporter).Mobile);
                        r.SetParameterValue("p_Fax", fax);
                        r.SetParameterValue("p_WebSite", webSite);
                        r.SetParameterValue("p_Email", email);
                        r.SetParameterValue("p_Remarks", strRem);
                        f.SetReport(r);
                        f.ShowDialog();
                    }
                    else
                    {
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
                            TEnum companyNameEnum = companyItemEnums.First(p => p.String.Equals("名称"));
                            TEnum addressEnum = companyItemEnums.First(p => p.String.Equals("地址"));
                            TEnum zipCodeEnum = companyItemEnums.First(p => p.String.Equals("邮编"));
                            TEnum webSiteEnum = companyItemEnums.First(p => p.String.Equals("网站"));
                            companyName = companyNameEnum == null ? "" : companyNameEnum.Value;
                            address = addressEnum == null ? "" : addressEnum.Value;
                            zipCode = zipCodeEnum == null ? "" : zipCodeEnum.Value;
                            webSite = webSiteEnum == null ? "" : webSiteEnum.Value;
                        }
                        IQueryable<TEnum> contactInfoItemEnums = TEnum.GetItem("报价联系方式");
                        if (contactInfoItemEnums != null)
                        {                          
                            TEnum telEnum = contactInfoItemEnums.First(p => p.String.Equals("电话"));                           
                            TEnum faxEnum = contactInfoItemEnums.First(p => p.String.Equals("传真"));                         
                            TEnum emailEnum = contactInfoItemEnums.First(p => p.String.Equals("电子邮箱"));                        
                            tel = telEnum == null ? "" : telEnum.Value;
                            fax = faxEnum == null ? "" : faxEnum.Value;
                            email = emailEnum == null ? "" : emailEnum.Value;
                        }

                        r.SetParameterValue("p_CompName", companyName);
                        r.SetParameterValue("p_QuotationTitle", "计量样品检定/校准报价单");
                        r.SetParameterValue("p_Address", address);
                        r.SetParameterValue("p_ZipCode", zipCode);
                        r.SetParameterValue("p_Tel", tel);
                        r.SetParameterValue("p_Fax", fax);
                        r.SetParameterValue("p_WebSite", webSite);
                        r.SetParameterValue("p_Email", email);
                        r.SetParameterValue("p_FaxBack", "");
                        r.SetParameterValue("p_Remarks", strRem);
                        r.SetParameterValue("p_Reporter", " ");
                        // Both dates are read from the first Quotation row of the print dataset;
                        // GetPrintData returned true before this point, and they are formatted as
                        // yyyy-MM-dd.
                        r.SetParameterValue("p_ConTime", Convert.ToDateTime(ds.Quotation[0].ConTime).ToString("yyyy-MM-dd"));
                        r.SetParameterValue("p_Life", Convert.ToDateTime(ds.Quotation[0].Life).ToString("yyyy-MM-dd"));
                        // This is the last write of p_Reporter, so the report receives an empty
                        // string, not the single space set above.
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
                // The copy gets a fresh number and fresh dates (now, and three months on); every
                // other header field, including totals and discount, comes from the source quote.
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
                    // The quote header is inserted first, because CopyAppas needs qItem.ID to
                    // exist. A failure copying apparatus lines is reported, but the copied header
                    // stays.
                    if (! qItem.CopyAppas(_item.ID))
                        MsgBox.Show("复制样品信息出错！");
                    panList.Visible = false;
                    FileTreeNode node = new FileTreeNode(qItem.ID, 
                        "[" + qItem.FileNum + "]" + qItem.Company);
                    // The copy is added under today's node but is not selected, so _item still
                    // refers to the source quote.
                    tvwMain.Nodes[0].Nodes.Add(node);
                }            
            } 
        }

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
                // This variant copies only the header. No apparatus lines are copied, while totals
                // such as TotQuan and TotCost are still taken from the source.
                if(qItem.Insert())
                {
                    panList.Visible = false;
                    FileTreeNode node = new FileTreeNode(qItem.ID, 
                        "[" + qItem.FileNum + "]" + qItem.Company);
                    tvwMain.Nodes[0].Nodes.Add(node);
                }            
            }             
        }

        private void Bu_Q_QForm_Click(object sender, EventArgs e)
        {
            ShowQuotationForm();
        }

        private void Bu_Q_SForm_Click(object sender, EventArgs e)
        {
            ShowSearchForm();      
        }

        private void Bu_Q_QQuery_Click(object sender, EventArgs e)
        {
            panList.Visible = false;
            tabControl1.SelectedIndex = 1;
        }

        private void Bu_Q_Refresh_Click(object sender, EventArgs e)
        {
            InitTree();
        }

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

        private void tsmiPrintQuo_Click(object sender, EventArgs e)
        {
             Bu_Q_Print_Click(sender, e);
        }

        private void DoEditFinish()
        {
            ucQuoComInfo1.AllInputersReadOnly = true;
            _state = InputState.Normal;
            SubmitButtonsVisible = false;
        }

        private void InitTree()
        {
            // The whole tree is rebuilt; nodes that were expanded before are collapsed again and
            // loaded lazily.
            tvwMain.Nodes.Clear();
            DateTimeTreeNode node = new DateTreeNode(DateTime.Now,"今天");
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            node.Extending += new Platform.Components.ExtendingEventHandler(DateNode_Extending);
            tvwMain.Nodes.Add(node);
            // DayOfWeek counts from Sunday as 0, so one node is added for each earlier day of the
            // current week. On Sunday none are added; on Wednesday Monday through Sunday are added
            // (3 nodes).
            for (int i = 1; i <= Convert.ToInt32(DateTime.Now.DayOfWeek); i++)
            {
                node = new DateTreeNode(DateTime.Now.AddDays(-i));
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
                node.Extending += new Platform.Components.ExtendingEventHandler(DateNode_Extending);
                tvwMain.Nodes.Add(node);

            }
            // Last week's node follows the per-day nodes; its child day nodes get the same daily
            // query handler in WeekNode_Extending.
            node = new WeekTreeNode(DateTreeNode.GetLastWeekStartDate(DateTime.Now),"上周");
            node.Extending += new Platform.Components.ExtendingEventHandler(WeekNode_Extending);
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            tvwMain.Nodes.Add(node);

            node = new HistoryTreeNode();
            node.Extending += new Platform.Components.ExtendingEventHandler(HistoryNode_Extending);
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            tvwMain.Nodes.Add(node);


            // Today's node is expanded and selected last, so its quotes are loaded as soon as the
            // tree is shown.
            node = (DateTimeTreeNode)tvwMain.Nodes[0];
            node.Extend();
            tvwMain.SelectedNode = node;      

        }
        /// <summary>
        /// History expands to year nodes and years expand to months. Handlers are attached level by
        /// level as each node is expanded, and only month nodes run a query.
        /// </summary>
        void HistoryNode_Extending(TreeNode node)
        {
            foreach (DateTimeTreeNode n in node.Nodes)
            {
                n.Extending += new Platform.Components.ExtendingEventHandler(YearNode_Extending);
            }

        }
        void YearNode_Extending(TreeNode node)
        {
            foreach (DateTimeTreeNode n in node.Nodes)
            {
                n.Extending += new Platform.Components.ExtendingEventHandler(Month_Extending);
            }
        }
        void Month_Extending(TreeNode node)
        {
            // "M" asks for the whole month of the node's date. The shared dataset table is
            // refilled on each expansion, so it holds only the most recent query.
            CProcForB.GetQuotationListQuery(dsBusiness1.pdQuotationListQuery, "M",
                ((DateTimeTreeNode)node).Date);
            foreach (dsBusiness.pdQuotationListQueryRow row in dsBusiness1.pdQuotationListQuery)
            {
                AddFileNode(node, row);
            }
        }
        void WeekNode_Extending(TreeNode node)
        {
            foreach (DateTimeTreeNode n in node.Nodes)
            {
                n.Extending += new Platform.Components.ExtendingEventHandler(DateNode_Extending);
            }
        }
        void DateNode_Extending(TreeNode node)
        {
            // "D" asks for the single day of the node's date.
            CProcForB.GetQuotationListQuery(dsBusiness1.pdQuotationListQuery, "D", 
                ((DateTimeTreeNode)node).Date);
            foreach (dsBusiness.pdQuotationListQueryRow row in dsBusiness1.pdQuotationListQuery)
            {
                AddFileNode(node, row);
            }
        }
        void AddFileNode(TreeNode Parent, DataRow fileRow)
        {
            // The label is built with the "[FileNum]Company" format that the save and delete
            // handlers compare against.
            FileTreeNode node = new FileTreeNode(
                Common.FieldConverter.ToInt(fileRow["id"]),
                "[" + fileRow["filenum"].ToString() + "]" + fileRow["company"].ToString());
            node.ImageIndex = 1;
            node.SelectedImageIndex = 1;
            Parent.Nodes.Add(node);
        }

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
        void AddOneAppNode(TreeNode node, int ID, string Name)
        {
            AppTreeNode n = new AppTreeNode(ID, Name);
            n.ImageIndex = 2;
            n.SelectedImageIndex = 2;
            node.Nodes.Add(n);
        }

        /// <summary>
        /// The new node is added beside the given node, under its parent, not under it.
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
