/*
 * Tests the orders and samples windows end to end against the test database by reaching into each
 * window's private fields with reflection and clicking its buttons and menu items. Each test
 * instance draws a random six-digit tag and marks everything it creates with it: order numbers,
 * company and certificate names, and the extra user and group. Dispose deletes all of that by tag
 * and by the order numbers collected in formNos. Run drives any step that opens a modal window: a
 * WinForms timer polls the open forms while the step is blocked, answers message boxes and hands
 * other dialogs to a callback. Pump waits for windows that fill their grids after the click
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Platform.App.Apparatus;
using Platform.App.Apparatus.appaTrack;
using Platform.App.Apparatus.PrintForm;
using Platform.App.Apparatus.Query;
using Platform.Controls.Apparatus;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.BusinessData;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// The orders and samples module (002) through its own windows on the stand-in database: FApparatus and its menus,
    /// order entry with DlgForm and DlgMulModify, sample moves, pick-up slips with the storage-notice stand-in
    /// (stubs/Services, started by scripts/test), queries, fee lists and payment, label printing and report changes.
    /// Message boxes and dialogs the windows open are answered by a timer.
    /// </summary>
    public class ApparatusTests : IDisposable
    {
        static ApparatusTests()
        {
            TestDb.UseProgramConfig();
            CGlobalData.LoadGlobalData();
            // A private run of the service stand-in (STORAGE_URL) instead of the address in TSysSetting
            string url = Environment.GetEnvironmentVariable("STORAGE_URL");
            // An unset or empty STORAGE_URL leaves Software.StorageUrl unchanged.
            if (!string.IsNullOrEmpty(url)) Software.StorageUrl = url;
        }

        /// <summary>
        /// Six digits, from 100000 to 999999, since the upper bound of Next is exclusive. With tag
        /// 483920, NewFormNo("S") gives "T483920S", the companies end in "483920", and the user and
        /// group are "u483920" and "g483920"; Dispose finds all of them again by this value.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();
        /// <summary>
        /// Every order number the test made or that a window saved; orders numbered by a window are
        /// added by the test after the dialog closes, so that Dispose removes their rows too.
        /// </summary>
        private readonly List<string> formNos = new List<string>();
        /// <summary>
        /// Text of each message box answered in Run, in the order shown; tests read the last one or
        /// search all of them, and clear the list before a step whose messages must be counted
        /// exactly.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Windows shown through Open; Dispose disposes each of them before any rows are deleted.
        /// </summary>
        private readonly List<Form> opened = new List<Form>();

        public ApparatusTests()
        {
            // xUnit builds a new instance for each test, so every test starts as admin.
            User.GetUser("admin").SetToCurrentUser();
        }

        public void Dispose()
        {
            foreach (Form f in opened) f.Dispose();
            // A test may have made its own user current, so admin is restored before the cleanup.
            User.GetUser("admin").SetToCurrentUser();
            foreach (string no in formNos)
            {
                SqlParameter f = new SqlParameter("@f", no);
                // TOut, TChargeList and TFeeList rows are found only through the link tables
                // TOutAppa, TChargeForm and TFeeListForm, so these three deletes must run before
                // the loop below removes those link rows.
                Sql("DELETE FROM TOut WHERE OutNo IN (SELECT OutNo FROM TOutAppa WHERE FormNo = @f)", f);
                Sql("DELETE FROM TChargeList WHERE ChargeNo IN (SELECT ChargeNo FROM TChargeForm WHERE FormNo = @f)", new SqlParameter("@f", no));
                Sql("DELETE FROM TFeeList WHERE FeeListNo IN (SELECT FeeListNo FROM TFeeListForm WHERE FormNo = @f)", new SqlParameter("@f", no));
                foreach (string table in new[] { "TForm", "TApparatus", "TTrack", "TFormHistory", "TApparatusHistory", "TSimpleTrack", "TOutAppa", "TFeeListForm", "TFeeListAppa", "TChargeForm", "TChargeAppa", "TCertModifyInfo" })
                    Sql("DELETE FROM " + table + " WHERE FormNo = @f", new SqlParameter("@f", no));
            }
            // Contacts are found through their company's ID, so they go before the companies; LIKE
            // '%' + tag matches each name that ends in the tag, as NewOrder and the registration
            // test build them and as NewCert builds certificate numbers.
            Sql("DELETE FROM TLinkman WHERE CompanyID IN (SELECT ID FROM TCompany WHERE Name LIKE @t)", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TCompany WHERE Name LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TCertDetail WHERE CertNo LIKE @t", new SqlParameter("@t", "%" + tag));
            // Rows for the user and group of the menu-rights test; in the other tests these
            // deletes match nothing.
            Sql("DELETE FROM Users WHERE UserID = @u", new SqlParameter("@u", "u" + tag));
            Sql("DELETE FROM GroupRight WHERE GroupID = @g", new SqlParameter("@g", "g" + tag));
            Sql("DELETE FROM UserGroup WHERE GroupID = @g", new SqlParameter("@g", "g" + tag));
        }

        #region 窗体操作
        /// <summary>
        /// Walks from the runtime type up through each base type, because GetField with
        /// BindingFlags.Instance does not return private fields declared on a base class. The first
        /// match, from the most derived type, wins. Designer controls and components are fields, so
        /// this reaches any button or grid by its design name; an unknown name throws
        /// ArgumentException carrying that name.
        /// </summary>
        private static object Member(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
            throw new ArgumentException(name);
        }

        /// <summary>
        /// The cast throws InvalidCastException when the field holds another type.
        /// </summary>
        private static T F<T>(object form, string name)
        {
            return (T)Member(form, name);
        }

        /// <summary>
        /// A menu or toolbar entry is clicked through ToolStripItem.PerformClick; anything else
        /// must be a Button, or the cast throws.
        /// </summary>
        private static void Click(object form, string name)
        {
            object item = Member(form, name);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
        }

        /// <summary>
        /// The form is recorded before Show so that Dispose still disposes it if Show fails;
        /// DoEvents lets Load and the queued messages run before the test reads its controls.
        /// </summary>
        private T Open<T>(T form) where T : Form
        {
            opened.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs act; each message box it shows is noted in messages and answered with answer, each other modal window
        /// goes to onDialog (which closes it).
        /// </summary>
        private void Run(Action act, DialogResult answer = DialogResult.Yes, Action<Form> onDialog = null)
        {
            // Forms already handled, so a form still closing is not answered again on the next
            // tick.
            HashSet<Form> seen = new HashSet<Form>();
            Exception error = null;
            // A System.Windows.Forms.Timer ticks on the UI thread; while act is blocked in a modal
            // loop (ShowDialog or a message box), that loop dispatches the ticks, so this handler
            // can answer the window that blocks act.
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    // A copy, since closing a form changes Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only visible modal windows are answered; the test's own windows from
                        // Open are not modal and are skipped.
                        if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                        seen.Add(f);
                        // Under Mono's WinForms a message box shows as a form whose type is named
                        // MessageBoxForm, with its text in the field msgbox_text.
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add((string)Member(f, "msgbox_text"));
                            // Setting DialogResult on a modal form closes it and makes the waiting
                            // call return that value.
                            f.DialogResult = answer;
                        }
                        else if (onDialog != null)
                        {
                            // Later, so that message boxes the dialog shows are answered by this timer too.
                            // A dialog still open afterwards is closed; a failure is thrown after act.
                            Form dialog = f;
                            f.BeginInvoke((Action)(() =>
                            {
                                try { onDialog(dialog); }
                                catch (Exception ex) { error = error ?? ex; }
                                // A dialog its OK button closed has DialogResult set and is left
                                // alone. In the registration test the refused dialog stays visible
                                // with DialogResult None, so it is closed here, which cancels that
                                // order.
                                if (dialog.Visible && dialog.DialogResult == DialogResult.None) dialog.Close();
                            }));
                        }
                        else
                        {
                            // With no onDialog, every other modal window is closed unanswered.
                            f.Close();
                        }
                    }
                };
                t.Start();
                // act returns only after every modal window it opened has closed; the using block
                // then disposes the timer, so no tick runs after this method returns.
                act();
            }
            // Only the first failure inside a dialog is kept; an Assert that fails in onDialog
            // thus fails the test here, where it would otherwise be lost in a posted callback.
            if (error != null) throw new Exception("in a dialog", error);
        }

        /// <summary>
        /// Pumps messages every 20 ms until done holds or 10 seconds have passed; a timeout returns
        /// without error, so callers follow with their own Assert.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static void Tick(DataGridView grid, string column, params int[] rows)
        {
            // Sets each given row's check cell directly instead of clicking it.
            foreach (int r in rows) grid.Rows[r].Cells[column].Value = true;
        }
        #endregion

        #region 数据
        private string NewFormNo(string suffix)
        {
            // Recorded at once so that Dispose deletes the order even if the test fails before it
            // finishes.
            string no = "T" + tag + suffix;
            formNos.Add(no);
            return no;
        }

        /// <summary>An order as the order entry saves it, with samples standing at a location.</summary>
        private TForm NewOrder(string suffix, int samples, string location)
        {
            // Inserted straight through the data classes, not through the order entry window.
            TForm form = new TForm();
            form.New();
            form.FormNo = NewFormNo(suffix);
            form.Type = "内检";
            form.TestType = "校准";
            form.CompanyName = "华南仪表" + tag;
            form.CertCompanyName = "华南仪表" + tag;
            form.LinkName = "李工";
            Assert.True(form.Insert());
            for (int i = 1; i <= samples; i++)
            {
                TApparatus appa = new TApparatus();
                appa.New();
                appa.FormNo = form.FormNo;
                // Samples are numbered from 1 and, with tag 483920, sample 2 gets product number
                // "P4839202", which the query test searches for.
                appa.ItemNo = i;
                appa.Name = "压力表" + i;
                appa.Model = "Y-" + i;
                appa.ProductNo = "P" + tag + i;
                appa.Group = "A1";
                // Samples still at reception are unchecked; any other location, such as 已入库, gives
                // 在检.
                appa.State = location == "收件处" ? "未检" : "在检";
                appa.AppaLocation = location;
                appa.ShelfNo = "S" + i;
                Assert.True(appa.Insert());
            }
            return form;
        }

        private static int Count(string sql, params SqlParameter[] paras)
        {
            // Convert.ToInt32 of the first column of the first row.
            return Convert.ToInt32(Scalar(sql, paras));
        }
        #endregion

        [Fact]
        public void ModuleMenusFollowTheUsersRightsAndWindowsAreReused()
        {
            // A user whose group may not register self-test orders
            User u = new User { ID = "u" + tag, Name = "录单员" + tag, Order = 9, DepartmentID = "A", AllowUse = true, CompCode = "7" };
            Assert.True(u.DataInsert());
            Sql("INSERT INTO UserGroup (GroupID, GroupName, ListOrder) VALUES (@g, @g, 9)", new SqlParameter("@g", "g" + tag));
            Sql("INSERT INTO UserInGroup (UserID, GroupID) VALUES (@u, @g)", new SqlParameter("@u", u.ID), new SqlParameter("@g", "g" + tag));
            // One GroupRight row for each menu of the Apparatus software, with every right granted
            // except CanSearch on the row whose MenuGrade is a_t_reg_z; the test then expects the
            // menu item a_m_reg_z to be disabled.
            Sql("INSERT INTO GroupRight (GroupID, MenuID, CanShow, CanSearch, CanAdd, CanEdit, CanDelete, CanPrint) " +
                "SELECT @g, MenuID, 1, CASE WHEN MenuGrade = 'a_t_reg_z' THEN 0 ELSE 1 END, 1, 1, 1, 1 FROM MenuList WHERE SoftID = 'Apparatus'",
                new SqlParameter("@g", "g" + tag));
            // The user is made current before FApparatus is built, because the menus are checked
            // right after it opens.
            User.GetUser(u.ID).SetToCurrentUser();
            FApparatus main = Open(new FApparatus());
            Assert.False(F<ToolStripItem>(main, "a_m_reg_z").Enabled);
            Assert.True(F<ToolStripItem>(main, "a_m_reg_n").Enabled);
            Assert.True(F<ToolStripItem>(main, "a_m_takeaway").Enabled);

            // 内检 twice is one window; 外检 is another window of the same kind; 发件 twice is one window.
            Click(main, "a_m_reg_n");
            Click(main, "a_m_reg_n");
            Click(main, "a_m_reg_w");
            Click(main, "a_m_circulation_send");
            Click(main, "a_m_circulation_in");
            Click(main, "a_m_takeaway");
            Click(main, "a_m_takeaway");
            // Seven clicks give five windows: the second a_m_reg_n and the second a_m_takeaway add
            // none. Children are listed in the order they were created.
            Assert.Equal(new[] { "frmForm 内检", "frmForm 外检", "frmSend 派送", "frmSend 入库", "frmTake 发件" },
                main.MdiChildren.Select(f => f.GetType().Name + " " + f.Text).ToArray());
            Click(main, "a_m_window_closeall");
            Assert.Empty(main.MdiChildren);
        }

        [Fact]
        public void OrderIsRegisteredWithANewThenAKnownCompanyAndItsSamplesEditedInBatch()
        {
            // frmForm takes its kind from these static fields, which are set ahead of its
            // constructor.
            frmForm.FormType = "外检";
            frmForm.TestType = "校准";
            frmForm.frmTitle = "外检";
            frmForm win = Open(new frmForm());
            string company = "华南电子" + tag;
            TForm saved = null;
            // Writes into the TForm bound to the dialog's user control; ResetBindings(false) makes
            // the bound controls show the new values. The item is kept in saved so the test can
            // read the number the dialog gave the order after it has closed.
            Action<Form, string, string> fill = (f, name, no) =>
            {
                UCForm uc = F<UCForm>(f, "ucForm1");
                TForm item = (TForm)uc.bsTForm.DataSource;
                item.CompanyName = name;
                item.CompanyNo = no;
                item.LinkName = "王工";
                item.CertCompanyName = name;
                uc.bsTForm.ResetBindings(false);
                saved = item;
            };

            // No company: the dialog stays open and nothing is saved; cancelled.
            DialogResult refused = DialogResult.OK;
            Run(() => Click(win, "tsbNewForm"), onDialog: f =>
            {
                fill(f, "", "");
                Click(f, "btnOK");
                refused = f.DialogResult;
            });
            Assert.Equal(DialogResult.None, refused);
            // The refused order's number was given by the dialog but no row exists for it.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM TForm WHERE FormNo = @f", new SqlParameter("@f", saved.FormNo)));

            // A new company is numbered and added to the registry with its contact.
            Run(() => Click(win, "tsbNewForm"), onDialog: f => { fill(f, company, ""); Click(f, "btnOK"); });
            formNos.Add(saved.FormNo);
            Assert.Contains("[" + company + "]的企业信息不存在，是否添加并自动编号？", messages);
            TCompany registered = TCompany.GetItemByName(company);
            Assert.Equal(registered.No, TForm.GetItem(saved.FormNo).CompanyNo);
            Assert.Equal("外检", TForm.GetItem(saved.FormNo).Type);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TLinkman WHERE CompanyID = @c AND LinkmanName = N'王工'", new SqlParameter("@c", registered.ID)));

            // A second order of the same company: the registry entry is offered, taken, and the order saved with it.
            messages.Clear();
            // btnOK is clicked twice; Run's timer answers the registry question shown by the first
            // click with Yes, and the assertions below expect the order saved with the registered
            // number.
            Run(() => Click(win, "tsbNewForm"), onDialog: f => { fill(f, company, ""); Click(f, "btnOK"); Click(f, "btnOK"); });
            formNos.Add(saved.FormNo);
            // Exactly one message: the registry question, and no question about adding the company
            // again.
            Assert.Equal(new[] { "企业信息库存在：[" + registered.No + "：" + company + "]的企业信息，是否调用企业信息库？" }, messages.ToArray());
            string second = saved.FormNo;
            Assert.Equal(registered.No, TForm.GetItem(second).CompanyNo);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TLinkman WHERE CompanyID = @c AND LinkmanName = N'王工'", new SqlParameter("@c", registered.ID)));

            // A third order given the registered number straight away is saved with it.
            messages.Clear();
            Run(() => Click(win, "tsbNewForm"), onDialog: f => { fill(f, company, registered.No); Click(f, "btnOK"); });
            formNos.Add(saved.FormNo);
            Assert.Empty(messages);
            Assert.Equal(registered.No, TForm.GetItem(saved.FormNo).CompanyNo);

            // Samples of the selected order, then a batch edit of the ticked ones.
            F<TextBox>(win, "txbFormNo").Text = second;
            Click(win, "btnQuery");
            Assert.Equal(1, F<DataGridView>(win, "dgvForm").Rows.Count);
            // The order is selected by the query and has no samples yet.
            Assert.Equal("订单 " + second + "，样品 0 件", F<Label>(win, "lblFormInfo").Text);
            // One sample added and then copied, so the order has two.
            Click(win, "tsbAddAppa");
            Click(win, "tsbCopyAppa");
            DataGridView appas = F<DataGridView>(win, "dgvAppa");
            Assert.Equal(2, appas.Rows.Count);
            Assert.Equal("订单 " + second + "，样品 2 件", F<Label>(win, "lblFormInfo").Text);
            Click(win, "tsbSelectAll");
            Run(() => Click(win, "tsbMulModify"), onDialog: f =>
            {
                ComboBox col = F<ComboBox>(f, "cmbStringColName");
                // Single throws unless exactly one column entry starts with "Name.".
                col.SelectedItem = col.Items.Cast<string>().Single(p => p.StartsWith("Name."));
                F<ComboBox>(f, "cmbKeyWord").Text = "游标卡尺";
                Click(f, "btnOK");
            });
            List<TApparatus> list = new TApparatus().GetList(second);
            // Both ticked samples renamed; they stay at reception, and each has one 录入 track.
            Assert.Equal(new[] { "游标卡尺", "游标卡尺" }, list.Select(p => p.Name).ToArray());
            Assert.Equal(new[] { "收件处", "收件处" }, list.Select(p => p.AppaLocation).ToArray());
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TTrack WHERE FormNo = @f AND Operation = N'录入'", new SqlParameter("@f", second)));

            // The header edited through the same dialog leaves a history row.
            win.Close();
            frmForm.frmTitle = "数据编辑";
            frmForm edit = Open(new frmForm());
            F<TextBox>(edit, "txbFormNo").Text = second;
            // The query window's date range is opened a year back so that it takes in today's
            // order.
            F<DateTimePicker>(edit, "DateFrom").Value = DateTime.Today.AddYears(-1);
            Click(edit, "btnQuery");
            Run(() => Click(edit, "tsbEditForm"), onDialog: f =>
            {
                UCForm uc = F<UCForm>(f, "ucForm1");
                ((TForm)uc.bsTForm.DataSource).Remark = "加急";
                uc.bsTForm.ResetBindings(false);
                Click(f, "btnOK");
            });
            Assert.Equal("加急", TForm.GetItem(second).Remark);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TFormHistory WHERE FormNo = @f", new SqlParameter("@f", second)));
            // In 数据编辑 a batch edit keeps the samples as they were in the sample history.
            Click(edit, "tsbSelectAll");
            Run(() => Click(edit, "tsbMulModify"), onDialog: f =>
            {
                ComboBox col = F<ComboBox>(f, "cmbStringColName");
                col.SelectedItem = col.Items.Cast<string>().Single(p => p.StartsWith("Model."));
                F<ComboBox>(f, "cmbKeyWord").Text = "0-150mm";
                Click(f, "btnOK");
            });
            // One sample history row for each of the two samples edited in the batch.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TApparatusHistory WHERE FormNo = @f", new SqlParameter("@f", second)));
            Assert.All(new TApparatus().GetList(second), p => Assert.Equal("0-150mm", p.Model));
        }

        private int Tracks(string formNo, string operation)
        {
            // Counts the order's tracks of one operation.
            return Count("SELECT COUNT(*) FROM TTrack WHERE FormNo = @f AND Operation = @o", new SqlParameter("@f", formNo), new SqlParameter("@o", operation));
        }

        private static void QueryOrder(Form win, string formNo)
        {
            F<TextBox>(win, "txbFormNo").Text = formNo;
            // The exact-match box is ticked; each caller then clicks its window's own query
            // button.
            F<CheckBox>(win, "chkFormNoEquals").Checked = true;
        }

        [Fact]
        public void SamplesAreSentFinishedStockedBookedOutAndTagged()
        {
            string no = NewOrder("S", 2, "收件处").FormNo;

            // 派送: both samples go to the lab, which gets a dispatch list.
            frmSend.TrackType = "派送";
            frmSend.LocationFrom = "收件处";
            frmSend.LocationTo = "实验室";
            frmSend send = Open(new frmSend());
            QueryOrder(send, no);
            Click(send, "btnQuery");
            DataGridView grid = F<DataGridView>(send, "dgvAppa");
            Assert.Equal(2, grid.Rows.Count);
            Tick(grid, "ColIsSelect", 0, 1);
            Run(() => Click(send, "tsbConfirm"), onDialog: f => Click(f, "btnSend"));
            // The success message starts with a line break.
            Assert.Contains("\r\n派件成功！", messages);
            Assert.Equal(2, Tracks(no, "派送"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TSimpleTrack WHERE FormNo = @f AND FType = N'计量 派件' AND IsAccept = 0", new SqlParameter("@f", no)));
            Assert.All(new TApparatus().GetList(no), p => Assert.Equal("实验室 在检", p.AppaLocation + " " + p.State));
            // Dispatched samples leave the dispatch grid.
            Assert.Equal(0, grid.Rows.Count);

            // 完检 of both samples, with finish notices to reception: the first takes its report's fees, the second,
            // without a report, keeps the price entered at registration.
            Sql("UPDATE TApparatus SET Fee_Price = 260 WHERE FormNo = @f", new SqlParameter("@f", no));
            NewCert(no);
            frmFinish finish = Open(new frmFinish());
            QueryOrder(finish, no);
            Click(finish, "btnQuery");
            grid = F<DataGridView>(finish, "dgvAppa");
            Assert.Equal(2, grid.Rows.Count);
            Tick(grid, "ColIsSelect", 0, 1);
            Run(() => Click(finish, "tsbFinish"), onDialog: f => Click(f, "btnSend"));
            Assert.Equal("完检", TApparatus.GetItem(no, 1).State);
            Assert.True(TApparatus.GetItem(no, 1).IsFinished);
            Assert.Equal(new[] { "120.00 5.00", "260.00 0.00" }, new TApparatus().GetList(no).Select(p => p.Fee_Price.ToString("F2") + " " + p.Fee_Other.ToString("F2")).ToArray());
            Assert.Equal(2, Tracks(no, "完检"));
            Assert.Equal(2, TSimpleTrack.GetListFinish(false).Count(p => p.FormNo == no));

            // 入库 of the finished sample onto a shelf.
            frmSend.TrackType = "入库";
            frmSend.LocationFrom = "实验室";
            frmSend.LocationTo = "已入库";
            frmSend stock = Open(new frmSend());
            Assert.Equal("入库", stock.Text);
            QueryOrder(stock, no);
            Click(stock, "btnQuery");
            grid = F<DataGridView>(stock, "dgvAppa");
            // The row is picked by its item number rather than by its place in the grid.
            DataGridViewRow first = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["ColItemNo"].Value) == 1);
            first.Cells["ColShelfNo"].Value = "B07";
            first.Cells["ColIsSelect"].Value = true;
            Run(() => Click(stock, "tsbConfirm"));
            Assert.Contains("入库样品 1 件。", messages);
            Assert.Equal("已入库 B07", TApparatus.GetItem(no, 1).AppaLocation + " " + TApparatus.GetItem(no, 1).ShelfNo);
            Assert.Equal(1, Tracks(no, "入库"));

            // One-key out from the pick-up window: slip made, printed, sample out, slip closed.
            frmTake take = Open(new frmTake());
            QueryOrder(take, no);
            Click(take, "btnQueryByForm");
            DataGridView appas = F<DataGridView>(take, "dgv_Apparatus");
            // The pick-up window fills its sample grid after the click returns, so messages are
            // pumped until both samples show.
            Pump(() => appas.Rows.Count == 2);
            appas.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ItemNo"]) == 1)
                .Cells["dgv_Apparatus_ColIsSelect"].Value = true;
            Run(() => Click(take, "tsbOneKey"));
            // The last message names the operation and carries the new slip's number in square
            // brackets.
            Assert.StartsWith("操  作:一键出仓[", messages.Last());
            Assert.Equal("已出仓", TApparatus.GetItem(no, 1).AppaLocation);
            Assert.Equal(1, Tracks(no, "出仓"));
            // The slip counts as booked out once its DateOfOut lies past the query's cutoff.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TOut o JOIN TOutAppa a ON a.OutNo = o.OutNo WHERE a.FormNo = @f AND o.DateOfOut > '2000-01-01'", new SqlParameter("@f", no)));

            // A memo on the second sample.
            FrmAddMemo memo = Open(new FrmAddMemo());
            F<ComboBox>(memo, "cmbType").Text = "按订单";
            F<TextBox>(memo, "txbQuery").Text = no;
            Click(memo, "btnQuery");
            grid = F<DataGridView>(memo, "dgvAppa4Memo");
            // Row 1 ticked and row 0 unticked, so the memo should land on sample 2 only, which the
            // count below checks.
            grid.Rows[1].Cells["c3_Selected"].Value = true;
            grid.Rows[0].Cells["c3_Selected"].Value = false;
            F<ToolStripComboBox>(memo, "ts_txb_memo_action").Text = "待客户确认";
            F<ToolStripTextBox>(memo, "ts_txb_memo").Text = "缺说明书";
            Run(() => Click(memo, "ts_btn_addmemo"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TTrack WHERE FormNo = @f AND ItemNo = 2 AND Operation = N'增加备注' AND Object = N'待客户确认' AND ShelfNo = N'缺说明书'", new SqlParameter("@f", no)));
        }

        private static string OutNo(string message)
        {
            // The text between the first '[' and the first ']'; for "出仓单[X]" this gives "X". A
            // message without ']' gives a negative length and Substring throws.
            int start = message.IndexOf('[') + 1;
            return message.Substring(start, message.IndexOf(']') - start);
        }

        private static List<string> Column(DataGridView grid, string column)
        {
            // Reads each row's bound DataRowView, so the grid must be bound to a DataTable or
            // DataView; Convert.ToString turns DBNull into "".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column])).ToList();
        }

        [Fact]
        public void PickupSlipsComeFromTickedSamplesTheBasketAndAFeeListAndNotifyTheStorage()
        {
            string no = NewOrder("P", 3, "已入库").FormNo;
            // The storage window is opened first, so that it already listens for the slip notices
            // the pick-up window sends.
            frmOut storage = Open(new frmOut());
            frmTake take = Open(new frmTake());
            QueryOrder(take, no);
            Click(take, "btnQueryByForm");
            DataGridView appas = F<DataGridView>(take, "dgv_Apparatus");
            Pump(() => appas.Rows.Count == 3);

            // 直接提货 of the first sample: the taker is the order's company; the storage window hears of the slip.
            Tick(appas, "dgv_Apparatus_ColIsSelect", 0);
            Run(() => Click(take, "tsbConfirm"));
            string first = OutNo(messages.Last());
            DataGridView slips = F<DataGridView>(storage, "dgvOut");
            // The storage window hears of the slip after the click returns, so messages are pumped
            // until the slip shows.
            Pump(() => Column(slips, "OutNo").Contains(first));
            Assert.Contains(first, Column(slips, "OutNo"));
            // Taker expected to be the order's company and contact as NewOrder set them.
            Assert.Equal("华南仪表" + tag + " 李工", Scalar("SELECT TakeCompany + ' ' + TakeMan FROM TOut WHERE OutNo = @o", new SqlParameter("@o", first)));

            // The basket: the second sample is added (and leaves the order's list), then taken by the taker typed in.
            Click(take, "tsb_SelectNo1");
            Tick(appas, "dgv_Apparatus_ColIsSelect", 1);
            Click(take, "tsbAddTo");
            DataGridView basket = F<DataGridView>(take, "dgvAppaOut");
            Assert.Equal(1, basket.Rows.Count);
            // The basket holds one sample and the order's list keeps the other two.
            Assert.Equal(2, appas.Rows.Count);
            F<TextBox>(take, "txbTakeMan").Text = "赵师傅";
            Run(() => Click(take, "tsbConfirmMul"));
            string second = OutNo(messages.Last());
            Assert.Equal(0, basket.Rows.Count);
            Assert.Equal("赵师傅", Scalar("SELECT TakeMan FROM TOut WHERE OutNo = @o", new SqlParameter("@o", second)));
            Assert.Equal(2, Tracks(no, "发件申请"));

            // A fee list number typed or scanned (11 characters) loads all of its samples into the basket.
            frmMakeBill bill = Open(new frmMakeBill());
            Click(bill, "tsbNew");
            F<ToolStripTextBox>(bill, "txbAddFormNo").Text = no;
            Click(bill, "tsbAddForm");
            string feeListNo = F<TextBox>(bill, "txbFeeListNo").Text;
            // The fee list covers all three samples of the order; typing its number into the
            // pick-up window is expected to fill the basket and clear the box.
            Assert.Equal(11, feeListNo.Length);
            F<TextBox>(take, "txbFeeListNo").Text = feeListNo;
            Assert.Equal(new[] { "1", "2", "3" }, Column(basket, "ItemNo").OrderBy(p => p).ToArray());
            Assert.Equal("", F<TextBox>(take, "txbFeeListNo").Text);
            Click(take, "tsbReSet");
            Assert.Equal(0, basket.Rows.Count);

            // The storage books the first slip out and tells the takers, whose window queries again.
            Pump(() => Column(slips, "OutNo").Contains(first));
            // The slip's row is made current, since tsbOut acts on the current row.
            slips.CurrentCell = slips.Rows[Column(slips, "OutNo").IndexOf(first)].Cells[0];
            // The pick-up window's query table is emptied, so the single order row awaited below
            // can only come from a query made again on the storage notice.
            F<DataSet>(take, "dsApparatus1").Tables["pdGetFormListForQuery"].Clear();
            Run(() => Click(storage, "tsbOut"));
            Assert.Contains("出仓单[" + first + "]出仓 1 件。", messages);
            Assert.Equal("已出仓", TApparatus.GetItem(no, 1).AppaLocation);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TOut WHERE OutNo = @o AND DateOfOut > '2000-01-01'", new SqlParameter("@o", first)));
            Pump(() => F<DataGridView>(take, "dgv_Form").Rows.Count == 1);
            Assert.Equal(1, F<DataGridView>(take, "dgv_Form").Rows.Count);
        }

        private static void Invoke(object form, string handler, params object[] args)
        {
            // Calls a private instance handler by name; a wrong name leaves GetMethod null and
            // throws NullReferenceException, and an exception inside the handler comes wrapped in
            // TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>A report of the order's first sample, approved (step 3) but not signed.</summary>
        private string NewCert(string formNo)
        {
            // The number is fixed by the tag, so each test calls this at most once.
            string certNo = "C" + tag;
            // Step 3 with price 120, maintenance 0 and other fee 5 for sample 1, the figures the
            // finishing test expects to reach the sample.
            Sql("INSERT INTO TCertDetail (CertNo, CertType, FormNo, FormItemNo, Name, Model, ProductNo, CertCompanyName, [Group], Step, FinishDate, Fee_Price, Fee_Maintain, Fee_Other, Fee_Memo) " +
                "VALUES (@c, N'校准证书', @f, 1, N'压力表1', 'Y-1', 'P1', @n, 'A1', 3, @d, 120, 0, 5, '')",
                new SqlParameter("@c", certNo), new SqlParameter("@f", formNo), new SqlParameter("@n", "华南仪表" + tag), new SqlParameter("@d", DateTime.Now));
            return certNo;
        }

        [Fact]
        public void OrdersAndSamplesAreFoundByOrderSampleAndBothWithTracksHistoryAndReports()
        {
            string no = NewOrder("Q", 2, "收件处").FormNo;
            string certNo = NewCert(no);
            // One order history row, one history row for sample 2, and a move of sample 2 to the
            // lab, which the track, history and query asserts below rely on.
            TForm.ExcuteprcDataModifyTFormHistory(no, "admin", "修改", "");
            TApparatus.ExcuteprcDataModifyTApparatusHistory(no, 2, "admin", "修改");
            new TApparatus { FormNo = no, ItemNo = 2, AppaLocation = "实验室", ShelfNo = "" }.updateLocation("收件处", "派送", "样品");

            frmAppaQuery query = Open(new frmAppaQuery());
            DataGridView forms = F<DataGridView>(query, "dgv_Form");
            QueryOrder(query, no);
            Click(query, "btnQueryByForm");
            Assert.Equal(new[] { no }, Column(forms, "FormNo").ToArray());
            Assert.Equal("2", F<TextBox>(query, "txbAll_Sta_Quantity").Text);
            // Sample 2's product number, as NewOrder builds it.
            F<TextBox>(query, "txbAppa_ProductNo").Text = "P" + tag + "2";
            Click(query, "btnQueryByApparatus");
            Assert.Equal(new[] { no }, Column(forms, "FormNo").ToArray());
            F<TextBox>(query, "txbAgencyFA").Text = "华南仪表" + tag;
            F<TextBox>(query, "txbAppaNameFA").Text = "压力表";
            Click(query, "btnQueryByFA");
            Assert.Equal(new[] { no }, Column(forms, "FormNo").ToArray());

            // The order's samples and reports; a sample's tracks and history, the order's history.
            forms.Rows[0].Selected = true;
            // The handler is called directly so that the sample and report grids fill from the
            // selected order.
            Invoke(query, "dgv_Form_SelectionChanged", forms, EventArgs.Empty);
            DataGridView appas = F<DataGridView>(query, "dgv_Apparatus");
            Assert.Equal(2, appas.Rows.Count);
            F<CheckBox>(query, "chkFQuery_ShowApparatusCycle").Checked = true;
            F<TabControl>(query, "tabControl2").SelectedIndex = 1;
            // Column 1 of row 1, the second sample, whose tracks and history the asserts read.
            Invoke(query, "dgv_Apparatus_CellClick", appas, new DataGridViewCellEventArgs(1, 1));
            Assert.Equal(new[] { "录入", "派送" }, F<DataGridView>(query, "dgvApparatusTrack").Rows.Cast<DataGridViewRow>()
                .Select(r => ((TTrack)r.DataBoundItem).Operation).ToArray());
            Assert.Equal(1, F<DataGridView>(query, "dgvApparatusHistory").Rows.Count);
            F<TabControl>(query, "tabControl2").SelectedIndex = 2;
            Assert.Equal(1, F<DataGridView>(query, "dgvFormHistory").Rows.Count);

            // The report link of an unsigned report says so.
            DataGridView certs = F<DataGridView>(query, "dgv_AppaCertInfo");
            Assert.Equal(1, certs.Rows.Count);
            // An unsigned report (step 3) gives a message instead of opening.
            Run(() => Invoke(query, "dgv_AppaCertInfo_CellContentClick", certs, new DataGridViewCellEventArgs(certs.Columns["ac_CertNo"].Index, 0)));
            Assert.Equal(certNo + "尚未完成签名", messages.Last());

            // The other query windows: tracks of one kind, reports by order number, orders to print.
            frmQueryDetail.frmTitle = "派送情况";
            frmQueryDetail detail = Open(new frmQueryDetail());
            F<TextBox>(detail, "txbFormNo").Text = no;
            Click(detail, "btnQuery");
            Assert.Equal(1, F<DataGridView>(detail, "dgvDetail").Rows.Count);
            frmCertQuery certQuery = Open(new frmCertQuery());
            F<ComboBox>(certQuery, "cmbColumn").Text = "订单号";
            F<TextBox>(certQuery, "txbKeyword").Text = no;
            Click(certQuery, "btnQuery");
            Assert.Equal(1, F<DataGridView>(certQuery, "dgvCert").Rows.Count);
            frmPrintFormQuery print = Open(new frmPrintFormQuery());
            F<TextBox>(print, "txbFormNo").Text = no;
            Click(print, "btnQuery");
            Assert.Equal(2, F<DataGridView>(print, "dgvAppa").Rows.Count);
            string shown = null;
            // The print dialog is only named here; Run closes it afterwards, since it is left
            // open.
            Run(() => Click(print, "tsbPrint"), onDialog: f => shown = f.GetType().Name);
            Assert.Equal("FrmPrint", shown);
        }

        [Fact]
        public void AFeeListIsMadePrintedAndPaidFromTheOrderWindowAndShownWithTheOrder()
        {
            string no = NewOrder("F", 2, "已入库").FormNo;
            // 100 for each of the two samples plus traffic fee 30: 2 × 100 + 30 gives the 230.00
            // the fee list and payment asserts expect.
            Sql("UPDATE TApparatus SET Fee_Price = 100, Fee_DisAmount = 100 WHERE FormNo = @f", new SqlParameter("@f", no));
            Sql("UPDATE TForm SET FeeTraffic = 30 WHERE FormNo = @f", new SqlParameter("@f", no));

            frmMakeBill bill = Open(new frmMakeBill());
            Click(bill, "tsbNew");
            F<ToolStripTextBox>(bill, "txbAddFormNo").Text = no;
            Click(bill, "tsbAddForm");
            string feeListNo = F<TextBox>(bill, "txbFeeListNo").Text;
            Assert.Equal(2, F<DataGridView>(bill, "dgvAppa").Rows.Count);
            Assert.EndsWith("应缴合计 230.00 元", F<Label>(bill, "lblItem").Text);
            // The same order twice is refused.
            F<ToolStripTextBox>(bill, "txbAddFormNo").Text = no;
            Run(() => Click(bill, "tsbAddForm"));
            Assert.Equal("订单[" + no + "]已在清单中。", messages.Last());
            // The print preview is closed; printing is expected to set the fee list's print date.
            Run(() => Click(bill, "tsbPrint"), onDialog: f => f.Close());
            Assert.NotEqual(new DateTime(1900, 1, 1), TFeeList.GetItem(feeListNo).DateOfPrint);

            // 缴费 from the order window reads the fee list and saves the payment.
            FApparatus main = Open(new FApparatus());
            Click(main, "c_t_charge_reg");
            // Single, since the charge window is the main window's only child.
            Form charge = main.MdiChildren.Single();
            Assert.Equal("frmCharge", charge.GetType().Name);
            F<TextBox>(charge, "txbFeeListNo").Text = feeListNo;
            Click(charge, "btnReadFeeList");
            Run(() => Click(charge, "btnSave"));
            Assert.StartsWith("保存成功！", messages.Last());
            // The payment is split between order rows and sample rows; their two sums must add up
            // to 230. SUM over no rows returns DBNull, and Convert.ToDecimal would throw.
            Assert.Equal(230m, Convert.ToDecimal(Scalar("SELECT SUM(FeeCharge) FROM TChargeForm WHERE FormNo = @f", new SqlParameter("@f", no)))
                + Convert.ToDecimal(Scalar("SELECT SUM(FeeCharge) FROM TChargeAppa WHERE FormNo = @f", new SqlParameter("@f", no))));

            // The payment tab of the sample query lists it for the order.
            frmAppaQuery query = Open(new frmAppaQuery());
            QueryOrder(query, no);
            Click(query, "btnQueryByForm");
            F<TabControl>(query, "tcA").SelectedIndex = 2;
            Assert.Equal(1, F<DataGridView>(query, "dgvCharge").Rows.Count);
            Assert.Equal("共有 1 条缴费记录,共缴款 230.00 元。", F<Label>(query, "lblChargeInfo_Total").Text);
            // A payment of the order's own fees without sample lines still counts them.
            Sql("DELETE FROM TChargeAppa WHERE FormNo = @f", new SqlParameter("@f", no));
            F<TabControl>(query, "tcA").SelectedIndex = 0;
            F<TabControl>(query, "tcA").SelectedIndex = 2;
            Assert.Equal("共有 1 条缴费记录,共缴款 30.00 元。", F<Label>(query, "lblChargeInfo_Total").Text);
        }

        /// <summary>Prints what the print preview that click opens shows; the pages that reach the label printer's file.</summary>
        private int PrintedLabels(object form, string click)
        {
            string server = Environment.GetEnvironmentVariable("CUPS_SERVER");
            Assert.False(string.IsNullOrEmpty(server), "no label printer: run scripts/printer-start and set CUPS_SERVER");
            // The label printer's output file lies beside the CUPS_SERVER path; it is deleted
            // first, so only this print is read.
            string device = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(server), "label.prn");
            System.IO.File.Delete(device);
            Run(() => Click(form, click), onDialog: f =>
            {
                Assert.Equal("FrmPrint", f.GetType().Name);
                ((ToolStrip)f.Controls.Find("toolStrip", true).Single()).Items["tsbPrint"].PerformClick();
                f.Close();
            });
            string ps = null;
            // Polls up to 100 times at 200 ms, 20 seconds in all, until the file has content; code
            // page 28591 maps each byte to one char, so the PostScript text reads unchanged.
            for (int i = 0; i < 100 && ps == null; i++)
            {
                System.Threading.Thread.Sleep(200);
                if (System.IO.File.Exists(device) && new System.IO.FileInfo(device).Length > 0) ps = System.IO.File.ReadAllText(device, System.Text.Encoding.GetEncoding(28591));
            }
            Assert.NotNull(ps);
            Assert.Contains("%%DocumentMedia: 50x30mm", ps);
            // Split gives one more part than there are "%%Page:" markers: two pages give three
            // parts and return 2.
            return ps.Split(new[] { "%%Page:" }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void SampleUserAndOrderLabelsGoToTheLabelPrinterAndTheOrderSheetsToTheReport()
        {
            TForm form = NewOrder("L", 3, "收件处");

            // Sample labels: the order's samples, all ticked at first; one unticked.
            frmPrintAppaLabel samples = Open(new frmPrintAppaLabel());
            F<TextBox>(samples, "txbFormNo").Text = form.FormNo;
            Click(samples, "btnQuery");
            DataGridView grid = F<DataGridView>(samples, "dgvAppa");
            Assert.Equal(3, grid.Rows.Count);
            // With the third sample unticked, two labels are expected.
            grid.Rows[2].Cells["ColIsSelect"].Value = false;
            Assert.Equal(2, PrintedLabels(samples, "tsbPrint"));

            // User labels: taken from the order, two copies.
            DlgPrintUserLabel user = Open(new DlgPrintUserLabel());
            F<TextBox>(user, "txbFormNo").Text = form.FormNo;
            Click(user, "btnLoad");
            Assert.Equal("华南仪表" + tag, F<TextBox>(user, "txbLine1").Text);
            F<NumericUpDown>(user, "nudCopies").Value = 2;
            Assert.Equal(2, PrintedLabels(user, "btnPrint"));

            // Order labels: one per ticked order.
            frmPrintForm orders = Open(new frmPrintForm());
            F<TextBox>(orders, "txbFormNo").Text = form.FormNo;
            Click(orders, "btnQuery");
            Tick(F<DataGridView>(orders, "dgvForm"), "ColIsSelect", 0);
            Assert.Equal(1, PrintedLabels(orders, "tsbPrint"));

            // The work sheet: one report for each team of the order.
            Sql("UPDATE TApparatus SET [Group] = 'B2' WHERE FormNo = @f AND ItemNo = 3", new SqlParameter("@f", form.FormNo));
            frmPrintWorkFormQuery work = Open(new frmPrintWorkFormQuery());
            F<TextBox>(work, "txbFormNo").Text = form.FormNo;
            Click(work, "btnQuery");
            List<string> previews = new List<string>();
            Run(() => Click(work, "tsbPrint"), onDialog: f =>
            {
                // The texts of the viewer's labels, where the page count shows.
                previews.Add(string.Join(" ", f.Controls.Find("crvMain", true).Single().Controls.OfType<Label>().Select(l => l.Text)));
                f.Close();
            });
            Assert.Equal(2, previews.Count);
            Assert.All(previews, p => Assert.Contains("共 1 页", p));
        }

        [Fact]
        public void AReportChangeFindsTheReportByNumberIsSavedAsAnOrderLineAndOpensTheReport()
        {
            string no = NewOrder("M", 1, "已出仓").FormNo;
            string certNo = NewCert(no);
            FrmModifyCert win = Open(new FrmModifyCert());
            Run(() => Click(win, "tsbNew"), onDialog: f =>
            {
                F<ToolStripTextBox>(f, "txtCertNo").Text = certNo;
                Click(f, "tlsBtnSearch");
                DataGridView found = F<DataGridView>(f, "dgvMain");
                // The found report's select cell is clicked through the handler, which is expected
                // to fill the change from it.
                Invoke(f, "dgvMain_CellContentClick", found, new DataGridViewCellEventArgs(found.Columns["cSelect"].Index, 0));
            });
            CCertModifyInfo item = (CCertModifyInfo)F<PropertyGrid>(win, "pgItem").SelectedObject;
            Assert.Equal(no, item.OldFormNo);
            // The change gets a new order number that starts with GS and the current year and
            // month as yyMM.
            Assert.StartsWith("GS" + DateTime.Now.ToString("yyMM"), item.FormNo);
            formNos.Add(item.FormNo);

            // A change needs its reason.
            Run(() => Click(win, "tsbSave"));
            Assert.Equal("请填写修改原因。", messages.Last());
            item.Reason = "委托单位名称有误";
            item.IsClient = true;
            Run(() => Click(win, "tsbSave"));
            Assert.Equal("保存成功！", messages.Last());
            Assert.Equal(certNo, CCertModifyInfo.GetCertModifyInfoByFormNo(item.FormNo, item.ItemNo).OldCertNo);
            TApparatus line = TApparatus.GetItem(item.FormNo, item.ItemNo);
            Assert.Equal("压力表1 在检", line.Name + " " + line.State);
            F<TextBox>(win, "txbFormNo").Text = item.FormNo;
            Click(win, "btnQuery");
            Assert.Equal(1, F<DataGridView>(win, "dgvList").Rows.Count);

            // The old report opens once it is signed.
            Run(() => Click(win, "tsbOpenCert"));
            Assert.Equal(certNo + "尚未完成签名", messages.Last());
            // Step 4 marks the report signed.
            Sql("UPDATE TCertDetail SET Step = 4 WHERE CertNo = @c", new SqlParameter("@c", certNo));
            int id = Convert.ToInt32(Scalar("SELECT ID FROM TCertDetail WHERE CertNo = @c", new SqlParameter("@c", certNo)));
            // A minimal one-page PDF, stored as the signed report's file.
            byte[] pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj 2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj 3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 200 200]>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF");
            Sql("DELETE FROM TCertPDF WHERE BaseID = @id", new SqlParameter("@id", id));
            Assert.True(new Platform.LinQData.DBCertData.TCertPDF { BaseID = id, FName = "admin", CertFile = new System.Data.Linq.Binary(pdf) }.DataInsert());
            string opened = null;
            messages.Clear();
            // The report window's title is recorded; with messages cleared, Assert.Empty proves no
            // message box was shown.
            Run(() => Click(win, "tsbOpenCert"), onDialog: f => opened = f.Text);
            // The PDF row is removed again, since Dispose does not touch TCertPDF.
            Sql("DELETE FROM TCertPDF WHERE BaseID = @id", new SqlParameter("@id", id));
            Assert.Equal("报告：" + certNo, opened);
            Assert.Empty(messages);
        }
    }
}
