/*
 * Defines a typed DataSet that holds a single table, AppVer, with four string columns: FileName,
 * FileVersion, CreateTime and HashCode. The DsAppVer constructor builds the table, and the table's
 * constructor builds the columns. Rows come back as AppVerRow because the table overrides row
 * creation. Each row property reads its column through GetString, which turns a DBNull value into
 * a StrongTypingException. Both Clone overrides re-fetch the cached table and column references
 * from the copied schema by name.
 */
namespace Platform.Version.DataSet
{
    /// <summary>
    /// 程序文件清单（appver.xml、updatever.xml）的强类型数据集
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRoot("DsAppVer")]
    public partial class DsAppVer : global::System.Data.DataSet
    {
        /// <summary>
        /// Cached reference to the AppVer table; Clone re-reads it from the copy, so it never
        /// points at the source DataSet's table.
        /// </summary>
        private AppVerDataTable tableAppVer;

        public DsAppVer()
        {
            // InitClass runs between BeginInit and EndInit, so the table and its columns are added
            // as one initialisation step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AppVerDataTable AppVer
        {
            get { return this.tableAppVer; }
        }

        public override global::System.Data.DataSet Clone()
        {
            DsAppVer cln = ((DsAppVer)(base.Clone()));
            // The lookup uses the name "AppVer", which must match the TableName set in the
            // AppVerDataTable constructor; otherwise the cast yields null.
            cln.tableAppVer = (AppVerDataTable)cln.Tables["AppVer"];
            return cln;
        }

        private void InitClass()
        {
            this.DataSetName = "DsAppVer";
            this.Prefix = "";
            // This namespace is applied to the DataSet's XML when it is written or read, so files
            // must use the same namespace to load into this schema.
            this.Namespace = "http://tempuri.org/DsAppVer.xsd";
            this.EnforceConstraints = true;
            this.tableAppVer = new AppVerDataTable();
            base.Tables.Add(this.tableAppVer);
        }

        /// <summary>
        /// 文件清单表
        /// </summary>
        [global::System.Serializable()]
        public partial class AppVerDataTable : global::System.Data.TypedTableBase<AppVerRow>
        {
            private global::System.Data.DataColumn columnFileName;
            private global::System.Data.DataColumn columnFileVersion;
            private global::System.Data.DataColumn columnCreateTime;
            private global::System.Data.DataColumn columnHashCode;

            public AppVerDataTable()
            {
                this.TableName = "AppVer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// These accessors return the column fields that InitClass or InitVars set, and the row
            /// properties index through them.
            /// </summary>
            public global::System.Data.DataColumn FileNameColumn { get { return this.columnFileName; } }
            public global::System.Data.DataColumn FileVersionColumn { get { return this.columnFileVersion; } }
            public global::System.Data.DataColumn CreateTimeColumn { get { return this.columnCreateTime; } }
            public global::System.Data.DataColumn HashCodeColumn { get { return this.columnHashCode; } }

            public int Count
            {
                get { return this.Rows.Count; }
            }

            public AppVerRow this[int index]
            {
                get { return ((AppVerRow)(this.Rows[index])); }
            }

            public void AddAppVerRow(AppVerRow row)
            {
                this.Rows.Add(row);
            }

            public AppVerRow AddAppVerRow(string FileName, string FileVersion, string CreateTime, string HashCode)
            {
                AppVerRow rowAppVerRow = ((AppVerRow)(this.NewRow()));
                rowAppVerRow.ItemArray = new object[] { FileName, FileVersion, CreateTime, HashCode };
                this.Rows.Add(rowAppVerRow);
                return rowAppVerRow;
            }

            public override global::System.Data.DataTable Clone()
            {
                // base.Clone builds the copy via CreateInstance and copies the schema, but the
                // copy's columns are new objects, so InitVars must re-bind the fields.
                AppVerDataTable cln = ((AppVerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new AppVerDataTable();
            }

            internal void InitVars()
            {
                // The names here must match those given in InitClass; a mismatch leaves the field
                // null, and the row properties then fail.
                this.columnFileName = base.Columns["FileName"];
                this.columnFileVersion = base.Columns["FileVersion"];
                this.columnCreateTime = base.Columns["CreateTime"];
                this.columnHashCode = base.Columns["HashCode"];
            }

            private void InitClass()
            {
                // MappingType.Element makes each column a child element of the row in XML. All
                // four columns are typed as string.
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnFileVersion = new global::System.Data.DataColumn("FileVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileVersion);
                this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateTime);
                this.columnHashCode = new global::System.Data.DataColumn("HashCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHashCode);
            }

            /// <summary>
            /// The returned row is detached until it is passed to AddAppVerRow(AppVerRow).
            /// </summary>
            public AppVerRow NewAppVerRow()
            {
                return ((AppVerRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                // This override makes NewRow produce AppVerRow instances, which is why the casts
                // to AppVerRow in this table succeed.
                return new AppVerRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(AppVerRow);
            }
        }

        /// <summary>
        /// 文件清单的一行
        /// </summary>
        public partial class AppVerRow : global::System.Data.DataRow
        {
            private AppVerDataTable tableAppVer;

            internal AppVerRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                // Caches the owning table so the properties can reach its typed column accessors.
                this.tableAppVer = ((AppVerDataTable)(this.Table));
            }

            /// <summary>
            /// The getter goes through GetString, so an unset column throws instead of returning
            /// null.
            /// </summary>
            public string FileName
            {
                get { return GetString(this.tableAppVer.FileNameColumn); }
                set { this[this.tableAppVer.FileNameColumn] = value; }
            }

            public string FileVersion
            {
                get { return GetString(this.tableAppVer.FileVersionColumn); }
                set { this[this.tableAppVer.FileVersionColumn] = value; }
            }

            public string CreateTime
            {
                get { return GetString(this.tableAppVer.CreateTimeColumn); }
                set { this[this.tableAppVer.CreateTimeColumn] = value; }
            }

            public string HashCode
            {
                get { return GetString(this.tableAppVer.HashCodeColumn); }
                set { this[this.tableAppVer.HashCodeColumn] = value; }
            }

            /// <summary>
            /// A column that was never set holds DBNull.Value, and casting that to string throws
            /// InvalidCastException. This method rethrows it as a StrongTypingException that names
            /// the column and keeps the original exception as the inner one.
            /// </summary>
            private string GetString(global::System.Data.DataColumn column)
            {
                try
                {
                    return ((string)(this[column]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("表“AppVer”中列“" + column.ColumnName + "”的值为 DBNull。", e);
                }
            }
        }
    }
}
