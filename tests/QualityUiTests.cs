/*
 * Drives the quality module's child windows end to end against the database: each test opens a
 * window through FQuality's menu strip, fills it by setting controls and clicking tool strip
 * buttons as a user would, and then reads the rows back through the data classes to check what was
 * stored. Every row a test creates carries the random tag in a number, name or ID column, and
 * Dispose deletes by that tag whether the test passed or failed. The system-documents test also
 * starts and stops an FTP server through a shell script around the form it checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxFoxitReaderSDKProLib;
using Platform.App.Quality;
using Platform.App.Quality.SystemDocuments;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.QualityData;
using Platform.LinQData.QualityTesting;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// The quality module (FQuality and its child windows) and the quality-system documents (FSystemDocuments) as the
    /// main window opens them, driven through their buttons on rows made here; the 体系 FTP store is a folder served by
    /// scripts/update-servers (pyftpdlib) on a free port.
    /// </summary>
    public class QualityUiTests : IDisposable
    {
        /// <summary>
        /// A static constructor runs once before any instance is built, so the program
        /// configuration is loaded before the FQuality field below is constructed.
        /// </summary>
        static QualityUiTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// Always six digits (Next's upper bound is exclusive), e.g. 482913; it is embedded in
        /// every number the tests create, and Dispose matches it anywhere with '%tag%', so rows
        /// carrying another run's tag are left alone.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own FQuality; it is
        /// shown in the constructor and disposed first in Dispose.
        /// </summary>
        private readonly FQuality main = new FQuality();

        public QualityUiTests()
        {
            // admin is made current before the window is shown; the signing test later compares
            // the stored CheckMan with User.CurrentUser.Name.
            User.GetUser("admin").SetToCurrentUser();
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            // Order matters: each child table is cleared through a subquery on its tagged parent,
            // so those statements must run while the parent rows still exist; a fresh SqlParameter
            // is made for each statement because one parameter object cannot belong to two
            // commands.
            foreach (string sql in new[] {
                "DELETE FROM DeviceTestList WHERE IDOfDeviceList IN (SELECT ID FROM DeviceList WHERE No LIKE @t)",
                "DELETE FROM TStandar WHERE NoOfDepartment LIKE @t",
                "DELETE FROM DeviceList WHERE No LIKE @t",
                "DELETE FROM UserDepartment WHERE DepartmentID LIKE @t",
                "DELETE FROM TechnicalFileRecipients WHERE IDOfTechnicalFileList IN (SELECT ID FROM TechnicalFileList WHERE No LIKE @t)",
                "DELETE FROM TechnicalFileList WHERE No LIKE @t",
                "DELETE FROM TesterCertProjectList WHERE IDOfTesterCertList IN (SELECT ID FROM TesterCertList WHERE UserID LIKE @t)",
                "DELETE FROM TesterCertList WHERE UserID LIKE @t",
                "DELETE FROM TSample WHERE No LIKE @t" })
                Sql(sql, new SqlParameter("@t", "%" + tag + "%"));
        }

        #region 窗口操作
        /// <summary>The child window that the menu item of FQuality opens.</summary>
        private T Open<T>(string menuItem) where T : Form
        {
            // Clicks the named item of the form's only MenuStrip; the second Single fails the test
            // unless the click left exactly one MDI child of type T.
            main.Controls.OfType<MenuStrip>().Single().Items[menuItem].PerformClick();
            return main.MdiChildren.OfType<T>().Single();
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants, so controls inside panels, tabs and splitters are found;
            // Single makes a missing or duplicated name fail at once.
            return (T)root.Controls.Find(name, true).Single();
        }

        private static void Click(Control root, string strip, string item)
        {
            // The string indexer returns null for an unknown item name, so a mistyped name fails
            // here with a NullReferenceException.
            Find<ToolStrip>(root, strip).Items[item].PerformClick();
        }

        private static ToolStripItem Item(Control root, string strip, string item)
        {
            return Find<ToolStrip>(root, strip).Items[item];
        }

        /// <summary>Edits a cell of the grid's row as a user would, leaving it the current row.</summary>
        private static void Edit(DataGridView grid, int row, string column, object value)
        {
            // Setting CurrentCell first moves the grid onto that row, so handlers that act on the
            // current row see this one; the value is then written to the cell.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.CurrentCell.Value = value;
        }

        private static object Call(object form, string method, params object[] args)
        {
            // Reaches a non-public instance method by name, used where a step normally starts from
            // a file dialog or mouse event; an unknown name makes GetMethod return null and Invoke
            // fail.
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Inserts a device of the given department plus one test record; the location is the one
        /// the weekly-check test filters on, and 'ZS'+tag is the certificate number the standards
        /// test expects in its device grid.
        /// </summary>
        private DeviceList NewDevice(string dept)
        {
            DeviceList d = new DeviceList();
            d.New();
            d.NoOfDepartment = dept;
            d.No = "SB" + tag;
            d.Name = "数字压力计";
            d.State = "正常";
            d.Location = "力学室";
            d.DateOfEnter = d.DateOfBuy = d.DateOfState = new DateTime(2023, 5, 10);
            Assert.True(d.Insert());
            DeviceTestList t = new DeviceTestList();
            t.New();
            // d.ID is only read after Insert has succeeded, so the test record is linked to the
            // stored device.
            t.IDOfDeviceList = d.ID;
            t.CertificationNo = "ZS" + tag;
            t.DateOfTest = t.DateOfConfirm = new DateTime(2024, 6, 1);
            t.DateOfValid = t.DateOfPlan = new DateTime(2025, 6, 1);
            Assert.True(t.Insert());
            return d;
        }
        #endregion

        [Fact]
        public void StandardsOfADepartmentGetDevicesRechecksAndAttachmentsAndAreRetired()
        {
            // The department ID carries the tag so Dispose's 'DepartmentID LIKE' removes it; it is
            // inserted directly so the window's department combo can offer it.
            string dept = "Q" + tag;
            Sql("INSERT INTO UserDepartment (DepartmentID, DepartmentName, ListOrder, IsLab, CompID) VALUES (@d, @n, 9, 1, '7')",
                new SqlParameter("@d", dept), new SqlParameter("@n", "力学室" + tag));
            DeviceList device = NewDevice(dept);
            FrmStandarList frm = Open<FrmStandarList>("q_m_standar");
            ((ToolStripComboBox)Item(frm, "tsMain", "cbDept")).ComboBox.SelectedValue = dept;
            TreeView tree = Find<TreeView>(frm, "tvStandar");
            Assert.Equal(new[] { "StandarRoot", "StopRoot" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Name));

            Click(frm, "tsMain", "btnNew");
            // btnNew puts a new TStandar into the property grid; the test edits that object
            // directly, as the grid would, and btnSave stores it and adds a node captioned SN and
            // Name joined by one space.
            TStandar standar = (TStandar)Find<PropertyGrid>(frm, "pgStandar").SelectedObject;
            standar.SN = "01";
            standar.Name = "压力表检定装置";
            Click(frm, "tsMain", "btnSave");
            Assert.Equal("01 压力表检定装置", tree.Nodes["StandarRoot"].Nodes.Cast<TreeNode>().Single().Text);

            // The device is found by the number typed into tbDeviceNo; its grid row shows the
            // certificate number of the test record NewDevice made.
            Item(frm, "tsDevice", "tbDeviceNo").Text = device.No;
            Click(frm, "tsDevice", "btnAddDevice");
            DataGridView devices = Find<DataGridView>(frm, "dgvDevice");
            Assert.Equal("ZS" + tag, devices.Rows[0].Cells["devCertificationNo"].Value);
            Edit(devices, 0, "devSN", 2);
            Click(frm, "tsDevice", "btnSaveDevice");

            Click(frm, "tsRecheck", "btnNewRecheck");
            Edit(Find<DataGridView>(frm, "dgvRecheck"), 0, "recCheckUnit", "省计量院");
            Click(frm, "tsRecheck", "btnSaveRecheck");
            // AddAttach gets the path that Write returns, skipping the file dialog; the attachment
            // name drops the extension, and the stored content is read back as UTF-8 at the end.
            using (TestFolder folder = new TestFolder())
                Call(frm, "AddAttach", folder.Write("装置图.txt", "图纸"));
            Assert.Equal("装置图", Find<DataGridView>(frm, "dgvAttach").Rows[0].Cells["attAttachName"].Value);

            // A fresh read by ID checks what the database holds, not the objects the open window
            // keeps.
            TStandar read = TStandar.GetStandar(standar.ID);
            Assert.Equal(2, read.StandarDevicelst.Single().SN);
            Assert.Equal("省计量院", read.Rechecklst.Single().CheckUnit);
            Assert.Equal("图纸", System.Text.Encoding.UTF8.GetString(read.Attachlst.Single().AttachContent.ToArray()));

            // Stopping moves the node from StandarRoot to StopRoot, its Tag holding the standard's
            // ID, and sets StopTime.
            Click(frm, "tsMain", "btnStop");
            Assert.Empty(tree.Nodes["StandarRoot"].Nodes);
            Assert.Equal(standar.ID, tree.Nodes["StopRoot"].Nodes.Cast<TreeNode>().Single().Tag);
            Assert.True(TStandar.GetStandar(standar.ID).StopTime.HasValue);
        }

        [Fact]
        public void DeviceLedgerKeepsTestRecordsAndListsTheWeeklyCheck()
        {
            // The department 'Z' is not tagged; Dispose still removes the device and its test
            // records by the tagged device number.
            DeviceList device = NewDevice("Z");
            FrmDeviceList frm = Open<FrmDeviceList>("q_m_device");
            // Index 1 is the search column the keyword needs: only the device number carries the
            // tag, so the ledger then holds this one device.
            Find<ComboBox>(frm, "cbStringCol").SelectedIndex = 1;
            Find<TextBox>(frm, "tbKeyWord").Text = tag;
            Find<Button>(frm, "btnQuery").PerformClick();
            DataGridView ledger = Find<DataGridView>(frm, "dgvDevice");
            Assert.Equal(device.No, ledger.Rows.Cast<DataGridViewRow>().Single().Cells["devNo"].Value);
            Assert.Equal(device.ID, ((DeviceList)Find<PropertyGrid>(frm, "pgDevice").SelectedObject).ID);

            DataGridView tests = Find<DataGridView>(frm, "dgvTest");
            Click(frm, "tsTest", "btnNewTest");
            // btnNewTest adds a row next to the record NewDevice inserted, so the grid holds two.
            Assert.Equal(2, tests.Rows.Count);
            // Row 0 is edited and saved, then btnCopyTest copies the current record, so exactly
            // two of the device's records carry the edited result.
            Edit(tests, 0, "tstResultOfTest", "降级使用");
            Click(frm, "tsTest", "btnSaveTest");
            Click(frm, "tsTest", "btnCopyTest");
            List<DeviceTestList> records = new DeviceTestList().GetList(device.ID);
            Assert.Equal(2, records.Count(r => r.ResultOfTest == "降级使用"));

            // The week list shows a device of the department and place whose last test runs out in the period.
            Find<TabControl>(frm, "tabDetail").SelectedTab = Find<TabPage>(frm, "tpWeek");
            // The period runs from today plus 12 months minus 3 days to today plus 12 months plus
            // 4 days, an eight-day span around one year from today.
            Find<DateTimePicker>(frm, "dtpWeekTo").Value = DateTime.Today.AddMonths(12).AddDays(4);
            Find<DateTimePicker>(frm, "dtpWeekFrom").Value = DateTime.Today.AddMonths(12).AddDays(-3);
            Find<TextBox>(frm, "tbLocation").Text = "力学室";
            Find<Button>(frm, "btnWeek").PerformClick();
            Assert.Contains(((List<V_DeviceWeekTest>)Find<DataGridView>(frm, "dgvWeek").DataSource), w => w.EquipmentNo == device.No);
            // With the confirmation date as the date type, the same period no longer holds the
            // device, so it drops out of the list.
            Find<ComboBox>(frm, "cbDateType").Text = "确认日期";
            Find<Button>(frm, "btnWeek").PerformClick();
            Assert.DoesNotContain(((List<V_DeviceWeekTest>)Find<DataGridView>(frm, "dgvWeek").DataSource), w => w.EquipmentNo == device.No);

            // 新建 offers the places of the user's department; one picked from the list after the shown device's is saved.
            Click(frm, "tsDevice", "btnNew");
            DeviceList added = (DeviceList)Find<PropertyGrid>(frm, "pgDevice").SelectedObject;
            added.No = "SB" + tag + "-1";
            ComboBox location = Find<ComboBox>(frm, "cbLocation");
            // IndexOf finds the place among the items the combo offers; the save then stores it as
            // the device's Location.
            location.SelectedIndex = location.Items.IndexOf("力学室");
            Click(frm, "tsDevice", "btnSave");
            Assert.Equal("力学室", DeviceList.GetDevice(added.No).Location);
            // The first device of a department that has none is entered as well.
            User.CurrentUser.DepartmentID = "E" + tag;
            Click(frm, "tsDevice", "btnNew");
            added = (DeviceList)Find<PropertyGrid>(frm, "pgDevice").SelectedObject;
            added.No = "SB" + tag + "-2";
            Click(frm, "tsDevice", "btnSave");
            Assert.Equal("E" + tag, DeviceList.GetDevice(added.No).NoOfDepartment);
        }

        [Fact]
        public void TechnicalFilesAreIssuedAsControlledCopiesAndRecycled()
        {
            FrmTechnicalFileList frm = Open<FrmTechnicalFileList>("q_m_technicalfile");
            Click(frm, "tsFile", "btnNew");
            TechnicalFileList file = (TechnicalFileList)Find<PropertyGrid>(frm, "pgFile").SelectedObject;
            file.No = "JJG 52-" + tag;
            file.Name = "弹性元件式压力表检定规程";
            file.PublishYear = "2013";
            Click(frm, "tsFile", "btnSave");
            // The number filter on the tag narrows the grid to the file just saved.
            Find<TextBox>(frm, "tbNo").Text = tag;
            Find<Button>(frm, "btnQuery").PerformClick();
            Assert.Equal(file.No, Find<DataGridView>(frm, "dgvFile").Rows.Cast<DataGridViewRow>().Single().Cells["tfNo"].Value);

            Item(frm, "tsRecipient", "tbNameOfReg").Text = "力学室";
            Item(frm, "tsRecipient", "tbControlNo").Text = "SK-01";
            // Issuing adds a controlled copy for the typed recipient and control number; recycling
            // then marks that same copy, which stays under control and records today's date.
            Click(frm, "tsRecipient", "btnIssue");
            Click(frm, "tsRecipient", "btnRecycle");
            TechnicalFileRecipients copy = new TechnicalFileRecipients().GetList(file.ID).Single();
            Assert.True(copy.IsUnderControl && copy.IsRecycling);
            Assert.Equal(DateTime.Today, copy.DateOfRecycling);
        }

        [Fact]
        public void TesterCertificatesCarryTheirProjects()
        {
            FrmTesterCertList frm = Open<FrmTesterCertList>("q_m_testercert");
            ToolStripComboBox user = (ToolStripComboBox)Item(frm, "tsCert", "cbUser");
            // The item is added by hand so the tag reaches the user ID that Dispose matches;
            // selecting the last item makes it the current user for the new certificate.
            user.Items.Add("u" + tag + ".检定员" + tag);
            user.SelectedIndex = user.Items.Count - 1;
            Click(frm, "tsCert", "btnNewCert");
            Edit(Find<DataGridView>(frm, "dgvCert"), 0, "crtCertificationNo", "JD" + tag);
            Click(frm, "tsCert", "btnSaveCert");
            Click(frm, "tsProject", "btnNewProject");
            Edit(Find<DataGridView>(frm, "dgvProject"), 0, "prjNameOfProject", "压力表" + tag);
            Click(frm, "tsProject", "btnSaveProject");

            Find<TextBox>(frm, "tbUser").Text = tag;
            Find<Button>(frm, "btnQuery").PerformClick();
            // The query row joins the certificate with its project, so one DataRowView carries
            // both the certificate number and the project name.
            DataRowView found = (DataRowView)Find<DataGridView>(frm, "dgvQuery").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
            Assert.Equal("JD" + tag, found["CertificationNo"]);
            Assert.Equal("压力表" + tag, found["NameOfProject"]);
        }

        [Fact]
        public void TestingFormsAreSignedOffAndSentBackFromTheUsersLists()
        {
            TSample sample = new TSample();
            sample.New();
            sample.No = "YP" + tag;
            sample.CompanyName = "委托单位";
            sample.Name = "安全帽";
            Assert.True(sample.Insert());
            FrmQTTodo frm = Open<FrmQTTodo>("q_m_todo");
            // The tag in the number filter keeps other samples out of all three lists.
            Item(frm, "tsMain", "tbNo").Text = tag;
            Click(frm, "tsMain", "btnQuery");
            TabControl tabs = Find<TabControl>(frm, "tabMain");
            // The sample passes the three lists in turn: signing in the Excute and Check lists
            // moves it on, and in the Approve list btnBack sends it back.
            foreach (string step in new[] { "Excute", "Check", "Approve" })
            {
                tabs.SelectedTab = Find<TabPage>(frm, "tp" + step);
                DataGridView grid = Find<DataGridView>(frm, "dgv" + step + "Sample");
                Assert.Equal(sample.ID, (int)((DataRowView)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem)["ID"]);
                // The grid gets focus before the button is clicked, as a user's selection of the
                // row would give it.
                grid.Focus();
                if (step == "Approve")
                    Click(frm, "tsMain", "btnBack");
                else
                    Click(frm, "tsMain", "btnSign");
            }
            TSample read = TSample.GetItem(sample.ID);
            Assert.Equal(User.CurrentUser.Name, read.CheckMan);
            // After being sent back the sample keeps the checker's name while its check date holds
            // the value asserted here, and it is listed again for execution.
            Assert.Equal(new DateTime(1900, 1, 1), read.CheckDate);
            Assert.Equal(1, Find<DataGridView>(frm, "dgvExcuteSample").Rows.Count);
        }

        [Fact]
        public void SystemDocumentsShowTheStoreOpenAPdfAndReportAnUnreachableStore()
        {
            // Loading the global settings fills Software's FTP fields; the user check confirms the
            // credentials the script is given are the program's.
            CGlobalData.LoadGlobalData();
            Assert.Equal("platform", Software.FtpTxUser);
            using (TestFolder store = new TestFolder())
            using (TestFolder state = new TestFolder())
            {
                // The store gets two top folders: QM holds a minimal one-page PDF written as text,
                // WI a plain text file.
                store.Write("QM/QM-2026.pdf", "%PDF-1.4\n1 0 obj << /Type /Page /MediaBox [0 0 595 842] >> endobj\n%%EOF\n");
                store.Write("WI/readme.txt", "说明");
                int port = StartChainTests.FreePort();
                // The server serves the store folder; its state goes to a separate folder so start
                // and stop find the same running server.
                Servers(state.Path, port, "start", store.Path);
                // try/finally stops the server even when an assertion inside fails.
                try
                {
                    // The port is set before the form is built, since the tree is read right after
                    // Show.
                    Software.FtpTxPort = port;
                    using (FSystemDocuments frm = new FSystemDocuments())
                    {
                        frm.Show();
                        TreeNode root = Find<TreeView>(frm, "tvDocuments").Nodes.Cast<TreeNode>().Single();
                        // Folder order from the server is not relied on, so the names are sorted
                        // before comparing.
                        Assert.Equal(new[] { "QM", "WI" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
                        TreeNode qm = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "QM");
                        // The PDF node is read only after QM is expanded.
                        qm.Expand();
                        TreeNode pdf = qm.Nodes.Cast<TreeNode>().Single();
                        Assert.Equal("QM-2026.pdf", pdf.Text);
                        // The double-click handler is invoked with a left double click on the PDF
                        // node, as the tree would raise it.
                        Call(frm, "tvDocuments_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(pdf, MouseButtons.Left, 2, 0, 0));
                        AxFoxitReaderSDK viewer = Find<AxFoxitReaderSDK>(frm, "axPDF");
                        Assert.Equal("QM-2026.pdf", Path.GetFileName(viewer.FilePath));
                        Assert.Equal(1, viewer.GetPageCount());
                    }
                }
                finally
                {
                    Servers(state.Path, port, "stop");
                }
                // With the server stopped, a new form shows an empty tree and a notice naming the
                // local host and the port it could not reach.
                using (FSystemDocuments frm = new FSystemDocuments())
                {
                    frm.Show();
                    Assert.Empty(Find<TreeView>(frm, "tvDocuments").Nodes);
                    Assert.StartsWith("无法连接体系文件服务器 127.0.0.1:" + port, Find<StatusStrip>(frm, "ssMain").Items["tsslNotice"].Text);
                }
            }
        }

        /// <summary>scripts/update-servers serving the store with the user and password of TSysSetting.</summary>
        private static void Servers(string state, int port, string verb, string folder = "")
        {
            // bash runs the script with its path and the folder quoted so spaces survive;
            // UseShellExecute must be false for EnvironmentVariables to apply.
            var psi = new ProcessStartInfo("bash", "\"" + Path.Combine(TestFolder.ProgramFolder, "..", "scripts", "update-servers") + "\" " + verb + " \"" + folder + "\"") { UseShellExecute = false };
            psi.EnvironmentVariables["STATE_DIR"] = state;
            // The script also wants an HTTP port, given its own free port.
            psi.EnvironmentVariables["UPDATE_HTTP_PORT"] = StartChainTests.FreePort().ToString();
            psi.EnvironmentVariables["UPDATE_FTP_PORT"] = port.ToString();
            // The FTP user and password come from the loaded settings, so the server accepts the
            // credentials the form logs in with.
            psi.EnvironmentVariables["UPDATE_FTP_USER"] = Software.FtpTxUser;
            psi.EnvironmentVariables["UPDATE_FTP_PWD"] = Software.FtpTxPwd;
            using (Process p = Process.Start(psi))
            {
                // The script must finish with exit code 0, or the test fails before the form is
                // used.
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}
