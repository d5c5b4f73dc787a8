using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Platform.Common;
using Platform.Data;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// 020's certificate records (004's DlgCert, sign-off of FCert), templates (frmModel) and result pages (UCPreview)
    /// on the stand-in database, after the start-up load of the global settings.
    /// </summary>
    public class CertificateTests : IDisposable
    {
        static CertificateTests()
        {
            TestDb.UseProgramConfig();
            CGlobalData.LoadGlobalData();
        }

        /// <summary>
        /// The result pages' folder of the program folder (GetCertPath), here the test runner's.
        /// </summary>
        private static readonly string ResultFolder = Path.Combine(Application.StartupPath, "result");

        private readonly string tag = new Random().Next(100000, 999999).ToString();

        private readonly bool resultFolderMade = !Directory.Exists(ResultFolder);

        public CertificateTests()
        {
            Directory.CreateDirectory(ResultFolder);
        }

        private string Group
        {
            get { return "Z" + tag; }
        }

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
            TCertDetail cert = new TCertDetail
            {
                CertNo = certNo, RecordNo = certNo, Group = Group, FormNo = "F" + tag, FormItemNo = 1, FormType = "内检",
                Name = "数字压力计", Model = "DPI 104", ProductNo = "A-01", CertCompanyName = "示例电力公司", CertType = "校准报告",
                ResultSign = "WORD", Pages = 3, Step = 0, ExcuteMan = excuteMan, CheckMan = "", InputMan = "录入员",
                AcceptDate = DateTime.Today, FinishDate = DateTime.Today, Conclusion = "合格", Fee_Price = 120m, Fee_Memo = "",
            };
            cert._equipmentlst.Add(new TCertEquipment { ItemNo = 2, EquipmentNo = "E2" + tag, Name = "标准电阻", DateOfValid = DateTime.Today.AddYears(1) });
            cert._equipmentlst.Add(new TCertEquipment { ItemNo = 1, EquipmentNo = "E1" + tag, Name = "活塞压力计", DateOfValid = DateTime.Today.AddYears(1) });
            cert._accordinglst.Add(new TCertAccording { ItemNo = 1, No = "JJG 875-2019", Name = "数字压力计检定规程" });
            return cert;
        }

        public void Dispose()
        {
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
            foreach (string file in Directory.GetFiles(ResultFolder, Group + "*"))
                File.Delete(file);
            // Leave the runner's folder as found.
            if (resultFolderMade)
                try { Directory.Delete(ResultFolder); } catch (IOException) { }
        }

        [Fact]
        public void CertificateIsNumberedSavedWithDevicesAndStandardsUpdatedAndDeleted()
        {
            DateTime server = (DateTime)Scalar("SELECT GETDATE()");
            string certNo = TCertDetail.GetNewCertNo(Group);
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
            read._equipmentlst = new List<TCertEquipment> { new TCertEquipment { ItemNo = 1, EquipmentNo = "E3" + tag, Name = "兆欧表", DateOfValid = DateTime.Today } };
            read._accordinglst = TCertAccording.GetList(cert.ID).Select(a => new TCertAccording { ItemNo = a.ItemNo, No = a.No, Name = a.Name }).ToList();
            Assert.True(read.update(false));
            Assert.Equal("不合格", TCertDetail.GetItem(certNo).Conclusion);
            Assert.Equal(new[] { "兆欧表" }, TCertEquipment.GetList(cert.ID).Select(e => e.Name));
            Assert.Single(TCertAccording.GetList(cert.ID));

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
            Assert.False(again.Insert());
            Assert.Equal("数字压力计", TCertDetail.GetItem(certNo).Name);
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TCertEquipment WHERE EquipmentNo LIKE @t", new SqlParameter("@t", "E_" + tag))));
        }

        [Fact]
        public void SignOffGoesFromTesterToCheckerToApprover()
        {
            User tester = NewUser("k", "检定");
            User checker = NewUser("h", "复核");
            User approver = NewUser("p", "批准");
            string certNo = TCertDetail.GetNewCertNo(Group);
            TCertDetail cert = NewCert(certNo, tester.GetFullID());
            Assert.True(cert.Insert());
            List<string> groups = new List<string> { Group };
            Assert.Equal("0.待签", cert.GetStepName());

            User.CheckUser(tester.ID).SetToCurrentUser();
            Assert.Equal(new[] { certNo }, TCertDetail.GetList(groups, "", "F" + tag, SignTypeCollection.SignOne).Select(c => c.CertNo));
            Assert.True(cert.ChangeStep(SignTypeCollection.SignOne));
            Assert.Equal("1.待复核", cert.GetStepName());
            Assert.Empty(TCertDetail.GetList(groups, "", "F" + tag, SignTypeCollection.SignOne));
            Assert.Empty(TCertDetail.GetList(Group, certNo, "", SignTypeCollection.SignTwo));

            User.CheckUser(checker.ID).SetToCurrentUser();
            Assert.Equal(new[] { certNo }, TCertDetail.GetList(Group, certNo, "", SignTypeCollection.SignTwo).Select(c => c.CertNo));
            Assert.True(cert.ChangeStep(SignTypeCollection.SignTwo));
            Assert.False(cert.ChangeStep(SignTypeCollection.SignTwo));
            Assert.Equal("2.待审批", cert.GetStepName());

            User.CheckUser(approver.ID).SetToCurrentUser();
            Assert.Equal(new[] { certNo }, TCertDetail.GetList(groups, certNo, "", SignTypeCollection.SignThree).Select(c => c.CertNo));
            Assert.True(cert.ChangeStep(SignTypeCollection.SignThree));
            Assert.False(cert.ChangeStep(SignTypeCollection.SignThree));
            Assert.Equal("4.已签", cert.GetStepName());
            Assert.Empty(TCertDetail.GetList(groups, certNo, "", SignTypeCollection.SignThree));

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
                Sql("INSERT INTO DeviceList ([No], [Name], Quantity, Price, DateOfEnter, DateOfBuy, DateOfState, LastTestID) " +
                    "VALUES (@no, N'活塞压力计', 1, 0, GETDATE(), GETDATE(), GETDATE(), 0)", new SqlParameter("@no", "E1" + tag));
                string blank = folder["模板.doc"];
                Assert.True(new OfficeControl().CreateResultFile(blank));
                TModel model = new TModel { TeamCode = Group, Name = "压力表模板", ResultSign = "WORD", Pages = 3, ResultPath = blank };
                model._equipmentlst.Add(new TModelEquipment { ItemNo = 1, EquipmentNo = "E1" + tag, EquipmentSign = '1' });
                model._accordinglst.Add(new TModelAccording { ItemNo = 1, No = "JJG 875-2019" });
                Assert.True(model.Insert());
                Assert.Equal(new[] { model.ID }, TModel.GetList(Group).Select(m => m.ID));

                TModel copy = new TModel { TeamCode = Group, Name = "压力表模板二", ResultSign = "WORD", Pages = 3 };
                Assert.True(copy.Copy(model.ID));
                Assert.Equal(new[] { "E1" + tag }, TModelEquipment.GetList(copy.ID).Select(e => e.EquipmentNo));
                Assert.Equal(new[] { "活塞压力计" }, CProcForCert.GetModelEquipmentList(copy.ID).Select(e => e.Name));
                Assert.Equal(new[] { "JJG 875-2019" }, CProcForCert.GetModelAccordingList(copy.ID).Select(a => a.No));
                Assert.Equal(File.ReadAllBytes(blank), new TModelDatumOle().GetItem(copy.ID).Datum.ToArray());

                TCertDetail cert = NewCert(TCertDetail.GetNewCertNo(Group), "admin.管理员");
                Assert.True(new OfficeControl().CreateResultFile(cert.GetCertPath()));
                Assert.True(cert.Insert());
                TModel fromCert = new TModel { TeamCode = Group, Name = "由报告生成", ResultSign = "WORD", Pages = 3 };
                Assert.True(fromCert.CopyFromCert(cert.ID));
                Assert.Equal(new[] { "E1" + tag, "E2" + tag }, TModelEquipment.GetList(fromCert.ID).Select(e => e.EquipmentNo));
                Assert.NotNull(new TModelDatumOle().GetItem(fromCert.ID));
                Assert.Equal(new[] { "压力表模板", "压力表模板二", "由报告生成" }, TModel.GetList(Group).Select(m => m.Name));

                Assert.True(copy.Delete());
                Assert.Equal(new[] { model.ID, fromCert.ID }, TModel.GetList(Group).Select(m => m.ID));
                Assert.Empty(TModelEquipment.GetList(copy.ID));
                Assert.Empty(CProcForCert.GetModelAccordingList(copy.ID));
                Assert.Null(new TModelDatumOle().GetItem(copy.ID));
            }
        }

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
            Assert.Equal(Path.Combine(ResultFolder, cert.CertNo + ".doc"), path.Replace('\\', Path.DirectorySeparatorChar));
            Assert.True(new OfficeControl().CreateResultFile(path));
            byte[] blank = File.ReadAllBytes(path);
            Assert.True(cert.Insert());
            Assert.Equal(blank, new TCertDatumOle().GetItem(cert.ID).Datum.ToArray());

            // UCPreview on another computer: no local file, so it is written from the stored one.
            File.Delete(path);
            Assert.True(new TCertDatumOle().GetItem(cert.ID).CreatResult(path));
            Assert.Equal(blank, File.ReadAllBytes(path));

            // Print: the file is written again from the store, stamped with the header and counted.
            File.WriteAllText(path, "");
            Assert.Equal(3, cert.LoadResult());
            string header = HeaderText(path);
            Assert.Contains("校 准 结 果", header);
            Assert.Contains("报告编号： " + cert.CertNo, header);

            // 修改 with a new result page keeps the stamped file.
            Assert.True(cert.update(true));
            Assert.Equal(File.ReadAllBytes(path), new TCertDatumOle().GetItem(cert.ID).Datum.ToArray());
            Assert.NotEqual(blank, new TCertDatumOle().GetItem(cert.ID).Datum.ToArray());
        }
    }
}
