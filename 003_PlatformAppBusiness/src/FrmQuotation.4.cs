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
using Platform.Core;
using Platform.Global;
using Platform.Reports;
namespace Platform.App.Business
{
    public partial class FrmQuotation : Form
    {
        private void tsbnAdd_Click(object sender, EventArgs e)
        {
            // Build the new item before the quote may exist; its serial comes from the current
            // quote ID, which is still 0 when the quote is unsaved.
            Apparatus newitem = InitApparatus();
            newitem.SN = Apparatus.CreateNewSN(_item.ID);
            using (var dlg = new FrmApparatusInfo(newitem, DoDataType.Add))
            {
                dlg.SetItem(_item);
                // Nothing is saved when the dialog is cancelled, so an unsaved quote stays
                // unsaved.
                if (dlg.ShowDialog() != DialogResult.OK) return;

                // A quote node or item node is selected: the quote already has a node in the tree,
                // or is being entered as a new one.
                if (tvwMain.SelectedNode is FileTreeNode || tvwMain.SelectedNode is AppTreeNode)
                {
                    if (_state == InputState.New)
                    {
                        // The quote must be inserted first so that its generated ID can be written
                        // into the new item's QuotationID.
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

                        // This runs even if the quote insert failed, in which case the item is
                        // linked to the unsaved quote's ID.
                        newitem.QuotationID = _item.ID;
                        //新增项目默认设置折扣
                        if (_item.Discount < 100)
                        {
                            newitem.Discount = _item.Discount;
                            // DisCost is the discounted price, not the amount taken off:
                            // Calibration 200, Quantity 3 and Discount 80 give 200 * 3 * 80 / 100
                            // = 480.
                            newitem.DisCost = (decimal)(newitem.Calibration * newitem.Quantity * _item.Discount / 100);
                        }

                        // After the first item the form is in edit mode, so later adds skip
                        // inserting the quote.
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
                        // Clear the current selection so that only the newly added last row ends
                        // up selected.
                        if (dgvAppa.SelectedRows.Count > 0)
                        {
                            dgvAppa.SelectedRows[0].Selected = false;
                        }
                        // An empty grid has no last row, so the index would be -1.
                        if (dgvAppa.Rows.Count - 1 >= 0) //表格行数小于0异常
                        {
                            dgvAppa.Rows[dgvAppa.Rows.Count - 1].Selected = true;
                        }


                        UpdateSummary();
                        // The quote node just created in the New branch is now the selected node,
                        // so the item is added under it.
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
                        // Reset the item panel to a blank item with a fresh serial, ready for the
                        // next add.
                        Apparatus app = InitApparatus();
                        app.SN = Apparatus.CreateNewSN(_item.ID);
                        ucQuoAppaInfo1.InitAppAll(app);
                    }
                }
                else
                {

                    // No node is selected and the quote has never been saved, so it is saved here
                    // before the item.
                    if (_item.ID == 0) //新建报检单直接点击设备信息界面
                    {
                        // If a company was already typed, keep the entered header and give it only
                        // a new form number; otherwise start from a default quote.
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
                            // Image index 0 here, while the New-state branch above uses 1 for the
                            // same kind of node.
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
                            // The item is inserted only when the quote insert succeeded, unlike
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
                            // Switches to edit mode even if the item insert failed, because the
                            // quote now exists.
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
            if (!DGVControler.HasSelectedOneRow(dgvAppa)) return;

            dsBusiness.pdApparatusListQueryRow row = DGVControler.GetFirstSelectedRow<dsBusiness.pdApparatusListQueryRow>(dgvAppa);
            // Only the ID is reset on the shared item object; the dialog is expected to load the
            // rest for that ID.
            _appitem.ID = row.ID;

            using (var dlg = new FrmApparatusInfo(_appitem, DoDataType.Modify))
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;

                // Totals, the grid and the tree are refreshed only after a successful save.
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

        private void btn_download_exceltemplate_Click(object sender, EventArgs e)
        {
            // The user chooses where the built-in quote template file is written; FileMode.Create
            // overwrites any existing file.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            string sPath = saveFileDialog1.FileName;
            using (FileStream fs = new FileStream(sPath, FileMode.Create))
            {
                try
                {
                    // The template is held as a resource byte array and written out unchanged.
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

        private void tsexcel_dr_yp_Click(object sender, EventArgs e)
        {
            // true and false choose between the two import modes behind these menu items.
            inputExcel(true);
        }

        private void tsexcel_dr_dan_Click(object sender, EventArgs e)
        {
            inputExcel(false);
        }

        private void tsexcel_dc_Click(object sender, EventArgs e)
        {
            outputExcel();
        }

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
