namespace Platform.LinQData.StaData {
    
    
    /// <summary>
    /// 统计分析的强类型数据集
    /// </summary>
    /// <remarks>
    /// 只有调用者用到的表和列；各表之间没有关系和约束。SFSummer 的表只定义它按位置写入的列，其余列由 Merge 带入。
    /// </remarks>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DSSta")]
    public partial class DSSta : global::System.Data.DataSet {
        
        private RoutineCommonResultDataTable tableRoutineCommonResult;
        private SumCommonResultDataTable tableSumCommonResult;
        private DetailCommonResultDataTable tableDetailCommonResult;
        private SumUserCommonResultDataTable tableSumUserCommonResult;
        private SumUserResultDataTable tableSumUserResult;
        private DetailUserResultDataTable tableDetailUserResult;
        private MonthSumStaDataTable tableMonthSumSta;
        private MonthSumQuanStaDataTable tableMonthSumQuanSta;
        private SumUserReportDataTable tableSumUserReport;
        
        public DSSta() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RoutineCommonResultDataTable RoutineCommonResult { get { return this.tableRoutineCommonResult; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SumCommonResultDataTable SumCommonResult { get { return this.tableSumCommonResult; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailCommonResultDataTable DetailCommonResult { get { return this.tableDetailCommonResult; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SumUserCommonResultDataTable SumUserCommonResult { get { return this.tableSumUserCommonResult; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SumUserResultDataTable SumUserResult { get { return this.tableSumUserResult; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailUserResultDataTable DetailUserResult { get { return this.tableDetailUserResult; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MonthSumStaDataTable MonthSumSta { get { return this.tableMonthSumSta; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MonthSumQuanStaDataTable MonthSumQuanSta { get { return this.tableMonthSumQuanSta; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SumUserReportDataTable SumUserReport { get { return this.tableSumUserReport; } }
        
        public override global::System.Data.DataSet Clone() {
            DSSta cln = ((DSSta)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableRoutineCommonResult = ((RoutineCommonResultDataTable)(base.Tables["RoutineCommonResult"]));
            this.tableRoutineCommonResult.InitVars();
            this.tableSumCommonResult = ((SumCommonResultDataTable)(base.Tables["SumCommonResult"]));
            this.tableSumCommonResult.InitVars();
            this.tableDetailCommonResult = ((DetailCommonResultDataTable)(base.Tables["DetailCommonResult"]));
            this.tableDetailCommonResult.InitVars();
            this.tableSumUserCommonResult = ((SumUserCommonResultDataTable)(base.Tables["SumUserCommonResult"]));
            this.tableSumUserCommonResult.InitVars();
            this.tableSumUserResult = ((SumUserResultDataTable)(base.Tables["SumUserResult"]));
            this.tableSumUserResult.InitVars();
            this.tableDetailUserResult = ((DetailUserResultDataTable)(base.Tables["DetailUserResult"]));
            this.tableDetailUserResult.InitVars();
            this.tableMonthSumSta = ((MonthSumStaDataTable)(base.Tables["MonthSumSta"]));
            this.tableMonthSumSta.InitVars();
            this.tableMonthSumQuanSta = ((MonthSumQuanStaDataTable)(base.Tables["MonthSumQuanSta"]));
            this.tableMonthSumQuanSta.InitVars();
            this.tableSumUserReport = ((SumUserReportDataTable)(base.Tables["SumUserReport"]));
            this.tableSumUserReport.InitVars();
        }
        
        private void InitClass() {
            this.DataSetName = "DSSta";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSSta.xsd";
            this.EnforceConstraints = true;
            this.tableRoutineCommonResult = new RoutineCommonResultDataTable();
            base.Tables.Add(this.tableRoutineCommonResult);
            this.tableSumCommonResult = new SumCommonResultDataTable();
            base.Tables.Add(this.tableSumCommonResult);
            this.tableDetailCommonResult = new DetailCommonResultDataTable();
            base.Tables.Add(this.tableDetailCommonResult);
            this.tableSumUserCommonResult = new SumUserCommonResultDataTable();
            base.Tables.Add(this.tableSumUserCommonResult);
            this.tableSumUserResult = new SumUserResultDataTable();
            base.Tables.Add(this.tableSumUserResult);
            this.tableDetailUserResult = new DetailUserResultDataTable();
            base.Tables.Add(this.tableDetailUserResult);
            this.tableMonthSumSta = new MonthSumStaDataTable();
            base.Tables.Add(this.tableMonthSumSta);
            this.tableMonthSumQuanSta = new MonthSumQuanStaDataTable();
            base.Tables.Add(this.tableMonthSumQuanSta);
            this.tableSumUserReport = new SumUserReportDataTable();
            base.Tables.Add(this.tableSumUserReport);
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
        /// 日常工作明细（订单样品、费用、报告号；由 ChargeSummer 填充）
        /// </summary>
        [global::System.Serializable()]
        public partial class RoutineCommonResultDataTable : global::System.Data.TypedTableBase<RoutineCommonResultRow> {
            
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnDateFinished;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnProductNo;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnFee_Price;
            private global::System.Data.DataColumn columnFee_Maintain;
            private global::System.Data.DataColumn columnFee_Other;
            private global::System.Data.DataColumn columnFee_Amount;
            private global::System.Data.DataColumn columnFee_Discount;
            private global::System.Data.DataColumn columnFee_DisAmount;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnSignName_Excute;
            private global::System.Data.DataColumn columnTeamName;
            private global::System.Data.DataColumn columnDepartmentName;
            private global::System.Data.DataColumn columnCertNo;
            private global::System.Data.DataColumn columnFinishDate;
            
            public RoutineCommonResultDataTable() {
                this.TableName = "RoutineCommonResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn DateFinishedColumn { get { return this.columnDateFinished; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ProductNoColumn { get { return this.columnProductNo; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn Fee_PriceColumn { get { return this.columnFee_Price; } }
            public global::System.Data.DataColumn Fee_MaintainColumn { get { return this.columnFee_Maintain; } }
            public global::System.Data.DataColumn Fee_OtherColumn { get { return this.columnFee_Other; } }
            public global::System.Data.DataColumn Fee_AmountColumn { get { return this.columnFee_Amount; } }
            public global::System.Data.DataColumn Fee_DiscountColumn { get { return this.columnFee_Discount; } }
            public global::System.Data.DataColumn Fee_DisAmountColumn { get { return this.columnFee_DisAmount; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn SignName_ExcuteColumn { get { return this.columnSignName_Excute; } }
            public global::System.Data.DataColumn TeamNameColumn { get { return this.columnTeamName; } }
            public global::System.Data.DataColumn DepartmentNameColumn { get { return this.columnDepartmentName; } }
            public global::System.Data.DataColumn CertNoColumn { get { return this.columnCertNo; } }
            public global::System.Data.DataColumn FinishDateColumn { get { return this.columnFinishDate; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public RoutineCommonResultRow this[int index] { get { return ((RoutineCommonResultRow)(this.Rows[index])); } }
            
            public void AddRoutineCommonResultRow(RoutineCommonResultRow row) {
                this.Rows.Add(row);
            }
            
            public RoutineCommonResultRow NewRoutineCommonResultRow() {
                return ((RoutineCommonResultRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                RoutineCommonResultDataTable cln = ((RoutineCommonResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RoutineCommonResultDataTable();
            }
            
            internal void InitVars() {
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnDateFinished = base.Columns["DateFinished"];
                this.columnType = base.Columns["Type"];
                this.columnTestType = base.Columns["TestType"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnProductNo = base.Columns["ProductNo"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnFee_Price = base.Columns["Fee_Price"];
                this.columnFee_Maintain = base.Columns["Fee_Maintain"];
                this.columnFee_Other = base.Columns["Fee_Other"];
                this.columnFee_Amount = base.Columns["Fee_Amount"];
                this.columnFee_Discount = base.Columns["Fee_Discount"];
                this.columnFee_DisAmount = base.Columns["Fee_DisAmount"];
                this.columnState = base.Columns["State"];
                this.columnSignName_Excute = base.Columns["SignName_Excute"];
                this.columnTeamName = base.Columns["TeamName"];
                this.columnDepartmentName = base.Columns["DepartmentName"];
                this.columnCertNo = base.Columns["CertNo"];
                this.columnFinishDate = base.Columns["FinishDate"];
            }
            
            private void InitClass() {
                this.columnFormNo = AddColumn(this, "FormNo", typeof(string));
                this.columnItemNo = AddColumn(this, "ItemNo", typeof(int));
                this.columnDateReceive = AddColumn(this, "DateReceive", typeof(global::System.DateTime));
                this.columnDateFinished = AddColumn(this, "DateFinished", typeof(global::System.DateTime));
                this.columnType = AddColumn(this, "Type", typeof(string));
                this.columnTestType = AddColumn(this, "TestType", typeof(string));
                this.columnCompanyName = AddColumn(this, "CompanyName", typeof(string));
                this.columnName = AddColumn(this, "Name", typeof(string));
                this.columnModel = AddColumn(this, "Model", typeof(string));
                this.columnProductNo = AddColumn(this, "ProductNo", typeof(string));
                this.columnQuantity = AddColumn(this, "Quantity", typeof(int));
                this.columnFee_Price = AddColumn(this, "Fee_Price", typeof(decimal));
                this.columnFee_Maintain = AddColumn(this, "Fee_Maintain", typeof(decimal));
                this.columnFee_Other = AddColumn(this, "Fee_Other", typeof(decimal));
                this.columnFee_Amount = AddColumn(this, "Fee_Amount", typeof(decimal));
                this.columnFee_Discount = AddColumn(this, "Fee_Discount", typeof(decimal));
                this.columnFee_DisAmount = AddColumn(this, "Fee_DisAmount", typeof(decimal));
                this.columnState = AddColumn(this, "State", typeof(string));
                this.columnSignName_Excute = AddColumn(this, "SignName_Excute", typeof(string));
                this.columnTeamName = AddColumn(this, "TeamName", typeof(string));
                this.columnDepartmentName = AddColumn(this, "DepartmentName", typeof(string));
                this.columnCertNo = AddColumn(this, "CertNo", typeof(string));
                this.columnFinishDate = AddColumn(this, "FinishDate", typeof(global::System.DateTime));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RoutineCommonResultRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RoutineCommonResultRow);
            }
        }
        
        /// <summary>
        /// 科室总计（列由存储过程结果合并）
        /// </summary>
        [global::System.Serializable()]
        public partial class SumCommonResultDataTable : global::System.Data.TypedTableBase<SumCommonResultRow> {
            
            public SumCommonResultDataTable() {
                this.TableName = "SumCommonResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public SumCommonResultRow this[int index] { get { return ((SumCommonResultRow)(this.Rows[index])); } }
            
            public void AddSumCommonResultRow(SumCommonResultRow row) {
                this.Rows.Add(row);
            }
            
            public SumCommonResultRow NewSumCommonResultRow() {
                return ((SumCommonResultRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                SumCommonResultDataTable cln = ((SumCommonResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SumCommonResultDataTable();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SumCommonResultRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SumCommonResultRow);
            }
        }
        
        /// <summary>
        /// 科室明细（列由存储过程结果合并）
        /// </summary>
        [global::System.Serializable()]
        public partial class DetailCommonResultDataTable : global::System.Data.TypedTableBase<DetailCommonResultRow> {
            
            public DetailCommonResultDataTable() {
                this.TableName = "DetailCommonResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public DetailCommonResultRow this[int index] { get { return ((DetailCommonResultRow)(this.Rows[index])); } }
            
            public void AddDetailCommonResultRow(DetailCommonResultRow row) {
                this.Rows.Add(row);
            }
            
            public DetailCommonResultRow NewDetailCommonResultRow() {
                return ((DetailCommonResultRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                DetailCommonResultDataTable cln = ((DetailCommonResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailCommonResultDataTable();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailCommonResultRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DetailCommonResultRow);
            }
        }
        
        /// <summary>
        /// 人员总计（无结果的人员补一行零）
        /// </summary>
        [global::System.Serializable()]
        public partial class SumUserCommonResultDataTable : global::System.Data.TypedTableBase<SumUserCommonResultRow> {
            
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnFormCount;
            private global::System.Data.DataColumn columnAppaCount;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnFinishedCount;
            private global::System.Data.DataColumn columnOverdueCount;
            private global::System.Data.DataColumn columnCertCount;
            
            public SumUserCommonResultDataTable() {
                this.TableName = "SumUserCommonResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn UserIDColumn { get { return this.columnUserID; } }
            public global::System.Data.DataColumn UserNameColumn { get { return this.columnUserName; } }
            public global::System.Data.DataColumn FormCountColumn { get { return this.columnFormCount; } }
            public global::System.Data.DataColumn AppaCountColumn { get { return this.columnAppaCount; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn FinishedCountColumn { get { return this.columnFinishedCount; } }
            public global::System.Data.DataColumn OverdueCountColumn { get { return this.columnOverdueCount; } }
            public global::System.Data.DataColumn CertCountColumn { get { return this.columnCertCount; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public SumUserCommonResultRow this[int index] { get { return ((SumUserCommonResultRow)(this.Rows[index])); } }
            
            public void AddSumUserCommonResultRow(SumUserCommonResultRow row) {
                this.Rows.Add(row);
            }
            
            public SumUserCommonResultRow AddSumUserCommonResultRow(string UserID, string UserName, decimal FormCount, decimal AppaCount, decimal Quantity, decimal FinishedCount, decimal OverdueCount, decimal CertCount) {
                SumUserCommonResultRow rowSumUserCommonResult = ((SumUserCommonResultRow)(this.NewRow()));
                rowSumUserCommonResult.ItemArray = new object[] { UserID, UserName, FormCount, AppaCount, Quantity, FinishedCount, OverdueCount, CertCount };
                this.Rows.Add(rowSumUserCommonResult);
                return rowSumUserCommonResult;
            }
            
            public SumUserCommonResultRow NewSumUserCommonResultRow() {
                return ((SumUserCommonResultRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                SumUserCommonResultDataTable cln = ((SumUserCommonResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SumUserCommonResultDataTable();
            }
            
            internal void InitVars() {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnFormCount = base.Columns["FormCount"];
                this.columnAppaCount = base.Columns["AppaCount"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnFinishedCount = base.Columns["FinishedCount"];
                this.columnOverdueCount = base.Columns["OverdueCount"];
                this.columnCertCount = base.Columns["CertCount"];
            }
            
            private void InitClass() {
                this.columnUserID = AddColumn(this, "UserID", typeof(string));
                this.columnUserName = AddColumn(this, "UserName", typeof(string));
                this.columnFormCount = AddColumn(this, "FormCount", typeof(decimal));
                this.columnAppaCount = AddColumn(this, "AppaCount", typeof(decimal));
                this.columnQuantity = AddColumn(this, "Quantity", typeof(decimal));
                this.columnFinishedCount = AddColumn(this, "FinishedCount", typeof(decimal));
                this.columnOverdueCount = AddColumn(this, "OverdueCount", typeof(decimal));
                this.columnCertCount = AddColumn(this, "CertCount", typeof(decimal));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SumUserCommonResultRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SumUserCommonResultRow);
            }
        }
        
        /// <summary>
        /// 单人总计（列由存储过程结果合并）
        /// </summary>
        [global::System.Serializable()]
        public partial class SumUserResultDataTable : global::System.Data.TypedTableBase<SumUserResultRow> {
            
            public SumUserResultDataTable() {
                this.TableName = "SumUserResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public SumUserResultRow this[int index] { get { return ((SumUserResultRow)(this.Rows[index])); } }
            
            public void AddSumUserResultRow(SumUserResultRow row) {
                this.Rows.Add(row);
            }
            
            public SumUserResultRow NewSumUserResultRow() {
                return ((SumUserResultRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                SumUserResultDataTable cln = ((SumUserResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SumUserResultDataTable();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SumUserResultRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SumUserResultRow);
            }
        }
        
        /// <summary>
        /// 单人明细（列由存储过程结果合并）
        /// </summary>
        [global::System.Serializable()]
        public partial class DetailUserResultDataTable : global::System.Data.TypedTableBase<DetailUserResultRow> {
            
            public DetailUserResultDataTable() {
                this.TableName = "DetailUserResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public DetailUserResultRow this[int index] { get { return ((DetailUserResultRow)(this.Rows[index])); } }
            
            public void AddDetailUserResultRow(DetailUserResultRow row) {
                this.Rows.Add(row);
            }
            
            public DetailUserResultRow NewDetailUserResultRow() {
                return ((DetailUserResultRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                DetailUserResultDataTable cln = ((DetailUserResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailUserResultDataTable();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailUserResultRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DetailUserResultRow);
            }
        }
        
        /// <summary>
        /// 月统计（第4、7列为数值或“↑12.00%”形式的文字）
        /// </summary>
        [global::System.Serializable()]
        public partial class MonthSumStaDataTable : global::System.Data.TypedTableBase<MonthSumStaRow> {
            
            private global::System.Data.DataColumn columnTeamName;
            private global::System.Data.DataColumn columnTeamCode;
            private global::System.Data.DataColumn columnRecDesignCost;
            private global::System.Data.DataColumn columnActualDesignCost;
            private global::System.Data.DataColumn columnDesignCostRate;
            private global::System.Data.DataColumn columnRecTransOutCost;
            private global::System.Data.DataColumn columnActualTransOutCost;
            private global::System.Data.DataColumn columnTransOutCostRate;
            private global::System.Data.DataColumn columnFSNumber;
            private global::System.Data.DataColumn columnSHNumber;
            private global::System.Data.DataColumn columnCount;
            
            public MonthSumStaDataTable() {
                this.TableName = "MonthSumSta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn TeamNameColumn { get { return this.columnTeamName; } }
            public global::System.Data.DataColumn TeamCodeColumn { get { return this.columnTeamCode; } }
            public global::System.Data.DataColumn RecDesignCostColumn { get { return this.columnRecDesignCost; } }
            public global::System.Data.DataColumn ActualDesignCostColumn { get { return this.columnActualDesignCost; } }
            public global::System.Data.DataColumn DesignCostRateColumn { get { return this.columnDesignCostRate; } }
            public global::System.Data.DataColumn RecTransOutCostColumn { get { return this.columnRecTransOutCost; } }
            public global::System.Data.DataColumn ActualTransOutCostColumn { get { return this.columnActualTransOutCost; } }
            public global::System.Data.DataColumn TransOutCostRateColumn { get { return this.columnTransOutCostRate; } }
            public global::System.Data.DataColumn FSNumberColumn { get { return this.columnFSNumber; } }
            public global::System.Data.DataColumn SHNumberColumn { get { return this.columnSHNumber; } }
            public global::System.Data.DataColumn CountColumn { get { return this.columnCount; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public MonthSumStaRow this[int index] { get { return ((MonthSumStaRow)(this.Rows[index])); } }
            
            public void AddMonthSumStaRow(MonthSumStaRow row) {
                this.Rows.Add(row);
            }
            
            public MonthSumStaRow NewMonthSumStaRow() {
                return ((MonthSumStaRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                MonthSumStaDataTable cln = ((MonthSumStaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new MonthSumStaDataTable();
            }
            
            internal void InitVars() {
                this.columnTeamName = base.Columns["TeamName"];
                this.columnTeamCode = base.Columns["TeamCode"];
                this.columnRecDesignCost = base.Columns["RecDesignCost"];
                this.columnActualDesignCost = base.Columns["ActualDesignCost"];
                this.columnDesignCostRate = base.Columns["DesignCostRate"];
                this.columnRecTransOutCost = base.Columns["RecTransOutCost"];
                this.columnActualTransOutCost = base.Columns["ActualTransOutCost"];
                this.columnTransOutCostRate = base.Columns["TransOutCostRate"];
                this.columnFSNumber = base.Columns["FSNumber"];
                this.columnSHNumber = base.Columns["SHNumber"];
                this.columnCount = base.Columns["Count"];
            }
            
            private void InitClass() {
                this.columnTeamName = AddColumn(this, "TeamName", typeof(string));
                this.columnTeamCode = AddColumn(this, "TeamCode", typeof(string));
                this.columnRecDesignCost = AddColumn(this, "RecDesignCost", typeof(decimal));
                this.columnActualDesignCost = AddColumn(this, "ActualDesignCost", typeof(decimal));
                this.columnDesignCostRate = AddColumn(this, "DesignCostRate", typeof(string));
                this.columnRecTransOutCost = AddColumn(this, "RecTransOutCost", typeof(decimal));
                this.columnActualTransOutCost = AddColumn(this, "ActualTransOutCost", typeof(decimal));
                this.columnTransOutCostRate = AddColumn(this, "TransOutCostRate", typeof(string));
                this.columnFSNumber = AddColumn(this, "FSNumber", typeof(decimal));
                this.columnSHNumber = AddColumn(this, "SHNumber", typeof(decimal));
                this.columnCount = AddColumn(this, "Count", typeof(decimal));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MonthSumStaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MonthSumStaRow);
            }
        }
        
        /// <summary>
        /// 月统计（业务员；第4、7列为数值或文字）
        /// </summary>
        [global::System.Serializable()]
        public partial class MonthSumQuanStaDataTable : global::System.Data.TypedTableBase<MonthSumQuanStaRow> {
            
            private global::System.Data.DataColumn columnTeamName;
            private global::System.Data.DataColumn columnTeamCode;
            private global::System.Data.DataColumn columnRecDesignCost;
            private global::System.Data.DataColumn columnActualDesignCost;
            private global::System.Data.DataColumn columnDesignCostRate;
            private global::System.Data.DataColumn columnRecTransOutCost;
            private global::System.Data.DataColumn columnActualTransOutCost;
            private global::System.Data.DataColumn columnTransOutCostRate;
            
            public MonthSumQuanStaDataTable() {
                this.TableName = "MonthSumQuanSta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn TeamNameColumn { get { return this.columnTeamName; } }
            public global::System.Data.DataColumn TeamCodeColumn { get { return this.columnTeamCode; } }
            public global::System.Data.DataColumn RecDesignCostColumn { get { return this.columnRecDesignCost; } }
            public global::System.Data.DataColumn ActualDesignCostColumn { get { return this.columnActualDesignCost; } }
            public global::System.Data.DataColumn DesignCostRateColumn { get { return this.columnDesignCostRate; } }
            public global::System.Data.DataColumn RecTransOutCostColumn { get { return this.columnRecTransOutCost; } }
            public global::System.Data.DataColumn ActualTransOutCostColumn { get { return this.columnActualTransOutCost; } }
            public global::System.Data.DataColumn TransOutCostRateColumn { get { return this.columnTransOutCostRate; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public MonthSumQuanStaRow this[int index] { get { return ((MonthSumQuanStaRow)(this.Rows[index])); } }
            
            public void AddMonthSumQuanStaRow(MonthSumQuanStaRow row) {
                this.Rows.Add(row);
            }
            
            public MonthSumQuanStaRow NewMonthSumQuanStaRow() {
                return ((MonthSumQuanStaRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                MonthSumQuanStaDataTable cln = ((MonthSumQuanStaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new MonthSumQuanStaDataTable();
            }
            
            internal void InitVars() {
                this.columnTeamName = base.Columns["TeamName"];
                this.columnTeamCode = base.Columns["TeamCode"];
                this.columnRecDesignCost = base.Columns["RecDesignCost"];
                this.columnActualDesignCost = base.Columns["ActualDesignCost"];
                this.columnDesignCostRate = base.Columns["DesignCostRate"];
                this.columnRecTransOutCost = base.Columns["RecTransOutCost"];
                this.columnActualTransOutCost = base.Columns["ActualTransOutCost"];
                this.columnTransOutCostRate = base.Columns["TransOutCostRate"];
            }
            
            private void InitClass() {
                this.columnTeamName = AddColumn(this, "TeamName", typeof(string));
                this.columnTeamCode = AddColumn(this, "TeamCode", typeof(string));
                this.columnRecDesignCost = AddColumn(this, "RecDesignCost", typeof(decimal));
                this.columnActualDesignCost = AddColumn(this, "ActualDesignCost", typeof(decimal));
                this.columnDesignCostRate = AddColumn(this, "DesignCostRate", typeof(string));
                this.columnRecTransOutCost = AddColumn(this, "RecTransOutCost", typeof(decimal));
                this.columnActualTransOutCost = AddColumn(this, "ActualTransOutCost", typeof(decimal));
                this.columnTransOutCostRate = AddColumn(this, "TransOutCostRate", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MonthSumQuanStaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MonthSumQuanStaRow);
            }
        }
        
        /// <summary>
        /// 按录入员统计的报告数（列由存储过程结果合并）
        /// </summary>
        [global::System.Serializable()]
        public partial class SumUserReportDataTable : global::System.Data.TypedTableBase<SumUserReportRow> {
            
            public SumUserReportDataTable() {
                this.TableName = "SumUserReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public SumUserReportRow this[int index] { get { return ((SumUserReportRow)(this.Rows[index])); } }
            
            public void AddSumUserReportRow(SumUserReportRow row) {
                this.Rows.Add(row);
            }
            
            public SumUserReportRow NewSumUserReportRow() {
                return ((SumUserReportRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                SumUserReportDataTable cln = ((SumUserReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SumUserReportDataTable();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SumUserReportRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SumUserReportRow);
            }
        }
        
        public partial class RoutineCommonResultRow : global::System.Data.DataRow {
            
            private RoutineCommonResultDataTable tableRoutineCommonResult;
            
            internal RoutineCommonResultRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableRoutineCommonResult = ((RoutineCommonResultDataTable)(this.Table));
            }
            
            public string FormNo {
                get { return GetString(this, this.tableRoutineCommonResult.FormNoColumn); }
                set { this[this.tableRoutineCommonResult.FormNoColumn] = ToDbValue(value); }
            }
            public int ItemNo {
                get { return ((int)(this[this.tableRoutineCommonResult.ItemNoColumn])); }
                set { this[this.tableRoutineCommonResult.ItemNoColumn] = value; }
            }
            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tableRoutineCommonResult.DateReceiveColumn])); }
                set { this[this.tableRoutineCommonResult.DateReceiveColumn] = value; }
            }
            public global::System.DateTime DateFinished {
                get { return ((global::System.DateTime)(this[this.tableRoutineCommonResult.DateFinishedColumn])); }
                set { this[this.tableRoutineCommonResult.DateFinishedColumn] = value; }
            }
            public string Type {
                get { return GetString(this, this.tableRoutineCommonResult.TypeColumn); }
                set { this[this.tableRoutineCommonResult.TypeColumn] = ToDbValue(value); }
            }
            public string TestType {
                get { return GetString(this, this.tableRoutineCommonResult.TestTypeColumn); }
                set { this[this.tableRoutineCommonResult.TestTypeColumn] = ToDbValue(value); }
            }
            public string CompanyName {
                get { return GetString(this, this.tableRoutineCommonResult.CompanyNameColumn); }
                set { this[this.tableRoutineCommonResult.CompanyNameColumn] = ToDbValue(value); }
            }
            public string Name {
                get { return GetString(this, this.tableRoutineCommonResult.NameColumn); }
                set { this[this.tableRoutineCommonResult.NameColumn] = ToDbValue(value); }
            }
            public string Model {
                get { return GetString(this, this.tableRoutineCommonResult.ModelColumn); }
                set { this[this.tableRoutineCommonResult.ModelColumn] = ToDbValue(value); }
            }
            public string ProductNo {
                get { return GetString(this, this.tableRoutineCommonResult.ProductNoColumn); }
                set { this[this.tableRoutineCommonResult.ProductNoColumn] = ToDbValue(value); }
            }
            public int Quantity {
                get { return ((int)(this[this.tableRoutineCommonResult.QuantityColumn])); }
                set { this[this.tableRoutineCommonResult.QuantityColumn] = value; }
            }
            public decimal Fee_Price {
                get { return ((decimal)(this[this.tableRoutineCommonResult.Fee_PriceColumn])); }
                set { this[this.tableRoutineCommonResult.Fee_PriceColumn] = value; }
            }
            public decimal Fee_Maintain {
                get { return ((decimal)(this[this.tableRoutineCommonResult.Fee_MaintainColumn])); }
                set { this[this.tableRoutineCommonResult.Fee_MaintainColumn] = value; }
            }
            public decimal Fee_Other {
                get { return ((decimal)(this[this.tableRoutineCommonResult.Fee_OtherColumn])); }
                set { this[this.tableRoutineCommonResult.Fee_OtherColumn] = value; }
            }
            public decimal Fee_Amount {
                get { return ((decimal)(this[this.tableRoutineCommonResult.Fee_AmountColumn])); }
                set { this[this.tableRoutineCommonResult.Fee_AmountColumn] = value; }
            }
            public decimal Fee_Discount {
                get { return ((decimal)(this[this.tableRoutineCommonResult.Fee_DiscountColumn])); }
                set { this[this.tableRoutineCommonResult.Fee_DiscountColumn] = value; }
            }
            public decimal Fee_DisAmount {
                get { return ((decimal)(this[this.tableRoutineCommonResult.Fee_DisAmountColumn])); }
                set { this[this.tableRoutineCommonResult.Fee_DisAmountColumn] = value; }
            }
            public string State {
                get { return GetString(this, this.tableRoutineCommonResult.StateColumn); }
                set { this[this.tableRoutineCommonResult.StateColumn] = ToDbValue(value); }
            }
            public string SignName_Excute {
                get { return GetString(this, this.tableRoutineCommonResult.SignName_ExcuteColumn); }
                set { this[this.tableRoutineCommonResult.SignName_ExcuteColumn] = ToDbValue(value); }
            }
            public string TeamName {
                get { return GetString(this, this.tableRoutineCommonResult.TeamNameColumn); }
                set { this[this.tableRoutineCommonResult.TeamNameColumn] = ToDbValue(value); }
            }
            public string DepartmentName {
                get { return GetString(this, this.tableRoutineCommonResult.DepartmentNameColumn); }
                set { this[this.tableRoutineCommonResult.DepartmentNameColumn] = ToDbValue(value); }
            }
            public string CertNo {
                get { return GetString(this, this.tableRoutineCommonResult.CertNoColumn); }
                set { this[this.tableRoutineCommonResult.CertNoColumn] = ToDbValue(value); }
            }
            public global::System.DateTime FinishDate {
                get { return ((global::System.DateTime)(this[this.tableRoutineCommonResult.FinishDateColumn])); }
                set { this[this.tableRoutineCommonResult.FinishDateColumn] = value; }
            }
        }
        
        public partial class SumCommonResultRow : global::System.Data.DataRow {
            
            private SumCommonResultDataTable tableSumCommonResult;
            
            internal SumCommonResultRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableSumCommonResult = ((SumCommonResultDataTable)(this.Table));
            }
        }
        
        public partial class DetailCommonResultRow : global::System.Data.DataRow {
            
            private DetailCommonResultDataTable tableDetailCommonResult;
            
            internal DetailCommonResultRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDetailCommonResult = ((DetailCommonResultDataTable)(this.Table));
            }
        }
        
        public partial class SumUserCommonResultRow : global::System.Data.DataRow {
            
            private SumUserCommonResultDataTable tableSumUserCommonResult;
            
            internal SumUserCommonResultRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableSumUserCommonResult = ((SumUserCommonResultDataTable)(this.Table));
            }
            
            public string UserID {
                get { return GetString(this, this.tableSumUserCommonResult.UserIDColumn); }
                set { this[this.tableSumUserCommonResult.UserIDColumn] = ToDbValue(value); }
            }
            public string UserName {
                get { return GetString(this, this.tableSumUserCommonResult.UserNameColumn); }
                set { this[this.tableSumUserCommonResult.UserNameColumn] = ToDbValue(value); }
            }
            public decimal FormCount {
                get { return ((decimal)(this[this.tableSumUserCommonResult.FormCountColumn])); }
                set { this[this.tableSumUserCommonResult.FormCountColumn] = value; }
            }
            public decimal AppaCount {
                get { return ((decimal)(this[this.tableSumUserCommonResult.AppaCountColumn])); }
                set { this[this.tableSumUserCommonResult.AppaCountColumn] = value; }
            }
            public decimal Quantity {
                get { return ((decimal)(this[this.tableSumUserCommonResult.QuantityColumn])); }
                set { this[this.tableSumUserCommonResult.QuantityColumn] = value; }
            }
            public decimal FinishedCount {
                get { return ((decimal)(this[this.tableSumUserCommonResult.FinishedCountColumn])); }
                set { this[this.tableSumUserCommonResult.FinishedCountColumn] = value; }
            }
            public decimal OverdueCount {
                get { return ((decimal)(this[this.tableSumUserCommonResult.OverdueCountColumn])); }
                set { this[this.tableSumUserCommonResult.OverdueCountColumn] = value; }
            }
            public decimal CertCount {
                get { return ((decimal)(this[this.tableSumUserCommonResult.CertCountColumn])); }
                set { this[this.tableSumUserCommonResult.CertCountColumn] = value; }
            }
        }
        
        public partial class SumUserResultRow : global::System.Data.DataRow {
            
            private SumUserResultDataTable tableSumUserResult;
            
            internal SumUserResultRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableSumUserResult = ((SumUserResultDataTable)(this.Table));
            }
        }
        
        public partial class DetailUserResultRow : global::System.Data.DataRow {
            
            private DetailUserResultDataTable tableDetailUserResult;
            
            internal DetailUserResultRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDetailUserResult = ((DetailUserResultDataTable)(this.Table));
            }
        }
        
        public partial class MonthSumStaRow : global::System.Data.DataRow {
            
            private MonthSumStaDataTable tableMonthSumSta;
            
            internal MonthSumStaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableMonthSumSta = ((MonthSumStaDataTable)(this.Table));
            }
            
            public string TeamName {
                get { return GetString(this, this.tableMonthSumSta.TeamNameColumn); }
                set { this[this.tableMonthSumSta.TeamNameColumn] = ToDbValue(value); }
            }
            public string TeamCode {
                get { return GetString(this, this.tableMonthSumSta.TeamCodeColumn); }
                set { this[this.tableMonthSumSta.TeamCodeColumn] = ToDbValue(value); }
            }
            public decimal RecDesignCost {
                get { return ((decimal)(this[this.tableMonthSumSta.RecDesignCostColumn])); }
                set { this[this.tableMonthSumSta.RecDesignCostColumn] = value; }
            }
            public decimal ActualDesignCost {
                get { return ((decimal)(this[this.tableMonthSumSta.ActualDesignCostColumn])); }
                set { this[this.tableMonthSumSta.ActualDesignCostColumn] = value; }
            }
            public string DesignCostRate {
                get { return GetString(this, this.tableMonthSumSta.DesignCostRateColumn); }
                set { this[this.tableMonthSumSta.DesignCostRateColumn] = ToDbValue(value); }
            }
            public decimal RecTransOutCost {
                get { return ((decimal)(this[this.tableMonthSumSta.RecTransOutCostColumn])); }
                set { this[this.tableMonthSumSta.RecTransOutCostColumn] = value; }
            }
            public decimal ActualTransOutCost {
                get { return ((decimal)(this[this.tableMonthSumSta.ActualTransOutCostColumn])); }
                set { this[this.tableMonthSumSta.ActualTransOutCostColumn] = value; }
            }
            public string TransOutCostRate {
                get { return GetString(this, this.tableMonthSumSta.TransOutCostRateColumn); }
                set { this[this.tableMonthSumSta.TransOutCostRateColumn] = ToDbValue(value); }
            }
            public decimal FSNumber {
                get { return ((decimal)(this[this.tableMonthSumSta.FSNumberColumn])); }
                set { this[this.tableMonthSumSta.FSNumberColumn] = value; }
            }
            public decimal SHNumber {
                get { return ((decimal)(this[this.tableMonthSumSta.SHNumberColumn])); }
                set { this[this.tableMonthSumSta.SHNumberColumn] = value; }
            }
            public decimal Count {
                get { return ((decimal)(this[this.tableMonthSumSta.CountColumn])); }
                set { this[this.tableMonthSumSta.CountColumn] = value; }
            }
        }
        
        public partial class MonthSumQuanStaRow : global::System.Data.DataRow {
            
            private MonthSumQuanStaDataTable tableMonthSumQuanSta;
            
            internal MonthSumQuanStaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableMonthSumQuanSta = ((MonthSumQuanStaDataTable)(this.Table));
            }
            
            public string TeamName {
                get { return GetString(this, this.tableMonthSumQuanSta.TeamNameColumn); }
                set { this[this.tableMonthSumQuanSta.TeamNameColumn] = ToDbValue(value); }
            }
            public string TeamCode {
                get { return GetString(this, this.tableMonthSumQuanSta.TeamCodeColumn); }
                set { this[this.tableMonthSumQuanSta.TeamCodeColumn] = ToDbValue(value); }
            }
            public decimal RecDesignCost {
                get { return ((decimal)(this[this.tableMonthSumQuanSta.RecDesignCostColumn])); }
                set { this[this.tableMonthSumQuanSta.RecDesignCostColumn] = value; }
            }
            public decimal ActualDesignCost {
                get { return ((decimal)(this[this.tableMonthSumQuanSta.ActualDesignCostColumn])); }
                set { this[this.tableMonthSumQuanSta.ActualDesignCostColumn] = value; }
            }
            public string DesignCostRate {
                get { return GetString(this, this.tableMonthSumQuanSta.DesignCostRateColumn); }
                set { this[this.tableMonthSumQuanSta.DesignCostRateColumn] = ToDbValue(value); }
            }
            public decimal RecTransOutCost {
                get { return ((decimal)(this[this.tableMonthSumQuanSta.RecTransOutCostColumn])); }
                set { this[this.tableMonthSumQuanSta.RecTransOutCostColumn] = value; }
            }
            public decimal ActualTransOutCost {
                get { return ((decimal)(this[this.tableMonthSumQuanSta.ActualTransOutCostColumn])); }
                set { this[this.tableMonthSumQuanSta.ActualTransOutCostColumn] = value; }
            }
            public string TransOutCostRate {
                get { return GetString(this, this.tableMonthSumQuanSta.TransOutCostRateColumn); }
                set { this[this.tableMonthSumQuanSta.TransOutCostRateColumn] = ToDbValue(value); }
            }
        }
        
        public partial class SumUserReportRow : global::System.Data.DataRow {
            
            private SumUserReportDataTable tableSumUserReport;
            
            internal SumUserReportRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableSumUserReport = ((SumUserReportDataTable)(this.Table));
            }
        }
    }
}
