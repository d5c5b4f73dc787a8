using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Platform.Common;
using Platform.Data;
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
    /// FrmRoutine) over orders and samples of a department, a team and a tester made here.
    /// </summary>
    public class StatisticsTests : IDisposable
    {
        static StatisticsTests()
        {
            TestDb.UseProgramConfig();
        }

        private readonly string tag = new Random().Next(100000, 999999).ToString();

        private static readonly DateTime Received = DateTime.Today.AddDays(-10);

        private void NewForm(string formNo, string type)
        {
            TForm form = new TForm();
            form.New();
            form.FormNo = formNo;
            form.Type = type;
            form.TestType = "校准";
            form.DateReceive = Received;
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
            item.Group = "t" + tag;
            item.Fee_Price = price;
            item.Fee_Amount = price;
            item.Fee_DisAmount = price;
            item.IsFinished = finished;
            if (finished) item.DateFinished = Received.AddDays(2);
            item.DateFinishPlan = Received.AddDays(planDays);
            using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
            {
                db.TApparatus.InsertOnSubmit(item);
                db.SubmitChanges();
            }
        }

        public void Dispose()
        {
            Sql("DELETE FROM TCertDetail WHERE CertNo LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TApparatus WHERE FormNo LIKE @t", new SqlParameter("@t", "%" + tag + "%"));
            Sql("DELETE FROM TForm WHERE FormNo LIKE @t", new SqlParameter("@t", "%" + tag + "%"));
            Sql("DELETE FROM Users WHERE UserID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM UserTeam WHERE TeamID LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM UserDepartment WHERE DepartmentID LIKE @t", new SqlParameter("@t", "%" + tag));
        }

        [Fact]
        public void WorkLoadPerDepartmentAndTesterAndRoutineWork()
        {
            string dept = "d" + tag, user = "u" + tag;
            Assert.True(new Department { ID = dept, Name = "力学室" + tag, Order = 9, IsLab = true, CompID = "7" }.DataInsert());
            Assert.True(new TORVODEXTeam { ID = "t" + tag, Name = "压力组" + tag, Order = 9, DepartmentID = dept, DepartmentCompID = "7", Location = "计量" }.DataInsert());
            Assert.True(new User { ID = user, Name = "张三", Order = 9, DepartmentID = dept, AllowUse = true, CompCode = "7" }.DataInsert());
            // 内检 order: a sample finished in time with the tester's certificate, a sample still open past its plan;
            // 外检 order: an open sample within its plan.
            NewForm("N" + tag + "1", "内检");
            NewItem("N" + tag + "1", 1, "压力表", 2, 120m, true, 7);
            NewItem("N" + tag + "1", 2, "温度计", 1, 80m, false, 3);
            NewForm("W" + tag + "1", "外检");
            NewItem("W" + tag + "1", 1, "流量计", 5, 300m, false, 30);
            Sql("INSERT INTO TCertDetail (CertNo, FormNo, FormItemNo, ExcuteMan, Fee_Price, Fee_Maintain, Fee_Other, Fee_Memo) " +
                "VALUES (@c, @f, 1, @m, 120, 0, 0, '')", new SqlParameter("@c", "JL" + tag), new SqlParameter("@f", "N" + tag + "1"),
                new SqlParameter("@m", user + ".张三"));
            DateTime to = DateTime.Today;

            DSSta ds = new DSSta();
            SFSummer.SumDepartments(ds.SumCommonResult, new[] { dept }, 2, Received, to, Received, to, "", "", "", "", "", 0, "");
            DataRow sum = ds.SumCommonResult.Rows.Cast<DataRow>().Single();
            Assert.Equal("力学室" + tag, sum["DepartmentName"]);
            Assert.Equal(new[] { 1m, 2m, 3m, 1m, 1m, 1m, 200m },
                new[] { "FormCount", "AppaCount", "Quantity", "FinishedCount", "OverdueCount", "CertCount", "Fee_Amount" }.Select(c => (decimal)sum[c]));

            SFSummer.SumDepartments(ds.SumCommonResult, new[] { dept }, 0, Received, to, Received, to, "", "", "", "", "广州仪表", 0, "");
            Assert.Equal(500m, (decimal)ds.SumCommonResult.Rows[0]["Fee_Amount"]);

            SFSummer.DetailDepartments(ds.DetailCommonResult, new[] { dept }, 2, Received, to, Received, to, "", "", "", "", "", 0, "");
            Assert.Equal(new[] { "压力表", "温度计" }, ds.DetailCommonResult.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            Assert.Equal("JL" + tag, ds.DetailCommonResult.Rows[0]["CertNo"]);

            // A person without certificates gets SFSummer's row of zeros.
            SFSummer.SumUsers(ds.SumUserCommonResult, new[] { user, "x" + tag }, 0, Received, to, Received, to, "", "", "", "", "", 0, "");
            Assert.Equal(2, ds.SumUserCommonResult.Count);
            DSSta.SumUserCommonResultRow tester = ds.SumUserCommonResult[0];
            Assert.Equal(new object[] { user, "张三", 1m, 1m, 2m, 1m, 0m, 1m }, tester.ItemArray);
            Assert.Equal(new object[] { "x" + tag, "x" + tag, 0m, 0m, 0m, 0m, 0m, 0m }, ds.SumUserCommonResult[1].ItemArray);

            ChargeSummer.FillDepartmentInRoutine(ds.RoutineCommonResult, dept, 1, Received, to);
            DSSta.RoutineCommonResultRow overdue = ds.RoutineCommonResult.Single();
            Assert.Equal("温度计", overdue.Name);
            Assert.Equal("压力组" + tag, overdue.TeamName);
        }
    }
}
