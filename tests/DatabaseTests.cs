/*
 * Integration tests that drive the data helpers against a live database, using the program
 * configuration loaded by the static constructor. Each test makes its rows unique, through a
 * GUID-based SoftID, a random quotation number, a fresh identity or a GUID remark, so that
 * repeated runs on the same database keep exact counts. Writes mostly go through
 * DBControler.Default with the DbMain connection string. Reads also go through PlatformDBExecuter,
 * PlatformCommonSetting, EventLoger and DCPublicDataContext, so each test checks that two paths
 * see the same data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using Platform.Common;
using Platform.Data;
using Platform.EventLog;
using Platform.Global;
using Platform.Manage;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// 015's data helpers and 022's data context against the SQL Server stand-in that scripts/db-start runs,
    /// with the client config that scripts/client-config writes into bin/.
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// Runs once before the class is first used, so the configuration that Db reads is loaded
        /// before any test.
        /// </summary>
        static DatabaseTests()
        {
            TestDb.UseProgramConfig();
        }

        private static string Db
        {
            get { return PlatformConfigs.Default.DbMain; }
        }

        [Fact]
        public void CommandsWithParametersScalarsAndCommonSettings()
        {
            // Takes the first 20 of the 32 hex characters of an "N" GUID, which gives this run its
            // own SoftID.
            string soft = Guid.NewGuid().ToString("N").Substring(0, 20);
            // The non-ASCII name and value check that parameters carry Unicode text through
            // unchanged.
            Assert.True(DBControler.Default.ExecuteCommand(Db, "INSERT INTO CommonSettings (SoftID, ParamName, ParamValue) VALUES (@sid, @name, @value)",
                new SqlParameter("@sid", soft), new SqlParameter("@name", "打印机"), new SqlParameter("@value", "HP 激光")));

            Assert.Equal("HP 激光", PlatformCommonSetting.GetSetting(soft, "打印机"));
            // The COUNT of 1 below shows that SetSetting updates the existing row rather than
            // adding a second one.
            Assert.True(PlatformCommonSetting.SetSetting(soft, "打印机", "Canon"));
            Assert.Equal("Canon", PlatformCommonSetting.GetSetting(soft, "打印机"));
            // A name with no row yields null, not an empty string.
            Assert.Null(PlatformCommonSetting.GetSetting(soft, "missing"));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM CommonSettings WHERE SoftID = @sid", new SqlParameter("@sid", soft))));

            // This query is not filtered by SoftID, so any row valued 'Canon' satisfies it,
            // including rows from earlier runs.
            DataRow row = new PlatformDBExecuter(PlatformDataBases.Platform).GetDataRowBySQL("SELECT SoftID, ParamValue FROM CommonSettings WHERE ParamValue = 'Canon'");
            Assert.Equal("Canon", row["ParamValue"]);
        }

        [Fact]
        public void StoredProcedureReturnsRowsInOrder()
        {
            // Random.Next excludes its upper bound, so the ID falls between 100000 and 999998.
            int qid = new Random().Next(100000, 999999);
            // Rows are inserted as SN 2, 1, 3 so the ordered assertion below proves the procedure
            // sorts by SN. Force is true only for SN 1, and each cost is 120.5 times SN.
            foreach (int sn in new[] { 2, 1, 3 })
                Assert.True(DBControler.Default.ExecuteCommand(Db,
                    "INSERT INTO Apparatus (QuotationID, SN, Name, Quantity, Calibration, Discount, TotCost, DisCost, [Force]) VALUES (@q, @sn, @name, 1, 0, 100, @cost, @cost, @force)",
                    new SqlParameter("@q", qid), new SqlParameter("@sn", sn), new SqlParameter("@name", "压力表" + sn),
                    new SqlParameter("@cost", 120.5m * sn), new SqlParameter("@force", sn == 1)));

            var exe = new PlatformDBExecuter(PlatformDataBases.Main);
            exe.AddPara("QID", qid);
            DataTable table = exe.GetDataTableByPrc("pdApparatusListQuery");

            Assert.Equal(new[] { "压力表1", "压力表2", "压力表3" }, table.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            // Row 1 is SN 2, so TotCost is 120.5 × 2 = 241.
            Assert.Equal(241m, FieldConverter.ToDecimal(table.Rows[1]["TotCost"]));
            Assert.True(FieldConverter.ToBool(table.Rows[0]["Force"]));
            // Model is never inserted, so it comes back as DBNull.
            Assert.Equal(DBNull.Value, table.Rows[0]["Model"]);
            // Of the three sorted rows, the arguments 1, 1 must select exactly the middle one, SN
            // 2.
            DataTable page = DBControler.Default.GetDataTable(Db, "pdApparatusListQuery", CommandType.StoredProcedure, null, 1, 1, new SqlParameter("@QID", qid));
            Assert.Equal("压力表2", page.Rows.Cast<DataRow>().Single()["Name"]);
        }

        [Fact]
        public void FailingStatementRollsBackAndIsLogged()
        {
            string soft = Guid.NewGuid().ToString("N").Substring(0, 20);
            // Split returns one more piece than there are "<Event>" markers. A missing log
            // therefore counts as 1, the same as an empty log.
            int logged = File.Exists(Software.FileName.File_EventLog) ? File.ReadAllText(Software.FileName.File_EventLog).Split(new[] { "<Event>" }, StringSplitOptions.None).Length : 1;

            // The first statement would succeed and the second fails on the missing table, all
            // within one command.
            bool done = DBControler.Default.ExecuteCommand(Db,
                "INSERT INTO CommonSettings (SoftID, ParamName, ParamValue) VALUES (@sid, 'a', 'b'); INSERT INTO NoSuchTable (x) VALUES (1)",
                new SqlParameter("@sid", soft));

            Assert.False(done);
            // Zero rows for this SoftID proves the first insert was undone as well.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM CommonSettings WHERE SoftID = @sid", new SqlParameter("@sid", soft))));
            string log = File.ReadAllText(Software.FileName.File_EventLog);
            Assert.True(log.Split(new[] { "<Event>" }, StringSplitOptions.None).Length > logged);
            Assert.Contains("NoSuchTable", log);
            // Querying the missing table through PlatformDBExecuter gives an empty table rather
            // than an exception.
            Assert.Equal(0, new PlatformDBExecuter(PlatformDataBases.DbMain).GetDataTableBySQL("SELECT * FROM NoSuchTable").Rows.Count);
        }

        [Fact]
        public void PictureStoredInChunksComesBackWhole()
        {
            // SCOPE_IDENTITY returns a numeric value, so it is converted to int to get this
            // insert's ID.
            int id = Convert.ToInt32(Scalar("INSERT INTO SoftIcon (IconEnName, ListOrder) VALUES ('test', 1); SELECT CONVERT(int, SCOPE_IDENTITY())"));
            var bitmap = new Bitmap(40, 30);
            bitmap.SetPixel(7, 5, Color.FromArgb(255, 200, 10, 30));
            var png = new MemoryStream();
            bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);

            // A 64-byte chunk size forces the PNG to be written in many pieces, and the read below
            // must join them back together.
            Assert.True(DBControler.Default.UpdateBlobField(png, "Icon", "SoftIcon", Db, "ID", id, 64));
            using (var read = (Bitmap)DBControler.Default.GetImageField("Icon", "SoftIcon", Db, "ID", id, 1024))
            {
                Assert.Equal(new Size(40, 30), read.Size);
                // PNG is lossless, so the one set pixel must come back exactly.
                Assert.Equal(Color.FromArgb(255, 200, 10, 30).ToArgb(), read.GetPixel(7, 5).ToArgb());
            }

            // A stored value whose length is a multiple of the read buffer (1023 bytes and the 0x0 pad).
            using (var dir = new TestFolder())
            {
                // Each byte is i × 7 truncated to a byte; for example i = 40 gives 280, stored as
                // 24.
                byte[] data = Enumerable.Range(0, 1023).Select(i => (byte)(i * 7)).ToArray();
                Assert.True(DBControler.Default.UpdateBlobField(new MemoryStream(data), "Icon", "SoftIcon", Db, "ID", id, 1024));
                Assert.True(DBControler.Default.DownBlobField(dir["icon.bin"], "Icon", "SoftIcon", Db, "ID", id, 1024));
                // Byte-for-byte equality shows that nothing is added or lost at the buffer
                // boundary.
                Assert.Equal(data, File.ReadAllBytes(dir["icon.bin"]));
            }
        }

        [Fact]
        public void DatabaseLoggerWritesEventRow()
        {
            string remark = Guid.NewGuid().ToString("N");
            EventLoger.GetDBLoger().Save("登录失败", EventTypes.SystemError, "FrmLogin", remark);

            DataRow row = DBControler.Default.GetDataRowBySQL(Db, "SELECT * FROM Events WHERE Remark = @r", new SqlParameter("@r", remark));
            // The event type is stored as the enum name in text.
            Assert.Equal("SystemError", row["EventType"]);
            Assert.Equal("登录失败", row["Event"]);
            Assert.Equal(DBNull.Value, row["CurUser"]);
            // Allows up to five minutes between the stored LogTime and the test's own clock.
            Assert.True(Math.Abs((DateTime.Now - (DateTime)row["LogTime"]).TotalMinutes) < 5);
        }

        [Fact]
        public void ManageDataContextInsertsQueriesUpdatesAndDeletes()
        {
            var institute = new Institutes();
            // New is called before any field is set; each entity below follows the same order.
            institute.New();
            institute.Name = "计量研究院";
            institute.Code = "JL";
            Assert.True(institute.Insert());
            // A successful Insert fills ID with the generated key.
            Assert.True(institute.ID > 0);

            var soft = new Softs("RPT", "报告系统");
            Assert.True(soft.Insert());
            Assert.True(soft.ID > 0);

            var department = new InstituteDepartments();
            department.New();
            department.Name = "力学室";
            // The department refers to the institute, which is why it is deleted before the
            // institute below.
            department.InstituteID = institute.ID;
            Assert.True(department.Insert());

            institute.Abbreviation = "计量院";
            institute.ListOrder = 1;
            Assert.True(institute.Update());
            using (DCPublicDataContext context = DCPublicDataContext.GetContext())
            {
                var owner = from i in context.Institutes
                            join d in context.InstituteDepartments on i.ID equals d.InstituteID
                            where d.ID.Equals(department.ID)
                            select i;
                Assert.Equal("计量院", owner.Single().Abbreviation);
                Assert.Equal("报告系统", context.Softs.Single(s => s.ID == soft.ID).Name);
                // Code "JL" can match institutes left by earlier runs, so ThenBy ID makes the
                // order total, and the count is only required to be at least 1.
                IQueryable<Institutes> ordered = context.Institutes.Where(i => i.Code == "JL").OrderBy(i => i.ListOrder).ThenBy(i => i.ID);
                int count = ordered.Count();
                Assert.True(count >= 1);
                // The last row found in memory must equal the last row found by Skip and Take run
                // in the query, which checks that the two agree on paging.
                Assert.Equal(ordered.ToList().Skip(count - 1).Single().ID, ordered.Skip(count - 1).Take(1).Single().ID);
            }

            Assert.True(department.Delete());
            Assert.True(institute.Delete());
            // Deleting a row that is already gone returns false.
            Assert.False(institute.Delete());
            Assert.True(soft.Delete());
            using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                Assert.Equal(0, context.Institutes.Count(i => i.ID == institute.ID));
        }
    }
}
