#pragma warning disable 1591

namespace Platform.ECQS {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSECQS")]
    public partial class DSECQS : global::System.Data.DataSet {
        
        private V_ECQSDataTable tableV_ECQS;
        
        public DSECQS() {
            this.DataSetName = "DSECQS";
            this.tableV_ECQS = new V_ECQSDataTable();
            base.Tables.Add(this.tableV_ECQS);
        }
        
        public V_ECQSDataTable V_ECQS {
            get { return this.tableV_ECQS; }
        }
        
        /// <summary>
        ///V_ECQS：已签发证书的样品及其 eCQS 上传记录
        ///</summary>
        [global::System.Serializable()]
        public partial class V_ECQSDataTable : global::System.Data.TypedTableBase<V_ECQSRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnCatalogCode;
            private global::System.Data.DataColumn columnCatalogName;
            private global::System.Data.DataColumn columnClassCode;
            private global::System.Data.DataColumn columnClassName;
            private global::System.Data.DataColumn columnUploadCheck;
            private global::System.Data.DataColumn columnPurposeName;
            
            public V_ECQSDataTable() {
                this.TableName = "V_ECQS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            protected V_ECQSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }

            public global::System.Data.DataColumn FormNoColumn {
                get { return this.columnFormNo; }
            }

            public global::System.Data.DataColumn ItemNoColumn {
                get { return this.columnItemNo; }
            }

            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }

            public global::System.Data.DataColumn CatalogCodeColumn {
                get { return this.columnCatalogCode; }
            }

            public global::System.Data.DataColumn CatalogNameColumn {
                get { return this.columnCatalogName; }
            }

            public global::System.Data.DataColumn ClassCodeColumn {
                get { return this.columnClassCode; }
            }

            public global::System.Data.DataColumn ClassNameColumn {
                get { return this.columnClassName; }
            }

            public global::System.Data.DataColumn UploadCheckColumn {
                get { return this.columnUploadCheck; }
            }

            public global::System.Data.DataColumn PurposeNameColumn {
                get { return this.columnPurposeName; }
            }

            public int Count {
                get { return this.Rows.Count; }
            }
            
            public V_ECQSRow this[int index] {
                get { return ((V_ECQSRow)(this.Rows[index])); }
            }
            
            public override global::System.Data.DataTable Clone() {
                V_ECQSDataTable cln = ((V_ECQSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_ECQSDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnName = base.Columns["Name"];
                this.columnCatalogCode = base.Columns["CatalogCode"];
                this.columnCatalogName = base.Columns["CatalogName"];
                this.columnClassCode = base.Columns["ClassCode"];
                this.columnClassName = base.Columns["ClassName"];
                this.columnUploadCheck = base.Columns["UploadCheck"];
                this.columnPurposeName = base.Columns["PurposeName"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnFormNo = new global::System.Data.DataColumn("FormNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormNo);
                this.columnItemNo = new global::System.Data.DataColumn("ItemNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemNo);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCatalogCode = new global::System.Data.DataColumn("CatalogCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCatalogCode);
                this.columnCatalogName = new global::System.Data.DataColumn("CatalogName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCatalogName);
                this.columnClassCode = new global::System.Data.DataColumn("ClassCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassCode);
                this.columnClassName = new global::System.Data.DataColumn("ClassName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassName);
                this.columnUploadCheck = new global::System.Data.DataColumn("UploadCheck", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUploadCheck);
                this.columnPurposeName = new global::System.Data.DataColumn("PurposeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurposeName);
                this.columnID.AllowDBNull = false;
            }
            
            public V_ECQSRow NewV_ECQSRow() {
                return ((V_ECQSRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ECQSRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ECQSRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class V_ECQSRow : global::System.Data.DataRow {
            
            private V_ECQSDataTable tableV_ECQS;
            
            internal V_ECQSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_ECQS = ((V_ECQSDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableV_ECQS.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“ID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.IDColumn] = value;
                }
            }

            public string FormNo {
                get {
                    try {
                        return ((string)(this[this.tableV_ECQS.FormNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“FormNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.FormNoColumn] = value;
                }
            }

            public int ItemNo {
                get {
                    try {
                        return ((int)(this[this.tableV_ECQS.ItemNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“ItemNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.ItemNoColumn] = value;
                }
            }

            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableV_ECQS.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“Name”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.NameColumn] = value;
                }
            }

            public string CatalogCode {
                get {
                    try {
                        return ((string)(this[this.tableV_ECQS.CatalogCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“CatalogCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.CatalogCodeColumn] = value;
                }
            }

            public string CatalogName {
                get {
                    try {
                        return ((string)(this[this.tableV_ECQS.CatalogNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“CatalogName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.CatalogNameColumn] = value;
                }
            }

            public string ClassCode {
                get {
                    try {
                        return ((string)(this[this.tableV_ECQS.ClassCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“ClassCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.ClassCodeColumn] = value;
                }
            }

            public string ClassName {
                get {
                    try {
                        return ((string)(this[this.tableV_ECQS.ClassNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“ClassName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.ClassNameColumn] = value;
                }
            }

            public int UploadCheck {
                get {
                    try {
                        return ((int)(this[this.tableV_ECQS.UploadCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“UploadCheck”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.UploadCheckColumn] = value;
                }
            }

            public string PurposeName {
                get {
                    try {
                        return ((string)(this[this.tableV_ECQS.PurposeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“V_ECQS”中列“PurposeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableV_ECQS.PurposeNameColumn] = value;
                }
            }
        }
    }
}

namespace Platform.ECQS.DSECQSTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class V_ECQSTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        public V_ECQSTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain);
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this._commandCollection != null)) {
                    for (int i = 0; (i < this._commandCollection.Length); i = (i + 1)) {
                        this._commandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            // 未上传的样品（含未分类、已分类、不上传的）
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, FormNo, ItemNo, Name, CatalogCode, CatalogName, ClassCode, ClassName, UploadCheck, PurposeName FROM dbo.V_ECQS WHERE IsUploaded = 0 AND FinishDate BETWEEN @from AND @to ORDER BY FormNo, ItemNo";
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@from", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@to", global::System.Data.SqlDbType.DateTime));
            // 已上传的样品
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ID, FormNo, ItemNo, Name, CatalogCode, CatalogName, ClassCode, ClassName, UploadCheck, PurposeName FROM dbo.V_ECQS WHERE IsUploaded = 1 AND FinishDate BETWEEN @from AND @to ORDER BY FormNo, ItemNo";
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@from", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@to", global::System.Data.SqlDbType.DateTime));
        }
        
        private int Fill(int command, DSECQS.V_ECQSDataTable dataTable, System.DateTime from, System.DateTime to) {
            this.Adapter.SelectCommand = this.CommandCollection[command];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(from));
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(to));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        public virtual int FillForList(DSECQS.V_ECQSDataTable dataTable, System.DateTime from, System.DateTime to) {
            return this.Fill(0, dataTable, from, to);
        }
        
        public virtual int FillForHistory(DSECQS.V_ECQSDataTable dataTable, System.DateTime from, System.DateTime to) {
            return this.Fill(1, dataTable, from, to);
        }
    }
}
