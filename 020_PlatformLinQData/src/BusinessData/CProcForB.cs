/*
 * Wraps the main database's stored procedures and one ad hoc query behind static methods for the
 * business screens, for companies, contacts, apparatus standards, quotations and their apparatus.
 * Most methods follow one pattern: a fresh PlatformDBExecuter on DBMain gets named parameters
 * through AddPara, runs a procedure with GetDataTableByPrc, and the rows are merged into a typed
 * dsBusiness table the caller passes in. Those methods clear the caller's table first, log any
 * exception through EventLoger and swallow it, so the caller gets an empty or unchanged table
 * rather than an error. GetUnionSearchForBusiness and GetQuotationByMul instead build SqlParameter
 * arrays, call DBControler.Default directly and let exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Common;
using Platform.EventLog;
using Platform.Common;
using System.Data.SqlClient;

namespace Platform.LinQData.BusinessData
{
    public class CProcForB
    {
        public static void GetCompanyByType(dsBusiness.pdGetCompanyByTypeDataTable table, string ftype)
        {
            try
            {
                // Clearing before the query means the table holds only this call's rows; if the
                // call fails before Merge, the caller sees an empty table and no exception.
                table.Clear();
                // A new executer per call keeps parameters from one query out of the next, since
                // AddPara accumulates on the instance.
                Platform.Data.PlatformDBExecuter oPDBExecuter = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.DBMain);
                oPDBExecuter.AddPara("FType", ftype);
                DataTable dt = oPDBExecuter.GetDataTableByPrc("pdGetCompanyByType");
                // Merge copies the procedure's rows into the typed table, matching columns by
                // name, so the typed schema and the procedure's result columns must stay aligned.
                table.Merge(dt);
            }
            catch (System.Exception ex)
            {
                // The exception is logged and not rethrown, so callers cannot tell a failure from
                // an empty result.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CProc.GetCompanyByType");
            }
        }
        /// <summary>
        /// Unlike the fill-a-table methods, this returns a new untyped DataTable built from the
        /// procedure's result.
        /// </summary>
        public static System.Data.DataTable GetCompanyLinkman(string ShortName, string No,string Name,string LinkmanName,string Mobile)
        {
            try
            {
                Platform.Data.PlatformDBExecuter oPDBExecuter = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.DBMain);
                oPDBExecuter.AddPara("ShortName", ShortName);
                oPDBExecuter.AddPara("No", No);
                oPDBExecuter.AddPara("Name", Name);
                oPDBExecuter.AddPara("LinkmanName", LinkmanName);

                oPDBExecuter.AddPara("Mobile", Mobile);
                DataTable dt = oPDBExecuter.GetDataTableByPrc("pdGetCompanyLinkman");
                return dt;
            }
            catch (System.Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CProc.GetCompanyLinkman");
                // A failure returns an empty table instead of null, so callers can iterate the
                // result without a null check, but an error looks the same as no match.
                return new System.Data.DataTable();
            }
        }
        public static void GetApparatusStandarListQuery(dsBusiness.pdApparatusStandarListQueryDataTable table, int Type, string Value)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter oPDBExecuter = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.DBMain);
                // Type is passed as an int here, while the quotation query passes its Type as a
                // string; the procedure defines how Value is interpreted for each Type.
                oPDBExecuter.AddPara("Type", Type);
                oPDBExecuter.AddPara("Value", Value);
                DataTable dt = oPDBExecuter.GetDataTableByPrc("pdApparatusStandarListQuery");
                table.Merge(dt);
            }
            catch (System.Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CProcForB.GetApparatusStandarListQuery");
            }
        }
        //pdQuotationListQuery
        public static void GetQuotationListQuery(dsBusiness.pdQuotationListQueryDataTable table, string Type, DateTime Date)
        {
            try
            {
                // This overload filters quotations by a type and a single date through
                // pdQuotationListQuery; the overload below fills the same typed table from a
                // different procedure.
                table.Clear();
                Platform.Data.PlatformDBExecuter oPDBExecuter = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.DBMain);
                oPDBExecuter.AddPara("Type", Type);
                oPDBExecuter.AddPara("Date", Date);
                DataTable dt = oPDBExecuter.GetDataTableByPrc("pdQuotationListQuery");
                table.Merge(dt);
            }
            catch (System.Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CProcForB.GetQuotationListQuery");
            }
        }
        /// <summary>
        /// Advanced search: eight text filters plus a date range go to pdQuotationListAdQuery, and
        /// its rows fill the same typed table as the simple quotation query.
        /// </summary>
        public static void GetQuotationListQuery(dsBusiness.pdQuotationListQueryDataTable table, string formno, string code, string linkman, string tel, string email, string company, string mobile, string fax, DateTime fromDate, DateTime toDate)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter oPDBExecuter = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.DBMain);
                oPDBExecuter.AddPara("formno", formno);
                oPDBExecuter.AddPara("code", code);
                oPDBExecuter.AddPara("linkman", linkman);
                oPDBExecuter.AddPara("tel", tel);
                oPDBExecuter.AddPara("email", email);
                oPDBExecuter.AddPara("company", company);
                oPDBExecuter.AddPara("mobile", mobile);
                oPDBExecuter.AddPara("fax", fax);
                // The C# names fromDate and toDate reach the procedure as fdate and tdate.
                oPDBExecuter.AddPara("fdate", fromDate);
                oPDBExecuter.AddPara("tdate", toDate);
                DataTable dt = oPDBExecuter.GetDataTableByPrc("pdQuotationListAdQuery");
                table.Merge(dt);
            }
            catch (System.Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CProcForB.GetQuotationListQuery");
            }
        }

        public static void GetApparatusListQuery(dsBusiness.pdApparatusListQueryDataTable table, int qid)
        {
            try
            {
                // Rows are selected by qid, passed as QID.
                table.Clear();
                Platform.Data.PlatformDBExecuter oPDBExecuter = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.DBMain);
                oPDBExecuter.AddPara("QID", qid);
                DataTable dt = oPDBExecuter.GetDataTableByPrc("pdApparatusListQuery");
                table.Merge(dt);
            }
            catch (System.Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CProcForB.GetApparatusListQuery");
            }
        }
        public static System.Data.DataTable GetUnionSearchForBusiness (
            string companyname, string name, string model, string productno, int dbindex)
        {
            // One parameter array is built once and sent to whichever procedure the switch picks,
            // so every one of the four procedures must accept these four parameter names.
            SqlParameter[] myPara = new SqlParameter[]{
                new SqlParameter("@companyname", companyname),
                new SqlParameter("@name", name),
                new SqlParameter("@model", model),
                new SqlParameter("@productno", productno) };
            System.Data.DataTable dt = new System.Data.DataTable();
            // dbindex picks the search target: 1 the standards procedure, 2 apparatus, 3
            // quotations; any other value, for example 0 or 4, falls through to the combined union
            // procedure.
            switch (dbindex)
            {
                case 1:
                    dt = Platform.Data.DBControler.Default.GetDataTableByPrc(PlatformConfigs.Default.DbMain, "pdGetQuoUnionListForStandardByPar", myPara);
                    break;
                case 2:
                    dt = Platform.Data.DBControler.Default.GetDataTableByPrc(PlatformConfigs.Default.DbMain, "pdGetQuoUnionListForApparatusByPar", myPara);
                    break;
                case 3:
                    dt = Platform.Data.DBControler.Default.GetDataTableByPrc(PlatformConfigs.Default.DbMain, "pdGetQuoUnionListForQuotationByPar", myPara);
                    break;
                default:
                    dt = Platform.Data.DBControler.Default.GetDataTableByPrc(PlatformConfigs.Default.DbMain, "pdGetQuoUnionListByPar", myPara);
                    break;
            }
            
            // There is no try/catch here, so database errors propagate to the caller.
            return dt;
        }

        public static System.Data.DataTable GetQuotationByMul(string FileNum, string Company, string Name, string Model, string ProductNo)
        {
            SqlParameter[] myPara = new SqlParameter[]{
                new SqlParameter("@FileNum", FileNum),
                new SqlParameter("@Company", Company),
                new SqlParameter("@Name", Name),
                new SqlParameter("@Model", Model),
                new SqlParameter("@ProductNo", ProductNo)
            };
            // Each non-empty argument appends one fixed AND clause with a contains-style LIKE; the
            // user's text only ever travels through the matching parameter, never into the SQL
            // string itself.
            string moresql = "";
            // Example: FileNum "A1" with the other arguments empty gives the base query plus " and
            // t.FileNum like '%'+@FileNum+'%'", matching any file number containing A1.
            if (!string.IsNullOrEmpty(FileNum)) moresql += " and t.FileNum like '%'+@FileNum+'%'";
            if (!string.IsNullOrEmpty(Company)) moresql += " and t.Company like '%'+@Company+'%'";
            if (!string.IsNullOrEmpty(Name)) moresql += " and d.Name like '%'+@Name+'%'";
            if (!string.IsNullOrEmpty(Model)) moresql += " and d.Model like '%'+@Model+'%'";
            // All five parameters are always sent, even ones whose clause was skipped; an
            // unreferenced parameter does not change the result.
            if (!string.IsNullOrEmpty(ProductNo)) moresql += " and d.ProductNo like '%'+@ProductNo+'%'";

            // The left join lets quotations without apparatus still match on quotation fields,
            // distinct removes duplicate quotation rows caused by several apparatus per quotation,
            // and FileTime>getdate()-365 keeps only quotations from the last 365 days.
            string sql = @"select distinct t.ID,FileNum,FileTime,Company,Address,Zip,LinkMan,t.Department,Tel,Fax,Mobile,Email from dbo.[Quotation] t left join [Apparatus] d on d.QuotationID=t.ID where t.FileTime>getdate()-365";

            return Platform.Data.DBControler.Default.GetDataTableBySQL(Platform.Common.PlatformConfigs.Default.DbMain, sql + moresql, myPara);
        }

        /// <summary>
        /// The eleven arguments map one-to-one to named procedure parameters; note sname is sent as
        /// ShortName and ftype as FType.
        /// </summary>
        public static void GetTCompanyListQuery(dsBusiness.TCompanyDataTable table, string ftype, string no, string name, string sname, string province, string city, string town, string address, string zipcode, string industry, string memo)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter oPDBExecuter = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.DBMain);
                oPDBExecuter.AddPara("FType", ftype);
                oPDBExecuter.AddPara("No", no);
                oPDBExecuter.AddPara("Name", name);
                oPDBExecuter.AddPara("ShortName", sname);
                oPDBExecuter.AddPara("Province", province);
                oPDBExecuter.AddPara("City", city);
                oPDBExecuter.AddPara("Town", town);
                oPDBExecuter.AddPara("Address", address);
                oPDBExecuter.AddPara("Zipcode", zipcode);
                oPDBExecuter.AddPara("Industry", industry);
                oPDBExecuter.AddPara("Memo", memo);
                
                DataTable dt = oPDBExecuter.GetDataTableByPrc("pdTcompanyListQuery");
                table.Merge(dt);
            }
            catch (System.Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CProcForB.GetTCompanyListQuery");
            }
        }
    }
}
