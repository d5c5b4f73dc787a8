/*
 * Fills a typed result table with sample rows from one joined query, filtered by a receive-date
 * window, a scope condition and a state condition. Each public method passes in a scope SQL
 * fragment and a delegate that adds that fragment's parameters. Fill clears the table, binds the
 * date bounds, runs the delegate, then formats RoutineSql with the fragment and the StateSql entry
 * at the state index. Caller values reach the database only as parameters. Any exception is logged
 * and swallowed.
 */
using System;
using System.Data;
using System.Linq;
using Platform.Data;
using Platform.EventLog;

namespace Platform.LinQData.StaData
{
    /// <summary>
    /// 日常工作统计（订单样品的状态、费用与报告）
    /// </summary>
    /// <remarks>
    /// state 为日常工作类型下拉框的序号：0.正常未检 1.超期未检 2.正常完检 3.超期完检 4.外检。
    /// 专业组为样品的 [Group]（UserTeam.TeamID），检定部门为专业组所属的 UserDepartment，
    /// 检定员为报告的 ExcuteMan（"工号.姓名"）。
    /// </remarks>
    public static class ChargeSummer
    {
        /// <summary>
        /// 样品、订单、报告、专业组、部门的联合查询；{0} 为范围条件，{1} 为状态条件
        /// </summary>
        private const string RoutineSql =
            "SELECT a.FormNo, a.ItemNo, a.DateReceive, a.DateFinished, f.Type, a.TestType, f.CompanyName, a.Name, a.Model, a.ProductNo, a.Quantity, " +
            "a.Fee_Price, a.Fee_Maintain, a.Fee_Other, a.Fee_Amount, a.Fee_Discount, a.Fee_DisAmount, a.State, " +
            "c.ExcuteMan AS SignName_Excute, t.TeamName, d.DepartmentName, c.CertNo, c.FinishDate " +
            "FROM TApparatus a INNER JOIN TForm f ON f.FormNo = a.FormNo " +
            "LEFT JOIN TCertDetail c ON c.FormNo = a.FormNo AND c.FormItemNo = a.ItemNo " +
            "LEFT JOIN UserTeam t ON t.TeamID = a.[Group] " +
            "LEFT JOIN UserDepartment d ON d.DepartmentID = t.DepartmentID " +
            "WHERE a.DateReceive >= @DateFrom AND a.DateReceive < @DateTo AND ({0}) AND ({1}) " +
            "ORDER BY a.FormNo, a.ItemNo";

        /// <summary>
        /// 各状态的条件，按下拉框序号排列
        /// </summary>
        private static readonly string[] StateSql =
        {
            "a.IsFinished = 0 AND a.DateFinishPlan >= GETDATE()",   //正常未检
            "a.IsFinished = 0 AND a.DateFinishPlan < GETDATE()",    //超期未检
            "a.IsFinished = 1 AND a.DateFinished <= a.DateFinishPlan", //正常完检
            "a.IsFinished = 1 AND a.DateFinished > a.DateFinishPlan",  //超期完检
            "f.Type = '外检'"                                        //外检
        };

        /// <summary>
        /// 多个部门的日常工作
        /// </summary>
        /// <param name="table">保存结果的表</param>
        /// <param name="departmentIDs">部门编号</param>
        /// <param name="state">状态序号</param>
        /// <param name="dateFrom">开始送检日期</param>
        /// <param name="dateTo">截止送检日期</param>
        public static void FillDepartmentsInRoutine(DSSta.RoutineCommonResultDataTable table, string[] departmentIDs, int state, DateTime dateFrom, DateTime dateTo)
        {
            // Builds one placeholder per ID, so three IDs give @Dept0, @Dept1 and @Dept2. The
            // delegate pairs names[i] with departmentIDs[i] by index.
            string[] names = departmentIDs.Select((id, i) => "@Dept" + i).ToArray();
            // An empty list would produce "IN ()", which SQL Server rejects, so "1 = 0" is used
            // instead and the query returns no rows.
            Fill(table, names.Length == 0 ? "1 = 0" : "t.DepartmentID IN (" + string.Join(", ", names) + ")", state, dateFrom, dateTo,
                exc => { for (int i = 0; i < names.Length; i++) exc.AddPara(names[i], departmentIDs[i]); });
        }

        /// <summary>
        /// 一个部门的日常工作
        /// </summary>
        public static void FillDepartmentInRoutine(DSSta.RoutineCommonResultDataTable table, string departmentID, int state, DateTime dateFrom, DateTime dateTo)
        {
            // t is left-joined, so this condition drops any sample whose [Group] has no UserTeam
            // row.
            Fill(table, "t.DepartmentID = @DepartmentID", state, dateFrom, dateTo, exc => exc.AddPara("@DepartmentID", departmentID));
        }

        /// <summary>
        /// 一个专业组的日常工作
        /// </summary>
        public static void FillTeamInRoutine(DSSta.RoutineCommonResultDataTable table, string teamID, int state, DateTime dateFrom, DateTime dateTo)
        {
            // Filters on the sample's own [Group] column, so it does not depend on the team or
            // department joins.
            Fill(table, "a.[Group] = @TeamID", state, dateFrom, dateTo, exc => exc.AddPara("@TeamID", teamID));
        }

        /// <summary>
        /// 一个检定员的日常工作
        /// </summary>
        public static void FillUserInRoutine(DSSta.RoutineCommonResultDataTable table, string userID, int state, DateTime dateFrom, DateTime dateTo)
        {
            // The trailing dot keeps user 12 from matching "123.…" while still matching "12.…".
            Fill(table, "c.ExcuteMan LIKE @ExcuteMan", state, dateFrom, dateTo, exc => exc.AddPara("@ExcuteMan", userID + ".%"));
        }

        /// <summary>
        /// 清空并填充表：送检日期从 dateFrom 当天到 dateTo 当天（含）
        /// </summary>
        private static void Fill(DSSta.RoutineCommonResultDataTable table, string scopeSql, int state, DateTime dateFrom, DateTime dateTo, Action<PlatformDBExecuter> addScopeParas)
        {
            try
            {
                // The table is cleared before the query, so a failed query leaves it empty rather
                // than holding the previous result.
                table.Clear();
                PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                exc.AddPara("@DateFrom", dateFrom.Date);
                // The upper bound is exclusive and set to the midnight after dateTo. For dateTo =
                // 5 March 14:30 it becomes 6 March 00:00, so the whole of 5 March is included.
                exc.AddPara("@DateTo", dateTo.Date.AddDays(1));
                // The delegate must add parameters whose names match the placeholders in scopeSql.
                addScopeParas(exc);
                // state indexes StateSql directly, so any value outside 0–4 throws; the catch then
                // logs it and the table stays empty.
                exc.FillDataTable(string.Format(RoutineSql, scopeSql, StateSql[state]), CommandType.Text, table);
            }
            catch (Exception ex)
            {
                // Nothing is rethrown, so callers see a failure only as an empty table.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "ChargeSummer.Fill");
            }
        }
    }
}
