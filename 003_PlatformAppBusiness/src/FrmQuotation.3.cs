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

namespace Platform.App.Business
{
    public partial class FrmQuotation : Form
    {
        #region 导入
        /// <summary>
        /// Imports a workbook: unless onlyInputApparatus is true, a new quotation is first built
        /// from the "单位信息" sheet; then every row of the "样品信息" sheet is added as a sample under
        /// _item. When onlyInputApparatus is true, the samples are added to whatever quotation is
        /// already loaded.
        /// </summary>
        private void inputExcel(bool onlyInputApparatus)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;

            String fileName = openFileDialog1.FileName;
            CExcel excelHelper = new CExcel();
            DataTable result;
            // This creates a quotation, so it runs only for a full import. A sample-only import
            // needs _item to already hold a saved quotation, because each sample takes its
            // QuotationID from _item.ID.
            if (!onlyInputApparatus)
            {
                DataTable QuotationTable = excelHelper.GetForm_Price(fileName, "单位信息", "单位名称");
                if (QuotationTable != null && QuotationTable.Rows.Count > 0)
                {
                    try
                    {
                        Quotation quo = new Quotation();
                        quo.FileNum = Quotation.GetNewFormNo(DateTime.Now);
                        quo.FileTime = DateTime.Now;
                        quo.ConTime = DateTime.Now;
                        // The company data comes only from the first data row, and the columns are
                        // matched by position, not by header. Column 0 is the company, 1 the card
                        // number, 2 the department, 3 the contact, 4 the phone, 5 the mobile, 6
                        // the fax, 7 the e-mail, 8 the zip code, 9 the address and 10 Key1.
                        // Changing the sheet layout therefore changes which field each value lands
                        // in.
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
                        // The quotation stays valid for three months from the import. For example,
                        // an import on 15 January gives a Life of 15 April.
                        quo.Life = DateTime.Now.AddMonths(3);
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
                        // The quotation must be inserted before any sample is added, so that
                        // _item.ID is set for the samples' QuotationID.
                        if (!quo.Insert())
                        {
                            MsgBox.Show("导入报价单失败！");
                            return;
                        }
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
            result = excelHelper.GetForm_Price(fileName, "样品信息", "样品名称");
            try
            {
                // Serial numbers continue after the rows already shown in the grid. For example,
                // with 4 existing rows, the first imported sample gets SN 5.
                int sort = dgvAppa.Rows.Count;
                int TotQuan = 0;
                decimal TotCost2 = 0;
                decimal DisCost = 0;
                for (int i = 0; i < result.Rows.Count; i++)
                {
                    sort++;
                    Apparatus apparatus = new Apparatus();
                    DataRow dr = result.Rows[i];
                    // An empty WorkMode cell defaults to "送检". A "送检" sample gets 7 working days
                    // and "现场" gets 1 day. Any other text is stored as it is and keeps the default
                    // of 7.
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
                    // A quantity that cannot be converted, such as a blank or text cell, falls
                    // back to 1 instead of stopping the import.
                    try
                    {
                        qnum = Convert.ToInt32(dr[3]);
                    }
                    catch
                    {

                    }
                    apparatus.QuotationID = _item.ID;
                    apparatus.SN = sort;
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
                    // The line total is unit price times quantity, and imported samples get no
                    // discount. For example, a price of 250 with quantity 3 gives TotCost 750 and
                    // DisCost 750 × 100 / 100 = 750.
                    apparatus.TotCost = apparatus.Calibration * apparatus.Quantity;
                    apparatus.DisCost = apparatus.TotCost * apparatus.Discount / 100;
                    TotQuan = TotQuan + apparatus.Quantity;
                    TotCost2 = TotCost2 + apparatus.TotCost;
                    DisCost = DisCost + apparatus.DisCost;
                    // Each sample is saved as soon as it is read. If one insert fails, the rows
                    // already saved stay in the database, the method returns, and the quotation
                    // totals below are not written.
                    if (!apparatus.Insert())
                    {
                        MsgBox.Show("导入数据时在第" + (i + 1).ToString() + "行出错！");
                        return;
                    }
                }
                // Sort is set to the number of rows in this file only. UpdateSummary is called
                // after the success message.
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
            InitTree();//刷新界面
        }
       #endregion

        #region 查询
        /// <summary>
        /// Runs the quotation search with the filter fields, then adds up sample kinds, quantities,
        /// costs and discounted costs for the status bar.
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
                // The from-date is cut to midnight, so the whole first day is included.
                DateTime tmpDateTime = DataConverter.ToDateTime(dtpQQFrom1DateTime.ToShortDateString());
                dtpQQFrom1DateTime = dtpQQTo.Value;
                // The to-date is moved one day on and then cut to midnight, so the whole last day
                // is included. For example, a To value of the 5th at 15:30 becomes the 6th at
                // 00:00.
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
                    // Progress is the integer percentage of rows done, and the last row always
                    // gives 100. With 3 rows the values are 33, 66 and 100. The loop body never
                    // runs when there are no rows, so the division by the row count never sees
                    // zero.
                    frm.Progress.Value = DataConverter.ToInt((100 * progressValue / dsBusiness1.pdQuotationListQuery.Rows.Count).ToString());
                    // Lets the progress window repaint while the rows are being added up.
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
            // Resets the date range to the last month through tomorrow, so today's quotations are
            // included.
            dtpQQFrom.Value = DateTime.Now.AddMonths(-1);
            dtpQQTo.Value = DateTime.Now.AddDays(1.0);
        }
        #endregion

        #region 样品工具栏
        /// <summary>
        /// Adds the sample being edited in ucQuoAppaInfo1. If the quotation has not been saved yet,
        /// it is inserted first and added to the tree, because the sample needs its ID.
        /// </summary>
        private void tsbn_A_Add_Click(object sender, EventArgs e)
        {
            if (tvwMain.SelectedNode is FileTreeNode || tvwMain.SelectedNode is AppTreeNode)
            {
                // A new quotation is saved here, and the state moves to Edit. This keeps a second
                // click from inserting the quotation again.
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
                    _appitem.QuotationID = _item.ID;
                    // The quotation's discount is copied to the sample only when it is below 100,
                    // which means the sample actually gets a discount. For example, a price of
                    // 200, quantity 2 and discount 90 give DisCost 200 × 2 × 90 / 100 = 360. At
                    // 100, the sample keeps its own Discount and DisCost.
                    if (_item.Discount<100)
                    {
                        _appitem.Discount = _item.Discount;
                        _appitem.DisCost = (decimal)_appitem.Calibration * _appitem.Quantity * _item.Discount / 100;
                    }                    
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
                    // The previous row is deselected before the last row is selected, so that only
                    // the newly added sample is selected. This assumes the grid shows the new row
                    // last.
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
                    // Prepares an empty sample with the next serial number of this quotation, so
                    // that the next entry can be added straight away.
                    Apparatus myitem = InitApparatus();
                    myitem.SN = Apparatus.CreateNewSN(_item.ID);
                    ucQuoAppaInfo1.InitAppAll(myitem);
                }
            }
            else
            {
                // The tree selection is neither a quotation nor a sample node. An ID of 0 means
                // the quotation has not been saved.
                if (_item.ID == 0)
                {
                    // When a company has already been entered, only a new form number is given.
                    // Otherwise a blank quotation is created so that the insert has valid
                    // defaults.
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
        /// Saves the edited sample onto the row selected in the grid. The ID is taken from that
        /// row, so the edit always applies to the selected sample.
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
                // A sample node's changes appear under its parent quotation node, so that parent
                // is the node that gets refreshed.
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
        /// Exports the selected quotation as a PDF and opens the mail form with the PDF attached
        /// and the client's e-mail address filled in.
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
                // The configured unit name is decrypted and compared with one specific name. A
                // match uses the crQuotationhz layout, with organisation details from TEnum. Any
                // other name uses crQuotation with fixed values.
                if (DataEncryptDecrypt.Str_Decrypt(mysyssetting.UnitName) == "示例省示例市计量检测中心")
                {
                    crQuotationhz singrpt = new crQuotationhz();
                    singrpt.SetDataSource(dsBusinessPrint1);

                    // Numbering of the user's remarks starts at 7. Blank lines are skipped. For
                    // example, "A\r\n\r\nB" becomes "7、A\r\n8、B\r\n".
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
                        // First() throws an exception when no entry has the given key. The
                        // organisation entries "名称", "地址", "邮编" and "网站" all have to exist.
                        TEnum tempTEnumName = tempTEnum.First(p => p.String.Equals("名称"));
                        TEnum tempTEnumAddress = tempTEnum.First(p => p.String.Equals("地址"));
                        TEnum tempTEnumZipCode = tempTEnum.First(p => p.String.Equals("邮编"));
                        TEnum tempTEnumWebSite = tempTEnum.First(p => p.String.Equals("网站"));
                        CompName = tempTEnumName == null ? "" : tempTEnumName.Value;
                        Address = tempTEnumAddress == null ? "" : tempTEnumAddress.Value;
                        ZipCode = tempTEnumZipCode == null ? "" : tempTEnumZipCode.Value;
                        WebSite = tempTEnumWebSite == null ? "" : tempTEnumWebSite.Value;
                    }
                    IQueryable<TEnum> tempTEnumContact = (IQueryable<TEnum>)TEnum.GetItem("报价联系方式");
                    if (tempTEnumContact != null)
                    {
                        // The same rule applies here: "电话", "传真" and "电子邮箱" must all be present
                        // under "报价联系方式".
                        TEnum tempTEnumTel = tempTEnumContact.First(p => p.String.Equals("电话"));
                        TEnum tempTEnumFax = tempTEnumContact.First(p => p.String.Equals("传真"));
                        TEnum tempTEnumEmail = tempTEnumContact.First(p => p.String.Equals("电子邮箱"));
                        Tel = tempTEnumTel == null ? "" : tempTEnumTel.Value;
                        Fax = tempTEnumFax == null ? "" : tempTEnumFax.Value;
                        Email = tempTEnumEmail == null ? "" : tempTEnumEmail.Value;
                    }
                    singrpt.SetParameterValue("p_CompName", CompName);
                    singrpt.SetParameterValue("p_QuotationTitle", "计量样品检定/校准报价单");
                    singrpt.SetParameterValue("p_Address", Address);
                    singrpt.SetParameterValue("p_ZipCode", ZipCode);
                    // The phone number printed is the mobile of the user who made the quotation,
                    // not the configured contact phone. Tel is read above but never passed to the
                    // report.
                    singrpt.SetParameterValue("p_Tel",User.GetUserByName(_item.Reporter).Mobile);
                    singrpt.SetParameterValue("p_Fax", Fax);                    
                    singrpt.SetParameterValue("p_WebSite", WebSite);
                    singrpt.SetParameterValue("p_Email", Email);
                    singrpt.SetParameterValue("p_Remarks", strRemarks);

                    // The PDF is written to the program folder and named after the form number.
                    // Exporting the same quotation again overwrites the earlier file.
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
                    // The attachment bytes are read from the exported file. If the file does not
                    // exist, Data stays unset, but the attachment is still added.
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
                    // ShowDialog blocks until the mail form closes, so the report is disposed only
                    // after the user has finished with the mail.
                    frmMail.ShowDialog();

                    singrpt.Dispose();
                }
                else
                {
                    crQuotation singrpt = new crQuotation();
                    singrpt.SetDataSource(dsBusinessPrint1);

                    // In this layout, remark numbering starts at 9 instead of 7.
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

                    singrpt.SetParameterValue("p_CompName", Global.Software.Name + "\r\nttt");
                    singrpt.SetParameterValue("p_QuotationTitle", "计量样品检定/校准报价单");
                    singrpt.SetParameterValue("p_Address", "示例区示例路1号");
                    singrpt.SetParameterValue("p_ZipCode", "000000");
                    singrpt.SetParameterValue("p_Tel", "0000-0000000");
                    singrpt.SetParameterValue("p_Fax", "0000-0000000");
                    singrpt.SetParameterValue("p_WebSite", "http://www.metrology.example");
                    singrpt.SetParameterValue("p_Email", "admin@metrology.example");
                    singrpt.SetParameterValue("p_FaxBack", "");
                    singrpt.SetParameterValue("p_Remarks", strRemarks);
                    singrpt.SetParameterValue("p_Reporter", " ");
                    // Uses the first row of the print data. GetPrintData returned true above, and
                    // that row is taken to be the selected quotation.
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


        #region 短信
        /// <summary>
        /// Sends a text message to the quotation's mobile number, using template 1 and the form
        /// number and e-mail address. The result is shown as success or failure.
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
