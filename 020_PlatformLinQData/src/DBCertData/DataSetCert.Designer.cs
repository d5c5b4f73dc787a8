namespace Platform.LinQData.DBCertData {
    
    
    /// <summary>
    /// 证书的强类型数据集（证书、依据、设备及模板依据、模板设备），供证书封面报表和模板复制使用
    /// </summary>
    /// <remarks>
    /// 各表之间没有关系和约束。可为空的字符串列读 DBNull 时得到 null。
    /// </remarks>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetCert")]
    public partial class DataSetCert : global::System.Data.DataSet {
        
        private TCertDetailDataTable tableTCertDetail;
        private TCertAccordingDataTable tableTCertAccording;
        private TCertEquipmentDataTable tableTCertEquipment;
        private pdGetModelAccordingDataTable tablepdGetModelAccording;
        private pdGetModelEquipmentDataTable tablepdGetModelEquipment;
        
        public DataSetCert() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCertDetailDataTable TCertDetail { get { return this.tableTCertDetail; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCertAccordingDataTable TCertAccording { get { return this.tableTCertAccording; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCertEquipmentDataTable TCertEquipment { get { return this.tableTCertEquipment; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdGetModelAccordingDataTable pdGetModelAccording { get { return this.tablepdGetModelAccording; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pdGetModelEquipmentDataTable pdGetModelEquipment { get { return this.tablepdGetModelEquipment; } }
        
        public override global::System.Data.DataSet Clone() {
            DataSetCert cln = ((DataSetCert)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableTCertDetail = ((TCertDetailDataTable)(base.Tables["TCertDetail"]));
            this.tableTCertDetail.InitVars();
            this.tableTCertAccording = ((TCertAccordingDataTable)(base.Tables["TCertAccording"]));
            this.tableTCertAccording.InitVars();
            this.tableTCertEquipment = ((TCertEquipmentDataTable)(base.Tables["TCertEquipment"]));
            this.tableTCertEquipment.InitVars();
            this.tablepdGetModelAccording = ((pdGetModelAccordingDataTable)(base.Tables["pdGetModelAccording"]));
            this.tablepdGetModelAccording.InitVars();
            this.tablepdGetModelEquipment = ((pdGetModelEquipmentDataTable)(base.Tables["pdGetModelEquipment"]));
            this.tablepdGetModelEquipment.InitVars();
        }
        
        private void InitClass() {
            this.DataSetName = "DataSetCert";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSetCert.xsd";
            this.EnforceConstraints = true;
            this.tableTCertDetail = new TCertDetailDataTable();
            base.Tables.Add(this.tableTCertDetail);
            this.tableTCertAccording = new TCertAccordingDataTable();
            base.Tables.Add(this.tableTCertAccording);
            this.tableTCertEquipment = new TCertEquipmentDataTable();
            base.Tables.Add(this.tableTCertEquipment);
            this.tablepdGetModelAccording = new pdGetModelAccordingDataTable();
            base.Tables.Add(this.tablepdGetModelAccording);
            this.tablepdGetModelEquipment = new pdGetModelEquipmentDataTable();
            base.Tables.Add(this.tablepdGetModelEquipment);
        }
        
        private static global::System.Data.DataColumn AddColumn(global::System.Data.DataTable table, string columnName, global::System.Type dataType) {
            global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, dataType, null, global::System.Data.MappingType.Element);
            table.Columns.Add(column);
            return column;
        }
        
        /// <summary>
        /// 可为空的字符串列：DBNull 读作 null，不抛异常
        /// </summary>
        private static string GetString(global::System.Data.DataRow row, global::System.Data.DataColumn column) {
            return row.IsNull(column) ? null : ((string)(row[column]));
        }
        
        private static object ToDbValue(object value) {
            return value ?? global::System.DBNull.Value;
        }
        
        /// <summary>
        /// 证书基本信息表（dbo.TCertDetail），另加图章 Signs 和二维码 QRCode
        /// </summary>
        [global::System.Serializable()]
        public partial class TCertDetailDataTable : global::System.Data.TypedTableBase<TCertDetailRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCertNo;
            private global::System.Data.DataColumn columnFormType;
            private global::System.Data.DataColumn columnAcceptDate;
            private global::System.Data.DataColumn columnFinishDate;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnFormItemNo;
            private global::System.Data.DataColumn columnRecordNo;
            private global::System.Data.DataColumn columnCertCompanyName;
            private global::System.Data.DataColumn columnCertCompanyAddress;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnProductNo;
            private global::System.Data.DataColumn columnGroup;
            private global::System.Data.DataColumn columnTemperature;
            private global::System.Data.DataColumn columnHumidity;
            private global::System.Data.DataColumn columnConclusion;
            private global::System.Data.DataColumn columnPlace;
            private global::System.Data.DataColumn columnPeriod;
            private global::System.Data.DataColumn columnManufacturer;
            private global::System.Data.DataColumn columnResultSign;
            private global::System.Data.DataColumn columnPages;
            private global::System.Data.DataColumn columnCertType;
            private global::System.Data.DataColumn columnChangeCertNo;
            private global::System.Data.DataColumn columnLimited;
            private global::System.Data.DataColumn columnReadSign;
            private global::System.Data.DataColumn columnValidDate;
            private global::System.Data.DataColumn columnStep;
            private global::System.Data.DataColumn columnExcuteMan;
            private global::System.Data.DataColumn columnExcuteDate;
            private global::System.Data.DataColumn columnCheckMan;
            private global::System.Data.DataColumn columnCheckDate;
            private global::System.Data.DataColumn columnApproveMan;
            private global::System.Data.DataColumn columnApproveDate;
            private global::System.Data.DataColumn columnPrintTimes;
            private global::System.Data.DataColumn columnEquipmentSign;
            private global::System.Data.DataColumn columnModelPrintID;
            private global::System.Data.DataColumn columnEquipmentNo;
            private global::System.Data.DataColumn columnIsCnas;
            private global::System.Data.DataColumn columnIsAuthorization;
            private global::System.Data.DataColumn columnIsImport;
            private global::System.Data.DataColumn columnPressure;
            private global::System.Data.DataColumn columnOthers;
            private global::System.Data.DataColumn columnDateOfPrint;
            private global::System.Data.DataColumn columnInputMan;
            private global::System.Data.DataColumn columnSigns;
            private global::System.Data.DataColumn columnQRCode;
            
            public TCertDetailDataTable() {
                this.TableName = "TCertDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn CertNoColumn { get { return this.columnCertNo; } }
            public global::System.Data.DataColumn FormTypeColumn { get { return this.columnFormType; } }
            public global::System.Data.DataColumn AcceptDateColumn { get { return this.columnAcceptDate; } }
            public global::System.Data.DataColumn FinishDateColumn { get { return this.columnFinishDate; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn FormItemNoColumn { get { return this.columnFormItemNo; } }
            public global::System.Data.DataColumn RecordNoColumn { get { return this.columnRecordNo; } }
            public global::System.Data.DataColumn CertCompanyNameColumn { get { return this.columnCertCompanyName; } }
            public global::System.Data.DataColumn CertCompanyAddressColumn { get { return this.columnCertCompanyAddress; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ProductNoColumn { get { return this.columnProductNo; } }
            public global::System.Data.DataColumn GroupColumn { get { return this.columnGroup; } }
            public global::System.Data.DataColumn TemperatureColumn { get { return this.columnTemperature; } }
            public global::System.Data.DataColumn HumidityColumn { get { return this.columnHumidity; } }
            public global::System.Data.DataColumn ConclusionColumn { get { return this.columnConclusion; } }
            public global::System.Data.DataColumn PlaceColumn { get { return this.columnPlace; } }
            public global::System.Data.DataColumn PeriodColumn { get { return this.columnPeriod; } }
            public global::System.Data.DataColumn ManufacturerColumn { get { return this.columnManufacturer; } }
            public global::System.Data.DataColumn ResultSignColumn { get { return this.columnResultSign; } }
            public global::System.Data.DataColumn PagesColumn { get { return this.columnPages; } }
            public global::System.Data.DataColumn CertTypeColumn { get { return this.columnCertType; } }
            public global::System.Data.DataColumn ChangeCertNoColumn { get { return this.columnChangeCertNo; } }
            public global::System.Data.DataColumn LimitedColumn { get { return this.columnLimited; } }
            public global::System.Data.DataColumn ReadSignColumn { get { return this.columnReadSign; } }
            public global::System.Data.DataColumn ValidDateColumn { get { return this.columnValidDate; } }
            public global::System.Data.DataColumn StepColumn { get { return this.columnStep; } }
            public global::System.Data.DataColumn ExcuteManColumn { get { return this.columnExcuteMan; } }
            public global::System.Data.DataColumn ExcuteDateColumn { get { return this.columnExcuteDate; } }
            public global::System.Data.DataColumn CheckManColumn { get { return this.columnCheckMan; } }
            public global::System.Data.DataColumn CheckDateColumn { get { return this.columnCheckDate; } }
            public global::System.Data.DataColumn ApproveManColumn { get { return this.columnApproveMan; } }
            public global::System.Data.DataColumn ApproveDateColumn { get { return this.columnApproveDate; } }
            public global::System.Data.DataColumn PrintTimesColumn { get { return this.columnPrintTimes; } }
            public global::System.Data.DataColumn EquipmentSignColumn { get { return this.columnEquipmentSign; } }
            public global::System.Data.DataColumn ModelPrintIDColumn { get { return this.columnModelPrintID; } }
            public global::System.Data.DataColumn EquipmentNoColumn { get { return this.columnEquipmentNo; } }
            public global::System.Data.DataColumn IsCnasColumn { get { return this.columnIsCnas; } }
            public global::System.Data.DataColumn IsAuthorizationColumn { get { return this.columnIsAuthorization; } }
            public global::System.Data.DataColumn IsImportColumn { get { return this.columnIsImport; } }
            public global::System.Data.DataColumn PressureColumn { get { return this.columnPressure; } }
            public global::System.Data.DataColumn OthersColumn { get { return this.columnOthers; } }
            public global::System.Data.DataColumn DateOfPrintColumn { get { return this.columnDateOfPrint; } }
            public global::System.Data.DataColumn InputManColumn { get { return this.columnInputMan; } }
            public global::System.Data.DataColumn SignsColumn { get { return this.columnSigns; } }
            public global::System.Data.DataColumn QRCodeColumn { get { return this.columnQRCode; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public TCertDetailRow this[int index] { get { return ((TCertDetailRow)(this.Rows[index])); } }
            
            public void AddTCertDetailRow(TCertDetailRow row) {
                this.Rows.Add(row);
            }
            
            public TCertDetailRow NewTCertDetailRow() {
                return ((TCertDetailRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                TCertDetailDataTable cln = ((TCertDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCertDetailDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCertNo = base.Columns["CertNo"];
                this.columnFormType = base.Columns["FormType"];
                this.columnAcceptDate = base.Columns["AcceptDate"];
                this.columnFinishDate = base.Columns["FinishDate"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnFormItemNo = base.Columns["FormItemNo"];
                this.columnRecordNo = base.Columns["RecordNo"];
                this.columnCertCompanyName = base.Columns["CertCompanyName"];
                this.columnCertCompanyAddress = base.Columns["CertCompanyAddress"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnProductNo = base.Columns["ProductNo"];
                this.columnGroup = base.Columns["Group"];
                this.columnTemperature = base.Columns["Temperature"];
                this.columnHumidity = base.Columns["Humidity"];
                this.columnConclusion = base.Columns["Conclusion"];
                this.columnPlace = base.Columns["Place"];
                this.columnPeriod = base.Columns["Period"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnResultSign = base.Columns["ResultSign"];
                this.columnPages = base.Columns["Pages"];
                this.columnCertType = base.Columns["CertType"];
                this.columnChangeCertNo = base.Columns["ChangeCertNo"];
                this.columnLimited = base.Columns["Limited"];
                this.columnReadSign = base.Columns["ReadSign"];
                this.columnValidDate = base.Columns["ValidDate"];
                this.columnStep = base.Columns["Step"];
                this.columnExcuteMan = base.Columns["ExcuteMan"];
                this.columnExcuteDate = base.Columns["ExcuteDate"];
                this.columnCheckMan = base.Columns["CheckMan"];
                this.columnCheckDate = base.Columns["CheckDate"];
                this.columnApproveMan = base.Columns["ApproveMan"];
                this.columnApproveDate = base.Columns["ApproveDate"];
                this.columnPrintTimes = base.Columns["PrintTimes"];
                this.columnEquipmentSign = base.Columns["EquipmentSign"];
                this.columnModelPrintID = base.Columns["ModelPrintID"];
                this.columnEquipmentNo = base.Columns["EquipmentNo"];
                this.columnIsCnas = base.Columns["IsCnas"];
                this.columnIsAuthorization = base.Columns["IsAuthorization"];
                this.columnIsImport = base.Columns["IsImport"];
                this.columnPressure = base.Columns["Pressure"];
                this.columnOthers = base.Columns["Others"];
                this.columnDateOfPrint = base.Columns["DateOfPrint"];
                this.columnInputMan = base.Columns["InputMan"];
                this.columnSigns = base.Columns["Signs"];
                this.columnQRCode = base.Columns["QRCode"];
            }
            
            private void InitClass() {
                this.columnID = AddColumn(this, "ID", typeof(int));
                this.columnCertNo = AddColumn(this, "CertNo", typeof(string));
                this.columnFormType = AddColumn(this, "FormType", typeof(string));
                this.columnAcceptDate = AddColumn(this, "AcceptDate", typeof(global::System.DateTime));
                this.columnFinishDate = AddColumn(this, "FinishDate", typeof(global::System.DateTime));
                this.columnFormNo = AddColumn(this, "FormNo", typeof(string));
                this.columnFormItemNo = AddColumn(this, "FormItemNo", typeof(int));
                this.columnRecordNo = AddColumn(this, "RecordNo", typeof(string));
                this.columnCertCompanyName = AddColumn(this, "CertCompanyName", typeof(string));
                this.columnCertCompanyAddress = AddColumn(this, "CertCompanyAddress", typeof(string));
                this.columnName = AddColumn(this, "Name", typeof(string));
                this.columnModel = AddColumn(this, "Model", typeof(string));
                this.columnProductNo = AddColumn(this, "ProductNo", typeof(string));
                this.columnGroup = AddColumn(this, "Group", typeof(string));
                this.columnTemperature = AddColumn(this, "Temperature", typeof(string));
                this.columnHumidity = AddColumn(this, "Humidity", typeof(string));
                this.columnConclusion = AddColumn(this, "Conclusion", typeof(string));
                this.columnPlace = AddColumn(this, "Place", typeof(string));
                this.columnPeriod = AddColumn(this, "Period", typeof(short));
                this.columnManufacturer = AddColumn(this, "Manufacturer", typeof(string));
                this.columnResultSign = AddColumn(this, "ResultSign", typeof(string));
                this.columnPages = AddColumn(this, "Pages", typeof(short));
                this.columnCertType = AddColumn(this, "CertType", typeof(string));
                this.columnChangeCertNo = AddColumn(this, "ChangeCertNo", typeof(string));
                this.columnLimited = AddColumn(this, "Limited", typeof(string));
                this.columnReadSign = AddColumn(this, "ReadSign", typeof(string));
                this.columnValidDate = AddColumn(this, "ValidDate", typeof(global::System.DateTime));
                this.columnStep = AddColumn(this, "Step", typeof(short));
                this.columnExcuteMan = AddColumn(this, "ExcuteMan", typeof(string));
                this.columnExcuteDate = AddColumn(this, "ExcuteDate", typeof(global::System.DateTime));
                this.columnCheckMan = AddColumn(this, "CheckMan", typeof(string));
                this.columnCheckDate = AddColumn(this, "CheckDate", typeof(global::System.DateTime));
                this.columnApproveMan = AddColumn(this, "ApproveMan", typeof(string));
                this.columnApproveDate = AddColumn(this, "ApproveDate", typeof(global::System.DateTime));
                this.columnPrintTimes = AddColumn(this, "PrintTimes", typeof(int));
                this.columnEquipmentSign = AddColumn(this, "EquipmentSign", typeof(short));
                this.columnModelPrintID = AddColumn(this, "ModelPrintID", typeof(int));
                this.columnEquipmentNo = AddColumn(this, "EquipmentNo", typeof(string));
                this.columnIsCnas = AddColumn(this, "IsCnas", typeof(bool));
                this.columnIsAuthorization = AddColumn(this, "IsAuthorization", typeof(bool));
                this.columnIsImport = AddColumn(this, "IsImport", typeof(bool));
                this.columnPressure = AddColumn(this, "Pressure", typeof(string));
                this.columnOthers = AddColumn(this, "Others", typeof(string));
                this.columnDateOfPrint = AddColumn(this, "DateOfPrint", typeof(global::System.DateTime));
                this.columnInputMan = AddColumn(this, "InputMan", typeof(string));
                this.columnSigns = AddColumn(this, "Signs", typeof(byte[]));
                this.columnQRCode = AddColumn(this, "QRCode", typeof(byte[]));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnCertNo };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCertDetailRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TCertDetailRow);
            }
        }
        
        /// <summary>
        /// 证书依据表（dbo.TCertAccording）
        /// </summary>
        [global::System.Serializable()]
        public partial class TCertAccordingDataTable : global::System.Data.TypedTableBase<TCertAccordingRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnBaseID;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnNameEn;
            
            public TCertAccordingDataTable() {
                this.TableName = "TCertAccording";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn BaseIDColumn { get { return this.columnBaseID; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn NameEnColumn { get { return this.columnNameEn; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public TCertAccordingRow this[int index] { get { return ((TCertAccordingRow)(this.Rows[index])); } }
            
            public void AddTCertAccordingRow(TCertAccordingRow row) {
                this.Rows.Add(row);
            }
            
            public TCertAccordingRow NewTCertAccordingRow() {
                return ((TCertAccordingRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                TCertAccordingDataTable cln = ((TCertAccordingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCertAccordingDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnBaseID = base.Columns["BaseID"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnName = base.Columns["Name"];
                this.columnNo = base.Columns["No"];
                this.columnNameEn = base.Columns["NameEn"];
            }
            
            private void InitClass() {
                this.columnID = AddColumn(this, "ID", typeof(int));
                this.columnBaseID = AddColumn(this, "BaseID", typeof(int));
                this.columnItemNo = AddColumn(this, "ItemNo", typeof(short));
                this.columnName = AddColumn(this, "Name", typeof(string));
                this.columnNo = AddColumn(this, "No", typeof(string));
                this.columnNameEn = AddColumn(this, "NameEn", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCertAccordingRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TCertAccordingRow);
            }
        }
        
        /// <summary>
        /// 证书设备表（dbo.TCertEquipment）
        /// </summary>
        [global::System.Serializable()]
        public partial class TCertEquipmentDataTable : global::System.Data.TypedTableBase<TCertEquipmentRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnBaseID;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnEquipmentNo;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnCertificationNo;
            private global::System.Data.DataColumn columnDateOfValid;
            private global::System.Data.DataColumn columnTech;
            private global::System.Data.DataColumn columnProductNoOfDevice;
            private global::System.Data.DataColumn columnNameEn;
            private global::System.Data.DataColumn columnModelEn;
            private global::System.Data.DataColumn columnTechEn;
            private global::System.Data.DataColumn columnRange;
            private global::System.Data.DataColumn columnEquipmentSign;
            private global::System.Data.DataColumn columnRangeEn;
            
            public TCertEquipmentDataTable() {
                this.TableName = "TCertEquipment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn BaseIDColumn { get { return this.columnBaseID; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn EquipmentNoColumn { get { return this.columnEquipmentNo; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn CertificationNoColumn { get { return this.columnCertificationNo; } }
            public global::System.Data.DataColumn DateOfValidColumn { get { return this.columnDateOfValid; } }
            public global::System.Data.DataColumn TechColumn { get { return this.columnTech; } }
            public global::System.Data.DataColumn ProductNoOfDeviceColumn { get { return this.columnProductNoOfDevice; } }
            public global::System.Data.DataColumn NameEnColumn { get { return this.columnNameEn; } }
            public global::System.Data.DataColumn ModelEnColumn { get { return this.columnModelEn; } }
            public global::System.Data.DataColumn TechEnColumn { get { return this.columnTechEn; } }
            public global::System.Data.DataColumn RangeColumn { get { return this.columnRange; } }
            public global::System.Data.DataColumn EquipmentSignColumn { get { return this.columnEquipmentSign; } }
            public global::System.Data.DataColumn RangeEnColumn { get { return this.columnRangeEn; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public TCertEquipmentRow this[int index] { get { return ((TCertEquipmentRow)(this.Rows[index])); } }
            
            public void AddTCertEquipmentRow(TCertEquipmentRow row) {
                this.Rows.Add(row);
            }
            
            public TCertEquipmentRow NewTCertEquipmentRow() {
                return ((TCertEquipmentRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                TCertEquipmentDataTable cln = ((TCertEquipmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCertEquipmentDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnBaseID = base.Columns["BaseID"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnEquipmentNo = base.Columns["EquipmentNo"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnCertificationNo = base.Columns["CertificationNo"];
                this.columnDateOfValid = base.Columns["DateOfValid"];
                this.columnTech = base.Columns["Tech"];
                this.columnProductNoOfDevice = base.Columns["ProductNoOfDevice"];
                this.columnNameEn = base.Columns["NameEn"];
                this.columnModelEn = base.Columns["ModelEn"];
                this.columnTechEn = base.Columns["TechEn"];
                this.columnRange = base.Columns["Range"];
                this.columnEquipmentSign = base.Columns["EquipmentSign"];
                this.columnRangeEn = base.Columns["RangeEn"];
            }
            
            private void InitClass() {
                this.columnID = AddColumn(this, "ID", typeof(int));
                this.columnBaseID = AddColumn(this, "BaseID", typeof(int));
                this.columnItemNo = AddColumn(this, "ItemNo", typeof(short));
                this.columnEquipmentNo = AddColumn(this, "EquipmentNo", typeof(string));
                this.columnName = AddColumn(this, "Name", typeof(string));
                this.columnModel = AddColumn(this, "Model", typeof(string));
                this.columnCertificationNo = AddColumn(this, "CertificationNo", typeof(string));
                this.columnDateOfValid = AddColumn(this, "DateOfValid", typeof(global::System.DateTime));
                this.columnTech = AddColumn(this, "Tech", typeof(string));
                this.columnProductNoOfDevice = AddColumn(this, "ProductNoOfDevice", typeof(string));
                this.columnNameEn = AddColumn(this, "NameEn", typeof(string));
                this.columnModelEn = AddColumn(this, "ModelEn", typeof(string));
                this.columnTechEn = AddColumn(this, "TechEn", typeof(string));
                this.columnRange = AddColumn(this, "Range", typeof(string));
                this.columnEquipmentSign = AddColumn(this, "EquipmentSign", typeof(string));
                this.columnRangeEn = AddColumn(this, "RangeEn", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCertEquipmentRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TCertEquipmentRow);
            }
        }
        
        /// <summary>
        /// 模板依据（存储过程 pdGetModelAccording 的结果）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdGetModelAccordingDataTable : global::System.Data.TypedTableBase<pdGetModelAccordingRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnBaseID;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnNameEn;
            
            public pdGetModelAccordingDataTable() {
                this.TableName = "pdGetModelAccording";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn BaseIDColumn { get { return this.columnBaseID; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn NameEnColumn { get { return this.columnNameEn; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public pdGetModelAccordingRow this[int index] { get { return ((pdGetModelAccordingRow)(this.Rows[index])); } }
            
            public void AddpdGetModelAccordingRow(pdGetModelAccordingRow row) {
                this.Rows.Add(row);
            }
            
            public pdGetModelAccordingRow NewpdGetModelAccordingRow() {
                return ((pdGetModelAccordingRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                pdGetModelAccordingDataTable cln = ((pdGetModelAccordingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetModelAccordingDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnBaseID = base.Columns["BaseID"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnNo = base.Columns["No"];
                this.columnName = base.Columns["Name"];
                this.columnNameEn = base.Columns["NameEn"];
            }
            
            private void InitClass() {
                this.columnID = AddColumn(this, "ID", typeof(int));
                this.columnBaseID = AddColumn(this, "BaseID", typeof(int));
                this.columnItemNo = AddColumn(this, "ItemNo", typeof(short));
                this.columnNo = AddColumn(this, "No", typeof(string));
                this.columnName = AddColumn(this, "Name", typeof(string));
                this.columnNameEn = AddColumn(this, "NameEn", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetModelAccordingRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pdGetModelAccordingRow);
            }
        }
        
        /// <summary>
        /// 模板设备（存储过程 pdGetModelEquipment 的结果）
        /// </summary>
        [global::System.Serializable()]
        public partial class pdGetModelEquipmentDataTable : global::System.Data.TypedTableBase<pdGetModelEquipmentRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnBaseID;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnEquipmentNo;
            private global::System.Data.DataColumn columnEquipmentSign;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnNameEn;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnModelEn;
            private global::System.Data.DataColumn columnCertificationNo;
            private global::System.Data.DataColumn columnDateOfValid;
            private global::System.Data.DataColumn columnProductNoOfDevice;
            private global::System.Data.DataColumn columnRange;
            private global::System.Data.DataColumn columnRangeEn;
            private global::System.Data.DataColumn columnTech;
            private global::System.Data.DataColumn columnTechEn;
            
            public pdGetModelEquipmentDataTable() {
                this.TableName = "pdGetModelEquipment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn BaseIDColumn { get { return this.columnBaseID; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn EquipmentNoColumn { get { return this.columnEquipmentNo; } }
            public global::System.Data.DataColumn EquipmentSignColumn { get { return this.columnEquipmentSign; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn NameEnColumn { get { return this.columnNameEn; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ModelEnColumn { get { return this.columnModelEn; } }
            public global::System.Data.DataColumn CertificationNoColumn { get { return this.columnCertificationNo; } }
            public global::System.Data.DataColumn DateOfValidColumn { get { return this.columnDateOfValid; } }
            public global::System.Data.DataColumn ProductNoOfDeviceColumn { get { return this.columnProductNoOfDevice; } }
            public global::System.Data.DataColumn RangeColumn { get { return this.columnRange; } }
            public global::System.Data.DataColumn RangeEnColumn { get { return this.columnRangeEn; } }
            public global::System.Data.DataColumn TechColumn { get { return this.columnTech; } }
            public global::System.Data.DataColumn TechEnColumn { get { return this.columnTechEn; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public pdGetModelEquipmentRow this[int index] { get { return ((pdGetModelEquipmentRow)(this.Rows[index])); } }
            
            public void AddpdGetModelEquipmentRow(pdGetModelEquipmentRow row) {
                this.Rows.Add(row);
            }
            
            public pdGetModelEquipmentRow NewpdGetModelEquipmentRow() {
                return ((pdGetModelEquipmentRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                pdGetModelEquipmentDataTable cln = ((pdGetModelEquipmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetModelEquipmentDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnBaseID = base.Columns["BaseID"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnEquipmentNo = base.Columns["EquipmentNo"];
                this.columnEquipmentSign = base.Columns["EquipmentSign"];
                this.columnName = base.Columns["Name"];
                this.columnNameEn = base.Columns["NameEn"];
                this.columnModel = base.Columns["Model"];
                this.columnModelEn = base.Columns["ModelEn"];
                this.columnCertificationNo = base.Columns["CertificationNo"];
                this.columnDateOfValid = base.Columns["DateOfValid"];
                this.columnProductNoOfDevice = base.Columns["ProductNoOfDevice"];
                this.columnRange = base.Columns["Range"];
                this.columnRangeEn = base.Columns["RangeEn"];
                this.columnTech = base.Columns["Tech"];
                this.columnTechEn = base.Columns["TechEn"];
            }
            
            private void InitClass() {
                this.columnID = AddColumn(this, "ID", typeof(int));
                this.columnBaseID = AddColumn(this, "BaseID", typeof(int));
                this.columnItemNo = AddColumn(this, "ItemNo", typeof(short));
                this.columnEquipmentNo = AddColumn(this, "EquipmentNo", typeof(string));
                this.columnEquipmentSign = AddColumn(this, "EquipmentSign", typeof(string));
                this.columnName = AddColumn(this, "Name", typeof(string));
                this.columnNameEn = AddColumn(this, "NameEn", typeof(string));
                this.columnModel = AddColumn(this, "Model", typeof(string));
                this.columnModelEn = AddColumn(this, "ModelEn", typeof(string));
                this.columnCertificationNo = AddColumn(this, "CertificationNo", typeof(string));
                this.columnDateOfValid = AddColumn(this, "DateOfValid", typeof(global::System.DateTime));
                this.columnProductNoOfDevice = AddColumn(this, "ProductNoOfDevice", typeof(string));
                this.columnRange = AddColumn(this, "Range", typeof(string));
                this.columnRangeEn = AddColumn(this, "RangeEn", typeof(string));
                this.columnTech = AddColumn(this, "Tech", typeof(string));
                this.columnTechEn = AddColumn(this, "TechEn", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetModelEquipmentRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(pdGetModelEquipmentRow);
            }
        }
        
        public partial class TCertDetailRow : global::System.Data.DataRow {
            
            private TCertDetailDataTable tableTCertDetail;
            
            internal TCertDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTCertDetail = ((TCertDetailDataTable)(this.Table));
            }
            
            public int ID {
                get { return ((int)(this[this.tableTCertDetail.IDColumn])); }
                set { this[this.tableTCertDetail.IDColumn] = value; }
            }
            public string CertNo {
                get { return ((string)(this[this.tableTCertDetail.CertNoColumn])); }
                set { this[this.tableTCertDetail.CertNoColumn] = value; }
            }
            public string FormType {
                get { return GetString(this, this.tableTCertDetail.FormTypeColumn); }
                set { this[this.tableTCertDetail.FormTypeColumn] = ToDbValue(value); }
            }
            public global::System.DateTime AcceptDate {
                get { return ((global::System.DateTime)(this[this.tableTCertDetail.AcceptDateColumn])); }
                set { this[this.tableTCertDetail.AcceptDateColumn] = value; }
            }
            public global::System.DateTime FinishDate {
                get { return ((global::System.DateTime)(this[this.tableTCertDetail.FinishDateColumn])); }
                set { this[this.tableTCertDetail.FinishDateColumn] = value; }
            }
            public string FormNo {
                get { return GetString(this, this.tableTCertDetail.FormNoColumn); }
                set { this[this.tableTCertDetail.FormNoColumn] = ToDbValue(value); }
            }
            public int FormItemNo {
                get { return ((int)(this[this.tableTCertDetail.FormItemNoColumn])); }
                set { this[this.tableTCertDetail.FormItemNoColumn] = value; }
            }
            public string RecordNo {
                get { return GetString(this, this.tableTCertDetail.RecordNoColumn); }
                set { this[this.tableTCertDetail.RecordNoColumn] = ToDbValue(value); }
            }
            public string CertCompanyName {
                get { return GetString(this, this.tableTCertDetail.CertCompanyNameColumn); }
                set { this[this.tableTCertDetail.CertCompanyNameColumn] = ToDbValue(value); }
            }
            public string CertCompanyAddress {
                get { return GetString(this, this.tableTCertDetail.CertCompanyAddressColumn); }
                set { this[this.tableTCertDetail.CertCompanyAddressColumn] = ToDbValue(value); }
            }
            public string Name {
                get { return GetString(this, this.tableTCertDetail.NameColumn); }
                set { this[this.tableTCertDetail.NameColumn] = ToDbValue(value); }
            }
            public string Model {
                get { return GetString(this, this.tableTCertDetail.ModelColumn); }
                set { this[this.tableTCertDetail.ModelColumn] = ToDbValue(value); }
            }
            public string ProductNo {
                get { return GetString(this, this.tableTCertDetail.ProductNoColumn); }
                set { this[this.tableTCertDetail.ProductNoColumn] = ToDbValue(value); }
            }
            public string Group {
                get { return GetString(this, this.tableTCertDetail.GroupColumn); }
                set { this[this.tableTCertDetail.GroupColumn] = ToDbValue(value); }
            }
            public string Temperature {
                get { return GetString(this, this.tableTCertDetail.TemperatureColumn); }
                set { this[this.tableTCertDetail.TemperatureColumn] = ToDbValue(value); }
            }
            public string Humidity {
                get { return GetString(this, this.tableTCertDetail.HumidityColumn); }
                set { this[this.tableTCertDetail.HumidityColumn] = ToDbValue(value); }
            }
            public string Conclusion {
                get { return GetString(this, this.tableTCertDetail.ConclusionColumn); }
                set { this[this.tableTCertDetail.ConclusionColumn] = ToDbValue(value); }
            }
            public string Place {
                get { return GetString(this, this.tableTCertDetail.PlaceColumn); }
                set { this[this.tableTCertDetail.PlaceColumn] = ToDbValue(value); }
            }
            public short Period {
                get { return ((short)(this[this.tableTCertDetail.PeriodColumn])); }
                set { this[this.tableTCertDetail.PeriodColumn] = value; }
            }
            public string Manufacturer {
                get { return GetString(this, this.tableTCertDetail.ManufacturerColumn); }
                set { this[this.tableTCertDetail.ManufacturerColumn] = ToDbValue(value); }
            }
            public string ResultSign {
                get { return GetString(this, this.tableTCertDetail.ResultSignColumn); }
                set { this[this.tableTCertDetail.ResultSignColumn] = ToDbValue(value); }
            }
            public short Pages {
                get { return ((short)(this[this.tableTCertDetail.PagesColumn])); }
                set { this[this.tableTCertDetail.PagesColumn] = value; }
            }
            public string CertType {
                get { return GetString(this, this.tableTCertDetail.CertTypeColumn); }
                set { this[this.tableTCertDetail.CertTypeColumn] = ToDbValue(value); }
            }
            public string ChangeCertNo {
                get { return GetString(this, this.tableTCertDetail.ChangeCertNoColumn); }
                set { this[this.tableTCertDetail.ChangeCertNoColumn] = ToDbValue(value); }
            }
            public string Limited {
                get { return GetString(this, this.tableTCertDetail.LimitedColumn); }
                set { this[this.tableTCertDetail.LimitedColumn] = ToDbValue(value); }
            }
            public string ReadSign {
                get { return GetString(this, this.tableTCertDetail.ReadSignColumn); }
                set { this[this.tableTCertDetail.ReadSignColumn] = ToDbValue(value); }
            }
            public global::System.DateTime ValidDate {
                get { return ((global::System.DateTime)(this[this.tableTCertDetail.ValidDateColumn])); }
                set { this[this.tableTCertDetail.ValidDateColumn] = value; }
            }
            public short Step {
                get { return ((short)(this[this.tableTCertDetail.StepColumn])); }
                set { this[this.tableTCertDetail.StepColumn] = value; }
            }
            public string ExcuteMan {
                get { return GetString(this, this.tableTCertDetail.ExcuteManColumn); }
                set { this[this.tableTCertDetail.ExcuteManColumn] = ToDbValue(value); }
            }
            public global::System.DateTime ExcuteDate {
                get { return ((global::System.DateTime)(this[this.tableTCertDetail.ExcuteDateColumn])); }
                set { this[this.tableTCertDetail.ExcuteDateColumn] = value; }
            }
            public string CheckMan {
                get { return GetString(this, this.tableTCertDetail.CheckManColumn); }
                set { this[this.tableTCertDetail.CheckManColumn] = ToDbValue(value); }
            }
            public global::System.DateTime CheckDate {
                get { return ((global::System.DateTime)(this[this.tableTCertDetail.CheckDateColumn])); }
                set { this[this.tableTCertDetail.CheckDateColumn] = value; }
            }
            public string ApproveMan {
                get { return GetString(this, this.tableTCertDetail.ApproveManColumn); }
                set { this[this.tableTCertDetail.ApproveManColumn] = ToDbValue(value); }
            }
            public global::System.DateTime ApproveDate {
                get { return ((global::System.DateTime)(this[this.tableTCertDetail.ApproveDateColumn])); }
                set { this[this.tableTCertDetail.ApproveDateColumn] = value; }
            }
            public int PrintTimes {
                get { return ((int)(this[this.tableTCertDetail.PrintTimesColumn])); }
                set { this[this.tableTCertDetail.PrintTimesColumn] = value; }
            }
            public short EquipmentSign {
                get { return ((short)(this[this.tableTCertDetail.EquipmentSignColumn])); }
                set { this[this.tableTCertDetail.EquipmentSignColumn] = value; }
            }
            public int ModelPrintID {
                get { return ((int)(this[this.tableTCertDetail.ModelPrintIDColumn])); }
                set { this[this.tableTCertDetail.ModelPrintIDColumn] = value; }
            }
            public string EquipmentNo {
                get { return GetString(this, this.tableTCertDetail.EquipmentNoColumn); }
                set { this[this.tableTCertDetail.EquipmentNoColumn] = ToDbValue(value); }
            }
            public bool IsCnas {
                get { return ((bool)(this[this.tableTCertDetail.IsCnasColumn])); }
                set { this[this.tableTCertDetail.IsCnasColumn] = value; }
            }
            public bool IsAuthorization {
                get { return ((bool)(this[this.tableTCertDetail.IsAuthorizationColumn])); }
                set { this[this.tableTCertDetail.IsAuthorizationColumn] = value; }
            }
            public bool IsImport {
                get { return ((bool)(this[this.tableTCertDetail.IsImportColumn])); }
                set { this[this.tableTCertDetail.IsImportColumn] = value; }
            }
            public string Pressure {
                get { return GetString(this, this.tableTCertDetail.PressureColumn); }
                set { this[this.tableTCertDetail.PressureColumn] = ToDbValue(value); }
            }
            public string Others {
                get { return GetString(this, this.tableTCertDetail.OthersColumn); }
                set { this[this.tableTCertDetail.OthersColumn] = ToDbValue(value); }
            }
            public global::System.DateTime DateOfPrint {
                get { return ((global::System.DateTime)(this[this.tableTCertDetail.DateOfPrintColumn])); }
                set { this[this.tableTCertDetail.DateOfPrintColumn] = value; }
            }
            public string InputMan {
                get { return GetString(this, this.tableTCertDetail.InputManColumn); }
                set { this[this.tableTCertDetail.InputManColumn] = ToDbValue(value); }
            }
            public byte[] Signs {
                get { return this.IsNull(this.tableTCertDetail.SignsColumn) ? null : ((byte[])(this[this.tableTCertDetail.SignsColumn])); }
                set { this[this.tableTCertDetail.SignsColumn] = ToDbValue(value); }
            }
            public byte[] QRCode {
                get { return this.IsNull(this.tableTCertDetail.QRCodeColumn) ? null : ((byte[])(this[this.tableTCertDetail.QRCodeColumn])); }
                set { this[this.tableTCertDetail.QRCodeColumn] = ToDbValue(value); }
            }
        }
        
        public partial class TCertAccordingRow : global::System.Data.DataRow {
            
            private TCertAccordingDataTable tableTCertAccording;
            
            internal TCertAccordingRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTCertAccording = ((TCertAccordingDataTable)(this.Table));
            }
            
            public int ID {
                get { return ((int)(this[this.tableTCertAccording.IDColumn])); }
                set { this[this.tableTCertAccording.IDColumn] = value; }
            }
            public int BaseID {
                get { return ((int)(this[this.tableTCertAccording.BaseIDColumn])); }
                set { this[this.tableTCertAccording.BaseIDColumn] = value; }
            }
            public short ItemNo {
                get { return ((short)(this[this.tableTCertAccording.ItemNoColumn])); }
                set { this[this.tableTCertAccording.ItemNoColumn] = value; }
            }
            public string Name {
                get { return GetString(this, this.tableTCertAccording.NameColumn); }
                set { this[this.tableTCertAccording.NameColumn] = ToDbValue(value); }
            }
            public string No {
                get { return GetString(this, this.tableTCertAccording.NoColumn); }
                set { this[this.tableTCertAccording.NoColumn] = ToDbValue(value); }
            }
            public string NameEn {
                get { return GetString(this, this.tableTCertAccording.NameEnColumn); }
                set { this[this.tableTCertAccording.NameEnColumn] = ToDbValue(value); }
            }
        }
        
        public partial class TCertEquipmentRow : global::System.Data.DataRow {
            
            private TCertEquipmentDataTable tableTCertEquipment;
            
            internal TCertEquipmentRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTCertEquipment = ((TCertEquipmentDataTable)(this.Table));
            }
            
            public int ID {
                get { return ((int)(this[this.tableTCertEquipment.IDColumn])); }
                set { this[this.tableTCertEquipment.IDColumn] = value; }
            }
            public int BaseID {
                get { return ((int)(this[this.tableTCertEquipment.BaseIDColumn])); }
                set { this[this.tableTCertEquipment.BaseIDColumn] = value; }
            }
            public short ItemNo {
                get { return ((short)(this[this.tableTCertEquipment.ItemNoColumn])); }
                set { this[this.tableTCertEquipment.ItemNoColumn] = value; }
            }
            public string EquipmentNo {
                get { return GetString(this, this.tableTCertEquipment.EquipmentNoColumn); }
                set { this[this.tableTCertEquipment.EquipmentNoColumn] = ToDbValue(value); }
            }
            public string Name {
                get { return GetString(this, this.tableTCertEquipment.NameColumn); }
                set { this[this.tableTCertEquipment.NameColumn] = ToDbValue(value); }
            }
            public string Model {
                get { return GetString(this, this.tableTCertEquipment.ModelColumn); }
                set { this[this.tableTCertEquipment.ModelColumn] = ToDbValue(value); }
            }
            public string CertificationNo {
                get { return GetString(this, this.tableTCertEquipment.CertificationNoColumn); }
                set { this[this.tableTCertEquipment.CertificationNoColumn] = ToDbValue(value); }
            }
            public global::System.DateTime DateOfValid {
                get { return ((global::System.DateTime)(this[this.tableTCertEquipment.DateOfValidColumn])); }
                set { this[this.tableTCertEquipment.DateOfValidColumn] = value; }
            }
            public string Tech {
                get { return GetString(this, this.tableTCertEquipment.TechColumn); }
                set { this[this.tableTCertEquipment.TechColumn] = ToDbValue(value); }
            }
            public string ProductNoOfDevice {
                get { return GetString(this, this.tableTCertEquipment.ProductNoOfDeviceColumn); }
                set { this[this.tableTCertEquipment.ProductNoOfDeviceColumn] = ToDbValue(value); }
            }
            public string NameEn {
                get { return GetString(this, this.tableTCertEquipment.NameEnColumn); }
                set { this[this.tableTCertEquipment.NameEnColumn] = ToDbValue(value); }
            }
            public string ModelEn {
                get { return GetString(this, this.tableTCertEquipment.ModelEnColumn); }
                set { this[this.tableTCertEquipment.ModelEnColumn] = ToDbValue(value); }
            }
            public string TechEn {
                get { return GetString(this, this.tableTCertEquipment.TechEnColumn); }
                set { this[this.tableTCertEquipment.TechEnColumn] = ToDbValue(value); }
            }
            public string Range {
                get { return GetString(this, this.tableTCertEquipment.RangeColumn); }
                set { this[this.tableTCertEquipment.RangeColumn] = ToDbValue(value); }
            }
            public string EquipmentSign {
                get { return GetString(this, this.tableTCertEquipment.EquipmentSignColumn); }
                set { this[this.tableTCertEquipment.EquipmentSignColumn] = ToDbValue(value); }
            }
            public string RangeEn {
                get { return GetString(this, this.tableTCertEquipment.RangeEnColumn); }
                set { this[this.tableTCertEquipment.RangeEnColumn] = ToDbValue(value); }
            }
        }
        
        public partial class pdGetModelAccordingRow : global::System.Data.DataRow {
            
            private pdGetModelAccordingDataTable tablepdGetModelAccording;
            
            internal pdGetModelAccordingRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepdGetModelAccording = ((pdGetModelAccordingDataTable)(this.Table));
            }
            
            public int ID {
                get { return ((int)(this[this.tablepdGetModelAccording.IDColumn])); }
                set { this[this.tablepdGetModelAccording.IDColumn] = value; }
            }
            public int BaseID {
                get { return ((int)(this[this.tablepdGetModelAccording.BaseIDColumn])); }
                set { this[this.tablepdGetModelAccording.BaseIDColumn] = value; }
            }
            public short ItemNo {
                get { return ((short)(this[this.tablepdGetModelAccording.ItemNoColumn])); }
                set { this[this.tablepdGetModelAccording.ItemNoColumn] = value; }
            }
            public string No {
                get { return GetString(this, this.tablepdGetModelAccording.NoColumn); }
                set { this[this.tablepdGetModelAccording.NoColumn] = ToDbValue(value); }
            }
            public string Name {
                get { return GetString(this, this.tablepdGetModelAccording.NameColumn); }
                set { this[this.tablepdGetModelAccording.NameColumn] = ToDbValue(value); }
            }
            public string NameEn {
                get { return GetString(this, this.tablepdGetModelAccording.NameEnColumn); }
                set { this[this.tablepdGetModelAccording.NameEnColumn] = ToDbValue(value); }
            }
        }
        
        public partial class pdGetModelEquipmentRow : global::System.Data.DataRow {
            
            private pdGetModelEquipmentDataTable tablepdGetModelEquipment;
            
            internal pdGetModelEquipmentRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepdGetModelEquipment = ((pdGetModelEquipmentDataTable)(this.Table));
            }
            
            public int ID {
                get { return ((int)(this[this.tablepdGetModelEquipment.IDColumn])); }
                set { this[this.tablepdGetModelEquipment.IDColumn] = value; }
            }
            public int BaseID {
                get { return ((int)(this[this.tablepdGetModelEquipment.BaseIDColumn])); }
                set { this[this.tablepdGetModelEquipment.BaseIDColumn] = value; }
            }
            public short ItemNo {
                get { return ((short)(this[this.tablepdGetModelEquipment.ItemNoColumn])); }
                set { this[this.tablepdGetModelEquipment.ItemNoColumn] = value; }
            }
            public string EquipmentNo {
                get { return GetString(this, this.tablepdGetModelEquipment.EquipmentNoColumn); }
                set { this[this.tablepdGetModelEquipment.EquipmentNoColumn] = ToDbValue(value); }
            }
            public string EquipmentSign {
                get { return GetString(this, this.tablepdGetModelEquipment.EquipmentSignColumn); }
                set { this[this.tablepdGetModelEquipment.EquipmentSignColumn] = ToDbValue(value); }
            }
            public string Name {
                get { return GetString(this, this.tablepdGetModelEquipment.NameColumn); }
                set { this[this.tablepdGetModelEquipment.NameColumn] = ToDbValue(value); }
            }
            public string NameEn {
                get { return GetString(this, this.tablepdGetModelEquipment.NameEnColumn); }
                set { this[this.tablepdGetModelEquipment.NameEnColumn] = ToDbValue(value); }
            }
            public string Model {
                get { return GetString(this, this.tablepdGetModelEquipment.ModelColumn); }
                set { this[this.tablepdGetModelEquipment.ModelColumn] = ToDbValue(value); }
            }
            public string ModelEn {
                get { return GetString(this, this.tablepdGetModelEquipment.ModelEnColumn); }
                set { this[this.tablepdGetModelEquipment.ModelEnColumn] = ToDbValue(value); }
            }
            public string CertificationNo {
                get { return GetString(this, this.tablepdGetModelEquipment.CertificationNoColumn); }
                set { this[this.tablepdGetModelEquipment.CertificationNoColumn] = ToDbValue(value); }
            }
            public global::System.DateTime DateOfValid {
                get { return ((global::System.DateTime)(this[this.tablepdGetModelEquipment.DateOfValidColumn])); }
                set { this[this.tablepdGetModelEquipment.DateOfValidColumn] = value; }
            }
            public string ProductNoOfDevice {
                get { return GetString(this, this.tablepdGetModelEquipment.ProductNoOfDeviceColumn); }
                set { this[this.tablepdGetModelEquipment.ProductNoOfDeviceColumn] = ToDbValue(value); }
            }
            public string Range {
                get { return GetString(this, this.tablepdGetModelEquipment.RangeColumn); }
                set { this[this.tablepdGetModelEquipment.RangeColumn] = ToDbValue(value); }
            }
            public string RangeEn {
                get { return GetString(this, this.tablepdGetModelEquipment.RangeEnColumn); }
                set { this[this.tablepdGetModelEquipment.RangeEnColumn] = ToDbValue(value); }
            }
            public string Tech {
                get { return GetString(this, this.tablepdGetModelEquipment.TechColumn); }
                set { this[this.tablepdGetModelEquipment.TechColumn] = ToDbValue(value); }
            }
            public string TechEn {
                get { return GetString(this, this.tablepdGetModelEquipment.TechEnColumn); }
                set { this[this.tablepdGetModelEquipment.TechEnColumn] = ToDbValue(value); }
            }
        }
    }
}
