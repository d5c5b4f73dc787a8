/*
 * Builds, on first use, the SqlDataAdapter that writes rows of a typed table back to
 * dbo.TSpotcheck. Its INSERT and UPDATE column lists, SQL text and parameter collections are all
 * derived from the _columns array. The connection string comes from the platform configuration,
 * and one lazily created connection is shared by both commands. The UPDATE uses optimistic
 * concurrency: its WHERE clause requires every column to still hold the value read earlier, and a
 * trailing SELECT re-reads the row so the DataRow picks up server values such as TestPrice.
 */
namespace Platform.LinQData.QualityTesting.dsQTTableAdapters {
    
    
    /// <summary>
    ///TSpotcheckTableAdapter 的连接和命令（Insert、Update 按位置使用这里的参数集合）
    ///</summary>
    public partial class TSpotcheckTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created by InitAdapter the first time Adapter is read, then reused.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        ///No 之后由适配器写入的 66 列，顺序即 Insert/Update 的参数顺序（不含 ID 和 TestPrice）。
        ///IsPass 在表中是 VarChar(10)，bool 以 "True"/"False" 存入
        ///</summary>
        private static readonly string[] _columns = new string[] {
                "TaskSource", "TestType", "CompanyName", "LegalPerson", "CompanyAddress", "LinkMan", "CompanyLinkAddress", "CompanyNo", "ZipCode", "Telephone",
                "Mobile", "ProductCompanyName", "ProductAddress", "ProductZipCode", "ProductLegalPerson", "ProductLinkman", "ProductTel", "ProductCompanyNo", "ProductCompanyScale", "SaleMoney",
                "Economictype", "Productionpermit", "ProductName", "Model", "ProductDate", "Logo", "Grade", "Quantity", "SampleBase", "ProductBatch",
                "ProductPrice", "BatchTotal", "Standard", "SpareAndLocation", "Sealingstate", "Samplinglocation", "IsPass", "SampleSendLastDate", "SampleSendAddress", "SuperviseSpotchecks",
                "SamplingName", "SamplingLinkMan", "SamplingAddress", "SamplingTel", "SamplingZipCode", "SamplingFax", "SamplingEmail", "SamplingPeples", "SamplingDate", "NameOfFinished",
                "DateFinished", "DateFinishPlan", "Progress", "Group", "ExcuteMan", "ExcuteDate", "CheckMan", "CheckDate", "ApproveMan", "ApproveDate",
                "CertNo", "Conclusion", "IsCharge", "DateOfCharge", "NameOfCharge", "Memo"};
        
        /// <summary>
        /// Lazy: the first read builds both commands, and later reads return the same adapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is assigned before Adapter is touched. If the adapter is built here for
            // the first time, InitAdapter already sees the new connection; if it exists, both
            // commands are repointed so they never keep the old one.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }
        
        /// <summary>
        /// Only creates the connection and sets its string; nothing here opens it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain;
        }
        
        /// <summary>
        ///列的参数类型
        ///</summary>
        private static global::System.Data.SqlDbType ColumnType(string column) {
            // Any column not listed falls to VarChar, so a new non-text column added to _columns
            // needs a case here, or its parameter is sent as text.
            switch (column) {
                case "Quantity":
                    return global::System.Data.SqlDbType.Decimal;
                case "SamplingDate":
                case "DateFinished":
                case "DateFinishPlan":
                case "DateOfCharge":
                    return global::System.Data.SqlDbType.DateTime;
                case "ExcuteDate":
                case "CheckDate":
                case "ApproveDate":
                    return global::System.Data.SqlDbType.SmallDateTime;
                case "IsCharge":
                    return global::System.Data.SqlDbType.Bit;
                default:
                    return global::System.Data.SqlDbType.VarChar;
            }
        }
        
        private static void AddParameter(global::System.Data.SqlClient.SqlCommand command, string name, global::System.Data.SqlDbType type, string column, global::System.Data.DataRowVersion version, bool nullMapping) {
            // Size, precision and scale 0 and a null value; sourceColumn and version tell the
            // adapter which DataRow field and which row version to copy into the parameter at
            // update time.
            global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter(name, type, 0, global::System.Data.ParameterDirection.Input, 0, 0, column, version, nullMapping, null, "", "", "");
            // Quantity is the only Decimal column, so it alone gets precision 18 and scale 2.
            if ((type == global::System.Data.SqlDbType.Decimal)) {
                parameter.Precision = 18;
                parameter.Scale = 2;
            }
            command.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // The four builders start with No and grow in step, one entry per column, so names,
            // values, SET pairs and WHERE tests stay in the same order as the parameters added
            // below.
            global::System.Text.StringBuilder names = new global::System.Text.StringBuilder("[No]");
            global::System.Text.StringBuilder values = new global::System.Text.StringBuilder("@No");
            global::System.Text.StringBuilder sets = new global::System.Text.StringBuilder("[No] = @No");
            // No is compared directly, without the IsNull pattern, so the update matches only when
            // the stored No equals the original one.
            global::System.Text.StringBuilder where = new global::System.Text.StringBuilder("([ID] = @Original_ID) AND ([No] = @Original_No)");
            foreach (string column in _columns) {
                names.Append(", [").Append(column).Append("]");
                values.Append(", @").Append(column);
                sets.Append(", [").Append(column).Append("] = @").Append(column);
                where.Append(" AND ((@IsNull_").Append(column).Append(" = 1 AND [").Append(column).Append("] IS NULL) OR ([")
                    .Append(column).Append("] = @Original_").Append(column).Append("))");
            }
            //插入：参数 0-66 为 No 和 66 列的新值
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[TSpotcheck] (" + names + ") VALUES (" + values + ")";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Added first so it lines up with the leading No in the names and values text.
            AddParameter(this._adapter.InsertCommand, "@No", global::System.Data.SqlDbType.VarChar, "No", global::System.Data.DataRowVersion.Current, false);
            foreach (string column in _columns) {
                AddParameter(this._adapter.InsertCommand, "@" + column, ColumnType(column), column, global::System.Data.DataRowVersion.Current, false);
            }
            //更新（开放式并发）：0-66 新值，67 Original_ID，68 Original_No，69-200 每列的 IsNull_X/Original_X，201 ID
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // If any compared column changed since the row was read, the WHERE clause matches no
            // row, and the adapter reports that as a concurrency violation rather than overwriting
            // it.
            this._adapter.UpdateCommand.CommandText = "UPDATE [dbo].[TSpotcheck] SET " + sets + " WHERE (" + where + ");\r\nSELECT ID, " + names + ", [TestPrice] FROM TSpotcheck WHERE (ID = @ID)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            AddParameter(this._adapter.UpdateCommand, "@No", global::System.Data.SqlDbType.VarChar, "No", global::System.Data.DataRowVersion.Current, false);
            foreach (string column in _columns) {
                AddParameter(this._adapter.UpdateCommand, "@" + column, ColumnType(column), column, global::System.Data.DataRowVersion.Current, false);
            }
            AddParameter(this._adapter.UpdateCommand, "@Original_ID", global::System.Data.SqlDbType.Int, "ID", global::System.Data.DataRowVersion.Original, false);
            AddParameter(this._adapter.UpdateCommand, "@Original_No", global::System.Data.SqlDbType.VarChar, "No", global::System.Data.DataRowVersion.Original, false);
            foreach (string column in _columns) {
                // nullMapping true makes the adapter set this Int to 1 when the original value is
                // null and to 0 otherwise; for Memo, the last column, it sits at 199 and
                // Original_Memo at 200.
                AddParameter(this._adapter.UpdateCommand, "@IsNull_" + column, global::System.Data.SqlDbType.Int, column, global::System.Data.DataRowVersion.Original, true);
                AddParameter(this._adapter.UpdateCommand, "@Original_" + column, ColumnType(column), column, global::System.Data.DataRowVersion.Original, false);
            }
            // Current ID, used only by the trailing SELECT, so it is added last to match its
            // position.
            AddParameter(this._adapter.UpdateCommand, "@ID", global::System.Data.SqlDbType.Int, "ID", global::System.Data.DataRowVersion.Current, false);
        }
    }
}
