/*
 * Wraps SQL Server access through ADO.NET: building parameters and commands, running statements in
 * a per-call transaction, filling DataTables or single rows, streaming binary column data in
 * chunks, and picking distinct rows out of a DataTable. GetCommand creates every command on a new
 * SqlConnection built from one static connection string. DBControler fills that string from
 * PlatformConfigs when its single instance is first created. Query and execution methods catch
 * SqlException, record the statement and parameter values through OnError, and then return false,
 * null or an empty table instead of throwing. The database name passed to each method is only
 * recorded in DataBase; it does not change which connection string is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text;

using Platform.EventLog;

using Platform.Common;

using Platform.Global;

namespace Platform.Data
{
    /// <summary>
    /// 数据操作抽象类
    /// </summary>
    public abstract class BaseDBControler
    {
        /// <summary>
        /// 数据库连接字符
        /// </summary>
        protected static string _connectstr;

        /// <summary>
        /// Holds the last name passed to GetConnection. Within this class it is read back only
        /// through the DataBase property.
        /// </summary>
        private string _database;

        /// <summary>
        /// 从配置文件中获的数据链接
        /// </summary>
        protected abstract void GetConnectionStringFromDB();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseDBControler()
        {
            // This calls the subclass override while the base constructor runs, before any
            // subclass constructor body. The override can therefore rely only on static or
            // initializer-set state, as DBControler's does when it writes the shared _connectstr.
            GetConnectionStringFromDB();
        }

        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString
        {
            // _connectstr is static, so every instance of every subclass sees the same string.
            get { return _connectstr; }            
        }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public string DataBase
        {
            get { return _database; }
            set { _database = value; }
        }
        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <param name="dataBase">数据名称</param>
        /// <returns></returns>
        public string GetConnectionString(string dataBase)
        {
            // Returns the shared string whatever dataBase is.
            return _connectstr;
        }

        /// <summary>
        /// 设置连接字符串
        /// </summary>
        /// <param name="cnnStr"></param>
        public void SetConnectionString(string cnnStr)
        {
            // Changes the static string for every instance. Commands created afterwards use the
            // new string, while connections already built keep the one they were given.
            _connectstr = cnnStr;
        }

        /// <summary>
        /// 获取数据操作链接
        /// </summary>
        /// <param name="dataBase"></param>
        /// <returns></returns>
        public SqlConnection GetConnection(string dataBase)
        {
            // Only records the name; the connection is built from the shared string and returned
            // closed, for the caller to open.
            _database = dataBase;
            SqlConnection connect = new SqlConnection(ConnectionString);
            return connect;
        }

        /// <summary>
        /// 获取SqlCommand操作类
        /// </summary>
        /// <param name="dataBase">数据库名称</param>
        /// <param name="execString">程序或Sql语句</param>
        /// <param name="cmdType">执行类型</param>
        /// <param name="paras">可以执行的</param>
        /// <returns></returns>
        public SqlCommand GetCommand(string dataBase, string execString, CommandType cmdType, params SqlParameter[] paras)
        {
            // Each command gets its own new connection. Callers either open and close it
            // themselves, or leave that to SqlDataAdapter.Fill, which does both on a closed
            // connection.
            SqlCommand cmd = this.GetConnection(dataBase).CreateCommand();

            if (paras != null && paras.Length != 0)
            {
                foreach (SqlParameter sp in paras)
                {
                    // ADO.NET lets a SqlParameter belong to only one command's collection, so
                    // passing the same parameter objects into a second call throws
                    // ArgumentException. UpdateBlobField therefore builds a separate @id parameter
                    // for each of its commands.
                    cmd.Parameters.Add(sp);
                }
            }

            cmd.CommandText = execString;
            cmd.CommandType = cmdType;
            return cmd;
        }


        /// <summary>
        /// Copies one column from cSour to cDest through the FieldConverter method that matches
        /// dataType. A DataTypes value not listed here leaves cDest unchanged.
        /// </summary>
        public void ValueToColumnByColumnName(DataRow cDest, DataRow cSour, string columnName, DataTypes dataType)
        {
            switch (dataType)
            {
                case DataTypes.String: cDest[columnName] = FieldConverter.ToString(cSour[columnName]); break;
                case DataTypes.DateTime: cDest[columnName] = FieldConverter.ToDateTime(cSour[columnName]); break;
                case DataTypes.Bool: cDest[columnName] = FieldConverter.ToBool(cSour[columnName]); break;
                case DataTypes.Decimal: cDest[columnName] = FieldConverter.ToDecimal(cSour[columnName]); break;
                case DataTypes.Int: cDest[columnName] = FieldConverter.ToInt(cSour[columnName]); break;
                case DataTypes.Int16: cDest[columnName] = FieldConverter.ToInt16(cSour[columnName]); break;
                case DataTypes.Double: cDest[columnName] = FieldConverter.ToDouble(cSour[columnName]); break;
            }
        }


        /// <summary>
        /// 构造参数
        /// </summary>
        /// <param name="paraName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SqlParameter BuildSqlPara(string paraName, string value)
        {
            return new SqlParameter(paraName, value);
        }

        /// <summary>
        /// 构造参数
        /// </summary>
        /// <param name="paraName"></param>
        /// <param name="sqlDbType"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SqlParameter BuildSqlPara(string paraName, SqlDbType sqlDbType, object value)
        {
            return BuildSqlPara(paraName, sqlDbType, value, ParameterDirection.Input);
        }

        /// <summary>
        /// 构造参数
        /// </summary>
        /// <param name="paraName"></param>
        /// <param name="sqlDbType"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        public SqlParameter BuildSqlPara(string paraName, SqlDbType sqlDbType, ParameterDirection direction)
        {
            // A null value leaves Value unset, which suits output parameters that the command
            // fills.
            return BuildSqlPara(paraName, sqlDbType, null, direction);
        }

        /// <summary>
        /// 构造参数
        /// </summary>
        /// <param name="paraName"></param>
        /// <param name="sqlDbType"></param>
        /// <param name="value"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        public SqlParameter BuildSqlPara(string paraName, SqlDbType sqlDbType, object value, ParameterDirection direction)
        {
            try
            {
                SqlParameter p = new SqlParameter();;
                p.ParameterName = paraName;
                p.SqlDbType = sqlDbType;
                // A null value leaves Value unset and skips the conversions below.
                if (value != null)
                {
                    switch (sqlDbType)
                    {
                        case SqlDbType.DateTime:
                        case SqlDbType.SmallDateTime:
                            p.Value = FieldConverter.ToDateTime(value);
                            break;
                        case SqlDbType.Int:
                        case SqlDbType.SmallInt:
                        case SqlDbType.TinyInt:
                            // Input that is not numeric, such as "abc", throws here; the catch
                            // logs it and the method returns null. SmallInt and TinyInt values are
                            // converted to Int32 at this step, so 70000 is accepted here.
                            p.Value = Convert.ToInt32(value);      //校验是否是数字
                            break;
                        default:
                            p.Value = value;
                            break;
                    }
                }
                p.Direction = direction;
                return p;
            }
            catch (Exception ex)
            {
                // Any exception ends up here, so callers receive null and must check for it before
                // adding the parameter to a command.
                OnError("BaseDBControler.BuildSqlPara()", ex, paraName);
            }
            return null;
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="cmdString"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool ExecuteCommand(string dataBase, string cmdString, params SqlParameter[] paras)
        {
            return Execute(dataBase, cmdString, CommandType.Text, paras);
        }

        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="prcName"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool ExecuteStoreProcedure(string dataBase, string prcName, params SqlParameter[] paras)
        {
            return Execute(dataBase, prcName, CommandType.StoredProcedure, paras);
        }

        /// <summary>
        /// 执行执行语句
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="execString"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool Execute(string dataBase, string execString, CommandType cmdType, params SqlParameter[] paras)
        {
            bool result = false;
            using (SqlCommand cmd = GetCommand(dataBase, execString, cmdType, paras))
            {
                // Open runs before the try, so a failure to connect propagates to the caller
                // instead of returning false.
                cmd.Connection.Open();
                // Each call runs in its own transaction, which is committed only after the
                // statement has succeeded.
                SqlTransaction sqlTran = cmd.Connection.BeginTransaction();
                cmd.Transaction = sqlTran;
                try
                {
                    cmd.ExecuteNonQuery();
                    sqlTran.Commit();
                    // The affected-row count from ExecuteNonQuery is not checked, so an UPDATE
                    // that matches no row still returns true.
                    result = true;
                }
                catch (SqlException ex)
                {
                    // Only SqlException is rolled back and logged. Other exceptions propagate once
                    // finally has closed the connection.
                    sqlTran.Rollback();
                    OnError("BaseDBControler.Execute()", ex, execString, paras);
                }
                finally
                {
                    cmd.Connection.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 执行执行语句
        /// </summary>
        /// <param name="dataBaseName"></param>
        /// <param name="execString"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public object ExecuteScalar(string dataBaseName, string execString, CommandType cmdType, params SqlParameter[] paras)
        {
            object obj = null;
            using (SqlCommand cmd = GetCommand(dataBaseName, execString, cmdType, paras))
            {
                cmd.Connection.Open();
                SqlTransaction sqlTran = cmd.Connection.BeginTransaction();
                cmd.Transaction = sqlTran;
                try
                {
                    // Yields the first column of the first row. It is null when there are no rows
                    // and DBNull.Value when that cell is NULL. After a logged SqlException, obj
                    // stays null.
                    obj = cmd.ExecuteScalar();
                    sqlTran.Commit();
                }
                catch (SqlException ex)
                {
                    sqlTran.Rollback();
                    OnError("BaseDBControler.Execute()", ex, execString, paras);
                }
                finally
                {
                    cmd.Connection.Close();
                }
            }
            return obj;
        }

        /// <summary>
        /// 从指定行开始依次取出几行
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="sqlText"></param>
        /// <param name="cmdType"></param>
        /// <param name="specialTable"></param>
        /// <param name="start"></param>
        /// <param name="count"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string dataBase, string sqlText, CommandType cmdType,
            DataTable specialTable, int start, int count, params SqlParameter[] paras)
        {
            try
            {
                // Passing an existing table, possibly a typed subclass, adds the rows to it with
                // its own columns and row type.
                if (specialTable == null) 
                    specialTable = new DataTable();
                SqlCommand sqlCmd = GetCommand(dataBase, sqlText, cmdType, paras);
                SqlDataAdapter sqlDA = new SqlDataAdapter(sqlCmd);
                // Fill skips the first start rows of the result and adds at most count rows, so
                // start 20 and count 10 yields result rows 21 to 30. Fill opens and closes the
                // command's closed connection itself.
                sqlDA.Fill(start, count, specialTable);
                sqlDA.Dispose();
                sqlCmd.Dispose();
            }
            catch (SqlException ex)
            {
                OnError("BaseDBControler.GetDataTable()", ex, sqlText, paras);
                // On error the caller gets a new empty DataTable in place of specialTable.
                return new DataTable();
            }
            return specialTable;
        }

        /// <summary>
        /// 获取数据表
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="sqlText"></param>
        /// <param name="cmdType"></param>
        /// <param name="specialTable"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string dataBase, string sqlText, CommandType cmdType, DataTable specialTable, params SqlParameter[] paras)
        {
            try
            {
                if (specialTable == null) 
                    specialTable = new DataTable();
                SqlCommand sqlCmd = GetCommand(dataBase, sqlText, cmdType, paras);
                SqlDataAdapter sqlDA = new SqlDataAdapter(sqlCmd);
                // Adds all result rows to specialTable.
                sqlDA.Fill(specialTable);
                sqlDA.Dispose();
                sqlCmd.Dispose();
            }
            catch (SqlException ex)
            {
                OnError("BaseDBControler.GetDataTable()", ex, sqlText, paras);
                return new DataTable();
            }
            return specialTable;
        }
        /// <summary>
        /// 通过存储过程获取数据表
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="prcName"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public DataTable GetDataTableByPrc(string dataBase, string prcName, params SqlParameter[] paras)
        {
           return this.GetDataTable(dataBase, prcName, CommandType.StoredProcedure, null, paras);
        }

        /// <summary>
        /// 通过SQL语句获取数据表
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="sqlText"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public DataTable GetDataTableBySQL(string dataBase, string sqlText, params SqlParameter[] paras)
        {
            return this.GetDataTable(dataBase, sqlText, CommandType.Text, null, paras);
        }

        /// <summary>
        /// 获取指定行完整的记录
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="sqlText"></param>
        /// <param name="cmdType"></param>
        /// <param name="specialTable"></param>
        /// <param name="index"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public DataRow GetDataRow(string dataBase, string sqlText, CommandType cmdType, DataTable specialTable, int index, params SqlParameter[] paras)
        {
            // Asks for one row starting at index, so index 0 is the first row of the result. No
            // matching row and a logged error both give null, because the error path returns an
            // empty table.
            DataTable table = GetDataTable(dataBase, sqlText, cmdType, specialTable, index, 1, paras);
            if (table.Rows.Count == 0)
                return null;
            else
                return table.Rows[0];
        }

        /// <summary>
        /// 通过存储过程获取一行数据
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="prcName"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public DataRow GetDataRowByPrc(string dataBase, string prcName, params SqlParameter[] paras)
        {
            return this.GetDataRow(dataBase, prcName, CommandType.StoredProcedure, null, 0, paras);
        }

        /// <summary>
        /// 通过SQL获取一行数据
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="sqlText"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public DataRow GetDataRowBySQL(string dataBase, string sqlText, params SqlParameter[] paras)
        {
           return this.GetDataRow(dataBase, sqlText, CommandType.Text, null, 0, paras);
        }

        /// <summary>
        /// 获取内容明确的数据列
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataBase"></param>
        /// <param name="sqlText"></param>
        /// <param name="cmdType"></param>
        /// <param name="specialTable"></param>
        /// <param name="index"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public T GetDataRow<T>(string dataBase, string sqlText, CommandType cmdType, DataTable specialTable, int index, params SqlParameter[] paras) where T : DataRow
        {
            DataRow row = this.GetDataRow(dataBase, sqlText, cmdType, specialTable, index, paras);
            // as returns null when the row is not a T. That happens when specialTable is null or a
            // plain DataTable and T is a typed row class, so pass a typed table whose rows are T.
            return row as T;
        }

        /// <summary>
        /// 通过SQL获取内容明确的数据列
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataBase"></param>
        /// <param name="sqlText"></param>
        /// <param name="specialTable"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public T GetDataRowBySQL<T>(string dataBase, string sqlText, DataTable specialTable, params SqlParameter[] paras) where T:DataRow
        {
            return this.GetDataRow<T>(dataBase, sqlText, CommandType.Text, specialTable, 0, paras);
        }


        #region 操作dataRow
        /// <summary>
        /// 移动一行
        /// </summary>
        /// <param name="sourceTabel"></param>
        /// <param name="destTable"></param>
        /// <param name="index"></param>
        public void MoveDataRow(DataTable sourceTabel,DataTable destTable, int index)
        {
            // The copy comes first, then the removal, so index still points at the same row when
            // RemoveAt runs. The row leaves sourceTabel entirely rather than being marked deleted.
            this.CopyDataRow(sourceTabel, destTable, index);
            sourceTabel.Rows.RemoveAt(index);
        }

        /// <summary>
        /// 复制一行
        /// </summary>
        /// <param name="sourceTabel"></param>
        /// <param name="destTable"></param>
        /// <param name="index"></param>
        public void CopyDataRow(DataTable sourceTabel, DataTable destTable, int index)
        {
            DataRow newRow = destTable.NewRow();
            foreach (DataColumn column in sourceTabel.Columns)
            {
                // destTable needs a column with each source column name, or the assignment throws.
                if (sourceTabel.Rows[index][column.ColumnName] != null)
                    newRow[column.ColumnName] = sourceTabel.Rows[index][column.ColumnName];
            }
            destTable.Rows.Add(newRow);
        }
        #endregion

        #region 操作二进制大数据
        /// <summary>
        /// 修改图像
        /// </summary>
        /// <param name="updateStream"></param>
        /// <param name="updateField"></param>
        /// <param name="tableName"></param>
        /// <param name="dataBase"></param>
        /// <param name="idField"></param>
        /// <param name="idValue"></param>
        /// <param name="bufferLen"></param>
        /// <returns></returns>
        public bool UpdateBlobField(Stream updateStream, string updateField, string tableName, string dataBase, string idField, object idValue, int bufferLen)
        {
            // Setting the field to the single byte 0x0 replaces any old content and gives the row
            // a value for TEXTPTR to point at.
            string sqlTxt = "update " + tableName + " set " + updateField + " = 0x0 where " + idField + " = @id";
            SqlParameter sPara = new SqlParameter("@id", idValue);

            // A logged SqlException in either of the two preparatory statements returns false
            // before any stream data is written.
            if (!this.ExecuteCommand(dataBase, sqlTxt, sPara))
                return false;
            // Reads the row's 16-byte text pointer into the output parameter @pt, whose Value is
            // available once the statement has run.
            sqlTxt = "select @pt = TEXTPTR(" + updateField + ") FROM " + tableName + " WHERE " + idField + "= @id";
            SqlParameter[] paras = new SqlParameter[2];
            paras[0] = new SqlParameter("@id", idValue);
            paras[1] = new SqlParameter("@pt", SqlDbType.Binary, 16);
            paras[1].Direction = ParameterDirection.Output;

            if (!this.ExecuteCommand(dataBase, sqlTxt, paras))
                return false;
            try
            {
                // UPDATETEXT inserts @Bytes at @Offset and deletes 0 bytes. Each chunk therefore
                // lands before the existing 0x0 byte, which ends up as the last byte of the stored
                // value.
                sqlTxt = "UPDATETEXT " + tableName + "." + updateField + " @Pointer @Offset 0 @Bytes";
                using (SqlCommand cmd = GetCommand(dataBase, sqlTxt, CommandType.Text))
                {                    
                    SqlParameter ptrPara = cmd.Parameters.Add("@Pointer", SqlDbType.Binary, 16);
                    ptrPara.Value = paras[1].Value;
                    SqlParameter bytePara = cmd.Parameters.Add("@Bytes", SqlDbType.Image, bufferLen);
                    SqlParameter offsetPara = cmd.Parameters.Add("@Offset", SqlDbType.Int);
                    offsetPara.Value = 0;

                    BinaryReader binReader = new BinaryReader(updateStream);
                    // Reading starts at position 0 whatever the stream's position was.
                    updateStream.Position = 0L;
                    // With a 2500-byte stream and bufferLen 1000, chunks of 1000, 1000 and 500
                    // bytes go in at offsets 0, 1000 and 2000. The next ReadBytes returns an empty
                    // array and ends the loop, leaving 2501 bytes stored, the trailing 0x0
                    // included.
                    byte[] bytes = binReader.ReadBytes(bufferLen);
                    int pos = 0;                    
                    // The connection stays open across all chunks. If a chunk fails midway, the
                    // chunks already written stay in the field and the method returns false.
                    cmd.Connection.Open();
                    while (bytes.Length > 0)
                    {
                        bytePara.Value = bytes;
                        cmd.ExecuteNonQuery();
                        // pos advances by a full bufferLen each time. Only the last chunk can be
                        // shorter than that, and nothing is written after it.
                        pos += bufferLen;
                        offsetPara.Value = pos;
                        bytes = binReader.ReadBytes(bufferLen);
                    }
                    cmd.Connection.Close();
                    binReader.Close();
                    // On success the caller's stream is closed here.
                    updateStream.Close();
                }
            }
            catch (Exception ex)
            {
                // The empty execString means this log entry carries no statement and no parameter
                // values.
                OnError("BaseDBControler.UpdateBlobField()", ex, "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 返回数据库保存的图像
        /// </summary>
        /// <param name="imgField"></param>
        /// <param name="tableName"></param>
        /// <param name="dataBase"></param>
        /// <param name="idField"></param>
        /// <param name="idValue"></param>
        /// <param name="bufferLen"></param>
        /// <returns></returns>
        public Image GetImageField(string imgField, string tableName, string dataBase, string idField, object idValue, int bufferLen)
        {
            // The field must be the only selected column, since GetBytes reads ordinal 0.
            string sqlTxt = "select " + imgField + " from " + tableName + " where " + idField + " = @id";
            SqlCommand cmd = GetCommand(dataBase, sqlTxt, CommandType.Text, new SqlParameter("@id", idValue));
            Image img = null;
            try
            {
                cmd.Connection.Open();
                // SequentialAccess streams the column instead of loading it whole, so bytes must
                // be read at increasing offsets, as the loop does.
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess);
                if (reader.Read())
                {
                    using (MemoryStream mStream = new MemoryStream())
                    {
                        BinaryWriter binWriter = new BinaryWriter(mStream);
                        byte[] bufferFile = new byte[bufferLen];

                        long bufferSize, startCs = 0;
                        // GetBytes returns the count actually copied, and a full buffer means more
                        // may follow. With 2501 stored bytes and bufferLen 1000, the reads return
                        // 1000, 1000 and 501; the 501 are written after the loop, and trimming one
                        // byte leaves the 2500-byte image. With exactly 2000 bytes stored, the
                        // third read returns 0 and nothing more is written.
                        bufferSize = reader.GetBytes(0, startCs, bufferFile, 0, bufferLen);
                        while (bufferSize == bufferLen)
                        {
                            binWriter.Write(bufferFile);
                            binWriter.Flush();
                            startCs += bufferLen;
                            bufferSize = reader.GetBytes(0, startCs, bufferFile, 0, bufferLen);
                        }
                        binWriter.Write(bufferFile, 0, (int)bufferSize);
                        binWriter.Flush();
                        // The stored value ends with the 0x0 byte that UpdateBlobField started from.
                        mStream.SetLength(mStream.Length - 1);
                        // A Bitmap needs its stream as long as it lives, so a copy is handed out.
                        using (Bitmap src = new Bitmap(mStream)) img = new Bitmap(src);
                        binWriter.Close();
                        mStream.Close();
                    }
                }
                // When no row matches, img stays null. Any exception, including bytes that are not
                // a readable image, is logged and also gives null.
                reader.Close();
                cmd.Connection.Close();
            }
            catch (Exception ex)
            {
                OnError("BaseDBControler.GetImageField()", ex, "");
            }
            return img;
        }

        /// <summary>
        /// 在数据库中读取BLOB字段，一般是在本地磁盘浏览之前下载文件。
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="downField"></param>
        /// <param name="tableName"></param>
        /// <param name="dataBase"></param>
        /// <param name="idField"></param>
        /// <param name="idValue"></param>
        /// <param name="bufferLen"></param>
        /// <returns></returns>
        public bool DownBlobField(string fileName, string downField, string tableName, string dataBase, string idField, object idValue, int bufferLen)
        {
            string sqlTxt = "select " + downField + " from " + tableName + " where " + idField + " = @id";
            SqlCommand cmd = GetCommand(dataBase, sqlTxt, CommandType.Text, new SqlParameter("@id", idValue));

            try
            {
                cmd.Connection.Open();
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess);
                if (reader.Read())
                {
                    // The file is created only when a row exists, and FileMode.Create replaces any
                    // existing file at fileName.
                    using (FileStream fStream = new FileStream(fileName, FileMode.Create))
                    {
                        BinaryWriter binWriter = new BinaryWriter(fStream);
                        byte[] bufferFile = new byte[bufferLen];

                        long bufferSize, startCs = 0;
                        bufferSize = reader.GetBytes(0, startCs, bufferFile, 0, bufferLen);
                        while (bufferSize == bufferLen)
                        {
                            binWriter.Write(bufferFile);
                            binWriter.Flush();
                            startCs += bufferLen;
                            bufferSize = reader.GetBytes(0, startCs, bufferFile, 0, bufferLen);
                        }
                        binWriter.Write(bufferFile, 0, (int)bufferSize);
                        binWriter.Flush();
                        // Drops the trailing 0x0 byte for the same reason as in GetImageField, so
                        // the file holds the bytes that UpdateBlobField wrote from its stream.
                        fStream.SetLength(fStream.Length - 1);
                        binWriter.Close();
                        fStream.Close();
                    }
                }
                reader.Close();
                cmd.Connection.Close();
            }
            catch (Exception ex)
            {
                OnError("BaseDBControler.DownBlobField()", ex, "");
                return false;
            }
            // Also true when no row matches, in which case no file is written.
            return true;
        }
        #endregion

        #region 筛选出重复的记录,每两条记录的所有均不相同
        /// <summary>
        /// 筛选数据表
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="FieldNames"></param>
        /// <returns></returns>
        public DataTable SelectDistinct(DataTable SourceTable, params string[] FieldNames)
        {
            // An empty list is rejected with ArgumentNullException, just as null is.
            if (FieldNames == null || FieldNames.Length == 0)
                throw new ArgumentNullException("FieldNames");

            object[] lastValues;
            DataTable newTable;
            DataRow[] orderedRows;

            lastValues = new object[FieldNames.Length];
            newTable = new DataTable();

            foreach (string fieldName in FieldNames)
                newTable.Columns.Add(fieldName, SourceTable.Columns[fieldName].DataType);

            // Sorting by all the fields puts equal combinations next to each other, so comparing
            // each row only with the last kept row is enough. For example, values 2, 1, 2 sort to
            // 1, 2, 2 and yield 1 and 2.
            orderedRows = SourceTable.Select("", string.Join(", ", FieldNames));

            foreach (DataRow row in orderedRows)
            {
                // lastValues starts all null, so the first row is always kept.
                if (!fieldValuesAreEqual(lastValues, row, FieldNames))
                {
                    newTable.Rows.Add(CreateRowClone(row, newTable.NewRow(), FieldNames));
                    SetLastValues(lastValues, row, FieldNames);
                }
            }
            return newTable;
        }

        /// <summary>
        /// 比较数据相同
        /// </summary>
        /// <param name="lastValues"></param>
        /// <param name="currentRow"></param>
        /// <param name="fieldNames"></param>
        /// <returns></returns>
        private bool fieldValuesAreEqual(object[] lastValues, DataRow currentRow, string[] fieldNames)
        {
            bool areEqual = true;

            for (int i = 0; i < fieldNames.Length; i++)
            {
                // A null slot means no row has been kept yet. Values are compared with Equals, so
                // DBNull matches DBNull, and a row counts as a duplicate only when every field
                // matches.
                if (lastValues[i] == null || !lastValues[i].Equals(currentRow[fieldNames[i]]))
                {
                    areEqual = false;
                    break;
                }
            }

            return areEqual;
        }

        /// <summary>
        /// 创建数据记录
        /// </summary>
        /// <param name="sourceRow"></param>
        /// <param name="newRow"></param>
        /// <param name="fieldNames"></param>
        /// <returns></returns>
        private DataRow CreateRowClone(DataRow sourceRow, DataRow newRow, string[] fieldNames)
        {
            foreach (string field in fieldNames)
            {
                newRow[field] = sourceRow[field];
            }
            return newRow;
        }

        /// <summary>
        /// 保留上一条记录的相同值
        /// </summary>
        /// <param name="lastValues"></param>
        /// <param name="sourceRow"></param>
        /// <param name="fieldNames"></param>
        private void SetLastValues(object[] lastValues, DataRow sourceRow, string[] fieldNames)
        {
            for (int i = 0; i < fieldNames.Length; i++)
            {
                // Stores the kept row's values so the next row in sort order is compared with
                // them.
                lastValues[i] = sourceRow[fieldNames[i]];
            }
        }
        #endregion

        #region 被调用的私有函数
        /// <summary>
        /// 保存错误日志
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="e"></param>
        /// <param name="execString"></param>
        /// <param name="paras"></param>
        private void OnError(string methodName, Exception e, string execString, params SqlParameter[] paras)
        {
            // Writes to the XML logger under "sys" and the application's product name.
            BaseEventLoger loger = EventLoger.GetXMLLoger("sys", Application.ProductName);
            string[] ps = new string[paras.Length];
            for (int i = 0; i < paras.Length; i++)
            {
                if (paras[i].Value != null)
                {
                    ps[i] = paras[i].Value.ToString();
                }
                else
                {
                    // A parameter with no value, such as an output parameter that was never set,
                    // is logged with fixed placeholder text.
                    ps[i] = "传入参数为空";
                }
            }
            // ps holds one string per parameter, in order, so the log shows values but not
            // parameter names.
            loger.Save(e.Message, EventTypes.数据库操作, execString, methodName, ps);
        }
        #endregion
    }

    /// <summary>
    /// 数据操作类，静态
    /// </summary>
    public sealed class DBControler : BaseDBControler
    {
        /// <summary>
        /// The single shared instance, created on the first access to Default.
        /// </summary>
        private static BaseDBControler _instance;

        private DBControler()
        {
            ;
        }
 
        /// <summary>
        /// 默认数据访问类
        /// </summary>
        public static BaseDBControler Default
        {
            get
            {
                // Creating the instance runs GetConnectionStringFromDB through the base
                // constructor. That reads PlatformConfigs.Default, so the first use of Default
                // also loads the configuration file.
                if (_instance == null )
                {
                    _instance = new DBControler();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 从配置文件中获取链接
        /// </summary>
        protected override void GetConnectionStringFromDB()
        {
            // The main database's connection string is used for every database name passed to this
            // class.
            _connectstr = PlatformConfigs.Default.ConnectionStringDbMain;
        }
    }
}
