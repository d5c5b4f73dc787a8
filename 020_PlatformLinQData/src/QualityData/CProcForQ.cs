/*
 * Runs device-management and quality-management queries against the device database. Each method
 * either loads the result into a typed table from DataSetQ supplied by the caller or, in
 * QueryByDataType, returns it. Every method creates a fresh PlatformDBExecuter on
 * PlatformDataBases.DeviceDataBase, adds named parameters with AddPara and runs a stored procedure
 * into a DataTable; one method runs a SQL text instead of a procedure. The methods that fill a
 * table clear it first and then merge the result in, so the table holds only the latest query.
 * Failures are written to the XML event log with a method tag and are not rethrown, so from the
 * return alone a failed query looks like an empty result.
 */
using System;
using System.Linq;
using Platform;
using Platform.Data;
using System.Data;
using Platform.EventLog;
using Platform.LinQData.PublicData;
namespace Platform.LinQData.QualityData
{
    /// <summary>执行质量管理储存过程公共类
    /// 注1:DataSet中的DataTable查询输出字段必须完整(除DateAdd、DateDelete无此两个属性)
    /// 注2：查询时间段的结束时间，必须+1天
    /// </summary>
    public class CProcForQ
    {
         /// <summary> (设备管理)设备管理--台帐管理
        /// </summary>
        public static void GetDeviceListQuery(DataSetQ.pdDeviceListQueryDataTable table,
           string StringColName, string StringKeyWord, 
           string DateColName, DateTime DateFrom, DateTime DateTo,
           string NumColName, decimal NumValueMin, decimal NumValueMax, string State
            )
        {
            // Any exception from clearing, connecting, running the procedure or merging goes to
            // the catch below. The catch logs only oErr.Message and returns normally, so the
            // caller sees no exception.
            try
            {
                // Clearing first keeps old and new rows from mixing. It also means a call that
                // fails afterwards leaves no stale result from a previous query.
                table.Clear();
                // A new executer per call holds only this call's parameters, so parameter sets
                // from different queries do not accumulate.
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                // Each filter pairs a column name with its values: StringColName with
                // StringKeyWord, DateColName with the date range and NumColName with the min/max.
                // How an empty column name is treated is decided by pdDeviceListQuery.
                dbExe.AddPara("StringColName", StringColName); dbExe.AddPara("StringKeyWord", StringKeyWord);
                dbExe.AddPara("DateColName", DateColName);
                // Dates are sent as yyyy-MM-dd text, so any time-of-day part of DateFrom or DateTo
                // is dropped.
                dbExe.AddPara("DateFrom", DateFrom.ToString("yyyy-MM-dd"));
                // Adding a day moves the bound past the chosen last day. A DateTo on the 5th is
                // sent as the 6th, so records stamped at any time on the 5th still fall before it.
                dbExe.AddPara("DateTo", DateTo.AddDays(1).ToString("yyyy-MM-dd"));
                dbExe.AddPara("NumColName", NumColName); 
                // Decimals become text through ToString with the current culture. For example,
                // 12.5m is sent as "12.5" where the culture uses a dot as the decimal separator.
                dbExe.AddPara("NumValueMin", NumValueMin.ToString());
                dbExe.AddPara("NumValueMax", NumValueMax.ToString());
                dbExe.AddPara("State", State);
                // The procedure's result comes back as an untyped DataTable; it is copied into the
                // typed table on the next step.
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pdDeviceListQuery");
                // Merge copies rows into the typed table by column name. Because the table was
                // just cleared, it ends up holding exactly the procedure's rows.
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.GetDeviceListQuery"); }
        }

        /// <summary> (设备管理)设备管理--台帐管理
        /// </summary>
        public static void GetDeviceListByDeptNo(DataSetQ.pdGetDeviceListByDeptNoDataTable table,string deptno)
        {
            try
            {
                // Follows the same clear, execute and merge sequence as GetDeviceListQuery, with
                // the department number as the only filter.
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                dbExe.AddPara("deptno", deptno);
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pdGetDeviceListByDeptNo");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.GetDeviceListByDeptNo"); }
        }

        /// <summary> (设备管理)根据台帐编号 获得 试验记录
        /// </summary>
        public static void GetDeviceTestListByDeviceID(DataSetQ.pdGetDeviceTestListByDeviceIDDataTable table, int IDOfDeviceList)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                // The id is passed as an int rather than text, unlike the date and number filters
                // elsewhere in this class.
                dbExe.AddPara("IDOfDeviceList", IDOfDeviceList);
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pdGetDeviceTestListByDeviceID");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.GetDeviceTestListByDeviceID"); }
        }

        /// <summary> (质量管理)根据 根据文件类型 获得 文件列表
        /// </summary>
        public static void GetTechnicalFileListByTFType(DataSetQ.pdGetTechnicalFileListByTFTypeDataTable table, string type)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                dbExe.AddPara("type", type);
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pdGetTechnicalFileListByTFType");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.pdGetTechnicalFileListByTFType"); }
        }


        /// <summary> (质量管理)(/技术文卷管理)技术文卷资料列表（技术文件库）
        /// </summary>
        public static void GetTechnicalFileListQuery(DataSetQ.pdTechnicalFileListQueryDataTable table, 
            string Type, string No, string PublishYear, string Name)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                // All four filters are strings, PublishYear included, so they are passed exactly
                // as given with no format conversion.
                dbExe.AddPara("Type", Type);
                dbExe.AddPara("No", No);
                dbExe.AddPara("PublishYear", PublishYear);
                dbExe.AddPara("Name", Name);
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pdTechnicalFileListQuery");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.GetTechnicalFileListQueryQuery"); }
        }

        /// <summary> (设备管理系统)查询上岗证
        /// </summary>
        public static void GetTesterCertListQuery(DataSetQ.pdTesterCertListQueryDataTable table,
            DateTime datefrom,DateTime dateto,
            string certtype, string username ,string nameofproject)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                // The date range is formatted and widened as in GetDeviceListQuery: datefrom goes
                // as yyyy-MM-dd and dateto is moved one day later.
                dbExe.AddPara("datefrom", datefrom.ToString("yyyy-MM-dd"));
                dbExe.AddPara("dateto", dateto.AddDays(1).ToString("yyyy-MM-dd"));
                dbExe.AddPara("certtype", certtype); dbExe.AddPara("username", username);
                dbExe.AddPara("nameofproject", nameofproject);
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pdTesterCertListQuery");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.GetDeviceListByDeptNo"); }
        }                

        /// <summary> (设备管理)设备管理--台帐管理
        /// </summary>
        public static DataTable QueryByDataType(CQueryByDataType item,string PrcName)
        {
            try
            {
                // Unlike the other methods, this one takes the procedure name from the caller,
                // fills no typed table and returns the raw DataTable. Any procedure that accepts
                // these ten parameters can be run this way. It returns null after a logged
                // failure, so callers must check the result before use.
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                dbExe.AddPara("StringColName", item.StringColName); dbExe.AddPara("StringKeyWord", item.StringKeyWord);
                dbExe.AddPara("DateColName", item.DateColName);
                dbExe.AddPara("DateFrom", item.DateFrom.ToString("yyyy-MM-dd")); 
                // item.DateTo gets the same one-day extension as in the methods that fill typed
                // tables.
                dbExe.AddPara("DateTo", item.DateTo.AddDays(1).ToString("yyyy-MM-dd"));
                dbExe.AddPara("NumColName", item.NumColName); 
                dbExe.AddPara("NumValueMin", item.NumValueMin.ToString());
                dbExe.AddPara("NumValueMax", item.NumValueMax.ToString());
                dbExe.AddPara("BoolColName", item.BoolColName);
                // bool.ToString yields "True" or "False", which is the text the procedure
                // receives.
                dbExe.AddPara("BoolValue", item.BoolValue.ToString());
                DataTable dtbTemp = dbExe.GetDataTableByPrc(PrcName);
                return dtbTemp;
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.QueryByDataType:" + PrcName);return null; }
        }

        /// <summary> (设备管理)设备管理--技术文件跟踪标准研制流程表
        /// </summary>
        public static void GetTStandarDevelopQueryQuery(DataSetQ.pdTStandarDevelopQueryDataTable table,
           string StringColName, string StringKeyWord,
           string DateColName, DateTime DateFrom, DateTime DateTo,
           string NumColName, decimal NumValueMin, decimal NumValueMax,
           string BoolColName, bool BoolValue
            )
        {
            try
            {
                // Sends the same ten parameters as QueryByDataType, but the procedure is fixed to
                // pdTStandarDevelopQuery and the rows are merged into the typed table instead of
                // being returned.
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                dbExe.AddPara("StringColName", StringColName); dbExe.AddPara("StringKeyWord", StringKeyWord);
                dbExe.AddPara("DateColName", DateColName);
                dbExe.AddPara("DateFrom", DateFrom.ToString("yyyy-MM-dd"));
                dbExe.AddPara("DateTo", DateTo.AddDays(1).ToString("yyyy-MM-dd"));
                dbExe.AddPara("NumColName", NumColName);
                dbExe.AddPara("NumValueMin", NumValueMin.ToString());
                dbExe.AddPara("NumValueMax", NumValueMax.ToString());
                dbExe.AddPara("BoolColName", BoolColName);
                dbExe.AddPara("BoolValue", BoolValue.ToString());
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pdTStandarDevelopQuery");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.pdTStandarDevelopQuery"); }
        }

        /// <summary> 根据部门编号 测量设备 用于(认证系统),用于查询技术设备
        /// </summary>
        public static void Get4CertQueryEquipment(DataSetQ.pd4CertQueryEquipmentDataTable table,
            string NoOfDepartment, string QSKey, string QSValue,
            string EquipmentSign, string QueryType)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                dbExe.AddPara("NoOfDepartment", NoOfDepartment);
                // QSKey and QSValue travel as a key/value pair, with EquipmentSign and QueryType
                // as further filters. What each one selects is decided by pd4CertQueryEquipment.
                dbExe.AddPara("QSKey", QSKey); dbExe.AddPara("QSValue", QSValue);
                dbExe.AddPara("EquipmentSign", EquipmentSign);
                dbExe.AddPara("QueryType", QueryType);
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pd4CertQueryEquipment");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.Get4CertQueryEquipment"); }
        }


        /// <summary>
        /// (去掉已废止的标准) 认证显示输出用
        /// </summary>
        public static void GetCertQueryTechnicalFile(DataSetQ.pd4CertQueryTechnicalFileDataTable table,
            string Type,string No,string Name)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                // Three string filters are passed as given. Both this method and
                // GetCertQueryTechnicalFileByNo fill the same pd4CertQueryTechnicalFile table
                // type.
                dbExe.AddPara("Type", Type); dbExe.AddPara("No", No);dbExe.AddPara("Name", Name);
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pd4CertQueryTechnicalFile");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.GetCertQueryTechnicalFile"); }
        }
        /// <summary>
        /// 认证显示输出用 根据序列号
        /// </summary>
        public static void GetCertQueryTechnicalFileByNo(DataSetQ.pd4CertQueryTechnicalFileDataTable table,string No)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                dbExe.AddPara("No", No);
                // A SQL text is run here instead of a procedure, with No bound as @No. ISNULL
                // turns a null NameEn into an empty string. The five selected columns are merged
                // into the same typed table as GetCertQueryTechnicalFile.
                DataTable dtbTemp = dbExe.GetDataTableBySQL("select No,Name,Type,IsNull(NameEn,'') as NameEn,Execution from TechnicalFileList where No=@No");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.GetCertQueryTechnicalFile"); }
        }
        /// <summary> 技术文件跟踪中用-根据设备编号 获得 技术文件关联列表
        /// </summary>
        public static void GetTStandarByIDOfDevice(DataSetQ.pdGetTStandarByIDOfDeviceDataTable table, int IDOfDevice)
        {
            try
            {
                table.Clear();
                Platform.Data.PlatformDBExecuter dbExe = new Platform.Data.PlatformDBExecuter(PlatformDataBases.DeviceDataBase);
                // The device id is passed as an int, as in GetDeviceTestListByDeviceID, and the
                // result replaces the table's previous contents.
                dbExe.AddPara("IDOfDevice", IDOfDevice);
                DataTable dtbTemp = dbExe.GetDataTableByPrc("pdGetTStandarByIDOfDevice");
                table.Merge(dtbTemp);
            }
            catch (Exception oErr)
            { EventLoger.GetXMLLoger().Save(oErr.Message, EventTypes.Error, "CProcForQ.GetDeviceListQuery"); }
        }
    }
}
