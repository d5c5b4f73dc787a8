/*
 * Fills typed statistics tables and builds pivot-style DataTables by calling stored procedures on
 * the PlatformDataBases.LinqTester database through PlatformDBExecuter, one call for each
 * department, user or team. Most methods follow one pattern: clear the target table, create an
 * executor, add named parameters, run a procedure with GetDataTableByPrc and merge its result into
 * the target. The two monthly methods then query a second list of teams and fold the first row of
 * each result into one extra row, with a percentage gap between paired amounts. The two
 * single-team methods build a base table of rows, then add one string column per person and fill
 * it by row position from that person's queries. No method rethrows: each catch logs only the
 * exception message to the XML event log, so callers receive whatever was filled before the
 * failure.
 */
using System;
using Platform.Data;
using Platform.EventLog;
using System.Data;

namespace Platform.LinQData.StaData
{
    /// <summary>
    /// SF数据总计所使用的存储过程
    /// </summary>
    public class SFSummer
    {
        /// <summary>
        /// 科室总计中的统计信息
        /// </summary>
        /// <param name="table">保存统计信息的表</param>
        /// <param name="dept">科室</param>
        /// <param name="type">类型: 1.表示外检 2.表示内检 3.表示巡检</param>
        /// <param name="dfrom">开始检查日期</param>
        /// <param name="dto">截止检查日期</param>
        /// <param name="fdfrom">开始发出日期</param>
        /// <param name="fdto">截止发出日期</param>
        /// <param name="workType">工作类型(0:工作 1:休息)</param>
        /// <param name="consignType">委托类型(0委托 1:抽检)</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="appaname">检查人</param>
        /// <param name="ctname">合同名称</param>
        /// <param name="iswx">委托方式：0.内部 1.外部</param>
        /// <param name="ipcode">代码号</param>
        /// <remarks>2013-05-26</remarks>
        #region public static void SumDepartments(DSSta.SumCommonResultDataTable table, string[] dept, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        public static void SumDepartments(DSSta.SumCommonResultDataTable table, string[] dept, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        {
            // Everything, including clearing the table, runs inside the try. An exception from any
            // department's query stops the loop, and the table keeps only the rows merged for
            // earlier departments; the caller sees no error, only a log entry.
            try
            {
                // Clearing first means the table holds only this call's results. An empty dept
                // array returns an empty table, and a null array throws on the foreach, which the
                // catch logs.
                table.Clear();
                foreach (string deptn in dept)
                {
                    // The executor is created inside the loop, so each department gets its own
                    // executor and its own set of parameters.
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    exc.AddPara("type", type);
                    exc.AddPara("start", dfrom);
                    exc.AddPara("end", dto);
                    exc.AddPara("fstart", fdfrom);
                    exc.AddPara("fend", fdto);
                    // An empty string for workType or consignType is sent as null, and any other
                    // value, null included, is passed as given. The other string filters
                    // (teamname, appaname, ctname, ipcode) get no such conversion, so an empty one
                    // reaches the procedure as an empty string.
                    exc.AddPara("workType", workType == "" ? null : workType);
                    exc.AddPara("consignType", consignType == "" ? null : consignType);
                    exc.AddPara("teamname", teamname);
                    exc.AddPara("appaname", appaname);
                    exc.AddPara("ctname", ctname);
                    // The current department goes in as typeParam. Every other parameter is the
                    // same on each pass, so the per-department results differ only by this value.
                    exc.AddPara("typeParam", deptn);
                    exc.AddPara("iswx", iswx);
                    exc.AddPara("ipcode", ipcode);

                    // pdInfoSumDepartmentOne is run once per department.
                    DataTable tbTemp = exc.GetDataTableByPrc("pdInfoSumDepartmentOne");
                    // DataTable.Merge adds the returned rows to the typed table. Where that table
                    // defines a primary key, rows with matching keys are updated rather than
                    // added, so the final row count can be lower than the sum of the
                    // per-department results.
                    table.Merge(tbTemp);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, tagged with the method name; the stack trace and
                // exception type are not recorded.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.SumDepartments");
            }
        }
        #endregion
        /// <summary>
        /// 科室总计中的明细信息
        /// </summary>
        /// <param name="table">保存统计信息的表</param>
        /// <param name="dept">科室</param>
        /// <param name="type">类型: 1.表示外检 2.表示内检 3.表示巡检</param>
        /// <param name="dfrom">开始检查日期</param>
        /// <param name="dto">截止检查日期</param>
        /// <param name="fdfrom">开始发出日期</param>
        /// <param name="fdto">截止发出日期</param>
        /// <param name="workType">工作类型(0:工作 1:休息)</param>
        /// <param name="consignType">委托类型(0委托 1:抽检)</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="appaname">检查人</param>
        /// <param name="ctname">合同名称</param>
        /// <param name="iswx">委托方式：0.内部 1.外部</param>
        /// <param name="ipcode">代码号</param>
        /// <remarks>2013-05-26</remarks>
        #region public static void DetailDepartments(DSSta.DetailCommonResultDataTable table, string[] dept, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        public static void DetailDepartments(DSSta.DetailCommonResultDataTable table, string[] dept, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        {
            // The same flow as SumDepartments with the same parameter set, but each department is
            // run through pdInfoDetailDepartmentOne and the rows go into a detail result table.
            try
            {                
                // Cleared inside the try, so on failure the caller may get an empty or partly
                // filled table.
                table.Clear();
                foreach (string deptn in dept)
                {
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    exc.AddPara("type", type);
                    exc.AddPara("start", dfrom);
                    exc.AddPara("end", dto);
                    exc.AddPara("fstart", fdfrom);
                    exc.AddPara("fend", fdto);
                    // As in the summary methods, an empty consign or work type becomes null, while
                    // the other text filters pass through unchanged.
                    exc.AddPara("workType", workType == "" ? null : workType);
                    exc.AddPara("consignType", consignType == "" ? null : consignType);
                    exc.AddPara("teamname", teamname);
                    exc.AddPara("appaname", appaname);
                    exc.AddPara("ctname", ctname);
                    // The loop value is sent as typeParam, one procedure call per array entry.
                    exc.AddPara("typeParam", deptn);
                    exc.AddPara("iswx", iswx);
                    exc.AddPara("ipcode", ipcode);

                    DataTable tbTemp = exc.GetDataTableByPrc("pdInfoDetailDepartmentOne");
                    // Each department's rows are merged in the order of the dept array.
                    table.Merge(tbTemp);
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.DetailDepartments");
            }
        }
        #endregion
        /// <summary>
        /// 科室总计中的统计信息
        /// </summary>
        /// <param name="table">保存统计信息的表</param>
        /// <param name="dept">科室</param>
        /// <param name="type">类型: 1.表示外检 2.表示内检 3.表示巡检</param>
        /// <param name="dfrom">开始检查日期</param>
        /// <param name="dto">截止检查日期</param>
        /// <param name="fdfrom">开始发出日期</param>
        /// <param name="fdto">截止发出日期</param>
        /// <param name="workType">工作类型(0:工作 1:休息)</param>
        /// <param name="consignType">委托类型(0委托 1:抽检)</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="appaname">检查人</param>
        /// <param name="ctname">合同名称</param>
        /// <param name="iswx">委托方式：0.内部 1.外部</param>
        /// <param name="ipcode">代码号</param>
        /// <remarks>2013-05-26</remarks>
        #region public static void SumDepartment(DSSta.SumCommonResultDataTable table, string dept, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        public static void SumDepartment(DSSta.SumCommonResultDataTable table, string dept, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        {
            // The single-department summary: dept is passed whole as typeParam in one call to
            // pdInfoSumDepartment. This is a different procedure from pdInfoSumDepartmentOne,
            // which SumDepartments calls per department.
            try
            {
                // A failure after this point leaves the table empty, because only one merge
                // follows.
                table.Clear();
                PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                exc.AddPara("type", type);
                exc.AddPara("start", dfrom);
                exc.AddPara("end", dto);
                exc.AddPara("fstart", fdfrom);
                exc.AddPara("fend", fdto);
                // The empty-string-to-null rule is the same as in the array-based methods.
                exc.AddPara("workType", workType == "" ? null : workType);
                exc.AddPara("consignType", consignType == "" ? null : consignType);
                exc.AddPara("teamname", teamname);
                exc.AddPara("appaname", appaname);
                exc.AddPara("ctname", ctname);
                exc.AddPara("typeParam", dept);
                exc.AddPara("iswx", iswx);
                exc.AddPara("ipcode", ipcode);

                DataTable tbTemp = exc.GetDataTableByPrc("pdInfoSumDepartment");
                // If the procedure returns no rows, the table stays empty; no placeholder row is
                // added.
                table.Merge(tbTemp);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.SumDepartment");
            }
        }
        #endregion
        /// <summary>
        /// 按员工统计总计
        /// </summary>
        /// <param name="table">表</param>
        /// <param name="users">员工编码列表</param>
        /// <param name="type">类型</param>
        /// <param name="dfrom">开始日期</param>
        /// <param name="dto">截止日期</param>
        /// <param name="workType">工作类型(0:工作 1:休息)</param>
        /// <param name="consignType">委托类型(0委托 1:抽检)</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="appaname">检查人</param>
        /// <param name="ctname">合同名称</param>fdfrom,fdto:发出日期范围
        /// <param name="iswx">委托方式：0.内部 1.外部</param>
        /// <param name="ipcode">代码号</param>
        /// <remarks>2013-05-26</remarks>
        #region public static void SumUsers(DSSta.SumUserCommonResultDataTable table, string[] users, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        public static void SumUsers(DSSta.SumUserCommonResultDataTable table, string[] users, int type, DateTime dfrom,
            DateTime dto, DateTime fdfrom, DateTime fdto, string workType, 
            string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        {
            // The per-user summary. Each user code is queried through pdInfoSumUserOne with the
            // same filters as the department methods, and every requested user ends up represented
            // in the result.
            try
            {
                table.Clear();
                // Each entry of users is sent as typeParam; the loop variable keeps the name
                // deptn.
                foreach (string deptn in users)
                {
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    exc.AddPara("type", type);
                    exc.AddPara("start", dfrom);
                    exc.AddPara("end", dto);
                    exc.AddPara("fstart", fdfrom);
                    exc.AddPara("fend", fdto);
                    // Empty consign and work types become null here too.
                    exc.AddPara("workType", workType == "" ? null : workType);
                    exc.AddPara("consignType", consignType == "" ? null : consignType);
                    exc.AddPara("teamname", teamname);
                    exc.AddPara("appaname", appaname);
                    exc.AddPara("ctname", ctname);
                    exc.AddPara("typeParam", deptn);
                    exc.AddPara("iswx", iswx);
                    exc.AddPara("ipcode", ipcode);

                    DataTable tbTemp = exc.GetDataTableByPrc("pdInfoSumUserOne");
                    // A user with no rows still gets one. The else branch adds a row whose first
                    // two columns both hold the user code and whose six numeric columns are zero.
                    // Example: for users {"A","B"}, where only A has data, the table holds A's
                    // merged rows plus the row (B, B, 0, 0, 0, 0, 0, 0).
                    if (tbTemp.Rows.Count > 0)
                    {
                        table.Merge(tbTemp);
                    }
                    else
                    {
                        // The positional arguments must match the column order of
                        // SumUserCommonResultDataTable: two text columns followed by six counts.
                        table.AddSumUserCommonResultRow(deptn, deptn, 0, 0, 0, 0, 0, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.SumDepartments");
            }
        }
        #endregion
        /// <summary>
        /// 科室总计中的明细信息
        /// </summary>
        /// <param name="table">保存统计信息的表</param>
        /// <param name="dept">科室</param>
        /// <param name="type">类型: 1.表示外检 2.表示内检 3.表示巡检</param>
        /// <param name="dfrom">开始检查日期</param>
        /// <param name="dto">截止检查日期</param>
        /// <param name="fdfrom">开始发出日期</param>
        /// <param name="fdto">截止发出日期</param>
        /// <param name="workType">工作类型(0:工作 1:休息)</param>
        /// <param name="consignType">委托类型(0委托 1:抽检)</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="appaname">检查人</param>
        /// <param name="ctname">合同名称</param>
        /// <param name="iswx">委托方式：0.内部 1.外部</param>
        /// <param name="ipcode">代码号</param>
        /// <remarks>2013-05-26</remarks>
        #region public static void DetailDepartment(DSSta.DetailCommonResultDataTable table, string dept, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        public static void DetailDepartment(DSSta.DetailCommonResultDataTable table, string dept, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        {
            // The single-department detail query runs pdInfoDetailDepartmentOne once with dept as
            // typeParam. This is the same procedure DetailDepartments calls per department, so
            // with equal filters a one-element array there yields the same rows.
            try
            {
                // Cleared before the query, so an empty result or a failure leaves no old rows
                // behind.
                table.Clear();
                PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                exc.AddPara("type", type);
                exc.AddPara("start", dfrom);
                exc.AddPara("end", dto);
                exc.AddPara("fstart", fdfrom);
                exc.AddPara("fend", fdto);
                exc.AddPara("workType", workType == "" ? null : workType);
                exc.AddPara("consignType", consignType == "" ? null : consignType);
                exc.AddPara("teamname", teamname);
                exc.AddPara("appaname", appaname);
                exc.AddPara("ctname", ctname);
                exc.AddPara("typeParam", dept);
                exc.AddPara("iswx", iswx);
                exc.AddPara("ipcode", ipcode);

                // Only one procedure call is made, so the merge either adds this department's rows
                // or, on exception, never runs.
                DataTable tbTemp = exc.GetDataTableByPrc("pdInfoDetailDepartmentOne");
                table.Merge(tbTemp);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.DetailDepartment");
            }
        }
        #endregion
        /// <summary>
        /// 人员数据总计中的统计信息
        /// </summary>
        /// <param name="table">保存统计信息的表</param>
        /// <param name="user">人员代号</param>
        /// <param name="type">类型: 1.表示外检 2.表示内检 3.表示巡检</param>
        /// <param name="dfrom">开始检查日期</param>
        /// <param name="dto">截止检查日期</param>
        /// <param name="fdfrom">开始发出日期</param>
        /// <param name="fdto">截止发出日期</param>
        /// <param name="workType">工作类型(0:工作 1:休息)</param>
        /// <param name="consignType">委托类型(0委托 1:抽检)</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="appaname">检查人</param>
        /// <param name="ctname">合同名称</param>
        /// <param name="iswx">委托方式：0.内部 1.外部</param>
        /// <param name="ipcode">代码号</param>
        /// <remarks>2013-05-26</remarks>
        #region public static void SumUser(DSSta.SumUserResultDataTable table, string user, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        public static void SumUser(DSSta.SumUserResultDataTable table, string user, int type, DateTime dfrom,
            DateTime dto, DateTime fdfrom, DateTime fdto, string workType,
            string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        {
            // One user's summary from pdInfoSumUserOne, the same procedure SumUsers calls per
            // user. Here the rows go into a SumUserResultDataTable, and an empty result leaves the
            // cleared table empty instead of adding a zero row.
            try
            {
                table.Clear();
                PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                exc.AddPara("type", type);
                exc.AddPara("start", dfrom);
                exc.AddPara("end", dto);
                exc.AddPara("fstart", fdfrom);
                exc.AddPara("fend", fdto);
                // Empty consign and work types become null before the call.
                exc.AddPara("workType", workType == "" ? null : workType);
                exc.AddPara("consignType", consignType == "" ? null : consignType);
                exc.AddPara("teamname", teamname);
                exc.AddPara("appaname", appaname);
                exc.AddPara("ctname", ctname);
                // The user code travels as typeParam, the same slot that holds a department in the
                // department methods.
                exc.AddPara("typeParam", user);
                exc.AddPara("iswx", iswx);
                exc.AddPara("ipcode", ipcode);

                DataTable tbTemp = exc.GetDataTableByPrc("pdInfoSumUserOne");
                table.Merge(tbTemp);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.SumUser");
            }
        }
        #endregion
        /// <summary>
        /// 人员数据总计中的明细信息
        /// </summary>
        /// <param name="table">保存统计信息的表</param>
        /// <param name="user">人员代号</param>
        /// <param name="type">类型: 1.表示外检 2.表示内检 3.表示巡检</param>
        /// <param name="dfrom">开始检查日期</param>
        /// <param name="dto">截止检查日期</param>
        /// <param name="fdfrom">开始发出日期</param>
        /// <param name="fdto">截止发出日期</param>
        /// <param name="workType">工作类型(0:工作 1:休息)</param>
        /// <param name="consignType">委托类型(0委托 1:抽检)</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="appaname">检查人</param>
        /// <param name="ctname">合同名称</param>
        /// <param name="iswx">委托方式：0.内部 1.外部</param>
        /// <param name="ipcode">代码号</param>
        /// <remarks>2013-05-26</remarks>
        #region public static void DetailUser(DSSta.DetailUserResultDataTable table, string user, int type, DateTime dfrom, DateTime dto, DateTime fdfrom, DateTime fdto, string workType, string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        public static void DetailUser(DSSta.DetailUserResultDataTable table, string user, int type, DateTime dfrom,
            DateTime dto, DateTime fdfrom, DateTime fdto, string workType,
            string consignType, string teamname, string appaname, string ctname, int iswx, string ipcode)
        {
            // One user's detail rows from pdInfoDetailUserOne, using the same thirteen filter
            // parameters as the other department and user methods.
            try
            {
                // An empty result leaves the table empty after this clear.
                table.Clear();
                PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                exc.AddPara("type", type);
                exc.AddPara("start", dfrom);
                exc.AddPara("end", dto);
                exc.AddPara("fstart", fdfrom);
                exc.AddPara("fend", fdto);
                exc.AddPara("workType", workType == "" ? null : workType);
                exc.AddPara("consignType", consignType == "" ? null : consignType);
                exc.AddPara("teamname", teamname);
                exc.AddPara("appaname", appaname);
                exc.AddPara("ctname", ctname);
                // The user code is again sent as typeParam.
                exc.AddPara("typeParam", user);
                exc.AddPara("iswx", iswx);
                exc.AddPara("ipcode", ipcode);

                DataTable tbTemp = exc.GetDataTableByPrc("pdInfoDetailUserOne");
                table.Merge(tbTemp);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.DetailUser");
            }
        }
        #endregion
        /// <summary>
        /// 月统计中的统计信息
        /// </summary>
        /// <param name="table">保存统计信息的表</param>
        /// <param name="dfrom">开始日期</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="teamcode">小队编码</param>
        /// <param name="type">数据类型 1、外检；2、内检</param>
        /// <param name="consigntype">委托类型(0委托 1:抽检)</param>
        /// <param name="worktype">工作类型(0:工作 1:休息)</param>
        /// <remarks>2013-07-03 添加参数consigntype，用于统计中区分“委托”还是“抽检”</remarks>
        #region public static void SumMonthSta(DSSta.MonthSumStaDataTable table, DateTime dfrom, string[] teamname, string[] teamcode, int type, string consigntype,string worktype, string[] osteamcodelist, string[] osteamnamelist)
        public static void SumMonthSta(DSSta.MonthSumStaDataTable table, DateTime dfrom, string[] teamname, string[] teamcode, int type, string consigntype, string worktype, string[] osteamcodelist, string[] osteamnamelist)
        {
            // Two stages: one merged block of rows for each team in teamcode, then one combined
            // row labelled "其它" for the teams in osteamcodelist. Both stages use
            // pdInfoSumMonthSta.
            try
            {
                table.Clear();
                // teamname and teamcode are read in parallel by index. The loop runs over
                // teamcode, so teamname needs at least as many entries; otherwise the index throws
                // and the catch ends the method.
                for (int i = 0; i < teamcode.Length; i++)
                {
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    // Only six parameters are passed here. consigntype and worktype go through
                    // unchanged, unlike the department methods, which turn empty strings into
                    // null.
                    exc.AddPara("start", dfrom);
                    exc.AddPara("teamname", teamname[i]);
                    exc.AddPara("teamcode", teamcode[i]);
                    exc.AddPara("type", type);
                    exc.AddPara("consigntype", consigntype);
                    exc.AddPara("worktype", worktype);

                    DataTable dt = exc.GetDataTableByPrc("pdInfoSumMonthSta");
                    // Each team's rows are merged in the order of teamcode.
                    table.Merge(dt);
                }
                //处理外委的小队
                decimal RecDesignCost = 0;     //应开发票额
                // These running totals collect the figures of the teams in osteamcodelist so that
                // those teams appear as one row instead of separate rows.
                decimal ActualDesignCost = 0;
                string TeamCodes = "";
                decimal RecTransOutCost = 0;  //应发外发票额
                decimal ActualTransOutCost = 0;
                string Sequence = "";
                decimal Count = 0;
                decimal FSNumber = 0;    //发出样品的数量
                decimal SHNumber = 0;    //收回样品的数量
                DataTable dttrans = new DataTable();
                int c = 0;
                // osteamnamelist is indexed in parallel with osteamcodelist and must be at least
                // as long.
                for (int j = 0; j < osteamcodelist.Length; j++)
                {
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    exc.AddPara("start", dfrom);
                    exc.AddPara("teamname", osteamnamelist[j]);
                    exc.AddPara("teamcode", osteamcodelist[j]);
                    exc.AddPara("type", type);
                    exc.AddPara("consigntype", consigntype);
                    exc.AddPara("worktype", worktype);

                    DataTable dt = exc.GetDataTableByPrc("pdInfoSumMonthSta");
                    // Only the first row of each team's result is used. c counts the teams that
                    // returned any row, and a team with no rows adds nothing to the totals.
                    if (dt.Rows.Count > 0)
                    {
                        // Cells are read by position: columns 2, 3, 5, 6, 8, 9 and 10 are added as
                        // decimals through their string form. A DBNull cell becomes an empty
                        // string, which Convert.ToDecimal cannot parse, so the exception ends the
                        // method through the catch.
                        RecDesignCost = RecDesignCost + Convert.ToDecimal(dt.Rows[0][2].ToString());
                        ActualDesignCost = ActualDesignCost + Convert.ToDecimal(dt.Rows[0][3].ToString());
                        TeamCodes = TeamCodes + dt.Rows[0][4].ToString();
                        RecTransOutCost = RecTransOutCost + Convert.ToDecimal(dt.Rows[0][5].ToString());
                        ActualTransOutCost = ActualTransOutCost + Convert.ToDecimal(dt.Rows[0][6].ToString());
                        Sequence = Sequence + dt.Rows[0][7].ToString();
                        FSNumber = FSNumber + Convert.ToDecimal(dt.Rows[0][8].ToString());
                        SHNumber = SHNumber + Convert.ToDecimal(dt.Rows[0][9].ToString());
                        Count = Count + Convert.ToDecimal(dt.Rows[0][10].ToString());
                        c++;
                    }

                } //end for


                // The combined row is added only when at least one listed team returned data. An
                // empty list, or one where every team returns nothing, adds no extra row.
                if (c > 0)   //进行外送小队的求和处理
                {
                    // NewRow creates a row with this table's schema. The positions written below
                    // match the columns summed above, with the label in column 0 and an empty
                    // column 1.
                    DataRow dr = table.NewRow();
                    dr[0] = "其它";
                    dr[1] = "";
                    dr[2] = RecDesignCost;
                    dr[3] = ActualDesignCost;
                    // Column 4 holds the gap between RecDesignCost and ActualDesignCost as a
                    // percentage of ActualDesignCost. When ActualDesignCost is zero, the cell is
                    // set to 0 so that no division by zero occurs.
                    if (ActualDesignCost == 0)
                    {
                        dr[4] = 0;
                    }
                    else
                    {
                        // Example: Rec 1200 and Actual 1000 give (1200 - 1000) * 100 / 1000 = 20,
                        // shown as "↑20.00%". Rec 800 and Actual 1000 take the else branch and
                        // give "↓20.00%". Equal amounts give "↑0.00%". The arrow carries the
                        // direction, and the difference is taken larger-minus-smaller.
                        if (RecDesignCost - ActualDesignCost >= 0)
                        {
                            dr[4] = "↑" + ((RecDesignCost - ActualDesignCost) * 100 / ActualDesignCost).ToString("0.00") + "%";
                        }
                        else
                        {
                            dr[4] = "↓" + ((ActualDesignCost - RecDesignCost) * 100 / ActualDesignCost).ToString("0.00") + "%";
                        }

                    }

                    dr[5] = RecTransOutCost;
                    dr[6] = ActualTransOutCost;
                    // Column 7 applies the same rule to the transfer amounts. Example: Rec 50 and
                    // Actual 200 give (200 - 50) * 100 / 200 = 75, shown as "↓75.00%".
                    if (ActualTransOutCost == 0)
                    {
                        dr[7] = 0;
                    }
                    else
                    {
                        if (RecTransOutCost - ActualTransOutCost >= 0)
                        {
                            dr[7] = "↑" + ((RecTransOutCost - ActualTransOutCost) * 100 / ActualTransOutCost).ToString("0.00") + "%";
                        }
                        else
                        {
                            dr[7] = "↓" + ((ActualTransOutCost - RecTransOutCost) * 100 / ActualTransOutCost).ToString("0.00") + "%";
                        }

                    }

                    // The two sample counts and Count are written as plain sums, with no ratio.
                    dr[8] = FSNumber;
                    dr[9] = SHNumber;
                    dr[10] = Count;
                    // The combined row is added after all merged team rows, so it is the last row
                    // of the table.
                    table.Rows.Add(dr);
                }

            }
            catch (Exception ex)
            {
                // Partial results stay in the table when this logs.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.SumMonthSta");
            }
        }
        #endregion
        /// <summary>
        /// 月统计中(业务员)的统计信息
        /// </summary>
        /// <param name="table">保存统计信息的表</param>
        /// <param name="dfrom">开始日期</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="teamcode">小队编码</param>
        /// <param name="type">1 表示外检 2 表示内检</param>
        #region public static void SumMonthQuantSta(DSSta.MonthSumQuanStaDataTable table, DateTime dfrom, string[] teamname, string[] teamcode, int type, string consigntype, string worktype, string[] osteamcodelist, string[] osteamnamelist)
        public static void SumMonthQuantSta(DSSta.MonthSumQuanStaDataTable table, DateTime dfrom,
            string[] teamname, string[] teamcode, int type, string consigntype, string worktype, string[] osteamcodelist, string[] osteamnamelist)
        {
            // The same two-stage flow as SumMonthSta, using pdInfoSumMonthQuanSta for both the
            // listed teams and the folded teams. Here the combined row fills only columns 0 to 7.
            try
            {
                table.Clear();
                // teamname is indexed by the length of teamcode, as in SumMonthSta.
                for (int i = 0; i < teamcode.Length; i++)
                {
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    exc.AddPara("start", dfrom);
                    exc.AddPara("teamname", teamname[i]);
                    exc.AddPara("teamcode", teamcode[i]);
                    exc.AddPara("type", type);
                    exc.AddPara("consigntype", consigntype);
                    exc.AddPara("worktype", worktype);

                    DataTable dt = exc.GetDataTableByPrc("pdInfoSumMonthQuanSta");
                    table.Merge(dt);
                }

                //处理外委的小队
                decimal RecDesignCost = 0;     //应开发票额
                // Only four amounts are totalled for the folded teams; there are no sample or
                // count totals in this variant.
                decimal ActualDesignCost = 0;
                string TeamCodes = "";
                decimal RecTransOutCost = 0;  //应发外发票额
                decimal ActualTransOutCost = 0;
                string Sequence = "";
                int c = 0;
                DataTable dttrans = new DataTable();
                // The outer list and its names array are read in parallel by index.
                for (int j = 0; j < osteamcodelist.Length; j++)
                {
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    exc.AddPara("start", dfrom);
                    exc.AddPara("teamname", osteamnamelist[j]);
                    exc.AddPara("teamcode", osteamcodelist[j]);
                    exc.AddPara("type", type);
                    exc.AddPara("consigntype", consigntype);
                    exc.AddPara("worktype", worktype);

                    DataTable dt = exc.GetDataTableByPrc("pdInfoSumMonthQuanSta");
                    // Only the first row of each non-empty result is summed, and c counts those
                    // teams.
                    if (dt.Rows.Count > 0)
                    {
                        // Columns 2, 3, 5 and 6 are converted through their string form, so a
                        // DBNull cell throws and is caught as in SumMonthSta.
                        RecDesignCost = RecDesignCost + Convert.ToDecimal(dt.Rows[0][2].ToString());
                        ActualDesignCost = ActualDesignCost + Convert.ToDecimal(dt.Rows[0][3].ToString());
                        TeamCodes = TeamCodes + dt.Rows[0][4].ToString();
                        RecTransOutCost = RecTransOutCost + Convert.ToDecimal(dt.Rows[0][5].ToString());
                        ActualTransOutCost = ActualTransOutCost + Convert.ToDecimal(dt.Rows[0][6].ToString());
                        Sequence = Sequence + dt.Rows[0][7].ToString();
                        c++;
                    }

                }

                // No "其它" row is added when none of the listed teams returned data.
                if (c > 0)   //进行外送小队的求和处理
                {
                    DataRow dr = table.NewRow();
                    dr[0] = "其它";
                    dr[1] = "";
                    dr[2] = RecDesignCost;
                    dr[3] = ActualDesignCost;
                    // Example: Rec 900 and Actual 1200 give (1200 - 900) * 100 / 1200 = 25, so
                    // column 4 reads "↓25.00%". A zero ActualDesignCost writes 0 instead of a
                    // string.
                    if (ActualDesignCost == 0)
                    {
                        dr[4] = 0;
                    }
                    else
                    {
                        if (RecDesignCost - ActualDesignCost >= 0)
                        {
                            dr[4] = "↑" + ((RecDesignCost - ActualDesignCost) * 100 / ActualDesignCost).ToString("0.00") + "%";
                        }
                        else
                        {
                            dr[4] = "↓" + ((ActualDesignCost - RecDesignCost) * 100 / ActualDesignCost).ToString("0.00") + "%";
                        }

                    }

                    dr[5] = RecTransOutCost;
                    dr[6] = ActualTransOutCost;
                    // The same percentage rule is applied to the transfer amounts in column 7.
                    if (ActualTransOutCost == 0)
                    {
                        dr[7] = 0;
                    }
                    else
                    {
                        if (RecTransOutCost - ActualTransOutCost >= 0)
                        {
                            dr[7] = "↑" + ((RecTransOutCost - ActualTransOutCost) * 100 / ActualTransOutCost).ToString("0.00") + "%";
                        }
                        else
                        {
                            dr[7] = "↓" + ((ActualTransOutCost - RecTransOutCost) * 100 / ActualTransOutCost).ToString("0.00") + "%";
                        }

                    }

                    // Appended after the merged rows, so it is the final row.
                    table.Rows.Add(dr);
                }

            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.SumMonthQuantSta");
            }
        }
        #endregion
        /// <summary>
        /// 汇总单小队月统计
        /// </summary>
        /// <param name="dfrom">查询开始日期</param>
        /// <param name="dto">查询结束日期</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="teamcode">小队编码</param>
        /// <param name="type">类型 外部数据或内部数据</param>
        /// <param name="username">员工编码</param>
        /// <param name="consigntype">委托类型(0委托 1:抽检)</param>
        /// <param name="worktype">工作类型(0:工作 1:休息)</param>
        /// <returns></returns>
        /// <remarks>日期为2013-07-02 为了用于外送月统计</remarks>
        #region public static DataTable SumSingleSta(DateTime dfrom, DateTime dto, string[] teamname, string[] teamcode, int type, string[] username, string consigntype, string worktype, string[] pusersname, string[] puserid)
        public static DataTable SumSingleSta(DateTime dfrom, DateTime dto, string[] teamname, string[] teamcode, int type, string[] username, string consigntype, string worktype, string[] pusersname, string[] puserid)
        {
            // dt and dt2 are replaced by each procedure call. dttrans is the table that is built
            // up and returned.
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dttrans = new DataTable();

            try
            {
                //首先查询出需要的内容列
                for (int j = 0; j < teamcode.Length; j++)
                {
                    // Base rows: pdInfoSumSingleSta is run for each team with only the date range
                    // and team, and all results are merged into dttrans. This row order is what
                    // every person column below is matched against.
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    exc.AddPara("start", dfrom);
                    exc.AddPara("end", dto);
                    exc.AddPara("teamname", teamname[j]);
                    exc.AddPara("teamcode", teamcode[j]);

                    dt = exc.GetDataTableByPrc("pdInfoSumSingleSta");

                    dttrans.Merge(dt);
                }
                //遍历人员查询出当前列的数量
                for (int i = 0; i < username.Length; i++)
                {
                    // dt3 collects one person's results across all teams, in the same team order
                    // as the base loop. Its rows line up by position with dttrans only if each
                    // per-person query returns as many rows, in the same order, as the base query
                    // for that team.
                    DataTable dt3 = new DataTable();
                    // This loop runs over teamname while the base loop runs over teamcode; both
                    // index the two arrays together.
                    for (int j = 0; j < teamname.Length; j++)
                    {
                        PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                        exc.AddPara("start", dfrom);
                        exc.AddPara("end", dto);
                        exc.AddPara("teamname", teamname[j]);
                        exc.AddPara("teamcode", teamcode[j]);
                        exc.AddPara("type", type);
                        exc.AddPara("username", username[i]);
                        exc.AddPara("consigntype", consigntype);
                        exc.AddPara("worktype", worktype);

                        // Unlike the base query, the per-person query also passes type,
                        // consigntype and worktype.
                        dt2 = exc.GetDataTableByPrc("pdInfoSumSingleStaByUserName");

                        dt3.Merge(dt2);   //每一个员工的信息进行merge
                    }
                    // The column is named by the username value itself and added as a string
                    // column. A repeated name makes Columns.Add throw, and the catch then returns
                    // the table built so far.
                    dttrans.Columns.Add(username[i]);
                    // Values are copied by position from column 0 of dt3. Example: two teams with
                    // 3 and 2 base rows give dttrans 5 rows, and a person whose queries return 3
                    // and 2 rows fills all five cells. If dt3 has more rows than dttrans, Rows[r]
                    // throws; if it has fewer, the remaining cells stay null.
                    for (int r = 0; r < dt3.Rows.Count; r++)
                    {
                        dttrans.Rows[r][username[i]] = dt3.Rows[r][0].ToString();
                    }
                }
                // The second group of columns covers pusersname. The query is keyed by puserid[i]
                // while the header is pusersname[i] with a leading "*", so the two arrays must be
                // parallel, and the star keeps these headers apart from the username columns.
                for (int i = 0; i < pusersname.Length; i++)
                {
                    DataTable dt3 = new DataTable();
                    for (int j = 0; j < teamname.Length; j++)
                    {
                        PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                        exc.AddPara("start", dfrom);
                        exc.AddPara("end", dto);
                        exc.AddPara("teamname", teamname[j]);
                        exc.AddPara("teamcode", teamcode[j]);
                        exc.AddPara("type", type);
                        exc.AddPara("username", puserid[i]);
                        exc.AddPara("consigntype", consigntype);
                        exc.AddPara("worktype", worktype);

                        // The values for this group come from pdInfoSumSingleStaByPUserName.
                        dt2 = exc.GetDataTableByPrc("pdInfoSumSingleStaByPUserName");

                        dt3.Merge(dt2);   //每一个员工的信息进行merge
                    }
                    // Adding "*" plus a name that is already present throws just like a repeated
                    // username.
                    dttrans.Columns.Add("*" + pusersname[i]);
                    for (int r = 0; r < dt3.Rows.Count; r++)
                    {
                        dttrans.Rows[r]["*" + pusersname[i]] = dt3.Rows[r][0].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the partly built table is returned, the same object as on success, so
                // callers cannot tell the two cases apart by the return value.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.SumMonthSta");
                return dttrans;
            }

            // On success the result has one row per base row, and each added column holds text,
            // not numbers.
            return dttrans;
        }
        #endregion
        /// <summary>
        /// 汇总单小队月统计(业务员)
        /// </summary>
        /// <param name="dfrom">开始日期</param>
        /// <param name="dto">结束日期</param>
        /// <param name="teamname">小队名称</param>
        /// <param name="teamcode">小队编码</param>
        /// <param name="type">对象类型</param>
        /// <param name="username">人员名称</param>
        /// <param name="consigntype">委托类型(0委托 1:抽检)</param>
        /// <param name="worktype">工作类型(0:工作 1:休息)</param>
        /// <returns></returns>
        /// <remarks>2013-07-02 统计表年、月统计合并处理</remarks>
        #region public static DataTable SumQuanSingleSta(DateTime dfrom, DateTime dto, string[] teamname, string[] teamcode, int type, string[] username, string consigntype, string worktype, string[] pusersname, string[] puserid)
        public static DataTable SumQuanSingleSta(DateTime dfrom, DateTime dto, string[] teamname, string[] teamcode, int type, string[] username, string consigntype, string worktype, string[] pusersname, string[] puserid)
        {
            // Built the same way as SumSingleSta. The base rows come from the same
            // pdInfoSumSingleSta procedure, so the two methods share a row layout, but each
            // person's column is filled from the Quan variants of the per-person procedures.
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dttrans = new DataTable();

            try
            {
                //首先查询出需要的内容列
                for (int j = 0; j < teamcode.Length; j++)
                {
                    // One base query per team, merged in team order to set the row positions.
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    exc.AddPara("start", dfrom);
                    exc.AddPara("end", dto);
                    exc.AddPara("teamname", teamname[j]);
                    exc.AddPara("teamcode", teamcode[j]);

                    dt = exc.GetDataTableByPrc("pdInfoSumSingleSta");

                    dttrans.Merge(dt);
                }
                //遍历人员查询出当前列的数量
                for (int i = 0; i < username.Length; i++)
                {
                    // A fresh dt3 for each person keeps one person's rows from mixing with the
                    // next.
                    DataTable dt3 = new DataTable();
                    for (int j = 0; j < teamname.Length; j++)
                    {
                        PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                        exc.AddPara("start", dfrom);
                        exc.AddPara("end", dto);
                        exc.AddPara("teamname", teamname[j]);
                        exc.AddPara("teamcode", teamcode[j]);
                        exc.AddPara("type", type);
                        exc.AddPara("username", username[i]);
                        exc.AddPara("consigntype", consigntype);
                        exc.AddPara("worktype", worktype);

                        // The per-person quantity values come from
                        // pdInfoSumQuanSingleStaByUserName, one call per team, and must align row
                        // by row with the base rows.
                        dt2 = exc.GetDataTableByPrc("pdInfoSumQuanSingleStaByUserName");

                        dt3.Merge(dt2);
                    }
                    // Headers are the raw username values, so duplicates throw and end the build
                    // early.
                    dttrans.Columns.Add(username[i]);
                    for (int r = 0; r < dt3.Rows.Count; r++)
                    {
                        // Copied by row position from column 0, as in SumSingleSta.
                        dttrans.Rows[r][username[i]] = dt3.Rows[r][0].ToString();
                    }
                }
                // The starred columns take their query key from puserid and their header from
                // pusersname.
                for (int i = 0; i < pusersname.Length; i++)
                {
                    DataTable dt3 = new DataTable();
                    for (int j = 0; j < teamname.Length; j++)
                    {
                        PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                        exc.AddPara("start", dfrom);
                        exc.AddPara("end", dto);
                        exc.AddPara("teamname", teamname[j]);
                        exc.AddPara("teamcode", teamcode[j]);
                        exc.AddPara("type", type);
                        exc.AddPara("username", puserid[i]);
                        exc.AddPara("consigntype", consigntype);
                        exc.AddPara("worktype", worktype);

                        // pdInfoSumQuanSingleStaByPUserName supplies the starred columns.
                        dt2 = exc.GetDataTableByPrc("pdInfoSumQuanSingleStaByPUserName");

                        dt3.Merge(dt2);
                    }
                    dttrans.Columns.Add("*" + pusersname[i]);
                    for (int r = 0; r < dt3.Rows.Count; r++)
                    {
                        dttrans.Rows[r]["*" + pusersname[i]] = dt3.Rows[r][0].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Returns the partly built table after logging.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.SumMonthSta");
                return dttrans;
            }

            return dttrans;
        }
        #endregion

        /// <summary>
        /// 按开展员统计各类型的报告数
        /// </summary>
        /// <param name="table"></param>
        #region public static void SumReportCountByInputMan(DSSta.SumUserReportDataTable table, string[] users, string[] usernames, DateTime dfrom, DateTime dto)
        public static void SumReportCountByInputMan(DSSta.SumUserReportDataTable table, string[] users, string[] usernames, DateTime dfrom, DateTime dto)
        {
            // users and usernames are parallel: each id is sent as inputmanid and the name at the
            // same index as inputmanname, with one pdInfoSumReportCount call per user. Only the
            // date range and these two values filter the query.
            try
            {
                // The table is cleared first, so it holds only this run's rows; an empty users
                // array leaves it empty.
                table.Clear();
                for (int i = 0; i < users.Length; i++)
                {
                    PlatformDBExecuter exc = new PlatformDBExecuter(PlatformDataBases.LinqTester);
                    exc.AddPara("start", dfrom);
                    exc.AddPara("end", dto);
                    exc.AddPara("inputmanid", users[i]);
                    exc.AddPara("inputmanname", usernames[i]);

                    DataTable dt = exc.GetDataTableByPrc("pdInfoSumReportCount");

                    // Rows are merged in the order of users, and an exception at any point stops
                    // the loop with the earlier rows kept.
                    table.Merge(dt);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, and the partly filled table remains with the caller.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SFSummer.SumReportCountByInputMan");
            }
        }
        #endregion
    }
}
