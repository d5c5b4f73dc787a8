/*
 * Creates one order with two samples, each with an issued certificate carrying two standards, then
 * drives DomECQS through listing, manual and remembered classification, upload, leaving a sample
 * out, changing the purpose and checking the service login. Results are checked through the V_ECQS
 * rows, T_ECQS_Upload_Log columns and the service's log file. Each instance's random tag marks its
 * form number, certificate numbers and names, and Dispose deletes child rows before their parents.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Platform.ECQS;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;
using Orders = Platform.LinQData.ApparatusData;

namespace Enterprise.Tests
{
    /// <summary>
    /// 017's eCQS upload of an order's test data: classification into the eCQS catalogue and upload to the web service
    /// stand-in of stubs/Services (account ecqs / ecqs123), logged in T_ECQS_Upload_Log and T_eCQS_Cert_Upload_Log.
    /// </summary>
    public class ECQSTests : IDisposable
    {
        static ECQSTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// The account used for the upload and login checks.
        /// </summary>
        private const string User_ = "ecqs", Pwd = "ecqs123";

        private readonly string tag = new Random().Next(100000, 999999).ToString();

        /// <summary>
        /// Built from the tag on each read, so the constructor, queries and Dispose all use the
        /// same number.
        /// </summary>
        private string FormNo { get { return "E" + tag; } }

        public ECQSTests()
        {
            User.GetUser("admin").SetToCurrentUser();
            Orders.TForm form = new Orders.TForm();
            form.New();
            form.FormNo = FormNo;
            form.Type = "内检";
            form.TestType = "检定";
            form.CompanyNo = "C" + tag;
            form.CompanyName = "广州仪表厂" + tag;
            form.PurposeName = "贸易结算";
            Assert.True(form.Insert());
            // Both samples are queued on one data context and written by a single SubmitChanges.
            using (Orders.dcApparatusDataContext db = Orders.dcApparatusDataContext.GetContext())
            {
                foreach (int i in new[] { 1, 2 })
                {
                    Orders.TApparatus item = new Orders.TApparatus();
                    item.New();
                    item.FormNo = FormNo;
                    item.ItemNo = i;
                    item.Name = "压力表" + tag;
                    item.Quantity = 1;
                    db.TApparatus.InsertOnSubmit(item);
                }
                db.SubmitChanges();
            }
            // each sample has one issued certificate (Step 4) with two standards
            foreach (int i in new[] { 1, 2 })
            {
                // Step 4 and today's finish date; the listing queries below also use today as both
                // ends of their range.
                Sql("INSERT INTO TCertDetail (CertNo, FormNo, FormItemNo, Name, CertType, Step, FinishDate, ExcuteMan, Fee_Price, Fee_Maintain, Fee_Other, Fee_Memo) " +
                    "VALUES (@c, @f, @i, @n, '检定证书', 4, @d, 'admin.管理员', 0, 0, 0, '')", new SqlParameter("@c", "EC" + tag + i),
                    new SqlParameter("@f", FormNo), new SqlParameter("@i", i), new SqlParameter("@n", "压力表" + tag), new SqlParameter("@d", DateTime.Today));
                // The certificate's ID is read back to link its standards through BaseID.
                object id = Scalar("SELECT ID FROM TCertDetail WHERE CertNo = @c", new SqlParameter("@c", "EC" + tag + i));
                // Two standards per certificate; the upload later joins them with a semicolon in
                // this order.
                foreach (string rule in new[] { "JJG 52-2013", "JJG 875-2019" })
                    Sql("INSERT INTO TCertAccording (BaseID, ItemNo, Name) VALUES (@b, 1, @r)", new SqlParameter("@b", id), new SqlParameter("@r", rule));
            }
        }

        public void Dispose()
        {
            // Upload logs and standards are found through the certificate numbers, so they go
            // before TCertDetail.
            Sql("DELETE FROM T_eCQS_Cert_Upload_Log WHERE CertNo LIKE @t", new SqlParameter("@t", "EC" + tag + "%"));
            Sql("DELETE FROM TCertAccording WHERE BaseID IN (SELECT ID FROM TCertDetail WHERE CertNo LIKE @t)", new SqlParameter("@t", "EC" + tag + "%"));
            Sql("DELETE FROM TCertDetail WHERE CertNo LIKE @t", new SqlParameter("@t", "EC" + tag + "%"));
            Sql("DELETE FROM T_ECQS_Upload_Log WHERE FromNo = @f", new SqlParameter("@f", FormNo));
            Sql("DELETE FROM T_ECQS_Test_Catalog WHERE AppaName LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TApparatus WHERE FormNo = @f", new SqlParameter("@f", FormNo));
            Sql("DELETE FROM TForm WHERE FormNo = @f", new SqlParameter("@f", FormNo));
        }

        /// <summary>
        /// Fills either the pending list or the history for today only, keeps this order's rows and
        /// sorts them by item number.
        /// </summary>
        private DSECQS.V_ECQSRow[] List(bool history = false)
        {
            DSECQS.V_ECQSDataTable table = new DSECQS.V_ECQSDataTable();
            if (history) DomECQS.FillForHistory(table, DateTime.Today, DateTime.Today);
            else DomECQS.FillForList(table, DateTime.Today, DateTime.Today);
            return table.Where(r => r.FormNo == FormNo).OrderBy(r => r.ItemNo).ToArray();
        }

        /// <summary>
        /// Column order matters: tests compare by position, and Skip(4) leaves UploadCheck,
        /// IsUploaded and Uploader.
        /// </summary>
        private object[] Log(int itemNo)
        {
            return Row("SELECT CatalogCode, ClassCode, CatalogName, ClassName, UploadCheck, IsUploaded, Uploader FROM T_ECQS_Upload_Log WHERE FromNo = @f AND ItemNo = @i",
                new SqlParameter("@f", FormNo), new SqlParameter("@i", itemNo));
        }

        [Fact]
        public void OrderIsClassifiedAndUploadedToTheService()
        {
            DSECQS.V_ECQSRow[] rows = List();
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.ItemNo));
            // Not classified yet, so UploadCheck is 0.
            Assert.Equal(0, rows[0].UploadCheck);
            Assert.Equal("贸易结算", rows[0].PurposeName);

            DomECQS dom = new DomECQS();
            T_ECQS_Catalog catalog = DomECQS.GetCatalogs().Single(c => c.Code == "301001");
            dom.ManualDeal(rows[0], catalog);
            Assert.Equal(100, rows[0].UploadCheck);
            // Manual classification writes the log row with no uploader yet.
            Assert.Equal(new object[] { "301", "301001", "力学", "压力表", (byte)100, false, DBNull.Value }, Log(1));

            string msg;
            int total;
            // The service's message is passed as the assertion message, so a failure shows why.
            Assert.True(dom.Upload(rows[0], "", User_, Pwd, out msg, out total), msg);
            Assert.Equal("插入信息成功！", msg);
            Assert.Equal(1, total);
            Assert.Equal(new object[] { (byte)100, true, "管理员" }, Log(1).Skip(4));
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM T_eCQS_Cert_Upload_Log WHERE CertNo = @c", new SqlParameter("@c", "EC" + tag + "1"))));
            // Once uploaded, item 1 leaves the pending list and appears in the history.
            Assert.Equal(new[] { 2 }, List().Select(r => r.ItemNo));
            Assert.Equal(new[] { 1 }, List(true).Select(r => r.ItemNo));

            // what the service received, decrypted with the account (the stand-in logs it)
            string log = Environment.GetEnvironmentVariable("STATE_DIR") ?? "/tmp/enterprise-db";
            string upload = File.ReadAllLines(Path.Combine(log, "services.log")).Last(l => l.Contains("EC" + tag + "1"));
            Assert.Contains("\"instrCertNo\":\"EC" + tag + "1\",\"basedName\":\"JJG 52-2013;JJG 875-2019\"", upload);
            Assert.Contains("\"catalogCode\":\"301\",\"catalogName\":\"力学\",\"classCode\":\"301001\",\"className\":\"压力表\"", upload);
        }

        [Fact]
        public void RememberedNameClassifiesTheNextSampleAndOneCanBeLeftOut()
        {
            DSECQS.V_ECQSRow[] rows = List();
            DomECQS dom = new DomECQS();
            dom.ManualDeal(rows[0], DomECQS.GetCatalogs().Single(c => c.Code == "301001"));
            // The remembered names are loaded before AutoDeal so it can classify sample 2 by its
            // name.
            dom.GetTestCatalogs();
            dom.AutoDeal(rows[1]);
            // Keeps the first five columns except ClassCode: CatalogCode, CatalogName, ClassName
            // and UploadCheck.
            Assert.Equal(new object[] { "301", "力学", "压力表", (byte)100 }, Log(2).Where((v, i) => i != 1 && i < 5));

            dom.SetNotToUpload(rows[1]);
            // The row and its log both get 44, and the sample is still not uploaded.
            Assert.Equal(44, rows[1].UploadCheck);
            Assert.Equal(new object[] { (byte)44, false, "管理员" }, Log(2).Skip(4));
            dom.ModifyPurposeName(rows[1], "安全防护");
            // The purpose change is read back through a fresh listing.
            Assert.Equal("安全防护", List().Single(r => r.ItemNo == 2).PurposeName);
        }

        [Fact]
        public void WrongPasswordIsRefusedByTheService()
        {
            // A wrong password and the right one get different answers from the service.
            Assert.Equal("用户名或密码错误！", new DomECQS().WebServiceTest(User_, "wrong"));
            Assert.Equal("登陆成功！", new DomECQS().WebServiceTest(User_, Pwd));
        }
    }
}
