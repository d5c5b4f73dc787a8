/*
 * Exercises users, groups, rights, right-checked strips, organisation units, signature stamps,
 * query scope and fingerprint templates against a live database, through the Platform classes and
 * the TestDb helpers. Each test instance draws a random six-digit tag and appends it to every ID
 * and most names it creates, so repeated runs do not collide and Dispose can sweep leftovers by a
 * LIKE '%tag' pattern. Rows are created through the domain objects' own DataInsert and AddChild
 * calls, then checked both through that API and with raw SQL via Scalar. Several tests call
 * SetToCurrentUser, which replaces the static User.CurrentUser for every later test. Tables that
 * Dispose does not sweep are cleaned up by the test that fills them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Platform.Common;
using Platform.Components;
using Platform.Data;
using Platform.FingerPrint;
using Platform.Global;
using Platform.InfoRight;
using Platform.Users;
using Platform.Users.DataSet;
using Platform.Users.Right;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// 026 users, 027 rights, 011 right-checked strips, 019 query scope and the fingerprint entity of 018, on the
    /// stand-in database with the seed rows of db/seed.sql (admin in group sys, menus and rights per CheckKey).
    /// </summary>
    public class UsersTests : IDisposable
    {
        static UsersTests()
        {
            // Runs once, before the first instance of this class, so every test's database calls
            // use the configuration this helper sets up.
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so tag is always six digits, from 100000 to
        /// 999998; Substring(2) therefore always yields four digits.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();

        /// <summary>
        /// All users share department A and CompCode 7; the login test reads the company name back
        /// through that code, and the query-scope test uses the same department A.
        /// </summary>
        private User NewUser(string id, string name, string mobile = null)
        {
            User u = new User { ID = id, Name = name, Order = 9, DepartmentID = "A", AllowUse = true, Mobile = mobile, CompCode = "7" };
            // Asserting the insert stops a test at once if the row was not written, rather than
            // failing later on a missing user.
            Assert.True(u.DataInsert());
            return u;
        }

        public void Dispose()
        {
            // xunit builds a new instance per test and disposes it afterwards; '%' + tag matches
            // IDs ending in this test's tag, such as "u482913" or "a482913". Only these four
            // tables are swept, and only by ID.
            Sql("DELETE FROM Users WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM UserGroup WHERE GroupID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM GroupRight WHERE GroupID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM T_User_Sign WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
        }

        [Fact]
        public void LogInByIdOrMobileAndPassword()
        {
            // The mobile number is 1380013 plus the last four digits of tag, eleven digits in all;
            // with tag 482913 it is 13800132913 and last4 is 2913.
            User u = NewUser("u" + tag, "张三" + tag, "1380013" + tag.Substring(2));
            Assert.True(u.ResetPassword("secret1"));
            string last4 = tag.Substring(2);

            // CheckUser accepts either the ID or last4 and returns the same user; an ID that does
            // not exist gives null.
            Assert.Equal(u.ID, User.CheckUser(u.ID).ID);
            Assert.Equal(u.ID, User.CheckUser(last4).ID);
            // The user row only carries CompCode 7, so this name must be filled in from the
            // company row for that code.
            Assert.Equal("华南计量测试中心", User.CheckUser(last4).CompName);
            Assert.Null(User.CheckUser("x" + tag));

            // Passwords are checked for both identifiers; a wrong or empty password fails, and the
            // seeded admin account logs in with its seed password.
            Assert.True(User.CheckPassword(u.ID, "secret1"));
            Assert.True(User.CheckPassword(last4, "secret1"));
            Assert.False(User.CheckPassword(u.ID, "secret2"));
            Assert.False(User.CheckPassword(u.ID, ""));
            Assert.True(User.CheckPassword("admin", "admin123"));
        }

        [Fact]
        public void SessionIsLoggedKeptInTheFileAndReloaded()
        {
            User u = NewUser("s" + tag, "李四");
            // Re-reading through CheckUser gives a user loaded from the database; SetLogTime must
            // precede SetToCurrentUser because LogKey is derived from LogTime.
            User user = User.CheckUser(u.ID);
            user.SetLogTime();
            user.SetToCurrentUser();

            // SetLogTime writes a UserLogIn row whose LogKey matches the one held in memory.
            Assert.Equal(user.LogKey, Scalar("SELECT LogKey FROM UserLogIn WHERE UserID = @id", new SqlParameter("@id", u.ID)));
            // LogKey is the MD5 of the ID followed by LogTime's string form, e.g. "s482913" then
            // the time text.
            Assert.Equal(Security.MD5Encrypt(user.ID + user.LogTime.ToString()), user.LogKey);

            // LoadFromFile reads back what SetToCurrentUser stored, without the test passing the
            // user in.
            User fromFile = User.LoadFromFile();
            Assert.Equal("李四", fromFile.Name);
            Assert.Equal("A", fromFile.DepartmentID);

            // Every new User() drops the cached user; the reload from file and database keeps the company name.
            new User();
            Assert.Equal(u.ID, User.CurrentUser.ID);
            Assert.Equal("华南计量测试中心", User.CurrentUser.CompName);
            Assert.Equal("华南中心", User.CurrentUser.CompShortName);

            DSPlatformUsers.UserLogInDataTable log = new DSPlatformUsers.UserLogInDataTable();
            user.FillLogTimeTable(log);
            // A fresh user has logged in just once, so exactly one row is filled.
            Assert.Equal(1, log.Rows.Count);
        }

        [Fact]
        public void RightsOfAllTheUsersGroupsAreCombined()
        {
            User u = NewUser("r" + tag, "王五");
            Group g1 = new Group { ID = "a" + tag, Name = "收发" + tag, Order = 5 };
            Group g2 = new Group { ID = "b" + tag, Name = "检定" + tag, Order = 6 };
            Assert.True(g1.DataInsert() && g2.DataInsert());
            Assert.True(g1.AddChild(u) && g2.AddChild(u));
            // Each group gets a single flag on the same menu: g1 only CanShow, g2 only CanSearch.
            Sql("INSERT INTO GroupRight (GroupID, MenuID, CanShow, CanSearch, CanAdd, CanEdit, CanDelete, CanPrint) " +
                "SELECT @g, MenuID, 1, 0, 0, 0, 0, 0 FROM MenuList WHERE SoftID = 'System' AND MenuGrade = 's_m_os_user'", new SqlParameter("@g", g1.ID));
            Sql("INSERT INTO GroupRight (GroupID, MenuID, CanShow, CanSearch, CanAdd, CanEdit, CanDelete, CanPrint) " +
                "SELECT @g, MenuID, 0, 1, 0, 0, 0, 0 FROM MenuList WHERE SoftID = 'System' AND MenuGrade = 's_m_os_user'", new SqlParameter("@g", g2.ID));

            // ShowRight and EnableRight both holding needs the rows of both groups combined; no
            // group grants the remaining flags, so ClickRight stays false.
            UserRight r = UserRight.GetUserRight("System", "s_m_os_user", u.ID);
            Assert.True(r.ShowRight);
            Assert.True(r.EnableRight);
            Assert.False(r.ClickRight);

            // A menu with no GroupRight rows for either group yields no right at all.
            UserRight none = UserRight.GetUserRight("System", "s_m_os_dept", u.ID);
            Assert.False(none.ShowRight || none.EnableRight || none.ClickRight);
        }

        private static RightCheckToolStripMenuItem Item(string key)
        {
            // Setting all three Need flags makes CheckItemsRight decide visibility, enabled state
            // and CanClick for the key.
            return new RightCheckToolStripMenuItem { Text = key, CheckKey = key, NeedShowCheck = true, NeedEnableCheck = true, NeedClickCheck = true };
        }

        [Fact]
        public void StripsHideWhatTheUserMayNotUseAndShowAllToAnAdmin()
        {
            User u = NewUser("m" + tag, "赵六");
            // The seeded group "user" has no rights on s_m_os_user in System; the checks below run
            // for whichever user is current.
            Assert.True(Group.GetGroup("user").AddChild(u), "join");
            User.CheckUser(u.ID).SetToCurrentUser();

            // 008's layout: right-checked items under a plain drop-down button of a menu strip.
            RightCheckMenuStrip menu = new RightCheckMenuStrip { SoftID = "System" };
            // The right-checked item sits inside a plain drop-down button, so the check has to
            // reach nested items.
            ToolStripDropDownButton org = new ToolStripDropDownButton("组织");
            RightCheckToolStripMenuItem users = Item("s_m_os_user");
            org.DropDownItems.Add(users);
            menu.Items.Add(org);
            // 005's layout: buttons of a tool strip; the user group may use Charge.
            RightCheckToolStrip tool = new RightCheckToolStrip { SoftID = "Charge" };
            // The button has no NeedClickCheck, so only its visibility and enabled state are
            // asserted.
            RightCheckToolStripButton pay = new RightCheckToolStripButton { Text = "缴费", CheckKey = "c_t_charge_reg", NeedShowCheck = true, NeedEnableCheck = true };
            tool.Items.Add(pay);

            // As at the end of a form's InitializeComponent: the layout gives the items their strip.
            menu.PerformLayout();
            tool.PerformLayout();
            // The items were created as allowed; these calls are what hide and disable them.
            menu.CheckItemsRight();
            tool.CheckItemsRight();
            Assert.False(users.Available);
            Assert.False(users.Enabled);
            Assert.False(users.CanClick);
            Assert.True(pay.Available, "pay shown");
            Assert.True(pay.Enabled, "pay enabled");

            // A new strip is built because the first one's items have already been hidden; admin
            // belongs to group sys.
            User.GetUser("admin").SetToCurrentUser();
            RightCheckMenuStrip adminMenu = new RightCheckMenuStrip { SoftID = "System" };
            ToolStripDropDownButton adminOrg = new ToolStripDropDownButton("组织");
            RightCheckToolStripMenuItem adminUsers = Item("s_m_os_user");
            adminOrg.DropDownItems.Add(adminUsers);
            adminMenu.Items.Add(adminOrg);
            adminMenu.CheckItemsRight();
            // For admin every check passes, so the item is shown, enabled and clickable.
            Assert.True(adminUsers.Available, "admin shown");
            Assert.True(adminUsers.Enabled, "admin enabled");
            Assert.True(adminUsers.CanClick);
        }

        [Fact]
        public void OrganisationIsCreatedListedJoinedAndDeleted()
        {
            Comp comp = new Comp { ID = "c" + tag, Name = "分中心" + tag, Order = 3 };
            // CheckIDOnly is true while the ID is free; it turns false after the insert and true
            // again after Comp.Delete.
            Assert.True(Comp.CheckIDOnly(comp.ID));
            Assert.True(comp.DataInsert());
            Assert.False(Comp.CheckIDOnly(comp.ID));
            DSPlatformUsers.DepartmentCompDataTable comps = new DSPlatformUsers.DepartmentCompDataTable();
            User.FillCompTable(comps);
            Assert.Contains(comps, r => r.CompID == comp.ID && r.CompName == comp.Name);
            Department dept = new Department { ID = "d" + tag, Name = "力学室" + tag, Order = 3, IsLab = true, CompID = comp.ID };
            Assert.True(dept.DataInsert());
            TORVODEXTeam team = new TORVODEXTeam { ID = "t" + tag, Name = "压力组" + tag, Order = 1, DepartmentID = dept.ID, Location = "计量", DepartmentCompID = comp.ID };
            Assert.True(team.DataInsert());
            Job job = new Job { ID = "j" + tag, Name = "检定员" + tag, Order = 1 };
            Assert.True(job.DataInsert());
            Group group = new Group { ID = "g" + tag, Name = "力学" + tag, Order = 1 };
            Assert.True(group.DataInsert());

            User u = NewUser("o" + tag, "钱七");
            Assert.True(dept.AddChild(u) && team.AddChild(u) && job.AddChild(u) && group.AddChild(u));
            // Joining the same group twice is rejected with false.
            Assert.False(group.AddChild(u));

            Assert.Equal(new[] { u.ID }, dept.GetUserList().Select(x => x.ID));
            Assert.Equal(new[] { u.ID }, team.GetUserList().Select(x => x.ID));
            Assert.Equal(new[] { u.ID }, job.GetUserList().Select(x => x.ID));
            Assert.Equal(new[] { u.ID }, group.GetUserList().Select(x => x.ID));
            // The user was never added to the company directly; it is reached through the
            // department, which belongs to the company.
            Assert.Equal(new[] { u.ID }, comp.GetUserList().Select(x => x.ID));
            Assert.Contains(Department.GetDepartmentList(), d => d.ID == dept.ID && d.Name == dept.Name);
            Assert.Equal(new[] { team.ID }, TORVODEXTeam.GetTeamByDept(dept.ID).Select(t => t.ID));
            Assert.Equal(new[] { team.ID }, CUser.GetTeamIDByUser(u.ID));

            DSPlatformUsers.UserGroupDataTable groupsIn = new DSPlatformUsers.UserGroupDataTable();
            DSPlatformUsers.UserGroupDataTable groupsOut = new DSPlatformUsers.UserGroupDataTable();
            // The in and out tables split the groups: the new group is in, and the seeded sys
            // group is among those the user is not in.
            group.FillTableUserIn(groupsIn, u.ID);
            group.FillTableUserNotIn(groupsOut, u.ID);
            Assert.Equal(new[] { group.ID }, groupsIn.Select(r => r.GroupID));
            Assert.DoesNotContain(groupsOut, r => r.GroupID == group.ID);
            Assert.Contains(groupsOut, r => r.GroupID == "sys");

            DSPlatformUsers.UsersDataTable byTeam = new DSPlatformUsers.UsersDataTable();
            User.FillUserTable(byTeam, UserTableFillMode.Team, team.ID);
            Assert.Equal(new[] { u.ID }, byTeam.Select(r => r.UserID));

            Assert.True(team.RemoveChild(u) && group.RemoveChild(u) && dept.RemoveChild(u));
            Assert.Empty(TORVODEXTeam.GetTeam(team.ID).GetUserList());
            Assert.Empty(Group.GetGroup(group.ID).GetUserList());
            // Leaving the department clears the user's DepartmentID to an empty string, not null.
            Assert.Equal("", User.GetUser(u.ID).DepartmentID);

            Assert.True(Job.Delete(job.ID));
            // Deleting the job also removes its UserInJob rows while the user itself still exists.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM UserInJob WHERE UserID = @u", new SqlParameter("@u", u.ID))));
            Assert.True(TORVODEXTeam.Delete(team.ID) && Group.Delete(group.ID) && Department.Delete(dept.ID) && Comp.Delete(comp.ID));
            Assert.Null(Department.GetDepartment(dept.ID));
            Assert.True(Comp.CheckIDOnly(comp.ID));
            Assert.True(User.Delete(u.ID));
            Assert.Null(User.GetUser(u.ID));
        }

        /// <summary>
        /// Writes a solid 90×45 PNG into the test folder and returns its path; the bitmap is saved
        /// and disposed before the path is handed out.
        /// </summary>
        private static string Stamp(TestFolder folder, string name, Color color)
        {
            using (Bitmap b = new Bitmap(90, 45))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(color);
                b.Save(folder[name], ImageFormat.Png);
            }
            return folder[name];
        }

        [Fact]
        public void StampsAreRegisteredRenumberedAndMergedIntoTheCertificateSignature()
        {
            User tester = NewUser("k" + tag, "检定" + tag);
            User approver = NewUser("p" + tag, "批准" + tag);
            using (TestFolder folder = new TestFolder())
            {
                // RegSign returns the new stamp's ID, growing with each call; a file that does not
                // exist gives 0 and adds no stamp, so the serials stay 1 and 2.
                int first = Sign.RegSign(tester.ID, 1, Stamp(folder, "1.png", Color.Red));
                int second = Sign.RegSign(tester.ID, 2, Stamp(folder, "2.png", Color.Blue));
                Assert.True(first > 0 && second > first);
                Assert.Equal(0, Sign.RegSign(tester.ID, 3, folder["missing.png"]));
                Assert.Equal(new byte[] { 1, 2 }, Sign.GetSigns(tester.ID).Select(s => s.SignSN));

                // Deleting the first stamp keeps the second one's ID but renumbers its SignSN from
                // 2 to 1.
                Assert.True(Sign.DelSign(first));
                Assert.Equal(new[] { second }, Sign.GetSigns(tester.ID).Select(s => s.ID));
                Assert.Equal(new byte[] { 1 }, Sign.GetSigns(tester.ID).Select(s => s.SignSN));
            }

            // Tester's band starts at y=600, the approver (no stamp) would be drawn at y=0.
            using (Bitmap merged = new Bitmap(new MemoryStream(Sign.GetMergeSign(tester.Name, null, approver.Name))))
            {
                Assert.Equal(new Size(1200, 1050), merged.Size);
                // (10, 610) lies 10 pixels into the tester's band; the red stamp was deleted, so
                // the blue one must be drawn there.
                Color inStamp = merged.GetPixel(10, 610);
                Assert.True(inStamp.B > 200 && inStamp.R < 50, inStamp.ToString());
                // Nothing is drawn for the approver, so the top-left pixel stays white.
                Assert.Equal(Color.White.ToArgb(), merged.GetPixel(10, 10).ToArgb());
            }
        }

        [Fact]
        public void QueryScopeOfRolesAndUsers()
        {
            string gid = "q" + tag;
            TORVODEXInfoRightControler control = new TORVODEXInfoRightControler();
            // An unknown user or group starts with both flags false; changes stay in the
            // controller until SaveChanges.
            Assert.False(control.GetUserAllow("v" + tag).CanQueryOther);
            Assert.False(control.GetGroupExtend(gid).AllowAll);
            control.AddGroupQueryDept(gid, "A");
            control.GetUserAllow("v" + tag).CanQueryOther = true;
            control.GetGroupExtend(gid).AllowAll = true;
            Assert.True(control.SaveChanges());

            // A second controller reads the saved state back from the database.
            TORVODEXInfoRightControler again = new TORVODEXInfoRightControler();
            Assert.True(again.GetUserAllow("v" + tag).CanQueryOther);
            Assert.True(again.GetGroupExtend(gid).AllowAll);
            Assert.Equal(new[] { "A" }, again.GetDepartmentsIn(gid).Select(d => d.DepartmentID));
            // Department Z is not in the group's list, so it appears among those still available,
            // while A does not.
            Assert.Contains(again.GetDepartmentsOut(gid), d => d.DepartmentID == "Z");
            Assert.DoesNotContain(again.GetDepartmentsOut(gid), d => d.DepartmentID == "A");

            // No SaveChanges follows, yet a fresh controller sees the list empty, so this delete
            // takes effect on its own.
            again.DeleteGroupQueryDept(gid, "A");
            Assert.Empty(new TORVODEXInfoRightControler().GetDepartmentsIn(gid));
            // These rows are keyed by IDs that Dispose does not sweep, so the test removes them
            // itself.
            Sql("DELETE FROM MDUserQueryAllow WHERE UserID = @u", new SqlParameter("@u", "v" + tag));
            Sql("DELETE FROM MDGroupQueryExtend WHERE GID = @g", new SqlParameter("@g", gid));
        }

        [Fact]
        public void FingerprintTemplatesAreStoredAndReadBack()
        {
            User u = NewUser("f" + tag, "孙八");
            DCUsersDataContext dc = DCUsersDataContext.GetContext();
            // Two templates for one user, with raw bytes including 250 and a UTF-8 text.
            dc.EDMUserFP.InsertOnSubmit(new EDMUserFP { UserID = u.ID, FPType = "9", FP = new byte[] { 1, 2, 3, 250 } });
            dc.EDMUserFP.InsertOnSubmit(new EDMUserFP { UserID = u.ID, FPType = "10", FP = System.Text.Encoding.UTF8.GetBytes("ocw1") });
            dc.SubmitChanges();

            var prints = DCUsersDataContext.GetContext().EDMUserFP.Where(p => p.UserID == u.ID).OrderBy(p => p.FPType).ToList();
            // FPType is a string, so "10" sorts before "9"; prints[1] is therefore the type 9 row.
            Assert.Equal(new[] { "10", "9" }, prints.Select(p => p.FPType));
            Assert.Equal(new byte[] { 1, 2, 3, 250 }, prints[1].FP.ToArray());
            Assert.Equal("ocw1", System.Text.Encoding.UTF8.GetString(prints[0].FP.ToArray()));
            // The templates live in T_User_FP, which Dispose does not sweep.
            Sql("DELETE FROM T_User_FP WHERE UserID = @u", new SqlParameter("@u", u.ID));
        }
    }
}
