/*
 * Tests certificate records, their sign-off steps, templates and stored result pages, first
 * through the data classes directly and then through the report windows and their private
 * handlers. Every row and file belongs to the team code Z plus a random tag. Dispose deletes by
 * that code, by the tag, or by the order number F plus tag, children before parents. Result pages
 * are Word files created with OfficeControl in a result folder under the program folder and are
 * read back through Word interop. Handlers that raise message boxes run inside Answering, and the
 * texts it returns are compared with the expected sequence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Platform.App.Cert;
using Platform.Cert.Proxy;
using Platform.Common;
using Platform.Data;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

using static Enterprise.Tests.TestUi;

namespace Enterprise.Tests
{
    /// <summary>
    /// 020's certificate records (004's DlgCert, sign-off of FCert), templates (frmModel) and result pages (UCPreview)
    /// on the stand-in database, after the start-up load of the global settings.
    /// </summary>
    public class CertificateTests : IDisposable
    {
        /// <summary>
        /// Runs once: the configuration and the global settings are loaded before any test uses
        /// them.
        /// </summary>
        static CertificateTests()
        {
            TestDb.UseProgramConfig();
            CGlobalData.LoadGlobalData();
        }

        /// <summary>
        /// The result pages' folder of the program folder (GetCertPath), here the test runner's.
        /// </summary>
        private static readonly string ResultFolder = Path.Combine(Application.StartupPath, "result");

        /// <summary>
        /// xUnit creates a fresh instance per test, so each test has its own tag and therefore its
        /// own team code.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();

        /// <summary>
        /// Field initializers run before the constructor body, so this records whether the folder
        /// was absent before the constructor creates it. Only in that case does Dispose remove the
        /// folder.
        /// </summary>
        private readonly bool resultFolderMade = !Directory.Exists(ResultFolder);

        public CertificateTests()
        {
            Directory.CreateDirectory(ResultFolder);
        }

        /// <summary>
        /// The team code of this test, for example Z123456. It also begins every certificate number
        /// and result file name of the test.
        /// </summary>
        private string Group
        {
            get { return "Z" + tag; }
        }

        /// <summary>
        /// User IDs are the given prefix plus the tag, for example k123456, so Dispose's LIKE on
        /// the tag removes them.
        /// </summary>
        private User NewUser(string id, string name)
        {
            User u = new User { ID = id + tag, Name = name + tag, Order = 9, DepartmentID = "A", AllowUse = true, CompCode = "7" };
            Assert.True(u.DataInsert());
            return u;
        }

        /// <summary>
        /// A record as DlgCert saves it: header fields, two devices and a standard.
        /// </summary>
        private TCertDetail NewCert(string certNo, string excuteMan)
        {
            // Step 0 is the unsigned state. Pages and ResultSign describe the result page and are
            // read again by the page tests.
            TCertDetail cert = new TCertDetail
            {
                CertNo = certNo, RecordNo = certNo, Group = Group, FormNo = "F" + tag, FormItemNo = 1, FormType = "内检",
                Name = "数字压力计", Model = "DPI 104", ProductNo = "A-01", CertCompanyName = "示例电力公司", CertType = "校准报告",
                ResultSign = "WORD", Pages = 3, Step = 0, ExcuteMan = excuteMan, CheckMan = "", InputMan = "录入员",
                AcceptDate = DateTime.Today, FinishDate = DateTime.Today, Conclusion = "合格", Fee_Price = 120m, Fee_Memo = "",
            };
            // The devices are added with ItemNo 2 before ItemNo 1. The read-back in the numbering
            // test lists them by ItemNo, not by insertion order.
            cert._equipmentlst.Add(new TCertEquipment { ItemNo = 2, EquipmentNo = "E2" + tag, Name = "标准电阻", DateOfValid = DateTime.Today.AddYears(1) });
            cert._equipmentlst.Add(new TCertEquipment { ItemNo = 1, EquipmentNo = "E1" + tag, Name = "活塞压力计", DateOfValid = DateTime.Today.AddYears(1) });
            cert._accordinglst.Add(new TCertAccording { ItemNo = 1, No = "JJG 875-2019", Name = "数字压力计检定规程" });
            return cert;
        }

        public void Dispose()
        {
            // Children of certificates and templates are found through subqueries on their
            // parents, so the parents must be deleted last.
            Sql("DELETE FROM TCertEquipment WHERE BaseID IN (SELECT ID FROM TCertDetail WHERE [Group] = @g)", new SqlParameter("@g", Group));
            Sql("DELETE FROM TCertAccording WHERE BaseID IN (SELECT ID FROM TCertDetail WHERE [Group] = @g)", new SqlParameter("@g", Group));
            Sql("DELETE FROM TCertDatumOle WHERE CertID IN (SELECT ID FROM TCertDetail WHERE [Group] = @g)", new SqlParameter("@g", Group));
            Sql("DELETE FROM TCertDetail WHERE [Group] = @g", new SqlParameter("@g", Group));
            foreach (string table in new[] { "TModelEquipment", "TModelAccording" })
                Sql("DELETE FROM " + table + " WHERE BaseID IN (SELECT ID FROM TModel WHERE TeamCode = @t)", new SqlParameter("@t", Group));
            Sql("DELETE FROM TModelDatumOle WHERE CertID IN (SELECT ID FROM TModel WHERE TeamCode = @t)", new SqlParameter("@t", Group));
            Sql("DELETE FROM TModel WHERE TeamCode = @t", new SqlParameter("@t", Group));
            Sql("DELETE FROM DeviceList WHERE [No] LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM Users WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM UserInGroup WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TCertUserRight WHERE TeamID = @g", new SqlParameter("@g", Group));
            Sql("DELETE FROM TCertTeamCode WHERE Code = @g", new SqlParameter("@g", Group));
            Sql("DELETE FROM TApparatus WHERE FormNo = @f", new SqlParameter("@f", "F" + tag));
            Sql("DELETE FROM TForm WHERE FormNo = @f", new SqlParameter("@f", "F" + tag));
            // Result files are named after certificate numbers, which begin with the team code.
            foreach (string file in Directory.GetFiles(ResultFolder, Group + "*"))
                File.Delete(file);
            // Leave the runner's folder as found.
            if (resultFolderMade)
                try { Directory.Delete(ResultFolder); } catch (IOException) { }
        }

        [Fact]
        public void CertificateIsNumberedSavedWithDevicesAndStandardsUpdatedAndDeleted()
        {
            // The expected date part comes from the database clock via GETDATE rather than from
            // the test machine.
            DateTime server = (DateTime)Scalar("SELECT GETDATE()");
            string certNo = TCertDetail.GetNewCertNo(Group);
            // The number is the team code, the server date as yyMMdd, and a three-digit sequence:
            // 001 at first, and 002 once the first record is inserted.
            Assert.Equal(Group + server.ToString("yyMMdd") + "001", certNo);

            TCertDetail cert = NewCert(certNo, "admin.管理员");
            Assert.Null(TCertDetail.GetItem(certNo));
            Assert.True(cert.Insert());
            Assert.True(cert.ID > 0);
            Assert.Equal(Group + server.ToString("yyMMdd") + "002", TCertDetail.GetNewCertNo(Group));

            TCertDetail read = TCertDetail.GetItem(certNo);
            Assert.Equal(cert.ID, read.ID);
            Assert.Equal("数字压力计", read.Name);
            Assert.Equal(120m, read.Fee_Price);
            Assert.Equal(new[] { cert.ID }, TCertDetail.GetList("F" + tag).Select(c => c.ID));
            Assert.Equal(new[] { "活塞压力计", "标准电阻" }, TCertEquipment.GetList(cert.ID).Select(e => e.Name));
            Assert.Equal("JJG 875-2019", TCertAccording.GetList(cert.ID).Single().No);

            // 修改: the devices are replaced by the list the dialog holds.
            read.Conclusion = "不合格";
            // update(false) replaces the stored devices with this list, so only the new device
            // remains. The standards are rebuilt from the stored ones so that they stay single.
            read._equipmentlst = new List<TCertEquipment> { new TCertEquipment { ItemNo = 1, EquipmentNo = "E3" + tag, Name = "兆欧表", DateOfValid = DateTime.Today } };
            read._accordinglst = TCertAccording.GetList(cert.ID).Select(a => new TCertAccording { ItemNo = a.ItemNo, No = a.No, Name = a.Name }).ToList();
            Assert.True(read.update(false));
            Assert.Equal("不合格", TCertDetail.GetItem(certNo).Conclusion);
            Assert.Equal(new[] { "兆欧表" }, TCertEquipment.GetList(cert.ID).Select(e => e.Name));
            Assert.Single(TCertAccording.GetList(cert.ID));

            // Delete removes the record together with its devices and standards.
            Assert.True(read.Delete());
            Assert.Null(TCertDetail.GetItem(certNo));
            Assert.Empty(TCertEquipment.GetList(cert.ID));
            Assert.Empty(TCertAccording.GetList(cert.ID));
        }

        [Fact]
        public void TakenCertificateNumberIsRefused()
        {
            string certNo = TCertDetail.GetNewCertNo(Group);
            Assert.True(NewCert(certNo, "admin.管理员").Insert());

            TCertDetail again = NewCert(certNo, "admin.管理员");
            again.Name = "指针压力表";
            // A second insert under a used number fails and leaves the first record unchanged.
            Assert.False(again.Insert());
            Assert.Equal("数字压力计", TCertDetail.GetItem(certNo).Name);
            // In LIKE, _ matches one character, so E_ plus tag counts E1 and E2 of the first
            // record. A count of 2 means the failed insert left no devices behind.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TCertEquipment WHERE EquipmentNo LIKE @t", new SqlParameter("@t", "E_" + tag))));
        }

        [Fact]
        public void SignOffGoesFromTesterToCheckerToApprover()
        {
            User tester = NewUser("k", "检定");
            User checker = NewUser("h", "复核");
            User approver = NewUser("p", "批准");
            string certNo = TCertDetail.GetNewCertNo(Group);
            // Using the tester's full ID as executor puts this record in the tester's list for the
            // first step.
            TCertDetail cert = NewCert(certNo, tester.GetFullID());
            Assert.True(cert.Insert());
            List<string> groups = new List<string> { Group };
            // The steps run 0 unsigned, 1 awaiting check, 2 awaiting approval and 4 signed; step 3
            // is never reached in this test.
            Assert.Equal("0.待签", cert.GetStepName());

            User.CheckUser(tester.ID).SetToCurrentUser();
            // Each GetList call lists the record only while it waits on the given step, and it
            // drops out once the step moves on.
            Assert.Equal(new[] { certNo }, TCertDetail.GetList(groups, "", "F" + tag, SignTypeCollection.SignOne).Select(c => c.CertNo));
            Assert.True(cert.ChangeStep(SignTypeCollection.SignOne));
            Assert.Equal("1.待复核", cert.GetStepName());
            Assert.Empty(TCertDetail.GetList(groups, "", "F" + tag, SignTypeCollection.SignOne));
            Assert.Empty(TCertDetail.GetList(Group, certNo, "", SignTypeCollection.SignTwo));

            User.CheckUser(checker.ID).SetToCurrentUser();
            Assert.Equal(new[] { certNo }, TCertDetail.GetList(Group, certNo, "", SignTypeCollection.SignTwo).Select(c => c.CertNo));
            Assert.True(cert.ChangeStep(SignTypeCollection.SignTwo));
            // A second sign at the same step returns false, because the record has already left
            // that step.
            Assert.False(cert.ChangeStep(SignTypeCollection.SignTwo));
            Assert.Equal("2.待审批", cert.GetStepName());

            User.CheckUser(approver.ID).SetToCurrentUser();
            Assert.Equal(new[] { certNo }, TCertDetail.GetList(groups, certNo, "", SignTypeCollection.SignThree).Select(c => c.CertNo));
            Assert.True(cert.ChangeStep(SignTypeCollection.SignThree));
            Assert.False(cert.ChangeStep(SignTypeCollection.SignThree));
            Assert.Equal("4.已签", cert.GetStepName());
            Assert.Empty(TCertDetail.GetList(groups, certNo, "", SignTypeCollection.SignThree));

            // Each signer's full ID and a date are written at their step.
            TCertDetail signed = TCertDetail.GetItem(certNo);
            Assert.Equal((short)4, signed.Step);
            Assert.Equal(tester.GetFullID(), signed.ExcuteMan);
            Assert.Equal(checker.GetFullID(), signed.CheckMan);
            Assert.Equal(approver.GetFullID(), signed.ApproveMan);
            Assert.True(signed.ExcuteDate.HasValue && signed.CheckDate.HasValue && signed.ApproveDate.HasValue);
        }

        [Fact]
        public void CheckAndApprovalInOneStepOnlyFromTheTestersSignature()
        {
            User tester = NewUser("k", "检定");
            User checker = NewUser("h", "复核");
            TCertDetail cert = NewCert(TCertDetail.GetNewCertNo(Group), tester.GetFullID());
            Assert.True(cert.Insert());
            User.CheckUser(tester.ID).SetToCurrentUser();
            Assert.True(cert.ChangeStep(SignTypeCollection.SignOne));

            User.CheckUser(checker.ID).SetToCurrentUser();
            // The two flags together let one signer check and approve at once. The record moves
            // straight from step 1 to 4 with the same user as checker and approver.
            SignTypeCollection both = SignTypeCollection.SignTwo | SignTypeCollection.SignThree;
            Assert.Equal(new[] { cert.CertNo }, TCertDetail.GetList(new List<string> { Group }, "", "F" + tag, both).Select(c => c.CertNo));
            Assert.True(cert.ChangeStep(both));
            Assert.False(cert.ChangeStep(both));
            TCertDetail signed = TCertDetail.GetItem(cert.CertNo);
            Assert.Equal((short)4, signed.Step);
            Assert.Equal(checker.GetFullID(), signed.CheckMan);
            Assert.Equal(checker.GetFullID(), signed.ApproveMan);
        }

        [Fact]
        public void TemplatesAreListedByTeamCopiedFromTemplateAndCertificateAndDeleted()
        {
            using (TestFolder folder = new TestFolder())
            {
                // The device row is needed for the name lookup in GetModelEquipmentList, and its
                // number carries the tag so Dispose finds it.
                Sql("INSERT INTO DeviceList ([No], [Name], Quantity, Price, DateOfEnter, DateOfBuy, DateOfState, LastTestID) " +
                    "VALUES (@no, N'活塞压力计', 1, 0, GETDATE(), GETDATE(), GETDATE(), 0)", new SqlParameter("@no", "E1" + tag));
                string blank = folder["模板.doc"];
                // The blank Word file written here becomes the template's stored page.
                Assert.True(new OfficeControl().CreateResultFile(blank));
                TModel model = new TModel { TeamCode = Group, Name = "压力表模板", ResultSign = "WORD", Pages = 3, ResultPath = blank };
                model._equipmentlst.Add(new TModelEquipment { ItemNo = 1, EquipmentNo = "E1" + tag, EquipmentSign = '1' });
                model._accordinglst.Add(new TModelAccording { ItemNo = 1, No = "JJG 875-2019" });
                Assert.True(model.Insert());
                Assert.Equal(new[] { model.ID }, TModel.GetList(Group).Select(m => m.ID));

                TModel copy = new TModel { TeamCode = Group, Name = "压力表模板二", ResultSign = "WORD", Pages = 3 };
                // Copy takes the source template's devices, standards and stored file, so the
                // stored bytes equal the blank file.
                Assert.True(copy.Copy(model.ID));
                Assert.Equal(new[] { "E1" + tag }, TModelEquipment.GetList(copy.ID).Select(e => e.EquipmentNo));
                Assert.Equal(new[] { "活塞压力计" }, CProcForCert.GetModelEquipmentList(copy.ID).Select(e => e.Name));
                Assert.Equal(new[] { "JJG 875-2019" }, CProcForCert.GetModelAccordingList(copy.ID).Select(a => a.No));
                Assert.Equal(File.ReadAllBytes(blank), new TModelDatumOle().GetItem(copy.ID).Datum.ToArray());

                TCertDetail cert = NewCert(TCertDetail.GetNewCertNo(Group), "admin.管理员");
                Assert.True(new OfficeControl().CreateResultFile(cert.GetCertPath()));
                Assert.True(cert.Insert());
                TModel fromCert = new TModel { TeamCode = Group, Name = "由报告生成", ResultSign = "WORD", Pages = 3 };
                // CopyFromCert builds a template from a certificate; its devices come back E1 then
                // E2, in ItemNo order.
                Assert.True(fromCert.CopyFromCert(cert.ID));
                Assert.Equal(new[] { "E1" + tag, "E2" + tag }, TModelEquipment.GetList(fromCert.ID).Select(e => e.EquipmentNo));
                Assert.NotNull(new TModelDatumOle().GetItem(fromCert.ID));
                // The team's templates are listed by name.
                Assert.Equal(new[] { "压力表模板", "压力表模板二", "由报告生成" }, TModel.GetList(Group).Select(m => m.Name));

                // Deleting the copy also removes its devices, standards and stored file.
                Assert.True(copy.Delete());
                Assert.Equal(new[] { model.ID, fromCert.ID }, TModel.GetList(Group).Select(m => m.ID));
                Assert.Empty(TModelEquipment.GetList(copy.ID));
                Assert.Empty(CProcForCert.GetModelAccordingList(copy.ID));
                Assert.Null(new TModelDatumOle().GetItem(copy.ID));
            }
        }

        /// <summary>
        /// Opens the file in Word through interop and returns the text of the first section's
        /// primary header. Every optional argument is passed by reference as Type.Missing, and
        /// Word's collections start at 1.
        /// </summary>
        private static string HeaderText(string file)
        {
            object name = file, m = Type.Missing;
            Document doc = new ApplicationClass().Documents.Open(ref name, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m);
            return doc.Sections[1].Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text;
        }

        [Fact]
        public void ResultPageIsStoredWithTheCertificateAndWrittenBackWithItsHeader()
        {
            TCertDetail cert = NewCert(TCertDetail.GetNewCertNo(Group), "admin.管理员");
            string path = cert.GetCertPath();
            // The path may use backslashes; normalising the separators lets it be compared with
            // the folder path.
            Assert.Equal(Path.Combine(ResultFolder, cert.CertNo + ".doc"), path.Replace('\\', Path.DirectorySeparatorChar));
            Assert.True(new OfficeControl().CreateResultFile(path));
            byte[] blank = File.ReadAllBytes(path);
            Assert.True(cert.Insert());
            // Insert stores the result page bytes together with the record.
            Assert.Equal(blank, new TCertDatumOle().GetItem(cert.ID).Datum.ToArray());

            // UCPreview on another computer: no local file, so it is written from the stored one.
            File.Delete(path);
            Assert.True(new TCertDatumOle().GetItem(cert.ID).CreatResult(path));
            Assert.Equal(blank, File.ReadAllBytes(path));

            // Print: the file is written again from the store, stamped with the header and counted.
            File.WriteAllText(path, "");
            // LoadResult rewrites the emptied file from the store and stamps its header. The 3 it
            // returns here matches the Pages value that NewCert set.
            Assert.Equal(3, cert.LoadResult());
            string header = HeaderText(path);
            Assert.Contains("校 准 结 果", header);
            Assert.Contains("报告编号： " + cert.CertNo, header);

            // 修改 with a new result page keeps the stamped file.
            Assert.True(cert.update(true));
            Assert.Equal(File.ReadAllBytes(path), new TCertDatumOle().GetItem(cert.ID).Datum.ToArray());
            Assert.NotEqual(blank, new TCertDatumOle().GetItem(cert.ID).Datum.ToArray());
        }
    
        #region 004's windows

        /// <summary>
        /// Reads an instance field, public or not, by name; a wrong name or type throws.
        /// </summary>
        private static T Private<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Calls a private handler with a null sender and empty EventArgs.
        /// </summary>
        private static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Sets a control's value in the way its type accepts it; only the first control with that
        /// name is used.
        /// </summary>
        private static void Set(Control root, string name, object value)
        {
            Control c = root.Controls.Find(name, true)[0];
            ComboBox cb = c as ComboBox;
            if (c is NumericUpDown)
                ((NumericUpDown)c).Value = Convert.ToDecimal(value);
            else if (c is DateTimePicker)
                ((DateTimePicker)c).Value = (DateTime)value;
            else if (cb != null && cb.DropDownStyle == ComboBoxStyle.DropDownList)
                cb.SelectedItem = cb.Items.Cast<object>().First(o => o.ToString().StartsWith((string)value));
            else
                c.Text = (string)value;
        }

        /// <summary>Types text into a grid's new row, as a user starts a row in the cell of the given column, or into the row last added.</summary>
        private static void TypeInNewRow(Control root, string grid, string column, string text, bool lastAdded = false)
        {
            // NewRowIndex is the empty row at the bottom of the grid; the row just above it is the
            // one committed last.
            DataGridView g = (DataGridView)root.Controls.Find(grid, true)[0];
            g.CurrentCell = g.Rows[g.NewRowIndex - (lastAdded ? 1 : 0)].Cells[column];
            // BeginEdit must succeed for the editing control to exist. EndEdit then commits the
            // text, and a true result means the cell accepted it.
            Assert.True(g.BeginEdit(true));
            g.EditingControl.Text = text;
            Assert.True(g.EndEdit());
        }

        /// <summary>The test's team with the given user's certificate rights, and an order item of the team.</summary>
        private void TeamAndOrder(int quantity)
        {
            // The team is created first, because Right then expects exactly one rights row of
            // admin for it.
            Assert.True(new TCertTeamCode { Code = Group, TeamName = "测试组" + tag, DeptID = "A" }.Insert());
            Right("admin", true, true, true);
            TForm form = new TForm();
            form.New();
            form.FormNo = "F" + tag;
            form.Type = "内检";
            form.CompanyNo = tag;
            form.CompanyName = "示例电力公司";
            form.CertCompanyName = "示例电力检修公司";
            form.CertCompanyAddress = "广州市示例路1号";
            Assert.True(form.Insert());
            TApparatus appa = new TApparatus();
            appa.New();
            appa.FormNo = "F" + tag;
            appa.ItemNo = 1;
            appa.Name = "数字压力计";
            appa.Model = "DPI 104";
            // The dialog's copy check compares the number of reports against this quantity.
            appa.Quantity = quantity;
            appa.Group = Group;
            appa.State = "在检";
            Assert.True(appa.Insert());
        }

        private void Right(string userId, bool input, bool test, bool approval)
        {
            // Single throws unless the user has exactly one rights row for this team.
            vwCertRight r = vwCertRight.GetListByUserID(userId).Single(p => p.TeamID == Group);
            r.InputRight = input;
            r.TestRight = test;
            r.ApprovalRight = approval;
            Assert.True(r.update());
        }

        [Fact]
        public void ReportWindowMenusFollowTheUsersRights()
        {
            User.CheckUser("admin").SetToCurrentUser();
            // Built as admin, every right-checked item is enabled and report generation is
            // available.
            using (FCert f = new FCert())
            {
                f.Show();
                foreach (string item in new[] { "c_m_cert_edit", "c_m_cert_sign1", "c_m_cert_sign23", "c_m_template", "c_m_manage_group", "c_m_query_price" })
                    Assert.True(Private<ToolStripItem>(f, item).Enabled, item);
                Assert.True(Private<ToolStripItem>(f, "c_m_print_cert").Available);
            }
            // A user in no group: every checked item is disabled, and report generation is the administrator's only.
            NewUser("n", "无权").SetToCurrentUser();
            using (FCert f = new FCert())
            {
                f.Show();
                foreach (string item in new[] { "c_m_cert_edit", "c_m_cert_sign1", "c_m_cert_sign3", "c_m_template", "c_m_manage_group" })
                    Assert.False(Private<ToolStripItem>(f, item).Enabled, item);
                Assert.False(Private<ToolStripItem>(f, "c_m_print_cert").Available);
            }
        }

        [Fact]
        public void ReportIsEnteredCopiedAndChangedInItsDialogWithDateAndQuantityChecks()
        {
            TeamAndOrder(2);
            User.CheckUser("admin").SetToCurrentUser();
            TCertDetail item = new TCertDetail { InputMan = "管理员", Step = 0, AcceptDate = DateTime.Today, FinishDate = DateTime.Today, ResultSign = "WORD", Fee_Memo = "" };
            item._equipmentlst.Add(new TCertEquipment { ItemNo = 1, EquipmentNo = "E1" + tag, Name = "活塞压力计", DateOfValid = DateTime.Today.AddYears(1) });
            item._accordinglst.Add(new TCertAccording { ItemNo = 1, No = "JJG 875-2019", Name = "数字压力计检定规程" });
            string certNo;
            using (DlgCert dlg = new DlgCert(item, DoDataType.Add))
            {
                dlg.Show();
                // Choosing the team fills in a new number that starts with the team code.
                Set(dlg, "cmbGroup", Group + ".");
                certNo = dlg.Controls.Find("txtCertNo", true)[0].Text;
                Assert.StartsWith(Group, certNo);
                Set(dlg, "txtFormNo", "F" + tag);
                Set(dlg, "numFormItemNo", 1);
                // Fetching the order copies the item's name and the order's certificate company
                // into the dialog.
                Click(dlg.Controls.Find("ucCert1", true)[0], "tsbnGetOrder_Click");
                Assert.Equal("数字压力计", dlg.Controls.Find("txtName", true)[0].Text);
                Assert.Equal("示例电力检修公司", dlg.Controls.Find("txtCertCompanyName", true)[0].Text);
                // a device and a standard typed into the new rows of the report's own grids
                TypeInNewRow(dlg, "dgvEquipment", "colEEquipmentNo", "E4" + tag);
                TypeInNewRow(dlg, "dgvAccording", "colANo", "JJG 52-2013");
                Set(dlg, "cmbCertType", "校准报告");
                Set(dlg, "cmbExcuteMan", "admin.管理员");
                Set(dlg, "dtpFinishDate", DateTime.Today.AddDays(-1));
                // A finish date before the acceptance date is refused with a message, and nothing
                // is saved.
                Assert.Equal(new[] { "检测日期不能早于送检日期" }, Answering(System.Windows.Forms.DialogResult.OK, () => Click(dlg, "btnOK_Click")));
                Assert.Null(TCertDetail.GetItem(certNo));

                Set(dlg, "dtpFinishDate", DateTime.Today);
                // 结果录入 has made the result page.
                Assert.True(new OfficeControl().CreateResultFile(item.GetCertPath()));
                // A device without 有效期至 is refused by the database, and nothing of the report is kept.
                Assert.Equal(new[] { "保存报告失败" }, Answering(System.Windows.Forms.DialogResult.OK, () => Click(dlg, "btnOK_Click")));
                Assert.Null(TCertDetail.GetItem(certNo));
                // The date goes into the row just added for E4, the one above the empty new row.
                TypeInNewRow(dlg, "dgvEquipment", "colEDateOfValid", "2030-06-30", true);
                Click(dlg, "btnOK_Click");
                Assert.Equal(System.Windows.Forms.DialogResult.OK, dlg.DialogResult);
                dlg.Close();
            }
            TCertDetail saved = TCertDetail.GetItem(certNo);
            Assert.Equal("数字压力计", saved.Name);
            Assert.Equal("admin.管理员", saved.ExcuteMan);
            Assert.NotNull(new TCertDatumOle().GetItem(saved.ID));
            // After the save, the local result file is gone and only the stored copy remains.
            Assert.False(File.Exists(saved.GetCertPath()));
            Assert.Equal(new[] { "E1" + tag, "E4" + tag }, TCertEquipment.GetList(saved.ID).Select(e => e.EquipmentNo).OrderBy(n => n));
            Assert.Equal(new DateTime(2030, 6, 30), TCertEquipment.GetList(saved.ID).Single(e => e.EquipmentNo == "E4" + tag).DateOfValid);
            Assert.Equal(new[] { "JJG 52-2013", "JJG 875-2019" }, TCertAccording.GetList(saved.ID).Select(a => a.No).OrderBy(n => n));

            // 复制: a new number, the chosen fields, the devices and the stored result page.
            DTOCertSettings.Default.GetFields.IsCopyAppa = true;
            string copyNo;
            using (DlgCert dlg = new DlgCert(saved, DoDataType.Copy))
            {
                dlg.Show();
                copyNo = dlg.Controls.Find("txtCertNo", true)[0].Text;
                Assert.NotEqual(certNo, copyNo);
                Click(dlg, "btnOK_Click");
                Assert.Equal(System.Windows.Forms.DialogResult.OK, dlg.DialogResult);
            }
            TCertDetail copy = TCertDetail.GetItem(copyNo);
            Assert.Equal("数字压力计", copy.Name);
            Assert.Equal(new[] { "E1" + tag + " 活塞压力计", "E4" + tag + " " }, TCertEquipment.GetList(copy.ID).Select(e => e.EquipmentNo + " " + e.Name).OrderBy(n => n));
            Assert.Equal(2, TCertAccording.GetList(copy.ID).Count);
            Assert.Equal(new TCertDatumOle().GetItem(saved.ID).Datum.ToArray(), new TCertDatumOle().GetItem(copy.ID).Datum.ToArray());

            // The order item has 2 pieces and 2 reports now.
            using (DlgCert dlg = new DlgCert(saved, DoDataType.Copy))
            {
                dlg.Show();
                // The item has 2 pieces, and the original plus its copy already make 2 reports, so
                // a third is refused.
                Assert.Equal(new[] { "该样品数量为2台件，已出具报告：2份" }, Answering(System.Windows.Forms.DialogResult.OK, () => Click(dlg, "btnOK_Click")));
            }

            // 修改 of a signed report asks first and sends it back to be signed again.
            Assert.True(saved.ChangeStep(SignTypeCollection.SignOne));
            using (DlgCert dlg = new DlgCert(TCertDetail.GetItem(certNo), DoDataType.Modify))
            {
                dlg.Show();
                Set(dlg, "txtConclusion", "不合格");
                Assert.Single(Answering(System.Windows.Forms.DialogResult.Yes, () => Click(dlg, "btnOK_Click")));
                Assert.Equal(System.Windows.Forms.DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal("不合格", TCertDetail.GetItem(certNo).Conclusion);
            Assert.Equal((short)0, TCertDetail.GetItem(certNo).Step);
        }

        /// <summary>Opens the sign window as the user, signs every listed report with the password; gives the rows listed and the messages.</summary>
        private static int Sign(User user, SignTypeCollection type, string password, List<string> messages)
        {
            // The window fills its list when shown, under Answering, so any box raised on showing
            // is recorded. With no rows listed, nothing is signed and 0 is returned.
            user.SetToCurrentUser();
            using (frmSign f = new frmSign { SignType = type })
            {
                messages.AddRange(Answering(System.Windows.Forms.DialogResult.OK, () => f.Show()));
                DataGridView g = (DataGridView)f.Controls.Find("dgvCert", true)[0];
                int rows = g.Rows.Count;
                if (rows == 0) return 0;
                Click(f, "tsbnAll_Click");
                f.Controls.Find("txtPassword", true)[0].Text = password;
                // All rows are ticked and signed with the password. A wrong password gives the
                // password error and leaves the step where it was.
                messages.AddRange(Answering(System.Windows.Forms.DialogResult.OK, () => Click(f, "tsbnSign_Click")));
                return rows;
            }
        }

        [Fact]
        public void SignWindowsMoveTheStepOnAndRefuseUsersWithoutTheRight()
        {
            TeamAndOrder(1);
            User tester = NewUser("k", "检定"), checker = NewUser("h", "复核"), approver = NewUser("p", "批准"), nobody = NewUser("n", "无权");
            foreach (User u in new[] { tester, checker, approver, nobody })
                Assert.True(u.ResetPassword("pw" + tag));
            // The tester may enter and test, the checker may only test, and the approver may only
            // approve; nobody's rights are left as created.
            Right(tester.ID, true, true, false);
            Right(checker.ID, false, true, false);
            Right(approver.ID, false, false, true);
            TCertDetail cert = NewCert(TCertDetail.GetNewCertNo(Group), tester.GetFullID());
            cert.Period = 12;
            Assert.True(cert.Insert());
            List<string> messages = new List<string>();

            Assert.Equal(1, Sign(tester, SignTypeCollection.SignOne, "pw" + tag, messages));
            Assert.Equal((short)1, TCertDetail.GetItem(cert.CertNo).Step);
            // Users without the needed right see no rows at step 2, so nothing is signed and no
            // box appears.
            Assert.Equal(0, Sign(nobody, SignTypeCollection.SignTwo, "pw" + tag, messages));
            Assert.Equal(0, Sign(approver, SignTypeCollection.SignTwo, "pw" + tag, messages));
            // The checker sees the record, but the wrong password keeps it at step 1 and raises
            // the only message of the test.
            Assert.Equal(1, Sign(checker, SignTypeCollection.SignTwo, "wrong", messages));
            Assert.Equal(new[] { "签名密码错误" }, messages);
            Assert.Equal((short)1, TCertDetail.GetItem(cert.CertNo).Step);
            Assert.Equal(1, Sign(checker, SignTypeCollection.SignTwo, "pw" + tag, messages));
            // The checker lacks the approval right, so the list for step 3 is empty for them.
            Assert.Equal(0, Sign(checker, SignTypeCollection.SignThree, "pw" + tag, messages));
            Assert.Equal(1, Sign(approver, SignTypeCollection.SignThree, "pw" + tag, messages));
            TCertDetail signed = TCertDetail.GetItem(cert.CertNo);
            Assert.Equal((short)4, signed.Step);
            Assert.Equal(checker.GetFullID(), signed.CheckMan);
            Assert.Equal(approver.GetFullID(), signed.ApproveMan);
            Assert.Single(messages);
        }

        [Fact]
        public void TemplatesAreAddedCopiedRenamedFoundPickedAndDeletedInTheirWindows()
        {
            TeamAndOrder(1);
            User.CheckUser("admin").SetToCurrentUser();
            TModel model = new TModel { TeamCode = Group, ResultSign = "WORD", Pages = 3 };
            // Saving the new template sets its ID and stores a result page with it.
            using (DlgModel d = new DlgModel(model, DoDataType.新建))
            {
                d.Show();
                Set(d, "txtName", "压力表模板");
                TypeInNewRow(d, "dgvEquipment", "colEEquipmentNo", "E1" + tag);
                TypeInNewRow(d, "dgvAccording", "colANo", "JJG 875-2019");
                Click(d, "btnOK_Click");
                Assert.Equal(System.Windows.Forms.DialogResult.OK, d.DialogResult);
            }
            Assert.True(model.ID > 0);
            Assert.Equal(new[] { "E1" + tag }, TModelEquipment.GetList(model.ID).Select(e => e.EquipmentNo));
            Assert.Equal(new[] { "JJG 875-2019" }, CProcForCert.GetModelAccordingList(model.ID).Select(a => a.No));
            Assert.NotNull(new TModelDatumOle().GetItem(model.ID));
            TModel copy;
            // Copies the template under a new name; the copy's stored page must equal the
            // source's.
            using (DlgCopyModel d = new DlgCopyModel(model.ID, 0, Group, 3, "WORD"))
            {
                d.Show();
                Set(d, "txtName", "压力表模板副本");
                Click(d, "btnOK_Click");
                copy = d._newitem;
            }
            Assert.Equal(new TModelDatumOle().GetItem(model.ID).Datum.ToArray(), new TModelDatumOle().GetItem(copy.ID).Datum.ToArray());
            // The first template of the team is the original here. Renaming it and setting 5 pages
            // keeps its device with sign 1.
            using (DlgModel d = new DlgModel(TModel.GetList(Group).First(), DoDataType.修改))
            {
                d.Show();
                Set(d, "txtName", "压力表校准模板");
                Set(d, "numPages", 5);
                Click(d, "btnOK_Click");
            }
            Assert.Equal((short)5, TModel.GetList(Group).Single(m => m.ID == model.ID).Pages);
            Assert.Equal(new[] { "压力表校准模板", "压力表模板副本" }, TModel.GetList(Group).Select(m => m.Name));
            Assert.Equal(new[] { "E1" + tag + ":1" }, TModelEquipment.GetList(model.ID).Select(e => e.EquipmentNo + ":" + e.EquipmentSign));

            using (frmModel f = new frmModel())
            {
                // SelectMod is called before Show. The name search puts matching templates under
                // the queryresult node, which must hold exactly one match here: the copy.
                f.SelectMod();
                f.Show();
                TreeView trv = (TreeView)f.Controls.Find("trv", true)[0];
                Private<ToolStripTextBox>(f, "tstxbModelName").Text = "副本";
                Click(f, "toolStripButton1_Click");
                trv.SelectedNode = trv.Nodes["queryresult"].Nodes.Cast<TreeNode>().Single();
                Click(f, "tlsBtnConfirm_Click");
                Assert.Equal(copy.ID, f.ucModel1._item.ID);
                // Deleting asks with the team code and template name, then reports success,
                // leaving only the original.
                Assert.Equal(new[] { "你确定要删除模版：[" + Group + "]压力表模板副本吗？", "删除成功！" }, Answering(System.Windows.Forms.DialogResult.Yes, () => Click(f, "tlsBtnDelete_Click")));
            }
            Assert.Equal(new[] { model.ID }, TModel.GetList(Group).Select(m => m.ID));
        }

        [Fact]
        public void RightsAreSetPerTeamInTheirWindow()
        {
            TeamAndOrder(1);
            User.CheckUser("admin").SetToCurrentUser();
            User u = NewUser("r", "录入");
            // The new user starts with no team for the input right.
            Assert.Empty(vwCertRight.GetTeamArray(u, CertRightCollection.录入));
            using (frmCertUserRight f = new frmCertUserRight())
            {
                f.Show();
                Set(f, "cmbTeam", Group + ".");
                DataGridView g = (DataGridView)f.Controls.Find("dgvRight", true)[0];
                // The rights grid is bound to rights rows; the new user's row is found by UserID
                // and its input right is ticked.
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().Single(r => ((vwCertRight)r.DataBoundItem).UserID == u.ID);
                row.Cells["colInputRight"].Value = true;
                Assert.Equal(new[] { "保存成功！" }, Answering(System.Windows.Forms.DialogResult.OK, () => Click(f, "btnSave_Click")));
            }
            // Team entries read as code.name.
            Assert.Equal(new[] { Group + ".测试组" + tag }, vwCertRight.GetTeamArray(u, CertRightCollection.录入));
            Assert.Empty(vwCertRight.GetTeamArray(u, CertRightCollection.批准));
        }

        [Fact]
        public void ApprovedReportsAreSentToTheMergeServiceAndCountedWhenPrinted()
        {
            User.CheckUser("admin").SetToCurrentUser();
            TCertDetail cert = NewCert(TCertDetail.GetNewCertNo(Group), "admin.管理员");
            // Step 4 makes this an approved record, which the print window lists.
            cert.Step = 4;
            cert.Period = 12;
            Assert.True(new OfficeControl().CreateResultFile(cert.GetCertPath()));
            Assert.True(cert.Insert());
            using (MergeCertClient merge = new MergeCertClient())
            using (frmPirntCert f = new frmPirntCert())
            {
                // The queue count before submitting. The count may grow only after the click
                // returns, so SpinUntil polls for up to 5 s until it has grown by one.
                int queued = merge.GetCount();
                f.Show();
                DataGridView g = (DataGridView)f.Controls.Find("dgvCert", true)[0];
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().Single(r => ((TCertDetail)r.DataBoundItem).CertNo == cert.CertNo);
                row.Cells["colCheck"].Value = true;
                Assert.Equal(new[] { "已提交1份报告生成" }, Answering(System.Windows.Forms.DialogResult.OK, () => Click(f, "tsbnMerge_Click")));
                Assert.True(SpinWait.SpinUntil(() => merge.GetCount() == queued + 1, 5000));
                // DoMerge produces the report for this number, after which printing raises no
                // message.
                Assert.True(merge.DoMerge(cert.CertNo));

                Assert.Empty(Answering(System.Windows.Forms.DialogResult.OK, () => Click(f, "tsbnPrint_Click")));
            }
            // Printing counts once, and the record leaves the list that GetList4 returns.
            Assert.Equal(1, TCertDetail.GetItem(cert.CertNo).PrintTimes);
            Assert.DoesNotContain(TCertDetail.GetList4(), c => c.CertNo == cert.CertNo);
        }

        #endregion
    }
}
