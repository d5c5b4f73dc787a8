/*
 * Shows one report template in editable fields and grids, then writes the user's edits back into
 * that same object. LoadComboBoxData must run before SetItem, because SetItem picks its selections
 * from the items the combo boxes already hold. SetItem stores the template in _item and fills the
 * equipment and basis grids from queries keyed by the template ID. GetItem reads the controls back
 * into _item and rebuilds its equipment and basis lists from the grid rows. GetItem returns the
 * same instance that SetItem received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;
using Platform.Users;

namespace Platform.App.Cert.Controls
{
    /// <summary>
    /// 报告模板信息控件
    /// </summary>
    public partial class UCModel : UserControl
    {
        /// <summary>
        /// 当前模板
        /// </summary>
        public TModel _item { get; set; }

        public UCModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载下拉框数据：专业组、结果页类型、页眉模板
        /// </summary>
        public void LoadComboBoxData()
        {
            cmbTeam.Items.Clear();
            // Team items are later matched by the text before the first '.' of each item's string,
            // so the stored TeamCode must equal that prefix.
            cmbTeam.Items.AddRange(vwCertRight.GetTeamArray(User.CurrentUser, CertRightCollection.模板));
            cmbResultSign.Items.Clear();
            cmbResultSign.Items.AddRange(new object[] { "WORD", "EXCEL" });
            // A null list from GetList becomes an empty list, so the binding always gets a list
            // and the Items.Count check in SetItem can simply see zero.
            List<TCertHead> heads = new TCertHead().GetList() ?? new List<TCertHead>();
            cmbModelPrint.DisplayMember = "CertType";
            cmbModelPrint.ValueMember = "ID";
            cmbModelPrint.DataSource = heads;
        }

        /// <summary>
        /// 设置只读
        /// </summary>
        public void SetReadOnly(bool isReadOnly)
        {
            tlpMain.Enabled = !isReadOnly;
            dgvEquipment.ReadOnly = isReadOnly;
            dgvAccording.ReadOnly = isReadOnly;
            dgvEquipment.AllowUserToAddRows = !isReadOnly;
            dgvAccording.AllowUserToAddRows = !isReadOnly;
            dgvEquipment.AllowUserToDeleteRows = !isReadOnly;
            dgvAccording.AllowUserToDeleteRows = !isReadOnly;
        }

        /// <summary>
        /// 显示模板
        /// </summary>
        public void SetItem(TModel item)
        {
            _item = item;
            txtName.Text = item.Name;
            // The selection is cleared first so that a TeamCode with no matching item leaves
            // nothing selected. The loop does not break, so if several items share the prefix, the
            // last one wins.
            cmbTeam.SelectedIndex = -1;
            foreach (object o in cmbTeam.Items)
            {
                // For example, an item "A01.xxx" yields "A01", which is compared with
                // item.TeamCode.
                if (o.ToString().Split('.')[0] == item.TeamCode)
                    cmbTeam.SelectedItem = o;
            }
            cmbResultSign.SelectedItem = item.ResultSign;
            // NumericUpDown throws if the stored value is outside the control's Minimum..Maximum
            // range.
            numPages.Value = item.Pages;
            numEquipmentSign.Value = item.EquipmentSign;
            if (cmbModelPrint.Items.Count > 0)
            {
                cmbModelPrint.SelectedValue = item.ModelPrintID;
                // If ModelPrintID is not among the bound heads, the selection is forced to -1
                // rather than keeping whatever was selected before. The cast assumes the ID member
                // is an int.
                if (cmbModelPrint.SelectedValue == null || (int)cmbModelPrint.SelectedValue != item.ModelPrintID)
                    cmbModelPrint.SelectedIndex = -1;
            }
            // 设备和依据逐行加入表格，不绑定列表：Mono 的 DataGridView 绑定列表时，在新行录入会在 OnUserAddedRow 中出错
            dgvEquipment.Rows.Clear();
            dgvAccording.Rows.Clear();
            // A template with ID 0 or less is new, so no query is made and the grid starts empty.
            // Each row's Tag keeps its TCertEquipment so that GetItem can read EquipmentSign back
            // from it.
            foreach (TCertEquipment p in (item.ID > 0 ? CProcForCert.GetModelEquipmentList(item.ID) : null) ?? new List<TCertEquipment>())
                dgvEquipment.Rows[dgvEquipment.Rows.Add(p.ItemNo, p.EquipmentNo, p.Name, p.Model, p.CertificationNo, p.DateOfValid)].Tag = p;
            foreach (TCertAccording p in (item.ID > 0 ? CProcForCert.GetModelAccordingList(item.ID) : null) ?? new List<TCertAccording>())
                dgvAccording.Rows.Add(p.ItemNo, p.No, p.Name);
        }

        /// <summary>
        /// 取回编辑后的模板（含设备和依据）；名称或专业组为空时返回 null
        /// </summary>
        public TModel GetItem()
        {
            // This check also catches _item being null when SetItem was never called. Callers
            // treat a null result as "stop".
            if (_item == null || txtName.Text.Trim() == "" || cmbTeam.SelectedItem == null)
            {
                MessageBox.Show("请输入模板名称并选择专业组");
                return null;
            }
            _item.Name = txtName.Text.Trim();
            _item.TeamCode = cmbTeam.SelectedItem.ToString().Split('.')[0];
            _item.ResultSign = cmbResultSign.Text;
            // Casting the decimal to short truncates toward zero.
            _item.Pages = (short)numPages.Value;
            _item.EquipmentSign = (short)numEquipmentSign.Value;
            // With no header selected, ModelPrintID is stored as 0.
            _item.ModelPrintID = cmbModelPrint.SelectedValue == null ? 0 : (int)cmbModelPrint.SelectedValue;
            // Rows whose equipment number is empty are dropped, including the blank new-row
            // placeholder. An empty ItemNo becomes 0, while non-numeric text throws. Rows the user
            // typed in have no Tag, so they take '1'; otherwise the first character of the loaded
            // EquipmentSign is used.
            _item._equipmentlst = dgvEquipment.Rows.Cast<DataGridViewRow>().Where(r => !string.IsNullOrEmpty(Convert.ToString(r.Cells[colEEquipmentNo.Index].Value))).Select(r => new TModelEquipment
            {
                ItemNo = Convert.ToInt16(r.Cells[colEItemNo.Index].Value),
                EquipmentNo = Convert.ToString(r.Cells[colEEquipmentNo.Index].Value),
                EquipmentSign = r.Tag == null || string.IsNullOrEmpty(((TCertEquipment)r.Tag).EquipmentSign) ? '1' : ((TCertEquipment)r.Tag).EquipmentSign[0]
            }).ToList();
            // Basis rows follow the same rule, and a row with an empty number is skipped.
            _item._accordinglst = dgvAccording.Rows.Cast<DataGridViewRow>().Where(r => !string.IsNullOrEmpty(Convert.ToString(r.Cells[colANo.Index].Value))).Select(r => new TModelAccording { ItemNo = Convert.ToInt16(r.Cells[colAItemNo.Index].Value), No = Convert.ToString(r.Cells[colANo.Index].Value) }).ToList();
            return _item;
        }
    }
}
