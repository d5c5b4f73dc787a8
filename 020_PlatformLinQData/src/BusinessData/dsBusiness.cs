/*
 * Holds five in-memory result tables for the business module: companies of one type, standard fee
 * items, quotations, the sample lines of a quotation, and the company list, each with a fixed set
 * of typed columns. The constructor builds every table and its columns once. Callers then add or
 * read rows through typed row classes, whose properties reach values through column objects cached
 * on the owning table. Each row caches its table and each table caches its columns, so those
 * caches must match the real Tables and Columns collections; this is why every Clone re-reads them
 * by name. No table here declares a key or relation, so duplicate IDs and orphan sample lines are
 * accepted.
 */
namespace Platform.LinQData.BusinessData {
    
    
    /// <summary>
    /// 业务数据：报价单、报价样品、标准收费与企业信息的查询结果
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsBusiness")]
    public partial class dsBusiness : global::System.Data.DataSet {

        /// <summary>
        /// Cached references to the five tables. InitClass fills them in the constructor and
        /// InitVars re-reads them after cloning; the public properties return these fields directly
        /// rather than looking each table up by name on every call.
        /// </summary>
        private pdGetCompanyByTypeDataTable tablepdGetCompanyByType;
        private pdApparatusStandarListQueryDataTable tablepdApparatusStandarListQuery;
        private pdQuotationListQueryDataTable tablepdQuotationListQuery;
        private pdApparatusListQueryDataTable tablepdApparatusListQuery;
        private TCompanyDataTable tableTCompany;

        /// <summary>
        /// Builds the whole schema between BeginInit and EndInit, so the base class treats adding
        /// the five tables as one initialization step. The set starts with five empty tables; rows
        /// arrive only through the typed Add methods or through code that fills the tables.
        /// </summary>
        public dsBusiness() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached table object, so repeated calls hand back the same instance. After
        /// Clone, the clone's property points at the clone's own table, never at this one.
        /// </summary>
        public pdGetCompanyByTypeDataTable pdGetCompanyByType {
            get {
                return this.tablepdGetCompanyByType;
            }
        }

        /// <summary>
        /// Same cached-field pattern as the other table properties. The returned table holds
        /// standard fee rows whose SN is a string, unlike the integer SN of sample lines.
        /// </summary>
        public pdApparatusStandarListQueryDataTable pdApparatusStandarListQuery {
            get {
                return this.tablepdApparatusStandarListQuery;
            }
        }

        /// <summary>
        /// Returns the quotation table. Its ID values are what the sample lines' QuotationID column
        /// refers to, though nothing in this set enforces that link.
        /// </summary>
        public pdQuotationListQueryDataTable pdQuotationListQuery {
            get {
                return this.tablepdQuotationListQuery;
            }
        }

        /// <summary>
        /// Returns the sample-line table. To get one quotation's lines, a caller must filter on
        /// QuotationID itself, because no relation or child-row accessor is defined.
        /// </summary>
        public pdApparatusListQueryDataTable pdApparatusListQuery {
            get {
                return this.tablepdApparatusListQuery;
            }
        }

        /// <summary>
        /// Returns the company table. Its columns are identical to those of the company-by-type
        /// table, but it is a separate class, so rows cannot be moved between the two with Add.
        /// </summary>
        public TCompanyDataTable TCompany {
            get {
                return this.tableTCompany;
            }
        }

        /// <summary>
        /// The base Clone copies only the schema into a new instance whose tables are fresh
        /// objects. Without InitVars, the clone's cached fields would still reference the tables
        /// its own constructor created, which are no longer in its Tables collection, and its typed
        /// properties would hand out the wrong tables.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsBusiness cln = ((dsBusiness)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Re-binds each cached table field by looking its name up in Tables, then asks that table
        /// to re-bind its own column fields. The five lookups are independent, so their order does
        /// not matter.
        /// </summary>
        internal void InitVars() {
            this.tablepdGetCompanyByType = ((pdGetCompanyByTypeDataTable)(base.Tables["pdGetCompanyByType"]));
            // A lookup for a missing name yields null, and the cast keeps it null, so this check
            // skips the column re-bind. The matching property then returns null instead of
            // throwing here.
            if ((this.tablepdGetCompanyByType != null)) {
                this.tablepdGetCompanyByType.InitVars();
            }
            this.tablepdApparatusStandarListQuery = ((pdApparatusStandarListQueryDataTable)(base.Tables["pdApparatusStandarListQuery"]));
            if ((this.tablepdApparatusStandarListQuery != null)) {
                this.tablepdApparatusStandarListQuery.InitVars();
            }
            this.tablepdQuotationListQuery = ((pdQuotationListQueryDataTable)(base.Tables["pdQuotationListQuery"]));
            if ((this.tablepdQuotationListQuery != null)) {
                this.tablepdQuotationListQuery.InitVars();
            }
            this.tablepdApparatusListQuery = ((pdApparatusListQueryDataTable)(base.Tables["pdApparatusListQuery"]));
            if ((this.tablepdApparatusListQuery != null)) {
                this.tablepdApparatusListQuery.InitVars();
            }
            this.tableTCompany = ((TCompanyDataTable)(base.Tables["TCompany"]));
            if ((this.tableTCompany != null)) {
                this.tableTCompany.InitVars();
            }
        }

        /// <summary>
        /// Sets the set's name and XML settings, then adds the five tables in a fixed order. That
        /// order becomes their index order in Tables: pdGetCompanyByType is Tables[0] and TCompany
        /// is Tables[4].
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsBusiness";
            this.Prefix = "";
            // Sets the XML namespace used when the set and its tables are written or read as XML.
            this.Namespace = "http://tempuri.org/dsBusiness.xsd";
            // Constraint checking is on, but no table added below declares a unique key or foreign
            // key, so no duplicate or missing-parent check applies to these tables.
            this.EnforceConstraints = true;
            // Each table's constructor already creates its columns, so the table is complete
            // before it is added. The field is assigned first so that it holds the same object
            // that is placed in Tables.
            this.tablepdGetCompanyByType = new pdGetCompanyByTypeDataTable();
            base.Tables.Add(this.tablepdGetCompanyByType);
            this.tablepdApparatusStandarListQuery = new pdApparatusStandarListQueryDataTable();
            base.Tables.Add(this.tablepdApparatusStandarListQuery);
            this.tablepdQuotationListQuery = new pdQuotationListQueryDataTable();
            base.Tables.Add(this.tablepdQuotationListQuery);
            this.tablepdApparatusListQuery = new pdApparatusListQueryDataTable();
            base.Tables.Add(this.tablepdApparatusListQuery);
            this.tableTCompany = new TCompanyDataTable();
            base.Tables.Add(this.tableTCompany);
        }

        /// <summary>
        ///存储过程 pdGetCompanyByType 的结果：某一类型的企业（TCompany 表的列）
        ///</summary>
        public partial class pdGetCompanyByTypeDataTable : global::System.Data.TypedTableBase<pdGetCompanyByTypeRow> {

            /// <summary>
            /// Column objects cached so the row class can index cells by DataColumn rather than by
            /// name. InitClass assigns them when the table is built, and InitVars assigns them
            /// after a clone.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnShortName;
            private global::System.Data.DataColumn columnFType;
            private global::System.Data.DataColumn columnProvince;
            private global::System.Data.DataColumn columnCity;
            private global::System.Data.DataColumn columnTown;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnZipcode;
            private global::System.Data.DataColumn columnIndustry;
            private global::System.Data.DataColumn columnDiscount;
            private global::System.Data.DataColumn columnBalance;
            private global::System.Data.DataColumn columnMemo;

            /// <summary>
            /// Sets the table name before building columns. The set's InitVars finds this table
            /// under exactly this name, so changing it breaks that lookup.
            /// </summary>
            public pdGetCompanyByTypeDataTable() {
                this.TableName = "pdGetCompanyByType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each accessor returns the cached column, the same object the row properties use. If
            /// a re-bind after cloning found no column of that name, the accessor returns null.
            /// </summary>
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ShortNameColumn { get { return this.columnShortName; } }
            public global::System.Data.DataColumn FTypeColumn { get { return this.columnFType; } }
            public global::System.Data.DataColumn ProvinceColumn { get { return this.columnProvince; } }
            public global::System.Data.DataColumn CityColumn { get { return this.columnCity; } }
            public global::System.Data.DataColumn TownColumn { get { return this.columnTown; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn ZipcodeColumn { get { return this.columnZipcode; } }
            public global::System.Data.DataColumn IndustryColumn { get { return this.columnIndustry; } }
            public global::System.Data.DataColumn DiscountColumn { get { return this.columnDiscount; } }
            public global::System.Data.DataColumn BalanceColumn { get { return this.columnBalance; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted until changes are accepted.
            /// After adding 3 rows and deleting one, Count is still 3.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at a position to the typed row. An index equal to or above Count
            /// throws. A Deleted row is still returned, but its property getters then fail because
            /// its current values are no longer available.
            /// </summary>
            public pdGetCompanyByTypeRow this[int index] {
                get {
                    return ((pdGetCompanyByTypeRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds a detached row made by this table's New method. Rows.Add refuses, with an
            /// exception, a row already in a table or a row created by another table.
            /// </summary>
            public void AddpdGetCompanyByTypeRow(pdGetCompanyByTypeRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is already the typed row class.
            /// The row is detached until added, and every cell starts as DBNull because no column
            /// sets a default value.
            /// </summary>
            public pdGetCompanyByTypeRow NewpdGetCompanyByTypeRow() {
                return ((pdGetCompanyByTypeRow)(this.NewRow()));
            }

            /// <summary>
            /// The base Clone copies the columns into a fresh instance obtained from
            /// CreateInstance, so the clone's cached column fields must be re-read by name. No rows
            /// are copied.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                pdGetCompanyByTypeDataTable cln = ((pdGetCompanyByTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base class create a same-typed table when cloning. The copy is therefore
            /// still this typed class rather than a plain DataTable, and the cast in Clone
            /// succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetCompanyByTypeDataTable();
            }

            /// <summary>
            /// Looks each column up by name; when there is no exact match, the lookup also accepts
            /// a name that differs only in case. A missing column leaves its field null, and any
            /// row property that uses it then fails.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNo = base.Columns["No"];
                this.columnName = base.Columns["Name"];
                this.columnShortName = base.Columns["ShortName"];
                this.columnFType = base.Columns["FType"];
                this.columnProvince = base.Columns["Province"];
                this.columnCity = base.Columns["City"];
                this.columnTown = base.Columns["Town"];
                this.columnAddress = base.Columns["Address"];
                this.columnZipcode = base.Columns["Zipcode"];
                this.columnIndustry = base.Columns["Industry"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnBalance = base.Columns["Balance"];
                this.columnMemo = base.Columns["Memo"];
            }

            /// <summary>
            /// Adds fourteen columns in order, which fixes their ordinals: ID is 0, Discount 11,
            /// Balance 12 and Memo 13. Every column allows DBNull, since none sets AllowDBNull to
            /// false.
            /// </summary>
            private void InitClass() {
                // ID is an int column but is neither unique nor a primary key, so two rows may
                // carry the same ID without any error.
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnNo = base.Columns.Add("No", typeof(string));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnShortName = base.Columns.Add("ShortName", typeof(string));
                this.columnFType = base.Columns.Add("FType", typeof(string));
                this.columnProvince = base.Columns.Add("Province", typeof(string));
                this.columnCity = base.Columns.Add("City", typeof(string));
                this.columnTown = base.Columns.Add("Town", typeof(string));
                this.columnAddress = base.Columns.Add("Address", typeof(string));
                this.columnZipcode = base.Columns.Add("Zipcode", typeof(string));
                this.columnIndustry = base.Columns.Add("Industry", typeof(string));
                // Discount is stored as an int and Balance as a decimal. A DBNull in either makes
                // the typed row getter throw rather than return a default such as 0.
                this.columnDiscount = base.Columns.Add("Discount", typeof(int));
                this.columnBalance = base.Columns.Add("Balance", typeof(decimal));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
            }

            /// <summary>
            /// The base class calls this whenever it creates a row for this table, so rows from
            /// NewRow and rows loaded into the table are always the typed row class.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetCompanyByTypeRow(builder);
            }

            /// <summary>
            /// Tells the base class which row type to use when it builds row arrays, so arrays it
            /// returns, such as the result of Select, can be cast to arrays of the typed row.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(pdGetCompanyByTypeRow);
            }
        }

        /// <summary>
        ///存储过程 pdApparatusStandarListQuery 的结果：标准收费（ApparatusStandar 表的列）
        ///</summary>
        public partial class pdApparatusStandarListQueryDataTable : global::System.Data.TypedTableBase<pdApparatusStandarListQueryRow> {

            /// <summary>
            /// Cached column objects for the standard fee result, used by its row class in the same
            /// way as in the company tables.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnSN;
            private global::System.Data.DataColumn columnAppaName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnPrec;
            private global::System.Data.DataColumn columnCalibration;
            private global::System.Data.DataColumn columnUnit;
            private global::System.Data.DataColumn columnRemark;
            /// <summary>
            /// CNAL is a bool column. Its typed getter throws on a DBNull cell, so every row read
            /// through that property needs a value there.
            /// </summary>
            private global::System.Data.DataColumn columnCNAL;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnTeam;
            private global::System.Data.DataColumn columnWorkMode;
            private global::System.Data.DataColumn columnAccording;

            /// <summary>
            /// Names the table pdApparatusStandarListQuery; the set's InitVars finds it under
            /// exactly this name.
            /// </summary>
            public pdApparatusStandarListQueryDataTable() {
                this.TableName = "pdApparatusStandarListQuery";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Accessors return the cached columns. Besides ID, Calibration and CNAL are the only
            /// columns here that are not strings.
            /// </summary>
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn SNColumn { get { return this.columnSN; } }
            public global::System.Data.DataColumn AppaNameColumn { get { return this.columnAppaName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn PrecColumn { get { return this.columnPrec; } }
            public global::System.Data.DataColumn CalibrationColumn { get { return this.columnCalibration; } }
            public global::System.Data.DataColumn UnitColumn { get { return this.columnUnit; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.columnRemark; } }
            public global::System.Data.DataColumn CNALColumn { get { return this.columnCNAL; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn TeamColumn { get { return this.columnTeam; } }
            public global::System.Data.DataColumn WorkModeColumn { get { return this.columnWorkMode; } }
            public global::System.Data.DataColumn AccordingColumn { get { return this.columnAccording; } }

            /// <summary>
            /// Includes rows marked Deleted until changes are accepted, as in the other tables.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Position-based access. Valid indexes run from 0 to Count minus 1; on an empty table
            /// every index throws.
            /// </summary>
            public pdApparatusStandarListQueryRow this[int index] {
                get {
                    return ((pdApparatusStandarListQueryRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Accepts only a detached row created by this table. A pdApparatusListQueryRow is
            /// refused even where its column names match.
            /// </summary>
            public void AddpdApparatusStandarListQueryRow(pdApparatusStandarListQueryRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Returns a detached typed row with every cell DBNull. ID, Calibration and CNAL must
            /// be set before their getters can be read.
            /// </summary>
            public pdApparatusStandarListQueryRow NewpdApparatusStandarListQueryRow() {
                return ((pdApparatusStandarListQueryRow)(this.NewRow()));
            }

            /// <summary>
            /// Re-binds the clone's thirteen column fields after the base copies the schema; rows
            /// are not copied.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                pdApparatusStandarListQueryDataTable cln = ((pdApparatusStandarListQueryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Supplies a same-typed instance so that cloning keeps this class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdApparatusStandarListQueryDataTable();
            }

            /// <summary>
            /// Name-based re-bind of the thirteen cached columns; a missing name leaves its field
            /// null.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnSN = base.Columns["SN"];
                this.columnAppaName = base.Columns["AppaName"];
                this.columnModel = base.Columns["Model"];
                this.columnPrec = base.Columns["Prec"];
                this.columnCalibration = base.Columns["Calibration"];
                this.columnUnit = base.Columns["Unit"];
                this.columnRemark = base.Columns["Remark"];
                this.columnCNAL = base.Columns["CNAL"];
                this.columnDepartment = base.Columns["Department"];
                this.columnTeam = base.Columns["Team"];
                this.columnWorkMode = base.Columns["WorkMode"];
                this.columnAccording = base.Columns["According"];
            }

            /// <summary>
            /// Thirteen columns in ordinal order, from ID at 0, SN at 1 and AppaName at 2 through
            /// According at 12.
            /// </summary>
            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                // SN is text here, whereas the sample-line table stores SN as an int, so copying
                // an SN between the two needs an explicit conversion.
                this.columnSN = base.Columns.Add("SN", typeof(string));
                this.columnAppaName = base.Columns.Add("AppaName", typeof(string));
                this.columnModel = base.Columns.Add("Model", typeof(string));
                this.columnPrec = base.Columns.Add("Prec", typeof(string));
                // Calibration is an int here and in the sample-line table, so its value can be
                // copied across without conversion.
                this.columnCalibration = base.Columns.Add("Calibration", typeof(int));
                this.columnUnit = base.Columns.Add("Unit", typeof(string));
                this.columnRemark = base.Columns.Add("Remark", typeof(string));
                // CNAL is a bool here, matching the CNAL column of the sample-line table.
                this.columnCNAL = base.Columns.Add("CNAL", typeof(bool));
                this.columnDepartment = base.Columns.Add("Department", typeof(string));
                this.columnTeam = base.Columns.Add("Team", typeof(string));
                this.columnWorkMode = base.Columns.Add("WorkMode", typeof(string));
                this.columnAccording = base.Columns.Add("According", typeof(string));
            }

            /// <summary>
            /// Ensures every row created for this table is a pdApparatusStandarListQueryRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdApparatusStandarListQueryRow(builder);
            }

            /// <summary>
            /// Lets the base class build arrays of the typed row for this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(pdApparatusStandarListQueryRow);
            }
        }

        /// <summary>
        ///存储过程 pdQuotationListQuery、pdQuotationListAdQuery 的结果：报价单（Quotation 表的列）
        ///</summary>
        public partial class pdQuotationListQueryDataTable : global::System.Data.TypedTableBase<pdQuotationListQueryRow> {

            /// <summary>
            /// Thirty-one cached columns for the quotation result. Several are value types (dates,
            /// ints, decimals and bools) whose row getters throw on DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFileNum;
            private global::System.Data.DataColumn columnFileTime;
            private global::System.Data.DataColumn columnConTime;
            private global::System.Data.DataColumn columnCompany;
            private global::System.Data.DataColumn columnCardNum;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnZip;
            private global::System.Data.DataColumn columnLinkMan;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnTel;
            private global::System.Data.DataColumn columnFax;
            private global::System.Data.DataColumn columnMobile;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnIsAgree;
            private global::System.Data.DataColumn columnReporter;
            private global::System.Data.DataColumn columnBusinessUser;
            private global::System.Data.DataColumn columnCarCost;
            private global::System.Data.DataColumn columnOtherCost;
            private global::System.Data.DataColumn columnLife;
            private global::System.Data.DataColumn columnSort;
            private global::System.Data.DataColumn columnTotQuan;
            private global::System.Data.DataColumn columnTotCost;
            private global::System.Data.DataColumn columnDiscount;
            private global::System.Data.DataColumn columnDisCost;
            private global::System.Data.DataColumn columnDescriptions;
            private global::System.Data.DataColumn columnRemarks;
            private global::System.Data.DataColumn columnIsDone;
            private global::System.Data.DataColumn columnKey1;
            private global::System.Data.DataColumn columnIsNew;
            private global::System.Data.DataColumn columnDeptID;

            /// <summary>
            /// Names the table pdQuotationListQuery. Whatever fills this table must supply columns
            /// with these names and compatible types for values to land in the typed columns.
            /// </summary>
            public pdQuotationListQueryDataTable() {
                this.TableName = "pdQuotationListQuery";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Accessors for the cached column objects. DeptID is a text column even though its
            /// name ends in ID, unlike the int ID column.
            /// </summary>
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FileNumColumn { get { return this.columnFileNum; } }
            public global::System.Data.DataColumn FileTimeColumn { get { return this.columnFileTime; } }
            public global::System.Data.DataColumn ConTimeColumn { get { return this.columnConTime; } }
            public global::System.Data.DataColumn CompanyColumn { get { return this.columnCompany; } }
            public global::System.Data.DataColumn CardNumColumn { get { return this.columnCardNum; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn ZipColumn { get { return this.columnZip; } }
            public global::System.Data.DataColumn LinkManColumn { get { return this.columnLinkMan; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn TelColumn { get { return this.columnTel; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.columnFax; } }
            public global::System.Data.DataColumn MobileColumn { get { return this.columnMobile; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn IsAgreeColumn { get { return this.columnIsAgree; } }
            public global::System.Data.DataColumn ReporterColumn { get { return this.columnReporter; } }
            public global::System.Data.DataColumn BusinessUserColumn { get { return this.columnBusinessUser; } }
            public global::System.Data.DataColumn CarCostColumn { get { return this.columnCarCost; } }
            public global::System.Data.DataColumn OtherCostColumn { get { return this.columnOtherCost; } }
            public global::System.Data.DataColumn LifeColumn { get { return this.columnLife; } }
            public global::System.Data.DataColumn SortColumn { get { return this.columnSort; } }
            public global::System.Data.DataColumn TotQuanColumn { get { return this.columnTotQuan; } }
            public global::System.Data.DataColumn TotCostColumn { get { return this.columnTotCost; } }
            public global::System.Data.DataColumn DiscountColumn { get { return this.columnDiscount; } }
            public global::System.Data.DataColumn DisCostColumn { get { return this.columnDisCost; } }
            public global::System.Data.DataColumn DescriptionsColumn { get { return this.columnDescriptions; } }
            public global::System.Data.DataColumn RemarksColumn { get { return this.columnRemarks; } }
            public global::System.Data.DataColumn IsDoneColumn { get { return this.columnIsDone; } }
            public global::System.Data.DataColumn Key1Column { get { return this.columnKey1; } }
            public global::System.Data.DataColumn IsNewColumn { get { return this.columnIsNew; } }
            public global::System.Data.DataColumn DeptIDColumn { get { return this.columnDeptID; } }

            /// <summary>
            /// Counts rows, including those marked Deleted until changes are accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the typed row at a position; on an empty table any index throws.
            /// </summary>
            public pdQuotationListQueryRow this[int index] {
                get {
                    return ((pdQuotationListQueryRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Only a detached row from this table's NewpdQuotationListQueryRow can be added.
            /// </summary>
            public void AddpdQuotationListQueryRow(pdQuotationListQueryRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// New rows start with every cell DBNull, so FileTime, ConTime, Life and the numeric
            /// and flag columns must be set before their getters are used.
            /// </summary>
            public pdQuotationListQueryRow NewpdQuotationListQueryRow() {
                return ((pdQuotationListQueryRow)(this.NewRow()));
            }

            /// <summary>
            /// Re-binds the clone's thirty-one column fields; the clone has the schema only, no
            /// rows.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                pdQuotationListQueryDataTable cln = ((pdQuotationListQueryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Supplies a same-typed table for cloning.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdQuotationListQueryDataTable();
            }

            /// <summary>
            /// Looks up each of the thirty-one columns by name. A missing one leaves its field null
            /// and breaks the matching row property.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFileNum = base.Columns["FileNum"];
                this.columnFileTime = base.Columns["FileTime"];
                this.columnConTime = base.Columns["ConTime"];
                this.columnCompany = base.Columns["Company"];
                this.columnCardNum = base.Columns["CardNum"];
                this.columnAddress = base.Columns["Address"];
                this.columnZip = base.Columns["Zip"];
                this.columnLinkMan = base.Columns["LinkMan"];
                this.columnDepartment = base.Columns["Department"];
                this.columnTel = base.Columns["Tel"];
                this.columnFax = base.Columns["Fax"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnEmail = base.Columns["Email"];
                this.columnIsAgree = base.Columns["IsAgree"];
                this.columnReporter = base.Columns["Reporter"];
                this.columnBusinessUser = base.Columns["BusinessUser"];
                this.columnCarCost = base.Columns["CarCost"];
                this.columnOtherCost = base.Columns["OtherCost"];
                this.columnLife = base.Columns["Life"];
                this.columnSort = base.Columns["Sort"];
                this.columnTotQuan = base.Columns["TotQuan"];
                this.columnTotCost = base.Columns["TotCost"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnDisCost = base.Columns["DisCost"];
                this.columnDescriptions = base.Columns["Descriptions"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnIsDone = base.Columns["IsDone"];
                this.columnKey1 = base.Columns["Key1"];
                this.columnIsNew = base.Columns["IsNew"];
                this.columnDeptID = base.Columns["DeptID"];
            }

            /// <summary>
            /// Adds thirty-one columns, fixing ordinals from ID at 0 to DeptID at 30. Every column
            /// allows DBNull.
            /// </summary>
            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFileNum = base.Columns.Add("FileNum", typeof(string));
                // FileTime and ConTime are DateTime columns. Their getters throw on DBNull, so a
                // missing date cannot be read through the typed property.
                this.columnFileTime = base.Columns.Add("FileTime", typeof(global::System.DateTime));
                this.columnConTime = base.Columns.Add("ConTime", typeof(global::System.DateTime));
                this.columnCompany = base.Columns.Add("Company", typeof(string));
                this.columnCardNum = base.Columns.Add("CardNum", typeof(string));
                this.columnAddress = base.Columns.Add("Address", typeof(string));
                this.columnZip = base.Columns.Add("Zip", typeof(string));
                this.columnLinkMan = base.Columns.Add("LinkMan", typeof(string));
                this.columnDepartment = base.Columns.Add("Department", typeof(string));
                this.columnTel = base.Columns.Add("Tel", typeof(string));
                this.columnFax = base.Columns.Add("Fax", typeof(string));
                this.columnMobile = base.Columns.Add("Mobile", typeof(string));
                this.columnEmail = base.Columns.Add("Email", typeof(string));
                // IsAgree is a bool. Together with IsDone and IsNew, it is one of three flag
                // columns whose getters throw on DBNull.
                this.columnIsAgree = base.Columns.Add("IsAgree", typeof(bool));
                this.columnReporter = base.Columns.Add("Reporter", typeof(string));
                this.columnBusinessUser = base.Columns.Add("BusinessUser", typeof(string));
                // CarCost and OtherCost are ints, while TotCost and DisCost below are decimals.
                // Adding an int to a decimal in C# promotes the int, so 3 plus 2.50 gives 5.50.
                this.columnCarCost = base.Columns.Add("CarCost", typeof(int));
                this.columnOtherCost = base.Columns.Add("OtherCost", typeof(int));
                // Life is a third DateTime column with the same DBNull rule as FileTime and
                // ConTime.
                this.columnLife = base.Columns.Add("Life", typeof(global::System.DateTime));
                this.columnSort = base.Columns.Add("Sort", typeof(int));
                this.columnTotQuan = base.Columns.Add("TotQuan", typeof(int));
                // TotCost and DisCost are decimals, with the int Discount between them. Nothing in
                // this table computes DisCost from TotCost and Discount; each value is stored as
                // supplied.
                this.columnTotCost = base.Columns.Add("TotCost", typeof(decimal));
                this.columnDiscount = base.Columns.Add("Discount", typeof(int));
                this.columnDisCost = base.Columns.Add("DisCost", typeof(decimal));
                this.columnDescriptions = base.Columns.Add("Descriptions", typeof(string));
                this.columnRemarks = base.Columns.Add("Remarks", typeof(string));
                this.columnIsDone = base.Columns.Add("IsDone", typeof(bool));
                this.columnKey1 = base.Columns.Add("Key1", typeof(string));
                this.columnIsNew = base.Columns.Add("IsNew", typeof(bool));
                // DeptID is stored as text, so comparisons against it are string comparisons: "10"
                // sorts before "9".
                this.columnDeptID = base.Columns.Add("DeptID", typeof(string));
            }

            /// <summary>
            /// Ensures rows of this table are pdQuotationListQueryRow instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdQuotationListQueryRow(builder);
            }

            /// <summary>
            /// Lets the base class build arrays of the typed row for this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(pdQuotationListQueryRow);
            }
        }

        /// <summary>
        ///存储过程 pdApparatusListQuery 的结果：一张报价单的样品（Apparatus 表的列）
        ///</summary>
        public partial class pdApparatusListQueryDataTable : global::System.Data.TypedTableBase<pdApparatusListQueryRow> {

            /// <summary>
            /// Nineteen cached columns for sample lines. QuotationID ties each line to a quotation
            /// by value only.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnQuotationID;
            private global::System.Data.DataColumn columnSN;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnProductNo;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnUnit;
            private global::System.Data.DataColumn columnCalibration;
            private global::System.Data.DataColumn columnDiscount;
            private global::System.Data.DataColumn columnTotCost;
            private global::System.Data.DataColumn columnDisCost;
            private global::System.Data.DataColumn columnWorkDay;
            private global::System.Data.DataColumn columnWorkMode;
            private global::System.Data.DataColumn columnForce;
            private global::System.Data.DataColumn columnCNAL;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnTeam;

            /// <summary>
            /// Names the table pdApparatusListQuery; the set's InitVars finds it under exactly this
            /// name.
            /// </summary>
            public pdApparatusListQueryDataTable() {
                this.TableName = "pdApparatusListQuery";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Accessors for the cached columns. Force and CNAL are bool; Quantity, SN and
            /// Calibration are int; TotCost and DisCost are decimal.
            /// </summary>
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn QuotationIDColumn { get { return this.columnQuotationID; } }
            public global::System.Data.DataColumn SNColumn { get { return this.columnSN; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ProductNoColumn { get { return this.columnProductNo; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn UnitColumn { get { return this.columnUnit; } }
            public global::System.Data.DataColumn CalibrationColumn { get { return this.columnCalibration; } }
            public global::System.Data.DataColumn DiscountColumn { get { return this.columnDiscount; } }
            public global::System.Data.DataColumn TotCostColumn { get { return this.columnTotCost; } }
            public global::System.Data.DataColumn DisCostColumn { get { return this.columnDisCost; } }
            public global::System.Data.DataColumn WorkDayColumn { get { return this.columnWorkDay; } }
            public global::System.Data.DataColumn WorkModeColumn { get { return this.columnWorkMode; } }
            public global::System.Data.DataColumn ForceColumn { get { return this.columnForce; } }
            public global::System.Data.DataColumn CNALColumn { get { return this.columnCNAL; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.columnRemark; } }
            public global::System.Data.DataColumn TeamColumn { get { return this.columnTeam; } }

            /// <summary>
            /// Includes rows marked Deleted until changes are accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Position lookup. Rows stay in the order they were added, not sorted by SN or
            /// QuotationID.
            /// </summary>
            public pdApparatusListQueryRow this[int index] {
                get {
                    return ((pdApparatusListQueryRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Accepts only detached rows from this table's New method.
            /// </summary>
            public void AddpdApparatusListQueryRow(pdApparatusListQueryRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// New rows start with every cell DBNull. ID, QuotationID, SN, Quantity, Calibration,
            /// Discount, TotCost, DisCost, Force and CNAL must be set before they are read.
            /// </summary>
            public pdApparatusListQueryRow NewpdApparatusListQueryRow() {
                return ((pdApparatusListQueryRow)(this.NewRow()));
            }

            /// <summary>
            /// Re-binds the clone's nineteen column fields; the clone has the schema only.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                pdApparatusListQueryDataTable cln = ((pdApparatusListQueryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Supplies a same-typed instance for cloning.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdApparatusListQueryDataTable();
            }

            /// <summary>
            /// Name-based re-bind of the nineteen columns; a missing column leaves a null field.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnQuotationID = base.Columns["QuotationID"];
                this.columnSN = base.Columns["SN"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnProductNo = base.Columns["ProductNo"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnUnit = base.Columns["Unit"];
                this.columnCalibration = base.Columns["Calibration"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnTotCost = base.Columns["TotCost"];
                this.columnDisCost = base.Columns["DisCost"];
                this.columnWorkDay = base.Columns["WorkDay"];
                this.columnWorkMode = base.Columns["WorkMode"];
                this.columnForce = base.Columns["Force"];
                this.columnCNAL = base.Columns["CNAL"];
                this.columnDepartment = base.Columns["Department"];
                this.columnRemark = base.Columns["Remark"];
                this.columnTeam = base.Columns["Team"];
            }

            /// <summary>
            /// Nineteen columns in order, from ID at 0 to Team at 18.
            /// </summary>
            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                // QuotationID is a plain int column. With no relation defined, a line may name a
                // quotation absent from the quotation table, and deleting a quotation leaves its
                // lines in place.
                this.columnQuotationID = base.Columns.Add("QuotationID", typeof(int));
                // SN is an int here, so sorting on it is numeric: 2 comes before 10. That would
                // not hold for the string SN of standard fee rows, where "10" comes before "2".
                this.columnSN = base.Columns.Add("SN", typeof(int));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnModel = base.Columns.Add("Model", typeof(string));
                this.columnProductNo = base.Columns.Add("ProductNo", typeof(string));
                // Quantity is an int with no range check, so zero or negative quantities are
                // stored as given.
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
                this.columnUnit = base.Columns.Add("Unit", typeof(string));
                this.columnCalibration = base.Columns.Add("Calibration", typeof(int));
                this.columnDiscount = base.Columns.Add("Discount", typeof(int));
                // TotCost and DisCost are decimals, so amounts keep their decimal digits exactly
                // instead of taking on binary floating-point rounding.
                this.columnTotCost = base.Columns.Add("TotCost", typeof(decimal));
                this.columnDisCost = base.Columns.Add("DisCost", typeof(decimal));
                this.columnWorkDay = base.Columns.Add("WorkDay", typeof(string));
                this.columnWorkMode = base.Columns.Add("WorkMode", typeof(string));
                // Force and CNAL are bool flags; both typed getters throw on DBNull.
                this.columnForce = base.Columns.Add("Force", typeof(bool));
                this.columnCNAL = base.Columns.Add("CNAL", typeof(bool));
                this.columnDepartment = base.Columns.Add("Department", typeof(string));
                this.columnRemark = base.Columns.Add("Remark", typeof(string));
                this.columnTeam = base.Columns.Add("Team", typeof(string));
            }

            /// <summary>
            /// Ensures rows are pdApparatusListQueryRow instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdApparatusListQueryRow(builder);
            }

            /// <summary>
            /// Lets the base class build arrays of the typed row for this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(pdApparatusListQueryRow);
            }
        }

        /// <summary>
        ///企业信息（TCompany 表的列，存储过程 pdTcompanyListQuery 的结果）
        ///</summary>
        public partial class TCompanyDataTable : global::System.Data.TypedTableBase<TCompanyRow> {

            /// <summary>
            /// Cached columns for the company table, which matches pdGetCompanyByType column for
            /// column.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnShortName;
            private global::System.Data.DataColumn columnFType;
            private global::System.Data.DataColumn columnProvince;
            private global::System.Data.DataColumn columnCity;
            private global::System.Data.DataColumn columnTown;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnZipcode;
            private global::System.Data.DataColumn columnIndustry;
            private global::System.Data.DataColumn columnDiscount;
            private global::System.Data.DataColumn columnBalance;
            private global::System.Data.DataColumn columnMemo;

            /// <summary>
            /// Names the table TCompany for the set's InitVars lookup.
            /// </summary>
            public TCompanyDataTable() {
                this.TableName = "TCompany";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Accessors for the cached columns, in the same order and with the same types as the
            /// company-by-type table.
            /// </summary>
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ShortNameColumn { get { return this.columnShortName; } }
            public global::System.Data.DataColumn FTypeColumn { get { return this.columnFType; } }
            public global::System.Data.DataColumn ProvinceColumn { get { return this.columnProvince; } }
            public global::System.Data.DataColumn CityColumn { get { return this.columnCity; } }
            public global::System.Data.DataColumn TownColumn { get { return this.columnTown; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn ZipcodeColumn { get { return this.columnZipcode; } }
            public global::System.Data.DataColumn IndustryColumn { get { return this.columnIndustry; } }
            public global::System.Data.DataColumn DiscountColumn { get { return this.columnDiscount; } }
            public global::System.Data.DataColumn BalanceColumn { get { return this.columnBalance; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }

            /// <summary>
            /// Counts rows, including Deleted ones until changes are accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Position lookup, valid from 0 to Count minus 1.
            /// </summary>
            public TCompanyRow this[int index] {
                get {
                    return ((TCompanyRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Accepts only detached rows created by this table. A pdGetCompanyByTypeRow with the
            /// same values is refused because it belongs to a different table.
            /// </summary>
            public void AddTCompanyRow(TCompanyRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Returns a detached row with every cell DBNull, so ID, Discount and Balance need
            /// values before they are read.
            /// </summary>
            public TCompanyRow NewTCompanyRow() {
                return ((TCompanyRow)(this.NewRow()));
            }

            /// <summary>
            /// Re-binds the clone's fourteen column fields.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                TCompanyDataTable cln = ((TCompanyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Supplies a same-typed instance for cloning.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCompanyDataTable();
            }

            /// <summary>
            /// Name-based re-bind of the fourteen columns.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNo = base.Columns["No"];
                this.columnName = base.Columns["Name"];
                this.columnShortName = base.Columns["ShortName"];
                this.columnFType = base.Columns["FType"];
                this.columnProvince = base.Columns["Province"];
                this.columnCity = base.Columns["City"];
                this.columnTown = base.Columns["Town"];
                this.columnAddress = base.Columns["Address"];
                this.columnZipcode = base.Columns["Zipcode"];
                this.columnIndustry = base.Columns["Industry"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnBalance = base.Columns["Balance"];
                this.columnMemo = base.Columns["Memo"];
            }

            /// <summary>
            /// Fourteen columns, ID at 0 through Memo at 13. Besides ID, the int Discount and the
            /// decimal Balance are the only columns that are not strings.
            /// </summary>
            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnNo = base.Columns.Add("No", typeof(string));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnShortName = base.Columns.Add("ShortName", typeof(string));
                this.columnFType = base.Columns.Add("FType", typeof(string));
                this.columnProvince = base.Columns.Add("Province", typeof(string));
                this.columnCity = base.Columns.Add("City", typeof(string));
                this.columnTown = base.Columns.Add("Town", typeof(string));
                this.columnAddress = base.Columns.Add("Address", typeof(string));
                this.columnZipcode = base.Columns.Add("Zipcode", typeof(string));
                this.columnIndustry = base.Columns.Add("Industry", typeof(string));
                this.columnDiscount = base.Columns.Add("Discount", typeof(int));
                this.columnBalance = base.Columns.Add("Balance", typeof(decimal));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
            }

            /// <summary>
            /// Rows created for this table are always TCompanyRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCompanyRow(builder);
            }

            /// <summary>
            /// Lets the base class build arrays of the typed row for this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(TCompanyRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetCompanyByTypeRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed reference to the owning table, taken once in the constructor so each property
            /// can reach the cached column objects without a cast.
            /// </summary>
            private pdGetCompanyByTypeDataTable tablepdGetCompanyByType;

            /// <summary>
            /// The base constructor attaches the row to its table, so this.Table is already set
            /// when it is cast. The constructor is internal; rows are obtained through the table's
            /// New method.
            /// </summary>
            internal pdGetCompanyByTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetCompanyByType = ((pdGetCompanyByTypeDataTable)(this.Table));
            }

            /// <summary>
            /// Value-type getters cast the cell directly, so a DBNull ID throws
            /// InvalidCastException instead of returning 0. The typed setter cannot store DBNull;
            /// clearing the cell needs the base indexer with the column object.
            /// </summary>
            public int ID {
                get { return ((int)(this[this.tablepdGetCompanyByType.IDColumn])); }
                set { this[this.tablepdGetCompanyByType.IDColumn] = value; }
            }

            /// <summary>
            /// String getters check IsNull first and return null for DBNull, so callers see null
            /// rather than an exception. Every string property below follows this same pattern.
            /// </summary>
            public string No {
                get { return this.IsNull(this.tablepdGetCompanyByType.NoColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.NoColumn])); }
                set { this[this.tablepdGetCompanyByType.NoColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tablepdGetCompanyByType.NameColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.NameColumn])); }
                set { this[this.tablepdGetCompanyByType.NameColumn] = value; }
            }

            public string ShortName {
                get { return this.IsNull(this.tablepdGetCompanyByType.ShortNameColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.ShortNameColumn])); }
                set { this[this.tablepdGetCompanyByType.ShortNameColumn] = value; }
            }

            public string FType {
                get { return this.IsNull(this.tablepdGetCompanyByType.FTypeColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.FTypeColumn])); }
                set { this[this.tablepdGetCompanyByType.FTypeColumn] = value; }
            }

            public string Province {
                get { return this.IsNull(this.tablepdGetCompanyByType.ProvinceColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.ProvinceColumn])); }
                set { this[this.tablepdGetCompanyByType.ProvinceColumn] = value; }
            }

            public string City {
                get { return this.IsNull(this.tablepdGetCompanyByType.CityColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.CityColumn])); }
                set { this[this.tablepdGetCompanyByType.CityColumn] = value; }
            }

            public string Town {
                get { return this.IsNull(this.tablepdGetCompanyByType.TownColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.TownColumn])); }
                set { this[this.tablepdGetCompanyByType.TownColumn] = value; }
            }

            public string Address {
                get { return this.IsNull(this.tablepdGetCompanyByType.AddressColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.AddressColumn])); }
                set { this[this.tablepdGetCompanyByType.AddressColumn] = value; }
            }

            public string Zipcode {
                get { return this.IsNull(this.tablepdGetCompanyByType.ZipcodeColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.ZipcodeColumn])); }
                set { this[this.tablepdGetCompanyByType.ZipcodeColumn] = value; }
            }

            public string Industry {
                get { return this.IsNull(this.tablepdGetCompanyByType.IndustryColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.IndustryColumn])); }
                set { this[this.tablepdGetCompanyByType.IndustryColumn] = value; }
            }

            /// <summary>
            /// Discount throws on DBNull. A cell holding 15 returns 15 unchanged; no scaling is
            /// applied here.
            /// </summary>
            public int Discount {
                get { return ((int)(this[this.tablepdGetCompanyByType.DiscountColumn])); }
                set { this[this.tablepdGetCompanyByType.DiscountColumn] = value; }
            }

            /// <summary>
            /// Balance is read as a decimal; a DBNull cell throws rather than giving 0.
            /// </summary>
            public decimal Balance {
                get { return ((decimal)(this[this.tablepdGetCompanyByType.BalanceColumn])); }
                set { this[this.tablepdGetCompanyByType.BalanceColumn] = value; }
            }

            /// <summary>
            /// Memo returns null when the cell is DBNull.
            /// </summary>
            public string Memo {
                get { return this.IsNull(this.tablepdGetCompanyByType.MemoColumn) ? null : ((string)(this[this.tablepdGetCompanyByType.MemoColumn])); }
                set { this[this.tablepdGetCompanyByType.MemoColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdApparatusStandarListQueryRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached owning table, used for column access.
            /// </summary>
            private pdApparatusStandarListQueryDataTable tablepdApparatusStandarListQuery;

            /// <summary>
            /// Casts the owning table once, when the row is created through the table's New method
            /// or loaded into it.
            /// </summary>
            internal pdApparatusStandarListQueryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdApparatusStandarListQuery = ((pdApparatusStandarListQueryDataTable)(this.Table));
            }

            /// <summary>
            /// Throws on a DBNull ID.
            /// </summary>
            public int ID {
                get { return ((int)(this[this.tablepdApparatusStandarListQuery.IDColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.IDColumn] = value; }
            }

            /// <summary>
            /// SN is returned as a string, or as null when the cell is DBNull.
            /// </summary>
            public string SN {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.SNColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.SNColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.SNColumn] = value; }
            }

            public string AppaName {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.AppaNameColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.AppaNameColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.AppaNameColumn] = value; }
            }

            public string Model {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.ModelColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.ModelColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.ModelColumn] = value; }
            }

            public string Prec {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.PrecColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.PrecColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.PrecColumn] = value; }
            }

            /// <summary>
            /// Calibration is an int and throws on DBNull.
            /// </summary>
            public int Calibration {
                get { return ((int)(this[this.tablepdApparatusStandarListQuery.CalibrationColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.CalibrationColumn] = value; }
            }

            public string Unit {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.UnitColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.UnitColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.UnitColumn] = value; }
            }

            public string Remark {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.RemarkColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.RemarkColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.RemarkColumn] = value; }
            }

            /// <summary>
            /// CNAL throws on DBNull rather than treating a missing value as false.
            /// </summary>
            public bool CNAL {
                get { return ((bool)(this[this.tablepdApparatusStandarListQuery.CNALColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.CNALColumn] = value; }
            }

            public string Department {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.DepartmentColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.DepartmentColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.DepartmentColumn] = value; }
            }

            public string Team {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.TeamColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.TeamColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.TeamColumn] = value; }
            }

            public string WorkMode {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.WorkModeColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.WorkModeColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.WorkModeColumn] = value; }
            }

            /// <summary>
            /// According returns null for DBNull, like the other string properties.
            /// </summary>
            public string According {
                get { return this.IsNull(this.tablepdApparatusStandarListQuery.AccordingColumn) ? null : ((string)(this[this.tablepdApparatusStandarListQuery.AccordingColumn])); }
                set { this[this.tablepdApparatusStandarListQuery.AccordingColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdQuotationListQueryRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached owning table, used for column access.
            /// </summary>
            private pdQuotationListQueryDataTable tablepdQuotationListQuery;

            /// <summary>
            /// Casts the owning table once, at creation.
            /// </summary>
            internal pdQuotationListQueryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdQuotationListQuery = ((pdQuotationListQueryDataTable)(this.Table));
            }

            /// <summary>
            /// Throws on a DBNull ID.
            /// </summary>
            public int ID {
                get { return ((int)(this[this.tablepdQuotationListQuery.IDColumn])); }
                set { this[this.tablepdQuotationListQuery.IDColumn] = value; }
            }

            /// <summary>
            /// FileNum returns null for a DBNull cell.
            /// </summary>
            public string FileNum {
                get { return this.IsNull(this.tablepdQuotationListQuery.FileNumColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.FileNumColumn])); }
                set { this[this.tablepdQuotationListQuery.FileNumColumn] = value; }
            }

            /// <summary>
            /// FileTime is cast straight from the cell, so a DBNull date throws instead of giving
            /// DateTime.MinValue.
            /// </summary>
            public global::System.DateTime FileTime {
                get { return ((global::System.DateTime)(this[this.tablepdQuotationListQuery.FileTimeColumn])); }
                set { this[this.tablepdQuotationListQuery.FileTimeColumn] = value; }
            }

            /// <summary>
            /// ConTime follows the same rule: a DBNull cell throws.
            /// </summary>
            public global::System.DateTime ConTime {
                get { return ((global::System.DateTime)(this[this.tablepdQuotationListQuery.ConTimeColumn])); }
                set { this[this.tablepdQuotationListQuery.ConTimeColumn] = value; }
            }

            public string Company {
                get { return this.IsNull(this.tablepdQuotationListQuery.CompanyColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.CompanyColumn])); }
                set { this[this.tablepdQuotationListQuery.CompanyColumn] = value; }
            }

            public string CardNum {
                get { return this.IsNull(this.tablepdQuotationListQuery.CardNumColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.CardNumColumn])); }
                set { this[this.tablepdQuotationListQuery.CardNumColumn] = value; }
            }

            public string Address {
                get { return this.IsNull(this.tablepdQuotationListQuery.AddressColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.AddressColumn])); }
                set { this[this.tablepdQuotationListQuery.AddressColumn] = value; }
            }

            public string Zip {
                get { return this.IsNull(this.tablepdQuotationListQuery.ZipColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.ZipColumn])); }
                set { this[this.tablepdQuotationListQuery.ZipColumn] = value; }
            }

            public string LinkMan {
                get { return this.IsNull(this.tablepdQuotationListQuery.LinkManColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.LinkManColumn])); }
                set { this[this.tablepdQuotationListQuery.LinkManColumn] = value; }
            }

            public string Department {
                get { return this.IsNull(this.tablepdQuotationListQuery.DepartmentColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.DepartmentColumn])); }
                set { this[this.tablepdQuotationListQuery.DepartmentColumn] = value; }
            }

            public string Tel {
                get { return this.IsNull(this.tablepdQuotationListQuery.TelColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.TelColumn])); }
                set { this[this.tablepdQuotationListQuery.TelColumn] = value; }
            }

            public string Fax {
                get { return this.IsNull(this.tablepdQuotationListQuery.FaxColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.FaxColumn])); }
                set { this[this.tablepdQuotationListQuery.FaxColumn] = value; }
            }

            public string Mobile {
                get { return this.IsNull(this.tablepdQuotationListQuery.MobileColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.MobileColumn])); }
                set { this[this.tablepdQuotationListQuery.MobileColumn] = value; }
            }

            public string Email {
                get { return this.IsNull(this.tablepdQuotationListQuery.EmailColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.EmailColumn])); }
                set { this[this.tablepdQuotationListQuery.EmailColumn] = value; }
            }

            /// <summary>
            /// IsAgree throws on DBNull rather than reading as false.
            /// </summary>
            public bool IsAgree {
                get { return ((bool)(this[this.tablepdQuotationListQuery.IsAgreeColumn])); }
                set { this[this.tablepdQuotationListQuery.IsAgreeColumn] = value; }
            }

            public string Reporter {
                get { return this.IsNull(this.tablepdQuotationListQuery.ReporterColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.ReporterColumn])); }
                set { this[this.tablepdQuotationListQuery.ReporterColumn] = value; }
            }

            public string BusinessUser {
                get { return this.IsNull(this.tablepdQuotationListQuery.BusinessUserColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.BusinessUserColumn])); }
                set { this[this.tablepdQuotationListQuery.BusinessUserColumn] = value; }
            }

            /// <summary>
            /// CarCost is an int and throws on DBNull. Setting it on a row that is in the table and
            /// Unchanged marks the row Modified; a detached row stays Detached.
            /// </summary>
            public int CarCost {
                get { return ((int)(this[this.tablepdQuotationListQuery.CarCostColumn])); }
                set { this[this.tablepdQuotationListQuery.CarCostColumn] = value; }
            }

            public int OtherCost {
                get { return ((int)(this[this.tablepdQuotationListQuery.OtherCostColumn])); }
                set { this[this.tablepdQuotationListQuery.OtherCostColumn] = value; }
            }

            /// <summary>
            /// Life is a DateTime and throws on DBNull.
            /// </summary>
            public global::System.DateTime Life {
                get { return ((global::System.DateTime)(this[this.tablepdQuotationListQuery.LifeColumn])); }
                set { this[this.tablepdQuotationListQuery.LifeColumn] = value; }
            }

            public int Sort {
                get { return ((int)(this[this.tablepdQuotationListQuery.SortColumn])); }
                set { this[this.tablepdQuotationListQuery.SortColumn] = value; }
            }

            public int TotQuan {
                get { return ((int)(this[this.tablepdQuotationListQuery.TotQuanColumn])); }
                set { this[this.tablepdQuotationListQuery.TotQuanColumn] = value; }
            }

            /// <summary>
            /// TotCost is a decimal and throws on DBNull.
            /// </summary>
            public decimal TotCost {
                get { return ((decimal)(this[this.tablepdQuotationListQuery.TotCostColumn])); }
                set { this[this.tablepdQuotationListQuery.TotCostColumn] = value; }
            }

            /// <summary>
            /// Discount is an int and throws on DBNull.
            /// </summary>
            public int Discount {
                get { return ((int)(this[this.tablepdQuotationListQuery.DiscountColumn])); }
                set { this[this.tablepdQuotationListQuery.DiscountColumn] = value; }
            }

            /// <summary>
            /// DisCost is a decimal. Setting TotCost or Discount does not recalculate it, since
            /// each setter writes only its own cell.
            /// </summary>
            public decimal DisCost {
                get { return ((decimal)(this[this.tablepdQuotationListQuery.DisCostColumn])); }
                set { this[this.tablepdQuotationListQuery.DisCostColumn] = value; }
            }

            public string Descriptions {
                get { return this.IsNull(this.tablepdQuotationListQuery.DescriptionsColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.DescriptionsColumn])); }
                set { this[this.tablepdQuotationListQuery.DescriptionsColumn] = value; }
            }

            public string Remarks {
                get { return this.IsNull(this.tablepdQuotationListQuery.RemarksColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.RemarksColumn])); }
                set { this[this.tablepdQuotationListQuery.RemarksColumn] = value; }
            }

            /// <summary>
            /// IsDone throws on DBNull.
            /// </summary>
            public bool IsDone {
                get { return ((bool)(this[this.tablepdQuotationListQuery.IsDoneColumn])); }
                set { this[this.tablepdQuotationListQuery.IsDoneColumn] = value; }
            }

            public string Key1 {
                get { return this.IsNull(this.tablepdQuotationListQuery.Key1Column) ? null : ((string)(this[this.tablepdQuotationListQuery.Key1Column])); }
                set { this[this.tablepdQuotationListQuery.Key1Column] = value; }
            }

            /// <summary>
            /// IsNew throws on DBNull.
            /// </summary>
            public bool IsNew {
                get { return ((bool)(this[this.tablepdQuotationListQuery.IsNewColumn])); }
                set { this[this.tablepdQuotationListQuery.IsNewColumn] = value; }
            }

            /// <summary>
            /// DeptID returns null when the cell is DBNull.
            /// </summary>
            public string DeptID {
                get { return this.IsNull(this.tablepdQuotationListQuery.DeptIDColumn) ? null : ((string)(this[this.tablepdQuotationListQuery.DeptIDColumn])); }
                set { this[this.tablepdQuotationListQuery.DeptIDColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdApparatusListQueryRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached owning table, used for column access.
            /// </summary>
            private pdApparatusListQueryDataTable tablepdApparatusListQuery;

            /// <summary>
            /// Casts the owning table once, at creation.
            /// </summary>
            internal pdApparatusListQueryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdApparatusListQuery = ((pdApparatusListQueryDataTable)(this.Table));
            }

            /// <summary>
            /// Throws on a DBNull ID.
            /// </summary>
            public int ID {
                get { return ((int)(this[this.tablepdApparatusListQuery.IDColumn])); }
                set { this[this.tablepdApparatusListQuery.IDColumn] = value; }
            }

            /// <summary>
            /// QuotationID is read as an int and throws on DBNull. Setting it does not check that
            /// the quotation exists.
            /// </summary>
            public int QuotationID {
                get { return ((int)(this[this.tablepdApparatusListQuery.QuotationIDColumn])); }
                set { this[this.tablepdApparatusListQuery.QuotationIDColumn] = value; }
            }

            /// <summary>
            /// SN is an int here and throws on DBNull.
            /// </summary>
            public int SN {
                get { return ((int)(this[this.tablepdApparatusListQuery.SNColumn])); }
                set { this[this.tablepdApparatusListQuery.SNColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tablepdApparatusListQuery.NameColumn) ? null : ((string)(this[this.tablepdApparatusListQuery.NameColumn])); }
                set { this[this.tablepdApparatusListQuery.NameColumn] = value; }
            }

            public string Model {
                get { return this.IsNull(this.tablepdApparatusListQuery.ModelColumn) ? null : ((string)(this[this.tablepdApparatusListQuery.ModelColumn])); }
                set { this[this.tablepdApparatusListQuery.ModelColumn] = value; }
            }

            public string ProductNo {
                get { return this.IsNull(this.tablepdApparatusListQuery.ProductNoColumn) ? null : ((string)(this[this.tablepdApparatusListQuery.ProductNoColumn])); }
                set { this[this.tablepdApparatusListQuery.ProductNoColumn] = value; }
            }

            /// <summary>
            /// Quantity is an int; the setter stores any value, including negatives.
            /// </summary>
            public int Quantity {
                get { return ((int)(this[this.tablepdApparatusListQuery.QuantityColumn])); }
                set { this[this.tablepdApparatusListQuery.QuantityColumn] = value; }
            }

            public string Unit {
                get { return this.IsNull(this.tablepdApparatusListQuery.UnitColumn) ? null : ((string)(this[this.tablepdApparatusListQuery.UnitColumn])); }
                set { this[this.tablepdApparatusListQuery.UnitColumn] = value; }
            }

            public int Calibration {
                get { return ((int)(this[this.tablepdApparatusListQuery.CalibrationColumn])); }
                set { this[this.tablepdApparatusListQuery.CalibrationColumn] = value; }
            }

            public int Discount {
                get { return ((int)(this[this.tablepdApparatusListQuery.DiscountColumn])); }
                set { this[this.tablepdApparatusListQuery.DiscountColumn] = value; }
            }

            /// <summary>
            /// TotCost is a decimal; setting it does not update DisCost.
            /// </summary>
            public decimal TotCost {
                get { return ((decimal)(this[this.tablepdApparatusListQuery.TotCostColumn])); }
                set { this[this.tablepdApparatusListQuery.TotCostColumn] = value; }
            }

            /// <summary>
            /// DisCost is a decimal and throws on DBNull.
            /// </summary>
            public decimal DisCost {
                get { return ((decimal)(this[this.tablepdApparatusListQuery.DisCostColumn])); }
                set { this[this.tablepdApparatusListQuery.DisCostColumn] = value; }
            }

            public string WorkDay {
                get { return this.IsNull(this.tablepdApparatusListQuery.WorkDayColumn) ? null : ((string)(this[this.tablepdApparatusListQuery.WorkDayColumn])); }
                set { this[this.tablepdApparatusListQuery.WorkDayColumn] = value; }
            }

            public string WorkMode {
                get { return this.IsNull(this.tablepdApparatusListQuery.WorkModeColumn) ? null : ((string)(this[this.tablepdApparatusListQuery.WorkModeColumn])); }
                set { this[this.tablepdApparatusListQuery.WorkModeColumn] = value; }
            }

            /// <summary>
            /// Force is a bool and throws on DBNull.
            /// </summary>
            public bool Force {
                get { return ((bool)(this[this.tablepdApparatusListQuery.ForceColumn])); }
                set { this[this.tablepdApparatusListQuery.ForceColumn] = value; }
            }

            /// <summary>
            /// CNAL is a bool and throws on DBNull.
            /// </summary>
            public bool CNAL {
                get { return ((bool)(this[this.tablepdApparatusListQuery.CNALColumn])); }
                set { this[this.tablepdApparatusListQuery.CNALColumn] = value; }
            }

            public string Department {
                get { return this.IsNull(this.tablepdApparatusListQuery.DepartmentColumn) ? null : ((string)(this[this.tablepdApparatusListQuery.DepartmentColumn])); }
                set { this[this.tablepdApparatusListQuery.DepartmentColumn] = value; }
            }

            public string Remark {
                get { return this.IsNull(this.tablepdApparatusListQuery.RemarkColumn) ? null : ((string)(this[this.tablepdApparatusListQuery.RemarkColumn])); }
                set { this[this.tablepdApparatusListQuery.RemarkColumn] = value; }
            }

            public string Team {
                get { return this.IsNull(this.tablepdApparatusListQuery.TeamColumn) ? null : ((string)(this[this.tablepdApparatusListQuery.TeamColumn])); }
                set { this[this.tablepdApparatusListQuery.TeamColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TCompanyRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached owning table, used for column access.
            /// </summary>
            private TCompanyDataTable tableTCompany;

            /// <summary>
            /// Casts the owning table once, at creation.
            /// </summary>
            internal TCompanyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTCompany = ((TCompanyDataTable)(this.Table));
            }

            /// <summary>
            /// Throws on a DBNull ID.
            /// </summary>
            public int ID {
                get { return ((int)(this[this.tableTCompany.IDColumn])); }
                set { this[this.tableTCompany.IDColumn] = value; }
            }

            /// <summary>
            /// No returns null when the cell is DBNull.
            /// </summary>
            public string No {
                get { return this.IsNull(this.tableTCompany.NoColumn) ? null : ((string)(this[this.tableTCompany.NoColumn])); }
                set { this[this.tableTCompany.NoColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tableTCompany.NameColumn) ? null : ((string)(this[this.tableTCompany.NameColumn])); }
                set { this[this.tableTCompany.NameColumn] = value; }
            }

            public string ShortName {
                get { return this.IsNull(this.tableTCompany.ShortNameColumn) ? null : ((string)(this[this.tableTCompany.ShortNameColumn])); }
                set { this[this.tableTCompany.ShortNameColumn] = value; }
            }

            public string FType {
                get { return this.IsNull(this.tableTCompany.FTypeColumn) ? null : ((string)(this[this.tableTCompany.FTypeColumn])); }
                set { this[this.tableTCompany.FTypeColumn] = value; }
            }

            public string Province {
                get { return this.IsNull(this.tableTCompany.ProvinceColumn) ? null : ((string)(this[this.tableTCompany.ProvinceColumn])); }
                set { this[this.tableTCompany.ProvinceColumn] = value; }
            }

            public string City {
                get { return this.IsNull(this.tableTCompany.CityColumn) ? null : ((string)(this[this.tableTCompany.CityColumn])); }
                set { this[this.tableTCompany.CityColumn] = value; }
            }

            public string Town {
                get { return this.IsNull(this.tableTCompany.TownColumn) ? null : ((string)(this[this.tableTCompany.TownColumn])); }
                set { this[this.tableTCompany.TownColumn] = value; }
            }

            public string Address {
                get { return this.IsNull(this.tableTCompany.AddressColumn) ? null : ((string)(this[this.tableTCompany.AddressColumn])); }
                set { this[this.tableTCompany.AddressColumn] = value; }
            }

            public string Zipcode {
                get { return this.IsNull(this.tableTCompany.ZipcodeColumn) ? null : ((string)(this[this.tableTCompany.ZipcodeColumn])); }
                set { this[this.tableTCompany.ZipcodeColumn] = value; }
            }

            public string Industry {
                get { return this.IsNull(this.tableTCompany.IndustryColumn) ? null : ((string)(this[this.tableTCompany.IndustryColumn])); }
                set { this[this.tableTCompany.IndustryColumn] = value; }
            }

            /// <summary>
            /// Discount is an int and throws on DBNull.
            /// </summary>
            public int Discount {
                get { return ((int)(this[this.tableTCompany.DiscountColumn])); }
                set { this[this.tableTCompany.DiscountColumn] = value; }
            }

            /// <summary>
            /// Balance is a decimal and throws on DBNull rather than giving 0.
            /// </summary>
            public decimal Balance {
                get { return ((decimal)(this[this.tableTCompany.BalanceColumn])); }
                set { this[this.tableTCompany.BalanceColumn] = value; }
            }

            /// <summary>
            /// Memo returns null when the cell is DBNull.
            /// </summary>
            public string Memo {
                get { return this.IsNull(this.tableTCompany.MemoColumn) ? null : ((string)(this[this.tableTCompany.MemoColumn])); }
                set { this[this.tableTCompany.MemoColumn] = value; }
            }
        }
    }
}
