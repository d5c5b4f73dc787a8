/*
 * Runs read-only queries against the Solution_Security database and returns the results as
 * DataTables. Each method creates a PlatformDBExecuter, adds its filter parameters and runs one
 * SELECT; on any exception it logs a failure and returns null. The filters match substrings with
 * LIKE. The last three methods pick rows for the current user at one stage of an execute, check
 * and approve sequence, based on which date columns still equal 1900-1-1.
 */
using System;
using System.Data;

namespace Platform.LinQData.QualityTesting
{
    public class Cvw4JYFinished
    {
        /// <summary>
        /// 按条件取抽检数据
        /// </summary>
        /// <param name="formno">抽检单号</param>
        /// <param name="company">抽检企业</param>
        /// <param name="datefrom">抽检时间</param>
        /// <param name="dateto">抽检时间</param>
        /// <returns></returns>
        public static DataTable GetDataTable(string formno, string company, DateTime datefrom, DateTime dateto, string vwName)
        {
            try
            {
                Platform.Data.PlatformDBExecuter db = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.Solution_Security);
                db.AddPara("FormNo", formno);
                db.AddPara("company", company);
                db.AddPara("datefrom", datefrom);
                db.AddPara("dateto", dateto);
                // vwName is concatenated into the SQL text and only the filters are parameters.
                // Both date bounds are inclusive, and an empty formno or company matches every
                // row.
                System.Data.DataTable dtbl = db.GetDataTableBySQL("select * from " + vwName + " where ExcuteDate>=@datefrom and ExcuteDate<=@dateto and No like '%'+@FormNo+'%' and CompanyName like '%'+@company+'%'");
                return dtbl;
            }
            catch (Exception ex)
            {
                // Every method here logs under the same "Cvw4JYFinished.GetDataTable" source, so a
                // log entry alone does not show which query failed.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message,
                    Platform.EventLog.EventTypes.Failure, "Cvw4JYFinished.GetDataTable");

                return null;
            }
        }
        public static DataTable GetDataTableByFormNo(string FormNo)
        {
            try
            {
                Platform.Data.PlatformDBExecuter db = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.Solution_Security);
                db.AddPara("FormNo", FormNo);
                // Searches only vw4JYFinished rows whose Progress is '在检'. An empty FormNo matches
                // every such row.
                System.Data.DataTable dtbl = db.GetDataTableBySQL("select * from vw4JYFinished where Progress = '在检' and No like '%'+@FormNo+'%'");
                return dtbl;
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message,
                    Platform.EventLog.EventTypes.Failure, "Cvw4JYFinished.GetDataTable");

                return null;
            }
        }
        public static DataTable GetDataTableByCertNo(string CertNo)
        {
            try
            {
                Platform.Data.PlatformDBExecuter db = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.Solution_Security);
                db.AddPara("CertNo", CertNo);
                // Same filter as GetDataTableByFormNo, but the substring is matched against CertNo
                // instead of No.
                System.Data.DataTable dtbl = db.GetDataTableBySQL("select * from vw4JYFinished where Progress = '在检' and CertNo like '%'+@CertNo+'%'");
                return dtbl;
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message,
                    Platform.EventLog.EventTypes.Failure, "Cvw4JYFinished.GetDataTable");

                return null;
            }
        }
        #region 不合格处理表
        public static DataTable GetDataTableByExcuteMan(string vwName, string no)
        {
            try
            {
                Platform.Data.PlatformDBExecuter db = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.Solution_Security);
                // The current user's name is matched exactly, and rows with a blank ExcuteMan are
                // also offered to every user.
                db.AddPara("ExcuteMan", Platform.Users.User.CurrentUser.Name);
                // A null no becomes an empty string, which turns the LIKE into '%%' and matches
                // every No.
                db.AddPara("no", no ?? "");
                // Execute stage: only rows whose ExcuteDate still equals 1900-1-1 are returned.
                System.Data.DataTable dtbl = db.GetDataTableBySQL("select * from " + vwName + " where No like '%'+@no+'%' and (ExcuteMan=@ExcuteMan or ExcuteMan='') and ExcuteDate='1900-1-1'");
                return dtbl;
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message,
                    Platform.EventLog.EventTypes.Failure, "Cvw4JYFinished.GetDataTable");

                return null;
            }
        }
        public static DataTable GetDataTableByCheckMan(string vwName, string no)
        {
            try
            {
                Platform.Data.PlatformDBExecuter db = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.Solution_Security);
                db.AddPara("CheckMan", Platform.Users.User.CurrentUser.Name);
                db.AddPara("no", no ?? "");
                // Check stage: ExcuteDate must differ from 1900-1-1 while CheckDate still equals
                // it, so a row leaves GetDataTableByExcuteMan's result and appears here once its
                // ExcuteDate is set.
                System.Data.DataTable dtbl = db.GetDataTableBySQL("select * from " + vwName + " where No like '%'+@no+'%' and ExcuteDate<>'1900-1-1' and (CheckMan=@CheckMan or CheckMan='') and CheckDate='1900-1-1'");
                return dtbl;
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message,
                    Platform.EventLog.EventTypes.Failure, "Cvw4JYFinished.GetDataTable");

                return null;
            }
        }
        public static DataTable GetDataTableByApproveMan(string vwName, string no)
        {
            try
            {
                Platform.Data.PlatformDBExecuter db = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.Solution_Security);
                db.AddPara("ApproveMan", Platform.Users.User.CurrentUser.Name);
                db.AddPara("no", no ?? "");
                // Approve stage: ExcuteDate and CheckDate must both differ from 1900-1-1 while
                // ApproveDate still equals it. Example: a row with ExcuteDate set and CheckDate at
                // 1900-1-1 appears only in the check list, not here.
                System.Data.DataTable dtbl = db.GetDataTableBySQL("select * from " + vwName + " where No like '%'+@no+'%' and ExcuteDate<>'1900-1-1' and CheckDate<>'1900-1-1' and (ApproveMan=@ApproveMan or ApproveMan='') and ApproveDate='1900-1-1'");
                return dtbl;
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message,
                    Platform.EventLog.EventTypes.Failure, "Cvw4JYFinished.GetDataTable");

                return null;
            }
        }
        #endregion
    }
}
