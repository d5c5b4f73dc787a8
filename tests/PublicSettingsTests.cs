/*
 * Drives the settings windows through their own toolbar buttons, fields and grids, reaching their
 * private designer fields by reflection, and checks the outcome through the data classes rather
 * than the windows. Each test instance draws a random tag that ends every id it creates. Dispose
 * closes the opened forms, deletes rows whose ids end with that tag from the user, group, right,
 * soft, stamp, fingerprint and query tables, and makes admin the current user again. Answering
 * replies to message boxes and file dialogs from a timer on the UI thread, so a test can click a
 * button that asks for confirmation without blocking.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Platform.App.PublicSettings;
using Platform.App.UserRightManage;
using Platform.Components;
using Platform.FingerPrint;
using Platform.FingerPrint.Forms;
using Platform.InfoRight;
using Platform.Users;
using Platform.Users.DataSet;
using Platform.Users.Right;
using Platform.WorkDay;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// The 平台 window of 008 and the windows it opens (users, organisation, stamps, fingerprints, softs and menus with
    /// rights, query scope, work days, icons), driven through their own buttons and fields on rows the tests make.
    /// </summary>
    public class PublicSettingsTests : IDisposable
    {
        /// <summary>
        /// Runs once for the class, before the first instance is built, so every test here works
        /// with the configuration set by TestDb.UseProgramConfig.
        /// </summary>
        static PublicSettingsTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own six-digit suffix.
        /// The cleanup matches ids with LIKE '%' + tag, which reaches only ids that end with these
        /// digits: tag 123456 matches "n123456", not "n1234".
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();
        /// <summary>
        /// Every form opened through Open is kept here so Dispose can close it, even when a test
        /// fails halfway.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        public void Dispose()
        {
            foreach (Form f in forms)
                f.Dispose();
            // Each statement runs separately with @t bound to the same suffix pattern.
            foreach (string sql in new[] { "DELETE FROM Users WHERE UserID LIKE @t", "DELETE FROM UserInGroup WHERE UserID LIKE @t",
                "DELETE FROM UserGroup WHERE GroupID LIKE @t", "DELETE FROM UserJob WHERE JobID LIKE @t", "DELETE FROM UserTeam WHERE TeamID LIKE @t",
                "DELETE FROM GroupRight WHERE GroupID LIKE @t", "DELETE FROM SoftList WHERE SoftID LIKE @t", "DELETE FROM T_User_Sign WHERE UserID LIKE @t",
                "DELETE FROM T_User_FP WHERE UserID LIKE @t", "DELETE FROM MDGroupQueryAllow WHERE GID LIKE @t",
                "DELETE FROM MDGroupQueryExtend WHERE GID LIKE @t", "DELETE FROM MDUserQueryAllow WHERE UserID LIKE @t" })
                Sql(sql, new SqlParameter("@t", "%" + tag));
            // Tests switch the current user, which is shared, so admin is set back for the next
            // test.
            User.GetUser("admin").SetToCurrentUser();
        }

        /// <summary>
        /// Inserts a usable user in department A with company code 7, and optionally adds it to an
        /// existing group. Each step is asserted, so a failed insert stops the test at that point.
        /// </summary>
        private User NewUser(string id, string group = null)
        {
            User u = new User { ID = id, Name = "测" + id, Order = 9, DepartmentID = "A", AllowUse = true, CompCode = "7" };
            Assert.True(u.DataInsert());
            if (group != null)
                Assert.True(Group.GetGroup(group).AddChild(u));
            return u;
        }

        #region driving the windows

        /// <summary>
        /// Creates and shows the window, then pumps the message queue once so pending messages
        /// raised by showing it are handled before the test reads its controls.
        /// </summary>
        private T Open<T>() where T : Form, new()
        {
            T f = new T();
            forms.Add(f);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Walks from the runtime type up through every base type with DeclaredOnly, because
        /// GetField never returns private fields declared on a base class. Throws ArgumentException
        /// with the name when no type in the chain declares the field.
        /// </summary>
        private static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (fi != null) return fi.GetValue(o);
            }
            throw new ArgumentException(name);
        }

        /// <summary>
        /// Reads a named field of the form, usually a designer control, and casts it; a wrong type
        /// throws InvalidCastException.
        /// </summary>
        private static T C<T>(Form f, string name) { return (T)Field(f, name); }

        private static void Set(Form f, string name, string text) { C<Control>(f, name).Text = text; }

        /// <summary>
        /// PerformClick runs the item's click handlers directly; the following DoEvents lets
        /// messages they posted be handled.
        /// </summary>
        private static void Click(Form f, string item)
        {
            C<ToolStripItem>(f, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A mouse click on a grid cell, as the grid receives it from the window.</summary>
        private static void ClickCell(DataGridView grid, int column, int row)
        {
            // The rectangle is in the grid's client coordinates, and the click lands in its
            // centre: for a cell at X 100, width 80, x is 140.
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // Calls the protected OnMouseDown, OnMouseUp and OnMouseClick in that order. Invoke
            // dispatches virtually, so the grid's own overrides and handlers run as for a real
            // click.
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
        }

        private static void Select(Form f, string grid, string column, string value)
        {
            DataGridView dgv = C<DataGridView>(f, grid);
            // Single throws when no row or more than one row holds the value, so selected values
            // must be unique in that column. Setting CurrentCell moves the grid's position as a
            // user's selection would.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value).Cells[column];
            Application.DoEvents();
        }

        /// <summary>
        /// Answers every message box shown while <paramref name="action"/> runs with Yes or OK, and a file dialog with
        /// <paramref name="file"/>, and returns the message boxes' texts.
        /// </summary>
        private static List<string> Answering(Action action, string file = null)
        {
            List<string> seen = new List<string>();
            // This is the Windows Forms timer. It ticks through the message loop, which a modal
            // message box or dialog keeps running, so it can answer them while action is blocked
            // inside ShowDialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Mono's message box: its text in msgbox_text, its buttons (Yes or OK first) in buttons
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text is recorded before the button is pressed, while the box still holds
                    // it.
                    seen.Add((string)Field(box, "msgbox_text"));
                    ((Button[])Field(box, "buttons"))[0].PerformClick();
                }
                // Mono's file dialog: its FileDialog in owner, with the name box and the open button; the file's folder is
                // opened first, as a file is refused with a message box while the folder that Mono remembered is gone
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(x => file != null && x.GetType().Name == "DialogForm").ToList())
                    foreach (string name in new[] { System.IO.Path.GetDirectoryName(file), file })
                    {
                        ((ComboBox)Field(Field(dialog, "owner"), "fileNameComboBox")).Text = name;
                        ((Button)Field(Field(dialog, "owner"), "openSaveButton")).PerformClick();
                    }
            };
            // Started before the action, so a box opened at once is answered on the next tick.
            // Disposing in finally stops the timer even when the action throws.
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            // The list is empty when no message box appeared during the action.
            return seen;
        }

        #endregion

        [Fact]
        public void PlatformWindowEnablesItsItemsOnlyForTheRightsOfTheUser()
        {
            // Makes a freshly made member of group user current before the window opens, so its
            // items are set for this user's rights.
            User.CheckUser(NewUser("p" + tag, "user").ID).SetToCurrentUser();
            Platform.App.PublicSettings.FrmMain main = Open<Platform.App.PublicSettings.FrmMain>();
            ToolStrip strip = C<ToolStrip>(main, "rightCheckMenuStrip1");
            // Flattens the strip one level deep: each top-level item followed by its direct
            // drop-down items.
            List<ToolStripItem> all = strip.Items.Cast<ToolStripItem>()
                .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? ((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0])).ToList();
            List<ToolStripItem> checkedItems = all.Where(i => i is ICheckRightable).ToList();
            // Exactly thirteen items are right-checked, and none of them is enabled for an
            // ordinary user.
            Assert.Equal(13, checkedItems.Count);
            Assert.All(checkedItems, i => Assert.False(i.Enabled, i.Name));

            User.GetUser("admin").SetToCurrentUser();
            main = Open<Platform.App.PublicSettings.FrmMain>();
            // A second window, opened under admin, must enable every right-checked top-level
            // button and the function menu.
            Assert.All(C<ToolStrip>(main, "rightCheckMenuStrip1").Items.OfType<RightCheckToolStripButton>(), i => Assert.True(i.Enabled, i.Name));
            Assert.True(C<ToolStripItem>(main, "s_m_function_menu").Enabled);
            // Calls the private click handler twice. Afterwards exactly one user list is an MDI
            // child, so a repeated call does not open a second copy.
            main.GetType().GetMethod("s_m_os_user_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
            main.GetType().GetMethod("s_m_os_user_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
            Assert.Single(main.MdiChildren.OfType<FrmUserList>());
        }

        [Fact]
        public void UsersAreAddedEditedGivenPasswordsAndMemberships()
        {
            // The job and team are inserted directly so that the user's selectors below have
            // something to add.
            Job job = new Job { ID = "j" + tag, Name = "检定员" + tag, Order = 1 };
            TORVODEXTeam team = new TORVODEXTeam { ID = "t" + tag, Name = "压力组" + tag, Order = 1, DepartmentID = "A", Location = "计量", DepartmentCompID = "7" };
            Assert.True(job.DataInsert() && team.DataInsert());
            string id = "n" + tag;
            FrmUserList f = Open<FrmUserList>();
            Click(f, "tsbNew");
            Set(f, "txtID", id);
            Set(f, "txtName", "周九");
            C<ComboBox>(f, "cmbDept").SelectedValue = "A";
            Set(f, "txtCompCode", "7");
            Set(f, "txtPassword", "first1");
            // Saving a new user also stores the typed password, which CheckPassword then accepts.
            Click(f, "tsbSave");
            Assert.True(User.CheckPassword(id, "first1"));
            Assert.Equal("A", User.GetUser(id).DepartmentID);

            Click(f, "tsbNew");
            Set(f, "txtID", id);
            Set(f, "txtName", "重复");
            // A second 新建 with an id already in use must be refused with a message, and must leave
            // the stored user's name untouched.
            Assert.Contains("用户编号已存在。", Answering(() => Click(f, "tsbSave")));
            Assert.Equal("周九", User.GetUser(id).Name);

            // Selecting the existing row loads it into the fields, so the next save updates rather
            // than inserts.
            Select(f, "dgvList", "colID", id);
            Set(f, "txtMobile", "13800138000");
            C<ComboBox>(f, "cmbDept").SelectedValue = "Z";
            Click(f, "tsbSave");
            Assert.Equal("13800138000", User.GetUser(id).Mobile);
            Assert.Equal("Z", User.GetUser(id).DepartmentID);
            Set(f, "txtPassword", "second2");
            // The reset button stores the text now in the password field; Answering confirms the
            // prompt.
            Answering(() => Click(f, "tsbResetPwd"));
            Assert.True(User.CheckPassword(id, "second2"));

            // AddItem and RemoveItem write the membership straight away, as the lookups through
            // Group, Job and TORVODEXTeam show.
            Assert.True(C<UCSelector>(f, "ucGroup").AddItem("user"));
            Assert.True(C<UCSelector>(f, "ucJob").AddItem(job.ID));
            Assert.True(C<UCSelector>(f, "ucTeam").AddItem(team.ID));
            Assert.Contains(Group.GetGroup("user").GetUserList(), u => u.ID == id);
            Assert.Equal(new[] { id }, Job.GetJob(job.ID).GetUserList().Select(u => u.ID));
            Assert.True(C<UCSelector>(f, "ucTeam").RemoveItem(team.ID));
            Assert.Empty(TORVODEXTeam.GetTeam(team.ID).GetUserList());
        }

        [Fact]
        public void OrganisationListsAddEditDeleteAndTakeMembers()
        {
            User member = NewUser("m" + tag);
            // Maps each list window to the lookup that reads the stored collection back by id. All
            // five windows derive from FrmUserCollectionList, so the same field names reach each
            // of them.
            var lists = new Dictionary<Func<FrmUserCollectionList>, Func<string, UserCollection>>
            {
                { () => Open<FrmCompList>(), Comp.GetComp },
                { () => Open<FrmDepartmentList>(), Department.GetDepartment },
                { () => Open<FrmTeamList>(), TORVODEXTeam.GetTeam },
                { () => Open<FrmJobList>(), Job.GetJob },
                { () => Open<FrmGroupList>(), Group.GetGroup },
            };
            int n = 0;
            foreach (var list in lists)
            {
                // Gives each window its own id: with tag 123456 these are "o0123456" to
                // "o4123456".
                string id = "o" + (n++) + tag;
                FrmUserCollectionList f = list.Key();
                Click(f, "tsbNew");
                Set(f, "txtID", id);
                Set(f, "txtName", "新" + id);
                C<NumericUpDown>(f, "numOrder").Value = 7;
                Click(f, "tsbSave");
                Assert.Equal(7, list.Value(id).Order);
                // After saving, the window keeps showing the new id; Controls.Find searches nested
                // containers as well.
                Assert.Equal(id, f.Controls.Find("txtID", true)[0].Text);

                Set(f, "txtName", "改" + id);
                Click(f, "tsbSave");
                Assert.Equal("改" + id, list.Value(id).Name);

                UCSelector members = C<UCSelector>(f, "ucMembers");
                // Windows whose member selector has no AddItem skip the membership step.
                if (members.AddItem != null)
                {
                    Assert.True(members.AddItem(member.ID));
                    Assert.Equal(new[] { member.ID }, list.Value(id).GetUserList().Select(u => u.ID));
                }
                // After the confirmation is answered, the lookup finds no collection with that id.
                Answering(() => Click(f, "tsbDelete"));
                Assert.Null(list.Value(id));
            }
        }

        [Fact]
        public void StampsAndFingerprintsAreListedAndDeleted()
        {
            User u = NewUser("s" + tag);
            using (TestFolder folder = new TestFolder())
            {
                using (Bitmap b = new Bitmap(90, 45))
                    b.Save(folder["1.png"], ImageFormat.Png);
                // A blank 90 by 45 PNG is registered as stamp 1; RegSign returns a positive value
                // on success.
                Assert.True(Sign.RegSign(u.ID, 1, folder["1.png"]) > 0);
            }
            FrmSignList signs = Open<FrmSignList>();
            Select(signs, "dgvList", "colID", u.ID);
            DataGridView stamps = C<DataGridView>(signs, "dgvSign");
            // The stamp grid shows the selected user's single stamp as an Image in its cell.
            Assert.Equal(1, stamps.Rows.Count);
            Assert.IsAssignableFrom<Image>(stamps.Rows[0].Cells["colSign"].Value);
            Answering(() => Click(signs, "tsbDelete"));
            Assert.Empty(Sign.GetSigns(u.ID));

            Assert.True(u.RegFP("1", new byte[] { 1, 2, 3 }));
            // Registering print "1" again for the same user is refused.
            Assert.False(u.RegFP("1", new byte[] { 4 }));
            FrmFPList prints = Open<FrmFPList>();
            Select(prints, "dgvList", "colUserID", u.ID);
            Assert.Equal(u.Name, C<DataGridView>(prints, "dgvList").CurrentRow.Cells["colUserName"].Value);
            Answering(() => Click(prints, "tsbDelete"));
            Assert.Empty(u.GetRegedFPDataList());
            // Deleting a print that is already gone returns false.
            Assert.False(u.DelFP("1"));

            // with print 1 of 2 deleted, 登记 numbers the new print one more than the highest held
            Assert.True(u.RegFP("2", new byte[] { 5 }));
            // The user is chosen in the toolbar combo, and 登记 registers for that user.
            C<ToolStripComboBox>(prints, "tscUser").ComboBox.SelectedValue = u.ID;
            using (TestFolder folder = new TestFolder())
            {
                System.IO.File.WriteAllBytes(folder["finger.tpl"], new byte[] { 6, 7 });
                // The dialog is answered with the template file; no message box may appear.
                Assert.Empty(Answering(() => Click(prints, "tsbReg"), folder["finger.tpl"]));
            }
            // Reads the stored print types straight from the data context and orders them, so the
            // check does not depend on row order.
            Assert.Equal(new[] { "2", "3" }, DCUsersDataContext.GetContext().EDMUserFP.Where(p => p.UserID == u.ID).Select(p => p.FPType).OrderBy(t => t));
            // The list grid shows one row per print, so this user now has two rows.
            Assert.Equal(2, C<DataGridView>(prints, "dgvList").Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["colUserID"].Value) == u.ID));
        }

        [Fact]
        public void SoftsMenusAndGroupRightsAreEditedAndReachTheUser()
        {
            string soft = "S" + tag, key = "k_" + tag;
            User u = NewUser("r" + tag);
            Group g = new Group { ID = "g" + tag, Name = "角色" + tag, Order = 3 };
            Assert.True(g.DataInsert() && g.AddChild(u));

            FrmSoftList softs = Open<FrmSoftList>();
            Click(softs, "tsbNew");
            Set(softs, "txtID", soft);
            Set(softs, "txtName", "测试平台");
            Click(softs, "tsbSave");
            Assert.Equal("测试平台", Soft.GetSoft(soft).Name);

            FrmMenuList menus = Open<FrmMenuList>();
            C<ToolStripComboBox>(menus, "tscSoft").ComboBox.SelectedValue = soft;
            Click(menus, "tsbNew");
            Set(menus, "txtName", "登记");
            Set(menus, "txtKey", key);
            Click(menus, "tsbSave");
            // Looks the menu up by soft and key: a positive id once saved, 0 once the soft is
            // deleted.
            int menuID = CMenu.GetMenuID(soft, key);
            Assert.True(menuID > 0);
            Select(menus, "dgvList", "colID", menuID.ToString());
            DataGridView rights = C<DataGridView>(menus, "dgvRight");
            // The rights grid has one row per group, and exactly one of them belongs to the test's
            // group.
            DataGridViewRow row = rights.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colGroupID"].Value == g.ID);
            Assert.False(UserRight.GetUserRight(soft, key, u.ID).ShowRight);
            // Changing the cell stores the right without any save click: the member gains
            // ShowRight but not yet ClickRight.
            row.Cells["colCanShow"].Value = true;
            Assert.True(UserRight.GetUserRight(soft, key, u.ID).ShowRight);
            Assert.False(UserRight.GetUserRight(soft, key, u.ID).ClickRight);

            FrmGroupList groups = Open<FrmGroupList>();
            C<ToolStripComboBox>(groups, "tscSoft").ComboBox.SelectedValue = soft;
            Select(groups, "dgvList", "colID", g.ID);
            // The soft has a single menu, so the group's rights grid has exactly one row, already
            // showing the right set in the menu window.
            DataGridViewRow groupRow = C<DataGridView>(groups, "dgvRight").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(true, groupRow.Cells["colCanShow"].Value);
            groupRow.Cells["colCanAdd"].Value = true;
            // colCanAdd is the right that GetUserRight reports as ClickRight.
            Assert.True(UserRight.GetUserRight(soft, key, u.ID).ClickRight);

            Select(softs, "dgvList", "colID", soft);
            Answering(() => Click(softs, "tsbDelete"));
            Assert.Null(Soft.GetSoft(soft));
            // Deleting the soft also removes its menus, so GetMenuID finds nothing.
            Assert.Equal(0, CMenu.GetMenuID(soft, key));
        }

        [Fact]
        public void QueryScopeIsSetPerGroupAndUser()
        {
            string gid = "q" + tag;
            Assert.True(new Group { ID = gid, Name = "统计" + tag, Order = 4 }.DataInsert());
            User u = NewUser("v" + tag);
            Platform.App.InfoRightManage.FrmMain f = Open<Platform.App.InfoRightManage.FrmMain>();
            Select(f, "dgvList", "colID", gid);
            C<ListBox>(f, "lstOut").SelectedValue = "A";
            // Moves department A from the outside list into the group's list.
            Click(f, "tsbAddDept");
            C<CheckBox>(f, "chkAllowAll").Checked = true;
            Answering(() => Click(f, "tsbSave"));
            DataGridViewRow row = C<DataGridView>(f, "dgvUser").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colUserID"].Value == u.ID);
            // Changing the user's cell stores CanQueryOther without another save.
            row.Cells["colCanQueryOther"].Value = true;

            // A new controller reads what was stored, not what the window holds.
            TORVODEXInfoRightControler again = new TORVODEXInfoRightControler();
            Assert.Equal(new[] { "A" }, again.GetDepartmentsIn(gid).Select(d => d.DepartmentID));
            Assert.True(again.GetGroupExtend(gid).AllowAll);
            // Only chkAllowAll was checked, so ExtendQuery stays false.
            Assert.False(again.GetGroupExtend(gid).ExtendQuery);
            Assert.True(again.GetUserAllow(u.ID).CanQueryOther);

            C<ListBox>(f, "lstIn").SelectedValue = "A";
            Click(f, "tsbRemoveDept");
            // Moving A back out leaves the group with no departments in storage.
            Assert.Empty(new TORVODEXInfoRightControler().GetDepartmentsIn(gid));
        }

        [Fact]
        public void HolidaysOfAYearAreInitialisedFilteredAddedEditedAndDeleted()
        {
            Holiday holiday = new Holiday();
            // A day of 2049 is stored directly, so initialising the year has something to remove.
            Assert.True(holiday.InsertHoliday(new DateTime(2049, 1, 1)));
            FrmWorkDay f = Open<FrmWorkDay>();
            DSHoliday.HolidayDataTable table = C<DSHoliday>(f, "dSHoliday").Holiday;
            C<ToolStripComboBox>(f, "tlsCmbYear").Text = "2049";
            // Pumps messages so the window reloads the table for the year just typed.
            Application.DoEvents();
            Answering(() => Click(f, "tlsBtnInitHoliday"));
            // After the confirmed initialisation the year is empty, including the day added above.
            Assert.Equal(0, table.Rows.Count);

            // rows as the date picker leaves them, added before 编辑 opens the grid's empty new row
            foreach (DateTime d in new[] { new DateTime(2049, 5, 1), new DateTime(2049, 5, 2), new DateTime(2049, 10, 1) })
                table.Rows.Add(null, d);
            Click(f, "tlsBtnEdit");
            Assert.Contains("更新成功。", Answering(() => Click(f, "tlsBtnUpdate")));
            Assert.Equal(3, table.Rows.Count);
            C<ToolStripComboBox>(f, "tlsCmbMonth").Text = "5";
            Application.DoEvents();
            // With month 5 chosen, only May 1 and May 2 remain in the table; October 1 is filtered
            // out.
            Assert.Equal(new[] { 1, 2 }, table.Rows.Cast<DataRow>().Select(r => ((DateTime)r["Holiday"]).Day));

            // Changing a row's date and updating replaces May 2 with May 3 in storage.
            table.Rows[1]["Holiday"] = new DateTime(2049, 5, 3);
            Click(f, "tlsBtnEdit");
            Answering(() => Click(f, "tlsBtnUpdate"));
            Assert.Equal(new[] { 1, 3 }, table.Rows.Cast<DataRow>().Select(r => ((DateTime)r["Holiday"]).Day));

            // 编辑 opens the grid's empty new row; left empty, it is not saved and no failure is reported
            DataGridView grid = C<DataGridView>(f, "dgvHoliday");
            Click(f, "tlsBtnEdit");
            Assert.DoesNotContain("更新失败,请重新核实", Answering(() => Click(f, "tlsBtnUpdate")));
            // a click on the new row's date cell gives one row with the picker over it; the day picked there is saved
            // and the grid lists the stored days
            Click(f, "tlsBtnEdit");
            ClickCell(grid, 1, grid.NewRowIndex);
            // Four grid rows: the two May days, the row the click began, and the grid's empty new
            // row.
            Assert.Equal(4, grid.Rows.Count);
            Assert.True(C<DateTimePicker>(f, "dtpHoliday").Visible);
            C<DateTimePicker>(f, "dtpHoliday").Value = new DateTime(2049, 5, 4);
            Assert.Contains("更新成功。", Answering(() => Click(f, "tlsBtnUpdate")));
            Assert.Equal(new[] { 1, 3, 4 }, table.Rows.Cast<DataRow>().Select(r => ((DateTime)r["Holiday"]).Day));
            Assert.Equal(new[] { 1, 3, 4 }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((DateTime)r.Cells[1].Value).Day));

            grid.CurrentCell = grid.Rows[0].Cells[1];
            // Deletes the current row, the one for May 1.
            Answering(() => Click(f, "tlsBtnDelete"));
            DSHoliday.HolidayDataTable stored = new DSHoliday.HolidayDataTable();
            holiday.SelectHoliday(2049, "全部", stored);
            // Reading the whole year gives May 3, May 4 and October 1, so the day numbers are 3,
            // 4, 1.
            Assert.Equal(new[] { 3, 4, 1 }, stored.Rows.Cast<DataRow>().Select(r => ((DateTime)r["Holiday"]).Day));
            // Deleting an id that no row has returns false.
            Assert.False(holiday.DeleteHoliday(-1));

            Answering(() => Click(f, "tlsBtnInitHoliday"));
            Assert.Equal(0, table.Rows.Count);
            holiday.SelectHoliday(2049, "全部", stored);
            // Initialising again empties both the window's table and storage.
            Assert.Equal(0, stored.Rows.Count);

            // the same in a year without days; 取消 drops a row begun in the new row
            Click(f, "tlsBtnEdit");
            ClickCell(grid, 1, grid.NewRowIndex);
            Click(f, "tlsBtnCancel");
            // 取消 leaves no rows at all: neither the begun row nor an empty new row.
            Assert.Equal(0, grid.Rows.Count);
            Click(f, "tlsBtnEdit");
            ClickCell(grid, 1, grid.NewRowIndex);
            // In an empty year the click leaves two rows: the row it began and the grid's empty
            // new row.
            Assert.Equal(2, grid.Rows.Count);
            C<DateTimePicker>(f, "dtpHoliday").Value = new DateTime(2049, 5, 6);
            Assert.Contains("更新成功。", Answering(() => Click(f, "tlsBtnUpdate")));
            holiday.SelectHoliday(2049, "全部", stored);
            // Only the picked day, May 6, is stored for the year, and the grid lists the same day.
            Assert.Equal(new[] { "05-06" }, stored.Rows.Cast<DataRow>().Select(r => ((DateTime)r["Holiday"]).ToString("MM-dd")));
            Assert.Equal(new[] { "05-06" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((DateTime)r.Cells[1].Value).ToString("MM-dd")));
        }

        [Fact]
        public void IconsAreSavedAndTheFtpSettingsShown()
        {
            Platform.App.GlobalSettings.FIconManager icons = Open<Platform.App.GlobalSettings.FIconManager>();
            // Reads the stored icon with key baocun, and uses its id to select its row in the
            // window.
            int id = Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("baocun").ID;
            Select(icons, "dgvList", "colID", id.ToString());
            Set(icons, "txtName", "保存" + tag);
            Click(icons, "tsbSave");
            Platform.LinQData.PublicData.SoftIcon saved = Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("baocun");
            Assert.Equal("保存" + tag, saved.IconName);
            // The saved icon's image data can still be turned back into an image.
            Assert.NotNull(Platform.LinQData.PublicData.SoftIcon.GetImage(saved.Icon));
            // Puts the shared icon's name back to 保存.
            Set(icons, "txtName", "保存");
            Click(icons, "tsbSave");

            Set(icons, "txtTypeID", "T" + tag);
            Set(icons, "txtTypeName", "按钮");
            Click(icons, "tsbSaveType");
            Assert.Equal("按钮", Platform.LinQData.PublicData.IconType.GetIconType("T" + tag).TypeName);
            // Saving a type also selects it in the type combo.
            Assert.Equal("T" + tag, C<ToolStripComboBox>(icons, "tscType").ComboBox.SelectedValue);
            Answering(() => Click(icons, "tsbDeleteType"));
            Assert.Null(Platform.LinQData.PublicData.IconType.GetIconType("T" + tag));

            FrmResourceQualitySystemFTP ftp = Open<FrmResourceQualitySystemFTP>();
            // The FTP window lists every row of TFTPInfo, so the grid's row count equals the
            // table's count.
            Assert.Equal(Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TFTPInfo")), C<DataGridView>(ftp, "dgvList").Rows.Count);
        }
    }
}
