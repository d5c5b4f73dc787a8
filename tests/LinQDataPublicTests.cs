/*
 * Checks the shared lookup and settings data against the seed rows, then drives the fingerprint
 * check dialog. Each instance draws a random six-digit tag and puts it at the end of every key it
 * creates: user IDs, team codes, enum types, grid query names and login names. That lets Dispose
 * remove them all with LIKE '%' + tag. The start-up, enum, grid, rights and login tests go through
 * the data classes directly. The fingerprint tests store templates for a new user, set the
 * simulated finger on the reader control, and read the dialog's labels by control name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Platform.Common;
using Platform.Data;
using Platform.FingerPrint;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// 020's public data (start-up settings, icons, lookups, grid settings, certificate rights, login audit) and 018's
    /// fingerprint check dialog over the ZKFinger stand-in, on the stand-in database with the seed rows of db/seed.sql.
    /// </summary>
    public class LinQDataPublicTests : IDisposable
    {
        /// <summary>
        /// Runs once before any instance, so every data class reads the program's connection
        /// settings.
        /// </summary>
        static LinQDataPublicTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// Suffix for every created key, from 100000 to 999998.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();

        /// <summary>
        /// Inserts an active user in department A and company 7, with a fixed order. It fails the
        /// test at once if the insert is refused. The id passed in always ends with the tag, so
        /// Dispose finds it.
        /// </summary>
        private User NewUser(string id, string name)
        {
            User u = new User { ID = id, Name = name, Order = 9, DepartmentID = "A", AllowUse = true, CompCode = "7" };
            Assert.True(u.DataInsert());
            return u;
        }

        /// <summary>
        /// Each pattern is '%' + tag, because the tag is always the last part of the created key.
        /// </summary>
        public void Dispose()
        {
            Sql("DELETE FROM Users WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TCertUserRight WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TCertTeamCode WHERE Code LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TEnum WHERE Type LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TDataGridViewSetting WHERE FQueryName LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TUserComputerInfo WHERE UserName LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM T_User_FP WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
        }

        [Fact]
        public void StartUpLoadsTheUnitSettingsAndIcons()
        {
            // Counted before loading because the load adds to this list rather than replacing it.
            // The assertion below compares the growth with the number of rows GetList returns.
            int directions = Software.TCertDirectionsList.Count;
            CGlobalData.LoadGlobalData();

            Assert.Equal("华南计量测试中心", Software.UnitName);
            Assert.Equal("127.0.0.1", Software.FtpTxServer);
            Assert.Equal(2121, Software.FtpTxPort);
            Assert.Equal(2121, Software.FtpGxPort);
            // Only the start of the certificate URL is checked, so any local port passes.
            Assert.StartsWith("http://127.0.0.1:", Software.CertUrl);
            Assert.Equal(TCertDirections.GetList().Count, Software.TCertDirectionsList.Count - directions);
            // At least one verification-certificate direction must be marked as authorized and
            // carry the expected opening text.
            Assert.Contains(Software.TCertDirectionsList, d => d.CertType == "检定证书" && d.IsAuthorization && d.Directions1.StartsWith("本机构经"));

            // Every listed icon must exist and decode, through its Icon bytes, to a 32 by 32
            // image.
            foreach (string name in new[] { "logo", "zhiwen", "baocun", "shanchu", "zuzhijiagou", "loginbg0", "loginbg9" })
            {
                SoftIcon icon = SoftIcon.GetSoftIcon(name);
                Assert.True(icon != null, name);
                using (Image image = SoftIcon.GetImage(icon.Icon))
                    Assert.Equal(new Size(32, 32), image.Size);
            }
            using (Icon windowIcon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon))
                Assert.Equal(32, windowIcon.Width);
            // An unknown name yields null rather than an exception.
            Assert.Null(SoftIcon.GetSoftIcon("noicon" + tag));
        }

        [Fact]
        public void EnumListsAreReadAddedAndRemoved()
        {
            // Form.Type comes back in the seeded list order.
            Assert.Equal(new[] { "内检", "外检", "强检", "自检" }, TEnum.GetItem("Form.Type").Select(e => e.String));

            // As 007's settings window: a new list starts at order 1, copies take the next order.
            string type = "样品类别" + tag;
            // For a new type the maximum order is 0, so the first entry gets 0 + 1 = 1, and the
            // next entry computed below gets 1 + 1 = 2.
            TEnum first = new TEnum { Type = type, String = "压力", Value = "P", ListOrder = TEnum.GetMaxListOrder(type) + 1 };
            Assert.True(first.Insert());
            Assert.Equal(1, first.ListOrder);
            Assert.True(first.ID > 0);
            TEnum copy = new TEnum { Type = type, String = "压力", Value = "P2", ListOrder = TEnum.GetMaxListOrder(type) + 1 };
            // Insert refuses a second entry with the same String in the same type, even with a
            // different Value. Renaming it lets it through.
            Assert.False(copy.Insert());
            copy.String = "压力副本";
            Assert.True(copy.Insert());
            Assert.Equal(2, copy.ListOrder);
            Assert.Contains(type, TEnum.GetEnumType());

            // Moving the first entry to order 3 puts it after the copy at order 2, as the list
            // check below shows.
            first.ListOrder = 3;
            first.String = "温度";
            Assert.True(first.update());
            Assert.Equal(new[] { "压力副本", "温度" }, TEnum.GetListByType(type).Select(e => e.String));
            Assert.Equal("温度", TEnum.GetEnum(first.ID).String);

            Assert.True(copy.Delete());
            // A second Delete of the same entry returns false, because the row is already gone.
            Assert.False(copy.Delete());
            // Delete with a type removes every entry of that type.
            Assert.True(new TEnum().Delete(type));
            Assert.Empty(TEnum.GetListByType(type));
        }

        /// <summary>
        /// Builds a visible string column 80 wide for the given query, setting name and list order.
        /// </summary>
        private static TDataGridViewSetting Column(string query, string setting, string col, string head, int order)
        {
            return new TDataGridViewSetting { FQueryName = query, FSettingName = setting, FDataType = "System.String", FColName = col, FHeardText = head, FListOrder = order, FIsVisual = true, FWidth = 80 };
        }

        [Fact]
        public void GridSettingsAreSavedLoadedAndDeleted()
        {
            string query = "样品录入" + tag;
            // Two columns go under setting 默认 in reverse order, and one goes under 收发 for the same
            // query, to show the settings are kept apart.
            foreach (TDataGridViewSetting c in new[] { Column(query, "默认", "Model", "型号", 2), Column(query, "默认", "Name", "名称", 1), Column(query, "收发", "Name", "名称", 1) })
                Assert.True(c.Insert());

            List<TDataGridViewSetting> cols = new TDataGridViewSetting().GetList(query, "默认");
            // Only the 默认 columns come back, sorted by FListOrder: Name (1) before Model (2).
            Assert.Equal(new[] { "Name", "Model" }, cols.Select(c => c.FColName));

            // Leaving a grid saves order, width, visibility and caption of each column.
            cols[0].FListOrder = 5;
            cols[0].FWidth = 120;
            cols[0].FIsVisual = false;
            cols[0].FHeardText = "仪器名称";
            Assert.True(cols[0].update());
            cols = new TDataGridViewSetting().GetList(query, "默认");
            Assert.Equal(new[] { "Model", "Name" }, cols.Select(c => c.FColName));
            Assert.Equal(120, cols[1].FWidth);
            Assert.False(cols[1].FIsVisual);
            Assert.Equal("仪器名称", cols[1].FHeardText);

            // Sorted ordinally here because the test does not rely on the order GetSettingName
            // returns.
            Assert.Equal(new[] { "收发", "默认" }, TDataGridViewSetting.GetSettingName(query).OrderBy(s => s, StringComparer.Ordinal));

            // cols[0] is now Model, yet deleting it empties the whole 默认 setting of this query,
            // while 收发 remains.
            Assert.True(cols[0].Delete());
            Assert.Empty(new TDataGridViewSetting().GetList(query, "默认"));
            Assert.Equal(new[] { "收发" }, TDataGridViewSetting.GetSettingName(query));
        }

        [Fact]
        public void CertificateRightsPerUserAndTeam()
        {
            User u = NewUser("c" + tag, "周九");
            TCertTeamCode team = new TCertTeamCode { Code = "t" + tag, TeamName = "力学组", DeptID = "A" };
            Assert.True(team.Insert());

            // Without a TCertUserRight row the user sees every team for templates and none for a right.
            List<vwCertRight> rows = vwCertRight.GetListByUserID(u.ID);
            Assert.NotNull(rows);
            Assert.Contains(rows, r => r.TeamID == "A1");
            // Every team row comes back with ID 0 and no right set, because no right is stored for
            // the new user.
            Assert.All(rows, r => Assert.True(r.ID == 0 && !r.InputRight && !r.TestRight && !r.ApprovalRight && !r.SearchRight, r.TeamID));
            // Team entries are formatted as code, then '.', then team name.
            Assert.Contains(team.Code + ".力学组", vwCertRight.GetTeamArray(u, CertRightCollection.模板));
            Assert.Contains("A1.电能组", vwCertRight.GetTeamArray(u, CertRightCollection.模板));
            Assert.Empty(vwCertRight.GetTeamArray(u, CertRightCollection.录入));
            Assert.Empty(vwCertRight.GetUsersArray(team.Code, CertRightCollection.检定));

            // The settings window saves a row of the view: the first save inserts, the next one updates it.
            vwCertRight right = rows.Single(r => r.TeamID == team.Code);
            right.InputRight = true;
            right.TestRight = true;
            // The first save inserts a row and gives it an ID above 0.
            Assert.True(right.update());
            Assert.True(right.ID > 0);
            // InputRight shows up under 录入 and TestRight under 检定, while 批准 stays empty.
            Assert.Equal(new[] { team.Code + ".力学组" }, vwCertRight.GetTeamArray(u, CertRightCollection.录入));
            Assert.Equal(new[] { team.Code + ".力学组" }, vwCertRight.GetTeamArray(u, CertRightCollection.检定));
            Assert.Empty(vwCertRight.GetTeamArray(u, CertRightCollection.批准));
            // Users are listed as ID, then '.', then name.
            Assert.Equal(new[] { u.ID + ".周九" }, vwCertRight.GetUsersArray(team.Code, CertRightCollection.检定));

            right.InputRight = false;
            right.ApprovalRight = true;
            Assert.True(right.update());
            // Still one row: the second save updated the stored right instead of adding another.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TCertUserRight WHERE UserID = @u", new SqlParameter("@u", u.ID))));
            vwCertRight saved = vwCertRight.GetListByTeamID(team.Code).Single(r => r.UserID == u.ID);
            Assert.Equal(right.ID, saved.ID);
            Assert.True(saved.ApprovalRight && saved.TestRight && !saved.InputRight && !saved.SearchRight);
            Assert.Equal("周九", saved.UserName);
            Assert.Empty(vwCertRight.GetTeamArray(u, CertRightCollection.录入));
            // admin is expected to hold 批准 on team A1 from the seed rows, while the new user,
            // granted rights only on the new team, is not.
            Assert.Contains("admin.管理员", vwCertRight.GetUsersArray("A1", CertRightCollection.批准));
            Assert.DoesNotContain(u.ID + ".周九", vwCertRight.GetUsersArray("A1", CertRightCollection.批准));
        }

        [Fact]
        public void LoginIsAuditedWithTheComputer()
        {
            // Login returns true for a failed sign-in too; the given text is stored as the
            // Operation.
            Assert.True(new CUserLog("l" + tag, "吴十").Login("登陆成功"));
            Assert.True(new CUserLog("x" + tag, "").Login("用户名错误"));

            DataRow row = DBControler.Default.GetDataRowBySQL(PlatformConfigs.Default.DbMain, "SELECT * FROM TUserComputerInfo WHERE UserName = @u", new SqlParameter("@u", "l" + tag));
            Assert.Equal("吴十", row["UserTrueName"]);
            Assert.Equal("登陆成功", row["Operation"]);
            Assert.Equal(Environment.MachineName, row["ComputerName"]);
            Assert.Equal(Environment.UserName, row["LoginUserName"]);
            // CPUID must be filled with some non-empty text.
            Assert.False(string.IsNullOrEmpty(row["CPUID"] as string));
            // LogTime must be within five minutes of now, on either side.
            Assert.True(Math.Abs((DateTime.Now - (DateTime)row["LogTime"]).TotalMinutes) < 5);
            Assert.Equal("用户名错误", Scalar("SELECT Operation FROM TUserComputerInfo WHERE UserName = @u", new SqlParameter("@u", "x" + tag)));
        }

        #region 指纹

        /// <summary>A user with templates stored per engine version (key UserID + FPType), as 018's registration keeps them.</summary>
        private User UserWithPrints(params byte[][] prints)
        {
            // FPType is 9 plus the index, so two prints are stored under types 9 and 10.
            User u = NewUser("f" + tag, "郑一");
            DCUsersDataContext dc = DCUsersDataContext.GetContext();
            for (int i = 0; i < prints.Length; i++)
                dc.EDMUserFP.InsertOnSubmit(new EDMUserFP { UserID = u.ID, FPType = (9 + i).ToString(), FP = prints[i] });
            dc.SubmitChanges();
            return u;
        }

        private static string Text(Form form, string label)
        {
            // The indexer searches only the form's direct children, and a missing name makes this
            // throw.
            return form.Controls[label].Text;
        }

        /// <summary>Pumps the open form's messages until the condition holds or a few seconds pass.</summary>
        private static void Pump(Func<bool> done)
        {
            // Waits at most five seconds and returns quietly on timeout, so a timeout shows up as
            // a failure of the assertions that follow.
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void FingerprintCheckAcceptsOneOfTheUsersFingers()
        {
            // Clone gives the simulated reader its own array, separate from the one stored as a
            // template.
            byte[] finger = { 9, 1, 4, 7, 200, 33 };
            User u = UserWithPrints(new byte[] { 9, 9, 9 }, finger);
            // This setting is static and shared by every dialog. The finally block resets it to
            // null, which the other test relies on to get the no-reader message.
            AxZKFPEngXControl.AxZKFPEngX.SimulatedFinger = (byte[])finger.Clone();
            try
            {
                using (FrmFPSignZKCheck form = new FrmFPSignZKCheck())
                {
                    Assert.True(form.SetUser(u));
                    form.SetEngine(9);
                    // A timer closes the dialog if no capture does, so the test cannot hang.
                    using (Timer guard = new Timer { Interval = 10000 })
                    {
                        // Stops itself before closing, so it fires once. A dialog closed this way
                        // returns Cancel, and the assertion fails instead of hanging.
                        guard.Tick += (s, e) => { guard.Stop(); form.Close(); };
                        guard.Start();
                        // The dialog closes with OK only when the captured finger matches.
                        Assert.Equal(DialogResult.OK, form.ShowDialog());
                    }
                    Assert.Contains("指纹质量:好", Text(form, "labelTip"));
                }
            }
            finally
            {
                AxZKFPEngXControl.AxZKFPEngX.SimulatedFinger = null;
            }
        }

        [Fact]
        public void FingerprintCheckReportsNoReaderAndFailedTests()
        {
            User u = UserWithPrints(new byte[] { 9, 1, 4, 7 });
            using (FrmFPSignZKCheck none = new FrmFPSignZKCheck())
                Assert.False(none.SetUser(User.GetUser("admin")));

            using (FrmFPSignZKCheck form = new FrmFPSignZKCheck())
            {
                Assert.True(form.SetUser(u));
                form.Show();
                // Waits until the tip changes from its first prompt, 请按手指.
                Pump(() => Text(form, "labelTip") != "请按手指");
                Assert.Equal("没有连接指纹采集器", Text(form, "labelTip"));
                // No attempt was made without a reader, so the result label stays empty.
                Assert.Equal("", Text(form, "labelResult"));
                form.Close();
            }

            // Tester mode: a finger that matches none of the templates is counted as a failed attempt.
            AxZKFPEngXControl.AxZKFPEngX.SimulatedFinger = new byte[] { 1, 2, 3 };
            try
            {
                using (FrmFPSignZKCheck form = new FrmFPSignZKCheck())
                {
                    Assert.True(form.SetUser(u));
                    form.SetMode(false);
                    form.Show();
                    // Waits until the first attempt's result is written.
                    Pump(() => Text(form, "labelResult") != "");
                    Assert.Equal("第1次测试结果:不通过", Text(form, "labelResult"));
                    // A failed attempt leaves the dialog open.
                    Assert.True(form.Visible);
                    form.Close();
                }
            }
            finally
            {
                AxZKFPEngXControl.AxZKFPEngX.SimulatedFinger = null;
            }
        }

        #endregion
    }
}
