/*
 * Checks the statistics summaries and the statistics windows against one small lab built for each
 * test. The lab has a department, a team and a tester, plus a 内检 order with one sample finished in
 * time and one overdue, and a 外检 order with one open sample. A certificate covers the first
 * sample. Every key contains a random tag, so the expected numbers come from these rows alone and
 * Dispose can delete them by pattern. The summary test calls SFSummer and ChargeSummer directly
 * into a DSSta. The window tests open FSta or a window, set its private controls through Field,
 * click its buttons and read its grids and data set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using Platform.App.Sta;
using Platform.Common;
using Platform.Components;
using Platform.Controls;
using Platform.Data;
using Platform.InfoRight;
using Platform.OfficeControl;
using Platform.Global;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.StaData;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// 020's statistics (SFSummer's work load per department and per tester, ChargeSummer's routine work of 009
    /// FrmRoutine) and 009's windows (FSta, FrmDIYSta, FrmRoutine, the work-load, monthly and per-person windows) over
    /// orders and samples of a department, a team and a tester made here.
    /// </summary>
    public class StatisticsTests : IDisposable
    {
        /// <summary>
        /// Runs once, before the first test of the class builds an instance.
        /// </summary>
        static StatisticsTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// Six digits: for example, 123456 gives department d123456 and order N1234561; Dispose
        /// removes rows by matching it.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();

        /// <summary>
        /// Ten days back, so the item plans fall on both sides of today: a 3-day plan is past, a
        /// 30-day plan is still ahead, and a finish on day 2 beats a 7-day plan.
        /// </summary>
        private static readonly DateTime Received = DateTime.Today.AddDays(-10);

        private void NewForm(string formNo, string type)
        {
            TForm form = new TForm();
            form.New();
            form.FormNo = formNo;
            form.Type = type;
            form.TestType = "校准";
            form.DateReceive = Received;
            // The company name 广州仪表厂 plus the tag is what the 广州仪表 and 仪表厂 filters in the tests
            // below match inside.
            form.CompanyNo = "C" + tag;
            form.CompanyName = "广州仪表厂" + tag;
            Assert.True(form.Insert());
        }

        private void NewItem(string formNo, int itemNo, string name, int quantity, decimal price, bool finished, int planDays)
        {
            TApparatus item = new TApparatus();
            item.New();
            item.FormNo = formNo;
            item.ItemNo = itemNo;
            item.Name = name;
            item.Quantity = quantity;
            item.DateReceive = Received;
            // Group carries the team ID t plus the tag, which ties the sample to the team in the
            // routine and per-team results.
            item.Group = "t" + tag;
            // Price, amount and discounted amount are all set to the one price, so every fee total
            // below is a sum of prices.
            item.Fee_Price = price;
            item.Fee_Amount = price;
            item.Fee_DisAmount = price;
            item.IsFinished = finished;
            // Only a finished sample gets a finish date, two days after receipt.
            if (finished) item.DateFinished = Received.AddDays(2);
            item.DateFinishPlan = Received.AddDays(planDays);
            // Inserted through the LINQ data context and submitted at once.
            using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
            {
                db.TApparatus.InsertOnSubmit(item);
                db.SubmitChanges();
            }
        }

        public void Dispose()
        {
            Sql("DELETE FROM TCertDetail WHERE CertNo LIKE @t", new SqlParameter("@t", "%" + tag));
            // Form numbers such as N1234561 carry the tag in the middle, so these two patterns
            // have % on both sides; the other keys end with it.
            Sql("DELETE FROM TApparatus WHERE FormNo LIKE @t", new SqlParameter("@t", "%" + tag + "%"));
            Sql("DELETE FROM TForm WHERE FormNo LIKE @t", new SqlParameter("@t", "%" + tag + "%"));
            Sql("DELETE FROM MDUserQueryAllow WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM MDGroupQueryExtend WHERE GID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM MDGroupQueryAllow WHERE GID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM Users WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM GroupRight WHERE GroupID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM UserGroup WHERE GroupID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM UserTeam WHERE TeamID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM UserDepartment WHERE DepartmentID LIKE @t", new SqlParameter("@t", "%" + tag));
        }

        [Fact]
        public void WorkLoadPerDepartmentAndTesterAndRoutineWork()
        {
            // NewLabWithOrders also makes the tester the current user.
            string dept = "d" + tag, user = NewLabWithOrders();
            DateTime to = DateTime.Today;

            DSSta ds = new DSSta();
            // Type 2 counts the 内检 order only: 1 form, samples 压力表 (2) and 温度计 (1) for quantity 3,
            // fee 120 + 80 = 200, one finished, one overdue and one certificate.
            SFSummer.SumDepartments(ds.SumCommonResult, new[] { dept }, 2, Received, to, Received, to, "", "", "", "", "", 0, "");
            DataRow sum = ds.SumCommonResult.Rows.Cast<DataRow>().Single();
            Assert.Equal("力学室" + tag, sum["DepartmentName"]);
            Assert.Equal(new[] { 1m, 2m, 3m, 1m, 1m, 1m, 200m },
                new[] { "FormCount", "AppaCount", "Quantity", "FinishedCount", "OverdueCount", "CertCount", "Fee_Amount" }.Select(c => (decimal)sum[c]));

            // Type 0 with the company filter 广州仪表 counts both orders: 120 + 80 + 300 = 500.
            SFSummer.SumDepartments(ds.SumCommonResult, new[] { dept }, 0, Received, to, Received, to, "", "", "", "", "广州仪表", 0, "");
            Assert.Equal(500m, (decimal)ds.SumCommonResult.Rows[0]["Fee_Amount"]);

            SFSummer.DetailDepartments(ds.DetailCommonResult, new[] { dept }, 2, Received, to, Received, to, "", "", "", "", "", 0, "");
            // One detail row per sample, in this order; the first carries the certificate number
            // from TCertDetail.
            Assert.Equal(new[] { "压力表", "温度计" }, ds.DetailCommonResult.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            Assert.Equal("JL" + tag, ds.DetailCommonResult.Rows[0]["CertNo"]);

            // A person without certificates gets SFSummer's row of zeros.
            SFSummer.SumUsers(ds.SumUserCommonResult, new[] { user, "x" + tag }, 0, Received, to, Received, to, "", "", "", "", "", 0, "");
            // Rows follow the order of the IDs given, and the unknown ID stands in as its own
            // name.
            Assert.Equal(2, ds.SumUserCommonResult.Count);
            DSSta.SumUserCommonResultRow tester = ds.SumUserCommonResult[0];
            // The tester's row has the ID and the name, then counts that include quantity 2 from
            // the certified sample 压力表.
            Assert.Equal(new object[] { user, "张三", 1m, 1m, 2m, 1m, 0m, 1m }, tester.ItemArray);
            Assert.Equal(new object[] { "x" + tag, "x" + tag, 0m, 0m, 0m, 0m, 0m, 0m }, ds.SumUserCommonResult[1].ItemArray);

            // Type 1 gives the sample still open past its plan: only 温度计, planned for day 3 of
            // ten.
            ChargeSummer.FillDepartmentInRoutine(ds.RoutineCommonResult, dept, 1, Received, to);
            DSSta.RoutineCommonResultRow overdue = ds.RoutineCommonResult.Single();
            Assert.Equal("温度计", overdue.Name);
            // The team name is reached through the sample's Group, t plus the tag.
            Assert.Equal("压力组" + tag, overdue.TeamName);
        }
    
        private static T Field<T>(Form form, string name)
        {
            // Finds only fields declared on the form's own runtime type; a wrong name makes
            // GetField return null and the call throw.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The window that one of FSta's tool-strip buttons opens.</summary>
        private static T Open<T>(FSta sta, string button) where T : Form
        {
            // Shown first; the click must then leave exactly one MDI child, or Single throws.
            sta.Show();
            Field<RightCheckToolStripButton>(sta, button).PerformClick();
            return (T)sta.MdiChildren.Single();
        }

        /// <summary>
        /// A lab department with a team and its tester, who signs in. 内检 order: a sample finished in time with the
        /// tester's certificate, a sample still open past its plan; 外检 order: an open sample within its plan.
        /// </summary>
        private string NewLabWithOrders()
        {
            string dept = "d" + tag, user = "u" + tag;
            // CompID 7 is used for the department, the team and the user alike.
            Assert.True(new Department { ID = dept, Name = "力学室" + tag, Order = 9, IsLab = true, CompID = "7" }.DataInsert());
            Assert.True(new TORVODEXTeam { ID = "t" + tag, Name = "压力组" + tag, Order = 9, DepartmentID = dept, DepartmentCompID = "7", Location = "计量" }.DataInsert());
            Assert.True(new User { ID = user, Name = "张三", Order = 9, DepartmentID = dept, AllowUse = true, CompCode = "7" }.DataInsert());
            // Team membership is written straight into UserInTeam.
            Sql("INSERT INTO UserInTeam (UserID, TeamID) VALUES (@u, @t)", new SqlParameter("@u", user), new SqlParameter("@t", "t" + tag));
            NewForm("N" + tag + "1", "内检");
            NewItem("N" + tag + "1", 1, "压力表", 2, 120m, true, 7);
            NewItem("N" + tag + "1", 2, "温度计", 1, 80m, false, 3);
            NewForm("W" + tag + "1", "外检");
            NewItem("W" + tag + "1", 1, "流量计", 5, 300m, false, 30);
            // The certificate names sample 1 of the 内检 order, and ExcuteMan is written as the ID,
            // a dot and the name.
            Sql("INSERT INTO TCertDetail (CertNo, FormNo, FormItemNo, ExcuteMan, Fee_Price, Fee_Maintain, Fee_Other, Fee_Memo) " +
                "VALUES (@c, @f, 1, @m, 120, 0, 0, '')", new SqlParameter("@c", "JL" + tag), new SqlParameter("@f", "N" + tag + "1"),
                new SqlParameter("@m", user + ".张三"));
            // FSta windows opened later take their rights from this current user.
            User.GetUser(user).SetToCurrentUser();
            return user;
        }

        [Fact]
        public void StaMenuFollowsRightsAndDiyQueryRunsItsProcedureAndExports()
        {
            NewLabWithOrders();
            // The tester is in no group: the right-checked items are off, the 查询 items still come from TDIYSta.
            using (FSta sta = new FSta())
            {
                sta.Show();
                // The 查询 drop-down; each item's CheckKey names the procedure it runs.
                ToolStripDropDownButton query = Field<ToolStripDropDownButton>(sta, "s_m_seft");
                RightCheckToolStripMenuItem item = query.DropDownItems.OfType<RightCheckToolStripMenuItem>().Single(i => i.Text == "收件情况");
                Assert.Equal("proDIYApparatusInfo", item.CheckKey);
                Assert.False(item.Enabled);
                Assert.All(new[] { "s_m_work", "s_m_normal", "s_m_work_month", "s_m_work_person" },
                    b => Assert.False(Field<RightCheckToolStripButton>(sta, b).Enabled));
            }
            User.GetUser("admin").SetToCurrentUser();
            using (FSta sta = new FSta())
            {
                sta.Show();
                // Looked up by the key, so the item's Name must equal its CheckKey.
                ToolStripItem item = Field<ToolStripDropDownButton>(sta, "s_m_seft").DropDownItems["proDIYApparatusInfo"];
                Assert.True(item.Enabled);
                item.PerformClick();
                FrmDIYSta diy = (FrmDIYSta)sta.MdiChildren.Single();
                Assert.Equal("收件情况", diy.Text);

                DataGridView cond = Field<DataGridView>(diy, "dgvCondition");
                // Two date columns, then the type list, the text box and the finished box.
                Assert.Equal(new[] { "CalendarColumn", "CalendarColumn", "DataGridViewComboBoxColumn", "DataGridViewTextBoxColumn", "DataGridViewCheckBoxColumn" },
                    cond.Columns.Cast<DataGridViewColumn>().Select(c => c.GetType().Name));
                Assert.Equal(new[] { "内检", "外检" }, ((DataGridViewComboBoxColumn)cond.Columns["dgvCondition_type"]).Items.Cast<string>().Take(2));
                // The end date defaults to today, so only the start needs moving back to the
                // receipt date.
                Assert.Equal(DateTime.Today, ((DateTime)cond.Rows[0].Cells["dgvCondition_end"].Value).Date);
                cond.Rows[0].Cells["dgvCondition_start"].Value = Received;
                // A partial company name; the tag keeps other companies out.
                cond.Rows[0].Cells["dgvCondition_companyname"].Value = "仪表厂" + tag;
                Field<Button>(diy, "btnOK").PerformClick();
                DataGridView dgv = Field<DataGridView>(diy, "dgv");
                // All three samples of both orders, in this order.
                Assert.Equal(new[] { "压力表", "温度计", "流量计" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["样品名称"].Value));

                // 内检 only, and the ticked box keeps the finished sample; a start after the receipt finds nothing.
                cond.Rows[0].Cells["dgvCondition_type"].Value = "内检";
                cond.Rows[0].Cells["dgvCondition_isfinished"].Value = true;
                Field<Button>(diy, "btnOK").PerformClick();
                // With 内检 chosen and the box ticked, only 压力表 remains and the open 温度计 drops out.
                Assert.Equal(new object[] { "压力表" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["样品名称"].Value));
                cond.Rows[0].Cells["dgvCondition_start"].Value = DateTime.Today;
                Field<Button>(diy, "btnOK").PerformClick();
                // A start of today is after the receipt date ten days back, so no row matches.
                Assert.Equal(0, dgv.Rows.Count);

                cond.Rows[0].Cells["dgvCondition_start"].Value = Received;
                Field<Button>(diy, "btnOK").PerformClick();
                string file = Path.Combine(Path.GetTempPath(), "收件情况" + tag + ".xls");
                // Exports the grid, then reads the file back with NPOI: the first header cell and
                // a cell holding 压力表 must be present.
                CNPOIHelper.ExportTo(dgv, FrmDIYSta.FormType, file);
                using (FileStream fs = File.OpenRead(file))
                {
                    ISheet sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
                    IRow header = sheet.GetRow(0);
                    Assert.Equal("订单号", header.GetCell(0).StringCellValue);
                    Assert.Equal("压力表", sheet.GetRow(1).Cells.Select(c => c.ToString()).Single(v => v == "压力表"));
                }
                File.Delete(file);
            }
        }

        [Fact]
        public void RoutineTreeFollowsQueryScopeAndListsEachStatus()
        {
            string user = NewLabWithOrders(), dept = "d" + tag, gid = "g" + tag;
            // The second lab department, e plus the tag, should only show once the group extends
            // to it.
            Assert.True(new Department { ID = "e" + tag, Name = "电学室" + tag, Order = 9, IsLab = true, CompID = "7" }.DataInsert());
            // 日常工作 opens FrmRoutine for a group with that menu right; the group extends nothing yet.
            Sql("INSERT INTO UserGroup (GroupID, GroupName, ListOrder) VALUES (@g, @g, 9)", new SqlParameter("@g", gid));
            Sql("INSERT INTO UserInGroup (UserID, GroupID) VALUES (@u, @g)", new SqlParameter("@u", user), new SqlParameter("@g", gid));
            // Rights on the menu whose grade is s_t_normal: show, search and add only.
            Sql("INSERT INTO GroupRight (GroupID, MenuID, CanShow, CanSearch, CanAdd, CanEdit, CanDelete, CanPrint) " +
                "SELECT @g, MenuID, 1, 1, 1, 0, 0, 0 FROM MenuList WHERE SoftID = 'Sta' AND MenuGrade = 's_t_normal'", new SqlParameter("@g", gid));
            // The root node of the window's tree.
            Func<FrmRoutine, TreeNode> tree = f => Field<TreeView>(f, "tvwMain").Nodes[0];

            // Own department only, down to the teams.
            using (FSta sta = new FSta())
            {
                FrmRoutine routine = Open<FrmRoutine>(sta, "s_m_normal");
                TreeNode all = tree(routine);
                Assert.Equal("全部", all.Text);
                Assert.Equal(new[] { "力学室" + tag }, all.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "压力组" + tag }, all.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // No user nodes under the team while the user may not query others.
                Assert.Empty(all.Nodes[0].Nodes[0].Nodes);

                // Each status index of the combo: 0 正常未检, 1 超期未检, 2 正常完检 over the department.
                routine.Controls.Find("tvwMain", true).OfType<TreeView>().Single().SelectedNode = all.Nodes[0];
                ComboBox status = Field<ComboBox>(routine, "cbxType");
                Button query = Field<Button>(routine, "btnQuery");
                // The start date moves back to the receipt date so that all three samples fall in
                // range.
                Field<DateTimePicker>(routine, "dateTimePicker1").Value = Received;
                DSSta ds = Field<DSSta>(routine, "dsSta1");
                // Index 0 gives the sample open within its plan (流量计, 30 days), 1 the overdue one
                // (温度计, 3 days), and 2 the finished one (压力表).
                var expected = new[] { new[] { "流量计" }, new[] { "温度计" }, new[] { "压力表" } };
                for (int i = 0; i < 3; i++)
                {
                    status.SelectedIndex = i;
                    query.PerformClick();
                    Assert.Equal(expected[i], ds.RoutineCommonResult.Select(r => r.Name));
                }
                // The notice reflects the last query, index 2: one sample from one company.
                Assert.Equal("共查得：1条记录，订单位共：1家", Field<ToolStripStatusLabel>(routine, "tsslNotice").Text);
            }

            // The group extending to the second department, and the right to query others, add it and the user nodes.
            TORVODEXInfoRightControler control = new TORVODEXInfoRightControler();
            control.AddGroupQueryDept(gid, "e" + tag);
            control.GetGroupExtend(gid).ExtendQuery = true;
            control.GetUserAllow(user).CanQueryOther = true;
            // All three changes are saved together; each FSta built after this reads the new
            // scope.
            Assert.True(control.SaveChanges());
            using (FSta sta = new FSta())
            {
                TreeNode all = tree(Open<FrmRoutine>(sta, "s_m_normal"));
                Assert.Equal(new[] { "力学室" + tag, "电学室" + tag }, all.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "张三" }, all.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The tester now appears under the team as a UserNode.
                Assert.IsType<UserNode>(all.Nodes[0].Nodes[0].Nodes[0]);
            }

            // A whole-unit group shows every lab department.
            control.GetGroupExtend(gid).AllowAll = true;
            Assert.True(control.SaveChanges());
            using (FSta sta = new FSta())
            {
                string[] shown = tree(Open<FrmRoutine>(sta, "s_m_normal")).Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                // Compared, in any order, with every lab department in the database, not only the
                // two made here.
                Assert.Equal(Department.GetDepartmentList().Where(d => d.IsLab).Select(d => d.Name).OrderBy(n => n), shown.OrderBy(n => n));
            }
        }

        [Fact]
        public void WorkLoadMonthlyAndPerPersonWindowsShowSFSummerResults()
        {
            User.GetUser("admin").SetToCurrentUser();
            string user = NewLabWithOrders();
            using (FrmBValueSta work = new FrmBValueSta())
            {
                work.Show();
                Field<DateTimePicker>(work, "dtpFrom").Value = Received;
                Field<Button>(work, "btnQuery").PerformClick();
                // Other departments may have data too, so the row is picked by the tagged name.
                DataGridViewRow sum = Field<DataGridView>(work, "dgvSum").Rows.Cast<DataGridViewRow>()
                    .Single(r => (string)r.Cells["dgvSum_DepartmentName"].Value == "力学室" + tag);
                // Both orders count: 2 forms, 3 samples, quantity 2 + 1 + 5 = 8, and fee 500.
                Assert.Equal(new[] { 2m, 3m, 8m, 500m }, new[] { "FormCount", "AppaCount", "Quantity", "Fee_Amount" }.Select(c => (decimal)sum.Cells["dgvSum_" + c].Value));
                // One detail row for each sample of the department.
                Assert.Equal(3, Field<DataGridView>(work, "dgvDetail").Rows.Cast<DataGridViewRow>().Count(r => (string)r.Cells["dgvDetail_DepartmentName"].Value == "力学室" + tag));

                // 外检 only.
                Field<ComboBox>(work, "cbxType").SelectedIndex = 1;
                Field<Button>(work, "btnQuery").PerformClick();
                // Index 1 leaves the 外检 order: its one sample at 300.
                Assert.Equal(300m, Field<DSSta>(work, "dsSta1").SumCommonResult.Single(r => (string)r["DepartmentName"] == "力学室" + tag)["Fee_Amount"]);
            }
            using (FSta sta = new FSta())
            {
                FrmMonthSta month = Open<FrmMonthSta>(sta, "s_m_work_month");
                Field<DateTimePicker>(month, "dtpFrom").Value = Received;
                Field<Button>(month, "btnQuery").PerformClick();
                DSSta.MonthSumStaRow team = Field<DSSta>(month, "dsSta1").MonthSumSta.Single(r => (string)r["TeamCode"] == "t" + tag);
                // The first eight columns are the team name and code, then 500, 0, "0", 300, 0,
                // "0"; the quoted zeros are text in the row.
                Assert.Equal(new object[] { "压力组" + tag, "t" + tag, 500m, 0m, "0", 300m, 0m, "0" }, team.ItemArray.Take(8));
                // SHNumber must equal the total quantity 8 and Count the 3 samples;
                // Convert.ToDecimal keeps the check independent of their column types.
                Assert.Equal(new[] { 8m, 3m }, new[] { team["SHNumber"], team["Count"] }.Select(Convert.ToDecimal));
            }
            using (FSta sta = new FSta())
            {
                FrmSingleSta single = Open<FrmSingleSta>(sta, "s_m_work_person");
                Field<DateTimePicker>(single, "dtpFrom").Value = Received;
                Field<Button>(single, "btnQuery").PerformClick();
                DataGridView dgv = Field<DataGridView>(single, "dgv");
                // The team's row is picked by its name in the 小组 column.
                DataGridViewRow team = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["小组"].Value == "压力组" + tag);
                // Each user has a column keyed by ID, with the name as its header; the tester has
                // 1 here and admin has 0.
                Assert.Equal("1", team.Cells[user].Value);
                Assert.Equal("张三", dgv.Columns[user].HeaderText);
                Assert.Equal("0", team.Cells["admin"].Value);
            }
        }
    }
}
