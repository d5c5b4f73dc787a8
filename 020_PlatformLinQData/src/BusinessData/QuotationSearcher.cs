/*
 * Searches quotation, customer and appliance records in two ways. The Search overloads and Filter
 * compose LINQ to SQL Where clauses over vwQuotationQuery and return a deferred IQueryable that
 * runs only when enumerated. The other methods build SQL text against the Platform_Quotation
 * database through a new PlatformDBExecuter on each call. They turn parallel arrays of field
 * labels and values into LIKE conditions bound as @p0, @p1 and so on, and return the rows as a
 * DataTable. No state is kept between calls, so the methods may be called in any order.
 */
using System;
using System.Linq;
using System.Data.Linq.SqlClient;
using System.Data;
using Platform.Data;
using Platform.Users;
namespace Platform.LinQData.BusinessData {
    /// <summary>
    /// 表段对象查询器
    /// </summary>
    public class QuotationSearcher {
        #region 查询表体下属表段
        /// <summary>
        /// 按日期查询
        /// </summary>
        /// <param name="fileNum">报价单号</param>
        /// <param name="company">单位名称</param>
        /// <param name="linkman">联系人</param>
        /// <param name="tel">电话</param>
        /// <param name="fax">传真</param>
        /// <param name="mobile">手机</param>
        /// <param name="start">起始日期</param>
        /// <param name="end">终止日期</param>
        /// <param name="isOut">是否外部报价,为null则不筛选</param>
        /// <param name="isDone">完成状态,为null则不筛选</param>
        /// <returns>表段查询</returns>
        public static IQueryable<vwQuotationQuery> Search(string fileNum, string company, string linkman, string tel, string fax, string mobile, DateTime start, DateTime end, bool? isOut, bool? isDone,string email,string encompcode) {
            // Nothing is queried here; the composed query runs against this context when the
            // caller enumerates the returned IQueryable.
            dcBusinessDataContext dc = dcBusinessDataContext.GetContext();
            // Start is compared by date only, and the upper bound is midnight after the end day,
            // so an end at 15:00 still keeps records at 23:59 that day. Only quotations whose
            // FileNum begins with encompcode pass; a one-character substring is compared, so a
            // longer code matches nothing.
            IQueryable<vwQuotationQuery> quotations = dc.vwQuotationQuery.Where
                (q => q.FileTime.Date >= start.Date
                    && q.FileTime < end.AddDays(1).Date && q.FileNum.Substring(0,1).Equals(encompcode));

            // Each text filter is skipped when its value is empty or only spaces, but Trim is
            // called on it, so callers must pass empty strings, not null. The untrimmed value goes
            // into the pattern, e.g. fileNum "A1" gives "%A1%". SqlMethods.Like only works once
            // translated to SQL, not on in-memory data.
            if (fileNum.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.FileNum, "%" + fileNum + "%"));
            if (company.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Company, "%" + company + "%"));
            if (linkman.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.LinkMan, "%" + linkman + "%"));
            if (tel.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Tel, "%" + tel + "%"));
            if (fax.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Fax, "%" + fax + "%"));
            if (mobile.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Mobile, "%" + mobile + "%"));
            // A null isOut or isDone leaves that flag unfiltered; true or false keeps only rows
            // with that value.
            if (isOut.HasValue) quotations = quotations.Where(p => p.IsOut == isOut.Value);
            if (isDone.HasValue) quotations = quotations.Where(p => p.IsDone == isDone.Value);
            // All conditions are ANDed, so the order of these Where calls does not change the
            // result.
            if (email.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Email, "%" + email + "%"));
            return quotations;
        }

        /// <summary>
        /// Same query as the overload above with one more condition: the Seller column must equal
        /// reporter exactly, with no LIKE matching.
        /// </summary>
        public static IQueryable<vwQuotationQuery> Search(string fileNum, string company, string linkman, string tel, string fax, string mobile, DateTime start, DateTime end, bool? isOut, bool? isDone, string email, string encompcode, string reporter) {
            dcBusinessDataContext dc = dcBusinessDataContext.GetContext();
            IQueryable<vwQuotationQuery> quotations = dc.vwQuotationQuery.Where
                (q => q.FileTime.Date >= start.Date
                    && q.FileTime < end.AddDays(1).Date && q.FileNum.Substring(0, 1).Equals(encompcode) && q.Seller == reporter);

            // These text and flag filters repeat the first overload, so a change to one overload's
            // filters needs the same change in the other.
            if (fileNum.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.FileNum, "%" + fileNum + "%"));
            if (company.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Company, "%" + company + "%"));
            if (linkman.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.LinkMan, "%" + linkman + "%"));
            if (tel.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Tel, "%" + tel + "%"));
            if (fax.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Fax, "%" + fax + "%"));
            if (mobile.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Mobile, "%" + mobile + "%"));
            if (isOut.HasValue) quotations = quotations.Where(p => p.IsOut == isOut.Value);
            if (isDone.HasValue) quotations = quotations.Where(p => p.IsDone == isDone.Value);
            if (email.Trim().Length != 0) quotations = quotations.Where(q => SqlMethods.Like(q.Email, "%" + email + "%"));
            return quotations;
        }
        #endregion

        #region 过滤
        /// <summary>
        /// 在已知数据源中过滤
        /// 可以作为根据条件查询
        /// </summary>
        /// <param name="fileNum">报价单号,为 null或者长度为零则不筛选</param>
        /// <param name="company">单位名称ID,为 null或者长度为零则不筛选</param>
        /// <param name="linkman">联系人,为 null或者长度为零则不筛选</param>
        /// <param name="tel">电话,为 null或者长度为零则不筛选</param>
        /// <param name="fax">传真,为 null或者长度为零则不筛选</param>
        /// <param name="mobile">手机,为 null或者长度为零则不筛选</param>
        /// <param name="start">起始日期</param>
        /// <param name="end">终止日期</param>
        /// <param name="isOut">是否外部报价,为null则不筛选</param>
        /// <param name="isDone">完成状态,为null则不筛选</param>
        /// <returns>过滤后的结果</returns>
        public static IQueryable<vwQuotationQuery> Filter(IQueryable<vwQuotationQuery> datasource, string fileNum, string company, string linkman, string tel, string fax, string mobile, DateTime start, DateTime end, bool? isOut, bool? isDone) {
            // As in Search, the upper bound is midnight after the end day, so records later on
            // that day are kept. Works on any source passed in, so it can narrow an earlier
            // result.
            IQueryable<vwQuotationQuery> datas = datasource.Where(q => q.FileTime.Date >= start.Date && q.FileTime < end.AddDays(1).Date);

            // Contains is used rather than SqlMethods.Like, so this also works on in-memory
            // sources; a null argument skips the filter.
            if (fileNum != null && fileNum.Trim().Length != 0) datas = datas.Where(p => p.FileNum.Contains(fileNum));
            // Unlike Search, a null argument is allowed here and skips the filter like an empty
            // one; there is no company-code or email condition, so those must already be applied
            // to datasource if needed.
            if (company != null && company.Trim().Length != 0) datas = datas.Where(p => p.Company.Contains(company));
            if (linkman != null && linkman.Trim().Length != 0) datas = datas.Where(p => p.LinkMan.Contains(linkman));
            if (tel != null && tel.Trim().Length != 0) datas = datas.Where(p => p.Tel.Contains(tel));
            if (fax != null && fax.Trim().Length != 0) datas = datas.Where(p => p.Fax.Contains(fax));
            if (mobile != null && mobile.Trim().Length != 0) datas = datas.Where(p => p.Mobile.Contains(mobile));
            if (isOut.HasValue) datas = datas.Where(p => p.IsOut == isOut.Value);
            if (isDone.HasValue) datas = datas.Where(p => p.IsDone == isDone.Value);

            return datas;
        }
        #endregion

            public static DataTable SearchByCondition(DateTime start, DateTime end, string encompcode,  string[] cname, string[] cvalue)
        {
            PlatformDBExecuter dt = new PlatformDBExecuter(PlatformDataBases.Platform_Quotation);
            dt.AddPara("start", start); 
            dt.AddPara("end", end);
            dt.AddPara("ecode",encompcode);

            string sql = "select * from quotation where filetime>=@start and filetime<@end and substring(filenum,1,1) = @ecode";
            string sql1 = "";
            // Example: cname {"报价单号","状态"} with cvalue {"A12","true"} appends " and filenum like
            // @p0 and isdone =1", with @p0 = "%A12%"; @p1 is bound but unused.
            for (int i = 0; i < cname.Length; i++)
            {
                // Every value is bound wrapped in % so it matches anywhere in the column; the
                // index in the parameter name keeps entries from sharing a name.
                dt.AddPara("p" + i, "%" + cvalue[i] + "%");

                if (cname[i] == "报价单号")
                    sql += " and filenum like @p" + i;
                
                // Status is not bound: Convert.ToBoolean turns the text into 1 or 0 written into
                // the SQL, and throws FormatException for text other than true or false.
                if (cname[i] == "状态")
                    sql += " and isdone =" + (Convert.ToBoolean(cvalue[i]) ? "1" : "0");

                    
                if (cname[i] == "报价员")
                    sql += " and reporter like @p" + i;

                if (cname[i] == "单位名称")
                    sql += " and company like @p" + i;

                if (cname[i] ==  "部门")
                    sql += " and department like @p" + i;

                if (cname[i] == "联系人")
                    sql += " and linkman like @p" + i;

                if (cname[i] == "联系电话")
                    sql += " and tel like @p" + i;

                if (cname[i] ==  "移动电话")
                    sql += " and mobile like @p" + i;

                if (cname[i] == "传真号码")
                    sql += " and fax like @p" + i;

                if (cname[i] == "邮政编码")
                    sql += " and zip like @p" + i;

                if (cname[i] == "E-MAIL")
                    sql += " and email like @p" + i;

                if (cname[i] == "单位地址")
                    sql += " and address like @p" + i;

                // Discount is written into the SQL as a number; Convert.ToInt16 throws on
                // non-numeric text and on values outside -32768 to 32767.
                if (cname[i] == "折扣率")
                    sql += " and discount =" + Convert.ToInt16(cvalue[i]);

                if (cname[i] == "KEY1")
                    sql += " and key1 like @p" + i;

                if (cname[i] == "KEY2")
                    sql += " and key2 like @p" + i;

                if (cname[i] == "单位代码")
                    sql += " and compcode like @p" + i;

                if (cname[i] == "业务员")
                    sql += " and businessuser like @p" + i;

                if (cname[i] == "备注")
                    sql += " and remarks like @p" + i;

            }
            // Newest quotations come first; the clause is appended after every condition because
            // ORDER BY must end the statement.
            sql1 = " order by FileTime desc";
           
            // The as cast yields null instead of throwing if the executer returns something other
            // than a DataTable.
            return dt.GetDataTableBySQL(sql + sql1) as DataTable;
        }

        /// <summary>
        /// Searches customer records, choosing the table by the current user's department: ID "Z"
        /// reads CompanyInfo, any other ID reads tcompany. Each branch aliases one column (phone as
        /// tel, name as company) next to the table's own columns. The parallel-array rules and %
        /// wrapping match SearchByCondition; there is no date range or ordering.
        /// </summary>
        public static DataTable SearchComByCondition(string[] cname, string[] cvalue) {
            PlatformDBExecuter dt = new PlatformDBExecuter(PlatformDataBases.Platform_Quotation);
            string sql = "";
            if (User.CurrentUser.DepartmentID == "Z")
            {
                // where 1=1 lets every condition start with " and" whether or not it is the first.
                sql = "select phone as tel, * from CompanyInfo where 1=1";
                for (int i = 0; i < cname.Length; i++)
                {
                    dt.AddPara("p" + i, "%" + cvalue[i] + "%");

                    if (cname[i] == "单位名称")
                        sql += " and company like @p" + i;

                    if (cname[i] == "部门")
                        sql += " and department like @p" + i;

                    if (cname[i] == "联系人")
                        sql += " and linkman like @p" + i;

                    // In CompanyInfo this label searches the phone column, the one aliased as tel
                    // above.
                    if (cname[i] == "联系电话")
                        sql += " and phone like @p" + i;

                    if (cname[i] == "移动电话")
                        sql += " and mobile like @p" + i;

                    if (cname[i] == "传真号码")
                        sql += " and fax like @p" + i;

                    if (cname[i] == "邮政编码")
                        sql += " and zip like @p" + i;

                    if (cname[i] == "E-MAIL")
                        sql += " and email like @p" + i;

                    if (cname[i] == "单位地址")
                        sql += " and address like @p" + i;

                    if (cname[i] == "折扣率")
                        sql += " and discount =" + Convert.ToInt16(cvalue[i]);

                    if (cname[i] == "KEY1")
                        sql += " and key1 like @p" + i;

                    if (cname[i] == "KEY2")
                        sql += " and key2 like @p" + i;

                    if (cname[i] == "单位代码")
                        sql += " and compcode like @p" + i;

                }
            }
            else
            {
                // tcompany has no department condition, so a 部门 entry adds nothing here; the
                // company name is in name and the postal code in zipcode.
                sql = "select name as company, * from tcompany where 1=1";
                for (int i = 0; i < cname.Length; i++)
                {
                    dt.AddPara("p" + i, "%" + cvalue[i] + "%");

                    if (cname[i] == "单位名称")
                        sql += " and name like @p" + i;

                    if (cname[i] == "联系人")
                        sql += " and linkman like @p" + i;

                    if (cname[i] == "联系电话")
                        sql += " and tel like @p" + i;

                    if (cname[i] == "移动电话")
                        sql += " and mobile like @p" + i;

                    if (cname[i] == "传真号码")
                        sql += " and fax like @p" + i;

                    if (cname[i] == "邮政编码")
                        sql += " and zipcode like @p" + i;

                    if (cname[i] == "E-MAIL")
                        sql += " and email like @p" + i;

                    if (cname[i] == "单位地址")
                        sql += " and address like @p" + i;

                    if (cname[i] == "折扣率")
                        sql += " and discount =" + Convert.ToInt16(cvalue[i]);

                    if (cname[i] == "KEY1")
                        sql += " and key1 like @p" + i;

                    if (cname[i] == "KEY2")
                        sql += " and key2 like @p" + i;

                    if (cname[i] == "单位代码")
                        sql += " and compcode like @p" + i;

                }
            }    
                return dt.GetDataTableBySQL(sql) as DataTable;
        }

        /// <summary>
        /// Searches the standard appliance view with no date range. Constant columns ('' for
        /// company, product number, file number, file time and reporter) give the same column list
        /// and order as SearchAppByCondition, with DBO 'A' marking the source.
        /// </summary>
        public static DataTable SearchAppStandarByCondition(string[] cname, string[] cvalue)
        {
            PlatformDBExecuter dt = new PlatformDBExecuter(PlatformDataBases.Platform_Quotation);
            string sql = "SELECT AppaName AS Name, Model, '' AS Company, '' AS ProductNo, '标准库' AS DB, Calibration, '' AS FileNum, '' AS FileTime, 'A' AS DBO, Unit,ID, Department, Remark, '' as Reporter FROM vwAppaQueryStandar where 1=1";
            for (int i = 0; i < cname.Length; i++)
            {
                // As in the other searches, each label maps to one column; labels outside this
                // list add no condition.
                dt.AddPara("p" + i, "%" + cvalue[i] + "%");

                if (cname[i] == "样品名称")
                    sql += " and appaname like @p" + i;

                if (cname[i] == "型号规格")
                    sql += " and model like @p" + i;
               
                if (cname[i] == "校准费")
                    sql += " and calibration like @p" + i;
               
                if (cname[i] == "单位")
                    sql += " and unit like @p" + i;
               
                if (cname[i] == "出厂编号")
                    sql += " and productno like @p" + i;
               
                if (cname[i] == "单位名称")
                    sql += " and company like @p" + i;

                if (cname[i] == "备注")
                {
                    sql += " and remark like @p" + i;
                }

            }
            
            return dt.GetDataTableBySQL(sql) as DataTable;
        }   

        /// <summary>
        /// Searches vwUnionSearch with Reporter taken from quotation by FileNum; the left join
        /// keeps rows with no matching quotation, whose Reporter is then null. Both date ends are
        /// inclusive, so a dto at 00:00 excludes later times that day. No ORDER BY is added, so row
        /// order is not fixed.
        /// </summary>
        public static DataTable SearchAppUnionByCondition(string[] cname, string[] cvalue, DateTime dfrom, DateTime dto)
        {
            PlatformDBExecuter dt = new PlatformDBExecuter(PlatformDataBases.Platform_Quotation);
            string sql = "select a.*,b.Reporter from vwUnionSearch a left join quotation b on a.FileNum=b.FileNum where 1=1";
            for (int i = 0; i < cname.Length; i++)
            {
                dt.AddPara("p" + i, "%" + cvalue[i] + "%");

                if (cname[i] == "样品名称")
                    sql += " and a.name like @p" + i;

                if (cname[i] == "型号规格")
                    sql += " and a.model like @p" + i;

                if (cname[i] == "校准费")
                    sql += " and a.calibration like @p" + i;

                if (cname[i] == "单位")
                    sql += " and a.unit like @p" + i;

                if (cname[i] == "出厂编号")
                    sql += " and a.productno like @p" + i;

                if (cname[i] == "单位名称")
                    sql += " and a.company like @p" + i;

                if (cname[i] == "备注")
                {
                    sql += " and a.remark like @p" + i;
                }

            }
            // Date parameters are added after the loop; their names cannot clash with @p0, @p1 and
            // so on.
            dt.AddPara("dfrom", dfrom);
            dt.AddPara("dto", dto);
            sql += " and a.FileTime>=@dfrom and a.FileTime<=@dto";
            return dt.GetDataTableBySQL(sql) as DataTable;
        }	

        /// <summary>
        /// Searches quotation appliances, only rows with deptid 'Y', tagged DBO 'B'. SerialNum is
        /// returned as ProductNo and is what the 出厂编号 label filters. Reporter comes from the joined
        /// quotation; both date ends are inclusive and rows come oldest first.
        /// </summary>
        public static DataTable SearchAppByCondition(string[] cname, string[] cvalue, DateTime dfrom, DateTime dto)
        {
            PlatformDBExecuter dt = new PlatformDBExecuter(PlatformDataBases.Platform_Quotation);
            string sql = "SELECT a.Name, a.Model, a.Company, a.SerialNum AS ProductNo, '报价库' AS DB, a.Calibration, a.FileNum, a.FileTime, 'B' AS DBO, a.Unit,a.ID, a.Department, a.Remark, b.Reporter FROM vwAppaQueryQAppa a left join Quotation b on a.FileNum=b.FileNum WHERE a.deptid = 'Y'";
            for (int i = 0; i < cname.Length; i++)
            {
                dt.AddPara("p" + i, "%" + cvalue[i] + "%");

                if (cname[i] == "样品名称")
                    sql += " and a.name like @p" + i;

                if (cname[i] == "型号规格")
                    sql += " and a.model like @p" + i;
               
                if (cname[i] == "校准费")
                    sql += " and a.calibration like @p" + i;
               
                if (cname[i] == "单位")
                    sql += " and a.unit like @p" + i;
               
                if (cname[i] == "出厂编号")
                    sql += " and a.serialNum like @p" + i;
               
                if (cname[i] == "单位名称")
                    sql += " and a.company like @p" + i;

                if (cname[i] == "备注")
                {
                    sql += " and a.remark like @p" + i;
                }

            }
            dt.AddPara("dfrom", dfrom);
            dt.AddPara("dto", dto);
            // ORDER BY is appended together with the date condition so it stays last in the
            // statement.
            sql += " and a.FileTime>=@dfrom and a.FileTime<=@dto order by a.FileTime";
            return dt.GetDataTableBySQL(sql) as DataTable;
        }

        /// <summary>
        /// Searches vwAppaQueryRD, tagged DBO 'C', renaming its columns to the shared names (No as
        /// FileNum, DateReceive as FileTime and so on). It adds SignName_Excute, DateFinished,
        /// CertNo and GroupCode before an empty Reporter, so its column list is longer than the A
        /// and B searches. Dates filter and sort on DateReceive, both ends inclusive.
        /// </summary>
        public static DataTable SearchAppRDByCondition(string[] cname, string[] cvalue, DateTime dfrom, DateTime dto)
        {
            PlatformDBExecuter dt = new PlatformDBExecuter(PlatformDataBases.Platform_Quotation);
            string sql = "SELECT Name, Model, CompanyName AS Company, ProductNo, '收发库' AS DB, Fee_Price_Checked AS Calibration, No AS FileNum, DateReceive AS FileTime, 'C' AS DBO, Unit,ID, DepartmentName AS Department, TestMemo AS Remark, SignName_Excute,DateFinished,CertNo,GroupCode, '' as Reporter FROM vwAppaQueryRD where 1=1";

            for (int i = 0; i < cname.Length; i++)
            {
                dt.AddPara("p" + i, "%" + cvalue[i] + "%");

                if (cname[i] == "样品名称")
                    sql += " and name like @p" + i;

                if (cname[i] == "型号规格")
                    sql += " and model like @p" + i;
               
                // The 校准费 label filters the fee_price column, while the selected Calibration
                // column comes from Fee_Price_Checked.
                if (cname[i] == "校准费")
                    sql += " and fee_price like @p" + i;
               
                if (cname[i] == "单位")
                    sql += " and unit like @p" + i;
               
                if (cname[i] == "出厂编号")
                    sql += " and productno like @p" + i;
               
                if (cname[i] == "单位名称")
                    sql += " and companyname like @p" + i;

                if (cname[i] == "备注")
                {
                    sql += " and testmemo like @p" + i;
                }

            }
            dt.AddPara("dfrom", dfrom);
            dt.AddPara("dto", dto);
            sql += " and DateReceive>=@dfrom and DateReceive<=@dto order by DateReceive";
            return dt.GetDataTableBySQL(sql) as DataTable;
        }

        /// <summary>
        /// 根据条件查询他人存在的报价单
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="formno"></param>
        /// <param name="comname"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        public static DataTable SearchOthersQuotationByCondition(DateTime start, DateTime end, string formno, string comname, string[] username)
        {
            PlatformDBExecuter dt = new PlatformDBExecuter(PlatformDataBases.Platform_Quotation);
            string users = "";
            for (int i = 0; i < username.Length; i++)
            {
                dt.AddPara("u" + i, username[i]);
                users = users + "@u" + i + ",";
            }

            // Drops the trailing comma left by the loop; it is skipped for an empty array, where
            // Substring would get length -1 and throw.
            if (users.Length > 0)
                users = users.Substring(0, users.Length - 1); 

            dt.AddPara("start", start);
            dt.AddPara("end", end);
            // start is inclusive and end exclusive, as in SearchByCondition.
            string sql = "select * from quotation where filetime>=@start and filetime<@end";
            string sql1 = "";
            if (formno != "")
            {
                dt.AddPara("formno", formno);
                sql = sql + " and filenum = @formno";
            }
            else if(comname != "")
            {
                dt.AddPara("comname", comname);
                sql = sql + " and Company = @comname"; 
            }
            else if (users != "")
            { 
                sql = sql + " and BusinessUser in (" + users + ")";
            }
            // Rows are grouped by BusinessUser, with each user's newest quotation first.
            sql1 = " order by BusinessUser,FileTime desc"; 

            return dt.GetDataTableBySQL(sql + sql1) as DataTable;
        }
    }
}
