/*
 * Defines a DataSet with two typed tables of charge rows. Both tables have an int ID, a string
 * ChargeNo, a string FormNo and a decimal FeeCharge, and the second table adds an int ItemNo. The
 * set's constructor builds both tables. Each table's constructor adds its columns and keeps them
 * in fields, and each typed row reads and writes its values through those fields. Clone at both
 * levels rebuilds the cached fields by name, so copies work like the original. No key or relation
 * between the two tables is declared here, so rows are matched by their string columns.
 */
namespace Platform.LinQData {
    
    
    /// <summary>
    /// 收费单的订单收费与样品收费（存储过程 pdGetTChargeForm、pdGetTChargeAppa 的结果）
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsCharge")]
    public partial class dsCharge : global::System.Data.DataSet {

        /// <summary>
        /// Typed handles to the two tables in Tables. InitClass sets them on construction and
        /// InitVars re-reads them after Clone, so they must use the same table names as the table
        /// constructors.
        /// </summary>
        private pdGetTChargeFormDataTable tablepdGetTChargeForm;
        private pdGetTChargeAppaDataTable tablepdGetTChargeAppa;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so both empty tables and all their columns
        /// exist before the caller gets the set.
        /// </summary>
        public dsCharge() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public pdGetTChargeFormDataTable pdGetTChargeForm {
            get {
                return this.tablepdGetTChargeForm;
            }
        }

        public pdGetTChargeAppaDataTable pdGetTChargeAppa {
            get {
                return this.tablepdGetTChargeAppa;
            }
        }

        /// <summary>
        /// base.Clone returns a new dsCharge that has the schema but no rows. InitVars then
        /// re-reads both table fields from the clone's own Tables by name, so the typed properties
        /// of the clone return the clone's tables.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsCharge cln = ((dsCharge)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// If a table name is absent, the field stays null and its column rebinding is skipped. If
        /// a table has the name but is not the typed class, the cast throws InvalidCastException.
        /// </summary>
        internal void InitVars() {
            this.tablepdGetTChargeForm = ((pdGetTChargeFormDataTable)(base.Tables["pdGetTChargeForm"]));
            if ((this.tablepdGetTChargeForm != null)) {
                this.tablepdGetTChargeForm.InitVars();
            }
            this.tablepdGetTChargeAppa = ((pdGetTChargeAppaDataTable)(base.Tables["pdGetTChargeAppa"]));
            if ((this.tablepdGetTChargeAppa != null)) {
                this.tablepdGetTChargeAppa.InitVars();
            }
        }

        /// <summary>
        /// Each table is created and added to Tables before anything reads the fields. The typed
        /// properties rely on this.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsCharge";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsCharge.xsd";
            this.EnforceConstraints = true;
            this.tablepdGetTChargeForm = new pdGetTChargeFormDataTable();
            base.Tables.Add(this.tablepdGetTChargeForm);
            this.tablepdGetTChargeAppa = new pdGetTChargeAppaDataTable();
            base.Tables.Add(this.tablepdGetTChargeAppa);
        }

        /// <summary>
        ///存储过程 pdGetTChargeForm 的结果：收费单的订单收费
        ///</summary>
        public partial class pdGetTChargeFormDataTable : global::System.Data.TypedTableBase<pdGetTChargeFormRow> {

            /// <summary>
            /// The column handles are cached so that row properties index by DataColumn instead of
            /// by name. InitClass fills them on construction and InitVars refills them after Clone.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnChargeNo;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnFeeCharge;

            public pdGetTChargeFormDataTable() {
                this.TableName = "pdGetTChargeForm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn ChargeNoColumn { get { return this.columnChargeNo; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn FeeChargeColumn { get { return this.columnFeeCharge; } }

            /// <summary>
            /// Counts every entry in Rows, including rows marked deleted that have not yet been
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// An index outside 0 to Count-1 makes Rows throw IndexOutOfRangeException.
            /// </summary>
            public pdGetTChargeFormRow this[int index] {
                get {
                    return ((pdGetTChargeFormRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The row must come from NewpdGetTChargeFormRow on this same table and must not
            /// already be added. Otherwise Rows.Add throws ArgumentException.
            /// </summary>
            public void AddpdGetTChargeFormRow(pdGetTChargeFormRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, which always returns a pdGetTChargeFormRow,
            /// so this cast holds. The row stays detached until it is passed to
            /// AddpdGetTChargeFormRow.
            /// </summary>
            public pdGetTChargeFormRow NewpdGetTChargeFormRow() {
                return ((pdGetTChargeFormRow)(this.NewRow()));
            }

            /// <summary>
            /// Same pattern as the set's Clone: the copy gets the columns but no rows, then
            /// InitVars points the cached column fields at the copy's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                pdGetTChargeFormDataTable cln = ((pdGetTChargeFormDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base class calls this when it needs a fresh table of this type, as in Clone, so
            /// copies keep the typed class and do not become a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetTChargeFormDataTable();
            }

            /// <summary>
            /// Rebinds the fields by column name. If a name is missing from Columns, its field
            /// becomes null, and the row property that uses it then fails.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnChargeNo = base.Columns["ChargeNo"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnFeeCharge = base.Columns["FeeCharge"];
            }

            /// <summary>
            /// Sets the column order ID, ChargeNo, FormNo, FeeCharge and their types. No key,
            /// default or AllowDBNull=false is set, so every column accepts DBNull.
            /// </summary>
            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnChargeNo = base.Columns.Add("ChargeNo", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnFeeCharge = base.Columns.Add("FeeCharge", typeof(decimal));
            }

            /// <summary>
            /// This hook makes every row that this table creates a pdGetTChargeFormRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetTChargeFormRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetTChargeFormRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetTChargeAppa 的结果：收费单的样品收费
        ///</summary>
        public partial class pdGetTChargeAppaDataTable : global::System.Data.TypedTableBase<pdGetTChargeAppaRow> {

            /// <summary>
            /// Same layout as pdGetTChargeFormDataTable, plus ItemNo between FormNo and FeeCharge.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnChargeNo;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnFeeCharge;

            public pdGetTChargeAppaDataTable() {
                this.TableName = "pdGetTChargeAppa";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn ChargeNoColumn { get { return this.columnChargeNo; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn FeeChargeColumn { get { return this.columnFeeCharge; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetTChargeAppaRow this[int index] {
                get {
                    return ((pdGetTChargeAppaRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The same rule as AddpdGetTChargeFormRow applies: only an unattached row from
            /// NewpdGetTChargeAppaRow on this table is accepted.
            /// </summary>
            public void AddpdGetTChargeAppaRow(pdGetTChargeAppaRow row) {
                this.Rows.Add(row);
            }

            public pdGetTChargeAppaRow NewpdGetTChargeAppaRow() {
                return ((pdGetTChargeAppaRow)(this.NewRow()));
            }

            /// <summary>
            /// The copy has columns and no rows. InitVars rebinds all five cached column fields,
            /// including ItemNo.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                pdGetTChargeAppaDataTable cln = ((pdGetTChargeAppaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetTChargeAppaDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnChargeNo = base.Columns["ChargeNo"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnFeeCharge = base.Columns["FeeCharge"];
            }

            /// <summary>
            /// ItemNo is an int column. Like the others it accepts DBNull, even though its row
            /// property cannot return one.
            /// </summary>
            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnChargeNo = base.Columns.Add("ChargeNo", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnFeeCharge = base.Columns.Add("FeeCharge", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetTChargeAppaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetTChargeAppaRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetTChargeFormRow : global::System.Data.DataRow {

            private pdGetTChargeFormDataTable tablepdGetTChargeForm;

            internal pdGetTChargeFormRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cached once. The builder ties the row to the table that
                // created it, so the cast holds for rows made through NewpdGetTChargeFormRow.
                this.tablepdGetTChargeForm = ((pdGetTChargeFormDataTable)(this.Table));
            }

            /// <summary>
            /// ID and FeeCharge cast the stored value directly, so reading either while it is
            /// DBNull throws InvalidCastException. ChargeNo and FormNo return null for DBNull
            /// instead.
            /// </summary>
            public int ID {
                get { return ((int)(this[this.tablepdGetTChargeForm.IDColumn])); }
                set { this[this.tablepdGetTChargeForm.IDColumn] = value; }
            }

            public string ChargeNo {
                get { return this.IsNull(this.tablepdGetTChargeForm.ChargeNoColumn) ? null : ((string)(this[this.tablepdGetTChargeForm.ChargeNoColumn])); }
                set { this[this.tablepdGetTChargeForm.ChargeNoColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetTChargeForm.FormNoColumn) ? null : ((string)(this[this.tablepdGetTChargeForm.FormNoColumn])); }
                set { this[this.tablepdGetTChargeForm.FormNoColumn] = value; }
            }

            /// <summary>
            /// Fee held as decimal. Reading it before it is set throws, because a new row holds
            /// DBNull here.
            /// </summary>
            public decimal FeeCharge {
                get { return ((decimal)(this[this.tablepdGetTChargeForm.FeeChargeColumn])); }
                set { this[this.tablepdGetTChargeForm.FeeChargeColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetTChargeAppaRow : global::System.Data.DataRow {

            private pdGetTChargeAppaDataTable tablepdGetTChargeAppa;

            internal pdGetTChargeAppaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cached once, like the table reference in pdGetTChargeFormRow.
                this.tablepdGetTChargeAppa = ((pdGetTChargeAppaDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetTChargeAppa.IDColumn])); }
                set { this[this.tablepdGetTChargeAppa.IDColumn] = value; }
            }

            public string ChargeNo {
                get { return this.IsNull(this.tablepdGetTChargeAppa.ChargeNoColumn) ? null : ((string)(this[this.tablepdGetTChargeAppa.ChargeNoColumn])); }
                set { this[this.tablepdGetTChargeAppa.ChargeNoColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetTChargeAppa.FormNoColumn) ? null : ((string)(this[this.tablepdGetTChargeAppa.FormNoColumn])); }
                set { this[this.tablepdGetTChargeAppa.FormNoColumn] = value; }
            }

            /// <summary>
            /// ItemNo follows the same rule as ID and FeeCharge: reading a DBNull value throws
            /// InvalidCastException instead of returning a default.
            /// </summary>
            public int ItemNo {
                get { return ((int)(this[this.tablepdGetTChargeAppa.ItemNoColumn])); }
                set { this[this.tablepdGetTChargeAppa.ItemNoColumn] = value; }
            }

            public decimal FeeCharge {
                get { return ((decimal)(this[this.tablepdGetTChargeAppa.FeeChargeColumn])); }
                set { this[this.tablepdGetTChargeAppa.FeeChargeColumn] = value; }
            }
        }
    }
}
