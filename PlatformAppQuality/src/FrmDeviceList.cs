/*
 * Device ledger form. The query panel refills _devices through CProcForQ, translating each combo's
 * selected index into a column name. Selecting a grid row loads that device by ID into the edit
 * panel. _device is the shared state: ShowDevice sets it, the combo TextChanged handlers write
 * into it, Save and Delete act on it, and the test and standard grids load by its ID. Any requery
 * moves the grid selection and so replaces _device, which is why the device is shown again
 * afterwards. The weekly check list is queried on its own, by department, date field and period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData.QualityData;
using Platform.Users;

namespace Platform.App.Quality
{
    /// <summary>
    /// 设备台帐：按文字、日期、数值和状态查询设备，编辑设备及其试验记录，查看所属标准和周检清单。
    /// </summary>
    public partial class FrmDeviceList : Form
    {
        #region 字段和属性
        // The query boxes show Chinese names; pdDeviceListQuery takes the column names in the same order.
        private static readonly string[] StringCols = { "Name", "No", "Model", "Manufacturer", "NoOfCustodian", "Location" };
        /// <summary>
        /// The first entry of the date and number arrays is an empty column name, passed through
        /// unchanged when the first combo item is chosen. Keep each array in step with its combo's
        /// item order.
        /// </summary>
        private static readonly string[] DateCols = { "", "DateOfEnter", "DateOfBuy", "DateOfState" };
        private static readonly string[] NumCols = { "", "Price", "Quantity" };
        /// <summary>
        /// Bound to dgvDevice in InitUI and refilled in place by every query, so the grid always
        /// shows the last result.
        /// </summary>
        private readonly DataSetQ.pdDeviceListQueryDataTable _devices = new DataSetQ.pdDeviceListQueryDataTable();
        private readonly DataSetQ.pdGetTStandarByIDOfDeviceDataTable _standars = new DataSetQ.pdGetTStandarByIDOfDeviceDataTable();
        /// <summary>
        /// The device in the edit panel; a new one has ID 0 until it is saved.
        /// </summary>
        private DeviceList _device;
        #endregion

        #region 初始化
        public FrmDeviceList()
        {
            InitializeComponent();
            InitUI();
        }
        private void InitUI()
        {
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            cbStringCol.SelectedIndex = 0;
            cbDateCol.SelectedIndex = 0;
            cbNumCol.SelectedIndex = 0;
            cbDateType.SelectedIndex = 0;
            dtpFrom.Value = DateTime.Today.AddYears(-1);
            dtpTo.Value = DateTime.Today;
            dtpWeekFrom.Value = DateTime.Today;
            dtpWeekTo.Value = DateTime.Today.AddDays(7);
            dgvDevice.DataSource = _devices;
            dgvStandar.DataSource = _standars;
        }
        #endregion

        #region 台帐
        private void btnQuery_Click(object sender, EventArgs e)
        {
            decimal min, max;
            // TryParse leaves 0 on failure, so an empty or non-numeric box such as "abc" is sent
            // as 0.
            decimal.TryParse(tbNumMin.Text, out min);
            decimal.TryParse(tbNumMax.Text, out max);
            // SelectedIndex indexes the arrays directly, so it must stay in range. InitUI starts
            // every combo at 0.
            CProcForQ.GetDeviceListQuery(_devices, StringCols[cbStringCol.SelectedIndex], tbKeyWord.Text.Trim(),
                DateCols[cbDateCol.SelectedIndex], dtpFrom.Value.Date, dtpTo.Value.Date,
                NumCols[cbNumCol.SelectedIndex], min, max, cbState.Text);
        }

        private void dgvDevice_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDevice.CurrentRow == null || !(dgvDevice.CurrentRow.DataBoundItem is System.Data.DataRowView)) return;
            // The row gives only the ID; the edit panel works on a DeviceList loaded by that ID.
            ShowDevice(DeviceList.GetDevice((int)((System.Data.DataRowView)dgvDevice.CurrentRow.DataBoundItem)["ID"]));
        }

        private void ShowDevice(DeviceList device)
        {
            // The combo boxes offer the places and custodians of the device's department and the units in use.
            _device = null;
            // _device is cleared before the combos change, so the TextChanged handlers fired by
            // the clearing and the Text assignments below return early and leave the previous
            // device untouched.
            cbLocation.Items.Clear();
            cbCustodian.Items.Clear();
            cbUnit.Items.Clear();
            if (device != null)
            {
                // A null list from the lookup becomes an empty one, so AddRange never gets null.
                cbLocation.Items.AddRange((DeviceList.QueryListLocation(device.NoOfDepartment) ?? new List<string>()).ToArray());
                cbCustodian.Items.AddRange((DeviceList.QueryListNoOfCustodian(device.NoOfDepartment) ?? new List<string>()).ToArray());
                cbUnit.Items.AddRange((DeviceList.QueryListUnit() ?? new List<string>()).ToArray());
            }
            cbLocation.Text = device == null ? "" : device.Location;
            cbCustodian.Text = device == null ? "" : device.NoOfCustodian;
            cbUnit.Text = device == null ? "" : device.Unit;
            // _device is restored only after the combo texts are set, so filling the combos does
            // not count as an edit.
            _device = device;
            pgDevice.SelectedObject = device;
            // LoadTests reads _device, so it must run after the assignment above.
            LoadTests();
            _standars.Clear();
            // An unsaved device, with ID 0, has no standards to look up; the table stays empty.
            if (device != null && device.ID > 0)
                CProcForQ.GetTStandarByIDOfDevice(_standars, device.ID);
        }

        private void cbLocation_TextChanged(object sender, EventArgs e)
        {
            if (_device == null) return;
            _device.Location = cbLocation.Text;
            // Refresh makes the property grid show the value just typed into the combo.
            pgDevice.Refresh();
        }

        private void cbCustodian_TextChanged(object sender, EventArgs e)
        {
            if (_device == null) return;
            _device.NoOfCustodian = cbCustodian.Text;
            pgDevice.Refresh();
        }

        private void cbUnit_TextChanged(object sender, EventArgs e)
        {
            if (_device == null) return;
            _device.Unit = cbUnit.Text;
            pgDevice.Refresh();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The device exists only in memory until Save inserts it; its ID stays 0 until then.
            DeviceList device = new DeviceList();
            device.New();
            device.NoOfDepartment = User.CurrentUser == null ? "" : User.CurrentUser.DepartmentID;
            device.State = "正常";
            device.DateOfEnter = device.DateOfBuy = device.DateOfState = DateTime.Today;
            ShowDevice(device);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_device == null) return;
            if (string.IsNullOrEmpty(_device.No))
            {
                MsgBox.Show("请填写设备编号。", "提示");
                return;
            }
            // ID 0 selects Insert, any other ID selects update.
            bool ok = _device.ID == 0 ? _device.Insert() : _device.update();
            if (!ok)
            {
                MsgBox.Show("保存失败！", "提示");
                return;
            }
            // The new query selects its first row, which replaces _device; the saved one is shown again.
            int id = _device.ID;
            btnQuery_Click(sender, e);
            ShowDevice(DeviceList.GetDevice(id));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A device with ID 0 was never saved, so there is no record to delete.
            if (_device == null || _device.ID == 0) return;
            if (MessageBox.Show("确定删除设备“" + _device.No + "”？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            if (!_device.Delete()) MsgBox.Show("删除失败！", "提示");
            // The list is requeried and the panel cleared whether or not the delete succeeded.
            btnQuery_Click(sender, e);
            ShowDevice(null);
        }
        #endregion

        #region 试验记录
        private void LoadTests()
        {
            // Clearing first leaves the grid empty when no saved device is selected.
            dgvTest.DataSource = null;
            if (_device != null && _device.ID > 0)
                dgvTest.DataSource = new DeviceTestList().GetList(_device.ID);
        }

        private DeviceTestList CurrentTest()
        {
            // The as cast yields null when the current row is not bound to a DeviceTestList.
            return dgvTest.CurrentRow == null ? null : dgvTest.CurrentRow.DataBoundItem as DeviceTestList;
        }

        private void btnNewTest_Click(object sender, EventArgs e)
        {
            // A test record needs the saved device's ID, so new or missing devices are skipped.
            if (_device == null || _device.ID == 0) return;
            DeviceTestList test = new DeviceTestList();
            test.New();
            test.IDOfDeviceList = _device.ID;
            test.DateOfTest = test.DateOfConfirm = DateTime.Today;
            // Both dates are CycleOfTest months after today; for example, a cycle of 6 puts them
            // six months ahead.
            test.DateOfValid = test.DateOfPlan = DateTime.Today.AddMonths(test.CycleOfTest);
            // The record is inserted at once and the grid reloaded, even if the insert failed.
            if (!test.Insert()) MsgBox.Show("新建试验记录失败！", "提示");
            LoadTests();
        }

        /// <summary>
        /// DeviceTestList.GetItem copies a row of the procedure's result without its ID, so the copy is saved as a new record.
        /// </summary>
        private void btnCopyTest_Click(object sender, EventArgs e)
        {
            DeviceTestList test = CurrentTest();
            if (test == null) return;
            DataSetQ.pdGetDeviceTestListByDeviceIDDataTable table = new DataSetQ.pdGetDeviceTestListByDeviceIDDataTable();
            CProcForQ.GetDeviceTestListByDeviceID(table, _device.ID);
            // If the selected test is no longer in the fresh result, row is null and the copy is
            // reported as failed.
            DataSetQ.pdGetDeviceTestListByDeviceIDRow row = table.FirstOrDefault(r => (int)r["ID"] == test.ID);
            DeviceTestList copy = row == null ? null : DeviceTestList.GetItem(row);
            if (copy == null || !copy.Insert()) MsgBox.Show("复制失败！", "提示");
            LoadTests();
        }

        private void btnSaveTest_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being edited into the bound object before it is saved.
            dgvTest.EndEdit();
            DeviceTestList test = CurrentTest();
            if (test != null && !test.update()) MsgBox.Show("保存失败！", "提示");
        }

        private void btnDelTest_Click(object sender, EventArgs e)
        {
            DeviceTestList test = CurrentTest();
            if (test == null) return;
            // The grid is reloaded whether or not the delete succeeded.
            if (!test.Delete()) MsgBox.Show("删除失败！", "提示");
            LoadTests();
        }
        #endregion

        #region 周检
        /// <summary>
        /// 周检清单：the devices of the chosen device's department (or the user's) whose valid or confirm date falls in the period.
        /// </summary>
        private void btnWeek_Click(object sender, EventArgs e)
        {
            // Without a selected device, the current user's department is used, or an empty string
            // if no user is signed in.
            string dept = _device != null ? _device.NoOfDepartment : (User.CurrentUser == null ? "" : User.CurrentUser.DepartmentID);
            // The end date is moved to the last second of its day, so a period ending on day D
            // runs to D 23:59:59 and includes all of D.
            List<V_DeviceWeekTest> list = DeviceList.QueryDeviceWeekTest(dtpWeekFrom.Value.Date, dtpWeekTo.Value.Date.AddDays(1).AddSeconds(-1), cbDateType.Text, dept, tbLocation.Text.Trim());
            // A null result becomes an empty list, so the grid is cleared instead of keeping the
            // old rows.
            dgvWeek.DataSource = list ?? new List<V_DeviceWeekTest>();
        }
        #endregion
    }
}
