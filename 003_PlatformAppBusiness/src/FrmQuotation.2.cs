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

namespace Platform.App.Business
{
    public partial class FrmQuotation : Form
    {
        /// <summary>
        /// Any pending edit is cancelled before a new node loads, so unsaved input is never carried
        /// over to another quotation. The node type decides what opens: a file node opens one
        /// quotation, a day, month or year node opens a list, and an instrument node opens one
        /// instrument.
        /// </summary>
        private void tvwMain_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ShowQuotationForm();
            if (_state != InputState.Normal)
            {
                Bu_Q_Cancel_Click(sender, e);
            }

            if (e.Node is FileTreeNode)
            {
                this.panList.Visible = false;
                tabControl1.SelectedIndex = 0;
                ShowQuotationForm();

                // The node's IDValue is the quotation key. SetItem below depends on _item, so this
                // load must come first.
                _item = Quotation.GetQuotation((e.Node as FileTreeNode).IDValue);

                SetItem();
                // The instrument child nodes are rebuilt on every click, so the tree matches the
                // instruments now stored for this quotation.
                e.Node.Nodes.Clear();
                AddAppNode(e.Node);

                // The file number is captured here, after _item is reloaded, so it always belongs
                // to the clicked quotation.
                _fileNum = _item.FileNum;
                SetQuotationInEdit();

                // E-mail and text-message sending are only enabled when the quotation has a
                // non-empty address or number to send to.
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
                // The "D" mode lists the quotations of the node's single day. "M" and "Y" below do
                // the same for the month and the year.
                CProcForB.GetQuotationListQuery(dsBusiness1.pdQuotationListQuery, "D", ((DateTimeTreeNode)e.Node).Date);
                tabControl1.SelectedIndex = 1;
                // This only holds if setting the index succeeded. Only then are the search dates
                // filled in and the search run.
                if (tabControl1.SelectedIndex == 1)
                {
                    dtpQQFrom.Value = ((DateTimeTreeNode)e.Node).Date;
                    dtpQQTo.Value = ((DateTimeTreeNode)e.Node).Date;
                    btnQQuotation_Click(null, null);
                }
                // The node caption is rewritten as its base text plus the current count. Anything
                // from the first '(' onward is dropped first, so repeated clicks never stack
                // counts. For example, "X(3)" becomes "X(5)" when five rows come back.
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
                    // The range runs from the 1st to the last day of the node's month. DaysInMonth
                    // handles lengths of 28 to 31, so February in a leap year ends on the 29th.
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
                // Year nodes only refresh the list and the count. They do not switch tabs or set
                // the search dates.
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

                // Instrument nodes carry the instrument ID, so the owning quotation is read from
                // the parent file node.
                _item = Quotation.GetQuotation((e.Node.Parent as FileTreeNode).IDValue);
                SetItem();

                dgvAppa.ClearSelection();

                // This assumes the child node's position equals the grid row position for the same
                // instrument. A mismatch would select the wrong row or go out of range.
                dgvAppa.Rows[e.Node.Index].Selected = true;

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
        /// Double-clicking a quotation enters edit mode. The instrument submit buttons are hidden
        /// after the edit handler runs, so only the quotation fields stay editable.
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
        /// Menu items follow the selected node type. Printing and deleting a file number only apply
        /// to a quotation. Deleting a single instrument only applies to an instrument node.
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
        /// Edit mode unlocks the customer fields and the submit buttons. SetQuotationOverEdit
        /// reverses both and returns to InputState.Normal.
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
        private void SetQuotationOverEdit()
        {
            ucQuoComInfo1.AllInputersReadOnly = true;
            _state = InputState.Normal;
            SubmitButtonsVisible = false;
        }

        private void tsbnDel_Click(object sender, EventArgs e)
        {
            // The pending checkbox edit is committed first. Otherwise the box the user just ticked
            // would still read its old value below.
            dgvAppa.CommitEdit(DataGridViewDataErrorContexts.Commit);
            bool sign = false;
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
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
            // Only rows whose checkbox column is true are deleted. The first failed delete stops
            // the loop, and rows after it are kept.
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value).Equals(false))
                    continue;
                pd = DGVControler.GetDataRow<dsBusiness.pdApparatusListQueryRow>(row);
                if (!Apparatus.Delete(pd.ID))
                {
                    MsgBox.Show("删除出错！");
                    break;
                }
            }
            // After deleting, the summary and the grid are reloaded. The remaining instruments are
            // then renumbered 1, 2, 3… in grid order, so serial numbers stay gap-free. For
            // example, deleting the second of three leaves 1 and 2.
            UpdateSummary();
            SetAppaGrid();
            int sn = 1;
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                pd = DGVControler.GetDataRow<dsBusiness.pdApparatusListQueryRow>(row);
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
        /// The copy is made in two steps. A minimal record with only the name and the quotation ID
        /// is inserted to obtain a new ID. Then the full source instrument, given that new ID and a
        /// fresh serial number, is written over it.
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
                app = _appitem;
                app.ID = id;
                app.Update();
                SetAppaGrid();

                // The new copy is expected to be the last row after reloading, so the selection
                // moves there.
                dgvAppa.Rows[0].Selected = false;
                dgvAppa.Rows[dgvAppa.Rows.Count - 1].Selected = true;
                UpdateSummary();
            }
        }

        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                row.Cells[0].Value = 1;
            }
        }

        private void tsbSelectNo_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                row.Cells[0].Value = 0;
            }
        }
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
            // CheckExist returns 0 when no catalogue entry has this name and model.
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
                // The existing catalogue entry is only updated when the user answers Yes. On No, a
                // further entry is inserted with the same name and model.
                if (MsgBox.Show("标准库中已存在相同名称的样品，需要修改样品信息吗？", "样品已存在", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ap = ApparatusStandar.GetApparatusStandar(id);
                    up = true;
                }
                else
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
                        According = app.ProductNo
                    };
                }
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

        private void SetItem()
        {
            ucQuoComInfo1.SetItem(_item);
            // A serial number for the next new instrument of this quotation is prepared here. This
            // needs _appitem to be non-null.
            _appitem.SN = Apparatus.CreateNewSN(_item.ID);
            ucQuoAppaInfo1.SetItem(_appitem);
            SetAppaGrid();
        }

        private void SetAppaGrid()
        {
            // With no quotation loaded, the grid and the status summary are left as they are.
            if (_item == null)
                return;
            CProcForB.GetApparatusListQuery(dsBusiness1.pdApparatusListQuery, _item.ID);
            AppaSummary();
        }

        private void UpdateSummary()
        {
            _item.UpdateSummary();
        }

        private void AppaSummary()
        {
            // The status line is computed from the grid's data rows, not from the stored quotation
            // totals.
            int appNum = dsBusiness1.pdApparatusListQuery.Count;    //种数
            int quantity = dsBusiness1.pdApparatusListQuery.Sum(p => p.Quantity);   //件数
            decimal totcost = dsBusiness1.pdApparatusListQuery.Sum(p => p.TotCost);   //应收
            decimal discost = dsBusiness1.pdApparatusListQuery.Sum(p => p.DisCost);   //实收
            tlbState.Text = "种数:" + appNum.ToString() + ", 件数" + quantity.ToString() + "; 应收:" + totcost.ToString("###,###,###,##0.00") +
                ", 实收:" + discost.ToString("###,###,###,##0.00");
        }
        public void ShowQuotationForm()
        {
            ucQuoComInfo1.Visible = true;
            toolStrip4.Visible = true;
            dgvAppa.Visible = true;
            dgvAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            ucQuoAppaInfo1.Dock = DockStyle.Bottom;
            ucQuoComInfo1.SetAllTextChangeOver();

            tc.SelectedIndex = 0;
        }
        public void ShowSearchForm()
        {
            ucQuoComInfo1.Visible = true;
            toolStrip4.Visible = true;
            dgvAppa.Visible = true;
            ucQuoAppaInfo1.Dock = DockStyle.Bottom;
            ucQuoComInfo1.SetAllTextChangeOver();

            tc.SelectedIndex = 1;
        }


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
        /// Grid edits are written to the stored instrument first. The grid row is refreshed from
        /// the saved values only after Update succeeds.
        /// </summary>
        private void dgvAppa_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Platform.LinQData.BusinessData.dsBusiness.pdApparatusListQueryRow proRow = (dsBusiness.pdApparatusListQueryRow)((DataRowView)dgvAppa.Rows[e.RowIndex].DataBoundItem).Row;
            Apparatus app = Apparatus.GetApparatus(proRow.ID);
            app.SN = proRow.SN;
            app.Name = proRow.Name;
            app.Model = proRow.Model;
            app.Quantity = proRow.Quantity;
            app.Calibration = proRow.Calibration;
            app.Discount = proRow.Discount;
            app.Unit = proRow.Unit;
            // TotCost is calibration fee × quantity. DisCost applies Discount as a percentage. For
            // example, a fee of 200 × 3 gives 600, and a discount of 85 gives 510.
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
            AppaSummary();
            proRow.SN = app.SN;
            proRow.Name = app.Name;
            proRow.Model = app.Model;
            proRow.Quantity = app.Quantity;
            proRow.Calibration = app.Calibration;
            proRow.Discount = app.Discount;
            proRow.Unit = app.Unit;
            // Columns 8 and 9 hold the computed totals. They are briefly made writable so the new
            // values can be set, then locked again.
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

            // This flag tells the next cell click that an edit just finished.
            _sign = true;
        }

        private void dgvAppa_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Normally, decimal cells are made read-only on click. Right after an edit, the
            // clicked cell is left writable once and the flag is cleared.
            if (!_sign)
            {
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

            // A click on the row header, with column -1, loads that instrument into the detail
            // panel below.
            if (e.RowIndex != -1 && e.ColumnIndex == -1)
            {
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
            try
            {
                string tabFileName = "";
                TreeNode node = tvwMain.SelectedNode;
                if (node is FileTreeNode && !string.IsNullOrEmpty(node.Text))
                {
                    // The file number is the text between the first '[' and ']' of the node
                    // caption. For example, "…[Q001]" gives "Q001".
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
                        Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                        Microsoft.Office.Interop.Excel.Workbook workbook = xlApp.Workbooks.Add(true);
                        // This expects the new workbook to contain a sheet named "sheet1".
                        Worksheet sheet = (Worksheet)workbook.Worksheets["sheet1"];
                        // Rows 1 to 10 hold label and value pairs for the customer. Row 11 is left
                        // blank as a spacer.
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
                        // A null Zip is written as an empty string so the cell is always set.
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
                        // Row 12 is the instrument header. Instruments fill rows from 13 downward,
                        // one per item.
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
                        // The ranges for bold blue styling match the layout above. A1:A11 covers
                        // the customer labels and A12:H12 the instrument header, so changes to the
                        // rows must be reflected here.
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
                        // Missing.Value leaves every optional SaveAs argument at Excel's default.
                        // Only the path and the access mode are given.
                        workbook.SaveAs(strName, missing, missing, missing, missing, missing, XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                        workbook.Close(false, null, null);
                        // Excel is closed without saving again, since SaveAs already wrote the
                        // file.
                        xlApp.Quit();
                        System.Threading.Thread.Sleep(1000);
                        MsgBox.Info("导出成功！");
                        return;
                    }
                }
                // This is reached only when no file number could be read from the node caption.
                MsgBox.Show("请输入单号！");
            }
            catch
            {
            }
        }

    }
}
