/*
 * Reads rows from the main database into strongly typed tables of dsApparatus and dsCharge, mostly
 * through named stored procedures and a few parameterized SELECT statements. Nearly every method
 * follows one path: empty or create the typed table, open a PlatformDBExecuter on the main
 * database, add named parameters, fetch a DataTable, then Merge it into the typed table. Failures
 * in those methods are caught and logged, so the caller gets an empty table, null, or a fresh
 * empty table instead of an exception. GetInvoice and GetDTOfChargeList go through DBControler
 * with SqlParameter arrays and do not catch, so their exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Platform.Data;
using Platform.EventLog;
using System.Linq;
using Platform.Common;
using Platform.LinQData.ApparatusData;

namespace Platform.LinQData.ApparatusData
{
    public class CProcForA
    {
        /// <summary>
        /// Fills the caller's table with the result of pdGetFormListForCert for one user; the
        /// caller owns the table and reads it after the call returns.
        /// </summary>
        public static void GetFormListForCert(dsApparatus.pdGetFormListForCertDataTable table, string UserID)
        {
            try
            {
                // Clearing first means the table holds only this query's rows, and stays empty if
                // the query below throws.
                table.Clear();
                // A new executer is built per call, so parameters added here never leak into
                // another query.
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("UserID", UserID);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetFormListForCert");
                // Merge copies the untyped result into the typed table by column name, so the
                // procedure's result columns must match the typed table's schema.
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                // The exception is logged with a method label and not rethrown, so callers cannot
                // tell a failed query from one that found no rows.
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetFormListForCert");
            }
        }
        /// <summary>
        /// Same fill pattern as GetFormListForCert, narrowed to one form number as well as the
        /// user.
        /// </summary>
        public static void GetAppaListForCert(dsApparatus.pdGetAppaListForCertDataTable table, string FormNo, string UserID)
        {
            try
            {
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("FormNo", FormNo);
                pro.AddPara("UserID", UserID);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetAppaListForCert");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetAppaListForCert");
            }
        }
        /// <summary>
        /// Passes every filter through unchanged except the upper date bound, which is moved one
        /// day later before it reaches pdGetFormList.
        /// </summary>
        public static void GetFormList(dsApparatus.pdGetFormListDataTable table, string type, string state, string formno, string certcompanyname, DateTime datefrom, DateTime dateto)
        {
            try
            {
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("type", type);
                pro.AddPara("state", state);
                pro.AddPara("FormNo", formno);
                pro.AddPara("CertCompanyName", certcompanyname);
                pro.AddPara("dateFrom", datefrom);
                // For example, a dateto at 00:00 of a day is sent as 00:00 of the next day, so
                // rows stamped later on the chosen day are not cut off by a bound at its start.
                pro.AddPara("dateTo", dateto.AddDays(1));
                DataTable resulttable = pro.GetDataTableByPrc("pdGetFormList");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetFormList");
            }
        }
        /// <summary>
        /// Unlike the fill methods, this one creates and returns its own table; dateto is sent as
        /// given, with no extra day added.
        /// </summary>
        public static dsApparatus.pdGetTFeeListDataTable GetTFeeList(string feelistno, string formno, DateTime datefrom, DateTime dateto)
        {
            dsApparatus.pdGetTFeeListDataTable table = null;
            try
            {
                table = new dsApparatus.pdGetTFeeListDataTable();
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("FeeListNo", feelistno);
                pro.AddPara("FormNo", formno);
                pro.AddPara("dateFrom", datefrom);
                pro.AddPara("dateTo", dateto);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetTFeeList");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetTFeeList");
                // Returning null on failure means callers must check for null before using the
                // result.
                return null;
            }

            return table;
        }
        /// <summary>
        /// All twelve filters are sent as named parameters to pdGetFormListForQuery, which
        /// GetFormListForQueryByAppa and GetFormListForQueryByMul also call with their own
        /// parameter sets.
        /// </summary>
        public static void GetFormListForQuery(dsApparatus.pdGetFormListForQueryDataTable table, string type, string feestate, string formno, string companyno, string strShortName, string companyname, string certcompanyname, DateTime datefrom, DateTime dateto, string groupcode, bool isequalformno, int returncount)
        {
            try
            {
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("Type", type);
                pro.AddPara("feestate", feestate);
                pro.AddPara("FormNo", formno);
                pro.AddPara("companyno", companyno);
                pro.AddPara("ShortName", strShortName);
                pro.AddPara("companyname", companyname);
                pro.AddPara("certcompanyname", certcompanyname);
                pro.AddPara("dateFrom", datefrom);
                pro.AddPara("dateTo", dateto);
                pro.AddPara("group", groupcode);
                pro.AddPara("isequalformno", isequalformno);
                pro.AddPara("returncount", returncount);
                // The fixed QueryType literal differs in each of the three callers of
                // pdGetFormListForQuery, so the procedure can tell which set of filters it has
                // been given.
                pro.AddPara("QueryType", "按订单");
                DataTable resulttable = pro.GetDataTableByPrc("pdGetFormListForQuery");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetTFeeList");

            }
        }
        /// <summary>
        /// Uses a parameterized SELECT instead of a procedure, so the columns returned are whatever
        /// TFormHistory holds, merged into the typed history table.
        /// </summary>
        public static dsApparatus.TFormHistoryDataTable GetFormListHistory(string formno)
        {
            dsApparatus.TFormHistoryDataTable table = null;
            try
            {
                table = new dsApparatus.TFormHistoryDataTable();
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("formno", formno);
                // The form number is bound as @formno, never concatenated into the SQL text.
                DataTable resulttable = pro.GetDataTableBySQL("select * from TFormHistory where FormNo=@formno");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetFormListHistory");
                return null;
            }

            return table;
        }
        /// <summary>
        /// Returns the history rows for one item of a form, matching both the form number and the
        /// item number; it returns null on failure.
        /// </summary>
        public static dsApparatus.TApparatusHistoryDataTable GetApparatusListHistory(string formno, int itemno)
        {
            dsApparatus.TApparatusHistoryDataTable table = null;
            try
            {
                table = new dsApparatus.TApparatusHistoryDataTable();
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("formno", formno);
                pro.AddPara("itemno", itemno);
                DataTable resulttable = pro.GetDataTableBySQL("select * from TApparatusHistory where FormNo=@formno and itemno=@itemno");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetApparatusListHistory");
                return null;
            }

            return table;
        }
        /// <summary>
        /// Sends only date, apparatus and row-count filters to the shared query procedure; the
        /// form, company and group filters of GetFormListForQuery are not added at all.
        /// </summary>
        public static void GetFormListForQueryByAppa(dsApparatus.pdGetFormListForQueryDataTable table, string AppaName, string AppaModel, string AppaProductNo, DateTime datefrom, DateTime dateto, int returncount)
        {
            try
            {
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("dateFrom", datefrom);
                pro.AddPara("dateTo", dateto);
                pro.AddPara("AppaName", AppaName);
                pro.AddPara("AppaModel", AppaModel);
                pro.AddPara("AppaProductNo", AppaProductNo);
                pro.AddPara("returncount", returncount);
                // This QueryType value makes the procedure select by the apparatus fields added
                // above.
                pro.AddPara("QueryType", "按样品");
                DataTable resulttable = pro.GetDataTableByPrc("pdGetFormListForQuery");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetTFeeList");

            }
        }
        /// <summary>
        /// Mixes company filters and apparatus filters in one call to the same procedure as the two
        /// methods above.
        /// </summary>
        public static void GetFormListForQueryByMul(dsApparatus.pdGetFormListForQueryDataTable table, string companyname, string certcompanyname, string AppaName, string AppaModel, string AppaProductNo, DateTime datefrom, DateTime dateto, int returncount)
        {
            try
            {
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("dateFrom", datefrom);
                pro.AddPara("dateTo", dateto);
                pro.AddPara("companyname", companyname);
                pro.AddPara("certcompanyname", certcompanyname);
                pro.AddPara("AppaName", AppaName);
                pro.AddPara("AppaModel", AppaModel);
                pro.AddPara("AppaProductNo", AppaProductNo);
                pro.AddPara("returncount", returncount);
                // This QueryType value marks the combined search, so the procedure reads both the
                // company and the apparatus parameters.
                pro.AddPara("QueryType", "组合查询");

                DataTable resulttable = pro.GetDataTableByPrc("pdGetFormListForQuery");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetTFeeList");
            }
        }
        /// <summary>
        /// Fills the caller's apparatus query table for one form number, filtered by fee state and
        /// group code.
        /// </summary>
        public static void GetAppaListForQuery(dsApparatus.pdGetAppaListForQueryDataTable table, string feestate, string formno, string groupcode)
        {
            try
            {
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("feestate", feestate);
                pro.AddPara("FormNo", formno);
                pro.AddPara("group", groupcode);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetAppaListForQuery");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetTFeeList");

            }
        }
        /// <summary>
        /// Returns the apparatus rows tied to one fee list number, or null if the query fails.
        /// </summary>
        public static dsApparatus.pdGetAppaListForQueryDataTable GetAppaListForQueryByFeeListNo(string FeeListNo)
        {
            dsApparatus.pdGetAppaListForQueryDataTable table = null;
            try
            {
                table = new dsApparatus.pdGetAppaListForQueryDataTable();
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("FeeListNo", FeeListNo);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetAppaListForQueryByFeeListNo");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetTFeeList");
                return null;
            }

            return table;
        }
        /// <summary>
        /// Unlike the other returning methods, failure here yields an empty table rather than null,
        /// so callers can bind or iterate the result without a null check.
        /// </summary>
        public static dsApparatus.pdGetTrackDetailDataTable GetTrackDetail(string TrackType, string formno, DateTime datefrom, DateTime dateto, string CompanyName)
        {
            dsApparatus.pdGetTrackDetailDataTable table = null;
            try
            {
                table = new dsApparatus.pdGetTrackDetailDataTable();
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("TrackType", TrackType);
                pro.AddPara("FormNo", formno);
                pro.AddPara("datefrom", datefrom);
                // Shifts the upper bound one day later, the same way GetFormList does.
                pro.AddPara("dateto", dateto.AddDays(1));
                pro.AddPara("CompanyName", CompanyName);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetTrackDetail");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetTFeeList");
                // A fresh empty table is returned instead of the partly built one, so no
                // half-merged rows reach the caller.
                return new dsApparatus.pdGetTrackDetailDataTable();
            }

            return table;
        }
        /// <summary>
        /// Passes the location, date range and form number to pdGetAppaListByAppaLocation, along
        /// with the IsEqualFormNo flag; dateto is not shifted here.
        /// </summary>
        public static void GetAppaListByAppaLocation(dsApparatus.pdGetAppaListByAppaLocationDataTable table, string appalocation, DateTime datefrom, DateTime dateto, string formno, bool IsEqualFormNo)
        {
            try
            {
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("AppaLocation", appalocation);
                pro.AddPara("DateFrom", datefrom);
                pro.AddPara("DateTo", dateto);
                pro.AddPara("FormNo", formno);
                pro.AddPara("IsEqualFormNo", IsEqualFormNo);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetAppaListByAppaLocation");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.pdGetAppaListByAppaLocation");

            }
        }
        /// <summary>
        /// Returns the apparatus rows recorded under one out number, using the same
        /// empty-table-on-failure rule as GetTrackDetail.
        /// </summary>
        public static dsApparatus.pdGetTOutAppaDataTable GetTOutAppaList(string outno)
        {
            dsApparatus.pdGetTOutAppaDataTable table = null;
            try
            {
                table = new dsApparatus.pdGetTOutAppaDataTable();
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("outno", outno);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetTOutAppa");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.pdGetTOutAppa");
                // The caller always gets a usable table object from this method, never null.
                return new dsApparatus.pdGetTOutAppaDataTable();

            }

            return table;
        }
        /// <summary>
        /// Fills a dsCharge table with the form rows for one charge number.
        /// </summary>
        public static void GetTChargeForm(dsCharge.pdGetTChargeFormDataTable table, string chargeno)
        {
            try
            {
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("ChargeNo", chargeno);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetTChargeForm");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetFormList");
            }
        }
        /// <summary>
        /// Companion to GetTChargeForm; it fills the apparatus-level charge rows for the same
        /// charge number.
        /// </summary>
        public static void GetTChargeAppa(dsCharge.pdGetTChargeAppaDataTable table, string chargeno)
        {
            try
            {
                table.Clear();
                PlatformDBExecuter pro = new PlatformDBExecuter(PlatformDataBases.Main);
                pro.AddPara("ChargeNo", chargeno);
                DataTable resulttable = pro.GetDataTableByPrc("pdGetTChargeAppa");
                table.Merge(resulttable);
            }
            catch (Exception er)
            {
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Error, "CProcForA.GetFormList");
            }
        }
        /// <summary>
        /// Finds invoices in a date window whose buyer name and bill number contain the given text;
        /// unlike most methods here, it has no catch.
        /// </summary>
        public static DataTable GetInvoice(DateTime DateFrom, DateTime DateTo, string BuyName, string billno)
        {
            string sql = "";
            SqlParameter[] paras = new SqlParameter[]{
                new SqlParameter("@DateFrom",DateFrom),
                new SqlParameter("@DateTo",DateTo),
                new SqlParameter("@BuyName",BuyName),
                new SqlParameter("@BillNo",billno)};

            // The date window is half-open: DateFrom is included and DateTo is excluded. Each LIKE
            // wraps its parameter in '%', so an empty string matches any non-null value in that
            // column.
            sql = "select * from TInvoice where DateOfBill>=@DateFrom and DateOfBill<@DateTo and BuyName like '%'+@BuyName+'%' and BillNo like '%'+@BillNo+'%'";

            // Runs against the main database named in PlatformConfigs, through DBControler rather
            // than PlatformDBExecuter.
            return DBControler.Default.GetDataTableBySQL(PlatformConfigs.Default.DbMain, sql, paras);
        }
        /// <summary>
        /// Returns the charge history of several forms in one query, with each form number bound as
        /// its own parameter.
        /// </summary>
        public static DataTable GetDTOfChargeList(List<string> lfn)
        {
            List<SqlParameter> paras = new List<SqlParameter>();
            // FeeCharge per row is the sum of the apparatus charges for the same charge and form,
            // or 0 when there are none, plus the form's own charge. For example, apparatus charges
            // of 30 and 20 with a form charge of 10 give 60, and no apparatus rows give 0 + 10 =
            // 10. The left join keeps form rows that have no matching charge list row.
            string sqlstr = @"select f.FormNo,c.ChargeNo,c.ChargeType,c.CompanyName,
                    c.NameOfCharger,c.DateOfCharge,c.NameOfCharger,c.Memo,IsNull((select sum(a.FeeCharge) from
                    TChargeAppa a where a.ChargeNo = f.ChargeNo and a.FormNo = f.FormNo),0) + f.FeeCharge as FeeCharge
                    from TChargeForm f left
                    join TChargeList c on f.ChargeNo = c.ChargeNo where f.FormNo=";
            // The loop supplies the right-hand side of the WHERE clause opened above. For three
            // numbers the clause becomes f.FormNo=@FormNo0 or f.FormNo=@FormNo1 or
            // f.FormNo=@FormNo2.
            for (int i = 0; i < lfn.Count; i++)
            {
                if (i == 0)
                {
                    sqlstr += "@FormNo" + i;
                }
                else
                {
                    sqlstr += " or f.FormNo=@FormNo" + i;
                }
                // Parameter names use the same index as the text appended above, so each
                // placeholder has exactly one value; a null entry is sent as an empty string.
                paras.Add(new SqlParameter("@FormNo" + i, (object)lfn[i] ?? string.Empty));
            }
            // The ordering is appended after the whole OR chain, so it applies to all matched
            // forms together, earliest charge first.
            sqlstr += " order by c.DateOfCharge";
            DataTable dt = DBControler.Default.GetDataTableBySQL(PlatformConfigs.Default.DbMain, sqlstr, paras.ToArray());
            return dt;
        }
    }
}
