/*
 * Drives the main program's start-up paths. These are sign-in through FrmLogin in a separate
 * application domain that reads the program's config, the unhandled-exception handler writing to
 * Events, and each tray menu item of FrmMain opening its module window. The sign-in test seeds
 * three users and runs SignIns inside the domain, which stores its outcomes as comma-joined
 * strings with SetData. The test reads them back with GetData and then unloads the domain. Private
 * members are reached by reflection, through Field and GetMethod, so renaming them in the program
 * breaks these tests.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Platform.Common;
using Platform.LinQData;
using Platform.Program.Main;
using Xunit;
using static Enterprise.Tests.TestDb;
using static Enterprise.Tests.TestUi;

namespace Enterprise.Tests
{
    /// <summary>
    /// The main program's sign-in (024 FrmLogin), run in an application domain that reads the program's own config file
    /// (its OA client endpoint), as the program starts: global data loaded first, message boxes answered as they come.
    /// </summary>
    public class MainProgramTests
    {
        [Fact]
        public void SignInAcceptsIdOrMobileTailAndRefusesAndLogsTheRest()
        {
            UseProgramConfig();
            // There is no Dispose here, so leftovers from an earlier run are removed first and the
            // counts below start from zero.
            Sql("DELETE FROM Users WHERE UserID IN ('t24a', 't24b', '5678')");
            Sql("DELETE FROM TUserComputerInfo WHERE UserName IN ('t24a', '5678', 'nobody24')");
            const string insert = "INSERT INTO Users (UserID, UserName, PWD, DeptID, ListOrder, Mobile, AllowUse, CompCode) VALUES (@id, @id, @p, 'Z', 1, @m, 1, '7')";
            // The password is stored through Security.MD5Encrypt, the form that sign-in accepts
            // with the plain secret24. The mobile 13912341234 ends in 1234.
            Sql(insert, new SqlParameter("@id", "t24a"), new SqlParameter("@p", Security.MD5Encrypt("secret24")), new SqlParameter("@m", "13912341234"));
            // An account whose ID is another user's mobile tail: the ID is matched first.
            Sql(insert, new SqlParameter("@id", "t24b"), new SqlParameter("@p", Security.MD5Encrypt("secret24")), new SqlParameter("@m", "13900005678"));
            // This ID, 5678, is also the last four digits of t24b's mobile.
            Sql(insert, new SqlParameter("@id", "5678"), new SqlParameter("@p", Security.MD5Encrypt("other5678")), new SqlParameter("@m", ""));

            // The domain uses the tests' folder for assemblies but the program's own config file,
            // so the OA endpoint comes from the program's settings.
            AppDomain domain = AppDomain.CreateDomain("main", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = Path.Combine(TestFolder.ProgramFolder, "Platform.Program.Main.exe.config"),
            });
            try
            {
                // DoCallBack needs a static method, and results come back only as strings through
                // the domain's data slots.
                domain.DoCallBack(SignIns);
                // There is one result per input, in order: the three valid sign-ins give OK, and
                // the wrong, empty, unknown and missing cases leave None.
                Assert.Equal("OK,OK,OK,None,None,None,None", domain.GetData("results"));
                // The tail 1234 resolves to t24a. The input 5678 resolves to the user whose ID is
                // 5678, not to t24b, whose mobile also ends in 5678.
                Assert.Equal("t24a,t24a,5678", domain.GetData("users"));
                Assert.StartsWith("http://127.0.0.1:18081/oa/sso?user=", (string)domain.GetData("oa"));
                // t24a signed in twice (by ID and by tail) and failed twice (wrong and empty
                // password), and each attempt is logged under t24a.
                Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM TUserComputerInfo WHERE UserName = 't24a' AND Operation = N'登陆成功'")));
                Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM TUserComputerInfo WHERE UserName = 't24a' AND Operation = N'密码错误'")));
                Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM TUserComputerInfo WHERE UserName = 'nobody24' AND Operation = N'用户名错误'")));
            }
            finally
            {
                // Unloaded in finally, so a failing assertion does not leave the domain behind.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void AnErrorInAModuleIsWrittenToEvents()
        {
            UseProgramConfig();
            // The GUID makes the message unique, so a count of exactly one proves this call wrote
            // the row.
            string message = "模块出错 " + Guid.NewGuid().ToString("N");
            // Calls the private thread-exception handler directly, with no sender.
            typeof(FrmLogin).Assembly.GetType("Platform.Program.Main.Program").GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { null, new System.Threading.ThreadExceptionEventArgs(new InvalidOperationException(message)) });
            // LIKE '%' + message requires the message to end the stored sentence.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Events WHERE Event = 'Platform.Program.Main.Application_ThreadException' AND Sentence LIKE @m",
                new SqlParameter("@m", "%" + message))));
        }

        [Fact]
        public void EveryTrayItemOpensItsModule()
        {
            UseProgramConfig();
            // Global data and the current user must be in place before FrmMain is built.
            CGlobalData.LoadGlobalData();
            Platform.Users.User.GetUser("admin").SetToCurrentUser();
            string opened = "";
            using (FrmMain main = new FrmMain())
                foreach (string item in new[] { "menuBG", "menuDD", "menuKH", "menuZL", "menuTJ", "menuTX", "menuPT", "menuSZ", "menuFY" })
                {
                    // Clicks each tray item, takes the newest open form as the module it opened,
                    // and closes it before the next click, so Last always finds the new window.
                    Field<ToolStripMenuItem>(main, item).PerformClick();
                    Form module = Application.OpenForms.Cast<Form>().Last();
                    opened += module.GetType().FullName + ",";
                    module.Close();
                }
            // The expected names follow the order of the item array above.
            Assert.Equal("Platform.App.Cert.FCert,Platform.App.Apparatus.FApparatus,Platform.App.Business.FBusiness,Platform.App.Quality.FQuality,"
                + "Platform.App.Sta.FSta,Platform.App.Quality.SystemDocuments.FSystemDocuments,Platform.App.PublicSettings.FrmMain,"
                + "Platform.App.MySettings.FOptions,Platform.App.Charge.FCharge,", opened);
        }

        private static void SignIns()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false; // as Program.Main does
            UseProgramConfig();
            CGlobalData.LoadGlobalData();
            string results = "", users = "";
            // ID, mobile tail, the ID that is also a tail; then a wrong password, an empty one, an unknown user, no user.
            foreach (string[] input in new[] { new[] { "t24a", "secret24" }, new[] { "1234", "secret24" }, new[] { "5678", "other5678" },
                new[] { "t24a", "wrong" }, new[] { "t24a", "" }, new[] { "nobody24", "secret24" }, new[] { "", "secret24" } })
            {
                using (FrmLogin login = new FrmLogin())
                {
                    Field<TextBox>(login, "tbxUid").Text = input[0];
                    Field<TextBox>(login, "tbxPwd").Text = input[1];
                    // The private click handler is invoked by reflection inside Answering with
                    // DialogResult.OK, so message boxes it raises are answered with OK.
                    Answering(DialogResult.OK, () => typeof(FrmLogin).GetMethod("btnLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty }));
                    // DialogResult stays None unless the sign-in succeeds, and only then is the
                    // signed-in user's ID recorded.
                    results += (results == "" ? "" : ",") + login.DialogResult;
                    if (login.DialogResult == DialogResult.OK) users += (users == "" ? "" : ",") + login.GetLoginedUser().ID;
                }
            }
            AppDomain.CurrentDomain.SetData("results", results);
            AppDomain.CurrentDomain.SetData("users", users);
            // The OA value comes from the domain's config, and the test checks its start.
            AppDomain.CurrentDomain.SetData("oa", PlatformConfigs.Default.ConnectionStringDbOa);
        }

        private static T Field<T>(object form, string name)
        {
            // Reads a private instance field. A missing field makes GetValue's receiver null and
            // throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
