/*
 * A WinForms user control edits the header of one inspection report (TCertDetail), plus its
 * equipment and basis lists shown in two grids. SetItem loads a report into the controls and binds
 * the lists, the toolbar handlers fill fields from an order or a template and open the Word/Excel
 * result page, and GetItem validates the controls and writes them back into the same object. The
 * report being edited is held in _item, which every handler reads and updates, so SetItem or
 * CopyItem must run before the toolbar buttons or GetItem are used. _IsUpdateResult and
 * OnResultAppClosed tell the host when the result file has been touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.App.Apparatus;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;
using Platform.Users;

namespace Platform.App.Cert.Controls
{
    /// <summary>
    /// 报告表头编辑控件
    /// </summary>
    public partial class UCCert : UserControl
    {
        /// <summary>
        /// 当前编辑的报告
        /// </summary>
        private TCertDetail _item;

        /// <summary>
        /// 检验结果文件是否已修改（修改报告时决定是否同时保存结果页）
        /// </summary>
        public bool _IsUpdateResult = false;

        /// <summary>
        /// 检验结果录入应用程序关闭
        /// </summary>
        public event EventHandler OnResultAppClosed;

        public UCCert()
        {
            InitializeComponent();
        }

        #region 数据加载
        /// <summary>
        /// 加载下拉框数据：录入专业组、报告类型、结果页类型
        /// </summary>
        public void LoadComboBoxData()
        {
            // Only teams for which the current user holds the 录入 right are offered, as returned by
            // vwCertRight.GetTeamArray.
            cmbGroup.Items.Clear();
            cmbGroup.Items.AddRange(vwCertRight.GetTeamArray(User.CurrentUser, CertRightCollection.录入));
            cmbCertType.Items.Clear();
            // Report types come from the distinct CertType values of Software.TCertDirectionsList,
            // so a type appears once however many entries share it.
            cmbCertType.Items.AddRange(Software.TCertDirectionsList.Select(p => p.CertType).Distinct().ToArray());
            cmbResultSign.Items.Clear();
            // The empty entry lets the result type be cleared; SetItem maps a null ResultSign to
            // it so the combo still finds a match.
            cmbResultSign.Items.AddRange(new object[] { "WORD", "EXCEL", "" });
        }

        /// <summary>
        /// 按专业组加载检定员、复核员（“用户ID.姓名”）
        /// </summary>
        private void LoadUsers(string team)
        {
            // One user list fills both the inspector and checker boxes; clearing them drops any
            // earlier selection, so callers must set their Text afterwards.
            string[] users = vwCertRight.GetUsersArray(team, CertRightCollection.检定);
            cmbExcuteMan.Items.Clear();
            cmbExcuteMan.Items.AddRange(users);
            cmbCheckMan.Items.Clear();
            cmbCheckMan.Items.AddRange(users);
        }

        /// <summary>
        /// 下拉框中选定代码（“代码.名称”中'.'之前的部分）
        /// </summary>
        private static void SelectCode(ComboBox cmb, string code)
        {
            // The reset comes first so that a code with no match leaves nothing selected rather
            // than the previous item; both the reset and the match raise SelectedIndexChanged.
            cmb.SelectedIndex = -1;
            foreach (object o in cmb.Items)
            {
                // Items are compared by the text before the first '.', so for an item "A1.xxx" the
                // code "A1" matches, while an item with no '.' must equal the code exactly.
                if (o.ToString().Split('.')[0] == code)
                {
                    cmb.SelectedItem = o;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the code part of the selected "代码.名称" item, or an empty string when nothing is
        /// selected, which the callers treat as "no group".
        /// </summary>
        private static string GetCode(ComboBox cmb)
        {
            return cmb.SelectedItem == null ? "" : cmb.SelectedItem.ToString().Split('.')[0];
        }
        #endregion

        #region 表头
        /// <summary>
        /// 显示报告
        /// </summary>
        public void SetItem(TCertDetail item)
        {
            // _item is assigned before the group is selected because selecting fires
            // cmbGroup_SelectedIndexChanged; with _item already set and the group equal to
            // item.Group, the handler does not replace the certificate number.
            _item = item;
            SelectCode(cmbGroup, item.Group);
            // Called directly as well, since no change event fires when the group is already
            // selected or its code is not in the list.
            LoadUsers(item.Group);
            txtCertNo.Text = item.CertNo;
            txtFormNo.Text = item.FormNo;
            // NumericUpDown throws when Value lies outside Minimum..Maximum, so stored numbers
            // must fit the designer ranges; null becomes 0.
            numFormItemNo.Value = item.FormItemNo ?? 0;
            txtRecordNo.Text = item.RecordNo;
            dtpAcceptDate.Value = item.AcceptDate ?? DateTime.Today;
            dtpFinishDate.Value = item.FinishDate ?? DateTime.Today;
            // The checkbox state records whether a valid date exists; GetItem reads it back as
            // null when unchecked.
            dtpValidDate.Checked = item.ValidDate.HasValue;
            if (item.ValidDate.HasValue)
                dtpValidDate.Value = item.ValidDate.Value;
            txtCertCompanyName.Text = item.CertCompanyName;
            txtCertCompanyAddress.Text = item.CertCompanyAddress;
            txtName.Text = item.Name;
            txtModel.Text = item.Model;
            txtProductNo.Text = item.ProductNo;
            txtManufacturer.Text = item.Manufacturer;
            cmbCertType.SelectedItem = item.CertType;
            txtConclusion.Text = item.Conclusion;
            txtPlace.Text = item.Place;
            numPeriod.Value = item.Period ?? 0;
            txtTemperature.Text = item.Temperature;
            txtHumidity.Text = item.Humidity;
            txtPressure.Text = item.Pressure;
            txtOthers.Text = item.Others;
            txtLimited.Text = item.Limited;
            txtChangeCertNo.Text = item.ChangeCertNo;
            // Set after LoadUsers has refilled the lists, and through Text so that a name missing
            // from the list is still shown.
            cmbExcuteMan.Text = item.ExcuteMan;
            cmbCheckMan.Text = item.CheckMan;
            txtEquipmentNo.Text = item.EquipmentNo;
            numPages.Value = item.Pages ?? 0;
            cmbResultSign.SelectedItem = item.ResultSign ?? "";
            numFeePrice.Value = item.Fee_Price;
            numFeeMaintain.Value = item.Fee_Maintain;
            numFeeOther.Value = item.Fee_Other;
            txtFeeMemo.Text = item.Fee_Memo;
            chkIsCnas.Checked = item.IsCnas ?? false;
            chkIsAuthorization.Checked = item.IsAuthorization ?? false;
            chkIsImport.Checked = item.IsImport ?? false;

            // 已保存的报告从数据库读取设备和依据
            if (item.ID > 0 && item._equipmentlst.Count == 0 && item._accordinglst.Count == 0)
            {
                // Lists are fetched only when both are empty, so lists already held in memory
                // (from a template or a copy) are kept; the null fallbacks keep BindLists and
                // ReadLists from failing.
                item._equipmentlst = TCertEquipment.GetList(item.ID) ?? new List<TCertEquipment>();
                item._accordinglst = TCertAccording.GetList(item.ID) ?? new List<TCertAccording>();
            }
            BindLists();
        }

        /// <summary>
        /// 设备和依据逐行加入表格，不绑定列表：Mono 的 DataGridView 绑定列表时，在新行录入会在 OnUserAddedRow 中出错
        /// </summary>
        private void BindLists()
        {
            dgvEquipment.Rows.Clear();
            dgvAccording.Rows.Clear();
            // Each row's Tag keeps its source object so ReadLists can write edits back into it
            // instead of creating a new one.
            foreach (TCertEquipment p in _item._equipmentlst)
                dgvEquipment.Rows[dgvEquipment.Rows.Add(p.ItemNo, p.EquipmentNo, p.Name, p.Model, p.CertificationNo, p.DateOfValid, p.Range, p.Tech)].Tag = p;
            foreach (TCertAccording p in _item._accordinglst)
                dgvAccording.Rows[dgvAccording.Rows.Add(p.ItemNo, p.No, p.Name)].Tag = p;
        }

        /// <summary>
        /// 从表格取回设备和依据：已有的行写回原对象，新录入的行新建
        /// </summary>
        private void ReadLists()
        {
            // Rows whose equipment number is empty are dropped, which also discards the grid's
            // blank new-entry row; tagged rows update their existing object, untagged rows become
            // new objects.
            _item._equipmentlst = dgvEquipment.Rows.Cast<DataGridViewRow>().Where(r => !string.IsNullOrEmpty(Convert.ToString(r.Cells[colEEquipmentNo.Index].Value))).Select(r =>
            {
                TCertEquipment p = r.Tag as TCertEquipment ?? new TCertEquipment();
                // Convert turns an empty cell (null) into 0 for ItemNo and DateTime.MinValue for
                // DateOfValid rather than throwing.
                p.ItemNo = Convert.ToInt16(r.Cells[colEItemNo.Index].Value);
                p.EquipmentNo = Convert.ToString(r.Cells[colEEquipmentNo.Index].Value);
                p.Name = Convert.ToString(r.Cells[colEName.Index].Value);
                p.Model = Convert.ToString(r.Cells[colEModel.Index].Value);
                p.CertificationNo = Convert.ToString(r.Cells[colECertificationNo.Index].Value);
                p.DateOfValid = Convert.ToDateTime(r.Cells[colEDateOfValid.Index].Value);
                p.Range = Convert.ToString(r.Cells[colERange.Index].Value);
                p.Tech = Convert.ToString(r.Cells[colETech.Index].Value);
                return p;
            }).ToList();
            _item._accordinglst = dgvAccording.Rows.Cast<DataGridViewRow>().Where(r => !string.IsNullOrEmpty(Convert.ToString(r.Cells[colANo.Index].Value))).Select(r =>
            {
                TCertAccording p = r.Tag as TCertAccording ?? new TCertAccording();
                p.ItemNo = Convert.ToInt16(r.Cells[colAItemNo.Index].Value);
                p.No = Convert.ToString(r.Cells[colANo.Index].Value);
                p.Name = Convert.ToString(r.Cells[colAName.Index].Value);
                return p;
            }).ToList();
        }

        /// <summary>
        /// 复制报告：按辅助设置复制字段，并取新报告号
        /// </summary>
        public void CopyItem(TCertDetail source)
        {
            // The copy settings decide which fields are carried over; a field not copied becomes
            // an empty string, and FinishDate becomes today.
            DTOGetFields f = DTOCertSettings.Default.GetFields;
            TCertDetail item = new TCertDetail
            {
                // 保留原报告ID，Insert 以此取原报告的结果页
                ID = source.ID,
                Group = source.Group,
                FormType = source.FormType,
                FormNo = source.FormNo,
                FormItemNo = source.FormItemNo,
                AcceptDate = source.AcceptDate,
                FinishDate = f.IsCopyFinishDate ? source.FinishDate : DateTime.Today,
                CertCompanyName = f.IsCopyCompany ? source.CertCompanyName : "",
                CertCompanyAddress = f.IsCopyAddress ? source.CertCompanyAddress : "",
                Name = f.IsCopyAppa ? source.Name : "",
                Model = f.IsCopyModel ? source.Model : "",
                ProductNo = f.IsCopySerialNo ? source.ProductNo : "",
                Manufacturer = f.IsCopyFactory ? source.Manufacturer : "",
                EquipmentNo = f.IsCopyEquipmentNo ? source.EquipmentNo : "",
                Place = f.IsCopyPlace ? source.Place : "",
                CertType = source.CertType,
                Conclusion = source.Conclusion,
                Period = source.Period,
                Temperature = source.Temperature,
                Humidity = source.Humidity,
                Pressure = source.Pressure,
                Others = source.Others,
                Limited = source.Limited,
                ResultSign = source.ResultSign,
                Pages = source.Pages,
                EquipmentSign = source.EquipmentSign,
                ModelPrintID = source.ModelPrintID,
                ExcuteMan = source.ExcuteMan,
                CheckMan = source.CheckMan,
                IsCnas = source.IsCnas,
                IsAuthorization = source.IsAuthorization,
                IsImport = source.IsImport,
                Fee_Price = source.Fee_Price,
                Fee_Maintain = source.Fee_Maintain,
                Fee_Other = source.Fee_Other,
                Fee_Memo = source.Fee_Memo ?? "",
                InputMan = User.CurrentUser.Name,
                Step = 0,
            };
            // A fresh certificate number is always taken for the copy's group, and the record
            // number is set to the same value.
            item.CertNo = TCertDetail.GetNewCertNo(item.Group);
            item.RecordNo = item.CertNo;
            // The source's in-memory list is preferred; only when it is empty is the list read
            // from the database by the source ID.
            List<TCertEquipment> el = source._equipmentlst.Count > 0 ? source._equipmentlst : TCertEquipment.GetList(source.ID) ?? new List<TCertEquipment>();
            foreach (TCertEquipment e in el)
            {
                // New objects are built so the copy never shares equipment instances with the
                // source; only the listed fields are carried over, and any field not set here
                // keeps its default.
                item._equipmentlst.Add(new TCertEquipment
                {
                    ItemNo = e.ItemNo, EquipmentNo = e.EquipmentNo, Name = e.Name, Model = e.Model, CertificationNo = e.CertificationNo,
                    DateOfValid = e.DateOfValid, Tech = e.Tech, ProductNoOfDevice = e.ProductNoOfDevice, NameEn = e.NameEn, ModelEn = e.ModelEn,
                    TechEn = e.TechEn, RangeEn = e.RangeEn, Range = e.Range, EquipmentSign = e.EquipmentSign
                });
            }
            List<TCertAccording> al = source._accordinglst.Count > 0 ? source._accordinglst : TCertAccording.GetList(source.ID) ?? new List<TCertAccording>();
            foreach (TCertAccording a in al)
            {
                item._accordinglst.Add(new TCertAccording { ItemNo = a.ItemNo, Name = a.Name, No = a.No, NameEn = a.NameEn });
            }
            // Displays the copy; its lists are non-empty whenever the source had rows, so SetItem
            // will not reload them from the database.
            SetItem(item);
        }

        /// <summary>
        /// 设置只读
        /// </summary>
        public void SetReadOnly(bool isReadOnly)
        {
            // Disabling the layout panel and toolbar blocks header edits and toolbar actions; the
            // grids are switched to ReadOnly as well.
            tlpMain.Enabled = !isReadOnly;
            ts.Enabled = !isReadOnly;
            dgvEquipment.ReadOnly = isReadOnly;
            dgvAccording.ReadOnly = isReadOnly;
        }

        /// <summary>
        /// 取回编辑后的报告；必填项为空时返回 null
        /// </summary>
        public TCertDetail GetItem()
        {
            // Error marks from a previous attempt are cleared first, so only fields that still
            // fail are flagged.
            errorProvider1.Clear();
            if (_item == null)
                return null;
            // The non-short-circuit & makes every Require call run, so all empty required fields
            // are flagged at once; the item number counts as filled only when it is above 0, as
            // shown by mapping it to "1" or "".
            bool ok = Require(txtCertNo, txtCertNo.Text) & Require(cmbGroup, GetCode(cmbGroup)) & Require(txtFormNo, txtFormNo.Text)
                & Require(numFormItemNo, numFormItemNo.Value > 0 ? "1" : "") & Require(txtName, txtName.Text)
                & Require(cmbCertType, cmbCertType.Text) & Require(cmbExcuteMan, cmbExcuteMan.Text);
            if (!ok)
                return null;

            // Only the certificate, order and record numbers are trimmed; the other texts are
            // stored as typed.
            _item.CertNo = txtCertNo.Text.Trim();
            _item.Group = GetCode(cmbGroup);
            _item.FormNo = txtFormNo.Text.Trim();
            _item.FormItemNo = (int)numFormItemNo.Value;
            _item.RecordNo = txtRecordNo.Text.Trim();
            _item.AcceptDate = dtpAcceptDate.Value.Date;
            _item.FinishDate = dtpFinishDate.Value.Date;
            // An unchecked picker stores null; checked dates, like the others, drop their time
            // part through .Date.
            _item.ValidDate = dtpValidDate.Checked ? dtpValidDate.Value.Date : (DateTime?)null;
            _item.CertCompanyName = txtCertCompanyName.Text;
            _item.CertCompanyAddress = txtCertCompanyAddress.Text;
            _item.Name = txtName.Text;
            _item.Model = txtModel.Text;
            _item.ProductNo = txtProductNo.Text;
            _item.Manufacturer = txtManufacturer.Text;
            _item.CertType = cmbCertType.Text;
            _item.Conclusion = txtConclusion.Text;
            _item.Place = txtPlace.Text;
            _item.Period = (short)numPeriod.Value;
            _item.Temperature = txtTemperature.Text;
            _item.Humidity = txtHumidity.Text;
            _item.Pressure = txtPressure.Text;
            _item.Others = txtOthers.Text;
            _item.Limited = txtLimited.Text;
            _item.ChangeCertNo = txtChangeCertNo.Text;
            _item.ExcuteMan = cmbExcuteMan.Text;
            _item.CheckMan = cmbCheckMan.Text;
            _item.EquipmentNo = txtEquipmentNo.Text;
            _item.Pages = (short)numPages.Value;
            _item.ResultSign = cmbResultSign.Text;
            _item.Fee_Price = numFeePrice.Value;
            _item.Fee_Maintain = numFeeMaintain.Value;
            _item.Fee_Other = numFeeOther.Value;
            _item.Fee_Memo = txtFeeMemo.Text;
            _item.IsCnas = chkIsCnas.Checked;
            _item.IsAuthorization = chkIsAuthorization.Checked;
            _item.IsImport = chkIsImport.Checked;
            // Step is filled only when missing, so an existing workflow step is kept.
            if (_item.Step == null)
                _item.Step = 0;
            // The lists are read last, after validation has passed, so a failed GetItem leaves
            // _item's lists unchanged.
            ReadLists();
            return _item;
        }

        private bool Require(Control c, string value)
        {
            // Whitespace-only and null values both count as empty; the failing control gets the
            // "必填" error mark.
            if (!string.IsNullOrEmpty(value == null ? null : value.Trim()))
                return true;
            errorProvider1.SetError(c, "必填");
            return false;
        }
        #endregion

        #region 事件
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The user lists follow the selected group on every change, including the blank group
            // during SelectCode's reset.
            string group = GetCode(cmbGroup);
            LoadUsers(group);
            // 新报告选定专业组时取报告号
            if (_item != null && _item.ID == 0 && group != "" && group != _item.Group)
            {
                _item.Group = group;
                txtCertNo.Text = TCertDetail.GetNewCertNo(group);
                txtRecordNo.Text = txtCertNo.Text;
            }
        }

        /// <summary>
        /// 按订单号、序号读取样品和委托方信息
        /// </summary>
        private void tsbnGetOrder_Click(object sender, EventArgs e)
        {
            // The sample is looked up by order number and item number; when none is found the user
            // is told and no field changes.
            TApparatus appa = TApparatus.GetItem(txtFormNo.Text.Trim(), (int)numFormItemNo.Value);
            if (appa == null)
            {
                MessageBox.Show("找不到订单：" + txtFormNo.Text.Trim() + "-" + numFormItemNo.Value);
                return;
            }
            txtName.Text = appa.Name;
            txtModel.Text = appa.Model;
            txtProductNo.Text = appa.ProductNo;
            txtManufacturer.Text = appa.Manufacturer;
            // The order's group is applied only when no group is selected yet, so a user's choice
            // is not overridden; selecting it can fetch a new number through the change handler.
            if (string.IsNullOrEmpty(GetCode(cmbGroup)))
                SelectCode(cmbGroup, appa.Group);
            // Company name and address come from the order record of the sample's own FormNo, and
            // stay unchanged when that order is missing.
            TForm form = TForm.GetItem(appa.FormNo);
            if (form != null)
            {
                txtCertCompanyName.Text = form.CertCompanyName;
                txtCertCompanyAddress.Text = form.CertCompanyAddress;
            }
        }

        /// <summary>
        /// 选择模板：取结果页类型、页数、设备和依据，以及模板结果页文件
        /// </summary>
        private void tsbnModel_Click(object sender, EventArgs e)
        {
            using (frmModel f = new frmModel())
            {
                f.SelectMod();
                // A cancelled dialog or no chosen template leaves the report untouched.
                if (f.ShowDialog() != DialogResult.OK || f.ucModel1._item == null)
                    return;
                TModel m = f.ucModel1._item;
                _item.ResultSign = m.ResultSign;
                _item.Pages = m.Pages;
                _item.EquipmentSign = m.EquipmentSign;
                _item.ModelPrintID = m.ModelPrintID;
                // The template's lists replace the current ones and BindLists rebuilds the grids,
                // so rows edited but not yet read back are discarded.
                _item._equipmentlst = CProcForCert.GetModelEquipmentList(m.ID) ?? new List<TCertEquipment>();
                _item._accordinglst = CProcForCert.GetModelAccordingList(m.ID) ?? new List<TCertAccording>();
                // The number in the text box is copied into _item before GetCertPath is called, so
                // the path uses what is on screen.
                _item.CertNo = txtCertNo.Text.Trim();
                cmbResultSign.SelectedItem = m.ResultSign;
                numPages.Value = m.Pages;
                BindLists();
                TModelDatumOle datum = new TModelDatumOle().GetItem(m.ID);
                // A result file is created from the template datum only when the template has one
                // and a path exists; _IsUpdateResult then marks it for saving with the report.
                if (datum != null && _item.GetCertPath() != "")
                {
                    datum.CreatResult(_item.GetCertPath());
                    _IsUpdateResult = true;
                }
            }
        }

        /// <summary>
        /// 结果录入：打开结果页（Word/Excel），等待提示窗口点击后关闭保存
        /// </summary>
        private void tsbnResult_Click(object sender, EventArgs e)
        {
            // Number and result type are copied from the controls first, since GetCertPath is
            // built from _item; an empty path stops here with a prompt to choose the result type.
            _item.CertNo = txtCertNo.Text.Trim();
            _item.ResultSign = cmbResultSign.Text;
            string path = _item.GetCertPath();
            if (path == "")
            {
                MessageBox.Show("请选择结果页类型");
                return;
            }
            // The hosting form is hidden while the Office application is open, and the modal tip
            // window blocks until the user dismisses it.
            Form parent = FindForm();
            Form tip = new FormOleTip();
            tip.TopMost = true;
            int pages = 0;
            if (_item.ResultSign == "WORD")
            {
                OfficeControl oc = new OfficeControl();
                // When CheckFile returns non-zero a result file is created first: from the
                // report's stored datum if it is saved and one exists, otherwise a new file.
                if (oc.CheckFile(path) != 0)
                {
                    TCertDatumOle od = _item.ID > 0 ? new TCertDatumOle().GetItem(_item.ID) : null;
                    if (od == null) oc.CreateResultFile(path); else od.CreatResult(path);
                }
                oc.Open(_item, path, true);
                if (parent != null) parent.Hide();
                tip.ShowDialog();
                // Pages are counted before Close so the open document can still be queried;
                // counting is skipped unless the setting asks for it.
                if (DTOCertSettings.Default.IsAutoCountPages) pages = oc.GetPages();
                oc.Close(true);
            }
            else
            {
                ExcelControl ec = new ExcelControl();
                if (ec.CheckFile(path) != 0)
                {
                    TCertDatumOle od = _item.ID > 0 ? new TCertDatumOle().GetItem(_item.ID) : null;
                    if (od == null) ec.CreateResultFile(path); else od.CreatResult(path);
                }
                ec.Open(_item, path, true);
                if (parent != null) parent.Hide();
                tip.ShowDialog();
                if (DTOCertSettings.Default.IsAutoCountPages) pages = ec.GetPages();
                ec.Close(true);
            }
            // A count of 0 leaves the page field as it was; a larger count is capped at the
            // field's Maximum, so 150 pages with a Maximum of 100 shows 100.
            if (pages > 0)
                numPages.Value = Math.Min(pages, (int)numPages.Maximum);
            // The result page is marked as changed whether or not anything was edited, so the next
            // save of the report includes it.
            _IsUpdateResult = true;
            if (OnResultAppClosed != null)
                OnResultAppClosed(this, null);
        }
        #endregion
    }
}
