/*
 * Shows one Apparatus in the control and copies every edit straight back into it, recomputing the
 * amounts receivable and received. InitAppAll fills the name list from the standard charge table,
 * then SetItem binds the object. After that, every input change runs WriteItem through
 * Inputer_Changed. The _loading flag is raised whenever code fills controls itself, so those fills
 * don't write half-updated values back. Picking a library entry fills the related fields, and the
 * name is written once the combo box has settled.
 */
using System;
using System.Windows.Forms;
using Platform.LinQData.BusinessData;

namespace Platform.App.Business
{
    /// <summary>
    /// 报价样品信息：显示并编辑传入的样品对象（输入即写回该对象，应收、实收随数量、校准费、折扣计算），
    /// 样品名称可从标准收费库中选择，选中后带出型号、收费、单位、科室等。
    /// </summary>
    public partial class UCQuoAppaInfo : UserControl
    {
        /// <summary>
        /// The object being edited; WriteItem does nothing while it is null.
        /// </summary>
        private Apparatus _item;
        /// <summary>
        /// True while code fills controls, so change events skip WriteItem.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// Rows of the standard charge table; row i matches cmbName item i.
        /// </summary>
        private dsBusiness.pdApparatusStandarListQueryDataTable _standar = new dsBusiness.pdApparatusStandarListQueryDataTable();

        public UCQuoAppaInfo()
        {
            InitializeComponent();
            // Only direct children of this control are wired to Inputer_Changed.
            foreach (Control c in Controls)
            {
                if (c is TextBox || c is ComboBox) c.TextChanged += new EventHandler(Inputer_Changed);
                else if (c is NumericUpDown) ((NumericUpDown)c).ValueChanged += new EventHandler(Inputer_Changed);
                else if (c is CheckBox) ((CheckBox)c).CheckedChanged += new EventHandler(Inputer_Changed);
            }
        }

        /// <summary>
        /// 初始化：载入标准收费库，再显示样品
        /// </summary>
        public void InitAppAll(Apparatus item)
        {
            CProcForB.GetApparatusStandarListQuery(_standar, 0, "");
            _loading = true;
            cmbName.Items.Clear();
            // Item order must match _standar, since the selection handler looks rows up by
            // SelectedIndex.
            foreach (dsBusiness.pdApparatusStandarListQueryRow row in _standar)
            {
                cmbName.Items.Add(row.AppaName + (string.IsNullOrEmpty(row.Model) ? "" : " / " + row.Model));
            }
            _loading = false;
            SetItem(item);
        }

        /// <summary>
        /// 显示样品，之后的输入写回该对象
        /// </summary>
        public void SetItem(Apparatus item)
        {
            _item = item;
            if (item == null) return;
            _loading = true;
            cmbName.Text = item.Name;
            txbModel.Text = item.Model;
            txbProductNo.Text = item.ProductNo;
            // Negative stored values are shown as 0.
            nudSN.Value = Math.Max(0, item.SN);
            nudQuantity.Value = Math.Max(0, item.Quantity);
            txbUnit.Text = item.Unit;
            nudCalibration.Value = Math.Max(0, item.Calibration);
            nudDiscount.Value = Math.Max(0, Math.Min(100, item.Discount));
            txbWorkDay.Text = item.WorkDay;
            cmbWorkMode.Text = item.WorkMode;
            txbDepartment.Text = item.Department;
            txbTeam.Text = item.Team;
            txbRemark.Text = item.Remark;
            chkCNAL.Checked = item.CNAL ?? false;
            chkForce.Checked = item.Force ?? false;
            _loading = false;
            // One write after loading stores the clamped values and recomputes the costs, so a
            // stored discount of 150 is saved back as 100.
            WriteItem();
        }

        private void Inputer_Changed(object sender, EventArgs e)
        {
            if (!_loading) WriteItem();
        }

        private void WriteItem()
        {
            if (_item == null) return;
            // Only the name is trimmed; the other text fields are stored as typed.
            _item.Name = cmbName.Text.Trim();
            _item.Model = txbModel.Text;
            _item.ProductNo = txbProductNo.Text;
            _item.SN = (int)nudSN.Value;
            _item.Quantity = (int)nudQuantity.Value;
            _item.Unit = txbUnit.Text;
            _item.Calibration = (int)nudCalibration.Value;
            _item.Discount = (int)nudDiscount.Value;
            _item.WorkDay = txbWorkDay.Text;
            _item.WorkMode = cmbWorkMode.Text;
            _item.Department = txbDepartment.Text;
            _item.Team = txbTeam.Text;
            _item.Remark = txbRemark.Text;
            _item.CNAL = chkCNAL.Checked;
            _item.Force = chkForce.Checked;
            // 应收 = 校准费 × 数量，实收按折扣（百分数）计
            _item.TotCost = _item.Calibration * _item.Quantity;
            // Example: calibration 200 and quantity 3 give TotCost 600; discount 85 gives DisCost
            // 600 × 85 / 100 = 510.
            _item.DisCost = _item.TotCost * _item.Discount / 100;
            lblCost.Text = "应收：" + _item.TotCost.ToString("0.00") + "  实收：" + _item.DisCost.ToString("0.00");
        }

        /// <summary>
        /// 从标准收费库选中一项：带出名称、型号、收费、单位、科室、组别、工作方式、依据与备注
        /// </summary>
        private void cmbName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Returns early when the selection has no matching row in _standar.
            if (cmbName.SelectedIndex < 0 || cmbName.SelectedIndex >= _standar.Count) return;
            dsBusiness.pdApparatusStandarListQueryRow row = _standar[cmbName.SelectedIndex];
            _loading = true;
            txbModel.Text = row.Model;
            nudCalibration.Value = Math.Max(0, row.Calibration);
            txbUnit.Text = row.Unit;
            txbDepartment.Text = row.Department;
            txbTeam.Text = row.Team;
            // An empty library work mode leaves the current one in place.
            if (!string.IsNullOrEmpty(row.WorkMode)) cmbWorkMode.Text = row.WorkMode;
            txbProductNo.Text = row.According;
            txbRemark.Text = row.Remark;
            chkCNAL.Checked = row.CNAL;
            _loading = false;
            // 组合框在事件之后才换上所选项的文字，名称在此之后写回
            BeginInvoke(new MethodInvoker(delegate
            {
                _loading = true;
                // The list text is "name / model"; this replaces it with the bare AppaName so the
                // item stores the name alone.
                cmbName.Text = row.AppaName;
                _loading = false;
                WriteItem();
            }));
        }
    }
}
