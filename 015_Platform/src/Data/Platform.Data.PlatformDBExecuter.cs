/*
 * Collects named SQL parameters and a database name chosen from PlatformConfigs, then runs
 * statements, procedures and queries through DBControler.Default. A caller creates an executer for
 * one database, adds parameters with AddPara, and then calls an execute or query method, which
 * passes the whole parameter list. Errors are handled as in BaseDBControler: a logged SqlException
 * gives false, null or an empty table. The static GetConnection builds a separate SqlConnection
 * from a configured string and does not use the parameter list.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

using Platform.EventLog;

using Platform.Common;

using Platform.Global;

namespace Platform.Data
{
    /// <summary>
    /// 平台数据库执行辅助类
    /// </summary>
    public class PlatformDBExecuter
    {
        /// <summary>
        /// Every call on this instance passes this whole list, in the order it was added.
        /// </summary>
        List<SqlParameter> _sps;
        /// <summary>
        /// The database name passed to DBControler, where it is recorded but does not choose the
        /// connection string.
        /// </summary>
        string _db;

        public PlatformDBExecuter(PlatformDataBases database)
        {
            _sps = new List<SqlParameter>();
            // Unknown enum values fall back to the main database name.
            switch (database)
            {
                case PlatformDataBases.DbCatalog: _db = PlatformConfigs.Default.DbCatalog; break;
                case PlatformDataBases.DbMain: _db = PlatformConfigs.Default.DbMain; break;
                case PlatformDataBases.DbOA: _db = PlatformConfigs.Default.DbOA; break;
                default:
                    _db = PlatformConfigs.Default.DbMain;
                    break;
            }
        }

        /// <summary>
        /// The type is inferred from value. The parameter is returned so the caller can set
        /// Direction or SqlDbType and read an output Value after the call.
        /// </summary>
        public SqlParameter AddPara(string paraName, object value)
        {
            SqlParameter sp = new SqlParameter();
            sp.ParameterName = paraName;
            sp.Value = value;
            // Each call adds these parameters to a new command, and ADO.NET lets a SqlParameter
            // sit in only one command's collection. An executer therefore supports a single
            // execute or query call; a second call throws ArgumentException.
            _sps.Add(sp);
            return sp;
        }

        /// <summary>
        /// 获得数据库链接
        /// </summary>
        /// <param name="database"></param>
        /// <returns></returns>
        public static  SqlConnection GetConnection(PlatformDataBases database)
        {
            string connStr = "";
            switch (database)
            {
                // DbOA and unknown values both get the main connection string. The connection is
                // returned closed and belongs to the caller.
                case PlatformDataBases.DbCatalog: connStr = PlatformConfigs.Default.ConnectionStringDbCatalog; break;
                case PlatformDataBases.DbMain: connStr = PlatformConfigs.Default.ConnectionStringDbMain; break;
                case PlatformDataBases.DbOA: connStr = PlatformConfigs.Default.ConnectionStringDbMain; break;
                default:
                    connStr = PlatformConfigs.Default.ConnectionStringDbMain;
                    break;
            }
            return new SqlConnection(connStr);
        }

        /// <summary>
        /// 运行指定的SQL语句
        /// </summary>
        /// <param name="sqlString"></param>
        /// <returns></returns>
        public bool ExecuteSQL(string sqlString)
        {
            return Execute(sqlString, CommandType.Text);
        }

        /// <summary>
        /// 运行指定的存储过程
        /// </summary>
        /// <param name="prcName"></param>
        /// <returns></returns>
        public bool ExecutePrc(string prcName)
        {
            return Execute(prcName, CommandType.StoredProcedure); ;
        }

        private bool Execute(string execString,CommandType execType)
        {
            // True only when no SqlException occurred, whether or not any row was affected.
            return DBControler.Default.Execute(_db, execString, execType, _sps.ToArray());
        }

        public object ExecuteScalar(string execString, CommandType execType)
        {
            // Null when there is no row or after a logged SqlException; DBNull.Value when the cell
            // is NULL.
            return DBControler.Default.ExecuteScalar(_db, execString, execType, _sps.ToArray());
        }

        /// <summary>
        /// 填充数据集
        /// </summary>
        /// <param name="execString"></param>
        /// <param name="execType"></param>
        /// <param name="specialTable"></param>
        public void FillDataTable(string execString, CommandType execType, DataTable specialTable)
        {
            // Rows are added to specialTable itself, so the return value is discarded. After a
            // logged error the caller is not told, because the empty table returned in its place
            // is dropped.
            this.GetDataTable<DataTable>(execString, execType, specialTable);
        }

        /// <summary>
        /// 泛型填充数据集
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="execString"></param>
        /// <param name="execType"></param>
        /// <param name="specialTable"></param>
        public T GetDataTable<T>(string execString, CommandType execType, T specialTable) where T : DataTable
        {
            // When specialTable is null, the base creates a plain DataTable, so T must then be
            // DataTable itself. Likewise, the fresh table returned after an error fails this cast
            // when T is a derived type.
            return (T)DBControler.Default.GetDataTable(_db, execString, execType,specialTable, _sps.ToArray());
        }

        /// <summary>
        /// 泛型填充特定几行数据集
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="execString"></param>
        /// <param name="execType"></param>
        /// <param name="specialTable"></param>
        /// <param name="start"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public T GetDataTable<T>(string execString, CommandType execType, DataTable specialTable, int start, int count) where T : DataTable
        {
            // Here specialTable is typed as DataTable, so a typed table passed in keeps its own
            // row type. start and count page the result as in BaseDBControler.GetDataTable.
            return (T)DBControler.Default.GetDataTable(_db, execString, execType, specialTable, start, count, _sps.ToArray());
        }

        /// <summary>
        /// 通过存储过程获取数据表
        /// </summary>
        /// <param name="prcName"></param>
        /// <returns></returns>
        public DataTable GetDataTableByPrc(string prcName)
        {
            return this.GetDataTable<DataTable>(prcName, CommandType.StoredProcedure, null);  
        }

        /// <summary>
        /// 通过SQL语句获取数据表
        /// </summary>
        /// <param name="sqlText"></param>
        /// <returns></returns>
        public DataTable GetDataTableBySQL(string sqlText)
        {
            return this.GetDataTable<DataTable>(sqlText, CommandType.Text, null);  
        }

        /// <summary>
        /// 通过存储过程获取一行数据
        /// </summary>
        /// <param name="cmdType"></param>
        /// <param name="specialTable"></param>
        /// <param name="index"></param>
        /// <param name="sqlText"></param>
        /// <returns></returns>
        public DataRow GetDataRow(string sqlText, CommandType cmdType, DataTable specialTable, int index)
        {
            return this.GetDataRow<DataRow>(sqlText, cmdType, specialTable, index);
        }

        /// <summary>
        /// 通过泛型获取数据行
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sqlText"></param>
        /// <param name="cmdType"></param>
        /// <param name="specialTable"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public T GetDataRow<T>(string sqlText, CommandType cmdType, DataTable specialTable, int index) where T : DataRow
        {
            // The base returns null rather than a row of the wrong type, so this cast only ever
            // sees null or a T.
            return (T)DBControler.Default.GetDataRow<T>(_db, sqlText, cmdType, specialTable, index, _sps.ToArray());
        }
        /// <summary>
        /// 通过存储过程获取一行数据
        /// </summary>
        /// <param name="prcName"></param>
        /// <returns></returns>
        public DataRow GetDataRowByPrc(string prcName)
        {
            // Index 0 asks for the first row; when there is no row, the result is null.
            return GetDataRow(prcName, CommandType.StoredProcedure, null, 0);
        }

        /// <summary>
        /// 通过SQL获取一行数据
        /// </summary>
        /// <param name="sqlText"></param>
        /// <returns></returns>
        public DataRow GetDataRowBySQL(string sqlText)
        {
            return GetDataRow(sqlText, CommandType.Text, null, 0);
        }
    }
}
