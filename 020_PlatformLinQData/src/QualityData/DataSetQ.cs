/*
 * Holds the output of the quality-management stored procedures in ten typed tables, one per
 * procedure, each named after its procedure and built from a shared column list. The constructor
 * runs InitClass between BeginInit and EndInit to create the tables and keep a typed field for
 * each. Clone uses InitVars to look the tables up again by name, so the table names in each table
 * constructor, InitClass and InitVars must stay equal. Each table overrides CreateInstance and
 * NewRowFromBuilder so that copies and new rows keep their typed classes. Typed row properties
 * read through GetValue or GetNullable and write through ToDbValue, so value-type properties throw
 * when a column is DBNull.
 */
namespace Platform.LinQData.QualityData {
    
    
    /// <summary>
    /// 质量管理储存过程的强类型数据集：每张表装一个储存过程的输出（CProcForQ 填充）
    /// </summary>
    /// <remarks>
    /// 表里声明了储存过程输出的全部列（类型与服务器返回的一致，Merge 才不会报类型冲突），表之间没有关系和约束。
    /// 行只对代码读取的列提供强类型属性；字符串和 byte[] 列的 DBNull 读作 null。
    /// </remarks>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetQ")]
    public partial class DataSetQ : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed references to the tables in base.Tables: InitClass assigns them on construction
        /// and InitVars assigns them again after Clone. Each field must point at the table of the
        /// same name in Tables, or the public properties and the collection will disagree. This
        /// table uses the DeviceList column set.
        /// </summary>
        private pdDeviceListQueryDataTable tablepdDeviceListQuery;
        /// <summary>
        /// Uses the same AddDeviceListColumns set as tablepdDeviceListQuery, so any change to that
        /// helper changes both tables.
        /// </summary>
        private pdGetDeviceListByDeptNoDataTable tablepdGetDeviceListByDeptNo;
        /// <summary>
        /// The only table whose row class has a typed property for every column.
        /// </summary>
        private pdGetDeviceTestListByDeviceIDDataTable tablepdGetDeviceTestListByDeviceID;
        /// <summary>
        /// Shares AddTechnicalFileListColumns with tablepdTechnicalFileListQuery below.
        /// </summary>
        private pdGetTechnicalFileListByTFTypeDataTable tablepdGetTechnicalFileListByTFType;
        private pdTechnicalFileListQueryDataTable tablepdTechnicalFileListQuery;
        /// <summary>
        /// Built from AddTesterCertColumns, which no other table uses.
        /// </summary>
        private pdTesterCertListQueryDataTable tablepdTesterCertListQuery;
        private pdTStandarDevelopQueryDataTable tablepdTStandarDevelopQuery;
        /// <summary>
        /// Built from AddEquipmentColumns; its rows have typed access only to State, DateOfValid
        /// and DeviceType.
        /// </summary>
        private pd4CertQueryEquipmentDataTable tablepd4CertQueryEquipment;
        /// <summary>
        /// Built from the five-column AddTechnicalFileColumns set, not from the full
        /// TechnicalFileList set.
        /// </summary>
        private pd4CertQueryTechnicalFileDataTable tablepd4CertQueryTechnicalFile;
        /// <summary>
        /// Built from AddTStandarColumns, which no other table uses.
        /// </summary>
        private pdGetTStandarByIDOfDeviceDataTable tablepdGetTStandarByIDOfDevice;
        
        /// <summary>
        /// InitClass both creates the tables and assigns the fields, so a new instance needs no
        /// InitVars call; only Clone relies on InitVars.
        /// </summary>
        public DataSetQ() {
            // BeginInit and EndInit put the data set in its initialization state while InitClass
            // adds all ten tables.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking in Tables; after Clone it is right only
        /// because Clone calls InitVars. Its rows have no typed column properties, so columns are
        /// read by name, for example row["Name"]. DesignerSerializationVisibility.Content makes
        /// designers serialize the table's contents rather than the reference.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdDeviceListQueryDataTable pdDeviceListQuery { get { return this.tablepdDeviceListQuery; } }
        /// <summary>
        /// Rows from this table also have no typed properties, even though their columns are the
        /// same as pdDeviceListQuery.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdGetDeviceListByDeptNoDataTable pdGetDeviceListByDeptNo { get { return this.tablepdGetDeviceListByDeptNo; } }
        /// <summary>
        /// The row class of this table exposes all 19 DeviceTestList columns as typed properties.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdGetDeviceTestListByDeviceIDDataTable pdGetDeviceTestListByDeviceID { get { return this.tablepdGetDeviceTestListByDeviceID; } }
        /// <summary>
        /// Rows are untyped beyond DataRow; every column must be read by name.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdGetTechnicalFileListByTFTypeDataTable pdGetTechnicalFileListByTFType { get { return this.tablepdGetTechnicalFileListByTFType; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdTechnicalFileListQueryDataTable pdTechnicalFileListQuery { get { return this.tablepdTechnicalFileListQuery; } }
        /// <summary>
        /// Rows expose no properties; ItemNo, DateOfCert and the other value columns need an IsNull
        /// check before they are cast.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdTesterCertListQueryDataTable pdTesterCertListQuery { get { return this.tablepdTesterCertListQuery; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdTStandarDevelopQueryDataTable pdTStandarDevelopQuery { get { return this.tablepdTStandarDevelopQuery; } }
        /// <summary>
        /// Rows expose State, DateOfValid and DeviceType only; the other 20 columns are read by
        /// name.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pd4CertQueryEquipmentDataTable pd4CertQueryEquipment { get { return this.tablepd4CertQueryEquipment; } }
        /// <summary>
        /// Rows expose only Execution as a typed property.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pd4CertQueryTechnicalFileDataTable pd4CertQueryTechnicalFile { get { return this.tablepd4CertQueryTechnicalFile; } }
        /// <summary>
        /// Rows expose no typed properties; the TStandar columns are read by name.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdGetTStandarByIDOfDeviceDataTable pdGetTStandarByIDOfDevice { get { return this.tablepdGetTStandarByIDOfDevice; } }
        
        /// <summary>
        /// base.Clone builds the copy's Tables collection itself, so the typed fields of the copy
        /// must be rebound from that collection before the copy is used.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            // The cast assumes base.Clone returns an instance of this same class; the tables'
            // CreateInstance overrides keep the cloned tables typed as well.
            DataSetQ cln = ((DataSetQ)(base.Clone()));
            // Without this call, the typed properties of the clone would not refer to the tables
            // inside the clone's own Tables collection.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Looks each table up by the exact name its constructor sets. A name that is not found
        /// leaves the field null, because casting null succeeds. A table of the plain DataTable
        /// class under that name would make the cast throw InvalidCastException.
        /// </summary>
        internal void InitVars() {
            this.tablepdDeviceListQuery = ((pdDeviceListQueryDataTable)(base.Tables["pdDeviceListQuery"]));
            this.tablepdGetDeviceListByDeptNo = ((pdGetDeviceListByDeptNoDataTable)(base.Tables["pdGetDeviceListByDeptNo"]));
            this.tablepdGetDeviceTestListByDeviceID = ((pdGetDeviceTestListByDeviceIDDataTable)(base.Tables["pdGetDeviceTestListByDeviceID"]));
            this.tablepdGetTechnicalFileListByTFType = ((pdGetTechnicalFileListByTFTypeDataTable)(base.Tables["pdGetTechnicalFileListByTFType"]));
            this.tablepdTechnicalFileListQuery = ((pdTechnicalFileListQueryDataTable)(base.Tables["pdTechnicalFileListQuery"]));
            this.tablepdTesterCertListQuery = ((pdTesterCertListQueryDataTable)(base.Tables["pdTesterCertListQuery"]));
            this.tablepdTStandarDevelopQuery = ((pdTStandarDevelopQueryDataTable)(base.Tables["pdTStandarDevelopQuery"]));
            this.tablepd4CertQueryEquipment = ((pd4CertQueryEquipmentDataTable)(base.Tables["pd4CertQueryEquipment"]));
            this.tablepd4CertQueryTechnicalFile = ((pd4CertQueryTechnicalFileDataTable)(base.Tables["pd4CertQueryTechnicalFile"]));
            this.tablepdGetTStandarByIDOfDevice = ((pdGetTStandarByIDOfDeviceDataTable)(base.Tables["pdGetTStandarByIDOfDevice"]));
        }
        
        /// <summary>
        /// Sets the data set's identity and then creates the ten tables, in the order that fixes
        /// each table's index in Tables.
        /// </summary>
        private void InitClass() {
            // DataSetName is the root element name when the set is written to or read from XML,
            // the same name as the XmlRoot attribute on the class.
            this.DataSetName = "DataSetQ";
            // An empty Prefix means the XML elements of the set carry no namespace prefix.
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSetQ.xsd";
            // Constraint checking is switched on, but no table declares a key, unique or
            // foreign-key constraint, so duplicate rows and any ID values are accepted.
            this.EnforceConstraints = true;
            // Each field is assigned before its table is added, so the typed properties are valid
            // as soon as construction ends.
            this.tablepdDeviceListQuery = new pdDeviceListQueryDataTable();
            base.Tables.Add(this.tablepdDeviceListQuery);
            this.tablepdGetDeviceListByDeptNo = new pdGetDeviceListByDeptNoDataTable();
            base.Tables.Add(this.tablepdGetDeviceListByDeptNo);
            this.tablepdGetDeviceTestListByDeviceID = new pdGetDeviceTestListByDeviceIDDataTable();
            base.Tables.Add(this.tablepdGetDeviceTestListByDeviceID);
            this.tablepdGetTechnicalFileListByTFType = new pdGetTechnicalFileListByTFTypeDataTable();
            base.Tables.Add(this.tablepdGetTechnicalFileListByTFType);
            this.tablepdTechnicalFileListQuery = new pdTechnicalFileListQueryDataTable();
            base.Tables.Add(this.tablepdTechnicalFileListQuery);
            this.tablepdTesterCertListQuery = new pdTesterCertListQueryDataTable();
            base.Tables.Add(this.tablepdTesterCertListQuery);
            this.tablepdTStandarDevelopQuery = new pdTStandarDevelopQueryDataTable();
            base.Tables.Add(this.tablepdTStandarDevelopQuery);
            this.tablepd4CertQueryEquipment = new pd4CertQueryEquipmentDataTable();
            base.Tables.Add(this.tablepd4CertQueryEquipment);
            this.tablepd4CertQueryTechnicalFile = new pd4CertQueryTechnicalFileDataTable();
            base.Tables.Add(this.tablepd4CertQueryTechnicalFile);
            this.tablepdGetTStandarByIDOfDevice = new pdGetTStandarByIDOfDeviceDataTable();
            base.Tables.Add(this.tablepdGetTStandarByIDOfDevice);
        }
        
        /// <summary>
        /// The column has no expression and uses MappingType.Element, so it holds stored data and
        /// is written as an XML element. AllowDBNull keeps its default of true, which lets every
        /// column, value types included, hold DBNull; this is why GetValue has to check for it.
        /// Adding a second column with the same name to one table throws DuplicateNameException.
        /// </summary>
        private static void AddColumn(global::System.Data.DataTable table, string columnName, global::System.Type dataType) {
            table.Columns.Add(new global::System.Data.DataColumn(columnName, dataType, null, global::System.Data.MappingType.Element));
        }
        
        /// <summary>
        /// 可为空的引用类型列（string、byte[]）：DBNull 读作 null，不抛异常
        /// </summary>
        private static T GetNullable<T>(global::System.Data.DataRow row, string columnName) where T : class {
            // The cast throws InvalidCastException only if the stored object is not a T. Since the
            // helpers fix each column's type, that can happen only when a property's T disagrees
            // with its column, such as GetNullable<string> on the byte[] TiffFile column.
            return row.IsNull(columnName) ? null : ((T)(row[columnName]));
        }
        
        /// <summary>
        /// 值类型列：DBNull 时与 Visual Studio 生成的代码一样抛 StrongTypingException
        /// </summary>
        private static T GetValue<T>(global::System.Data.DataRow row, string columnName) where T : struct {
            // Example: reading IsTested on a pdGetDeviceTestListByDeviceID row whose IsTested is
            // DBNull throws with a message that names the table pdGetDeviceTestListByDeviceID and
            // the column IsTested. Callers that may meet NULL should test row.IsNull("IsTested")
            // first.
            if (row.IsNull(columnName)) {
                throw new global::System.Data.StrongTypingException("表“" + row.Table.TableName + "”中列“" + columnName + "”的值为 DBNull。", null);
            }
            // Unboxing requires the stored type to be exactly T. GetValue<long> on the int column
            // ID would throw InvalidCastException even for a non-null value, so each property's T
            // must match the type in its helper.
            return ((T)(row[columnName]));
        }
        
        /// <summary>
        /// Used only by the reference-type setters. Assigning TestType = null stores DBNull.Value,
        /// so row.IsNull("TestType") becomes true and the getter reads null again. Value-type
        /// setters never pass null, so they assign directly, and none of them can set their column
        /// back to DBNull.
        /// </summary>
        private static object ToDbValue(object value) {
            return value ?? global::System.DBNull.Value;
        }
        
        /// <summary>
        /// 设备台帐（dbo.DeviceList 的全部列）
        /// </summary>
        private static void AddDeviceListColumns(global::System.Data.DataTable table) {
            // Used by both pdDeviceListQuery and pdGetDeviceListByDeptNo. The call order sets each
            // column's ordinal position, which matters only to code that reads rows by index
            // rather than by name.
            AddColumn(table, "ID", typeof(int));
            AddColumn(table, "NoOfDepartment", typeof(string));
            AddColumn(table, "No", typeof(string));
            AddColumn(table, "Name", typeof(string));
            AddColumn(table, "DeviceType", typeof(string));
            AddColumn(table, "Model", typeof(string));
            AddColumn(table, "Range", typeof(string));
            AddColumn(table, "State", typeof(string));
            AddColumn(table, "NationalFrom", typeof(string));
            AddColumn(table, "Manufacturer", typeof(string));
            AddColumn(table, "ProductNoOfDevice", typeof(string));
            // Quantity is int and Price is decimal, so values read by name here come back boxed as
            // those exact types.
            AddColumn(table, "Quantity", typeof(int));
            AddColumn(table, "Price", typeof(decimal));
            AddColumn(table, "NoOfCustodian", typeof(string));
            AddColumn(table, "DateOfEnter", typeof(global::System.DateTime));
            AddColumn(table, "Location", typeof(string));
            AddColumn(table, "Memo", typeof(string));
            AddColumn(table, "Tech", typeof(string));
            AddColumn(table, "NameEn", typeof(string));
            AddColumn(table, "ModelEn", typeof(string));
            AddColumn(table, "RangeEn", typeof(string));
            AddColumn(table, "TechEn", typeof(string));
            AddColumn(table, "ManufacturerEn", typeof(string));
            AddColumn(table, "Unit", typeof(string));
            AddColumn(table, "DateOfBuy", typeof(global::System.DateTime));
            AddColumn(table, "VoucherNo", typeof(string));
            AddColumn(table, "Attachment", typeof(string));
            AddColumn(table, "Supplier", typeof(string));
            AddColumn(table, "DateOfState", typeof(global::System.DateTime));
            // Like every value column, LastTestID allows DBNull, and reading row["LastTestID"]
            // then gives DBNull.Value rather than an int.
            AddColumn(table, "LastTestID", typeof(int));
        }
        
        /// <summary>
        /// 设备试验记录（dbo.DeviceTestList 的全部列）
        /// </summary>
        private static void AddDeviceTestListColumns(global::System.Data.DataTable table) {
            // Each typed property of pdGetDeviceTestListByDeviceIDRow reads one of these names as
            // a literal string, so renaming a column here also means changing the string in its
            // property.
            AddColumn(table, "ID", typeof(int));
            AddColumn(table, "TestType", typeof(string));
            AddColumn(table, "CycleOfTest", typeof(int));
            AddColumn(table, "DateOfTest", typeof(global::System.DateTime));
            AddColumn(table, "DateOfValid", typeof(global::System.DateTime));
            AddColumn(table, "UnitOfTest", typeof(string));
            AddColumn(table, "AddressOfTest", typeof(string));
            AddColumn(table, "Tester", typeof(string));
            AddColumn(table, "ResultOfTest", typeof(string));
            AddColumn(table, "CertificationNo", typeof(string));
            AddColumn(table, "DateOfPlan", typeof(global::System.DateTime));
            // IsTested is the only bool column in this set; its property throws on DBNull rather
            // than reading false.
            AddColumn(table, "IsTested", typeof(bool));
            AddColumn(table, "PriceOfTest", typeof(decimal));
            AddColumn(table, "MemoOfTest", typeof(string));
            AddColumn(table, "TestFormNo", typeof(string));
            // TiffFile is the only byte[] column in the data set.
            AddColumn(table, "TiffFile", typeof(byte[]));
            AddColumn(table, "DateOfConfirm", typeof(global::System.DateTime));
            // IDOfDeviceList is a plain int column; no DataRelation links it to the ID of the
            // DeviceList tables.
            AddColumn(table, "IDOfDeviceList", typeof(int));
            AddColumn(table, "DeviceGrade", typeof(string));
        }
        
        /// <summary>
        /// 技术文件（dbo.TechnicalFileList 的全部列）
        /// </summary>
        private static void AddTechnicalFileListColumns(global::System.Data.DataTable table) {
            // Shared by pdGetTechnicalFileListByTFType and pdTechnicalFileListQuery, and neither
            // row class has typed properties, so every value is read by name.
            AddColumn(table, "ID", typeof(int));
            AddColumn(table, "No", typeof(string));
            AddColumn(table, "Name", typeof(string));
            AddColumn(table, "Type", typeof(string));
            AddColumn(table, "DateOfEnter", typeof(global::System.DateTime));
            AddColumn(table, "Quantity", typeof(int));
            AddColumn(table, "Price", typeof(decimal));
            AddColumn(table, "CopyNumber", typeof(int));
            AddColumn(table, "Memo", typeof(string));
            // The four bool columns IsUsing, IsRepeal, IsCNAS and IsHOKLAS can hold DBNull as
            // well, so casting row["IsUsing"] to bool directly fails on NULL with
            // InvalidCastException.
            AddColumn(table, "IsUsing", typeof(bool));
            AddColumn(table, "File_No", typeof(string));
            AddColumn(table, "File_Unit", typeof(string));
            AddColumn(table, "File_Author", typeof(string));
            AddColumn(table, "File_Format", typeof(string));
            AddColumn(table, "File_Auditor", typeof(string));
            AddColumn(table, "File_ApprovalPerson", typeof(string));
            AddColumn(table, "File_ApprovalDate", typeof(global::System.DateTime));
            AddColumn(table, "File_Memo", typeof(string));
            AddColumn(table, "DateOfIssue", typeof(global::System.DateTime));
            AddColumn(table, "DateOfImplement", typeof(global::System.DateTime));
            AddColumn(table, "NameEn", typeof(string));
            // PublishYear is stored as a string, not a number, so any comparison or sort on it is
            // a text comparison.
            AddColumn(table, "PublishYear", typeof(string));
            AddColumn(table, "ProfessionalCategories", typeof(string));
            AddColumn(table, "Grade", typeof(string));
            AddColumn(table, "ProType", typeof(string));
            AddColumn(table, "File_ApprovalUnit", typeof(string));
            AddColumn(table, "CentralizeDept", typeof(string));
            AddColumn(table, "MemoForReplaced", typeof(string));
            AddColumn(table, "IsRepeal", typeof(bool));
            AddColumn(table, "DateOfRepeal", typeof(global::System.DateTime));
            AddColumn(table, "Execution", typeof(string));
            AddColumn(table, "IsCNAS", typeof(bool));
            AddColumn(table, "IsHOKLAS", typeof(bool));
        }
        
        /// <summary>
        /// 上岗证（dbo.TesterCertList 的列，ID 为上岗证ID，加 dbo.TesterCertProjectList 的项目列）
        /// </summary>
        private static void AddTesterCertColumns(global::System.Data.DataTable table) {
            // Only pdTesterCertListQuery uses this set. ID, ItemNo and IsApproved are value
            // columns that need an IsNull check when read by name.
            AddColumn(table, "ID", typeof(int));
            AddColumn(table, "UserID", typeof(string));
            AddColumn(table, "UserName", typeof(string));
            AddColumn(table, "CertificationType", typeof(string));
            AddColumn(table, "CertificationNo", typeof(string));
            AddColumn(table, "CertificationUnit", typeof(string));
            AddColumn(table, "ItemNo", typeof(int));
            AddColumn(table, "NameOfProject", typeof(string));
            AddColumn(table, "DateOfCert", typeof(global::System.DateTime));
            AddColumn(table, "DateOfValid", typeof(global::System.DateTime));
            AddColumn(table, "Memo", typeof(string));
            AddColumn(table, "IsApproved", typeof(bool));
        }
        
        /// <summary>
        /// 标准研制流程（dbo.TStandarDevelop 的全部列）
        /// </summary>
        private static void AddTStandarDevelopColumns(global::System.Data.DataTable table) {
            // Only pdTStandarDevelopQuery uses this set; its seven bool columns from IsVer to
            // Simple accept DBNull like any other column.
            AddColumn(table, "ID", typeof(int));
            AddColumn(table, "BaseID", typeof(int));
            AddColumn(table, "Name", typeof(string));
            AddColumn(table, "Model", typeof(string));
            AddColumn(table, "Range", typeof(string));
            AddColumn(table, "Uncertainty", typeof(string));
            AddColumn(table, "Accuracy", typeof(string));
            AddColumn(table, "Error", typeof(string));
            AddColumn(table, "Environment", typeof(string));
            AddColumn(table, "Remark", typeof(string));
            AddColumn(table, "IsVer", typeof(bool));
            AddColumn(table, "IsCal", typeof(bool));
            AddColumn(table, "IsTest", typeof(bool));
            AddColumn(table, "IsCnal", typeof(bool));
            AddColumn(table, "IsExtend", typeof(bool));
            AddColumn(table, "NotShowInList", typeof(bool));
            AddColumn(table, "Simple", typeof(bool));
            AddColumn(table, "Accordings", typeof(string));
        }
        
        /// <summary>
        /// 认证用测量设备（与视图 dbo.V_DeviceWeekTest 同列）
        /// </summary>
        private static void AddEquipmentColumns(global::System.Data.DataTable table) {
            // Unlike the table-based sets this one has no ID column, and equipment is identified
            // here only by values such as EquipmentNo. pd4CertQueryEquipmentRow reads State,
            // DateOfValid and DeviceType from it.
            AddColumn(table, "NoOfDepartment", typeof(string));
            AddColumn(table, "EquipmentNo", typeof(string));
            AddColumn(table, "Name", typeof(string));
            AddColumn(table, "Model", typeof(string));
            AddColumn(table, "CertificationNo", typeof(string));
            AddColumn(table, "DateOfValid", typeof(global::System.DateTime));
            AddColumn(table, "Tech", typeof(string));
            AddColumn(table, "ProductNoOfDevice", typeof(string));
            AddColumn(table, "NameEn", typeof(string));
            AddColumn(table, "ModelEn", typeof(string));
            AddColumn(table, "TechEn", typeof(string));
            AddColumn(table, "Range", typeof(string));
            AddColumn(table, "EquipmentSign", typeof(string));
            AddColumn(table, "RangeEn", typeof(string));
            AddColumn(table, "DeviceType", typeof(string));
            AddColumn(table, "State", typeof(string));
            AddColumn(table, "DateOfConfirm", typeof(global::System.DateTime));
            AddColumn(table, "Location", typeof(string));
            AddColumn(table, "UnitOfTest", typeof(string));
            AddColumn(table, "DateOfTest", typeof(global::System.DateTime));
            // CycleOfTest and Quantity are the only int columns in this set; the rest are strings
            // or DateTime.
            AddColumn(table, "CycleOfTest", typeof(int));
            AddColumn(table, "TestType", typeof(string));
            AddColumn(table, "Quantity", typeof(int));
        }
        
        /// <summary>
        /// 认证用技术文件（No、Name、Type、NameEn、Execution）
        /// </summary>
        private static void AddTechnicalFileColumns(global::System.Data.DataTable table) {
            // Uses a subset of the names in AddTechnicalFileListColumns with the same string type,
            // so the shared names agree between the two table shapes.
            AddColumn(table, "No", typeof(string));
            AddColumn(table, "Name", typeof(string));
            AddColumn(table, "Type", typeof(string));
            AddColumn(table, "NameEn", typeof(string));
            // Execution is the column that pd4CertQueryTechnicalFileRow exposes as a typed
            // property.
            AddColumn(table, "Execution", typeof(string));
        }
        
        /// <summary>
        /// 计量标准（dbo.TStandar 的全部列）
        /// </summary>
        private static void AddTStandarColumns(global::System.Data.DataTable table) {
            // Only pdGetTStandarByIDOfDevice uses this set. BuildDate, IssuedDate, ExpiryDate and
            // StopTime are DateTime columns that may hold DBNull.
            AddColumn(table, "ID", typeof(int));
            AddColumn(table, "NoOfDepartment", typeof(string));
            AddColumn(table, "SN", typeof(string));
            AddColumn(table, "Speciality", typeof(string));
            AddColumn(table, "Project", typeof(string));
            AddColumn(table, "Name", typeof(string));
            AddColumn(table, "Code", typeof(string));
            AddColumn(table, "Range", typeof(string));
            AddColumn(table, "Uncertainty", typeof(string));
            AddColumn(table, "Accuracy", typeof(string));
            AddColumn(table, "Error", typeof(string));
            AddColumn(table, "CertNum", typeof(string));
            AddColumn(table, "SocialNum", typeof(string));
            AddColumn(table, "BuildDate", typeof(global::System.DateTime));
            AddColumn(table, "IssuedDate", typeof(global::System.DateTime));
            AddColumn(table, "ExpiryDate", typeof(global::System.DateTime));
            AddColumn(table, "Remark", typeof(string));
            AddColumn(table, "Duty", typeof(string));
            // IsStop is a bool that may be DBNull; casting row["IsStop"] to bool throws
            // InvalidCastException in that case.
            AddColumn(table, "IsStop", typeof(bool));
            AddColumn(table, "StopTime", typeof(global::System.DateTime));
            AddColumn(table, "StorePlace", typeof(string));
        }
        
        /// <summary>
        /// 设备管理--台帐查询（pdDeviceListQuery）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdDeviceListQueryDataTable : global::System.Data.TypedTableBase<pdDeviceListQueryRow> {
            
            /// <summary>
            /// TableName is set before the columns are added. It must equal the name InitVars looks
            /// up, and the name under which DataSet.Merge matches the incoming result table to this
            /// one.
            /// </summary>
            public pdDeviceListQueryDataTable() {
                this.TableName = "pdDeviceListQuery";
                // BeginInit and EndInit bracket the column additions so the table is built in a
                // single initialization step.
                this.BeginInit();
                AddDeviceListColumns(this);
                this.EndInit();
            }
            
            /// <summary>
            /// Count returns Rows.Count, which also includes rows marked Deleted until
            /// AcceptChanges removes them.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// The cast holds because this table creates every one of its rows through
            /// NewRowFromBuilder. An index outside 0 to Count-1 makes Rows throw.
            /// </summary>
            public pdDeviceListQueryRow this[int index] { get { return ((pdDeviceListQueryRow)(this.Rows[index])); } }
            
            /// <summary>
            /// The row must be a detached row from NewpdDeviceListQueryRow. Rows.Add throws
            /// ArgumentException for a row that already belongs to a table.
            /// </summary>
            public void AddpdDeviceListQueryRow(pdDeviceListQueryRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, which is why this cast succeeds. The row has
            /// the table's columns but stays detached until it is added.
            /// </summary>
            public pdDeviceListQueryRow NewpdDeviceListQueryRow() {
                return ((pdDeviceListQueryRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable.Clone and Copy call this, and so does DataSetQ.Clone through them.
            /// Returning the typed class is what lets InitVars cast the cloned table.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdDeviceListQueryDataTable();
            }
            
            /// <summary>
            /// Called for every row this table creates, including rows brought in by Merge, so the
            /// indexer's cast never meets a plain DataRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdDeviceListQueryRow(builder);
            }
            
            /// <summary>
            /// Must name the same class that NewRowFromBuilder creates, so that the base class and
            /// the typed members agree on the row type.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(pdDeviceListQueryRow);
            }
        }
        
        /// <summary>
        /// 设备管理--部门台帐（pdGetDeviceListByDeptNo）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdGetDeviceListByDeptNoDataTable : global::System.Data.TypedTableBase<pdGetDeviceListByDeptNoRow> {
            
            /// <summary>
            /// Has the same DeviceList columns as pdDeviceListQuery but its own class and table
            /// name, so each procedure's result merges into its own table.
            /// </summary>
            public pdGetDeviceListByDeptNoDataTable() {
                this.TableName = "pdGetDeviceListByDeptNo";
                this.BeginInit();
                AddDeviceListColumns(this);
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// The indexer casts to pdGetDeviceListByDeptNoRow; the rows are typed only so that
            /// this cast works, because the row class adds no properties.
            /// </summary>
            public pdGetDeviceListByDeptNoRow this[int index] { get { return ((pdGetDeviceListByDeptNoRow)(this.Rows[index])); } }
            
            public void AddpdGetDeviceListByDeptNoRow(pdGetDeviceListByDeptNoRow row) {
                this.Rows.Add(row);
            }
            
            public pdGetDeviceListByDeptNoRow NewpdGetDeviceListByDeptNoRow() {
                return ((pdGetDeviceListByDeptNoRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Keeps copies of this table as pdGetDeviceListByDeptNoDataTable, which the cast in
            /// InitVars requires.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetDeviceListByDeptNoDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetDeviceListByDeptNoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pdGetDeviceListByDeptNoRow);
            }
        }
        
        /// <summary>
        /// 设备的试验记录（pdGetDeviceTestListByDeviceID）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdGetDeviceTestListByDeviceIDDataTable : global::System.Data.TypedTableBase<pdGetDeviceTestListByDeviceIDRow> {
            
            /// <summary>
            /// The row class of this table reads the column names added here as literal strings in
            /// its typed properties.
            /// </summary>
            public pdGetDeviceTestListByDeviceIDDataTable() {
                this.TableName = "pdGetDeviceTestListByDeviceID";
                this.BeginInit();
                AddDeviceTestListColumns(this);
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// The returned row's value-type properties throw StrongTypingException on DBNull; the
            /// string and TiffFile properties return null.
            /// </summary>
            public pdGetDeviceTestListByDeviceIDRow this[int index] { get { return ((pdGetDeviceTestListByDeviceIDRow)(this.Rows[index])); } }
            
            public void AddpdGetDeviceTestListByDeviceIDRow(pdGetDeviceTestListByDeviceIDRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// A new row starts with every column DBNull, so reading ID or another value property
            /// before setting it throws.
            /// </summary>
            public pdGetDeviceTestListByDeviceIDRow NewpdGetDeviceTestListByDeviceIDRow() {
                return ((pdGetDeviceTestListByDeviceIDRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetDeviceTestListByDeviceIDDataTable();
            }
            
            /// <summary>
            /// Rows merged in from the procedure's result also come through here and get the typed
            /// properties.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetDeviceTestListByDeviceIDRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pdGetDeviceTestListByDeviceIDRow);
            }
        }
        
        /// <summary>
        /// 按文件类型的技术文件列表（pdGetTechnicalFileListByTFType）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdGetTechnicalFileListByTFTypeDataTable : global::System.Data.TypedTableBase<pdGetTechnicalFileListByTFTypeRow> {
            
            /// <summary>
            /// Gets the full TechnicalFileList column set, which it shares with
            /// pdTechnicalFileListQuery.
            /// </summary>
            public pdGetTechnicalFileListByTFTypeDataTable() {
                this.TableName = "pdGetTechnicalFileListByTFType";
                this.BeginInit();
                AddTechnicalFileListColumns(this);
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public pdGetTechnicalFileListByTFTypeRow this[int index] { get { return ((pdGetTechnicalFileListByTFTypeRow)(this.Rows[index])); } }
            
            /// <summary>
            /// Rows.Add checks the row's column values against the table; since no column disallows
            /// DBNull, a new row with nothing set is accepted.
            /// </summary>
            public void AddpdGetTechnicalFileListByTFTypeRow(pdGetTechnicalFileListByTFTypeRow row) {
                this.Rows.Add(row);
            }
            
            public pdGetTechnicalFileListByTFTypeRow NewpdGetTechnicalFileListByTFTypeRow() {
                return ((pdGetTechnicalFileListByTFTypeRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Returns this typed class so that a cloned DataSetQ still holds a table that InitVars
            /// can cast.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetTechnicalFileListByTFTypeDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetTechnicalFileListByTFTypeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pdGetTechnicalFileListByTFTypeRow);
            }
        }
        
        /// <summary>
        /// 技术文件库查询（pdTechnicalFileListQuery）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdTechnicalFileListQueryDataTable : global::System.Data.TypedTableBase<pdTechnicalFileListQueryRow> {
            
            /// <summary>
            /// Has the same columns as pdGetTechnicalFileListByTFType; only the table name and
            /// class differ.
            /// </summary>
            public pdTechnicalFileListQueryDataTable() {
                this.TableName = "pdTechnicalFileListQuery";
                this.BeginInit();
                AddTechnicalFileListColumns(this);
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// The rows have no typed properties, so the cast mainly serves Add and New calls that
            /// want the exact row class.
            /// </summary>
            public pdTechnicalFileListQueryRow this[int index] { get { return ((pdTechnicalFileListQueryRow)(this.Rows[index])); } }
            
            public void AddpdTechnicalFileListQueryRow(pdTechnicalFileListQueryRow row) {
                this.Rows.Add(row);
            }
            
            public pdTechnicalFileListQueryRow NewpdTechnicalFileListQueryRow() {
                return ((pdTechnicalFileListQueryRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdTechnicalFileListQueryDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdTechnicalFileListQueryRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pdTechnicalFileListQueryRow);
            }
        }
        
        /// <summary>
        /// 上岗证查询（pdTesterCertListQuery）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdTesterCertListQueryDataTable : global::System.Data.TypedTableBase<pdTesterCertListQueryRow> {
            
            /// <summary>
            /// Built from AddTesterCertColumns; the table holds only certificate and project
            /// columns, not the full user record.
            /// </summary>
            public pdTesterCertListQueryDataTable() {
                this.TableName = "pdTesterCertListQuery";
                this.BeginInit();
                AddTesterCertColumns(this);
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public pdTesterCertListQueryRow this[int index] { get { return ((pdTesterCertListQueryRow)(this.Rows[index])); } }
            
            /// <summary>
            /// Accepts only a detached row created by NewpdTesterCertListQueryRow on this same
            /// table.
            /// </summary>
            public void AddpdTesterCertListQueryRow(pdTesterCertListQueryRow row) {
                this.Rows.Add(row);
            }
            
            public pdTesterCertListQueryRow NewpdTesterCertListQueryRow() {
                return ((pdTesterCertListQueryRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdTesterCertListQueryDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdTesterCertListQueryRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pdTesterCertListQueryRow);
            }
        }
        
        /// <summary>
        /// 标准研制流程查询（pdTStandarDevelopQuery）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdTStandarDevelopQueryDataTable : global::System.Data.TypedTableBase<pdTStandarDevelopQueryRow> {
            
            /// <summary>
            /// Built from AddTStandarDevelopColumns, which has the mix of bool flags and text
            /// columns listed there.
            /// </summary>
            public pdTStandarDevelopQueryDataTable() {
                this.TableName = "pdTStandarDevelopQuery";
                this.BeginInit();
                AddTStandarDevelopColumns(this);
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public pdTStandarDevelopQueryRow this[int index] { get { return ((pdTStandarDevelopQueryRow)(this.Rows[index])); } }
            
            public void AddpdTStandarDevelopQueryRow(pdTStandarDevelopQueryRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The new row has every column DBNull; set values by name, because the row class
            /// defines no properties.
            /// </summary>
            public pdTStandarDevelopQueryRow NewpdTStandarDevelopQueryRow() {
                return ((pdTStandarDevelopQueryRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdTStandarDevelopQueryDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdTStandarDevelopQueryRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pdTStandarDevelopQueryRow);
            }
        }
        
        /// <summary>
        /// 认证系统用测量设备（pd4CertQueryEquipment）
        /// </summary>
        [global::System.Serializable()]
        public partial class pd4CertQueryEquipmentDataTable : global::System.Data.TypedTableBase<pd4CertQueryEquipmentRow> {
            
            /// <summary>
            /// The equipment columns here follow the view layout listed in AddEquipmentColumns, not
            /// the DeviceList set, so rows cannot be moved between this table and the DeviceList
            /// tables by column position.
            /// </summary>
            public pd4CertQueryEquipmentDataTable() {
                this.TableName = "pd4CertQueryEquipment";
                this.BeginInit();
                AddEquipmentColumns(this);
                this.EndInit();
            }
            
            /// <summary>
            /// Counts rows of every state, so callers that skip deleted rows must check RowState
            /// themselves.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            
            public pd4CertQueryEquipmentRow this[int index] { get { return ((pd4CertQueryEquipmentRow)(this.Rows[index])); } }
            
            public void Addpd4CertQueryEquipmentRow(pd4CertQueryEquipmentRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// A new row's DateOfValid is DBNull until it is set, so its typed getter throws on a
            /// fresh row.
            /// </summary>
            public pd4CertQueryEquipmentRow Newpd4CertQueryEquipmentRow() {
                return ((pd4CertQueryEquipmentRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new pd4CertQueryEquipmentDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pd4CertQueryEquipmentRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pd4CertQueryEquipmentRow);
            }
        }
        
        /// <summary>
        /// 认证系统用技术文件（pd4CertQueryTechnicalFile，或按编号查 TechnicalFileList）
        /// </summary>
        [global::System.Serializable()]
        public partial class pd4CertQueryTechnicalFileDataTable : global::System.Data.TypedTableBase<pd4CertQueryTechnicalFileRow> {
            
            /// <summary>
            /// Uses only the five technical-file columns No, Name, Type, NameEn and Execution.
            /// </summary>
            public pd4CertQueryTechnicalFileDataTable() {
                this.TableName = "pd4CertQueryTechnicalFile";
                this.BeginInit();
                AddTechnicalFileColumns(this);
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public pd4CertQueryTechnicalFileRow this[int index] { get { return ((pd4CertQueryTechnicalFileRow)(this.Rows[index])); } }
            
            public void Addpd4CertQueryTechnicalFileRow(pd4CertQueryTechnicalFileRow row) {
                this.Rows.Add(row);
            }
            
            public pd4CertQueryTechnicalFileRow Newpd4CertQueryTechnicalFileRow() {
                return ((pd4CertQueryTechnicalFileRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new pd4CertQueryTechnicalFileDataTable();
            }
            
            /// <summary>
            /// Every row made here is a pd4CertQueryTechnicalFileRow, which exposes Execution.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pd4CertQueryTechnicalFileRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pd4CertQueryTechnicalFileRow);
            }
        }
        
        /// <summary>
        /// 使用某设备的计量标准（pdGetTStandarByIDOfDevice）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdGetTStandarByIDOfDeviceDataTable : global::System.Data.TypedTableBase<pdGetTStandarByIDOfDeviceRow> {
            
            /// <summary>
            /// Built from the TStandar column set; the table name must match both InitVars and the
            /// source table used for Merge.
            /// </summary>
            public pdGetTStandarByIDOfDeviceDataTable() {
                this.TableName = "pdGetTStandarByIDOfDevice";
                this.BeginInit();
                AddTStandarColumns(this);
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public pdGetTStandarByIDOfDeviceRow this[int index] { get { return ((pdGetTStandarByIDOfDeviceRow)(this.Rows[index])); } }
            
            /// <summary>
            /// Rows.Add throws ArgumentException for a row that already belongs to this table or to
            /// another one.
            /// </summary>
            public void AddpdGetTStandarByIDOfDeviceRow(pdGetTStandarByIDOfDeviceRow row) {
                this.Rows.Add(row);
            }
            
            public pdGetTStandarByIDOfDeviceRow NewpdGetTStandarByIDOfDeviceRow() {
                return ((pdGetTStandarByIDOfDeviceRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Keeps a cloned copy of this table typed, which InitVars needs for its cast.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetTStandarByIDOfDeviceDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetTStandarByIDOfDeviceRow(builder);
            }
            
            /// <summary>
            /// Agrees with NewRowFromBuilder, which creates pdGetTStandarByIDOfDeviceRow.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(pdGetTStandarByIDOfDeviceRow);
            }
        }
        
        public partial class pdDeviceListQueryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The internal constructor means outside code can get rows only through the table.
            /// This row class adds no properties, so columns are read as this["Name"], and value
            /// columns read that way return DBNull.Value when they are NULL.
            /// </summary>
            internal pdDeviceListQueryRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class pdGetDeviceListByDeptNoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Same pattern as pdDeviceListQueryRow: typed only for the table's casts, with no
            /// column properties.
            /// </summary>
            internal pdGetDeviceListByDeptNoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class pdGetDeviceTestListByDeviceIDRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Every property maps one column of AddDeviceTestListColumns. Value types read through
            /// GetValue and throw on DBNull; strings and TiffFile read through GetNullable.
            /// </summary>
            internal pdGetDeviceTestListByDeviceIDRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
            
            /// <summary>
            /// The setter stores the int directly, and nothing on this property can set ID back to
            /// DBNull.
            /// </summary>
            public int ID {
                get { return GetValue<int>(this, "ID"); }
                set { this["ID"] = value; }
            }
            
            /// <summary>
            /// Round trip: setting TestType to null stores DBNull through ToDbValue, and reading it
            /// afterwards returns null rather than throwing.
            /// </summary>
            public string TestType {
                get { return GetNullable<string>(this, "TestType"); }
                set { this["TestType"] = ToDbValue(value); }
            }
            
            /// <summary>
            /// Check row.IsNull("CycleOfTest") first when the procedure can return NULL here;
            /// otherwise this getter throws.
            /// </summary>
            public int CycleOfTest {
                get { return GetValue<int>(this, "CycleOfTest"); }
                set { this["CycleOfTest"] = value; }
            }
            
            /// <summary>
            /// DateTime has no null value, so a DBNull DateOfTest surfaces as StrongTypingException
            /// rather than as a default date.
            /// </summary>
            public global::System.DateTime DateOfTest {
                get { return GetValue<global::System.DateTime>(this, "DateOfTest"); }
                set { this["DateOfTest"] = value; }
            }
            
            /// <summary>
            /// This column has the same name and type as DateOfValid on pd4CertQueryEquipmentRow,
            /// but it belongs to a different table, and the two are not linked.
            /// </summary>
            public global::System.DateTime DateOfValid {
                get { return GetValue<global::System.DateTime>(this, "DateOfValid"); }
                set { this["DateOfValid"] = value; }
            }
            
            public string UnitOfTest {
                get { return GetNullable<string>(this, "UnitOfTest"); }
                set { this["UnitOfTest"] = ToDbValue(value); }
            }
            
            public string AddressOfTest {
                get { return GetNullable<string>(this, "AddressOfTest"); }
                set { this["AddressOfTest"] = ToDbValue(value); }
            }
            
            /// <summary>
            /// Tester is plain text, and a DBNull value reads as null, so callers must handle null
            /// before formatting it.
            /// </summary>
            public string Tester {
                get { return GetNullable<string>(this, "Tester"); }
                set { this["Tester"] = ToDbValue(value); }
            }
            
            public string ResultOfTest {
                get { return GetNullable<string>(this, "ResultOfTest"); }
                set { this["ResultOfTest"] = ToDbValue(value); }
            }
            
            public string CertificationNo {
                get { return GetNullable<string>(this, "CertificationNo"); }
                set { this["CertificationNo"] = ToDbValue(value); }
            }
            
            /// <summary>
            /// DateOfPlan follows the same DBNull rule as the other DateTime properties: the getter
            /// throws, and the setter cannot clear it.
            /// </summary>
            public global::System.DateTime DateOfPlan {
                get { return GetValue<global::System.DateTime>(this, "DateOfPlan"); }
                set { this["DateOfPlan"] = value; }
            }
            
            /// <summary>
            /// A DBNull IsTested throws rather than reading false, so a missing flag is not the
            /// same as an untested record.
            /// </summary>
            public bool IsTested {
                get { return GetValue<bool>(this, "IsTested"); }
                set { this["IsTested"] = value; }
            }
            
            /// <summary>
            /// The setter assigns a decimal, the column's own type, so GetValue&lt;decimal&gt;
            /// unboxes it without any conversion.
            /// </summary>
            public decimal PriceOfTest {
                get { return GetValue<decimal>(this, "PriceOfTest"); }
                set { this["PriceOfTest"] = value; }
            }
            
            public string MemoOfTest {
                get { return GetNullable<string>(this, "MemoOfTest"); }
                set { this["MemoOfTest"] = ToDbValue(value); }
            }
            
            public string TestFormNo {
                get { return GetNullable<string>(this, "TestFormNo"); }
                set { this["TestFormNo"] = ToDbValue(value); }
            }
            
            /// <summary>
            /// The only byte[] property; assigning null clears the column to DBNull through
            /// ToDbValue, and a DBNull column reads back as null.
            /// </summary>
            public byte[] TiffFile {
                get { return GetNullable<byte[]>(this, "TiffFile"); }
                set { this["TiffFile"] = ToDbValue(value); }
            }
            
            /// <summary>
            /// DateOfConfirm throws on DBNull like the other date properties; test IsNull first
            /// when it may be unset.
            /// </summary>
            public global::System.DateTime DateOfConfirm {
                get { return GetValue<global::System.DateTime>(this, "DateOfConfirm"); }
                set { this["DateOfConfirm"] = value; }
            }
            
            /// <summary>
            /// No DataRelation ties this value to the device tables, so nothing in the data set
            /// checks it against an existing device ID.
            /// </summary>
            public int IDOfDeviceList {
                get { return GetValue<int>(this, "IDOfDeviceList"); }
                set { this["IDOfDeviceList"] = value; }
            }
            
            public string DeviceGrade {
                get { return GetNullable<string>(this, "DeviceGrade"); }
                set { this["DeviceGrade"] = ToDbValue(value); }
            }
        }
        
        public partial class pdGetTechnicalFileListByTFTypeRow : global::System.Data.DataRow {
            
            internal pdGetTechnicalFileListByTFTypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class pdTechnicalFileListQueryRow : global::System.Data.DataRow {
            
            internal pdTechnicalFileListQueryRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class pdTesterCertListQueryRow : global::System.Data.DataRow {
            
            internal pdTesterCertListQueryRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class pdTStandarDevelopQueryRow : global::System.Data.DataRow {
            
            internal pdTStandarDevelopQueryRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class pd4CertQueryEquipmentRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Only three of the 23 equipment columns have typed properties; the others, such as
            /// EquipmentNo or CycleOfTest, are read by name.
            /// </summary>
            internal pd4CertQueryEquipmentRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
            
            /// <summary>
            /// A NULL State reads as null, so comparing it to a state string must allow for null.
            /// </summary>
            public string State {
                get { return GetNullable<string>(this, "State"); }
                set { this["State"] = ToDbValue(value); }
            }
            
            /// <summary>
            /// The one value-type property on this row; a DBNull DateOfValid throws
            /// StrongTypingException naming table pd4CertQueryEquipment.
            /// </summary>
            public global::System.DateTime DateOfValid {
                get { return GetValue<global::System.DateTime>(this, "DateOfValid"); }
                set { this["DateOfValid"] = value; }
            }
            
            /// <summary>
            /// DeviceType reads DBNull as null, and assigning null stores DBNull through ToDbValue.
            /// </summary>
            public string DeviceType {
                get { return GetNullable<string>(this, "DeviceType"); }
                set { this["DeviceType"] = ToDbValue(value); }
            }
        }
        
        public partial class pd4CertQueryTechnicalFileRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The only typed access on this row is Execution; No, Name, Type and NameEn are read
            /// by name.
            /// </summary>
            internal pd4CertQueryTechnicalFileRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
            
            /// <summary>
            /// Execution is a string column, so DBNull reads as null and a null assignment stores
            /// DBNull.
            /// </summary>
            public string Execution {
                get { return GetNullable<string>(this, "Execution"); }
                set { this["Execution"] = ToDbValue(value); }
            }
        }
        
        public partial class pdGetTStandarByIDOfDeviceRow : global::System.Data.DataRow {
            
            /// <summary>
            /// No typed properties: TStandar columns are read by name. Reading a NULL value column
            /// such as IsStop or ExpiryDate gives DBNull.Value, which fails a direct cast with
            /// InvalidCastException instead of a StrongTypingException.
            /// </summary>
            internal pdGetTStandarByIDOfDeviceRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
    }
}

namespace Platform.LinQData.QualityData.DataSetQTableAdapters {
    
    // DataSetQ 的表都由 CProcForQ 通过储存过程填充，没有 TableAdapter；命名空间供 using 引用。
}
