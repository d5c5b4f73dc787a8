namespace Platform.LinQData.ApparatusData {
    
    
    public partial class dsApparatus {

        private TApparatusDataTable tableTApparatus;
        private TCertModifyInfoDataTable tableTCertModifyInfo;
        private TFormDataTable tableTForm;
        private pdGetTrackDetailDataTable tablepdGetTrackDetail;
        private TShelfDataTable tableTShelf;
        private pdGetAppaListByAppaLocationDataTable tablepdGetAppaListByAppaLocation;
        private pdGetAppaListForCertDataTable tablepdGetAppaListForCert;
        private pdGetAppaListForQueryDataTable tablepdGetAppaListForQuery;
        private TFormHistoryDataTable tableTFormHistory;
        private pdGetFormListForCertDataTable tablepdGetFormListForCert;
        private pdGetFormListForQueryDataTable tablepdGetFormListForQuery;
        private TApparatusHistoryDataTable tableTApparatusHistory;
        private pdGetFormListDataTable tablepdGetFormList;
        private pdGetAppaListForQueryByFeeListNoDataTable tablepdGetAppaListForQueryByFeeListNo;
        private TFeeListDataTable tableTFeeList;
        private pdGetTFeeListDataTable tablepdGetTFeeList;
        private TFeeListFormDataTable tableTFeeListForm;
        private TChargeListDataTable tableTChargeList;
        private TChargeFormDataTable tableTChargeForm;
        private TChargeAppaDataTable tableTChargeAppa;
        private TFeeListAppaDataTable tableTFeeListAppa;
        private TOutDataTable tableTOut;
        private pdGetTOutAppaDataTable tablepdGetTOutAppa;
        private TOutAppaDataTable tableTOutAppa;
        private TFormPassWordDataTable tableTFormPassWord;
        private TSimpleTrackDataTable tableTSimpleTrack;
        private TTrackDataTable tableTTrack;

        public dsApparatus() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public TApparatusDataTable TApparatus {
            get {
                return this.tableTApparatus;
            }
        }

        public TCertModifyInfoDataTable TCertModifyInfo {
            get {
                return this.tableTCertModifyInfo;
            }
        }

        public TFormDataTable TForm {
            get {
                return this.tableTForm;
            }
        }

        public pdGetTrackDetailDataTable pdGetTrackDetail {
            get {
                return this.tablepdGetTrackDetail;
            }
        }

        public TShelfDataTable TShelf {
            get {
                return this.tableTShelf;
            }
        }

        public pdGetAppaListByAppaLocationDataTable pdGetAppaListByAppaLocation {
            get {
                return this.tablepdGetAppaListByAppaLocation;
            }
        }

        public pdGetAppaListForCertDataTable pdGetAppaListForCert {
            get {
                return this.tablepdGetAppaListForCert;
            }
        }

        public pdGetAppaListForQueryDataTable pdGetAppaListForQuery {
            get {
                return this.tablepdGetAppaListForQuery;
            }
        }

        public TFormHistoryDataTable TFormHistory {
            get {
                return this.tableTFormHistory;
            }
        }

        public pdGetFormListForCertDataTable pdGetFormListForCert {
            get {
                return this.tablepdGetFormListForCert;
            }
        }

        public pdGetFormListForQueryDataTable pdGetFormListForQuery {
            get {
                return this.tablepdGetFormListForQuery;
            }
        }

        public TApparatusHistoryDataTable TApparatusHistory {
            get {
                return this.tableTApparatusHistory;
            }
        }

        public pdGetFormListDataTable pdGetFormList {
            get {
                return this.tablepdGetFormList;
            }
        }

        public pdGetAppaListForQueryByFeeListNoDataTable pdGetAppaListForQueryByFeeListNo {
            get {
                return this.tablepdGetAppaListForQueryByFeeListNo;
            }
        }

        public TFeeListDataTable TFeeList {
            get {
                return this.tableTFeeList;
            }
        }

        public pdGetTFeeListDataTable pdGetTFeeList {
            get {
                return this.tablepdGetTFeeList;
            }
        }

        public TFeeListFormDataTable TFeeListForm {
            get {
                return this.tableTFeeListForm;
            }
        }

        public TChargeListDataTable TChargeList {
            get {
                return this.tableTChargeList;
            }
        }

        public TChargeFormDataTable TChargeForm {
            get {
                return this.tableTChargeForm;
            }
        }

        public TChargeAppaDataTable TChargeAppa {
            get {
                return this.tableTChargeAppa;
            }
        }

        public TFeeListAppaDataTable TFeeListAppa {
            get {
                return this.tableTFeeListAppa;
            }
        }

        public TOutDataTable TOut {
            get {
                return this.tableTOut;
            }
        }

        public pdGetTOutAppaDataTable pdGetTOutAppa {
            get {
                return this.tablepdGetTOutAppa;
            }
        }

        public TOutAppaDataTable TOutAppa {
            get {
                return this.tableTOutAppa;
            }
        }

        public TFormPassWordDataTable TFormPassWord {
            get {
                return this.tableTFormPassWord;
            }
        }

        public TSimpleTrackDataTable TSimpleTrack {
            get {
                return this.tableTSimpleTrack;
            }
        }

        public TTrackDataTable TTrack {
            get {
                return this.tableTTrack;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsApparatus cln = ((dsApparatus)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tableTApparatus = ((TApparatusDataTable)(base.Tables["TApparatus"]));
            if ((this.tableTApparatus != null)) {
                this.tableTApparatus.InitVars();
            }
            this.tableTCertModifyInfo = ((TCertModifyInfoDataTable)(base.Tables["TCertModifyInfo"]));
            if ((this.tableTCertModifyInfo != null)) {
                this.tableTCertModifyInfo.InitVars();
            }
            this.tableTForm = ((TFormDataTable)(base.Tables["TForm"]));
            if ((this.tableTForm != null)) {
                this.tableTForm.InitVars();
            }
            this.tablepdGetTrackDetail = ((pdGetTrackDetailDataTable)(base.Tables["pdGetTrackDetail"]));
            if ((this.tablepdGetTrackDetail != null)) {
                this.tablepdGetTrackDetail.InitVars();
            }
            this.tableTShelf = ((TShelfDataTable)(base.Tables["TShelf"]));
            if ((this.tableTShelf != null)) {
                this.tableTShelf.InitVars();
            }
            this.tablepdGetAppaListByAppaLocation = ((pdGetAppaListByAppaLocationDataTable)(base.Tables["pdGetAppaListByAppaLocation"]));
            if ((this.tablepdGetAppaListByAppaLocation != null)) {
                this.tablepdGetAppaListByAppaLocation.InitVars();
            }
            this.tablepdGetAppaListForCert = ((pdGetAppaListForCertDataTable)(base.Tables["pdGetAppaListForCert"]));
            if ((this.tablepdGetAppaListForCert != null)) {
                this.tablepdGetAppaListForCert.InitVars();
            }
            this.tablepdGetAppaListForQuery = ((pdGetAppaListForQueryDataTable)(base.Tables["pdGetAppaListForQuery"]));
            if ((this.tablepdGetAppaListForQuery != null)) {
                this.tablepdGetAppaListForQuery.InitVars();
            }
            this.tableTFormHistory = ((TFormHistoryDataTable)(base.Tables["TFormHistory"]));
            if ((this.tableTFormHistory != null)) {
                this.tableTFormHistory.InitVars();
            }
            this.tablepdGetFormListForCert = ((pdGetFormListForCertDataTable)(base.Tables["pdGetFormListForCert"]));
            if ((this.tablepdGetFormListForCert != null)) {
                this.tablepdGetFormListForCert.InitVars();
            }
            this.tablepdGetFormListForQuery = ((pdGetFormListForQueryDataTable)(base.Tables["pdGetFormListForQuery"]));
            if ((this.tablepdGetFormListForQuery != null)) {
                this.tablepdGetFormListForQuery.InitVars();
            }
            this.tableTApparatusHistory = ((TApparatusHistoryDataTable)(base.Tables["TApparatusHistory"]));
            if ((this.tableTApparatusHistory != null)) {
                this.tableTApparatusHistory.InitVars();
            }
            this.tablepdGetFormList = ((pdGetFormListDataTable)(base.Tables["pdGetFormList"]));
            if ((this.tablepdGetFormList != null)) {
                this.tablepdGetFormList.InitVars();
            }
            this.tablepdGetAppaListForQueryByFeeListNo = ((pdGetAppaListForQueryByFeeListNoDataTable)(base.Tables["pdGetAppaListForQueryByFeeListNo"]));
            if ((this.tablepdGetAppaListForQueryByFeeListNo != null)) {
                this.tablepdGetAppaListForQueryByFeeListNo.InitVars();
            }
            this.tableTFeeList = ((TFeeListDataTable)(base.Tables["TFeeList"]));
            if ((this.tableTFeeList != null)) {
                this.tableTFeeList.InitVars();
            }
            this.tablepdGetTFeeList = ((pdGetTFeeListDataTable)(base.Tables["pdGetTFeeList"]));
            if ((this.tablepdGetTFeeList != null)) {
                this.tablepdGetTFeeList.InitVars();
            }
            this.tableTFeeListForm = ((TFeeListFormDataTable)(base.Tables["TFeeListForm"]));
            if ((this.tableTFeeListForm != null)) {
                this.tableTFeeListForm.InitVars();
            }
            this.tableTChargeList = ((TChargeListDataTable)(base.Tables["TChargeList"]));
            if ((this.tableTChargeList != null)) {
                this.tableTChargeList.InitVars();
            }
            this.tableTChargeForm = ((TChargeFormDataTable)(base.Tables["TChargeForm"]));
            if ((this.tableTChargeForm != null)) {
                this.tableTChargeForm.InitVars();
            }
            this.tableTChargeAppa = ((TChargeAppaDataTable)(base.Tables["TChargeAppa"]));
            if ((this.tableTChargeAppa != null)) {
                this.tableTChargeAppa.InitVars();
            }
            this.tableTFeeListAppa = ((TFeeListAppaDataTable)(base.Tables["TFeeListAppa"]));
            if ((this.tableTFeeListAppa != null)) {
                this.tableTFeeListAppa.InitVars();
            }
            this.tableTOut = ((TOutDataTable)(base.Tables["TOut"]));
            if ((this.tableTOut != null)) {
                this.tableTOut.InitVars();
            }
            this.tablepdGetTOutAppa = ((pdGetTOutAppaDataTable)(base.Tables["pdGetTOutAppa"]));
            if ((this.tablepdGetTOutAppa != null)) {
                this.tablepdGetTOutAppa.InitVars();
            }
            this.tableTOutAppa = ((TOutAppaDataTable)(base.Tables["TOutAppa"]));
            if ((this.tableTOutAppa != null)) {
                this.tableTOutAppa.InitVars();
            }
            this.tableTFormPassWord = ((TFormPassWordDataTable)(base.Tables["TFormPassWord"]));
            if ((this.tableTFormPassWord != null)) {
                this.tableTFormPassWord.InitVars();
            }
            this.tableTSimpleTrack = ((TSimpleTrackDataTable)(base.Tables["TSimpleTrack"]));
            if ((this.tableTSimpleTrack != null)) {
                this.tableTSimpleTrack.InitVars();
            }
            this.tableTTrack = ((TTrackDataTable)(base.Tables["TTrack"]));
            if ((this.tableTTrack != null)) {
                this.tableTTrack.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsApparatus";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsApparatus.xsd";
            this.EnforceConstraints = true;
            this.tableTApparatus = new TApparatusDataTable();
            base.Tables.Add(this.tableTApparatus);
            this.tableTCertModifyInfo = new TCertModifyInfoDataTable();
            base.Tables.Add(this.tableTCertModifyInfo);
            this.tableTForm = new TFormDataTable();
            base.Tables.Add(this.tableTForm);
            this.tablepdGetTrackDetail = new pdGetTrackDetailDataTable();
            base.Tables.Add(this.tablepdGetTrackDetail);
            this.tableTShelf = new TShelfDataTable();
            base.Tables.Add(this.tableTShelf);
            this.tablepdGetAppaListByAppaLocation = new pdGetAppaListByAppaLocationDataTable();
            base.Tables.Add(this.tablepdGetAppaListByAppaLocation);
            this.tablepdGetAppaListForCert = new pdGetAppaListForCertDataTable();
            base.Tables.Add(this.tablepdGetAppaListForCert);
            this.tablepdGetAppaListForQuery = new pdGetAppaListForQueryDataTable();
            base.Tables.Add(this.tablepdGetAppaListForQuery);
            this.tableTFormHistory = new TFormHistoryDataTable();
            base.Tables.Add(this.tableTFormHistory);
            this.tablepdGetFormListForCert = new pdGetFormListForCertDataTable();
            base.Tables.Add(this.tablepdGetFormListForCert);
            this.tablepdGetFormListForQuery = new pdGetFormListForQueryDataTable();
            base.Tables.Add(this.tablepdGetFormListForQuery);
            this.tableTApparatusHistory = new TApparatusHistoryDataTable();
            base.Tables.Add(this.tableTApparatusHistory);
            this.tablepdGetFormList = new pdGetFormListDataTable();
            base.Tables.Add(this.tablepdGetFormList);
            this.tablepdGetAppaListForQueryByFeeListNo = new pdGetAppaListForQueryByFeeListNoDataTable();
            base.Tables.Add(this.tablepdGetAppaListForQueryByFeeListNo);
            this.tableTFeeList = new TFeeListDataTable();
            base.Tables.Add(this.tableTFeeList);
            this.tablepdGetTFeeList = new pdGetTFeeListDataTable();
            base.Tables.Add(this.tablepdGetTFeeList);
            this.tableTFeeListForm = new TFeeListFormDataTable();
            base.Tables.Add(this.tableTFeeListForm);
            this.tableTChargeList = new TChargeListDataTable();
            base.Tables.Add(this.tableTChargeList);
            this.tableTChargeForm = new TChargeFormDataTable();
            base.Tables.Add(this.tableTChargeForm);
            this.tableTChargeAppa = new TChargeAppaDataTable();
            base.Tables.Add(this.tableTChargeAppa);
            this.tableTFeeListAppa = new TFeeListAppaDataTable();
            base.Tables.Add(this.tableTFeeListAppa);
            this.tableTOut = new TOutDataTable();
            base.Tables.Add(this.tableTOut);
            this.tablepdGetTOutAppa = new pdGetTOutAppaDataTable();
            base.Tables.Add(this.tablepdGetTOutAppa);
            this.tableTOutAppa = new TOutAppaDataTable();
            base.Tables.Add(this.tableTOutAppa);
            this.tableTFormPassWord = new TFormPassWordDataTable();
            base.Tables.Add(this.tableTFormPassWord);
            this.tableTSimpleTrack = new TSimpleTrackDataTable();
            base.Tables.Add(this.tableTSimpleTrack);
            this.tableTTrack = new TTrackDataTable();
            base.Tables.Add(this.tableTTrack);
        }

        /// <summary>
        ///样品（TApparatus 表的列）
        ///</summary>
        public partial class TApparatusDataTable : global::System.Data.TypedTableBase<TApparatusRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnIsEmergency;
            private global::System.Data.DataColumn columnDaysEmergency;
            private global::System.Data.DataColumn columnIsFinished;
            private global::System.Data.DataColumn columnDateFinished;
            private global::System.Data.DataColumn columnNameOfFinished;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnProductNo;
            private global::System.Data.DataColumn columnManufacturer;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnQuantityFinished;
            private global::System.Data.DataColumn columnUnit;
            private global::System.Data.DataColumn columnAppearance;
            private global::System.Data.DataColumn columnRequirement;
            private global::System.Data.DataColumn columnAttachement;
            private global::System.Data.DataColumn columnFee_Price;
            private global::System.Data.DataColumn columnFee_Maintain;
            private global::System.Data.DataColumn columnFee_Other;
            private global::System.Data.DataColumn columnFee_Amount;
            private global::System.Data.DataColumn columnFee_Discount;
            private global::System.Data.DataColumn columnFee_DisAmount;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFee_Memo;
            private global::System.Data.DataColumn columnFee_State;
            private global::System.Data.DataColumn columnFee_DatePay;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnAppaLocation;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnCertLocation;
            private global::System.Data.DataColumn columnMemo;
            private global::System.Data.DataColumn columnDateFinishPlan;
            private global::System.Data.DataColumn columnGroup;
            private global::System.Data.DataColumn columnPayType;
            private global::System.Data.DataColumn columnDateSend;

            public TApparatusDataTable() {
                this.TableName = "TApparatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn IsEmergencyColumn { get { return this.columnIsEmergency; } }
            public global::System.Data.DataColumn DaysEmergencyColumn { get { return this.columnDaysEmergency; } }
            public global::System.Data.DataColumn IsFinishedColumn { get { return this.columnIsFinished; } }
            public global::System.Data.DataColumn DateFinishedColumn { get { return this.columnDateFinished; } }
            public global::System.Data.DataColumn NameOfFinishedColumn { get { return this.columnNameOfFinished; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ProductNoColumn { get { return this.columnProductNo; } }
            public global::System.Data.DataColumn ManufacturerColumn { get { return this.columnManufacturer; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn QuantityFinishedColumn { get { return this.columnQuantityFinished; } }
            public global::System.Data.DataColumn UnitColumn { get { return this.columnUnit; } }
            public global::System.Data.DataColumn AppearanceColumn { get { return this.columnAppearance; } }
            public global::System.Data.DataColumn RequirementColumn { get { return this.columnRequirement; } }
            public global::System.Data.DataColumn AttachementColumn { get { return this.columnAttachement; } }
            public global::System.Data.DataColumn Fee_PriceColumn { get { return this.columnFee_Price; } }
            public global::System.Data.DataColumn Fee_MaintainColumn { get { return this.columnFee_Maintain; } }
            public global::System.Data.DataColumn Fee_OtherColumn { get { return this.columnFee_Other; } }
            public global::System.Data.DataColumn Fee_AmountColumn { get { return this.columnFee_Amount; } }
            public global::System.Data.DataColumn Fee_DiscountColumn { get { return this.columnFee_Discount; } }
            public global::System.Data.DataColumn Fee_DisAmountColumn { get { return this.columnFee_DisAmount; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn Fee_MemoColumn { get { return this.columnFee_Memo; } }
            public global::System.Data.DataColumn Fee_StateColumn { get { return this.columnFee_State; } }
            public global::System.Data.DataColumn Fee_DatePayColumn { get { return this.columnFee_DatePay; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn AppaLocationColumn { get { return this.columnAppaLocation; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn CertLocationColumn { get { return this.columnCertLocation; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn DateFinishPlanColumn { get { return this.columnDateFinishPlan; } }
            public global::System.Data.DataColumn GroupColumn { get { return this.columnGroup; } }
            public global::System.Data.DataColumn PayTypeColumn { get { return this.columnPayType; } }
            public global::System.Data.DataColumn DateSendColumn { get { return this.columnDateSend; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TApparatusRow this[int index] {
                get {
                    return ((TApparatusRow)(this.Rows[index]));
                }
            }

            public void AddTApparatusRow(TApparatusRow row) {
                this.Rows.Add(row);
            }

            public TApparatusRow NewTApparatusRow() {
                return ((TApparatusRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TApparatusDataTable cln = ((TApparatusDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TApparatusDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnTestType = base.Columns["TestType"];
                this.columnIsEmergency = base.Columns["IsEmergency"];
                this.columnDaysEmergency = base.Columns["DaysEmergency"];
                this.columnIsFinished = base.Columns["IsFinished"];
                this.columnDateFinished = base.Columns["DateFinished"];
                this.columnNameOfFinished = base.Columns["NameOfFinished"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnProductNo = base.Columns["ProductNo"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnNo = base.Columns["No"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnQuantityFinished = base.Columns["QuantityFinished"];
                this.columnUnit = base.Columns["Unit"];
                this.columnAppearance = base.Columns["Appearance"];
                this.columnRequirement = base.Columns["Requirement"];
                this.columnAttachement = base.Columns["Attachement"];
                this.columnFee_Price = base.Columns["Fee_Price"];
                this.columnFee_Maintain = base.Columns["Fee_Maintain"];
                this.columnFee_Other = base.Columns["Fee_Other"];
                this.columnFee_Amount = base.Columns["Fee_Amount"];
                this.columnFee_Discount = base.Columns["Fee_Discount"];
                this.columnFee_DisAmount = base.Columns["Fee_DisAmount"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFee_Memo = base.Columns["Fee_Memo"];
                this.columnFee_State = base.Columns["Fee_State"];
                this.columnFee_DatePay = base.Columns["Fee_DatePay"];
                this.columnState = base.Columns["State"];
                this.columnAppaLocation = base.Columns["AppaLocation"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnCertLocation = base.Columns["CertLocation"];
                this.columnMemo = base.Columns["Memo"];
                this.columnDateFinishPlan = base.Columns["DateFinishPlan"];
                this.columnGroup = base.Columns["Group"];
                this.columnPayType = base.Columns["PayType"];
                this.columnDateSend = base.Columns["DateSend"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnIsEmergency = base.Columns.Add("IsEmergency", typeof(bool));
                this.columnDaysEmergency = base.Columns.Add("DaysEmergency", typeof(int));
                this.columnIsFinished = base.Columns.Add("IsFinished", typeof(bool));
                this.columnDateFinished = base.Columns.Add("DateFinished", typeof(global::System.DateTime));
                this.columnNameOfFinished = base.Columns.Add("NameOfFinished", typeof(string));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnModel = base.Columns.Add("Model", typeof(string));
                this.columnProductNo = base.Columns.Add("ProductNo", typeof(string));
                this.columnManufacturer = base.Columns.Add("Manufacturer", typeof(string));
                this.columnNo = base.Columns.Add("No", typeof(string));
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
                this.columnQuantityFinished = base.Columns.Add("QuantityFinished", typeof(int));
                this.columnUnit = base.Columns.Add("Unit", typeof(string));
                this.columnAppearance = base.Columns.Add("Appearance", typeof(string));
                this.columnRequirement = base.Columns.Add("Requirement", typeof(string));
                this.columnAttachement = base.Columns.Add("Attachement", typeof(string));
                this.columnFee_Price = base.Columns.Add("Fee_Price", typeof(decimal));
                this.columnFee_Maintain = base.Columns.Add("Fee_Maintain", typeof(decimal));
                this.columnFee_Other = base.Columns.Add("Fee_Other", typeof(decimal));
                this.columnFee_Amount = base.Columns.Add("Fee_Amount", typeof(decimal));
                this.columnFee_Discount = base.Columns.Add("Fee_Discount", typeof(decimal));
                this.columnFee_DisAmount = base.Columns.Add("Fee_DisAmount", typeof(decimal));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFee_Memo = base.Columns.Add("Fee_Memo", typeof(string));
                this.columnFee_State = base.Columns.Add("Fee_State", typeof(string));
                this.columnFee_DatePay = base.Columns.Add("Fee_DatePay", typeof(global::System.DateTime));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnAppaLocation = base.Columns.Add("AppaLocation", typeof(string));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnCertLocation = base.Columns.Add("CertLocation", typeof(string));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
                this.columnDateFinishPlan = base.Columns.Add("DateFinishPlan", typeof(global::System.DateTime));
                this.columnGroup = base.Columns.Add("Group", typeof(string));
                this.columnPayType = base.Columns.Add("PayType", typeof(string));
                this.columnDateSend = base.Columns.Add("DateSend", typeof(global::System.DateTime));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TApparatusRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TApparatusRow);
            }
        }

        /// <summary>
        ///报告更改信息（TCertModifyInfo 表的列）
        ///</summary>
        public partial class TCertModifyInfoDataTable : global::System.Data.TypedTableBase<TCertModifyInfoRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnManuName;
            private global::System.Data.DataColumn columnCertSign;
            private global::System.Data.DataColumn columnTeamCode;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnSN;
            private global::System.Data.DataColumn columnReason;
            private global::System.Data.DataColumn columnIsRecoveryOldCert;
            private global::System.Data.DataColumn columnDateOfRecovery;
            private global::System.Data.DataColumn columnConnecter;
            private global::System.Data.DataColumn columnDateOfConnect;
            private global::System.Data.DataColumn columnNameOfZLB;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnIsFENLARIA;
            private global::System.Data.DataColumn columnIsClient;
            private global::System.Data.DataColumn columnIsOther;
            private global::System.Data.DataColumn columnIsRD;
            private global::System.Data.DataColumn columnIsBusiness;
            private global::System.Data.DataColumn columnIsLab;
            private global::System.Data.DataColumn columnDateOfFinished;
            private global::System.Data.DataColumn columnFee_Price;
            private global::System.Data.DataColumn columnExcuteMan;
            private global::System.Data.DataColumn columnFee_ExcuteMan;
            private global::System.Data.DataColumn columnCheckMan;
            private global::System.Data.DataColumn columnFee_CheckMan;
            private global::System.Data.DataColumn columnApprove;
            private global::System.Data.DataColumn columnFee_Approve;
            private global::System.Data.DataColumn columnDirector;
            private global::System.Data.DataColumn columnFee_Director;
            private global::System.Data.DataColumn columnDeputyDirector;
            private global::System.Data.DataColumn columnFee_DeputyDirector;
            private global::System.Data.DataColumn columnOldCertNo;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnDateOfApply;
            private global::System.Data.DataColumn columnErrorInfo;
            private global::System.Data.DataColumn columnOldFormNo;
            private global::System.Data.DataColumn columnOldItemNo;
            private global::System.Data.DataColumn columnQuantity;

            public TCertModifyInfoDataTable() {
                this.TableName = "TCertModifyInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn ManuNameColumn { get { return this.columnManuName; } }
            public global::System.Data.DataColumn CertSignColumn { get { return this.columnCertSign; } }
            public global::System.Data.DataColumn TeamCodeColumn { get { return this.columnTeamCode; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn SNColumn { get { return this.columnSN; } }
            public global::System.Data.DataColumn ReasonColumn { get { return this.columnReason; } }
            public global::System.Data.DataColumn IsRecoveryOldCertColumn { get { return this.columnIsRecoveryOldCert; } }
            public global::System.Data.DataColumn DateOfRecoveryColumn { get { return this.columnDateOfRecovery; } }
            public global::System.Data.DataColumn ConnecterColumn { get { return this.columnConnecter; } }
            public global::System.Data.DataColumn DateOfConnectColumn { get { return this.columnDateOfConnect; } }
            public global::System.Data.DataColumn NameOfZLBColumn { get { return this.columnNameOfZLB; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn IsFENLARIAColumn { get { return this.columnIsFENLARIA; } }
            public global::System.Data.DataColumn IsClientColumn { get { return this.columnIsClient; } }
            public global::System.Data.DataColumn IsOtherColumn { get { return this.columnIsOther; } }
            public global::System.Data.DataColumn IsRDColumn { get { return this.columnIsRD; } }
            public global::System.Data.DataColumn IsBusinessColumn { get { return this.columnIsBusiness; } }
            public global::System.Data.DataColumn IsLabColumn { get { return this.columnIsLab; } }
            public global::System.Data.DataColumn DateOfFinishedColumn { get { return this.columnDateOfFinished; } }
            public global::System.Data.DataColumn Fee_PriceColumn { get { return this.columnFee_Price; } }
            public global::System.Data.DataColumn ExcuteManColumn { get { return this.columnExcuteMan; } }
            public global::System.Data.DataColumn Fee_ExcuteManColumn { get { return this.columnFee_ExcuteMan; } }
            public global::System.Data.DataColumn CheckManColumn { get { return this.columnCheckMan; } }
            public global::System.Data.DataColumn Fee_CheckManColumn { get { return this.columnFee_CheckMan; } }
            public global::System.Data.DataColumn ApproveColumn { get { return this.columnApprove; } }
            public global::System.Data.DataColumn Fee_ApproveColumn { get { return this.columnFee_Approve; } }
            public global::System.Data.DataColumn DirectorColumn { get { return this.columnDirector; } }
            public global::System.Data.DataColumn Fee_DirectorColumn { get { return this.columnFee_Director; } }
            public global::System.Data.DataColumn DeputyDirectorColumn { get { return this.columnDeputyDirector; } }
            public global::System.Data.DataColumn Fee_DeputyDirectorColumn { get { return this.columnFee_DeputyDirector; } }
            public global::System.Data.DataColumn OldCertNoColumn { get { return this.columnOldCertNo; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn DateOfApplyColumn { get { return this.columnDateOfApply; } }
            public global::System.Data.DataColumn ErrorInfoColumn { get { return this.columnErrorInfo; } }
            public global::System.Data.DataColumn OldFormNoColumn { get { return this.columnOldFormNo; } }
            public global::System.Data.DataColumn OldItemNoColumn { get { return this.columnOldItemNo; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TCertModifyInfoRow this[int index] {
                get {
                    return ((TCertModifyInfoRow)(this.Rows[index]));
                }
            }

            public void AddTCertModifyInfoRow(TCertModifyInfoRow row) {
                this.Rows.Add(row);
            }

            public TCertModifyInfoRow NewTCertModifyInfoRow() {
                return ((TCertModifyInfoRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TCertModifyInfoDataTable cln = ((TCertModifyInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TCertModifyInfoDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnManuName = base.Columns["ManuName"];
                this.columnCertSign = base.Columns["CertSign"];
                this.columnTeamCode = base.Columns["TeamCode"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnSN = base.Columns["SN"];
                this.columnReason = base.Columns["Reason"];
                this.columnIsRecoveryOldCert = base.Columns["IsRecoveryOldCert"];
                this.columnDateOfRecovery = base.Columns["DateOfRecovery"];
                this.columnConnecter = base.Columns["Connecter"];
                this.columnDateOfConnect = base.Columns["DateOfConnect"];
                this.columnNameOfZLB = base.Columns["NameOfZLB"];
                this.columnState = base.Columns["State"];
                this.columnIsFENLARIA = base.Columns["IsFENLARIA"];
                this.columnIsClient = base.Columns["IsClient"];
                this.columnIsOther = base.Columns["IsOther"];
                this.columnIsRD = base.Columns["IsRD"];
                this.columnIsBusiness = base.Columns["IsBusiness"];
                this.columnIsLab = base.Columns["IsLab"];
                this.columnDateOfFinished = base.Columns["DateOfFinished"];
                this.columnFee_Price = base.Columns["Fee_Price"];
                this.columnExcuteMan = base.Columns["ExcuteMan"];
                this.columnFee_ExcuteMan = base.Columns["Fee_ExcuteMan"];
                this.columnCheckMan = base.Columns["CheckMan"];
                this.columnFee_CheckMan = base.Columns["Fee_CheckMan"];
                this.columnApprove = base.Columns["Approve"];
                this.columnFee_Approve = base.Columns["Fee_Approve"];
                this.columnDirector = base.Columns["Director"];
                this.columnFee_Director = base.Columns["Fee_Director"];
                this.columnDeputyDirector = base.Columns["DeputyDirector"];
                this.columnFee_DeputyDirector = base.Columns["Fee_DeputyDirector"];
                this.columnOldCertNo = base.Columns["OldCertNo"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnDateOfApply = base.Columns["DateOfApply"];
                this.columnErrorInfo = base.Columns["ErrorInfo"];
                this.columnOldFormNo = base.Columns["OldFormNo"];
                this.columnOldItemNo = base.Columns["OldItemNo"];
                this.columnQuantity = base.Columns["Quantity"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnManuName = base.Columns.Add("ManuName", typeof(string));
                this.columnCertSign = base.Columns.Add("CertSign", typeof(string));
                this.columnTeamCode = base.Columns.Add("TeamCode", typeof(string));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnType = base.Columns.Add("Type", typeof(string));
                this.columnSN = base.Columns.Add("SN", typeof(string));
                this.columnReason = base.Columns.Add("Reason", typeof(string));
                this.columnIsRecoveryOldCert = base.Columns.Add("IsRecoveryOldCert", typeof(bool));
                this.columnDateOfRecovery = base.Columns.Add("DateOfRecovery", typeof(global::System.DateTime));
                this.columnConnecter = base.Columns.Add("Connecter", typeof(string));
                this.columnDateOfConnect = base.Columns.Add("DateOfConnect", typeof(global::System.DateTime));
                this.columnNameOfZLB = base.Columns.Add("NameOfZLB", typeof(string));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnIsFENLARIA = base.Columns.Add("IsFENLARIA", typeof(bool));
                this.columnIsClient = base.Columns.Add("IsClient", typeof(bool));
                this.columnIsOther = base.Columns.Add("IsOther", typeof(bool));
                this.columnIsRD = base.Columns.Add("IsRD", typeof(bool));
                this.columnIsBusiness = base.Columns.Add("IsBusiness", typeof(bool));
                this.columnIsLab = base.Columns.Add("IsLab", typeof(bool));
                this.columnDateOfFinished = base.Columns.Add("DateOfFinished", typeof(global::System.DateTime));
                this.columnFee_Price = base.Columns.Add("Fee_Price", typeof(decimal));
                this.columnExcuteMan = base.Columns.Add("ExcuteMan", typeof(string));
                this.columnFee_ExcuteMan = base.Columns.Add("Fee_ExcuteMan", typeof(decimal));
                this.columnCheckMan = base.Columns.Add("CheckMan", typeof(string));
                this.columnFee_CheckMan = base.Columns.Add("Fee_CheckMan", typeof(decimal));
                this.columnApprove = base.Columns.Add("Approve", typeof(string));
                this.columnFee_Approve = base.Columns.Add("Fee_Approve", typeof(decimal));
                this.columnDirector = base.Columns.Add("Director", typeof(string));
                this.columnFee_Director = base.Columns.Add("Fee_Director", typeof(decimal));
                this.columnDeputyDirector = base.Columns.Add("DeputyDirector", typeof(string));
                this.columnFee_DeputyDirector = base.Columns.Add("Fee_DeputyDirector", typeof(decimal));
                this.columnOldCertNo = base.Columns.Add("OldCertNo", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnDateOfApply = base.Columns.Add("DateOfApply", typeof(global::System.DateTime));
                this.columnErrorInfo = base.Columns.Add("ErrorInfo", typeof(string));
                this.columnOldFormNo = base.Columns.Add("OldFormNo", typeof(string));
                this.columnOldItemNo = base.Columns.Add("OldItemNo", typeof(int));
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCertModifyInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TCertModifyInfoRow);
            }
        }

        /// <summary>
        ///交接单（TForm 表的列）
        ///</summary>
        public partial class TFormDataTable : global::System.Data.TypedTableBase<TFormRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnFeeDiscount;
            private global::System.Data.DataColumn columnFeeTraffic;
            private global::System.Data.DataColumn columnFeeTravel;
            private global::System.Data.DataColumn columnIsPostBack;
            private global::System.Data.DataColumn columnFeePostBack;
            private global::System.Data.DataColumn columnIsRepair;
            private global::System.Data.DataColumn columnCompanyNo;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnCertCompanyName;
            private global::System.Data.DataColumn columnCertCompanyAddress;
            private global::System.Data.DataColumn columnBillType;
            private global::System.Data.DataColumn columnBillName;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnLinkName;
            private global::System.Data.DataColumn columnMobile;
            private global::System.Data.DataColumn columnTel;
            private global::System.Data.DataColumn columnFax;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnRequire;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFeeState;
            private global::System.Data.DataColumn columnPurposeName;

            public TFormDataTable() {
                this.TableName = "TForm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn FeeDiscountColumn { get { return this.columnFeeDiscount; } }
            public global::System.Data.DataColumn FeeTrafficColumn { get { return this.columnFeeTraffic; } }
            public global::System.Data.DataColumn FeeTravelColumn { get { return this.columnFeeTravel; } }
            public global::System.Data.DataColumn IsPostBackColumn { get { return this.columnIsPostBack; } }
            public global::System.Data.DataColumn FeePostBackColumn { get { return this.columnFeePostBack; } }
            public global::System.Data.DataColumn IsRepairColumn { get { return this.columnIsRepair; } }
            public global::System.Data.DataColumn CompanyNoColumn { get { return this.columnCompanyNo; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn CertCompanyNameColumn { get { return this.columnCertCompanyName; } }
            public global::System.Data.DataColumn CertCompanyAddressColumn { get { return this.columnCertCompanyAddress; } }
            public global::System.Data.DataColumn BillTypeColumn { get { return this.columnBillType; } }
            public global::System.Data.DataColumn BillNameColumn { get { return this.columnBillName; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn LinkNameColumn { get { return this.columnLinkName; } }
            public global::System.Data.DataColumn MobileColumn { get { return this.columnMobile; } }
            public global::System.Data.DataColumn TelColumn { get { return this.columnTel; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.columnFax; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn RequireColumn { get { return this.columnRequire; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.columnRemark; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn FeeStateColumn { get { return this.columnFeeState; } }
            public global::System.Data.DataColumn PurposeNameColumn { get { return this.columnPurposeName; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TFormRow this[int index] {
                get {
                    return ((TFormRow)(this.Rows[index]));
                }
            }

            public void AddTFormRow(TFormRow row) {
                this.Rows.Add(row);
            }

            public TFormRow NewTFormRow() {
                return ((TFormRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TFormDataTable cln = ((TFormDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TFormDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnType = base.Columns["Type"];
                this.columnState = base.Columns["State"];
                this.columnTestType = base.Columns["TestType"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnFeeDiscount = base.Columns["FeeDiscount"];
                this.columnFeeTraffic = base.Columns["FeeTraffic"];
                this.columnFeeTravel = base.Columns["FeeTravel"];
                this.columnIsPostBack = base.Columns["IsPostBack"];
                this.columnFeePostBack = base.Columns["FeePostBack"];
                this.columnIsRepair = base.Columns["IsRepair"];
                this.columnCompanyNo = base.Columns["CompanyNo"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnCertCompanyName = base.Columns["CertCompanyName"];
                this.columnCertCompanyAddress = base.Columns["CertCompanyAddress"];
                this.columnBillType = base.Columns["BillType"];
                this.columnBillName = base.Columns["BillName"];
                this.columnDepartment = base.Columns["Department"];
                this.columnLinkName = base.Columns["LinkName"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnTel = base.Columns["Tel"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnRequire = base.Columns["Require"];
                this.columnRemark = base.Columns["Remark"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFeeState = base.Columns["FeeState"];
                this.columnPurposeName = base.Columns["PurposeName"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnType = base.Columns.Add("Type", typeof(string));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnFeeDiscount = base.Columns.Add("FeeDiscount", typeof(int));
                this.columnFeeTraffic = base.Columns.Add("FeeTraffic", typeof(decimal));
                this.columnFeeTravel = base.Columns.Add("FeeTravel", typeof(decimal));
                this.columnIsPostBack = base.Columns.Add("IsPostBack", typeof(bool));
                this.columnFeePostBack = base.Columns.Add("FeePostBack", typeof(decimal));
                this.columnIsRepair = base.Columns.Add("IsRepair", typeof(bool));
                this.columnCompanyNo = base.Columns.Add("CompanyNo", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
                this.columnCertCompanyName = base.Columns.Add("CertCompanyName", typeof(string));
                this.columnCertCompanyAddress = base.Columns.Add("CertCompanyAddress", typeof(string));
                this.columnBillType = base.Columns.Add("BillType", typeof(string));
                this.columnBillName = base.Columns.Add("BillName", typeof(string));
                this.columnDepartment = base.Columns.Add("Department", typeof(string));
                this.columnLinkName = base.Columns.Add("LinkName", typeof(string));
                this.columnMobile = base.Columns.Add("Mobile", typeof(string));
                this.columnTel = base.Columns.Add("Tel", typeof(string));
                this.columnFax = base.Columns.Add("Fax", typeof(string));
                this.columnEmail = base.Columns.Add("Email", typeof(string));
                this.columnRequire = base.Columns.Add("Require", typeof(string));
                this.columnRemark = base.Columns.Add("Remark", typeof(string));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFeeState = base.Columns.Add("FeeState", typeof(string));
                this.columnPurposeName = base.Columns.Add("PurposeName", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TFormRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TFormRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetTrackDetail 的结果：样品跟踪记录及其订单的委托单位
        ///</summary>
        public partial class pdGetTrackDetailDataTable : global::System.Data.TypedTableBase<pdGetTrackDetailRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnLocationFrom;
            private global::System.Data.DataColumn columnLocationTo;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnOtherNo;
            private global::System.Data.DataColumn columnFTime;
            private global::System.Data.DataColumn columnFName;
            private global::System.Data.DataColumn columnOperation;
            private global::System.Data.DataColumn columnObject;
            private global::System.Data.DataColumn columnCompanyName;

            public pdGetTrackDetailDataTable() {
                this.TableName = "pdGetTrackDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn LocationFromColumn { get { return this.columnLocationFrom; } }
            public global::System.Data.DataColumn LocationToColumn { get { return this.columnLocationTo; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn OtherNoColumn { get { return this.columnOtherNo; } }
            public global::System.Data.DataColumn FTimeColumn { get { return this.columnFTime; } }
            public global::System.Data.DataColumn FNameColumn { get { return this.columnFName; } }
            public global::System.Data.DataColumn OperationColumn { get { return this.columnOperation; } }
            public global::System.Data.DataColumn ObjectColumn { get { return this.columnObject; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetTrackDetailRow this[int index] {
                get {
                    return ((pdGetTrackDetailRow)(this.Rows[index]));
                }
            }

            public void AddpdGetTrackDetailRow(pdGetTrackDetailRow row) {
                this.Rows.Add(row);
            }

            public pdGetTrackDetailRow NewpdGetTrackDetailRow() {
                return ((pdGetTrackDetailRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetTrackDetailDataTable cln = ((pdGetTrackDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetTrackDetailDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnLocationFrom = base.Columns["LocationFrom"];
                this.columnLocationTo = base.Columns["LocationTo"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnOtherNo = base.Columns["OtherNo"];
                this.columnFTime = base.Columns["FTime"];
                this.columnFName = base.Columns["FName"];
                this.columnOperation = base.Columns["Operation"];
                this.columnObject = base.Columns["Object"];
                this.columnCompanyName = base.Columns["CompanyName"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnLocationFrom = base.Columns.Add("LocationFrom", typeof(string));
                this.columnLocationTo = base.Columns.Add("LocationTo", typeof(string));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnOtherNo = base.Columns.Add("OtherNo", typeof(string));
                this.columnFTime = base.Columns.Add("FTime", typeof(global::System.DateTime));
                this.columnFName = base.Columns.Add("FName", typeof(string));
                this.columnOperation = base.Columns.Add("Operation", typeof(string));
                this.columnObject = base.Columns.Add("Object", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetTrackDetailRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetTrackDetailRow);
            }
        }

        /// <summary>
        ///货架（TShelf 表的列），QRCode_Image 为打印货架标签用的二维码图片
        ///</summary>
        public partial class TShelfDataTable : global::System.Data.TypedTableBase<TShelfRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnShelfType;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnTitle;
            private global::System.Data.DataColumn columnListOrder;
            private global::System.Data.DataColumn columnQRCode_Image;

            public TShelfDataTable() {
                this.TableName = "TShelf";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn ShelfTypeColumn { get { return this.columnShelfType; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn TitleColumn { get { return this.columnTitle; } }
            public global::System.Data.DataColumn ListOrderColumn { get { return this.columnListOrder; } }
            public global::System.Data.DataColumn QRCode_ImageColumn { get { return this.columnQRCode_Image; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TShelfRow this[int index] {
                get {
                    return ((TShelfRow)(this.Rows[index]));
                }
            }

            public void AddTShelfRow(TShelfRow row) {
                this.Rows.Add(row);
            }

            public TShelfRow NewTShelfRow() {
                return ((TShelfRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TShelfDataTable cln = ((TShelfDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TShelfDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnShelfType = base.Columns["ShelfType"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnTitle = base.Columns["Title"];
                this.columnListOrder = base.Columns["ListOrder"];
                this.columnQRCode_Image = base.Columns["QRCode_Image"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnShelfType = base.Columns.Add("ShelfType", typeof(string));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnTitle = base.Columns.Add("Title", typeof(string));
                this.columnListOrder = base.Columns.Add("ListOrder", typeof(int));
                this.columnQRCode_Image = base.Columns.Add("QRCode_Image", typeof(byte[]));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TShelfRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TShelfRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetAppaListByAppaLocation 的结果：某一样品位置的样品
        ///</summary>
        public partial class pdGetAppaListByAppaLocationDataTable : global::System.Data.TypedTableBase<pdGetAppaListByAppaLocationRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnIsEmergency;
            private global::System.Data.DataColumn columnDaysEmergency;
            private global::System.Data.DataColumn columnIsFinished;
            private global::System.Data.DataColumn columnDateFinished;
            private global::System.Data.DataColumn columnNameOfFinished;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnProductNo;
            private global::System.Data.DataColumn columnManufacturer;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnQuantityFinished;
            private global::System.Data.DataColumn columnUnit;
            private global::System.Data.DataColumn columnAppearance;
            private global::System.Data.DataColumn columnRequirement;
            private global::System.Data.DataColumn columnAttachement;
            private global::System.Data.DataColumn columnFee_Price;
            private global::System.Data.DataColumn columnFee_Maintain;
            private global::System.Data.DataColumn columnFee_Other;
            private global::System.Data.DataColumn columnFee_Amount;
            private global::System.Data.DataColumn columnFee_Discount;
            private global::System.Data.DataColumn columnFee_DisAmount;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFee_Memo;
            private global::System.Data.DataColumn columnFee_State;
            private global::System.Data.DataColumn columnFee_DatePay;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnAppaLocation;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnCertLocation;
            private global::System.Data.DataColumn columnMemo;
            private global::System.Data.DataColumn columnDateFinishPlan;
            private global::System.Data.DataColumn columnGroup;
            private global::System.Data.DataColumn columnPayType;
            private global::System.Data.DataColumn columnDateSend;

            public pdGetAppaListByAppaLocationDataTable() {
                this.TableName = "pdGetAppaListByAppaLocation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn IsEmergencyColumn { get { return this.columnIsEmergency; } }
            public global::System.Data.DataColumn DaysEmergencyColumn { get { return this.columnDaysEmergency; } }
            public global::System.Data.DataColumn IsFinishedColumn { get { return this.columnIsFinished; } }
            public global::System.Data.DataColumn DateFinishedColumn { get { return this.columnDateFinished; } }
            public global::System.Data.DataColumn NameOfFinishedColumn { get { return this.columnNameOfFinished; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ProductNoColumn { get { return this.columnProductNo; } }
            public global::System.Data.DataColumn ManufacturerColumn { get { return this.columnManufacturer; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn QuantityFinishedColumn { get { return this.columnQuantityFinished; } }
            public global::System.Data.DataColumn UnitColumn { get { return this.columnUnit; } }
            public global::System.Data.DataColumn AppearanceColumn { get { return this.columnAppearance; } }
            public global::System.Data.DataColumn RequirementColumn { get { return this.columnRequirement; } }
            public global::System.Data.DataColumn AttachementColumn { get { return this.columnAttachement; } }
            public global::System.Data.DataColumn Fee_PriceColumn { get { return this.columnFee_Price; } }
            public global::System.Data.DataColumn Fee_MaintainColumn { get { return this.columnFee_Maintain; } }
            public global::System.Data.DataColumn Fee_OtherColumn { get { return this.columnFee_Other; } }
            public global::System.Data.DataColumn Fee_AmountColumn { get { return this.columnFee_Amount; } }
            public global::System.Data.DataColumn Fee_DiscountColumn { get { return this.columnFee_Discount; } }
            public global::System.Data.DataColumn Fee_DisAmountColumn { get { return this.columnFee_DisAmount; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn Fee_MemoColumn { get { return this.columnFee_Memo; } }
            public global::System.Data.DataColumn Fee_StateColumn { get { return this.columnFee_State; } }
            public global::System.Data.DataColumn Fee_DatePayColumn { get { return this.columnFee_DatePay; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn AppaLocationColumn { get { return this.columnAppaLocation; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn CertLocationColumn { get { return this.columnCertLocation; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn DateFinishPlanColumn { get { return this.columnDateFinishPlan; } }
            public global::System.Data.DataColumn GroupColumn { get { return this.columnGroup; } }
            public global::System.Data.DataColumn PayTypeColumn { get { return this.columnPayType; } }
            public global::System.Data.DataColumn DateSendColumn { get { return this.columnDateSend; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetAppaListByAppaLocationRow this[int index] {
                get {
                    return ((pdGetAppaListByAppaLocationRow)(this.Rows[index]));
                }
            }

            public void AddpdGetAppaListByAppaLocationRow(pdGetAppaListByAppaLocationRow row) {
                this.Rows.Add(row);
            }

            public pdGetAppaListByAppaLocationRow NewpdGetAppaListByAppaLocationRow() {
                return ((pdGetAppaListByAppaLocationRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetAppaListByAppaLocationDataTable cln = ((pdGetAppaListByAppaLocationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetAppaListByAppaLocationDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnTestType = base.Columns["TestType"];
                this.columnIsEmergency = base.Columns["IsEmergency"];
                this.columnDaysEmergency = base.Columns["DaysEmergency"];
                this.columnIsFinished = base.Columns["IsFinished"];
                this.columnDateFinished = base.Columns["DateFinished"];
                this.columnNameOfFinished = base.Columns["NameOfFinished"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnProductNo = base.Columns["ProductNo"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnNo = base.Columns["No"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnQuantityFinished = base.Columns["QuantityFinished"];
                this.columnUnit = base.Columns["Unit"];
                this.columnAppearance = base.Columns["Appearance"];
                this.columnRequirement = base.Columns["Requirement"];
                this.columnAttachement = base.Columns["Attachement"];
                this.columnFee_Price = base.Columns["Fee_Price"];
                this.columnFee_Maintain = base.Columns["Fee_Maintain"];
                this.columnFee_Other = base.Columns["Fee_Other"];
                this.columnFee_Amount = base.Columns["Fee_Amount"];
                this.columnFee_Discount = base.Columns["Fee_Discount"];
                this.columnFee_DisAmount = base.Columns["Fee_DisAmount"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFee_Memo = base.Columns["Fee_Memo"];
                this.columnFee_State = base.Columns["Fee_State"];
                this.columnFee_DatePay = base.Columns["Fee_DatePay"];
                this.columnState = base.Columns["State"];
                this.columnAppaLocation = base.Columns["AppaLocation"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnCertLocation = base.Columns["CertLocation"];
                this.columnMemo = base.Columns["Memo"];
                this.columnDateFinishPlan = base.Columns["DateFinishPlan"];
                this.columnGroup = base.Columns["Group"];
                this.columnPayType = base.Columns["PayType"];
                this.columnDateSend = base.Columns["DateSend"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnIsEmergency = base.Columns.Add("IsEmergency", typeof(bool));
                this.columnDaysEmergency = base.Columns.Add("DaysEmergency", typeof(int));
                this.columnIsFinished = base.Columns.Add("IsFinished", typeof(bool));
                this.columnDateFinished = base.Columns.Add("DateFinished", typeof(global::System.DateTime));
                this.columnNameOfFinished = base.Columns.Add("NameOfFinished", typeof(string));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnModel = base.Columns.Add("Model", typeof(string));
                this.columnProductNo = base.Columns.Add("ProductNo", typeof(string));
                this.columnManufacturer = base.Columns.Add("Manufacturer", typeof(string));
                this.columnNo = base.Columns.Add("No", typeof(string));
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
                this.columnQuantityFinished = base.Columns.Add("QuantityFinished", typeof(int));
                this.columnUnit = base.Columns.Add("Unit", typeof(string));
                this.columnAppearance = base.Columns.Add("Appearance", typeof(string));
                this.columnRequirement = base.Columns.Add("Requirement", typeof(string));
                this.columnAttachement = base.Columns.Add("Attachement", typeof(string));
                this.columnFee_Price = base.Columns.Add("Fee_Price", typeof(decimal));
                this.columnFee_Maintain = base.Columns.Add("Fee_Maintain", typeof(decimal));
                this.columnFee_Other = base.Columns.Add("Fee_Other", typeof(decimal));
                this.columnFee_Amount = base.Columns.Add("Fee_Amount", typeof(decimal));
                this.columnFee_Discount = base.Columns.Add("Fee_Discount", typeof(decimal));
                this.columnFee_DisAmount = base.Columns.Add("Fee_DisAmount", typeof(decimal));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFee_Memo = base.Columns.Add("Fee_Memo", typeof(string));
                this.columnFee_State = base.Columns.Add("Fee_State", typeof(string));
                this.columnFee_DatePay = base.Columns.Add("Fee_DatePay", typeof(global::System.DateTime));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnAppaLocation = base.Columns.Add("AppaLocation", typeof(string));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnCertLocation = base.Columns.Add("CertLocation", typeof(string));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
                this.columnDateFinishPlan = base.Columns.Add("DateFinishPlan", typeof(global::System.DateTime));
                this.columnGroup = base.Columns.Add("Group", typeof(string));
                this.columnPayType = base.Columns.Add("PayType", typeof(string));
                this.columnDateSend = base.Columns.Add("DateSend", typeof(global::System.DateTime));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetAppaListByAppaLocationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetAppaListByAppaLocationRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetAppaListForCert 的结果：待出报告的样品
        ///</summary>
        public partial class pdGetAppaListForCertDataTable : global::System.Data.TypedTableBase<pdGetAppaListForCertRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnIsEmergency;
            private global::System.Data.DataColumn columnDaysEmergency;
            private global::System.Data.DataColumn columnIsFinished;
            private global::System.Data.DataColumn columnDateFinished;
            private global::System.Data.DataColumn columnNameOfFinished;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnProductNo;
            private global::System.Data.DataColumn columnManufacturer;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnQuantityFinished;
            private global::System.Data.DataColumn columnUnit;
            private global::System.Data.DataColumn columnAppearance;
            private global::System.Data.DataColumn columnRequirement;
            private global::System.Data.DataColumn columnAttachement;
            private global::System.Data.DataColumn columnFee_Price;
            private global::System.Data.DataColumn columnFee_Maintain;
            private global::System.Data.DataColumn columnFee_Other;
            private global::System.Data.DataColumn columnFee_Amount;
            private global::System.Data.DataColumn columnFee_Discount;
            private global::System.Data.DataColumn columnFee_DisAmount;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFee_Memo;
            private global::System.Data.DataColumn columnFee_State;
            private global::System.Data.DataColumn columnFee_DatePay;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnAppaLocation;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnCertLocation;
            private global::System.Data.DataColumn columnMemo;
            private global::System.Data.DataColumn columnDateFinishPlan;
            private global::System.Data.DataColumn columnGroup;
            private global::System.Data.DataColumn columnPayType;
            private global::System.Data.DataColumn columnDateSend;

            public pdGetAppaListForCertDataTable() {
                this.TableName = "pdGetAppaListForCert";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn IsEmergencyColumn { get { return this.columnIsEmergency; } }
            public global::System.Data.DataColumn DaysEmergencyColumn { get { return this.columnDaysEmergency; } }
            public global::System.Data.DataColumn IsFinishedColumn { get { return this.columnIsFinished; } }
            public global::System.Data.DataColumn DateFinishedColumn { get { return this.columnDateFinished; } }
            public global::System.Data.DataColumn NameOfFinishedColumn { get { return this.columnNameOfFinished; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ProductNoColumn { get { return this.columnProductNo; } }
            public global::System.Data.DataColumn ManufacturerColumn { get { return this.columnManufacturer; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn QuantityFinishedColumn { get { return this.columnQuantityFinished; } }
            public global::System.Data.DataColumn UnitColumn { get { return this.columnUnit; } }
            public global::System.Data.DataColumn AppearanceColumn { get { return this.columnAppearance; } }
            public global::System.Data.DataColumn RequirementColumn { get { return this.columnRequirement; } }
            public global::System.Data.DataColumn AttachementColumn { get { return this.columnAttachement; } }
            public global::System.Data.DataColumn Fee_PriceColumn { get { return this.columnFee_Price; } }
            public global::System.Data.DataColumn Fee_MaintainColumn { get { return this.columnFee_Maintain; } }
            public global::System.Data.DataColumn Fee_OtherColumn { get { return this.columnFee_Other; } }
            public global::System.Data.DataColumn Fee_AmountColumn { get { return this.columnFee_Amount; } }
            public global::System.Data.DataColumn Fee_DiscountColumn { get { return this.columnFee_Discount; } }
            public global::System.Data.DataColumn Fee_DisAmountColumn { get { return this.columnFee_DisAmount; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn Fee_MemoColumn { get { return this.columnFee_Memo; } }
            public global::System.Data.DataColumn Fee_StateColumn { get { return this.columnFee_State; } }
            public global::System.Data.DataColumn Fee_DatePayColumn { get { return this.columnFee_DatePay; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn AppaLocationColumn { get { return this.columnAppaLocation; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn CertLocationColumn { get { return this.columnCertLocation; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn DateFinishPlanColumn { get { return this.columnDateFinishPlan; } }
            public global::System.Data.DataColumn GroupColumn { get { return this.columnGroup; } }
            public global::System.Data.DataColumn PayTypeColumn { get { return this.columnPayType; } }
            public global::System.Data.DataColumn DateSendColumn { get { return this.columnDateSend; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetAppaListForCertRow this[int index] {
                get {
                    return ((pdGetAppaListForCertRow)(this.Rows[index]));
                }
            }

            public void AddpdGetAppaListForCertRow(pdGetAppaListForCertRow row) {
                this.Rows.Add(row);
            }

            public pdGetAppaListForCertRow NewpdGetAppaListForCertRow() {
                return ((pdGetAppaListForCertRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetAppaListForCertDataTable cln = ((pdGetAppaListForCertDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetAppaListForCertDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnTestType = base.Columns["TestType"];
                this.columnIsEmergency = base.Columns["IsEmergency"];
                this.columnDaysEmergency = base.Columns["DaysEmergency"];
                this.columnIsFinished = base.Columns["IsFinished"];
                this.columnDateFinished = base.Columns["DateFinished"];
                this.columnNameOfFinished = base.Columns["NameOfFinished"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnProductNo = base.Columns["ProductNo"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnNo = base.Columns["No"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnQuantityFinished = base.Columns["QuantityFinished"];
                this.columnUnit = base.Columns["Unit"];
                this.columnAppearance = base.Columns["Appearance"];
                this.columnRequirement = base.Columns["Requirement"];
                this.columnAttachement = base.Columns["Attachement"];
                this.columnFee_Price = base.Columns["Fee_Price"];
                this.columnFee_Maintain = base.Columns["Fee_Maintain"];
                this.columnFee_Other = base.Columns["Fee_Other"];
                this.columnFee_Amount = base.Columns["Fee_Amount"];
                this.columnFee_Discount = base.Columns["Fee_Discount"];
                this.columnFee_DisAmount = base.Columns["Fee_DisAmount"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFee_Memo = base.Columns["Fee_Memo"];
                this.columnFee_State = base.Columns["Fee_State"];
                this.columnFee_DatePay = base.Columns["Fee_DatePay"];
                this.columnState = base.Columns["State"];
                this.columnAppaLocation = base.Columns["AppaLocation"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnCertLocation = base.Columns["CertLocation"];
                this.columnMemo = base.Columns["Memo"];
                this.columnDateFinishPlan = base.Columns["DateFinishPlan"];
                this.columnGroup = base.Columns["Group"];
                this.columnPayType = base.Columns["PayType"];
                this.columnDateSend = base.Columns["DateSend"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnIsEmergency = base.Columns.Add("IsEmergency", typeof(bool));
                this.columnDaysEmergency = base.Columns.Add("DaysEmergency", typeof(int));
                this.columnIsFinished = base.Columns.Add("IsFinished", typeof(bool));
                this.columnDateFinished = base.Columns.Add("DateFinished", typeof(global::System.DateTime));
                this.columnNameOfFinished = base.Columns.Add("NameOfFinished", typeof(string));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnModel = base.Columns.Add("Model", typeof(string));
                this.columnProductNo = base.Columns.Add("ProductNo", typeof(string));
                this.columnManufacturer = base.Columns.Add("Manufacturer", typeof(string));
                this.columnNo = base.Columns.Add("No", typeof(string));
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
                this.columnQuantityFinished = base.Columns.Add("QuantityFinished", typeof(int));
                this.columnUnit = base.Columns.Add("Unit", typeof(string));
                this.columnAppearance = base.Columns.Add("Appearance", typeof(string));
                this.columnRequirement = base.Columns.Add("Requirement", typeof(string));
                this.columnAttachement = base.Columns.Add("Attachement", typeof(string));
                this.columnFee_Price = base.Columns.Add("Fee_Price", typeof(decimal));
                this.columnFee_Maintain = base.Columns.Add("Fee_Maintain", typeof(decimal));
                this.columnFee_Other = base.Columns.Add("Fee_Other", typeof(decimal));
                this.columnFee_Amount = base.Columns.Add("Fee_Amount", typeof(decimal));
                this.columnFee_Discount = base.Columns.Add("Fee_Discount", typeof(decimal));
                this.columnFee_DisAmount = base.Columns.Add("Fee_DisAmount", typeof(decimal));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFee_Memo = base.Columns.Add("Fee_Memo", typeof(string));
                this.columnFee_State = base.Columns.Add("Fee_State", typeof(string));
                this.columnFee_DatePay = base.Columns.Add("Fee_DatePay", typeof(global::System.DateTime));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnAppaLocation = base.Columns.Add("AppaLocation", typeof(string));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnCertLocation = base.Columns.Add("CertLocation", typeof(string));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
                this.columnDateFinishPlan = base.Columns.Add("DateFinishPlan", typeof(global::System.DateTime));
                this.columnGroup = base.Columns.Add("Group", typeof(string));
                this.columnPayType = base.Columns.Add("PayType", typeof(string));
                this.columnDateSend = base.Columns.Add("DateSend", typeof(global::System.DateTime));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetAppaListForCertRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetAppaListForCertRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetAppaListForQuery 的结果：一张订单的样品
        ///</summary>
        public partial class pdGetAppaListForQueryDataTable : global::System.Data.TypedTableBase<pdGetAppaListForQueryRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnIsEmergency;
            private global::System.Data.DataColumn columnDaysEmergency;
            private global::System.Data.DataColumn columnIsFinished;
            private global::System.Data.DataColumn columnDateFinished;
            private global::System.Data.DataColumn columnNameOfFinished;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnProductNo;
            private global::System.Data.DataColumn columnManufacturer;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnQuantityFinished;
            private global::System.Data.DataColumn columnUnit;
            private global::System.Data.DataColumn columnAppearance;
            private global::System.Data.DataColumn columnRequirement;
            private global::System.Data.DataColumn columnAttachement;
            private global::System.Data.DataColumn columnFee_Price;
            private global::System.Data.DataColumn columnFee_Maintain;
            private global::System.Data.DataColumn columnFee_Other;
            private global::System.Data.DataColumn columnFee_Amount;
            private global::System.Data.DataColumn columnFee_Discount;
            private global::System.Data.DataColumn columnFee_DisAmount;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFee_Memo;
            private global::System.Data.DataColumn columnFee_State;
            private global::System.Data.DataColumn columnFee_DatePay;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnAppaLocation;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnCertLocation;
            private global::System.Data.DataColumn columnMemo;
            private global::System.Data.DataColumn columnDateFinishPlan;
            private global::System.Data.DataColumn columnGroup;
            private global::System.Data.DataColumn columnPayType;
            private global::System.Data.DataColumn columnDateSend;

            public pdGetAppaListForQueryDataTable() {
                this.TableName = "pdGetAppaListForQuery";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn IsEmergencyColumn { get { return this.columnIsEmergency; } }
            public global::System.Data.DataColumn DaysEmergencyColumn { get { return this.columnDaysEmergency; } }
            public global::System.Data.DataColumn IsFinishedColumn { get { return this.columnIsFinished; } }
            public global::System.Data.DataColumn DateFinishedColumn { get { return this.columnDateFinished; } }
            public global::System.Data.DataColumn NameOfFinishedColumn { get { return this.columnNameOfFinished; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ProductNoColumn { get { return this.columnProductNo; } }
            public global::System.Data.DataColumn ManufacturerColumn { get { return this.columnManufacturer; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn QuantityFinishedColumn { get { return this.columnQuantityFinished; } }
            public global::System.Data.DataColumn UnitColumn { get { return this.columnUnit; } }
            public global::System.Data.DataColumn AppearanceColumn { get { return this.columnAppearance; } }
            public global::System.Data.DataColumn RequirementColumn { get { return this.columnRequirement; } }
            public global::System.Data.DataColumn AttachementColumn { get { return this.columnAttachement; } }
            public global::System.Data.DataColumn Fee_PriceColumn { get { return this.columnFee_Price; } }
            public global::System.Data.DataColumn Fee_MaintainColumn { get { return this.columnFee_Maintain; } }
            public global::System.Data.DataColumn Fee_OtherColumn { get { return this.columnFee_Other; } }
            public global::System.Data.DataColumn Fee_AmountColumn { get { return this.columnFee_Amount; } }
            public global::System.Data.DataColumn Fee_DiscountColumn { get { return this.columnFee_Discount; } }
            public global::System.Data.DataColumn Fee_DisAmountColumn { get { return this.columnFee_DisAmount; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn Fee_MemoColumn { get { return this.columnFee_Memo; } }
            public global::System.Data.DataColumn Fee_StateColumn { get { return this.columnFee_State; } }
            public global::System.Data.DataColumn Fee_DatePayColumn { get { return this.columnFee_DatePay; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn AppaLocationColumn { get { return this.columnAppaLocation; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn CertLocationColumn { get { return this.columnCertLocation; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn DateFinishPlanColumn { get { return this.columnDateFinishPlan; } }
            public global::System.Data.DataColumn GroupColumn { get { return this.columnGroup; } }
            public global::System.Data.DataColumn PayTypeColumn { get { return this.columnPayType; } }
            public global::System.Data.DataColumn DateSendColumn { get { return this.columnDateSend; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetAppaListForQueryRow this[int index] {
                get {
                    return ((pdGetAppaListForQueryRow)(this.Rows[index]));
                }
            }

            public void AddpdGetAppaListForQueryRow(pdGetAppaListForQueryRow row) {
                this.Rows.Add(row);
            }

            public pdGetAppaListForQueryRow NewpdGetAppaListForQueryRow() {
                return ((pdGetAppaListForQueryRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetAppaListForQueryDataTable cln = ((pdGetAppaListForQueryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetAppaListForQueryDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnTestType = base.Columns["TestType"];
                this.columnIsEmergency = base.Columns["IsEmergency"];
                this.columnDaysEmergency = base.Columns["DaysEmergency"];
                this.columnIsFinished = base.Columns["IsFinished"];
                this.columnDateFinished = base.Columns["DateFinished"];
                this.columnNameOfFinished = base.Columns["NameOfFinished"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnProductNo = base.Columns["ProductNo"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnNo = base.Columns["No"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnQuantityFinished = base.Columns["QuantityFinished"];
                this.columnUnit = base.Columns["Unit"];
                this.columnAppearance = base.Columns["Appearance"];
                this.columnRequirement = base.Columns["Requirement"];
                this.columnAttachement = base.Columns["Attachement"];
                this.columnFee_Price = base.Columns["Fee_Price"];
                this.columnFee_Maintain = base.Columns["Fee_Maintain"];
                this.columnFee_Other = base.Columns["Fee_Other"];
                this.columnFee_Amount = base.Columns["Fee_Amount"];
                this.columnFee_Discount = base.Columns["Fee_Discount"];
                this.columnFee_DisAmount = base.Columns["Fee_DisAmount"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFee_Memo = base.Columns["Fee_Memo"];
                this.columnFee_State = base.Columns["Fee_State"];
                this.columnFee_DatePay = base.Columns["Fee_DatePay"];
                this.columnState = base.Columns["State"];
                this.columnAppaLocation = base.Columns["AppaLocation"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnCertLocation = base.Columns["CertLocation"];
                this.columnMemo = base.Columns["Memo"];
                this.columnDateFinishPlan = base.Columns["DateFinishPlan"];
                this.columnGroup = base.Columns["Group"];
                this.columnPayType = base.Columns["PayType"];
                this.columnDateSend = base.Columns["DateSend"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnIsEmergency = base.Columns.Add("IsEmergency", typeof(bool));
                this.columnDaysEmergency = base.Columns.Add("DaysEmergency", typeof(int));
                this.columnIsFinished = base.Columns.Add("IsFinished", typeof(bool));
                this.columnDateFinished = base.Columns.Add("DateFinished", typeof(global::System.DateTime));
                this.columnNameOfFinished = base.Columns.Add("NameOfFinished", typeof(string));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnModel = base.Columns.Add("Model", typeof(string));
                this.columnProductNo = base.Columns.Add("ProductNo", typeof(string));
                this.columnManufacturer = base.Columns.Add("Manufacturer", typeof(string));
                this.columnNo = base.Columns.Add("No", typeof(string));
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
                this.columnQuantityFinished = base.Columns.Add("QuantityFinished", typeof(int));
                this.columnUnit = base.Columns.Add("Unit", typeof(string));
                this.columnAppearance = base.Columns.Add("Appearance", typeof(string));
                this.columnRequirement = base.Columns.Add("Requirement", typeof(string));
                this.columnAttachement = base.Columns.Add("Attachement", typeof(string));
                this.columnFee_Price = base.Columns.Add("Fee_Price", typeof(decimal));
                this.columnFee_Maintain = base.Columns.Add("Fee_Maintain", typeof(decimal));
                this.columnFee_Other = base.Columns.Add("Fee_Other", typeof(decimal));
                this.columnFee_Amount = base.Columns.Add("Fee_Amount", typeof(decimal));
                this.columnFee_Discount = base.Columns.Add("Fee_Discount", typeof(decimal));
                this.columnFee_DisAmount = base.Columns.Add("Fee_DisAmount", typeof(decimal));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFee_Memo = base.Columns.Add("Fee_Memo", typeof(string));
                this.columnFee_State = base.Columns.Add("Fee_State", typeof(string));
                this.columnFee_DatePay = base.Columns.Add("Fee_DatePay", typeof(global::System.DateTime));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnAppaLocation = base.Columns.Add("AppaLocation", typeof(string));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnCertLocation = base.Columns.Add("CertLocation", typeof(string));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
                this.columnDateFinishPlan = base.Columns.Add("DateFinishPlan", typeof(global::System.DateTime));
                this.columnGroup = base.Columns.Add("Group", typeof(string));
                this.columnPayType = base.Columns.Add("PayType", typeof(string));
                this.columnDateSend = base.Columns.Add("DateSend", typeof(global::System.DateTime));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetAppaListForQueryRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetAppaListForQueryRow);
            }
        }

        /// <summary>
        ///订单历史（TFormHistory 表：TForm 的列及修改人、操作、原因、时间）
        ///</summary>
        public partial class TFormHistoryDataTable : global::System.Data.TypedTableBase<TFormHistoryRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnFeeDiscount;
            private global::System.Data.DataColumn columnFeeTraffic;
            private global::System.Data.DataColumn columnFeeTravel;
            private global::System.Data.DataColumn columnIsPostBack;
            private global::System.Data.DataColumn columnFeePostBack;
            private global::System.Data.DataColumn columnIsRepair;
            private global::System.Data.DataColumn columnCompanyNo;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnCertCompanyName;
            private global::System.Data.DataColumn columnCertCompanyAddress;
            private global::System.Data.DataColumn columnBillType;
            private global::System.Data.DataColumn columnBillName;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnLinkName;
            private global::System.Data.DataColumn columnMobile;
            private global::System.Data.DataColumn columnTel;
            private global::System.Data.DataColumn columnFax;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnRequire;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFeeState;
            private global::System.Data.DataColumn columnPurposeName;
            private global::System.Data.DataColumn columnNameOfModify;
            private global::System.Data.DataColumn columnDoType;
            private global::System.Data.DataColumn columnWhyDo;
            private global::System.Data.DataColumn columnDateOfModify;

            public TFormHistoryDataTable() {
                this.TableName = "TFormHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn FeeDiscountColumn { get { return this.columnFeeDiscount; } }
            public global::System.Data.DataColumn FeeTrafficColumn { get { return this.columnFeeTraffic; } }
            public global::System.Data.DataColumn FeeTravelColumn { get { return this.columnFeeTravel; } }
            public global::System.Data.DataColumn IsPostBackColumn { get { return this.columnIsPostBack; } }
            public global::System.Data.DataColumn FeePostBackColumn { get { return this.columnFeePostBack; } }
            public global::System.Data.DataColumn IsRepairColumn { get { return this.columnIsRepair; } }
            public global::System.Data.DataColumn CompanyNoColumn { get { return this.columnCompanyNo; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn CertCompanyNameColumn { get { return this.columnCertCompanyName; } }
            public global::System.Data.DataColumn CertCompanyAddressColumn { get { return this.columnCertCompanyAddress; } }
            public global::System.Data.DataColumn BillTypeColumn { get { return this.columnBillType; } }
            public global::System.Data.DataColumn BillNameColumn { get { return this.columnBillName; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn LinkNameColumn { get { return this.columnLinkName; } }
            public global::System.Data.DataColumn MobileColumn { get { return this.columnMobile; } }
            public global::System.Data.DataColumn TelColumn { get { return this.columnTel; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.columnFax; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn RequireColumn { get { return this.columnRequire; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.columnRemark; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn FeeStateColumn { get { return this.columnFeeState; } }
            public global::System.Data.DataColumn PurposeNameColumn { get { return this.columnPurposeName; } }
            public global::System.Data.DataColumn NameOfModifyColumn { get { return this.columnNameOfModify; } }
            public global::System.Data.DataColumn DoTypeColumn { get { return this.columnDoType; } }
            public global::System.Data.DataColumn WhyDoColumn { get { return this.columnWhyDo; } }
            public global::System.Data.DataColumn DateOfModifyColumn { get { return this.columnDateOfModify; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TFormHistoryRow this[int index] {
                get {
                    return ((TFormHistoryRow)(this.Rows[index]));
                }
            }

            public void AddTFormHistoryRow(TFormHistoryRow row) {
                this.Rows.Add(row);
            }

            public TFormHistoryRow NewTFormHistoryRow() {
                return ((TFormHistoryRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TFormHistoryDataTable cln = ((TFormHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TFormHistoryDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnType = base.Columns["Type"];
                this.columnState = base.Columns["State"];
                this.columnTestType = base.Columns["TestType"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnFeeDiscount = base.Columns["FeeDiscount"];
                this.columnFeeTraffic = base.Columns["FeeTraffic"];
                this.columnFeeTravel = base.Columns["FeeTravel"];
                this.columnIsPostBack = base.Columns["IsPostBack"];
                this.columnFeePostBack = base.Columns["FeePostBack"];
                this.columnIsRepair = base.Columns["IsRepair"];
                this.columnCompanyNo = base.Columns["CompanyNo"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnCertCompanyName = base.Columns["CertCompanyName"];
                this.columnCertCompanyAddress = base.Columns["CertCompanyAddress"];
                this.columnBillType = base.Columns["BillType"];
                this.columnBillName = base.Columns["BillName"];
                this.columnDepartment = base.Columns["Department"];
                this.columnLinkName = base.Columns["LinkName"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnTel = base.Columns["Tel"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnRequire = base.Columns["Require"];
                this.columnRemark = base.Columns["Remark"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFeeState = base.Columns["FeeState"];
                this.columnPurposeName = base.Columns["PurposeName"];
                this.columnNameOfModify = base.Columns["NameOfModify"];
                this.columnDoType = base.Columns["DoType"];
                this.columnWhyDo = base.Columns["WhyDo"];
                this.columnDateOfModify = base.Columns["DateOfModify"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnType = base.Columns.Add("Type", typeof(string));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnFeeDiscount = base.Columns.Add("FeeDiscount", typeof(int));
                this.columnFeeTraffic = base.Columns.Add("FeeTraffic", typeof(decimal));
                this.columnFeeTravel = base.Columns.Add("FeeTravel", typeof(decimal));
                this.columnIsPostBack = base.Columns.Add("IsPostBack", typeof(bool));
                this.columnFeePostBack = base.Columns.Add("FeePostBack", typeof(decimal));
                this.columnIsRepair = base.Columns.Add("IsRepair", typeof(bool));
                this.columnCompanyNo = base.Columns.Add("CompanyNo", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
                this.columnCertCompanyName = base.Columns.Add("CertCompanyName", typeof(string));
                this.columnCertCompanyAddress = base.Columns.Add("CertCompanyAddress", typeof(string));
                this.columnBillType = base.Columns.Add("BillType", typeof(string));
                this.columnBillName = base.Columns.Add("BillName", typeof(string));
                this.columnDepartment = base.Columns.Add("Department", typeof(string));
                this.columnLinkName = base.Columns.Add("LinkName", typeof(string));
                this.columnMobile = base.Columns.Add("Mobile", typeof(string));
                this.columnTel = base.Columns.Add("Tel", typeof(string));
                this.columnFax = base.Columns.Add("Fax", typeof(string));
                this.columnEmail = base.Columns.Add("Email", typeof(string));
                this.columnRequire = base.Columns.Add("Require", typeof(string));
                this.columnRemark = base.Columns.Add("Remark", typeof(string));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFeeState = base.Columns.Add("FeeState", typeof(string));
                this.columnPurposeName = base.Columns.Add("PurposeName", typeof(string));
                this.columnNameOfModify = base.Columns.Add("NameOfModify", typeof(string));
                this.columnDoType = base.Columns.Add("DoType", typeof(string));
                this.columnWhyDo = base.Columns.Add("WhyDo", typeof(string));
                this.columnDateOfModify = base.Columns.Add("DateOfModify", typeof(global::System.DateTime));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TFormHistoryRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TFormHistoryRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetFormListForCert 的结果：待出报告的订单
        ///</summary>
        public partial class pdGetFormListForCertDataTable : global::System.Data.TypedTableBase<pdGetFormListForCertRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnFeeDiscount;
            private global::System.Data.DataColumn columnFeeTraffic;
            private global::System.Data.DataColumn columnFeeTravel;
            private global::System.Data.DataColumn columnIsPostBack;
            private global::System.Data.DataColumn columnFeePostBack;
            private global::System.Data.DataColumn columnIsRepair;
            private global::System.Data.DataColumn columnCompanyNo;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnCertCompanyName;
            private global::System.Data.DataColumn columnCertCompanyAddress;
            private global::System.Data.DataColumn columnBillType;
            private global::System.Data.DataColumn columnBillName;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnLinkName;
            private global::System.Data.DataColumn columnMobile;
            private global::System.Data.DataColumn columnTel;
            private global::System.Data.DataColumn columnFax;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnRequire;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFeeState;
            private global::System.Data.DataColumn columnPurposeName;

            public pdGetFormListForCertDataTable() {
                this.TableName = "pdGetFormListForCert";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn FeeDiscountColumn { get { return this.columnFeeDiscount; } }
            public global::System.Data.DataColumn FeeTrafficColumn { get { return this.columnFeeTraffic; } }
            public global::System.Data.DataColumn FeeTravelColumn { get { return this.columnFeeTravel; } }
            public global::System.Data.DataColumn IsPostBackColumn { get { return this.columnIsPostBack; } }
            public global::System.Data.DataColumn FeePostBackColumn { get { return this.columnFeePostBack; } }
            public global::System.Data.DataColumn IsRepairColumn { get { return this.columnIsRepair; } }
            public global::System.Data.DataColumn CompanyNoColumn { get { return this.columnCompanyNo; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn CertCompanyNameColumn { get { return this.columnCertCompanyName; } }
            public global::System.Data.DataColumn CertCompanyAddressColumn { get { return this.columnCertCompanyAddress; } }
            public global::System.Data.DataColumn BillTypeColumn { get { return this.columnBillType; } }
            public global::System.Data.DataColumn BillNameColumn { get { return this.columnBillName; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn LinkNameColumn { get { return this.columnLinkName; } }
            public global::System.Data.DataColumn MobileColumn { get { return this.columnMobile; } }
            public global::System.Data.DataColumn TelColumn { get { return this.columnTel; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.columnFax; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn RequireColumn { get { return this.columnRequire; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.columnRemark; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn FeeStateColumn { get { return this.columnFeeState; } }
            public global::System.Data.DataColumn PurposeNameColumn { get { return this.columnPurposeName; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetFormListForCertRow this[int index] {
                get {
                    return ((pdGetFormListForCertRow)(this.Rows[index]));
                }
            }

            public void AddpdGetFormListForCertRow(pdGetFormListForCertRow row) {
                this.Rows.Add(row);
            }

            public pdGetFormListForCertRow NewpdGetFormListForCertRow() {
                return ((pdGetFormListForCertRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetFormListForCertDataTable cln = ((pdGetFormListForCertDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetFormListForCertDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnType = base.Columns["Type"];
                this.columnState = base.Columns["State"];
                this.columnTestType = base.Columns["TestType"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnFeeDiscount = base.Columns["FeeDiscount"];
                this.columnFeeTraffic = base.Columns["FeeTraffic"];
                this.columnFeeTravel = base.Columns["FeeTravel"];
                this.columnIsPostBack = base.Columns["IsPostBack"];
                this.columnFeePostBack = base.Columns["FeePostBack"];
                this.columnIsRepair = base.Columns["IsRepair"];
                this.columnCompanyNo = base.Columns["CompanyNo"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnCertCompanyName = base.Columns["CertCompanyName"];
                this.columnCertCompanyAddress = base.Columns["CertCompanyAddress"];
                this.columnBillType = base.Columns["BillType"];
                this.columnBillName = base.Columns["BillName"];
                this.columnDepartment = base.Columns["Department"];
                this.columnLinkName = base.Columns["LinkName"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnTel = base.Columns["Tel"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnRequire = base.Columns["Require"];
                this.columnRemark = base.Columns["Remark"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFeeState = base.Columns["FeeState"];
                this.columnPurposeName = base.Columns["PurposeName"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnType = base.Columns.Add("Type", typeof(string));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnFeeDiscount = base.Columns.Add("FeeDiscount", typeof(int));
                this.columnFeeTraffic = base.Columns.Add("FeeTraffic", typeof(decimal));
                this.columnFeeTravel = base.Columns.Add("FeeTravel", typeof(decimal));
                this.columnIsPostBack = base.Columns.Add("IsPostBack", typeof(bool));
                this.columnFeePostBack = base.Columns.Add("FeePostBack", typeof(decimal));
                this.columnIsRepair = base.Columns.Add("IsRepair", typeof(bool));
                this.columnCompanyNo = base.Columns.Add("CompanyNo", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
                this.columnCertCompanyName = base.Columns.Add("CertCompanyName", typeof(string));
                this.columnCertCompanyAddress = base.Columns.Add("CertCompanyAddress", typeof(string));
                this.columnBillType = base.Columns.Add("BillType", typeof(string));
                this.columnBillName = base.Columns.Add("BillName", typeof(string));
                this.columnDepartment = base.Columns.Add("Department", typeof(string));
                this.columnLinkName = base.Columns.Add("LinkName", typeof(string));
                this.columnMobile = base.Columns.Add("Mobile", typeof(string));
                this.columnTel = base.Columns.Add("Tel", typeof(string));
                this.columnFax = base.Columns.Add("Fax", typeof(string));
                this.columnEmail = base.Columns.Add("Email", typeof(string));
                this.columnRequire = base.Columns.Add("Require", typeof(string));
                this.columnRemark = base.Columns.Add("Remark", typeof(string));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFeeState = base.Columns.Add("FeeState", typeof(string));
                this.columnPurposeName = base.Columns.Add("PurposeName", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetFormListForCertRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetFormListForCertRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetFormListForQuery 的结果：订单及其样品数量、费用合计
        ///</summary>
        public partial class pdGetFormListForQueryDataTable : global::System.Data.TypedTableBase<pdGetFormListForQueryRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnFeeDiscount;
            private global::System.Data.DataColumn columnFeeTraffic;
            private global::System.Data.DataColumn columnFeeTravel;
            private global::System.Data.DataColumn columnIsPostBack;
            private global::System.Data.DataColumn columnFeePostBack;
            private global::System.Data.DataColumn columnIsRepair;
            private global::System.Data.DataColumn columnCompanyNo;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnCertCompanyName;
            private global::System.Data.DataColumn columnCertCompanyAddress;
            private global::System.Data.DataColumn columnBillType;
            private global::System.Data.DataColumn columnBillName;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnLinkName;
            private global::System.Data.DataColumn columnMobile;
            private global::System.Data.DataColumn columnTel;
            private global::System.Data.DataColumn columnFax;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnRequire;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFeeState;
            private global::System.Data.DataColumn columnPurposeName;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnQuantityFinished;
            private global::System.Data.DataColumn columnFee_Price;
            private global::System.Data.DataColumn columnFee_Maintain;
            private global::System.Data.DataColumn columnFee_Other;
            private global::System.Data.DataColumn columnFee_Amount;
            private global::System.Data.DataColumn columnFee_DisAmount;

            public pdGetFormListForQueryDataTable() {
                this.TableName = "pdGetFormListForQuery";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn FeeDiscountColumn { get { return this.columnFeeDiscount; } }
            public global::System.Data.DataColumn FeeTrafficColumn { get { return this.columnFeeTraffic; } }
            public global::System.Data.DataColumn FeeTravelColumn { get { return this.columnFeeTravel; } }
            public global::System.Data.DataColumn IsPostBackColumn { get { return this.columnIsPostBack; } }
            public global::System.Data.DataColumn FeePostBackColumn { get { return this.columnFeePostBack; } }
            public global::System.Data.DataColumn IsRepairColumn { get { return this.columnIsRepair; } }
            public global::System.Data.DataColumn CompanyNoColumn { get { return this.columnCompanyNo; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn CertCompanyNameColumn { get { return this.columnCertCompanyName; } }
            public global::System.Data.DataColumn CertCompanyAddressColumn { get { return this.columnCertCompanyAddress; } }
            public global::System.Data.DataColumn BillTypeColumn { get { return this.columnBillType; } }
            public global::System.Data.DataColumn BillNameColumn { get { return this.columnBillName; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn LinkNameColumn { get { return this.columnLinkName; } }
            public global::System.Data.DataColumn MobileColumn { get { return this.columnMobile; } }
            public global::System.Data.DataColumn TelColumn { get { return this.columnTel; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.columnFax; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn RequireColumn { get { return this.columnRequire; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.columnRemark; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn FeeStateColumn { get { return this.columnFeeState; } }
            public global::System.Data.DataColumn PurposeNameColumn { get { return this.columnPurposeName; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn QuantityFinishedColumn { get { return this.columnQuantityFinished; } }
            public global::System.Data.DataColumn Fee_PriceColumn { get { return this.columnFee_Price; } }
            public global::System.Data.DataColumn Fee_MaintainColumn { get { return this.columnFee_Maintain; } }
            public global::System.Data.DataColumn Fee_OtherColumn { get { return this.columnFee_Other; } }
            public global::System.Data.DataColumn Fee_AmountColumn { get { return this.columnFee_Amount; } }
            public global::System.Data.DataColumn Fee_DisAmountColumn { get { return this.columnFee_DisAmount; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetFormListForQueryRow this[int index] {
                get {
                    return ((pdGetFormListForQueryRow)(this.Rows[index]));
                }
            }

            public void AddpdGetFormListForQueryRow(pdGetFormListForQueryRow row) {
                this.Rows.Add(row);
            }

            public pdGetFormListForQueryRow NewpdGetFormListForQueryRow() {
                return ((pdGetFormListForQueryRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetFormListForQueryDataTable cln = ((pdGetFormListForQueryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetFormListForQueryDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnType = base.Columns["Type"];
                this.columnState = base.Columns["State"];
                this.columnTestType = base.Columns["TestType"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnFeeDiscount = base.Columns["FeeDiscount"];
                this.columnFeeTraffic = base.Columns["FeeTraffic"];
                this.columnFeeTravel = base.Columns["FeeTravel"];
                this.columnIsPostBack = base.Columns["IsPostBack"];
                this.columnFeePostBack = base.Columns["FeePostBack"];
                this.columnIsRepair = base.Columns["IsRepair"];
                this.columnCompanyNo = base.Columns["CompanyNo"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnCertCompanyName = base.Columns["CertCompanyName"];
                this.columnCertCompanyAddress = base.Columns["CertCompanyAddress"];
                this.columnBillType = base.Columns["BillType"];
                this.columnBillName = base.Columns["BillName"];
                this.columnDepartment = base.Columns["Department"];
                this.columnLinkName = base.Columns["LinkName"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnTel = base.Columns["Tel"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnRequire = base.Columns["Require"];
                this.columnRemark = base.Columns["Remark"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFeeState = base.Columns["FeeState"];
                this.columnPurposeName = base.Columns["PurposeName"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnQuantityFinished = base.Columns["QuantityFinished"];
                this.columnFee_Price = base.Columns["Fee_Price"];
                this.columnFee_Maintain = base.Columns["Fee_Maintain"];
                this.columnFee_Other = base.Columns["Fee_Other"];
                this.columnFee_Amount = base.Columns["Fee_Amount"];
                this.columnFee_DisAmount = base.Columns["Fee_DisAmount"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnType = base.Columns.Add("Type", typeof(string));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnFeeDiscount = base.Columns.Add("FeeDiscount", typeof(int));
                this.columnFeeTraffic = base.Columns.Add("FeeTraffic", typeof(decimal));
                this.columnFeeTravel = base.Columns.Add("FeeTravel", typeof(decimal));
                this.columnIsPostBack = base.Columns.Add("IsPostBack", typeof(bool));
                this.columnFeePostBack = base.Columns.Add("FeePostBack", typeof(decimal));
                this.columnIsRepair = base.Columns.Add("IsRepair", typeof(bool));
                this.columnCompanyNo = base.Columns.Add("CompanyNo", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
                this.columnCertCompanyName = base.Columns.Add("CertCompanyName", typeof(string));
                this.columnCertCompanyAddress = base.Columns.Add("CertCompanyAddress", typeof(string));
                this.columnBillType = base.Columns.Add("BillType", typeof(string));
                this.columnBillName = base.Columns.Add("BillName", typeof(string));
                this.columnDepartment = base.Columns.Add("Department", typeof(string));
                this.columnLinkName = base.Columns.Add("LinkName", typeof(string));
                this.columnMobile = base.Columns.Add("Mobile", typeof(string));
                this.columnTel = base.Columns.Add("Tel", typeof(string));
                this.columnFax = base.Columns.Add("Fax", typeof(string));
                this.columnEmail = base.Columns.Add("Email", typeof(string));
                this.columnRequire = base.Columns.Add("Require", typeof(string));
                this.columnRemark = base.Columns.Add("Remark", typeof(string));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFeeState = base.Columns.Add("FeeState", typeof(string));
                this.columnPurposeName = base.Columns.Add("PurposeName", typeof(string));
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
                this.columnQuantityFinished = base.Columns.Add("QuantityFinished", typeof(int));
                this.columnFee_Price = base.Columns.Add("Fee_Price", typeof(decimal));
                this.columnFee_Maintain = base.Columns.Add("Fee_Maintain", typeof(decimal));
                this.columnFee_Other = base.Columns.Add("Fee_Other", typeof(decimal));
                this.columnFee_Amount = base.Columns.Add("Fee_Amount", typeof(decimal));
                this.columnFee_DisAmount = base.Columns.Add("Fee_DisAmount", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetFormListForQueryRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetFormListForQueryRow);
            }
        }

        /// <summary>
        ///样品历史（TApparatusHistory 表：TApparatus 的列及修改人、操作、时间）
        ///</summary>
        public partial class TApparatusHistoryDataTable : global::System.Data.TypedTableBase<TApparatusHistoryRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnIsEmergency;
            private global::System.Data.DataColumn columnDaysEmergency;
            private global::System.Data.DataColumn columnIsFinished;
            private global::System.Data.DataColumn columnDateFinished;
            private global::System.Data.DataColumn columnNameOfFinished;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnProductNo;
            private global::System.Data.DataColumn columnManufacturer;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnQuantityFinished;
            private global::System.Data.DataColumn columnUnit;
            private global::System.Data.DataColumn columnAppearance;
            private global::System.Data.DataColumn columnRequirement;
            private global::System.Data.DataColumn columnAttachement;
            private global::System.Data.DataColumn columnFee_Price;
            private global::System.Data.DataColumn columnFee_Maintain;
            private global::System.Data.DataColumn columnFee_Other;
            private global::System.Data.DataColumn columnFee_Amount;
            private global::System.Data.DataColumn columnFee_Discount;
            private global::System.Data.DataColumn columnFee_DisAmount;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFee_Memo;
            private global::System.Data.DataColumn columnFee_State;
            private global::System.Data.DataColumn columnFee_DatePay;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnAppaLocation;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnCertLocation;
            private global::System.Data.DataColumn columnMemo;
            private global::System.Data.DataColumn columnDateFinishPlan;
            private global::System.Data.DataColumn columnGroup;
            private global::System.Data.DataColumn columnPayType;
            private global::System.Data.DataColumn columnDateSend;
            private global::System.Data.DataColumn columnNameOfModify;
            private global::System.Data.DataColumn columnDoType;
            private global::System.Data.DataColumn columnDateOfModify;

            public TApparatusHistoryDataTable() {
                this.TableName = "TApparatusHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn IsEmergencyColumn { get { return this.columnIsEmergency; } }
            public global::System.Data.DataColumn DaysEmergencyColumn { get { return this.columnDaysEmergency; } }
            public global::System.Data.DataColumn IsFinishedColumn { get { return this.columnIsFinished; } }
            public global::System.Data.DataColumn DateFinishedColumn { get { return this.columnDateFinished; } }
            public global::System.Data.DataColumn NameOfFinishedColumn { get { return this.columnNameOfFinished; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ProductNoColumn { get { return this.columnProductNo; } }
            public global::System.Data.DataColumn ManufacturerColumn { get { return this.columnManufacturer; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn QuantityFinishedColumn { get { return this.columnQuantityFinished; } }
            public global::System.Data.DataColumn UnitColumn { get { return this.columnUnit; } }
            public global::System.Data.DataColumn AppearanceColumn { get { return this.columnAppearance; } }
            public global::System.Data.DataColumn RequirementColumn { get { return this.columnRequirement; } }
            public global::System.Data.DataColumn AttachementColumn { get { return this.columnAttachement; } }
            public global::System.Data.DataColumn Fee_PriceColumn { get { return this.columnFee_Price; } }
            public global::System.Data.DataColumn Fee_MaintainColumn { get { return this.columnFee_Maintain; } }
            public global::System.Data.DataColumn Fee_OtherColumn { get { return this.columnFee_Other; } }
            public global::System.Data.DataColumn Fee_AmountColumn { get { return this.columnFee_Amount; } }
            public global::System.Data.DataColumn Fee_DiscountColumn { get { return this.columnFee_Discount; } }
            public global::System.Data.DataColumn Fee_DisAmountColumn { get { return this.columnFee_DisAmount; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn Fee_MemoColumn { get { return this.columnFee_Memo; } }
            public global::System.Data.DataColumn Fee_StateColumn { get { return this.columnFee_State; } }
            public global::System.Data.DataColumn Fee_DatePayColumn { get { return this.columnFee_DatePay; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn AppaLocationColumn { get { return this.columnAppaLocation; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn CertLocationColumn { get { return this.columnCertLocation; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn DateFinishPlanColumn { get { return this.columnDateFinishPlan; } }
            public global::System.Data.DataColumn GroupColumn { get { return this.columnGroup; } }
            public global::System.Data.DataColumn PayTypeColumn { get { return this.columnPayType; } }
            public global::System.Data.DataColumn DateSendColumn { get { return this.columnDateSend; } }
            public global::System.Data.DataColumn NameOfModifyColumn { get { return this.columnNameOfModify; } }
            public global::System.Data.DataColumn DoTypeColumn { get { return this.columnDoType; } }
            public global::System.Data.DataColumn DateOfModifyColumn { get { return this.columnDateOfModify; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TApparatusHistoryRow this[int index] {
                get {
                    return ((TApparatusHistoryRow)(this.Rows[index]));
                }
            }

            public void AddTApparatusHistoryRow(TApparatusHistoryRow row) {
                this.Rows.Add(row);
            }

            public TApparatusHistoryRow NewTApparatusHistoryRow() {
                return ((TApparatusHistoryRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TApparatusHistoryDataTable cln = ((TApparatusHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TApparatusHistoryDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnTestType = base.Columns["TestType"];
                this.columnIsEmergency = base.Columns["IsEmergency"];
                this.columnDaysEmergency = base.Columns["DaysEmergency"];
                this.columnIsFinished = base.Columns["IsFinished"];
                this.columnDateFinished = base.Columns["DateFinished"];
                this.columnNameOfFinished = base.Columns["NameOfFinished"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnProductNo = base.Columns["ProductNo"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnNo = base.Columns["No"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnQuantityFinished = base.Columns["QuantityFinished"];
                this.columnUnit = base.Columns["Unit"];
                this.columnAppearance = base.Columns["Appearance"];
                this.columnRequirement = base.Columns["Requirement"];
                this.columnAttachement = base.Columns["Attachement"];
                this.columnFee_Price = base.Columns["Fee_Price"];
                this.columnFee_Maintain = base.Columns["Fee_Maintain"];
                this.columnFee_Other = base.Columns["Fee_Other"];
                this.columnFee_Amount = base.Columns["Fee_Amount"];
                this.columnFee_Discount = base.Columns["Fee_Discount"];
                this.columnFee_DisAmount = base.Columns["Fee_DisAmount"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFee_Memo = base.Columns["Fee_Memo"];
                this.columnFee_State = base.Columns["Fee_State"];
                this.columnFee_DatePay = base.Columns["Fee_DatePay"];
                this.columnState = base.Columns["State"];
                this.columnAppaLocation = base.Columns["AppaLocation"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnCertLocation = base.Columns["CertLocation"];
                this.columnMemo = base.Columns["Memo"];
                this.columnDateFinishPlan = base.Columns["DateFinishPlan"];
                this.columnGroup = base.Columns["Group"];
                this.columnPayType = base.Columns["PayType"];
                this.columnDateSend = base.Columns["DateSend"];
                this.columnNameOfModify = base.Columns["NameOfModify"];
                this.columnDoType = base.Columns["DoType"];
                this.columnDateOfModify = base.Columns["DateOfModify"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnIsEmergency = base.Columns.Add("IsEmergency", typeof(bool));
                this.columnDaysEmergency = base.Columns.Add("DaysEmergency", typeof(int));
                this.columnIsFinished = base.Columns.Add("IsFinished", typeof(bool));
                this.columnDateFinished = base.Columns.Add("DateFinished", typeof(global::System.DateTime));
                this.columnNameOfFinished = base.Columns.Add("NameOfFinished", typeof(string));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnModel = base.Columns.Add("Model", typeof(string));
                this.columnProductNo = base.Columns.Add("ProductNo", typeof(string));
                this.columnManufacturer = base.Columns.Add("Manufacturer", typeof(string));
                this.columnNo = base.Columns.Add("No", typeof(string));
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
                this.columnQuantityFinished = base.Columns.Add("QuantityFinished", typeof(int));
                this.columnUnit = base.Columns.Add("Unit", typeof(string));
                this.columnAppearance = base.Columns.Add("Appearance", typeof(string));
                this.columnRequirement = base.Columns.Add("Requirement", typeof(string));
                this.columnAttachement = base.Columns.Add("Attachement", typeof(string));
                this.columnFee_Price = base.Columns.Add("Fee_Price", typeof(decimal));
                this.columnFee_Maintain = base.Columns.Add("Fee_Maintain", typeof(decimal));
                this.columnFee_Other = base.Columns.Add("Fee_Other", typeof(decimal));
                this.columnFee_Amount = base.Columns.Add("Fee_Amount", typeof(decimal));
                this.columnFee_Discount = base.Columns.Add("Fee_Discount", typeof(decimal));
                this.columnFee_DisAmount = base.Columns.Add("Fee_DisAmount", typeof(decimal));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFee_Memo = base.Columns.Add("Fee_Memo", typeof(string));
                this.columnFee_State = base.Columns.Add("Fee_State", typeof(string));
                this.columnFee_DatePay = base.Columns.Add("Fee_DatePay", typeof(global::System.DateTime));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnAppaLocation = base.Columns.Add("AppaLocation", typeof(string));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnCertLocation = base.Columns.Add("CertLocation", typeof(string));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
                this.columnDateFinishPlan = base.Columns.Add("DateFinishPlan", typeof(global::System.DateTime));
                this.columnGroup = base.Columns.Add("Group", typeof(string));
                this.columnPayType = base.Columns.Add("PayType", typeof(string));
                this.columnDateSend = base.Columns.Add("DateSend", typeof(global::System.DateTime));
                this.columnNameOfModify = base.Columns.Add("NameOfModify", typeof(string));
                this.columnDoType = base.Columns.Add("DoType", typeof(string));
                this.columnDateOfModify = base.Columns.Add("DateOfModify", typeof(global::System.DateTime));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TApparatusHistoryRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TApparatusHistoryRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetFormList 的结果：订单
        ///</summary>
        public partial class pdGetFormListDataTable : global::System.Data.TypedTableBase<pdGetFormListRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnFeeDiscount;
            private global::System.Data.DataColumn columnFeeTraffic;
            private global::System.Data.DataColumn columnFeeTravel;
            private global::System.Data.DataColumn columnIsPostBack;
            private global::System.Data.DataColumn columnFeePostBack;
            private global::System.Data.DataColumn columnIsRepair;
            private global::System.Data.DataColumn columnCompanyNo;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnCertCompanyName;
            private global::System.Data.DataColumn columnCertCompanyAddress;
            private global::System.Data.DataColumn columnBillType;
            private global::System.Data.DataColumn columnBillName;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnLinkName;
            private global::System.Data.DataColumn columnMobile;
            private global::System.Data.DataColumn columnTel;
            private global::System.Data.DataColumn columnFax;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnRequire;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFeeState;
            private global::System.Data.DataColumn columnPurposeName;

            public pdGetFormListDataTable() {
                this.TableName = "pdGetFormList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn FeeDiscountColumn { get { return this.columnFeeDiscount; } }
            public global::System.Data.DataColumn FeeTrafficColumn { get { return this.columnFeeTraffic; } }
            public global::System.Data.DataColumn FeeTravelColumn { get { return this.columnFeeTravel; } }
            public global::System.Data.DataColumn IsPostBackColumn { get { return this.columnIsPostBack; } }
            public global::System.Data.DataColumn FeePostBackColumn { get { return this.columnFeePostBack; } }
            public global::System.Data.DataColumn IsRepairColumn { get { return this.columnIsRepair; } }
            public global::System.Data.DataColumn CompanyNoColumn { get { return this.columnCompanyNo; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn CertCompanyNameColumn { get { return this.columnCertCompanyName; } }
            public global::System.Data.DataColumn CertCompanyAddressColumn { get { return this.columnCertCompanyAddress; } }
            public global::System.Data.DataColumn BillTypeColumn { get { return this.columnBillType; } }
            public global::System.Data.DataColumn BillNameColumn { get { return this.columnBillName; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn LinkNameColumn { get { return this.columnLinkName; } }
            public global::System.Data.DataColumn MobileColumn { get { return this.columnMobile; } }
            public global::System.Data.DataColumn TelColumn { get { return this.columnTel; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.columnFax; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn RequireColumn { get { return this.columnRequire; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.columnRemark; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn FeeStateColumn { get { return this.columnFeeState; } }
            public global::System.Data.DataColumn PurposeNameColumn { get { return this.columnPurposeName; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetFormListRow this[int index] {
                get {
                    return ((pdGetFormListRow)(this.Rows[index]));
                }
            }

            public void AddpdGetFormListRow(pdGetFormListRow row) {
                this.Rows.Add(row);
            }

            public pdGetFormListRow NewpdGetFormListRow() {
                return ((pdGetFormListRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetFormListDataTable cln = ((pdGetFormListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetFormListDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnType = base.Columns["Type"];
                this.columnState = base.Columns["State"];
                this.columnTestType = base.Columns["TestType"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnFeeDiscount = base.Columns["FeeDiscount"];
                this.columnFeeTraffic = base.Columns["FeeTraffic"];
                this.columnFeeTravel = base.Columns["FeeTravel"];
                this.columnIsPostBack = base.Columns["IsPostBack"];
                this.columnFeePostBack = base.Columns["FeePostBack"];
                this.columnIsRepair = base.Columns["IsRepair"];
                this.columnCompanyNo = base.Columns["CompanyNo"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnCertCompanyName = base.Columns["CertCompanyName"];
                this.columnCertCompanyAddress = base.Columns["CertCompanyAddress"];
                this.columnBillType = base.Columns["BillType"];
                this.columnBillName = base.Columns["BillName"];
                this.columnDepartment = base.Columns["Department"];
                this.columnLinkName = base.Columns["LinkName"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnTel = base.Columns["Tel"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnRequire = base.Columns["Require"];
                this.columnRemark = base.Columns["Remark"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFeeState = base.Columns["FeeState"];
                this.columnPurposeName = base.Columns["PurposeName"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnType = base.Columns.Add("Type", typeof(string));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnFeeDiscount = base.Columns.Add("FeeDiscount", typeof(int));
                this.columnFeeTraffic = base.Columns.Add("FeeTraffic", typeof(decimal));
                this.columnFeeTravel = base.Columns.Add("FeeTravel", typeof(decimal));
                this.columnIsPostBack = base.Columns.Add("IsPostBack", typeof(bool));
                this.columnFeePostBack = base.Columns.Add("FeePostBack", typeof(decimal));
                this.columnIsRepair = base.Columns.Add("IsRepair", typeof(bool));
                this.columnCompanyNo = base.Columns.Add("CompanyNo", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
                this.columnCertCompanyName = base.Columns.Add("CertCompanyName", typeof(string));
                this.columnCertCompanyAddress = base.Columns.Add("CertCompanyAddress", typeof(string));
                this.columnBillType = base.Columns.Add("BillType", typeof(string));
                this.columnBillName = base.Columns.Add("BillName", typeof(string));
                this.columnDepartment = base.Columns.Add("Department", typeof(string));
                this.columnLinkName = base.Columns.Add("LinkName", typeof(string));
                this.columnMobile = base.Columns.Add("Mobile", typeof(string));
                this.columnTel = base.Columns.Add("Tel", typeof(string));
                this.columnFax = base.Columns.Add("Fax", typeof(string));
                this.columnEmail = base.Columns.Add("Email", typeof(string));
                this.columnRequire = base.Columns.Add("Require", typeof(string));
                this.columnRemark = base.Columns.Add("Remark", typeof(string));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFeeState = base.Columns.Add("FeeState", typeof(string));
                this.columnPurposeName = base.Columns.Add("PurposeName", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetFormListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetFormListRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetAppaListForQueryByFeeListNo 的结果：一张计费单上的样品
        ///</summary>
        public partial class pdGetAppaListForQueryByFeeListNoDataTable : global::System.Data.TypedTableBase<pdGetAppaListForQueryByFeeListNoRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnDateReceive;
            private global::System.Data.DataColumn columnTestType;
            private global::System.Data.DataColumn columnIsEmergency;
            private global::System.Data.DataColumn columnDaysEmergency;
            private global::System.Data.DataColumn columnIsFinished;
            private global::System.Data.DataColumn columnDateFinished;
            private global::System.Data.DataColumn columnNameOfFinished;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnProductNo;
            private global::System.Data.DataColumn columnManufacturer;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnQuantityFinished;
            private global::System.Data.DataColumn columnUnit;
            private global::System.Data.DataColumn columnAppearance;
            private global::System.Data.DataColumn columnRequirement;
            private global::System.Data.DataColumn columnAttachement;
            private global::System.Data.DataColumn columnFee_Price;
            private global::System.Data.DataColumn columnFee_Maintain;
            private global::System.Data.DataColumn columnFee_Other;
            private global::System.Data.DataColumn columnFee_Amount;
            private global::System.Data.DataColumn columnFee_Discount;
            private global::System.Data.DataColumn columnFee_DisAmount;
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnFee_Memo;
            private global::System.Data.DataColumn columnFee_State;
            private global::System.Data.DataColumn columnFee_DatePay;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnAppaLocation;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnCertLocation;
            private global::System.Data.DataColumn columnMemo;
            private global::System.Data.DataColumn columnDateFinishPlan;
            private global::System.Data.DataColumn columnGroup;
            private global::System.Data.DataColumn columnPayType;
            private global::System.Data.DataColumn columnDateSend;

            public pdGetAppaListForQueryByFeeListNoDataTable() {
                this.TableName = "pdGetAppaListForQueryByFeeListNo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn DateReceiveColumn { get { return this.columnDateReceive; } }
            public global::System.Data.DataColumn TestTypeColumn { get { return this.columnTestType; } }
            public global::System.Data.DataColumn IsEmergencyColumn { get { return this.columnIsEmergency; } }
            public global::System.Data.DataColumn DaysEmergencyColumn { get { return this.columnDaysEmergency; } }
            public global::System.Data.DataColumn IsFinishedColumn { get { return this.columnIsFinished; } }
            public global::System.Data.DataColumn DateFinishedColumn { get { return this.columnDateFinished; } }
            public global::System.Data.DataColumn NameOfFinishedColumn { get { return this.columnNameOfFinished; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ModelColumn { get { return this.columnModel; } }
            public global::System.Data.DataColumn ProductNoColumn { get { return this.columnProductNo; } }
            public global::System.Data.DataColumn ManufacturerColumn { get { return this.columnManufacturer; } }
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn QuantityFinishedColumn { get { return this.columnQuantityFinished; } }
            public global::System.Data.DataColumn UnitColumn { get { return this.columnUnit; } }
            public global::System.Data.DataColumn AppearanceColumn { get { return this.columnAppearance; } }
            public global::System.Data.DataColumn RequirementColumn { get { return this.columnRequirement; } }
            public global::System.Data.DataColumn AttachementColumn { get { return this.columnAttachement; } }
            public global::System.Data.DataColumn Fee_PriceColumn { get { return this.columnFee_Price; } }
            public global::System.Data.DataColumn Fee_MaintainColumn { get { return this.columnFee_Maintain; } }
            public global::System.Data.DataColumn Fee_OtherColumn { get { return this.columnFee_Other; } }
            public global::System.Data.DataColumn Fee_AmountColumn { get { return this.columnFee_Amount; } }
            public global::System.Data.DataColumn Fee_DiscountColumn { get { return this.columnFee_Discount; } }
            public global::System.Data.DataColumn Fee_DisAmountColumn { get { return this.columnFee_DisAmount; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn Fee_MemoColumn { get { return this.columnFee_Memo; } }
            public global::System.Data.DataColumn Fee_StateColumn { get { return this.columnFee_State; } }
            public global::System.Data.DataColumn Fee_DatePayColumn { get { return this.columnFee_DatePay; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }
            public global::System.Data.DataColumn AppaLocationColumn { get { return this.columnAppaLocation; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn CertLocationColumn { get { return this.columnCertLocation; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn DateFinishPlanColumn { get { return this.columnDateFinishPlan; } }
            public global::System.Data.DataColumn GroupColumn { get { return this.columnGroup; } }
            public global::System.Data.DataColumn PayTypeColumn { get { return this.columnPayType; } }
            public global::System.Data.DataColumn DateSendColumn { get { return this.columnDateSend; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetAppaListForQueryByFeeListNoRow this[int index] {
                get {
                    return ((pdGetAppaListForQueryByFeeListNoRow)(this.Rows[index]));
                }
            }

            public void AddpdGetAppaListForQueryByFeeListNoRow(pdGetAppaListForQueryByFeeListNoRow row) {
                this.Rows.Add(row);
            }

            public pdGetAppaListForQueryByFeeListNoRow NewpdGetAppaListForQueryByFeeListNoRow() {
                return ((pdGetAppaListForQueryByFeeListNoRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetAppaListForQueryByFeeListNoDataTable cln = ((pdGetAppaListForQueryByFeeListNoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetAppaListForQueryByFeeListNoDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnDateReceive = base.Columns["DateReceive"];
                this.columnTestType = base.Columns["TestType"];
                this.columnIsEmergency = base.Columns["IsEmergency"];
                this.columnDaysEmergency = base.Columns["DaysEmergency"];
                this.columnIsFinished = base.Columns["IsFinished"];
                this.columnDateFinished = base.Columns["DateFinished"];
                this.columnNameOfFinished = base.Columns["NameOfFinished"];
                this.columnName = base.Columns["Name"];
                this.columnModel = base.Columns["Model"];
                this.columnProductNo = base.Columns["ProductNo"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnNo = base.Columns["No"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnQuantityFinished = base.Columns["QuantityFinished"];
                this.columnUnit = base.Columns["Unit"];
                this.columnAppearance = base.Columns["Appearance"];
                this.columnRequirement = base.Columns["Requirement"];
                this.columnAttachement = base.Columns["Attachement"];
                this.columnFee_Price = base.Columns["Fee_Price"];
                this.columnFee_Maintain = base.Columns["Fee_Maintain"];
                this.columnFee_Other = base.Columns["Fee_Other"];
                this.columnFee_Amount = base.Columns["Fee_Amount"];
                this.columnFee_Discount = base.Columns["Fee_Discount"];
                this.columnFee_DisAmount = base.Columns["Fee_DisAmount"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnFee_Memo = base.Columns["Fee_Memo"];
                this.columnFee_State = base.Columns["Fee_State"];
                this.columnFee_DatePay = base.Columns["Fee_DatePay"];
                this.columnState = base.Columns["State"];
                this.columnAppaLocation = base.Columns["AppaLocation"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnCertLocation = base.Columns["CertLocation"];
                this.columnMemo = base.Columns["Memo"];
                this.columnDateFinishPlan = base.Columns["DateFinishPlan"];
                this.columnGroup = base.Columns["Group"];
                this.columnPayType = base.Columns["PayType"];
                this.columnDateSend = base.Columns["DateSend"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnDateReceive = base.Columns.Add("DateReceive", typeof(global::System.DateTime));
                this.columnTestType = base.Columns.Add("TestType", typeof(string));
                this.columnIsEmergency = base.Columns.Add("IsEmergency", typeof(bool));
                this.columnDaysEmergency = base.Columns.Add("DaysEmergency", typeof(int));
                this.columnIsFinished = base.Columns.Add("IsFinished", typeof(bool));
                this.columnDateFinished = base.Columns.Add("DateFinished", typeof(global::System.DateTime));
                this.columnNameOfFinished = base.Columns.Add("NameOfFinished", typeof(string));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnModel = base.Columns.Add("Model", typeof(string));
                this.columnProductNo = base.Columns.Add("ProductNo", typeof(string));
                this.columnManufacturer = base.Columns.Add("Manufacturer", typeof(string));
                this.columnNo = base.Columns.Add("No", typeof(string));
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
                this.columnQuantityFinished = base.Columns.Add("QuantityFinished", typeof(int));
                this.columnUnit = base.Columns.Add("Unit", typeof(string));
                this.columnAppearance = base.Columns.Add("Appearance", typeof(string));
                this.columnRequirement = base.Columns.Add("Requirement", typeof(string));
                this.columnAttachement = base.Columns.Add("Attachement", typeof(string));
                this.columnFee_Price = base.Columns.Add("Fee_Price", typeof(decimal));
                this.columnFee_Maintain = base.Columns.Add("Fee_Maintain", typeof(decimal));
                this.columnFee_Other = base.Columns.Add("Fee_Other", typeof(decimal));
                this.columnFee_Amount = base.Columns.Add("Fee_Amount", typeof(decimal));
                this.columnFee_Discount = base.Columns.Add("Fee_Discount", typeof(decimal));
                this.columnFee_DisAmount = base.Columns.Add("Fee_DisAmount", typeof(decimal));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnFee_Memo = base.Columns.Add("Fee_Memo", typeof(string));
                this.columnFee_State = base.Columns.Add("Fee_State", typeof(string));
                this.columnFee_DatePay = base.Columns.Add("Fee_DatePay", typeof(global::System.DateTime));
                this.columnState = base.Columns.Add("State", typeof(string));
                this.columnAppaLocation = base.Columns.Add("AppaLocation", typeof(string));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnCertLocation = base.Columns.Add("CertLocation", typeof(string));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
                this.columnDateFinishPlan = base.Columns.Add("DateFinishPlan", typeof(global::System.DateTime));
                this.columnGroup = base.Columns.Add("Group", typeof(string));
                this.columnPayType = base.Columns.Add("PayType", typeof(string));
                this.columnDateSend = base.Columns.Add("DateSend", typeof(global::System.DateTime));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetAppaListForQueryByFeeListNoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetAppaListForQueryByFeeListNoRow);
            }
        }

        /// <summary>
        ///计费单（TFeeList 表的列）
        ///</summary>
        public partial class TFeeListDataTable : global::System.Data.TypedTableBase<TFeeListRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFeeListNo;
            private global::System.Data.DataColumn columnCompanyNo;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnDateOfFee;
            private global::System.Data.DataColumn columnDateOfPrint;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnFeeTotal;

            public TFeeListDataTable() {
                this.TableName = "TFeeList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FeeListNoColumn { get { return this.columnFeeListNo; } }
            public global::System.Data.DataColumn CompanyNoColumn { get { return this.columnCompanyNo; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn DateOfFeeColumn { get { return this.columnDateOfFee; } }
            public global::System.Data.DataColumn DateOfPrintColumn { get { return this.columnDateOfPrint; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.columnRemark; } }
            public global::System.Data.DataColumn FeeTotalColumn { get { return this.columnFeeTotal; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TFeeListRow this[int index] {
                get {
                    return ((TFeeListRow)(this.Rows[index]));
                }
            }

            public void AddTFeeListRow(TFeeListRow row) {
                this.Rows.Add(row);
            }

            public TFeeListRow NewTFeeListRow() {
                return ((TFeeListRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TFeeListDataTable cln = ((TFeeListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TFeeListDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFeeListNo = base.Columns["FeeListNo"];
                this.columnCompanyNo = base.Columns["CompanyNo"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnDateOfFee = base.Columns["DateOfFee"];
                this.columnDateOfPrint = base.Columns["DateOfPrint"];
                this.columnRemark = base.Columns["Remark"];
                this.columnFeeTotal = base.Columns["FeeTotal"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFeeListNo = base.Columns.Add("FeeListNo", typeof(string));
                this.columnCompanyNo = base.Columns.Add("CompanyNo", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
                this.columnDateOfFee = base.Columns.Add("DateOfFee", typeof(global::System.DateTime));
                this.columnDateOfPrint = base.Columns.Add("DateOfPrint", typeof(global::System.DateTime));
                this.columnRemark = base.Columns.Add("Remark", typeof(string));
                this.columnFeeTotal = base.Columns.Add("FeeTotal", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TFeeListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TFeeListRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetTFeeList 的结果：计费单
        ///</summary>
        public partial class pdGetTFeeListDataTable : global::System.Data.TypedTableBase<pdGetTFeeListRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFeeListNo;
            private global::System.Data.DataColumn columnCompanyNo;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnDateOfFee;
            private global::System.Data.DataColumn columnDateOfPrint;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnFeeTotal;

            public pdGetTFeeListDataTable() {
                this.TableName = "pdGetTFeeList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FeeListNoColumn { get { return this.columnFeeListNo; } }
            public global::System.Data.DataColumn CompanyNoColumn { get { return this.columnCompanyNo; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn DateOfFeeColumn { get { return this.columnDateOfFee; } }
            public global::System.Data.DataColumn DateOfPrintColumn { get { return this.columnDateOfPrint; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.columnRemark; } }
            public global::System.Data.DataColumn FeeTotalColumn { get { return this.columnFeeTotal; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetTFeeListRow this[int index] {
                get {
                    return ((pdGetTFeeListRow)(this.Rows[index]));
                }
            }

            public void AddpdGetTFeeListRow(pdGetTFeeListRow row) {
                this.Rows.Add(row);
            }

            public pdGetTFeeListRow NewpdGetTFeeListRow() {
                return ((pdGetTFeeListRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetTFeeListDataTable cln = ((pdGetTFeeListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetTFeeListDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFeeListNo = base.Columns["FeeListNo"];
                this.columnCompanyNo = base.Columns["CompanyNo"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnDateOfFee = base.Columns["DateOfFee"];
                this.columnDateOfPrint = base.Columns["DateOfPrint"];
                this.columnRemark = base.Columns["Remark"];
                this.columnFeeTotal = base.Columns["FeeTotal"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFeeListNo = base.Columns.Add("FeeListNo", typeof(string));
                this.columnCompanyNo = base.Columns.Add("CompanyNo", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
                this.columnDateOfFee = base.Columns.Add("DateOfFee", typeof(global::System.DateTime));
                this.columnDateOfPrint = base.Columns.Add("DateOfPrint", typeof(global::System.DateTime));
                this.columnRemark = base.Columns.Add("Remark", typeof(string));
                this.columnFeeTotal = base.Columns.Add("FeeTotal", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetTFeeListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetTFeeListRow);
            }
        }

        /// <summary>
        ///计费单订单（TFeeListForm 表的列）
        ///</summary>
        public partial class TFeeListFormDataTable : global::System.Data.TypedTableBase<TFeeListFormRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFeeListNo;
            private global::System.Data.DataColumn columnCompanyNo;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnFeeTraffic;
            private global::System.Data.DataColumn columnFeeTravel;
            private global::System.Data.DataColumn columnFeePostBack;
            private global::System.Data.DataColumn columnFeeDiscount;
            private global::System.Data.DataColumn columnFee_ActualPay;

            public TFeeListFormDataTable() {
                this.TableName = "TFeeListForm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FeeListNoColumn { get { return this.columnFeeListNo; } }
            public global::System.Data.DataColumn CompanyNoColumn { get { return this.columnCompanyNo; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn FeeTrafficColumn { get { return this.columnFeeTraffic; } }
            public global::System.Data.DataColumn FeeTravelColumn { get { return this.columnFeeTravel; } }
            public global::System.Data.DataColumn FeePostBackColumn { get { return this.columnFeePostBack; } }
            public global::System.Data.DataColumn FeeDiscountColumn { get { return this.columnFeeDiscount; } }
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TFeeListFormRow this[int index] {
                get {
                    return ((TFeeListFormRow)(this.Rows[index]));
                }
            }

            public void AddTFeeListFormRow(TFeeListFormRow row) {
                this.Rows.Add(row);
            }

            public TFeeListFormRow NewTFeeListFormRow() {
                return ((TFeeListFormRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TFeeListFormDataTable cln = ((TFeeListFormDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TFeeListFormDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFeeListNo = base.Columns["FeeListNo"];
                this.columnCompanyNo = base.Columns["CompanyNo"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnFeeTraffic = base.Columns["FeeTraffic"];
                this.columnFeeTravel = base.Columns["FeeTravel"];
                this.columnFeePostBack = base.Columns["FeePostBack"];
                this.columnFeeDiscount = base.Columns["FeeDiscount"];
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFeeListNo = base.Columns.Add("FeeListNo", typeof(string));
                this.columnCompanyNo = base.Columns.Add("CompanyNo", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnFeeTraffic = base.Columns.Add("FeeTraffic", typeof(decimal));
                this.columnFeeTravel = base.Columns.Add("FeeTravel", typeof(decimal));
                this.columnFeePostBack = base.Columns.Add("FeePostBack", typeof(decimal));
                this.columnFeeDiscount = base.Columns.Add("FeeDiscount", typeof(int));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TFeeListFormRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TFeeListFormRow);
            }
        }

        /// <summary>
        ///收费单（TChargeList 表的列）
        ///</summary>
        public partial class TChargeListDataTable : global::System.Data.TypedTableBase<TChargeListRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnChargeType;
            private global::System.Data.DataColumn columnChargeNo;
            private global::System.Data.DataColumn columnCompanyNo;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnDateOfCharge;
            private global::System.Data.DataColumn columnNameOfCharger;
            private global::System.Data.DataColumn columnChargeTotal;
            private global::System.Data.DataColumn columnMemo;
            private global::System.Data.DataColumn columnFeeListNo;
            private global::System.Data.DataColumn columnBillNo;
            private global::System.Data.DataColumn columnGetMoney;
            private global::System.Data.DataColumn columnUseMoney;

            public TChargeListDataTable() {
                this.TableName = "TChargeList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn ChargeTypeColumn { get { return this.columnChargeType; } }
            public global::System.Data.DataColumn ChargeNoColumn { get { return this.columnChargeNo; } }
            public global::System.Data.DataColumn CompanyNoColumn { get { return this.columnCompanyNo; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn DateOfChargeColumn { get { return this.columnDateOfCharge; } }
            public global::System.Data.DataColumn NameOfChargerColumn { get { return this.columnNameOfCharger; } }
            public global::System.Data.DataColumn ChargeTotalColumn { get { return this.columnChargeTotal; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn FeeListNoColumn { get { return this.columnFeeListNo; } }
            public global::System.Data.DataColumn BillNoColumn { get { return this.columnBillNo; } }
            public global::System.Data.DataColumn GetMoneyColumn { get { return this.columnGetMoney; } }
            public global::System.Data.DataColumn UseMoneyColumn { get { return this.columnUseMoney; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TChargeListRow this[int index] {
                get {
                    return ((TChargeListRow)(this.Rows[index]));
                }
            }

            public void AddTChargeListRow(TChargeListRow row) {
                this.Rows.Add(row);
            }

            public TChargeListRow NewTChargeListRow() {
                return ((TChargeListRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TChargeListDataTable cln = ((TChargeListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TChargeListDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnChargeType = base.Columns["ChargeType"];
                this.columnChargeNo = base.Columns["ChargeNo"];
                this.columnCompanyNo = base.Columns["CompanyNo"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnDateOfCharge = base.Columns["DateOfCharge"];
                this.columnNameOfCharger = base.Columns["NameOfCharger"];
                this.columnChargeTotal = base.Columns["ChargeTotal"];
                this.columnMemo = base.Columns["Memo"];
                this.columnFeeListNo = base.Columns["FeeListNo"];
                this.columnBillNo = base.Columns["BillNo"];
                this.columnGetMoney = base.Columns["GetMoney"];
                this.columnUseMoney = base.Columns["UseMoney"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnChargeType = base.Columns.Add("ChargeType", typeof(string));
                this.columnChargeNo = base.Columns.Add("ChargeNo", typeof(string));
                this.columnCompanyNo = base.Columns.Add("CompanyNo", typeof(string));
                this.columnCompanyName = base.Columns.Add("CompanyName", typeof(string));
                this.columnDateOfCharge = base.Columns.Add("DateOfCharge", typeof(global::System.DateTime));
                this.columnNameOfCharger = base.Columns.Add("NameOfCharger", typeof(string));
                this.columnChargeTotal = base.Columns.Add("ChargeTotal", typeof(decimal));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
                this.columnFeeListNo = base.Columns.Add("FeeListNo", typeof(string));
                this.columnBillNo = base.Columns.Add("BillNo", typeof(string));
                this.columnGetMoney = base.Columns.Add("GetMoney", typeof(decimal));
                this.columnUseMoney = base.Columns.Add("UseMoney", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TChargeListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TChargeListRow);
            }
        }

        /// <summary>
        ///收费单订单（TChargeForm 表的列）
        ///</summary>
        public partial class TChargeFormDataTable : global::System.Data.TypedTableBase<TChargeFormRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnChargeNo;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnFeeCharge;

            public TChargeFormDataTable() {
                this.TableName = "TChargeForm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn ChargeNoColumn { get { return this.columnChargeNo; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn FeeChargeColumn { get { return this.columnFeeCharge; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TChargeFormRow this[int index] {
                get {
                    return ((TChargeFormRow)(this.Rows[index]));
                }
            }

            public void AddTChargeFormRow(TChargeFormRow row) {
                this.Rows.Add(row);
            }

            public TChargeFormRow NewTChargeFormRow() {
                return ((TChargeFormRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TChargeFormDataTable cln = ((TChargeFormDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TChargeFormDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnChargeNo = base.Columns["ChargeNo"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnFeeCharge = base.Columns["FeeCharge"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnChargeNo = base.Columns.Add("ChargeNo", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnFeeCharge = base.Columns.Add("FeeCharge", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TChargeFormRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TChargeFormRow);
            }
        }

        /// <summary>
        ///收费单样品（TChargeAppa 表的列）
        ///</summary>
        public partial class TChargeAppaDataTable : global::System.Data.TypedTableBase<TChargeAppaRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnChargeNo;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnFeeCharge;

            public TChargeAppaDataTable() {
                this.TableName = "TChargeAppa";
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

            public TChargeAppaRow this[int index] {
                get {
                    return ((TChargeAppaRow)(this.Rows[index]));
                }
            }

            public void AddTChargeAppaRow(TChargeAppaRow row) {
                this.Rows.Add(row);
            }

            public TChargeAppaRow NewTChargeAppaRow() {
                return ((TChargeAppaRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TChargeAppaDataTable cln = ((TChargeAppaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TChargeAppaDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnChargeNo = base.Columns["ChargeNo"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnFeeCharge = base.Columns["FeeCharge"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnChargeNo = base.Columns.Add("ChargeNo", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnFeeCharge = base.Columns.Add("FeeCharge", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TChargeAppaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TChargeAppaRow);
            }
        }

        /// <summary>
        ///计费单样品（TFeeListAppa 表的列）
        ///</summary>
        public partial class TFeeListAppaDataTable : global::System.Data.TypedTableBase<TFeeListAppaRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFeeListNo;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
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
            private global::System.Data.DataColumn columnFee_ActualPay;
            private global::System.Data.DataColumn columnMemo;
            private global::System.Data.DataColumn columnIsNotice;
            private global::System.Data.DataColumn columnPayType;

            public TFeeListAppaDataTable() {
                this.TableName = "TFeeListAppa";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FeeListNoColumn { get { return this.columnFeeListNo; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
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
            public global::System.Data.DataColumn Fee_ActualPayColumn { get { return this.columnFee_ActualPay; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn IsNoticeColumn { get { return this.columnIsNotice; } }
            public global::System.Data.DataColumn PayTypeColumn { get { return this.columnPayType; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TFeeListAppaRow this[int index] {
                get {
                    return ((TFeeListAppaRow)(this.Rows[index]));
                }
            }

            public void AddTFeeListAppaRow(TFeeListAppaRow row) {
                this.Rows.Add(row);
            }

            public TFeeListAppaRow NewTFeeListAppaRow() {
                return ((TFeeListAppaRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TFeeListAppaDataTable cln = ((TFeeListAppaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TFeeListAppaDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFeeListNo = base.Columns["FeeListNo"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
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
                this.columnFee_ActualPay = base.Columns["Fee_ActualPay"];
                this.columnMemo = base.Columns["Memo"];
                this.columnIsNotice = base.Columns["IsNotice"];
                this.columnPayType = base.Columns["PayType"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFeeListNo = base.Columns.Add("FeeListNo", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnModel = base.Columns.Add("Model", typeof(string));
                this.columnProductNo = base.Columns.Add("ProductNo", typeof(string));
                this.columnQuantity = base.Columns.Add("Quantity", typeof(int));
                this.columnFee_Price = base.Columns.Add("Fee_Price", typeof(decimal));
                this.columnFee_Maintain = base.Columns.Add("Fee_Maintain", typeof(decimal));
                this.columnFee_Other = base.Columns.Add("Fee_Other", typeof(decimal));
                this.columnFee_Amount = base.Columns.Add("Fee_Amount", typeof(decimal));
                this.columnFee_Discount = base.Columns.Add("Fee_Discount", typeof(decimal));
                this.columnFee_DisAmount = base.Columns.Add("Fee_DisAmount", typeof(decimal));
                this.columnFee_ActualPay = base.Columns.Add("Fee_ActualPay", typeof(decimal));
                this.columnMemo = base.Columns.Add("Memo", typeof(string));
                this.columnIsNotice = base.Columns.Add("IsNotice", typeof(bool));
                this.columnPayType = base.Columns.Add("PayType", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TFeeListAppaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TFeeListAppaRow);
            }
        }

        /// <summary>
        ///出仓单（TOut 表的列）
        ///</summary>
        public partial class TOutDataTable : global::System.Data.TypedTableBase<TOutRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnOutNo;
            private global::System.Data.DataColumn columnTakeCompany;
            private global::System.Data.DataColumn columnTakeMan;
            private global::System.Data.DataColumn columnDateOfApply;
            private global::System.Data.DataColumn columnNameOfApply;
            private global::System.Data.DataColumn columnDateOfPrint;
            private global::System.Data.DataColumn columnNameOfPrint;
            private global::System.Data.DataColumn columnDateOfOut;
            private global::System.Data.DataColumn columnNameOfOut;

            public TOutDataTable() {
                this.TableName = "TOut";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn OutNoColumn { get { return this.columnOutNo; } }
            public global::System.Data.DataColumn TakeCompanyColumn { get { return this.columnTakeCompany; } }
            public global::System.Data.DataColumn TakeManColumn { get { return this.columnTakeMan; } }
            public global::System.Data.DataColumn DateOfApplyColumn { get { return this.columnDateOfApply; } }
            public global::System.Data.DataColumn NameOfApplyColumn { get { return this.columnNameOfApply; } }
            public global::System.Data.DataColumn DateOfPrintColumn { get { return this.columnDateOfPrint; } }
            public global::System.Data.DataColumn NameOfPrintColumn { get { return this.columnNameOfPrint; } }
            public global::System.Data.DataColumn DateOfOutColumn { get { return this.columnDateOfOut; } }
            public global::System.Data.DataColumn NameOfOutColumn { get { return this.columnNameOfOut; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TOutRow this[int index] {
                get {
                    return ((TOutRow)(this.Rows[index]));
                }
            }

            public void AddTOutRow(TOutRow row) {
                this.Rows.Add(row);
            }

            public TOutRow NewTOutRow() {
                return ((TOutRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TOutDataTable cln = ((TOutDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TOutDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnOutNo = base.Columns["OutNo"];
                this.columnTakeCompany = base.Columns["TakeCompany"];
                this.columnTakeMan = base.Columns["TakeMan"];
                this.columnDateOfApply = base.Columns["DateOfApply"];
                this.columnNameOfApply = base.Columns["NameOfApply"];
                this.columnDateOfPrint = base.Columns["DateOfPrint"];
                this.columnNameOfPrint = base.Columns["NameOfPrint"];
                this.columnDateOfOut = base.Columns["DateOfOut"];
                this.columnNameOfOut = base.Columns["NameOfOut"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnOutNo = base.Columns.Add("OutNo", typeof(string));
                this.columnTakeCompany = base.Columns.Add("TakeCompany", typeof(string));
                this.columnTakeMan = base.Columns.Add("TakeMan", typeof(string));
                this.columnDateOfApply = base.Columns.Add("DateOfApply", typeof(global::System.DateTime));
                this.columnNameOfApply = base.Columns.Add("NameOfApply", typeof(string));
                this.columnDateOfPrint = base.Columns.Add("DateOfPrint", typeof(global::System.DateTime));
                this.columnNameOfPrint = base.Columns.Add("NameOfPrint", typeof(string));
                this.columnDateOfOut = base.Columns.Add("DateOfOut", typeof(global::System.DateTime));
                this.columnNameOfOut = base.Columns.Add("NameOfOut", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TOutRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TOutRow);
            }
        }

        /// <summary>
        ///存储过程 pdGetTOutAppa 的结果：出仓单的样品及其样品位置
        ///</summary>
        public partial class pdGetTOutAppaDataTable : global::System.Data.TypedTableBase<pdGetTOutAppaRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnOutNo;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnAppaLocation;

            public pdGetTOutAppaDataTable() {
                this.TableName = "pdGetTOutAppa";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn OutNoColumn { get { return this.columnOutNo; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn AppaLocationColumn { get { return this.columnAppaLocation; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public pdGetTOutAppaRow this[int index] {
                get {
                    return ((pdGetTOutAppaRow)(this.Rows[index]));
                }
            }

            public void AddpdGetTOutAppaRow(pdGetTOutAppaRow row) {
                this.Rows.Add(row);
            }

            public pdGetTOutAppaRow NewpdGetTOutAppaRow() {
                return ((pdGetTOutAppaRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                pdGetTOutAppaDataTable cln = ((pdGetTOutAppaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdGetTOutAppaDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnOutNo = base.Columns["OutNo"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnAppaLocation = base.Columns["AppaLocation"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnOutNo = base.Columns.Add("OutNo", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnAppaLocation = base.Columns.Add("AppaLocation", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdGetTOutAppaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdGetTOutAppaRow);
            }
        }

        /// <summary>
        ///出仓单样品（TOutAppa 表的列）
        ///</summary>
        public partial class TOutAppaDataTable : global::System.Data.TypedTableBase<TOutAppaRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnOutNo;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnShelfNo;

            public TOutAppaDataTable() {
                this.TableName = "TOutAppa";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn OutNoColumn { get { return this.columnOutNo; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TOutAppaRow this[int index] {
                get {
                    return ((TOutAppaRow)(this.Rows[index]));
                }
            }

            public void AddTOutAppaRow(TOutAppaRow row) {
                this.Rows.Add(row);
            }

            public TOutAppaRow NewTOutAppaRow() {
                return ((TOutAppaRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TOutAppaDataTable cln = ((TOutAppaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TOutAppaDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnOutNo = base.Columns["OutNo"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnShelfNo = base.Columns["ShelfNo"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnOutNo = base.Columns.Add("OutNo", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TOutAppaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TOutAppaRow);
            }
        }

        /// <summary>
        ///订单查询密码（TFormPassWord 表的列）
        ///</summary>
        public partial class TFormPassWordDataTable : global::System.Data.TypedTableBase<TFormPassWordRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnPasswordForQuery;
            private global::System.Data.DataColumn columnFName;
            private global::System.Data.DataColumn columnFTime;

            public TFormPassWordDataTable() {
                this.TableName = "TFormPassWord";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn PasswordForQueryColumn { get { return this.columnPasswordForQuery; } }
            public global::System.Data.DataColumn FNameColumn { get { return this.columnFName; } }
            public global::System.Data.DataColumn FTimeColumn { get { return this.columnFTime; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TFormPassWordRow this[int index] {
                get {
                    return ((TFormPassWordRow)(this.Rows[index]));
                }
            }

            public void AddTFormPassWordRow(TFormPassWordRow row) {
                this.Rows.Add(row);
            }

            public TFormPassWordRow NewTFormPassWordRow() {
                return ((TFormPassWordRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TFormPassWordDataTable cln = ((TFormPassWordDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TFormPassWordDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnPasswordForQuery = base.Columns["PasswordForQuery"];
                this.columnFName = base.Columns["FName"];
                this.columnFTime = base.Columns["FTime"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnPasswordForQuery = base.Columns.Add("PasswordForQuery", typeof(string));
                this.columnFName = base.Columns.Add("FName", typeof(string));
                this.columnFTime = base.Columns.Add("FTime", typeof(global::System.DateTime));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TFormPassWordRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TFormPassWordRow);
            }
        }

        /// <summary>
        ///送检/接收记录（TSimpleTrack 表的列）
        ///</summary>
        public partial class TSimpleTrackDataTable : global::System.Data.TypedTableBase<TSimpleTrackRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFType;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnGroup;
            private global::System.Data.DataColumn columnApplyTime;
            private global::System.Data.DataColumn columnApplyName;
            private global::System.Data.DataColumn columnApplyMemo;
            private global::System.Data.DataColumn columnAcceptTime;
            private global::System.Data.DataColumn columnAcceptName;
            private global::System.Data.DataColumn columnAcceptMemo;
            private global::System.Data.DataColumn columnIsAccept;

            public TSimpleTrackDataTable() {
                this.TableName = "TSimpleTrack";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FTypeColumn { get { return this.columnFType; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn GroupColumn { get { return this.columnGroup; } }
            public global::System.Data.DataColumn ApplyTimeColumn { get { return this.columnApplyTime; } }
            public global::System.Data.DataColumn ApplyNameColumn { get { return this.columnApplyName; } }
            public global::System.Data.DataColumn ApplyMemoColumn { get { return this.columnApplyMemo; } }
            public global::System.Data.DataColumn AcceptTimeColumn { get { return this.columnAcceptTime; } }
            public global::System.Data.DataColumn AcceptNameColumn { get { return this.columnAcceptName; } }
            public global::System.Data.DataColumn AcceptMemoColumn { get { return this.columnAcceptMemo; } }
            public global::System.Data.DataColumn IsAcceptColumn { get { return this.columnIsAccept; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TSimpleTrackRow this[int index] {
                get {
                    return ((TSimpleTrackRow)(this.Rows[index]));
                }
            }

            public void AddTSimpleTrackRow(TSimpleTrackRow row) {
                this.Rows.Add(row);
            }

            public TSimpleTrackRow NewTSimpleTrackRow() {
                return ((TSimpleTrackRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TSimpleTrackDataTable cln = ((TSimpleTrackDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TSimpleTrackDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFType = base.Columns["FType"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnGroup = base.Columns["Group"];
                this.columnApplyTime = base.Columns["ApplyTime"];
                this.columnApplyName = base.Columns["ApplyName"];
                this.columnApplyMemo = base.Columns["ApplyMemo"];
                this.columnAcceptTime = base.Columns["AcceptTime"];
                this.columnAcceptName = base.Columns["AcceptName"];
                this.columnAcceptMemo = base.Columns["AcceptMemo"];
                this.columnIsAccept = base.Columns["IsAccept"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFType = base.Columns.Add("FType", typeof(string));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnGroup = base.Columns.Add("Group", typeof(string));
                this.columnApplyTime = base.Columns.Add("ApplyTime", typeof(global::System.DateTime));
                this.columnApplyName = base.Columns.Add("ApplyName", typeof(string));
                this.columnApplyMemo = base.Columns.Add("ApplyMemo", typeof(string));
                this.columnAcceptTime = base.Columns.Add("AcceptTime", typeof(global::System.DateTime));
                this.columnAcceptName = base.Columns.Add("AcceptName", typeof(string));
                this.columnAcceptMemo = base.Columns.Add("AcceptMemo", typeof(string));
                this.columnIsAccept = base.Columns.Add("IsAccept", typeof(bool));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSimpleTrackRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TSimpleTrackRow);
            }
        }

        /// <summary>
        ///样品跟踪（TTrack 表的列）
        ///</summary>
        public partial class TTrackDataTable : global::System.Data.TypedTableBase<TTrackRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFormNo;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnLocationFrom;
            private global::System.Data.DataColumn columnLocationTo;
            private global::System.Data.DataColumn columnShelfNo;
            private global::System.Data.DataColumn columnOtherNo;
            private global::System.Data.DataColumn columnFTime;
            private global::System.Data.DataColumn columnFName;
            private global::System.Data.DataColumn columnOperation;
            private global::System.Data.DataColumn columnObject;

            public TTrackDataTable() {
                this.TableName = "TTrack";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn FormNoColumn { get { return this.columnFormNo; } }
            public global::System.Data.DataColumn ItemNoColumn { get { return this.columnItemNo; } }
            public global::System.Data.DataColumn LocationFromColumn { get { return this.columnLocationFrom; } }
            public global::System.Data.DataColumn LocationToColumn { get { return this.columnLocationTo; } }
            public global::System.Data.DataColumn ShelfNoColumn { get { return this.columnShelfNo; } }
            public global::System.Data.DataColumn OtherNoColumn { get { return this.columnOtherNo; } }
            public global::System.Data.DataColumn FTimeColumn { get { return this.columnFTime; } }
            public global::System.Data.DataColumn FNameColumn { get { return this.columnFName; } }
            public global::System.Data.DataColumn OperationColumn { get { return this.columnOperation; } }
            public global::System.Data.DataColumn ObjectColumn { get { return this.columnObject; } }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TTrackRow this[int index] {
                get {
                    return ((TTrackRow)(this.Rows[index]));
                }
            }

            public void AddTTrackRow(TTrackRow row) {
                this.Rows.Add(row);
            }

            public TTrackRow NewTTrackRow() {
                return ((TTrackRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                TTrackDataTable cln = ((TTrackDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TTrackDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnLocationFrom = base.Columns["LocationFrom"];
                this.columnLocationTo = base.Columns["LocationTo"];
                this.columnShelfNo = base.Columns["ShelfNo"];
                this.columnOtherNo = base.Columns["OtherNo"];
                this.columnFTime = base.Columns["FTime"];
                this.columnFName = base.Columns["FName"];
                this.columnOperation = base.Columns["Operation"];
                this.columnObject = base.Columns["Object"];
            }

            private void InitClass() {
                this.columnID = base.Columns.Add("ID", typeof(int));
                this.columnFormNo = base.Columns.Add("FormNo", typeof(string));
                this.columnItemNo = base.Columns.Add("ItemNo", typeof(int));
                this.columnLocationFrom = base.Columns.Add("LocationFrom", typeof(string));
                this.columnLocationTo = base.Columns.Add("LocationTo", typeof(string));
                this.columnShelfNo = base.Columns.Add("ShelfNo", typeof(string));
                this.columnOtherNo = base.Columns.Add("OtherNo", typeof(string));
                this.columnFTime = base.Columns.Add("FTime", typeof(global::System.DateTime));
                this.columnFName = base.Columns.Add("FName", typeof(string));
                this.columnOperation = base.Columns.Add("Operation", typeof(string));
                this.columnObject = base.Columns.Add("Object", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TTrackRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TTrackRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TApparatusRow : global::System.Data.DataRow {

            private TApparatusDataTable tableTApparatus;

            internal TApparatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTApparatus = ((TApparatusDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTApparatus.IDColumn])); }
                set { this[this.tableTApparatus.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTApparatus.FormNoColumn) ? null : ((string)(this[this.tableTApparatus.FormNoColumn])); }
                set { this[this.tableTApparatus.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tableTApparatus.ItemNoColumn])); }
                set { this[this.tableTApparatus.ItemNoColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tableTApparatus.DateReceiveColumn])); }
                set { this[this.tableTApparatus.DateReceiveColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tableTApparatus.TestTypeColumn) ? null : ((string)(this[this.tableTApparatus.TestTypeColumn])); }
                set { this[this.tableTApparatus.TestTypeColumn] = value; }
            }

            public bool IsEmergency {
                get { return ((bool)(this[this.tableTApparatus.IsEmergencyColumn])); }
                set { this[this.tableTApparatus.IsEmergencyColumn] = value; }
            }

            public int DaysEmergency {
                get { return ((int)(this[this.tableTApparatus.DaysEmergencyColumn])); }
                set { this[this.tableTApparatus.DaysEmergencyColumn] = value; }
            }

            public bool IsFinished {
                get { return ((bool)(this[this.tableTApparatus.IsFinishedColumn])); }
                set { this[this.tableTApparatus.IsFinishedColumn] = value; }
            }

            public global::System.DateTime DateFinished {
                get { return ((global::System.DateTime)(this[this.tableTApparatus.DateFinishedColumn])); }
                set { this[this.tableTApparatus.DateFinishedColumn] = value; }
            }

            public string NameOfFinished {
                get { return this.IsNull(this.tableTApparatus.NameOfFinishedColumn) ? null : ((string)(this[this.tableTApparatus.NameOfFinishedColumn])); }
                set { this[this.tableTApparatus.NameOfFinishedColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tableTApparatus.NameColumn) ? null : ((string)(this[this.tableTApparatus.NameColumn])); }
                set { this[this.tableTApparatus.NameColumn] = value; }
            }

            public string Model {
                get { return this.IsNull(this.tableTApparatus.ModelColumn) ? null : ((string)(this[this.tableTApparatus.ModelColumn])); }
                set { this[this.tableTApparatus.ModelColumn] = value; }
            }

            public string ProductNo {
                get { return this.IsNull(this.tableTApparatus.ProductNoColumn) ? null : ((string)(this[this.tableTApparatus.ProductNoColumn])); }
                set { this[this.tableTApparatus.ProductNoColumn] = value; }
            }

            public string Manufacturer {
                get { return this.IsNull(this.tableTApparatus.ManufacturerColumn) ? null : ((string)(this[this.tableTApparatus.ManufacturerColumn])); }
                set { this[this.tableTApparatus.ManufacturerColumn] = value; }
            }

            public string No {
                get { return this.IsNull(this.tableTApparatus.NoColumn) ? null : ((string)(this[this.tableTApparatus.NoColumn])); }
                set { this[this.tableTApparatus.NoColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tableTApparatus.QuantityColumn])); }
                set { this[this.tableTApparatus.QuantityColumn] = value; }
            }

            public int QuantityFinished {
                get { return ((int)(this[this.tableTApparatus.QuantityFinishedColumn])); }
                set { this[this.tableTApparatus.QuantityFinishedColumn] = value; }
            }

            public string Unit {
                get { return this.IsNull(this.tableTApparatus.UnitColumn) ? null : ((string)(this[this.tableTApparatus.UnitColumn])); }
                set { this[this.tableTApparatus.UnitColumn] = value; }
            }

            public string Appearance {
                get { return this.IsNull(this.tableTApparatus.AppearanceColumn) ? null : ((string)(this[this.tableTApparatus.AppearanceColumn])); }
                set { this[this.tableTApparatus.AppearanceColumn] = value; }
            }

            public string Requirement {
                get { return this.IsNull(this.tableTApparatus.RequirementColumn) ? null : ((string)(this[this.tableTApparatus.RequirementColumn])); }
                set { this[this.tableTApparatus.RequirementColumn] = value; }
            }

            public string Attachement {
                get { return this.IsNull(this.tableTApparatus.AttachementColumn) ? null : ((string)(this[this.tableTApparatus.AttachementColumn])); }
                set { this[this.tableTApparatus.AttachementColumn] = value; }
            }

            public decimal Fee_Price {
                get { return ((decimal)(this[this.tableTApparatus.Fee_PriceColumn])); }
                set { this[this.tableTApparatus.Fee_PriceColumn] = value; }
            }

            public decimal Fee_Maintain {
                get { return ((decimal)(this[this.tableTApparatus.Fee_MaintainColumn])); }
                set { this[this.tableTApparatus.Fee_MaintainColumn] = value; }
            }

            public decimal Fee_Other {
                get { return ((decimal)(this[this.tableTApparatus.Fee_OtherColumn])); }
                set { this[this.tableTApparatus.Fee_OtherColumn] = value; }
            }

            public decimal Fee_Amount {
                get { return ((decimal)(this[this.tableTApparatus.Fee_AmountColumn])); }
                set { this[this.tableTApparatus.Fee_AmountColumn] = value; }
            }

            public decimal Fee_Discount {
                get { return ((decimal)(this[this.tableTApparatus.Fee_DiscountColumn])); }
                set { this[this.tableTApparatus.Fee_DiscountColumn] = value; }
            }

            public decimal Fee_DisAmount {
                get { return ((decimal)(this[this.tableTApparatus.Fee_DisAmountColumn])); }
                set { this[this.tableTApparatus.Fee_DisAmountColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tableTApparatus.Fee_ActualPayColumn])); }
                set { this[this.tableTApparatus.Fee_ActualPayColumn] = value; }
            }

            public string Fee_Memo {
                get { return this.IsNull(this.tableTApparatus.Fee_MemoColumn) ? null : ((string)(this[this.tableTApparatus.Fee_MemoColumn])); }
                set { this[this.tableTApparatus.Fee_MemoColumn] = value; }
            }

            public string Fee_State {
                get { return this.IsNull(this.tableTApparatus.Fee_StateColumn) ? null : ((string)(this[this.tableTApparatus.Fee_StateColumn])); }
                set { this[this.tableTApparatus.Fee_StateColumn] = value; }
            }

            public global::System.DateTime Fee_DatePay {
                get { return ((global::System.DateTime)(this[this.tableTApparatus.Fee_DatePayColumn])); }
                set { this[this.tableTApparatus.Fee_DatePayColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tableTApparatus.StateColumn) ? null : ((string)(this[this.tableTApparatus.StateColumn])); }
                set { this[this.tableTApparatus.StateColumn] = value; }
            }

            public string AppaLocation {
                get { return this.IsNull(this.tableTApparatus.AppaLocationColumn) ? null : ((string)(this[this.tableTApparatus.AppaLocationColumn])); }
                set { this[this.tableTApparatus.AppaLocationColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tableTApparatus.ShelfNoColumn) ? null : ((string)(this[this.tableTApparatus.ShelfNoColumn])); }
                set { this[this.tableTApparatus.ShelfNoColumn] = value; }
            }

            public string CertLocation {
                get { return this.IsNull(this.tableTApparatus.CertLocationColumn) ? null : ((string)(this[this.tableTApparatus.CertLocationColumn])); }
                set { this[this.tableTApparatus.CertLocationColumn] = value; }
            }

            public string Memo {
                get { return this.IsNull(this.tableTApparatus.MemoColumn) ? null : ((string)(this[this.tableTApparatus.MemoColumn])); }
                set { this[this.tableTApparatus.MemoColumn] = value; }
            }

            public global::System.DateTime DateFinishPlan {
                get { return ((global::System.DateTime)(this[this.tableTApparatus.DateFinishPlanColumn])); }
                set { this[this.tableTApparatus.DateFinishPlanColumn] = value; }
            }

            public string Group {
                get { return this.IsNull(this.tableTApparatus.GroupColumn) ? null : ((string)(this[this.tableTApparatus.GroupColumn])); }
                set { this[this.tableTApparatus.GroupColumn] = value; }
            }

            public string PayType {
                get { return this.IsNull(this.tableTApparatus.PayTypeColumn) ? null : ((string)(this[this.tableTApparatus.PayTypeColumn])); }
                set { this[this.tableTApparatus.PayTypeColumn] = value; }
            }

            public global::System.DateTime DateSend {
                get { return ((global::System.DateTime)(this[this.tableTApparatus.DateSendColumn])); }
                set { this[this.tableTApparatus.DateSendColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TCertModifyInfoRow : global::System.Data.DataRow {

            private TCertModifyInfoDataTable tableTCertModifyInfo;

            internal TCertModifyInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTCertModifyInfo = ((TCertModifyInfoDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTCertModifyInfo.IDColumn])); }
                set { this[this.tableTCertModifyInfo.IDColumn] = value; }
            }

            public string ManuName {
                get { return this.IsNull(this.tableTCertModifyInfo.ManuNameColumn) ? null : ((string)(this[this.tableTCertModifyInfo.ManuNameColumn])); }
                set { this[this.tableTCertModifyInfo.ManuNameColumn] = value; }
            }

            public string CertSign {
                get { return this.IsNull(this.tableTCertModifyInfo.CertSignColumn) ? null : ((string)(this[this.tableTCertModifyInfo.CertSignColumn])); }
                set { this[this.tableTCertModifyInfo.CertSignColumn] = value; }
            }

            public string TeamCode {
                get { return this.IsNull(this.tableTCertModifyInfo.TeamCodeColumn) ? null : ((string)(this[this.tableTCertModifyInfo.TeamCodeColumn])); }
                set { this[this.tableTCertModifyInfo.TeamCodeColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tableTCertModifyInfo.NameColumn) ? null : ((string)(this[this.tableTCertModifyInfo.NameColumn])); }
                set { this[this.tableTCertModifyInfo.NameColumn] = value; }
            }

            public string Type {
                get { return this.IsNull(this.tableTCertModifyInfo.TypeColumn) ? null : ((string)(this[this.tableTCertModifyInfo.TypeColumn])); }
                set { this[this.tableTCertModifyInfo.TypeColumn] = value; }
            }

            public string SN {
                get { return this.IsNull(this.tableTCertModifyInfo.SNColumn) ? null : ((string)(this[this.tableTCertModifyInfo.SNColumn])); }
                set { this[this.tableTCertModifyInfo.SNColumn] = value; }
            }

            public string Reason {
                get { return this.IsNull(this.tableTCertModifyInfo.ReasonColumn) ? null : ((string)(this[this.tableTCertModifyInfo.ReasonColumn])); }
                set { this[this.tableTCertModifyInfo.ReasonColumn] = value; }
            }

            public bool IsRecoveryOldCert {
                get { return ((bool)(this[this.tableTCertModifyInfo.IsRecoveryOldCertColumn])); }
                set { this[this.tableTCertModifyInfo.IsRecoveryOldCertColumn] = value; }
            }

            public global::System.DateTime DateOfRecovery {
                get { return ((global::System.DateTime)(this[this.tableTCertModifyInfo.DateOfRecoveryColumn])); }
                set { this[this.tableTCertModifyInfo.DateOfRecoveryColumn] = value; }
            }

            public string Connecter {
                get { return this.IsNull(this.tableTCertModifyInfo.ConnecterColumn) ? null : ((string)(this[this.tableTCertModifyInfo.ConnecterColumn])); }
                set { this[this.tableTCertModifyInfo.ConnecterColumn] = value; }
            }

            public global::System.DateTime DateOfConnect {
                get { return ((global::System.DateTime)(this[this.tableTCertModifyInfo.DateOfConnectColumn])); }
                set { this[this.tableTCertModifyInfo.DateOfConnectColumn] = value; }
            }

            public string NameOfZLB {
                get { return this.IsNull(this.tableTCertModifyInfo.NameOfZLBColumn) ? null : ((string)(this[this.tableTCertModifyInfo.NameOfZLBColumn])); }
                set { this[this.tableTCertModifyInfo.NameOfZLBColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tableTCertModifyInfo.StateColumn) ? null : ((string)(this[this.tableTCertModifyInfo.StateColumn])); }
                set { this[this.tableTCertModifyInfo.StateColumn] = value; }
            }

            public bool IsFENLARIA {
                get { return ((bool)(this[this.tableTCertModifyInfo.IsFENLARIAColumn])); }
                set { this[this.tableTCertModifyInfo.IsFENLARIAColumn] = value; }
            }

            public bool IsClient {
                get { return ((bool)(this[this.tableTCertModifyInfo.IsClientColumn])); }
                set { this[this.tableTCertModifyInfo.IsClientColumn] = value; }
            }

            public bool IsOther {
                get { return ((bool)(this[this.tableTCertModifyInfo.IsOtherColumn])); }
                set { this[this.tableTCertModifyInfo.IsOtherColumn] = value; }
            }

            public bool IsRD {
                get { return ((bool)(this[this.tableTCertModifyInfo.IsRDColumn])); }
                set { this[this.tableTCertModifyInfo.IsRDColumn] = value; }
            }

            public bool IsBusiness {
                get { return ((bool)(this[this.tableTCertModifyInfo.IsBusinessColumn])); }
                set { this[this.tableTCertModifyInfo.IsBusinessColumn] = value; }
            }

            public bool IsLab {
                get { return ((bool)(this[this.tableTCertModifyInfo.IsLabColumn])); }
                set { this[this.tableTCertModifyInfo.IsLabColumn] = value; }
            }

            public global::System.DateTime DateOfFinished {
                get { return ((global::System.DateTime)(this[this.tableTCertModifyInfo.DateOfFinishedColumn])); }
                set { this[this.tableTCertModifyInfo.DateOfFinishedColumn] = value; }
            }

            public decimal Fee_Price {
                get { return ((decimal)(this[this.tableTCertModifyInfo.Fee_PriceColumn])); }
                set { this[this.tableTCertModifyInfo.Fee_PriceColumn] = value; }
            }

            public string ExcuteMan {
                get { return this.IsNull(this.tableTCertModifyInfo.ExcuteManColumn) ? null : ((string)(this[this.tableTCertModifyInfo.ExcuteManColumn])); }
                set { this[this.tableTCertModifyInfo.ExcuteManColumn] = value; }
            }

            public decimal Fee_ExcuteMan {
                get { return ((decimal)(this[this.tableTCertModifyInfo.Fee_ExcuteManColumn])); }
                set { this[this.tableTCertModifyInfo.Fee_ExcuteManColumn] = value; }
            }

            public string CheckMan {
                get { return this.IsNull(this.tableTCertModifyInfo.CheckManColumn) ? null : ((string)(this[this.tableTCertModifyInfo.CheckManColumn])); }
                set { this[this.tableTCertModifyInfo.CheckManColumn] = value; }
            }

            public decimal Fee_CheckMan {
                get { return ((decimal)(this[this.tableTCertModifyInfo.Fee_CheckManColumn])); }
                set { this[this.tableTCertModifyInfo.Fee_CheckManColumn] = value; }
            }

            public string Approve {
                get { return this.IsNull(this.tableTCertModifyInfo.ApproveColumn) ? null : ((string)(this[this.tableTCertModifyInfo.ApproveColumn])); }
                set { this[this.tableTCertModifyInfo.ApproveColumn] = value; }
            }

            public decimal Fee_Approve {
                get { return ((decimal)(this[this.tableTCertModifyInfo.Fee_ApproveColumn])); }
                set { this[this.tableTCertModifyInfo.Fee_ApproveColumn] = value; }
            }

            public string Director {
                get { return this.IsNull(this.tableTCertModifyInfo.DirectorColumn) ? null : ((string)(this[this.tableTCertModifyInfo.DirectorColumn])); }
                set { this[this.tableTCertModifyInfo.DirectorColumn] = value; }
            }

            public decimal Fee_Director {
                get { return ((decimal)(this[this.tableTCertModifyInfo.Fee_DirectorColumn])); }
                set { this[this.tableTCertModifyInfo.Fee_DirectorColumn] = value; }
            }

            public string DeputyDirector {
                get { return this.IsNull(this.tableTCertModifyInfo.DeputyDirectorColumn) ? null : ((string)(this[this.tableTCertModifyInfo.DeputyDirectorColumn])); }
                set { this[this.tableTCertModifyInfo.DeputyDirectorColumn] = value; }
            }

            public decimal Fee_DeputyDirector {
                get { return ((decimal)(this[this.tableTCertModifyInfo.Fee_DeputyDirectorColumn])); }
                set { this[this.tableTCertModifyInfo.Fee_DeputyDirectorColumn] = value; }
            }

            public string OldCertNo {
                get { return this.IsNull(this.tableTCertModifyInfo.OldCertNoColumn) ? null : ((string)(this[this.tableTCertModifyInfo.OldCertNoColumn])); }
                set { this[this.tableTCertModifyInfo.OldCertNoColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTCertModifyInfo.FormNoColumn) ? null : ((string)(this[this.tableTCertModifyInfo.FormNoColumn])); }
                set { this[this.tableTCertModifyInfo.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tableTCertModifyInfo.ItemNoColumn])); }
                set { this[this.tableTCertModifyInfo.ItemNoColumn] = value; }
            }

            public global::System.DateTime DateOfApply {
                get { return ((global::System.DateTime)(this[this.tableTCertModifyInfo.DateOfApplyColumn])); }
                set { this[this.tableTCertModifyInfo.DateOfApplyColumn] = value; }
            }

            public string ErrorInfo {
                get { return this.IsNull(this.tableTCertModifyInfo.ErrorInfoColumn) ? null : ((string)(this[this.tableTCertModifyInfo.ErrorInfoColumn])); }
                set { this[this.tableTCertModifyInfo.ErrorInfoColumn] = value; }
            }

            public string OldFormNo {
                get { return this.IsNull(this.tableTCertModifyInfo.OldFormNoColumn) ? null : ((string)(this[this.tableTCertModifyInfo.OldFormNoColumn])); }
                set { this[this.tableTCertModifyInfo.OldFormNoColumn] = value; }
            }

            public int OldItemNo {
                get { return ((int)(this[this.tableTCertModifyInfo.OldItemNoColumn])); }
                set { this[this.tableTCertModifyInfo.OldItemNoColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tableTCertModifyInfo.QuantityColumn])); }
                set { this[this.tableTCertModifyInfo.QuantityColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TFormRow : global::System.Data.DataRow {

            private TFormDataTable tableTForm;

            internal TFormRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTForm = ((TFormDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTForm.IDColumn])); }
                set { this[this.tableTForm.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTForm.FormNoColumn) ? null : ((string)(this[this.tableTForm.FormNoColumn])); }
                set { this[this.tableTForm.FormNoColumn] = value; }
            }

            public string Type {
                get { return this.IsNull(this.tableTForm.TypeColumn) ? null : ((string)(this[this.tableTForm.TypeColumn])); }
                set { this[this.tableTForm.TypeColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tableTForm.StateColumn) ? null : ((string)(this[this.tableTForm.StateColumn])); }
                set { this[this.tableTForm.StateColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tableTForm.TestTypeColumn) ? null : ((string)(this[this.tableTForm.TestTypeColumn])); }
                set { this[this.tableTForm.TestTypeColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tableTForm.DateReceiveColumn])); }
                set { this[this.tableTForm.DateReceiveColumn] = value; }
            }

            public int FeeDiscount {
                get { return ((int)(this[this.tableTForm.FeeDiscountColumn])); }
                set { this[this.tableTForm.FeeDiscountColumn] = value; }
            }

            public decimal FeeTraffic {
                get { return ((decimal)(this[this.tableTForm.FeeTrafficColumn])); }
                set { this[this.tableTForm.FeeTrafficColumn] = value; }
            }

            public decimal FeeTravel {
                get { return ((decimal)(this[this.tableTForm.FeeTravelColumn])); }
                set { this[this.tableTForm.FeeTravelColumn] = value; }
            }

            public bool IsPostBack {
                get { return ((bool)(this[this.tableTForm.IsPostBackColumn])); }
                set { this[this.tableTForm.IsPostBackColumn] = value; }
            }

            public decimal FeePostBack {
                get { return ((decimal)(this[this.tableTForm.FeePostBackColumn])); }
                set { this[this.tableTForm.FeePostBackColumn] = value; }
            }

            public bool IsRepair {
                get { return ((bool)(this[this.tableTForm.IsRepairColumn])); }
                set { this[this.tableTForm.IsRepairColumn] = value; }
            }

            public string CompanyNo {
                get { return this.IsNull(this.tableTForm.CompanyNoColumn) ? null : ((string)(this[this.tableTForm.CompanyNoColumn])); }
                set { this[this.tableTForm.CompanyNoColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tableTForm.CompanyNameColumn) ? null : ((string)(this[this.tableTForm.CompanyNameColumn])); }
                set { this[this.tableTForm.CompanyNameColumn] = value; }
            }

            public string CertCompanyName {
                get { return this.IsNull(this.tableTForm.CertCompanyNameColumn) ? null : ((string)(this[this.tableTForm.CertCompanyNameColumn])); }
                set { this[this.tableTForm.CertCompanyNameColumn] = value; }
            }

            public string CertCompanyAddress {
                get { return this.IsNull(this.tableTForm.CertCompanyAddressColumn) ? null : ((string)(this[this.tableTForm.CertCompanyAddressColumn])); }
                set { this[this.tableTForm.CertCompanyAddressColumn] = value; }
            }

            public string BillType {
                get { return this.IsNull(this.tableTForm.BillTypeColumn) ? null : ((string)(this[this.tableTForm.BillTypeColumn])); }
                set { this[this.tableTForm.BillTypeColumn] = value; }
            }

            public string BillName {
                get { return this.IsNull(this.tableTForm.BillNameColumn) ? null : ((string)(this[this.tableTForm.BillNameColumn])); }
                set { this[this.tableTForm.BillNameColumn] = value; }
            }

            public string Department {
                get { return this.IsNull(this.tableTForm.DepartmentColumn) ? null : ((string)(this[this.tableTForm.DepartmentColumn])); }
                set { this[this.tableTForm.DepartmentColumn] = value; }
            }

            public string LinkName {
                get { return this.IsNull(this.tableTForm.LinkNameColumn) ? null : ((string)(this[this.tableTForm.LinkNameColumn])); }
                set { this[this.tableTForm.LinkNameColumn] = value; }
            }

            public string Mobile {
                get { return this.IsNull(this.tableTForm.MobileColumn) ? null : ((string)(this[this.tableTForm.MobileColumn])); }
                set { this[this.tableTForm.MobileColumn] = value; }
            }

            public string Tel {
                get { return this.IsNull(this.tableTForm.TelColumn) ? null : ((string)(this[this.tableTForm.TelColumn])); }
                set { this[this.tableTForm.TelColumn] = value; }
            }

            public string Fax {
                get { return this.IsNull(this.tableTForm.FaxColumn) ? null : ((string)(this[this.tableTForm.FaxColumn])); }
                set { this[this.tableTForm.FaxColumn] = value; }
            }

            public string Email {
                get { return this.IsNull(this.tableTForm.EmailColumn) ? null : ((string)(this[this.tableTForm.EmailColumn])); }
                set { this[this.tableTForm.EmailColumn] = value; }
            }

            public string Require {
                get { return this.IsNull(this.tableTForm.RequireColumn) ? null : ((string)(this[this.tableTForm.RequireColumn])); }
                set { this[this.tableTForm.RequireColumn] = value; }
            }

            public string Remark {
                get { return this.IsNull(this.tableTForm.RemarkColumn) ? null : ((string)(this[this.tableTForm.RemarkColumn])); }
                set { this[this.tableTForm.RemarkColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tableTForm.Fee_ActualPayColumn])); }
                set { this[this.tableTForm.Fee_ActualPayColumn] = value; }
            }

            public string FeeState {
                get { return this.IsNull(this.tableTForm.FeeStateColumn) ? null : ((string)(this[this.tableTForm.FeeStateColumn])); }
                set { this[this.tableTForm.FeeStateColumn] = value; }
            }

            public string PurposeName {
                get { return this.IsNull(this.tableTForm.PurposeNameColumn) ? null : ((string)(this[this.tableTForm.PurposeNameColumn])); }
                set { this[this.tableTForm.PurposeNameColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetTrackDetailRow : global::System.Data.DataRow {

            private pdGetTrackDetailDataTable tablepdGetTrackDetail;

            internal pdGetTrackDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetTrackDetail = ((pdGetTrackDetailDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetTrackDetail.IDColumn])); }
                set { this[this.tablepdGetTrackDetail.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetTrackDetail.FormNoColumn) ? null : ((string)(this[this.tablepdGetTrackDetail.FormNoColumn])); }
                set { this[this.tablepdGetTrackDetail.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tablepdGetTrackDetail.ItemNoColumn])); }
                set { this[this.tablepdGetTrackDetail.ItemNoColumn] = value; }
            }

            public string LocationFrom {
                get { return this.IsNull(this.tablepdGetTrackDetail.LocationFromColumn) ? null : ((string)(this[this.tablepdGetTrackDetail.LocationFromColumn])); }
                set { this[this.tablepdGetTrackDetail.LocationFromColumn] = value; }
            }

            public string LocationTo {
                get { return this.IsNull(this.tablepdGetTrackDetail.LocationToColumn) ? null : ((string)(this[this.tablepdGetTrackDetail.LocationToColumn])); }
                set { this[this.tablepdGetTrackDetail.LocationToColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tablepdGetTrackDetail.ShelfNoColumn) ? null : ((string)(this[this.tablepdGetTrackDetail.ShelfNoColumn])); }
                set { this[this.tablepdGetTrackDetail.ShelfNoColumn] = value; }
            }

            public string OtherNo {
                get { return this.IsNull(this.tablepdGetTrackDetail.OtherNoColumn) ? null : ((string)(this[this.tablepdGetTrackDetail.OtherNoColumn])); }
                set { this[this.tablepdGetTrackDetail.OtherNoColumn] = value; }
            }

            public global::System.DateTime FTime {
                get { return ((global::System.DateTime)(this[this.tablepdGetTrackDetail.FTimeColumn])); }
                set { this[this.tablepdGetTrackDetail.FTimeColumn] = value; }
            }

            public string FName {
                get { return this.IsNull(this.tablepdGetTrackDetail.FNameColumn) ? null : ((string)(this[this.tablepdGetTrackDetail.FNameColumn])); }
                set { this[this.tablepdGetTrackDetail.FNameColumn] = value; }
            }

            public string Operation {
                get { return this.IsNull(this.tablepdGetTrackDetail.OperationColumn) ? null : ((string)(this[this.tablepdGetTrackDetail.OperationColumn])); }
                set { this[this.tablepdGetTrackDetail.OperationColumn] = value; }
            }

            public string Object {
                get { return this.IsNull(this.tablepdGetTrackDetail.ObjectColumn) ? null : ((string)(this[this.tablepdGetTrackDetail.ObjectColumn])); }
                set { this[this.tablepdGetTrackDetail.ObjectColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tablepdGetTrackDetail.CompanyNameColumn) ? null : ((string)(this[this.tablepdGetTrackDetail.CompanyNameColumn])); }
                set { this[this.tablepdGetTrackDetail.CompanyNameColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TShelfRow : global::System.Data.DataRow {

            private TShelfDataTable tableTShelf;

            internal TShelfRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTShelf = ((TShelfDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTShelf.IDColumn])); }
                set { this[this.tableTShelf.IDColumn] = value; }
            }

            public string ShelfType {
                get { return this.IsNull(this.tableTShelf.ShelfTypeColumn) ? null : ((string)(this[this.tableTShelf.ShelfTypeColumn])); }
                set { this[this.tableTShelf.ShelfTypeColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tableTShelf.ShelfNoColumn) ? null : ((string)(this[this.tableTShelf.ShelfNoColumn])); }
                set { this[this.tableTShelf.ShelfNoColumn] = value; }
            }

            public string Title {
                get { return this.IsNull(this.tableTShelf.TitleColumn) ? null : ((string)(this[this.tableTShelf.TitleColumn])); }
                set { this[this.tableTShelf.TitleColumn] = value; }
            }

            public int ListOrder {
                get { return ((int)(this[this.tableTShelf.ListOrderColumn])); }
                set { this[this.tableTShelf.ListOrderColumn] = value; }
            }

            public byte[] QRCode_Image {
                get { return this.IsNull(this.tableTShelf.QRCode_ImageColumn) ? null : ((byte[])(this[this.tableTShelf.QRCode_ImageColumn])); }
                set { this[this.tableTShelf.QRCode_ImageColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetAppaListByAppaLocationRow : global::System.Data.DataRow {

            private pdGetAppaListByAppaLocationDataTable tablepdGetAppaListByAppaLocation;

            internal pdGetAppaListByAppaLocationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetAppaListByAppaLocation = ((pdGetAppaListByAppaLocationDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetAppaListByAppaLocation.IDColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.FormNoColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.FormNoColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tablepdGetAppaListByAppaLocation.ItemNoColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.ItemNoColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListByAppaLocation.DateReceiveColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.DateReceiveColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.TestTypeColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.TestTypeColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.TestTypeColumn] = value; }
            }

            public bool IsEmergency {
                get { return ((bool)(this[this.tablepdGetAppaListByAppaLocation.IsEmergencyColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.IsEmergencyColumn] = value; }
            }

            public int DaysEmergency {
                get { return ((int)(this[this.tablepdGetAppaListByAppaLocation.DaysEmergencyColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.DaysEmergencyColumn] = value; }
            }

            public bool IsFinished {
                get { return ((bool)(this[this.tablepdGetAppaListByAppaLocation.IsFinishedColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.IsFinishedColumn] = value; }
            }

            public global::System.DateTime DateFinished {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListByAppaLocation.DateFinishedColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.DateFinishedColumn] = value; }
            }

            public string NameOfFinished {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.NameOfFinishedColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.NameOfFinishedColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.NameOfFinishedColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.NameColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.NameColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.NameColumn] = value; }
            }

            public string Model {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.ModelColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.ModelColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.ModelColumn] = value; }
            }

            public string ProductNo {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.ProductNoColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.ProductNoColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.ProductNoColumn] = value; }
            }

            public string Manufacturer {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.ManufacturerColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.ManufacturerColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.ManufacturerColumn] = value; }
            }

            public string No {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.NoColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.NoColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.NoColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tablepdGetAppaListByAppaLocation.QuantityColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.QuantityColumn] = value; }
            }

            public int QuantityFinished {
                get { return ((int)(this[this.tablepdGetAppaListByAppaLocation.QuantityFinishedColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.QuantityFinishedColumn] = value; }
            }

            public string Unit {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.UnitColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.UnitColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.UnitColumn] = value; }
            }

            public string Appearance {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.AppearanceColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.AppearanceColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.AppearanceColumn] = value; }
            }

            public string Requirement {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.RequirementColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.RequirementColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.RequirementColumn] = value; }
            }

            public string Attachement {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.AttachementColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.AttachementColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.AttachementColumn] = value; }
            }

            public decimal Fee_Price {
                get { return ((decimal)(this[this.tablepdGetAppaListByAppaLocation.Fee_PriceColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_PriceColumn] = value; }
            }

            public decimal Fee_Maintain {
                get { return ((decimal)(this[this.tablepdGetAppaListByAppaLocation.Fee_MaintainColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_MaintainColumn] = value; }
            }

            public decimal Fee_Other {
                get { return ((decimal)(this[this.tablepdGetAppaListByAppaLocation.Fee_OtherColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_OtherColumn] = value; }
            }

            public decimal Fee_Amount {
                get { return ((decimal)(this[this.tablepdGetAppaListByAppaLocation.Fee_AmountColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_AmountColumn] = value; }
            }

            public decimal Fee_Discount {
                get { return ((decimal)(this[this.tablepdGetAppaListByAppaLocation.Fee_DiscountColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_DiscountColumn] = value; }
            }

            public decimal Fee_DisAmount {
                get { return ((decimal)(this[this.tablepdGetAppaListByAppaLocation.Fee_DisAmountColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_DisAmountColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tablepdGetAppaListByAppaLocation.Fee_ActualPayColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_ActualPayColumn] = value; }
            }

            public string Fee_Memo {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.Fee_MemoColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.Fee_MemoColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_MemoColumn] = value; }
            }

            public string Fee_State {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.Fee_StateColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.Fee_StateColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_StateColumn] = value; }
            }

            public global::System.DateTime Fee_DatePay {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListByAppaLocation.Fee_DatePayColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.Fee_DatePayColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.StateColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.StateColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.StateColumn] = value; }
            }

            public string AppaLocation {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.AppaLocationColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.AppaLocationColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.AppaLocationColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.ShelfNoColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.ShelfNoColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.ShelfNoColumn] = value; }
            }

            public string CertLocation {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.CertLocationColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.CertLocationColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.CertLocationColumn] = value; }
            }

            public string Memo {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.MemoColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.MemoColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.MemoColumn] = value; }
            }

            public global::System.DateTime DateFinishPlan {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListByAppaLocation.DateFinishPlanColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.DateFinishPlanColumn] = value; }
            }

            public string Group {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.GroupColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.GroupColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.GroupColumn] = value; }
            }

            public string PayType {
                get { return this.IsNull(this.tablepdGetAppaListByAppaLocation.PayTypeColumn) ? null : ((string)(this[this.tablepdGetAppaListByAppaLocation.PayTypeColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.PayTypeColumn] = value; }
            }

            public global::System.DateTime DateSend {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListByAppaLocation.DateSendColumn])); }
                set { this[this.tablepdGetAppaListByAppaLocation.DateSendColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetAppaListForCertRow : global::System.Data.DataRow {

            private pdGetAppaListForCertDataTable tablepdGetAppaListForCert;

            internal pdGetAppaListForCertRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetAppaListForCert = ((pdGetAppaListForCertDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetAppaListForCert.IDColumn])); }
                set { this[this.tablepdGetAppaListForCert.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetAppaListForCert.FormNoColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.FormNoColumn])); }
                set { this[this.tablepdGetAppaListForCert.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tablepdGetAppaListForCert.ItemNoColumn])); }
                set { this[this.tablepdGetAppaListForCert.ItemNoColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForCert.DateReceiveColumn])); }
                set { this[this.tablepdGetAppaListForCert.DateReceiveColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tablepdGetAppaListForCert.TestTypeColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.TestTypeColumn])); }
                set { this[this.tablepdGetAppaListForCert.TestTypeColumn] = value; }
            }

            public bool IsEmergency {
                get { return ((bool)(this[this.tablepdGetAppaListForCert.IsEmergencyColumn])); }
                set { this[this.tablepdGetAppaListForCert.IsEmergencyColumn] = value; }
            }

            public int DaysEmergency {
                get { return ((int)(this[this.tablepdGetAppaListForCert.DaysEmergencyColumn])); }
                set { this[this.tablepdGetAppaListForCert.DaysEmergencyColumn] = value; }
            }

            public bool IsFinished {
                get { return ((bool)(this[this.tablepdGetAppaListForCert.IsFinishedColumn])); }
                set { this[this.tablepdGetAppaListForCert.IsFinishedColumn] = value; }
            }

            public global::System.DateTime DateFinished {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForCert.DateFinishedColumn])); }
                set { this[this.tablepdGetAppaListForCert.DateFinishedColumn] = value; }
            }

            public string NameOfFinished {
                get { return this.IsNull(this.tablepdGetAppaListForCert.NameOfFinishedColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.NameOfFinishedColumn])); }
                set { this[this.tablepdGetAppaListForCert.NameOfFinishedColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tablepdGetAppaListForCert.NameColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.NameColumn])); }
                set { this[this.tablepdGetAppaListForCert.NameColumn] = value; }
            }

            public string Model {
                get { return this.IsNull(this.tablepdGetAppaListForCert.ModelColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.ModelColumn])); }
                set { this[this.tablepdGetAppaListForCert.ModelColumn] = value; }
            }

            public string ProductNo {
                get { return this.IsNull(this.tablepdGetAppaListForCert.ProductNoColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.ProductNoColumn])); }
                set { this[this.tablepdGetAppaListForCert.ProductNoColumn] = value; }
            }

            public string Manufacturer {
                get { return this.IsNull(this.tablepdGetAppaListForCert.ManufacturerColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.ManufacturerColumn])); }
                set { this[this.tablepdGetAppaListForCert.ManufacturerColumn] = value; }
            }

            public string No {
                get { return this.IsNull(this.tablepdGetAppaListForCert.NoColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.NoColumn])); }
                set { this[this.tablepdGetAppaListForCert.NoColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tablepdGetAppaListForCert.QuantityColumn])); }
                set { this[this.tablepdGetAppaListForCert.QuantityColumn] = value; }
            }

            public int QuantityFinished {
                get { return ((int)(this[this.tablepdGetAppaListForCert.QuantityFinishedColumn])); }
                set { this[this.tablepdGetAppaListForCert.QuantityFinishedColumn] = value; }
            }

            public string Unit {
                get { return this.IsNull(this.tablepdGetAppaListForCert.UnitColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.UnitColumn])); }
                set { this[this.tablepdGetAppaListForCert.UnitColumn] = value; }
            }

            public string Appearance {
                get { return this.IsNull(this.tablepdGetAppaListForCert.AppearanceColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.AppearanceColumn])); }
                set { this[this.tablepdGetAppaListForCert.AppearanceColumn] = value; }
            }

            public string Requirement {
                get { return this.IsNull(this.tablepdGetAppaListForCert.RequirementColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.RequirementColumn])); }
                set { this[this.tablepdGetAppaListForCert.RequirementColumn] = value; }
            }

            public string Attachement {
                get { return this.IsNull(this.tablepdGetAppaListForCert.AttachementColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.AttachementColumn])); }
                set { this[this.tablepdGetAppaListForCert.AttachementColumn] = value; }
            }

            public decimal Fee_Price {
                get { return ((decimal)(this[this.tablepdGetAppaListForCert.Fee_PriceColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_PriceColumn] = value; }
            }

            public decimal Fee_Maintain {
                get { return ((decimal)(this[this.tablepdGetAppaListForCert.Fee_MaintainColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_MaintainColumn] = value; }
            }

            public decimal Fee_Other {
                get { return ((decimal)(this[this.tablepdGetAppaListForCert.Fee_OtherColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_OtherColumn] = value; }
            }

            public decimal Fee_Amount {
                get { return ((decimal)(this[this.tablepdGetAppaListForCert.Fee_AmountColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_AmountColumn] = value; }
            }

            public decimal Fee_Discount {
                get { return ((decimal)(this[this.tablepdGetAppaListForCert.Fee_DiscountColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_DiscountColumn] = value; }
            }

            public decimal Fee_DisAmount {
                get { return ((decimal)(this[this.tablepdGetAppaListForCert.Fee_DisAmountColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_DisAmountColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tablepdGetAppaListForCert.Fee_ActualPayColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_ActualPayColumn] = value; }
            }

            public string Fee_Memo {
                get { return this.IsNull(this.tablepdGetAppaListForCert.Fee_MemoColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.Fee_MemoColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_MemoColumn] = value; }
            }

            public string Fee_State {
                get { return this.IsNull(this.tablepdGetAppaListForCert.Fee_StateColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.Fee_StateColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_StateColumn] = value; }
            }

            public global::System.DateTime Fee_DatePay {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForCert.Fee_DatePayColumn])); }
                set { this[this.tablepdGetAppaListForCert.Fee_DatePayColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tablepdGetAppaListForCert.StateColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.StateColumn])); }
                set { this[this.tablepdGetAppaListForCert.StateColumn] = value; }
            }

            public string AppaLocation {
                get { return this.IsNull(this.tablepdGetAppaListForCert.AppaLocationColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.AppaLocationColumn])); }
                set { this[this.tablepdGetAppaListForCert.AppaLocationColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tablepdGetAppaListForCert.ShelfNoColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.ShelfNoColumn])); }
                set { this[this.tablepdGetAppaListForCert.ShelfNoColumn] = value; }
            }

            public string CertLocation {
                get { return this.IsNull(this.tablepdGetAppaListForCert.CertLocationColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.CertLocationColumn])); }
                set { this[this.tablepdGetAppaListForCert.CertLocationColumn] = value; }
            }

            public string Memo {
                get { return this.IsNull(this.tablepdGetAppaListForCert.MemoColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.MemoColumn])); }
                set { this[this.tablepdGetAppaListForCert.MemoColumn] = value; }
            }

            public global::System.DateTime DateFinishPlan {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForCert.DateFinishPlanColumn])); }
                set { this[this.tablepdGetAppaListForCert.DateFinishPlanColumn] = value; }
            }

            public string Group {
                get { return this.IsNull(this.tablepdGetAppaListForCert.GroupColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.GroupColumn])); }
                set { this[this.tablepdGetAppaListForCert.GroupColumn] = value; }
            }

            public string PayType {
                get { return this.IsNull(this.tablepdGetAppaListForCert.PayTypeColumn) ? null : ((string)(this[this.tablepdGetAppaListForCert.PayTypeColumn])); }
                set { this[this.tablepdGetAppaListForCert.PayTypeColumn] = value; }
            }

            public global::System.DateTime DateSend {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForCert.DateSendColumn])); }
                set { this[this.tablepdGetAppaListForCert.DateSendColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetAppaListForQueryRow : global::System.Data.DataRow {

            private pdGetAppaListForQueryDataTable tablepdGetAppaListForQuery;

            internal pdGetAppaListForQueryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetAppaListForQuery = ((pdGetAppaListForQueryDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetAppaListForQuery.IDColumn])); }
                set { this[this.tablepdGetAppaListForQuery.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.FormNoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.FormNoColumn])); }
                set { this[this.tablepdGetAppaListForQuery.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tablepdGetAppaListForQuery.ItemNoColumn])); }
                set { this[this.tablepdGetAppaListForQuery.ItemNoColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQuery.DateReceiveColumn])); }
                set { this[this.tablepdGetAppaListForQuery.DateReceiveColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.TestTypeColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.TestTypeColumn])); }
                set { this[this.tablepdGetAppaListForQuery.TestTypeColumn] = value; }
            }

            public bool IsEmergency {
                get { return ((bool)(this[this.tablepdGetAppaListForQuery.IsEmergencyColumn])); }
                set { this[this.tablepdGetAppaListForQuery.IsEmergencyColumn] = value; }
            }

            public int DaysEmergency {
                get { return ((int)(this[this.tablepdGetAppaListForQuery.DaysEmergencyColumn])); }
                set { this[this.tablepdGetAppaListForQuery.DaysEmergencyColumn] = value; }
            }

            public bool IsFinished {
                get { return ((bool)(this[this.tablepdGetAppaListForQuery.IsFinishedColumn])); }
                set { this[this.tablepdGetAppaListForQuery.IsFinishedColumn] = value; }
            }

            public global::System.DateTime DateFinished {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQuery.DateFinishedColumn])); }
                set { this[this.tablepdGetAppaListForQuery.DateFinishedColumn] = value; }
            }

            public string NameOfFinished {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.NameOfFinishedColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.NameOfFinishedColumn])); }
                set { this[this.tablepdGetAppaListForQuery.NameOfFinishedColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.NameColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.NameColumn])); }
                set { this[this.tablepdGetAppaListForQuery.NameColumn] = value; }
            }

            public string Model {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.ModelColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.ModelColumn])); }
                set { this[this.tablepdGetAppaListForQuery.ModelColumn] = value; }
            }

            public string ProductNo {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.ProductNoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.ProductNoColumn])); }
                set { this[this.tablepdGetAppaListForQuery.ProductNoColumn] = value; }
            }

            public string Manufacturer {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.ManufacturerColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.ManufacturerColumn])); }
                set { this[this.tablepdGetAppaListForQuery.ManufacturerColumn] = value; }
            }

            public string No {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.NoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.NoColumn])); }
                set { this[this.tablepdGetAppaListForQuery.NoColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tablepdGetAppaListForQuery.QuantityColumn])); }
                set { this[this.tablepdGetAppaListForQuery.QuantityColumn] = value; }
            }

            public int QuantityFinished {
                get { return ((int)(this[this.tablepdGetAppaListForQuery.QuantityFinishedColumn])); }
                set { this[this.tablepdGetAppaListForQuery.QuantityFinishedColumn] = value; }
            }

            public string Unit {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.UnitColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.UnitColumn])); }
                set { this[this.tablepdGetAppaListForQuery.UnitColumn] = value; }
            }

            public string Appearance {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.AppearanceColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.AppearanceColumn])); }
                set { this[this.tablepdGetAppaListForQuery.AppearanceColumn] = value; }
            }

            public string Requirement {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.RequirementColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.RequirementColumn])); }
                set { this[this.tablepdGetAppaListForQuery.RequirementColumn] = value; }
            }

            public string Attachement {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.AttachementColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.AttachementColumn])); }
                set { this[this.tablepdGetAppaListForQuery.AttachementColumn] = value; }
            }

            public decimal Fee_Price {
                get { return ((decimal)(this[this.tablepdGetAppaListForQuery.Fee_PriceColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_PriceColumn] = value; }
            }

            public decimal Fee_Maintain {
                get { return ((decimal)(this[this.tablepdGetAppaListForQuery.Fee_MaintainColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_MaintainColumn] = value; }
            }

            public decimal Fee_Other {
                get { return ((decimal)(this[this.tablepdGetAppaListForQuery.Fee_OtherColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_OtherColumn] = value; }
            }

            public decimal Fee_Amount {
                get { return ((decimal)(this[this.tablepdGetAppaListForQuery.Fee_AmountColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_AmountColumn] = value; }
            }

            public decimal Fee_Discount {
                get { return ((decimal)(this[this.tablepdGetAppaListForQuery.Fee_DiscountColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_DiscountColumn] = value; }
            }

            public decimal Fee_DisAmount {
                get { return ((decimal)(this[this.tablepdGetAppaListForQuery.Fee_DisAmountColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_DisAmountColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tablepdGetAppaListForQuery.Fee_ActualPayColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_ActualPayColumn] = value; }
            }

            public string Fee_Memo {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.Fee_MemoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.Fee_MemoColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_MemoColumn] = value; }
            }

            public string Fee_State {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.Fee_StateColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.Fee_StateColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_StateColumn] = value; }
            }

            public global::System.DateTime Fee_DatePay {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQuery.Fee_DatePayColumn])); }
                set { this[this.tablepdGetAppaListForQuery.Fee_DatePayColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.StateColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.StateColumn])); }
                set { this[this.tablepdGetAppaListForQuery.StateColumn] = value; }
            }

            public string AppaLocation {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.AppaLocationColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.AppaLocationColumn])); }
                set { this[this.tablepdGetAppaListForQuery.AppaLocationColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.ShelfNoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.ShelfNoColumn])); }
                set { this[this.tablepdGetAppaListForQuery.ShelfNoColumn] = value; }
            }

            public string CertLocation {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.CertLocationColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.CertLocationColumn])); }
                set { this[this.tablepdGetAppaListForQuery.CertLocationColumn] = value; }
            }

            public string Memo {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.MemoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.MemoColumn])); }
                set { this[this.tablepdGetAppaListForQuery.MemoColumn] = value; }
            }

            public global::System.DateTime DateFinishPlan {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQuery.DateFinishPlanColumn])); }
                set { this[this.tablepdGetAppaListForQuery.DateFinishPlanColumn] = value; }
            }

            public string Group {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.GroupColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.GroupColumn])); }
                set { this[this.tablepdGetAppaListForQuery.GroupColumn] = value; }
            }

            public string PayType {
                get { return this.IsNull(this.tablepdGetAppaListForQuery.PayTypeColumn) ? null : ((string)(this[this.tablepdGetAppaListForQuery.PayTypeColumn])); }
                set { this[this.tablepdGetAppaListForQuery.PayTypeColumn] = value; }
            }

            public global::System.DateTime DateSend {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQuery.DateSendColumn])); }
                set { this[this.tablepdGetAppaListForQuery.DateSendColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TFormHistoryRow : global::System.Data.DataRow {

            private TFormHistoryDataTable tableTFormHistory;

            internal TFormHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTFormHistory = ((TFormHistoryDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTFormHistory.IDColumn])); }
                set { this[this.tableTFormHistory.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTFormHistory.FormNoColumn) ? null : ((string)(this[this.tableTFormHistory.FormNoColumn])); }
                set { this[this.tableTFormHistory.FormNoColumn] = value; }
            }

            public string Type {
                get { return this.IsNull(this.tableTFormHistory.TypeColumn) ? null : ((string)(this[this.tableTFormHistory.TypeColumn])); }
                set { this[this.tableTFormHistory.TypeColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tableTFormHistory.StateColumn) ? null : ((string)(this[this.tableTFormHistory.StateColumn])); }
                set { this[this.tableTFormHistory.StateColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tableTFormHistory.TestTypeColumn) ? null : ((string)(this[this.tableTFormHistory.TestTypeColumn])); }
                set { this[this.tableTFormHistory.TestTypeColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tableTFormHistory.DateReceiveColumn])); }
                set { this[this.tableTFormHistory.DateReceiveColumn] = value; }
            }

            public int FeeDiscount {
                get { return ((int)(this[this.tableTFormHistory.FeeDiscountColumn])); }
                set { this[this.tableTFormHistory.FeeDiscountColumn] = value; }
            }

            public decimal FeeTraffic {
                get { return ((decimal)(this[this.tableTFormHistory.FeeTrafficColumn])); }
                set { this[this.tableTFormHistory.FeeTrafficColumn] = value; }
            }

            public decimal FeeTravel {
                get { return ((decimal)(this[this.tableTFormHistory.FeeTravelColumn])); }
                set { this[this.tableTFormHistory.FeeTravelColumn] = value; }
            }

            public bool IsPostBack {
                get { return ((bool)(this[this.tableTFormHistory.IsPostBackColumn])); }
                set { this[this.tableTFormHistory.IsPostBackColumn] = value; }
            }

            public decimal FeePostBack {
                get { return ((decimal)(this[this.tableTFormHistory.FeePostBackColumn])); }
                set { this[this.tableTFormHistory.FeePostBackColumn] = value; }
            }

            public bool IsRepair {
                get { return ((bool)(this[this.tableTFormHistory.IsRepairColumn])); }
                set { this[this.tableTFormHistory.IsRepairColumn] = value; }
            }

            public string CompanyNo {
                get { return this.IsNull(this.tableTFormHistory.CompanyNoColumn) ? null : ((string)(this[this.tableTFormHistory.CompanyNoColumn])); }
                set { this[this.tableTFormHistory.CompanyNoColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tableTFormHistory.CompanyNameColumn) ? null : ((string)(this[this.tableTFormHistory.CompanyNameColumn])); }
                set { this[this.tableTFormHistory.CompanyNameColumn] = value; }
            }

            public string CertCompanyName {
                get { return this.IsNull(this.tableTFormHistory.CertCompanyNameColumn) ? null : ((string)(this[this.tableTFormHistory.CertCompanyNameColumn])); }
                set { this[this.tableTFormHistory.CertCompanyNameColumn] = value; }
            }

            public string CertCompanyAddress {
                get { return this.IsNull(this.tableTFormHistory.CertCompanyAddressColumn) ? null : ((string)(this[this.tableTFormHistory.CertCompanyAddressColumn])); }
                set { this[this.tableTFormHistory.CertCompanyAddressColumn] = value; }
            }

            public string BillType {
                get { return this.IsNull(this.tableTFormHistory.BillTypeColumn) ? null : ((string)(this[this.tableTFormHistory.BillTypeColumn])); }
                set { this[this.tableTFormHistory.BillTypeColumn] = value; }
            }

            public string BillName {
                get { return this.IsNull(this.tableTFormHistory.BillNameColumn) ? null : ((string)(this[this.tableTFormHistory.BillNameColumn])); }
                set { this[this.tableTFormHistory.BillNameColumn] = value; }
            }

            public string Department {
                get { return this.IsNull(this.tableTFormHistory.DepartmentColumn) ? null : ((string)(this[this.tableTFormHistory.DepartmentColumn])); }
                set { this[this.tableTFormHistory.DepartmentColumn] = value; }
            }

            public string LinkName {
                get { return this.IsNull(this.tableTFormHistory.LinkNameColumn) ? null : ((string)(this[this.tableTFormHistory.LinkNameColumn])); }
                set { this[this.tableTFormHistory.LinkNameColumn] = value; }
            }

            public string Mobile {
                get { return this.IsNull(this.tableTFormHistory.MobileColumn) ? null : ((string)(this[this.tableTFormHistory.MobileColumn])); }
                set { this[this.tableTFormHistory.MobileColumn] = value; }
            }

            public string Tel {
                get { return this.IsNull(this.tableTFormHistory.TelColumn) ? null : ((string)(this[this.tableTFormHistory.TelColumn])); }
                set { this[this.tableTFormHistory.TelColumn] = value; }
            }

            public string Fax {
                get { return this.IsNull(this.tableTFormHistory.FaxColumn) ? null : ((string)(this[this.tableTFormHistory.FaxColumn])); }
                set { this[this.tableTFormHistory.FaxColumn] = value; }
            }

            public string Email {
                get { return this.IsNull(this.tableTFormHistory.EmailColumn) ? null : ((string)(this[this.tableTFormHistory.EmailColumn])); }
                set { this[this.tableTFormHistory.EmailColumn] = value; }
            }

            public string Require {
                get { return this.IsNull(this.tableTFormHistory.RequireColumn) ? null : ((string)(this[this.tableTFormHistory.RequireColumn])); }
                set { this[this.tableTFormHistory.RequireColumn] = value; }
            }

            public string Remark {
                get { return this.IsNull(this.tableTFormHistory.RemarkColumn) ? null : ((string)(this[this.tableTFormHistory.RemarkColumn])); }
                set { this[this.tableTFormHistory.RemarkColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tableTFormHistory.Fee_ActualPayColumn])); }
                set { this[this.tableTFormHistory.Fee_ActualPayColumn] = value; }
            }

            public string FeeState {
                get { return this.IsNull(this.tableTFormHistory.FeeStateColumn) ? null : ((string)(this[this.tableTFormHistory.FeeStateColumn])); }
                set { this[this.tableTFormHistory.FeeStateColumn] = value; }
            }

            public string PurposeName {
                get { return this.IsNull(this.tableTFormHistory.PurposeNameColumn) ? null : ((string)(this[this.tableTFormHistory.PurposeNameColumn])); }
                set { this[this.tableTFormHistory.PurposeNameColumn] = value; }
            }

            public string NameOfModify {
                get { return this.IsNull(this.tableTFormHistory.NameOfModifyColumn) ? null : ((string)(this[this.tableTFormHistory.NameOfModifyColumn])); }
                set { this[this.tableTFormHistory.NameOfModifyColumn] = value; }
            }

            public string DoType {
                get { return this.IsNull(this.tableTFormHistory.DoTypeColumn) ? null : ((string)(this[this.tableTFormHistory.DoTypeColumn])); }
                set { this[this.tableTFormHistory.DoTypeColumn] = value; }
            }

            public string WhyDo {
                get { return this.IsNull(this.tableTFormHistory.WhyDoColumn) ? null : ((string)(this[this.tableTFormHistory.WhyDoColumn])); }
                set { this[this.tableTFormHistory.WhyDoColumn] = value; }
            }

            public global::System.DateTime DateOfModify {
                get { return ((global::System.DateTime)(this[this.tableTFormHistory.DateOfModifyColumn])); }
                set { this[this.tableTFormHistory.DateOfModifyColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetFormListForCertRow : global::System.Data.DataRow {

            private pdGetFormListForCertDataTable tablepdGetFormListForCert;

            internal pdGetFormListForCertRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetFormListForCert = ((pdGetFormListForCertDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetFormListForCert.IDColumn])); }
                set { this[this.tablepdGetFormListForCert.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetFormListForCert.FormNoColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.FormNoColumn])); }
                set { this[this.tablepdGetFormListForCert.FormNoColumn] = value; }
            }

            public string Type {
                get { return this.IsNull(this.tablepdGetFormListForCert.TypeColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.TypeColumn])); }
                set { this[this.tablepdGetFormListForCert.TypeColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tablepdGetFormListForCert.StateColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.StateColumn])); }
                set { this[this.tablepdGetFormListForCert.StateColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tablepdGetFormListForCert.TestTypeColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.TestTypeColumn])); }
                set { this[this.tablepdGetFormListForCert.TestTypeColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tablepdGetFormListForCert.DateReceiveColumn])); }
                set { this[this.tablepdGetFormListForCert.DateReceiveColumn] = value; }
            }

            public int FeeDiscount {
                get { return ((int)(this[this.tablepdGetFormListForCert.FeeDiscountColumn])); }
                set { this[this.tablepdGetFormListForCert.FeeDiscountColumn] = value; }
            }

            public decimal FeeTraffic {
                get { return ((decimal)(this[this.tablepdGetFormListForCert.FeeTrafficColumn])); }
                set { this[this.tablepdGetFormListForCert.FeeTrafficColumn] = value; }
            }

            public decimal FeeTravel {
                get { return ((decimal)(this[this.tablepdGetFormListForCert.FeeTravelColumn])); }
                set { this[this.tablepdGetFormListForCert.FeeTravelColumn] = value; }
            }

            public bool IsPostBack {
                get { return ((bool)(this[this.tablepdGetFormListForCert.IsPostBackColumn])); }
                set { this[this.tablepdGetFormListForCert.IsPostBackColumn] = value; }
            }

            public decimal FeePostBack {
                get { return ((decimal)(this[this.tablepdGetFormListForCert.FeePostBackColumn])); }
                set { this[this.tablepdGetFormListForCert.FeePostBackColumn] = value; }
            }

            public bool IsRepair {
                get { return ((bool)(this[this.tablepdGetFormListForCert.IsRepairColumn])); }
                set { this[this.tablepdGetFormListForCert.IsRepairColumn] = value; }
            }

            public string CompanyNo {
                get { return this.IsNull(this.tablepdGetFormListForCert.CompanyNoColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.CompanyNoColumn])); }
                set { this[this.tablepdGetFormListForCert.CompanyNoColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tablepdGetFormListForCert.CompanyNameColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.CompanyNameColumn])); }
                set { this[this.tablepdGetFormListForCert.CompanyNameColumn] = value; }
            }

            public string CertCompanyName {
                get { return this.IsNull(this.tablepdGetFormListForCert.CertCompanyNameColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.CertCompanyNameColumn])); }
                set { this[this.tablepdGetFormListForCert.CertCompanyNameColumn] = value; }
            }

            public string CertCompanyAddress {
                get { return this.IsNull(this.tablepdGetFormListForCert.CertCompanyAddressColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.CertCompanyAddressColumn])); }
                set { this[this.tablepdGetFormListForCert.CertCompanyAddressColumn] = value; }
            }

            public string BillType {
                get { return this.IsNull(this.tablepdGetFormListForCert.BillTypeColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.BillTypeColumn])); }
                set { this[this.tablepdGetFormListForCert.BillTypeColumn] = value; }
            }

            public string BillName {
                get { return this.IsNull(this.tablepdGetFormListForCert.BillNameColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.BillNameColumn])); }
                set { this[this.tablepdGetFormListForCert.BillNameColumn] = value; }
            }

            public string Department {
                get { return this.IsNull(this.tablepdGetFormListForCert.DepartmentColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.DepartmentColumn])); }
                set { this[this.tablepdGetFormListForCert.DepartmentColumn] = value; }
            }

            public string LinkName {
                get { return this.IsNull(this.tablepdGetFormListForCert.LinkNameColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.LinkNameColumn])); }
                set { this[this.tablepdGetFormListForCert.LinkNameColumn] = value; }
            }

            public string Mobile {
                get { return this.IsNull(this.tablepdGetFormListForCert.MobileColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.MobileColumn])); }
                set { this[this.tablepdGetFormListForCert.MobileColumn] = value; }
            }

            public string Tel {
                get { return this.IsNull(this.tablepdGetFormListForCert.TelColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.TelColumn])); }
                set { this[this.tablepdGetFormListForCert.TelColumn] = value; }
            }

            public string Fax {
                get { return this.IsNull(this.tablepdGetFormListForCert.FaxColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.FaxColumn])); }
                set { this[this.tablepdGetFormListForCert.FaxColumn] = value; }
            }

            public string Email {
                get { return this.IsNull(this.tablepdGetFormListForCert.EmailColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.EmailColumn])); }
                set { this[this.tablepdGetFormListForCert.EmailColumn] = value; }
            }

            public string Require {
                get { return this.IsNull(this.tablepdGetFormListForCert.RequireColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.RequireColumn])); }
                set { this[this.tablepdGetFormListForCert.RequireColumn] = value; }
            }

            public string Remark {
                get { return this.IsNull(this.tablepdGetFormListForCert.RemarkColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.RemarkColumn])); }
                set { this[this.tablepdGetFormListForCert.RemarkColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tablepdGetFormListForCert.Fee_ActualPayColumn])); }
                set { this[this.tablepdGetFormListForCert.Fee_ActualPayColumn] = value; }
            }

            public string FeeState {
                get { return this.IsNull(this.tablepdGetFormListForCert.FeeStateColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.FeeStateColumn])); }
                set { this[this.tablepdGetFormListForCert.FeeStateColumn] = value; }
            }

            public string PurposeName {
                get { return this.IsNull(this.tablepdGetFormListForCert.PurposeNameColumn) ? null : ((string)(this[this.tablepdGetFormListForCert.PurposeNameColumn])); }
                set { this[this.tablepdGetFormListForCert.PurposeNameColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetFormListForQueryRow : global::System.Data.DataRow {

            private pdGetFormListForQueryDataTable tablepdGetFormListForQuery;

            internal pdGetFormListForQueryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetFormListForQuery = ((pdGetFormListForQueryDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetFormListForQuery.IDColumn])); }
                set { this[this.tablepdGetFormListForQuery.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetFormListForQuery.FormNoColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.FormNoColumn])); }
                set { this[this.tablepdGetFormListForQuery.FormNoColumn] = value; }
            }

            public string Type {
                get { return this.IsNull(this.tablepdGetFormListForQuery.TypeColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.TypeColumn])); }
                set { this[this.tablepdGetFormListForQuery.TypeColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tablepdGetFormListForQuery.StateColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.StateColumn])); }
                set { this[this.tablepdGetFormListForQuery.StateColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tablepdGetFormListForQuery.TestTypeColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.TestTypeColumn])); }
                set { this[this.tablepdGetFormListForQuery.TestTypeColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tablepdGetFormListForQuery.DateReceiveColumn])); }
                set { this[this.tablepdGetFormListForQuery.DateReceiveColumn] = value; }
            }

            public int FeeDiscount {
                get { return ((int)(this[this.tablepdGetFormListForQuery.FeeDiscountColumn])); }
                set { this[this.tablepdGetFormListForQuery.FeeDiscountColumn] = value; }
            }

            public decimal FeeTraffic {
                get { return ((decimal)(this[this.tablepdGetFormListForQuery.FeeTrafficColumn])); }
                set { this[this.tablepdGetFormListForQuery.FeeTrafficColumn] = value; }
            }

            public decimal FeeTravel {
                get { return ((decimal)(this[this.tablepdGetFormListForQuery.FeeTravelColumn])); }
                set { this[this.tablepdGetFormListForQuery.FeeTravelColumn] = value; }
            }

            public bool IsPostBack {
                get { return ((bool)(this[this.tablepdGetFormListForQuery.IsPostBackColumn])); }
                set { this[this.tablepdGetFormListForQuery.IsPostBackColumn] = value; }
            }

            public decimal FeePostBack {
                get { return ((decimal)(this[this.tablepdGetFormListForQuery.FeePostBackColumn])); }
                set { this[this.tablepdGetFormListForQuery.FeePostBackColumn] = value; }
            }

            public bool IsRepair {
                get { return ((bool)(this[this.tablepdGetFormListForQuery.IsRepairColumn])); }
                set { this[this.tablepdGetFormListForQuery.IsRepairColumn] = value; }
            }

            public string CompanyNo {
                get { return this.IsNull(this.tablepdGetFormListForQuery.CompanyNoColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.CompanyNoColumn])); }
                set { this[this.tablepdGetFormListForQuery.CompanyNoColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tablepdGetFormListForQuery.CompanyNameColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.CompanyNameColumn])); }
                set { this[this.tablepdGetFormListForQuery.CompanyNameColumn] = value; }
            }

            public string CertCompanyName {
                get { return this.IsNull(this.tablepdGetFormListForQuery.CertCompanyNameColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.CertCompanyNameColumn])); }
                set { this[this.tablepdGetFormListForQuery.CertCompanyNameColumn] = value; }
            }

            public string CertCompanyAddress {
                get { return this.IsNull(this.tablepdGetFormListForQuery.CertCompanyAddressColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.CertCompanyAddressColumn])); }
                set { this[this.tablepdGetFormListForQuery.CertCompanyAddressColumn] = value; }
            }

            public string BillType {
                get { return this.IsNull(this.tablepdGetFormListForQuery.BillTypeColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.BillTypeColumn])); }
                set { this[this.tablepdGetFormListForQuery.BillTypeColumn] = value; }
            }

            public string BillName {
                get { return this.IsNull(this.tablepdGetFormListForQuery.BillNameColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.BillNameColumn])); }
                set { this[this.tablepdGetFormListForQuery.BillNameColumn] = value; }
            }

            public string Department {
                get { return this.IsNull(this.tablepdGetFormListForQuery.DepartmentColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.DepartmentColumn])); }
                set { this[this.tablepdGetFormListForQuery.DepartmentColumn] = value; }
            }

            public string LinkName {
                get { return this.IsNull(this.tablepdGetFormListForQuery.LinkNameColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.LinkNameColumn])); }
                set { this[this.tablepdGetFormListForQuery.LinkNameColumn] = value; }
            }

            public string Mobile {
                get { return this.IsNull(this.tablepdGetFormListForQuery.MobileColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.MobileColumn])); }
                set { this[this.tablepdGetFormListForQuery.MobileColumn] = value; }
            }

            public string Tel {
                get { return this.IsNull(this.tablepdGetFormListForQuery.TelColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.TelColumn])); }
                set { this[this.tablepdGetFormListForQuery.TelColumn] = value; }
            }

            public string Fax {
                get { return this.IsNull(this.tablepdGetFormListForQuery.FaxColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.FaxColumn])); }
                set { this[this.tablepdGetFormListForQuery.FaxColumn] = value; }
            }

            public string Email {
                get { return this.IsNull(this.tablepdGetFormListForQuery.EmailColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.EmailColumn])); }
                set { this[this.tablepdGetFormListForQuery.EmailColumn] = value; }
            }

            public string Require {
                get { return this.IsNull(this.tablepdGetFormListForQuery.RequireColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.RequireColumn])); }
                set { this[this.tablepdGetFormListForQuery.RequireColumn] = value; }
            }

            public string Remark {
                get { return this.IsNull(this.tablepdGetFormListForQuery.RemarkColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.RemarkColumn])); }
                set { this[this.tablepdGetFormListForQuery.RemarkColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tablepdGetFormListForQuery.Fee_ActualPayColumn])); }
                set { this[this.tablepdGetFormListForQuery.Fee_ActualPayColumn] = value; }
            }

            public string FeeState {
                get { return this.IsNull(this.tablepdGetFormListForQuery.FeeStateColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.FeeStateColumn])); }
                set { this[this.tablepdGetFormListForQuery.FeeStateColumn] = value; }
            }

            public string PurposeName {
                get { return this.IsNull(this.tablepdGetFormListForQuery.PurposeNameColumn) ? null : ((string)(this[this.tablepdGetFormListForQuery.PurposeNameColumn])); }
                set { this[this.tablepdGetFormListForQuery.PurposeNameColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tablepdGetFormListForQuery.QuantityColumn])); }
                set { this[this.tablepdGetFormListForQuery.QuantityColumn] = value; }
            }

            public int QuantityFinished {
                get { return ((int)(this[this.tablepdGetFormListForQuery.QuantityFinishedColumn])); }
                set { this[this.tablepdGetFormListForQuery.QuantityFinishedColumn] = value; }
            }

            public decimal Fee_Price {
                get { return ((decimal)(this[this.tablepdGetFormListForQuery.Fee_PriceColumn])); }
                set { this[this.tablepdGetFormListForQuery.Fee_PriceColumn] = value; }
            }

            public decimal Fee_Maintain {
                get { return ((decimal)(this[this.tablepdGetFormListForQuery.Fee_MaintainColumn])); }
                set { this[this.tablepdGetFormListForQuery.Fee_MaintainColumn] = value; }
            }

            public decimal Fee_Other {
                get { return ((decimal)(this[this.tablepdGetFormListForQuery.Fee_OtherColumn])); }
                set { this[this.tablepdGetFormListForQuery.Fee_OtherColumn] = value; }
            }

            public decimal Fee_Amount {
                get { return ((decimal)(this[this.tablepdGetFormListForQuery.Fee_AmountColumn])); }
                set { this[this.tablepdGetFormListForQuery.Fee_AmountColumn] = value; }
            }

            public decimal Fee_DisAmount {
                get { return ((decimal)(this[this.tablepdGetFormListForQuery.Fee_DisAmountColumn])); }
                set { this[this.tablepdGetFormListForQuery.Fee_DisAmountColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TApparatusHistoryRow : global::System.Data.DataRow {

            private TApparatusHistoryDataTable tableTApparatusHistory;

            internal TApparatusHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTApparatusHistory = ((TApparatusHistoryDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTApparatusHistory.IDColumn])); }
                set { this[this.tableTApparatusHistory.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTApparatusHistory.FormNoColumn) ? null : ((string)(this[this.tableTApparatusHistory.FormNoColumn])); }
                set { this[this.tableTApparatusHistory.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tableTApparatusHistory.ItemNoColumn])); }
                set { this[this.tableTApparatusHistory.ItemNoColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tableTApparatusHistory.DateReceiveColumn])); }
                set { this[this.tableTApparatusHistory.DateReceiveColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tableTApparatusHistory.TestTypeColumn) ? null : ((string)(this[this.tableTApparatusHistory.TestTypeColumn])); }
                set { this[this.tableTApparatusHistory.TestTypeColumn] = value; }
            }

            public bool IsEmergency {
                get { return ((bool)(this[this.tableTApparatusHistory.IsEmergencyColumn])); }
                set { this[this.tableTApparatusHistory.IsEmergencyColumn] = value; }
            }

            public int DaysEmergency {
                get { return ((int)(this[this.tableTApparatusHistory.DaysEmergencyColumn])); }
                set { this[this.tableTApparatusHistory.DaysEmergencyColumn] = value; }
            }

            public bool IsFinished {
                get { return ((bool)(this[this.tableTApparatusHistory.IsFinishedColumn])); }
                set { this[this.tableTApparatusHistory.IsFinishedColumn] = value; }
            }

            public global::System.DateTime DateFinished {
                get { return ((global::System.DateTime)(this[this.tableTApparatusHistory.DateFinishedColumn])); }
                set { this[this.tableTApparatusHistory.DateFinishedColumn] = value; }
            }

            public string NameOfFinished {
                get { return this.IsNull(this.tableTApparatusHistory.NameOfFinishedColumn) ? null : ((string)(this[this.tableTApparatusHistory.NameOfFinishedColumn])); }
                set { this[this.tableTApparatusHistory.NameOfFinishedColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tableTApparatusHistory.NameColumn) ? null : ((string)(this[this.tableTApparatusHistory.NameColumn])); }
                set { this[this.tableTApparatusHistory.NameColumn] = value; }
            }

            public string Model {
                get { return this.IsNull(this.tableTApparatusHistory.ModelColumn) ? null : ((string)(this[this.tableTApparatusHistory.ModelColumn])); }
                set { this[this.tableTApparatusHistory.ModelColumn] = value; }
            }

            public string ProductNo {
                get { return this.IsNull(this.tableTApparatusHistory.ProductNoColumn) ? null : ((string)(this[this.tableTApparatusHistory.ProductNoColumn])); }
                set { this[this.tableTApparatusHistory.ProductNoColumn] = value; }
            }

            public string Manufacturer {
                get { return this.IsNull(this.tableTApparatusHistory.ManufacturerColumn) ? null : ((string)(this[this.tableTApparatusHistory.ManufacturerColumn])); }
                set { this[this.tableTApparatusHistory.ManufacturerColumn] = value; }
            }

            public string No {
                get { return this.IsNull(this.tableTApparatusHistory.NoColumn) ? null : ((string)(this[this.tableTApparatusHistory.NoColumn])); }
                set { this[this.tableTApparatusHistory.NoColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tableTApparatusHistory.QuantityColumn])); }
                set { this[this.tableTApparatusHistory.QuantityColumn] = value; }
            }

            public int QuantityFinished {
                get { return ((int)(this[this.tableTApparatusHistory.QuantityFinishedColumn])); }
                set { this[this.tableTApparatusHistory.QuantityFinishedColumn] = value; }
            }

            public string Unit {
                get { return this.IsNull(this.tableTApparatusHistory.UnitColumn) ? null : ((string)(this[this.tableTApparatusHistory.UnitColumn])); }
                set { this[this.tableTApparatusHistory.UnitColumn] = value; }
            }

            public string Appearance {
                get { return this.IsNull(this.tableTApparatusHistory.AppearanceColumn) ? null : ((string)(this[this.tableTApparatusHistory.AppearanceColumn])); }
                set { this[this.tableTApparatusHistory.AppearanceColumn] = value; }
            }

            public string Requirement {
                get { return this.IsNull(this.tableTApparatusHistory.RequirementColumn) ? null : ((string)(this[this.tableTApparatusHistory.RequirementColumn])); }
                set { this[this.tableTApparatusHistory.RequirementColumn] = value; }
            }

            public string Attachement {
                get { return this.IsNull(this.tableTApparatusHistory.AttachementColumn) ? null : ((string)(this[this.tableTApparatusHistory.AttachementColumn])); }
                set { this[this.tableTApparatusHistory.AttachementColumn] = value; }
            }

            public decimal Fee_Price {
                get { return ((decimal)(this[this.tableTApparatusHistory.Fee_PriceColumn])); }
                set { this[this.tableTApparatusHistory.Fee_PriceColumn] = value; }
            }

            public decimal Fee_Maintain {
                get { return ((decimal)(this[this.tableTApparatusHistory.Fee_MaintainColumn])); }
                set { this[this.tableTApparatusHistory.Fee_MaintainColumn] = value; }
            }

            public decimal Fee_Other {
                get { return ((decimal)(this[this.tableTApparatusHistory.Fee_OtherColumn])); }
                set { this[this.tableTApparatusHistory.Fee_OtherColumn] = value; }
            }

            public decimal Fee_Amount {
                get { return ((decimal)(this[this.tableTApparatusHistory.Fee_AmountColumn])); }
                set { this[this.tableTApparatusHistory.Fee_AmountColumn] = value; }
            }

            public decimal Fee_Discount {
                get { return ((decimal)(this[this.tableTApparatusHistory.Fee_DiscountColumn])); }
                set { this[this.tableTApparatusHistory.Fee_DiscountColumn] = value; }
            }

            public decimal Fee_DisAmount {
                get { return ((decimal)(this[this.tableTApparatusHistory.Fee_DisAmountColumn])); }
                set { this[this.tableTApparatusHistory.Fee_DisAmountColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tableTApparatusHistory.Fee_ActualPayColumn])); }
                set { this[this.tableTApparatusHistory.Fee_ActualPayColumn] = value; }
            }

            public string Fee_Memo {
                get { return this.IsNull(this.tableTApparatusHistory.Fee_MemoColumn) ? null : ((string)(this[this.tableTApparatusHistory.Fee_MemoColumn])); }
                set { this[this.tableTApparatusHistory.Fee_MemoColumn] = value; }
            }

            public string Fee_State {
                get { return this.IsNull(this.tableTApparatusHistory.Fee_StateColumn) ? null : ((string)(this[this.tableTApparatusHistory.Fee_StateColumn])); }
                set { this[this.tableTApparatusHistory.Fee_StateColumn] = value; }
            }

            public global::System.DateTime Fee_DatePay {
                get { return ((global::System.DateTime)(this[this.tableTApparatusHistory.Fee_DatePayColumn])); }
                set { this[this.tableTApparatusHistory.Fee_DatePayColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tableTApparatusHistory.StateColumn) ? null : ((string)(this[this.tableTApparatusHistory.StateColumn])); }
                set { this[this.tableTApparatusHistory.StateColumn] = value; }
            }

            public string AppaLocation {
                get { return this.IsNull(this.tableTApparatusHistory.AppaLocationColumn) ? null : ((string)(this[this.tableTApparatusHistory.AppaLocationColumn])); }
                set { this[this.tableTApparatusHistory.AppaLocationColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tableTApparatusHistory.ShelfNoColumn) ? null : ((string)(this[this.tableTApparatusHistory.ShelfNoColumn])); }
                set { this[this.tableTApparatusHistory.ShelfNoColumn] = value; }
            }

            public string CertLocation {
                get { return this.IsNull(this.tableTApparatusHistory.CertLocationColumn) ? null : ((string)(this[this.tableTApparatusHistory.CertLocationColumn])); }
                set { this[this.tableTApparatusHistory.CertLocationColumn] = value; }
            }

            public string Memo {
                get { return this.IsNull(this.tableTApparatusHistory.MemoColumn) ? null : ((string)(this[this.tableTApparatusHistory.MemoColumn])); }
                set { this[this.tableTApparatusHistory.MemoColumn] = value; }
            }

            public global::System.DateTime DateFinishPlan {
                get { return ((global::System.DateTime)(this[this.tableTApparatusHistory.DateFinishPlanColumn])); }
                set { this[this.tableTApparatusHistory.DateFinishPlanColumn] = value; }
            }

            public string Group {
                get { return this.IsNull(this.tableTApparatusHistory.GroupColumn) ? null : ((string)(this[this.tableTApparatusHistory.GroupColumn])); }
                set { this[this.tableTApparatusHistory.GroupColumn] = value; }
            }

            public string PayType {
                get { return this.IsNull(this.tableTApparatusHistory.PayTypeColumn) ? null : ((string)(this[this.tableTApparatusHistory.PayTypeColumn])); }
                set { this[this.tableTApparatusHistory.PayTypeColumn] = value; }
            }

            public global::System.DateTime DateSend {
                get { return ((global::System.DateTime)(this[this.tableTApparatusHistory.DateSendColumn])); }
                set { this[this.tableTApparatusHistory.DateSendColumn] = value; }
            }

            public string NameOfModify {
                get { return this.IsNull(this.tableTApparatusHistory.NameOfModifyColumn) ? null : ((string)(this[this.tableTApparatusHistory.NameOfModifyColumn])); }
                set { this[this.tableTApparatusHistory.NameOfModifyColumn] = value; }
            }

            public string DoType {
                get { return this.IsNull(this.tableTApparatusHistory.DoTypeColumn) ? null : ((string)(this[this.tableTApparatusHistory.DoTypeColumn])); }
                set { this[this.tableTApparatusHistory.DoTypeColumn] = value; }
            }

            public global::System.DateTime DateOfModify {
                get { return ((global::System.DateTime)(this[this.tableTApparatusHistory.DateOfModifyColumn])); }
                set { this[this.tableTApparatusHistory.DateOfModifyColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetFormListRow : global::System.Data.DataRow {

            private pdGetFormListDataTable tablepdGetFormList;

            internal pdGetFormListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetFormList = ((pdGetFormListDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetFormList.IDColumn])); }
                set { this[this.tablepdGetFormList.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetFormList.FormNoColumn) ? null : ((string)(this[this.tablepdGetFormList.FormNoColumn])); }
                set { this[this.tablepdGetFormList.FormNoColumn] = value; }
            }

            public string Type {
                get { return this.IsNull(this.tablepdGetFormList.TypeColumn) ? null : ((string)(this[this.tablepdGetFormList.TypeColumn])); }
                set { this[this.tablepdGetFormList.TypeColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tablepdGetFormList.StateColumn) ? null : ((string)(this[this.tablepdGetFormList.StateColumn])); }
                set { this[this.tablepdGetFormList.StateColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tablepdGetFormList.TestTypeColumn) ? null : ((string)(this[this.tablepdGetFormList.TestTypeColumn])); }
                set { this[this.tablepdGetFormList.TestTypeColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tablepdGetFormList.DateReceiveColumn])); }
                set { this[this.tablepdGetFormList.DateReceiveColumn] = value; }
            }

            public int FeeDiscount {
                get { return ((int)(this[this.tablepdGetFormList.FeeDiscountColumn])); }
                set { this[this.tablepdGetFormList.FeeDiscountColumn] = value; }
            }

            public decimal FeeTraffic {
                get { return ((decimal)(this[this.tablepdGetFormList.FeeTrafficColumn])); }
                set { this[this.tablepdGetFormList.FeeTrafficColumn] = value; }
            }

            public decimal FeeTravel {
                get { return ((decimal)(this[this.tablepdGetFormList.FeeTravelColumn])); }
                set { this[this.tablepdGetFormList.FeeTravelColumn] = value; }
            }

            public bool IsPostBack {
                get { return ((bool)(this[this.tablepdGetFormList.IsPostBackColumn])); }
                set { this[this.tablepdGetFormList.IsPostBackColumn] = value; }
            }

            public decimal FeePostBack {
                get { return ((decimal)(this[this.tablepdGetFormList.FeePostBackColumn])); }
                set { this[this.tablepdGetFormList.FeePostBackColumn] = value; }
            }

            public bool IsRepair {
                get { return ((bool)(this[this.tablepdGetFormList.IsRepairColumn])); }
                set { this[this.tablepdGetFormList.IsRepairColumn] = value; }
            }

            public string CompanyNo {
                get { return this.IsNull(this.tablepdGetFormList.CompanyNoColumn) ? null : ((string)(this[this.tablepdGetFormList.CompanyNoColumn])); }
                set { this[this.tablepdGetFormList.CompanyNoColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tablepdGetFormList.CompanyNameColumn) ? null : ((string)(this[this.tablepdGetFormList.CompanyNameColumn])); }
                set { this[this.tablepdGetFormList.CompanyNameColumn] = value; }
            }

            public string CertCompanyName {
                get { return this.IsNull(this.tablepdGetFormList.CertCompanyNameColumn) ? null : ((string)(this[this.tablepdGetFormList.CertCompanyNameColumn])); }
                set { this[this.tablepdGetFormList.CertCompanyNameColumn] = value; }
            }

            public string CertCompanyAddress {
                get { return this.IsNull(this.tablepdGetFormList.CertCompanyAddressColumn) ? null : ((string)(this[this.tablepdGetFormList.CertCompanyAddressColumn])); }
                set { this[this.tablepdGetFormList.CertCompanyAddressColumn] = value; }
            }

            public string BillType {
                get { return this.IsNull(this.tablepdGetFormList.BillTypeColumn) ? null : ((string)(this[this.tablepdGetFormList.BillTypeColumn])); }
                set { this[this.tablepdGetFormList.BillTypeColumn] = value; }
            }

            public string BillName {
                get { return this.IsNull(this.tablepdGetFormList.BillNameColumn) ? null : ((string)(this[this.tablepdGetFormList.BillNameColumn])); }
                set { this[this.tablepdGetFormList.BillNameColumn] = value; }
            }

            public string Department {
                get { return this.IsNull(this.tablepdGetFormList.DepartmentColumn) ? null : ((string)(this[this.tablepdGetFormList.DepartmentColumn])); }
                set { this[this.tablepdGetFormList.DepartmentColumn] = value; }
            }

            public string LinkName {
                get { return this.IsNull(this.tablepdGetFormList.LinkNameColumn) ? null : ((string)(this[this.tablepdGetFormList.LinkNameColumn])); }
                set { this[this.tablepdGetFormList.LinkNameColumn] = value; }
            }

            public string Mobile {
                get { return this.IsNull(this.tablepdGetFormList.MobileColumn) ? null : ((string)(this[this.tablepdGetFormList.MobileColumn])); }
                set { this[this.tablepdGetFormList.MobileColumn] = value; }
            }

            public string Tel {
                get { return this.IsNull(this.tablepdGetFormList.TelColumn) ? null : ((string)(this[this.tablepdGetFormList.TelColumn])); }
                set { this[this.tablepdGetFormList.TelColumn] = value; }
            }

            public string Fax {
                get { return this.IsNull(this.tablepdGetFormList.FaxColumn) ? null : ((string)(this[this.tablepdGetFormList.FaxColumn])); }
                set { this[this.tablepdGetFormList.FaxColumn] = value; }
            }

            public string Email {
                get { return this.IsNull(this.tablepdGetFormList.EmailColumn) ? null : ((string)(this[this.tablepdGetFormList.EmailColumn])); }
                set { this[this.tablepdGetFormList.EmailColumn] = value; }
            }

            public string Require {
                get { return this.IsNull(this.tablepdGetFormList.RequireColumn) ? null : ((string)(this[this.tablepdGetFormList.RequireColumn])); }
                set { this[this.tablepdGetFormList.RequireColumn] = value; }
            }

            public string Remark {
                get { return this.IsNull(this.tablepdGetFormList.RemarkColumn) ? null : ((string)(this[this.tablepdGetFormList.RemarkColumn])); }
                set { this[this.tablepdGetFormList.RemarkColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tablepdGetFormList.Fee_ActualPayColumn])); }
                set { this[this.tablepdGetFormList.Fee_ActualPayColumn] = value; }
            }

            public string FeeState {
                get { return this.IsNull(this.tablepdGetFormList.FeeStateColumn) ? null : ((string)(this[this.tablepdGetFormList.FeeStateColumn])); }
                set { this[this.tablepdGetFormList.FeeStateColumn] = value; }
            }

            public string PurposeName {
                get { return this.IsNull(this.tablepdGetFormList.PurposeNameColumn) ? null : ((string)(this[this.tablepdGetFormList.PurposeNameColumn])); }
                set { this[this.tablepdGetFormList.PurposeNameColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetAppaListForQueryByFeeListNoRow : global::System.Data.DataRow {

            private pdGetAppaListForQueryByFeeListNoDataTable tablepdGetAppaListForQueryByFeeListNo;

            internal pdGetAppaListForQueryByFeeListNoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetAppaListForQueryByFeeListNo = ((pdGetAppaListForQueryByFeeListNoDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetAppaListForQueryByFeeListNo.IDColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.FormNoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.FormNoColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tablepdGetAppaListForQueryByFeeListNo.ItemNoColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.ItemNoColumn] = value; }
            }

            public global::System.DateTime DateReceive {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQueryByFeeListNo.DateReceiveColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.DateReceiveColumn] = value; }
            }

            public string TestType {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.TestTypeColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.TestTypeColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.TestTypeColumn] = value; }
            }

            public bool IsEmergency {
                get { return ((bool)(this[this.tablepdGetAppaListForQueryByFeeListNo.IsEmergencyColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.IsEmergencyColumn] = value; }
            }

            public int DaysEmergency {
                get { return ((int)(this[this.tablepdGetAppaListForQueryByFeeListNo.DaysEmergencyColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.DaysEmergencyColumn] = value; }
            }

            public bool IsFinished {
                get { return ((bool)(this[this.tablepdGetAppaListForQueryByFeeListNo.IsFinishedColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.IsFinishedColumn] = value; }
            }

            public global::System.DateTime DateFinished {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQueryByFeeListNo.DateFinishedColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.DateFinishedColumn] = value; }
            }

            public string NameOfFinished {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.NameOfFinishedColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.NameOfFinishedColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.NameOfFinishedColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.NameColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.NameColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.NameColumn] = value; }
            }

            public string Model {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.ModelColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.ModelColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.ModelColumn] = value; }
            }

            public string ProductNo {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.ProductNoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.ProductNoColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.ProductNoColumn] = value; }
            }

            public string Manufacturer {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.ManufacturerColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.ManufacturerColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.ManufacturerColumn] = value; }
            }

            public string No {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.NoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.NoColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.NoColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tablepdGetAppaListForQueryByFeeListNo.QuantityColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.QuantityColumn] = value; }
            }

            public int QuantityFinished {
                get { return ((int)(this[this.tablepdGetAppaListForQueryByFeeListNo.QuantityFinishedColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.QuantityFinishedColumn] = value; }
            }

            public string Unit {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.UnitColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.UnitColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.UnitColumn] = value; }
            }

            public string Appearance {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.AppearanceColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.AppearanceColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.AppearanceColumn] = value; }
            }

            public string Requirement {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.RequirementColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.RequirementColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.RequirementColumn] = value; }
            }

            public string Attachement {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.AttachementColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.AttachementColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.AttachementColumn] = value; }
            }

            public decimal Fee_Price {
                get { return ((decimal)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_PriceColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_PriceColumn] = value; }
            }

            public decimal Fee_Maintain {
                get { return ((decimal)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_MaintainColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_MaintainColumn] = value; }
            }

            public decimal Fee_Other {
                get { return ((decimal)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_OtherColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_OtherColumn] = value; }
            }

            public decimal Fee_Amount {
                get { return ((decimal)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_AmountColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_AmountColumn] = value; }
            }

            public decimal Fee_Discount {
                get { return ((decimal)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_DiscountColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_DiscountColumn] = value; }
            }

            public decimal Fee_DisAmount {
                get { return ((decimal)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_DisAmountColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_DisAmountColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_ActualPayColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_ActualPayColumn] = value; }
            }

            public string Fee_Memo {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.Fee_MemoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_MemoColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_MemoColumn] = value; }
            }

            public string Fee_State {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.Fee_StateColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_StateColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_StateColumn] = value; }
            }

            public global::System.DateTime Fee_DatePay {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_DatePayColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.Fee_DatePayColumn] = value; }
            }

            public string State {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.StateColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.StateColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.StateColumn] = value; }
            }

            public string AppaLocation {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.AppaLocationColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.AppaLocationColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.AppaLocationColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.ShelfNoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.ShelfNoColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.ShelfNoColumn] = value; }
            }

            public string CertLocation {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.CertLocationColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.CertLocationColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.CertLocationColumn] = value; }
            }

            public string Memo {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.MemoColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.MemoColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.MemoColumn] = value; }
            }

            public global::System.DateTime DateFinishPlan {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQueryByFeeListNo.DateFinishPlanColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.DateFinishPlanColumn] = value; }
            }

            public string Group {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.GroupColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.GroupColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.GroupColumn] = value; }
            }

            public string PayType {
                get { return this.IsNull(this.tablepdGetAppaListForQueryByFeeListNo.PayTypeColumn) ? null : ((string)(this[this.tablepdGetAppaListForQueryByFeeListNo.PayTypeColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.PayTypeColumn] = value; }
            }

            public global::System.DateTime DateSend {
                get { return ((global::System.DateTime)(this[this.tablepdGetAppaListForQueryByFeeListNo.DateSendColumn])); }
                set { this[this.tablepdGetAppaListForQueryByFeeListNo.DateSendColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TFeeListRow : global::System.Data.DataRow {

            private TFeeListDataTable tableTFeeList;

            internal TFeeListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTFeeList = ((TFeeListDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTFeeList.IDColumn])); }
                set { this[this.tableTFeeList.IDColumn] = value; }
            }

            public string FeeListNo {
                get { return this.IsNull(this.tableTFeeList.FeeListNoColumn) ? null : ((string)(this[this.tableTFeeList.FeeListNoColumn])); }
                set { this[this.tableTFeeList.FeeListNoColumn] = value; }
            }

            public string CompanyNo {
                get { return this.IsNull(this.tableTFeeList.CompanyNoColumn) ? null : ((string)(this[this.tableTFeeList.CompanyNoColumn])); }
                set { this[this.tableTFeeList.CompanyNoColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tableTFeeList.CompanyNameColumn) ? null : ((string)(this[this.tableTFeeList.CompanyNameColumn])); }
                set { this[this.tableTFeeList.CompanyNameColumn] = value; }
            }

            public global::System.DateTime DateOfFee {
                get { return ((global::System.DateTime)(this[this.tableTFeeList.DateOfFeeColumn])); }
                set { this[this.tableTFeeList.DateOfFeeColumn] = value; }
            }

            public global::System.DateTime DateOfPrint {
                get { return ((global::System.DateTime)(this[this.tableTFeeList.DateOfPrintColumn])); }
                set { this[this.tableTFeeList.DateOfPrintColumn] = value; }
            }

            public string Remark {
                get { return this.IsNull(this.tableTFeeList.RemarkColumn) ? null : ((string)(this[this.tableTFeeList.RemarkColumn])); }
                set { this[this.tableTFeeList.RemarkColumn] = value; }
            }

            public decimal FeeTotal {
                get { return ((decimal)(this[this.tableTFeeList.FeeTotalColumn])); }
                set { this[this.tableTFeeList.FeeTotalColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetTFeeListRow : global::System.Data.DataRow {

            private pdGetTFeeListDataTable tablepdGetTFeeList;

            internal pdGetTFeeListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetTFeeList = ((pdGetTFeeListDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetTFeeList.IDColumn])); }
                set { this[this.tablepdGetTFeeList.IDColumn] = value; }
            }

            public string FeeListNo {
                get { return this.IsNull(this.tablepdGetTFeeList.FeeListNoColumn) ? null : ((string)(this[this.tablepdGetTFeeList.FeeListNoColumn])); }
                set { this[this.tablepdGetTFeeList.FeeListNoColumn] = value; }
            }

            public string CompanyNo {
                get { return this.IsNull(this.tablepdGetTFeeList.CompanyNoColumn) ? null : ((string)(this[this.tablepdGetTFeeList.CompanyNoColumn])); }
                set { this[this.tablepdGetTFeeList.CompanyNoColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tablepdGetTFeeList.CompanyNameColumn) ? null : ((string)(this[this.tablepdGetTFeeList.CompanyNameColumn])); }
                set { this[this.tablepdGetTFeeList.CompanyNameColumn] = value; }
            }

            public global::System.DateTime DateOfFee {
                get { return ((global::System.DateTime)(this[this.tablepdGetTFeeList.DateOfFeeColumn])); }
                set { this[this.tablepdGetTFeeList.DateOfFeeColumn] = value; }
            }

            public global::System.DateTime DateOfPrint {
                get { return ((global::System.DateTime)(this[this.tablepdGetTFeeList.DateOfPrintColumn])); }
                set { this[this.tablepdGetTFeeList.DateOfPrintColumn] = value; }
            }

            public string Remark {
                get { return this.IsNull(this.tablepdGetTFeeList.RemarkColumn) ? null : ((string)(this[this.tablepdGetTFeeList.RemarkColumn])); }
                set { this[this.tablepdGetTFeeList.RemarkColumn] = value; }
            }

            public decimal FeeTotal {
                get { return ((decimal)(this[this.tablepdGetTFeeList.FeeTotalColumn])); }
                set { this[this.tablepdGetTFeeList.FeeTotalColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TFeeListFormRow : global::System.Data.DataRow {

            private TFeeListFormDataTable tableTFeeListForm;

            internal TFeeListFormRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTFeeListForm = ((TFeeListFormDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTFeeListForm.IDColumn])); }
                set { this[this.tableTFeeListForm.IDColumn] = value; }
            }

            public string FeeListNo {
                get { return this.IsNull(this.tableTFeeListForm.FeeListNoColumn) ? null : ((string)(this[this.tableTFeeListForm.FeeListNoColumn])); }
                set { this[this.tableTFeeListForm.FeeListNoColumn] = value; }
            }

            public string CompanyNo {
                get { return this.IsNull(this.tableTFeeListForm.CompanyNoColumn) ? null : ((string)(this[this.tableTFeeListForm.CompanyNoColumn])); }
                set { this[this.tableTFeeListForm.CompanyNoColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tableTFeeListForm.CompanyNameColumn) ? null : ((string)(this[this.tableTFeeListForm.CompanyNameColumn])); }
                set { this[this.tableTFeeListForm.CompanyNameColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTFeeListForm.FormNoColumn) ? null : ((string)(this[this.tableTFeeListForm.FormNoColumn])); }
                set { this[this.tableTFeeListForm.FormNoColumn] = value; }
            }

            public decimal FeeTraffic {
                get { return ((decimal)(this[this.tableTFeeListForm.FeeTrafficColumn])); }
                set { this[this.tableTFeeListForm.FeeTrafficColumn] = value; }
            }

            public decimal FeeTravel {
                get { return ((decimal)(this[this.tableTFeeListForm.FeeTravelColumn])); }
                set { this[this.tableTFeeListForm.FeeTravelColumn] = value; }
            }

            public decimal FeePostBack {
                get { return ((decimal)(this[this.tableTFeeListForm.FeePostBackColumn])); }
                set { this[this.tableTFeeListForm.FeePostBackColumn] = value; }
            }

            public int FeeDiscount {
                get { return ((int)(this[this.tableTFeeListForm.FeeDiscountColumn])); }
                set { this[this.tableTFeeListForm.FeeDiscountColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tableTFeeListForm.Fee_ActualPayColumn])); }
                set { this[this.tableTFeeListForm.Fee_ActualPayColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TChargeListRow : global::System.Data.DataRow {

            private TChargeListDataTable tableTChargeList;

            internal TChargeListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTChargeList = ((TChargeListDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTChargeList.IDColumn])); }
                set { this[this.tableTChargeList.IDColumn] = value; }
            }

            public string ChargeType {
                get { return this.IsNull(this.tableTChargeList.ChargeTypeColumn) ? null : ((string)(this[this.tableTChargeList.ChargeTypeColumn])); }
                set { this[this.tableTChargeList.ChargeTypeColumn] = value; }
            }

            public string ChargeNo {
                get { return this.IsNull(this.tableTChargeList.ChargeNoColumn) ? null : ((string)(this[this.tableTChargeList.ChargeNoColumn])); }
                set { this[this.tableTChargeList.ChargeNoColumn] = value; }
            }

            public string CompanyNo {
                get { return this.IsNull(this.tableTChargeList.CompanyNoColumn) ? null : ((string)(this[this.tableTChargeList.CompanyNoColumn])); }
                set { this[this.tableTChargeList.CompanyNoColumn] = value; }
            }

            public string CompanyName {
                get { return this.IsNull(this.tableTChargeList.CompanyNameColumn) ? null : ((string)(this[this.tableTChargeList.CompanyNameColumn])); }
                set { this[this.tableTChargeList.CompanyNameColumn] = value; }
            }

            public global::System.DateTime DateOfCharge {
                get { return ((global::System.DateTime)(this[this.tableTChargeList.DateOfChargeColumn])); }
                set { this[this.tableTChargeList.DateOfChargeColumn] = value; }
            }

            public string NameOfCharger {
                get { return this.IsNull(this.tableTChargeList.NameOfChargerColumn) ? null : ((string)(this[this.tableTChargeList.NameOfChargerColumn])); }
                set { this[this.tableTChargeList.NameOfChargerColumn] = value; }
            }

            public decimal ChargeTotal {
                get { return ((decimal)(this[this.tableTChargeList.ChargeTotalColumn])); }
                set { this[this.tableTChargeList.ChargeTotalColumn] = value; }
            }

            public string Memo {
                get { return this.IsNull(this.tableTChargeList.MemoColumn) ? null : ((string)(this[this.tableTChargeList.MemoColumn])); }
                set { this[this.tableTChargeList.MemoColumn] = value; }
            }

            public string FeeListNo {
                get { return this.IsNull(this.tableTChargeList.FeeListNoColumn) ? null : ((string)(this[this.tableTChargeList.FeeListNoColumn])); }
                set { this[this.tableTChargeList.FeeListNoColumn] = value; }
            }

            public string BillNo {
                get { return this.IsNull(this.tableTChargeList.BillNoColumn) ? null : ((string)(this[this.tableTChargeList.BillNoColumn])); }
                set { this[this.tableTChargeList.BillNoColumn] = value; }
            }

            public decimal GetMoney {
                get { return ((decimal)(this[this.tableTChargeList.GetMoneyColumn])); }
                set { this[this.tableTChargeList.GetMoneyColumn] = value; }
            }

            public decimal UseMoney {
                get { return ((decimal)(this[this.tableTChargeList.UseMoneyColumn])); }
                set { this[this.tableTChargeList.UseMoneyColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TChargeFormRow : global::System.Data.DataRow {

            private TChargeFormDataTable tableTChargeForm;

            internal TChargeFormRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTChargeForm = ((TChargeFormDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTChargeForm.IDColumn])); }
                set { this[this.tableTChargeForm.IDColumn] = value; }
            }

            public string ChargeNo {
                get { return this.IsNull(this.tableTChargeForm.ChargeNoColumn) ? null : ((string)(this[this.tableTChargeForm.ChargeNoColumn])); }
                set { this[this.tableTChargeForm.ChargeNoColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTChargeForm.FormNoColumn) ? null : ((string)(this[this.tableTChargeForm.FormNoColumn])); }
                set { this[this.tableTChargeForm.FormNoColumn] = value; }
            }

            public decimal FeeCharge {
                get { return ((decimal)(this[this.tableTChargeForm.FeeChargeColumn])); }
                set { this[this.tableTChargeForm.FeeChargeColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TChargeAppaRow : global::System.Data.DataRow {

            private TChargeAppaDataTable tableTChargeAppa;

            internal TChargeAppaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTChargeAppa = ((TChargeAppaDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTChargeAppa.IDColumn])); }
                set { this[this.tableTChargeAppa.IDColumn] = value; }
            }

            public string ChargeNo {
                get { return this.IsNull(this.tableTChargeAppa.ChargeNoColumn) ? null : ((string)(this[this.tableTChargeAppa.ChargeNoColumn])); }
                set { this[this.tableTChargeAppa.ChargeNoColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTChargeAppa.FormNoColumn) ? null : ((string)(this[this.tableTChargeAppa.FormNoColumn])); }
                set { this[this.tableTChargeAppa.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tableTChargeAppa.ItemNoColumn])); }
                set { this[this.tableTChargeAppa.ItemNoColumn] = value; }
            }

            public decimal FeeCharge {
                get { return ((decimal)(this[this.tableTChargeAppa.FeeChargeColumn])); }
                set { this[this.tableTChargeAppa.FeeChargeColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TFeeListAppaRow : global::System.Data.DataRow {

            private TFeeListAppaDataTable tableTFeeListAppa;

            internal TFeeListAppaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTFeeListAppa = ((TFeeListAppaDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTFeeListAppa.IDColumn])); }
                set { this[this.tableTFeeListAppa.IDColumn] = value; }
            }

            public string FeeListNo {
                get { return this.IsNull(this.tableTFeeListAppa.FeeListNoColumn) ? null : ((string)(this[this.tableTFeeListAppa.FeeListNoColumn])); }
                set { this[this.tableTFeeListAppa.FeeListNoColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTFeeListAppa.FormNoColumn) ? null : ((string)(this[this.tableTFeeListAppa.FormNoColumn])); }
                set { this[this.tableTFeeListAppa.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tableTFeeListAppa.ItemNoColumn])); }
                set { this[this.tableTFeeListAppa.ItemNoColumn] = value; }
            }

            public string Name {
                get { return this.IsNull(this.tableTFeeListAppa.NameColumn) ? null : ((string)(this[this.tableTFeeListAppa.NameColumn])); }
                set { this[this.tableTFeeListAppa.NameColumn] = value; }
            }

            public string Model {
                get { return this.IsNull(this.tableTFeeListAppa.ModelColumn) ? null : ((string)(this[this.tableTFeeListAppa.ModelColumn])); }
                set { this[this.tableTFeeListAppa.ModelColumn] = value; }
            }

            public string ProductNo {
                get { return this.IsNull(this.tableTFeeListAppa.ProductNoColumn) ? null : ((string)(this[this.tableTFeeListAppa.ProductNoColumn])); }
                set { this[this.tableTFeeListAppa.ProductNoColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tableTFeeListAppa.QuantityColumn])); }
                set { this[this.tableTFeeListAppa.QuantityColumn] = value; }
            }

            public decimal Fee_Price {
                get { return ((decimal)(this[this.tableTFeeListAppa.Fee_PriceColumn])); }
                set { this[this.tableTFeeListAppa.Fee_PriceColumn] = value; }
            }

            public decimal Fee_Maintain {
                get { return ((decimal)(this[this.tableTFeeListAppa.Fee_MaintainColumn])); }
                set { this[this.tableTFeeListAppa.Fee_MaintainColumn] = value; }
            }

            public decimal Fee_Other {
                get { return ((decimal)(this[this.tableTFeeListAppa.Fee_OtherColumn])); }
                set { this[this.tableTFeeListAppa.Fee_OtherColumn] = value; }
            }

            public decimal Fee_Amount {
                get { return ((decimal)(this[this.tableTFeeListAppa.Fee_AmountColumn])); }
                set { this[this.tableTFeeListAppa.Fee_AmountColumn] = value; }
            }

            public decimal Fee_Discount {
                get { return ((decimal)(this[this.tableTFeeListAppa.Fee_DiscountColumn])); }
                set { this[this.tableTFeeListAppa.Fee_DiscountColumn] = value; }
            }

            public decimal Fee_DisAmount {
                get { return ((decimal)(this[this.tableTFeeListAppa.Fee_DisAmountColumn])); }
                set { this[this.tableTFeeListAppa.Fee_DisAmountColumn] = value; }
            }

            public decimal Fee_ActualPay {
                get { return ((decimal)(this[this.tableTFeeListAppa.Fee_ActualPayColumn])); }
                set { this[this.tableTFeeListAppa.Fee_ActualPayColumn] = value; }
            }

            public string Memo {
                get { return this.IsNull(this.tableTFeeListAppa.MemoColumn) ? null : ((string)(this[this.tableTFeeListAppa.MemoColumn])); }
                set { this[this.tableTFeeListAppa.MemoColumn] = value; }
            }

            public bool IsNotice {
                get { return ((bool)(this[this.tableTFeeListAppa.IsNoticeColumn])); }
                set { this[this.tableTFeeListAppa.IsNoticeColumn] = value; }
            }

            public string PayType {
                get { return this.IsNull(this.tableTFeeListAppa.PayTypeColumn) ? null : ((string)(this[this.tableTFeeListAppa.PayTypeColumn])); }
                set { this[this.tableTFeeListAppa.PayTypeColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TOutRow : global::System.Data.DataRow {

            private TOutDataTable tableTOut;

            internal TOutRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTOut = ((TOutDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTOut.IDColumn])); }
                set { this[this.tableTOut.IDColumn] = value; }
            }

            public string OutNo {
                get { return this.IsNull(this.tableTOut.OutNoColumn) ? null : ((string)(this[this.tableTOut.OutNoColumn])); }
                set { this[this.tableTOut.OutNoColumn] = value; }
            }

            public string TakeCompany {
                get { return this.IsNull(this.tableTOut.TakeCompanyColumn) ? null : ((string)(this[this.tableTOut.TakeCompanyColumn])); }
                set { this[this.tableTOut.TakeCompanyColumn] = value; }
            }

            public string TakeMan {
                get { return this.IsNull(this.tableTOut.TakeManColumn) ? null : ((string)(this[this.tableTOut.TakeManColumn])); }
                set { this[this.tableTOut.TakeManColumn] = value; }
            }

            public global::System.DateTime DateOfApply {
                get { return ((global::System.DateTime)(this[this.tableTOut.DateOfApplyColumn])); }
                set { this[this.tableTOut.DateOfApplyColumn] = value; }
            }

            public string NameOfApply {
                get { return this.IsNull(this.tableTOut.NameOfApplyColumn) ? null : ((string)(this[this.tableTOut.NameOfApplyColumn])); }
                set { this[this.tableTOut.NameOfApplyColumn] = value; }
            }

            public global::System.DateTime DateOfPrint {
                get { return ((global::System.DateTime)(this[this.tableTOut.DateOfPrintColumn])); }
                set { this[this.tableTOut.DateOfPrintColumn] = value; }
            }

            public string NameOfPrint {
                get { return this.IsNull(this.tableTOut.NameOfPrintColumn) ? null : ((string)(this[this.tableTOut.NameOfPrintColumn])); }
                set { this[this.tableTOut.NameOfPrintColumn] = value; }
            }

            public global::System.DateTime DateOfOut {
                get { return ((global::System.DateTime)(this[this.tableTOut.DateOfOutColumn])); }
                set { this[this.tableTOut.DateOfOutColumn] = value; }
            }

            public string NameOfOut {
                get { return this.IsNull(this.tableTOut.NameOfOutColumn) ? null : ((string)(this[this.tableTOut.NameOfOutColumn])); }
                set { this[this.tableTOut.NameOfOutColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdGetTOutAppaRow : global::System.Data.DataRow {

            private pdGetTOutAppaDataTable tablepdGetTOutAppa;

            internal pdGetTOutAppaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepdGetTOutAppa = ((pdGetTOutAppaDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tablepdGetTOutAppa.IDColumn])); }
                set { this[this.tablepdGetTOutAppa.IDColumn] = value; }
            }

            public string OutNo {
                get { return this.IsNull(this.tablepdGetTOutAppa.OutNoColumn) ? null : ((string)(this[this.tablepdGetTOutAppa.OutNoColumn])); }
                set { this[this.tablepdGetTOutAppa.OutNoColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tablepdGetTOutAppa.FormNoColumn) ? null : ((string)(this[this.tablepdGetTOutAppa.FormNoColumn])); }
                set { this[this.tablepdGetTOutAppa.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tablepdGetTOutAppa.ItemNoColumn])); }
                set { this[this.tablepdGetTOutAppa.ItemNoColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tablepdGetTOutAppa.ShelfNoColumn) ? null : ((string)(this[this.tablepdGetTOutAppa.ShelfNoColumn])); }
                set { this[this.tablepdGetTOutAppa.ShelfNoColumn] = value; }
            }

            public string AppaLocation {
                get { return this.IsNull(this.tablepdGetTOutAppa.AppaLocationColumn) ? null : ((string)(this[this.tablepdGetTOutAppa.AppaLocationColumn])); }
                set { this[this.tablepdGetTOutAppa.AppaLocationColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TOutAppaRow : global::System.Data.DataRow {

            private TOutAppaDataTable tableTOutAppa;

            internal TOutAppaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTOutAppa = ((TOutAppaDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTOutAppa.IDColumn])); }
                set { this[this.tableTOutAppa.IDColumn] = value; }
            }

            public string OutNo {
                get { return this.IsNull(this.tableTOutAppa.OutNoColumn) ? null : ((string)(this[this.tableTOutAppa.OutNoColumn])); }
                set { this[this.tableTOutAppa.OutNoColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTOutAppa.FormNoColumn) ? null : ((string)(this[this.tableTOutAppa.FormNoColumn])); }
                set { this[this.tableTOutAppa.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tableTOutAppa.ItemNoColumn])); }
                set { this[this.tableTOutAppa.ItemNoColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tableTOutAppa.ShelfNoColumn) ? null : ((string)(this[this.tableTOutAppa.ShelfNoColumn])); }
                set { this[this.tableTOutAppa.ShelfNoColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TFormPassWordRow : global::System.Data.DataRow {

            private TFormPassWordDataTable tableTFormPassWord;

            internal TFormPassWordRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTFormPassWord = ((TFormPassWordDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTFormPassWord.IDColumn])); }
                set { this[this.tableTFormPassWord.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTFormPassWord.FormNoColumn) ? null : ((string)(this[this.tableTFormPassWord.FormNoColumn])); }
                set { this[this.tableTFormPassWord.FormNoColumn] = value; }
            }

            public string PasswordForQuery {
                get { return this.IsNull(this.tableTFormPassWord.PasswordForQueryColumn) ? null : ((string)(this[this.tableTFormPassWord.PasswordForQueryColumn])); }
                set { this[this.tableTFormPassWord.PasswordForQueryColumn] = value; }
            }

            public string FName {
                get { return this.IsNull(this.tableTFormPassWord.FNameColumn) ? null : ((string)(this[this.tableTFormPassWord.FNameColumn])); }
                set { this[this.tableTFormPassWord.FNameColumn] = value; }
            }

            public global::System.DateTime FTime {
                get { return ((global::System.DateTime)(this[this.tableTFormPassWord.FTimeColumn])); }
                set { this[this.tableTFormPassWord.FTimeColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TSimpleTrackRow : global::System.Data.DataRow {

            private TSimpleTrackDataTable tableTSimpleTrack;

            internal TSimpleTrackRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSimpleTrack = ((TSimpleTrackDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTSimpleTrack.IDColumn])); }
                set { this[this.tableTSimpleTrack.IDColumn] = value; }
            }

            public string FType {
                get { return this.IsNull(this.tableTSimpleTrack.FTypeColumn) ? null : ((string)(this[this.tableTSimpleTrack.FTypeColumn])); }
                set { this[this.tableTSimpleTrack.FTypeColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTSimpleTrack.FormNoColumn) ? null : ((string)(this[this.tableTSimpleTrack.FormNoColumn])); }
                set { this[this.tableTSimpleTrack.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tableTSimpleTrack.ItemNoColumn])); }
                set { this[this.tableTSimpleTrack.ItemNoColumn] = value; }
            }

            public string Group {
                get { return this.IsNull(this.tableTSimpleTrack.GroupColumn) ? null : ((string)(this[this.tableTSimpleTrack.GroupColumn])); }
                set { this[this.tableTSimpleTrack.GroupColumn] = value; }
            }

            public global::System.DateTime ApplyTime {
                get { return ((global::System.DateTime)(this[this.tableTSimpleTrack.ApplyTimeColumn])); }
                set { this[this.tableTSimpleTrack.ApplyTimeColumn] = value; }
            }

            public string ApplyName {
                get { return this.IsNull(this.tableTSimpleTrack.ApplyNameColumn) ? null : ((string)(this[this.tableTSimpleTrack.ApplyNameColumn])); }
                set { this[this.tableTSimpleTrack.ApplyNameColumn] = value; }
            }

            public string ApplyMemo {
                get { return this.IsNull(this.tableTSimpleTrack.ApplyMemoColumn) ? null : ((string)(this[this.tableTSimpleTrack.ApplyMemoColumn])); }
                set { this[this.tableTSimpleTrack.ApplyMemoColumn] = value; }
            }

            public global::System.DateTime AcceptTime {
                get { return ((global::System.DateTime)(this[this.tableTSimpleTrack.AcceptTimeColumn])); }
                set { this[this.tableTSimpleTrack.AcceptTimeColumn] = value; }
            }

            public string AcceptName {
                get { return this.IsNull(this.tableTSimpleTrack.AcceptNameColumn) ? null : ((string)(this[this.tableTSimpleTrack.AcceptNameColumn])); }
                set { this[this.tableTSimpleTrack.AcceptNameColumn] = value; }
            }

            public string AcceptMemo {
                get { return this.IsNull(this.tableTSimpleTrack.AcceptMemoColumn) ? null : ((string)(this[this.tableTSimpleTrack.AcceptMemoColumn])); }
                set { this[this.tableTSimpleTrack.AcceptMemoColumn] = value; }
            }

            public bool IsAccept {
                get { return ((bool)(this[this.tableTSimpleTrack.IsAcceptColumn])); }
                set { this[this.tableTSimpleTrack.IsAcceptColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TTrackRow : global::System.Data.DataRow {

            private TTrackDataTable tableTTrack;

            internal TTrackRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTTrack = ((TTrackDataTable)(this.Table));
            }

            public int ID {
                get { return ((int)(this[this.tableTTrack.IDColumn])); }
                set { this[this.tableTTrack.IDColumn] = value; }
            }

            public string FormNo {
                get { return this.IsNull(this.tableTTrack.FormNoColumn) ? null : ((string)(this[this.tableTTrack.FormNoColumn])); }
                set { this[this.tableTTrack.FormNoColumn] = value; }
            }

            public int ItemNo {
                get { return ((int)(this[this.tableTTrack.ItemNoColumn])); }
                set { this[this.tableTTrack.ItemNoColumn] = value; }
            }

            public string LocationFrom {
                get { return this.IsNull(this.tableTTrack.LocationFromColumn) ? null : ((string)(this[this.tableTTrack.LocationFromColumn])); }
                set { this[this.tableTTrack.LocationFromColumn] = value; }
            }

            public string LocationTo {
                get { return this.IsNull(this.tableTTrack.LocationToColumn) ? null : ((string)(this[this.tableTTrack.LocationToColumn])); }
                set { this[this.tableTTrack.LocationToColumn] = value; }
            }

            public string ShelfNo {
                get { return this.IsNull(this.tableTTrack.ShelfNoColumn) ? null : ((string)(this[this.tableTTrack.ShelfNoColumn])); }
                set { this[this.tableTTrack.ShelfNoColumn] = value; }
            }

            public string OtherNo {
                get { return this.IsNull(this.tableTTrack.OtherNoColumn) ? null : ((string)(this[this.tableTTrack.OtherNoColumn])); }
                set { this[this.tableTTrack.OtherNoColumn] = value; }
            }

            public global::System.DateTime FTime {
                get { return ((global::System.DateTime)(this[this.tableTTrack.FTimeColumn])); }
                set { this[this.tableTTrack.FTimeColumn] = value; }
            }

            public string FName {
                get { return this.IsNull(this.tableTTrack.FNameColumn) ? null : ((string)(this[this.tableTTrack.FNameColumn])); }
                set { this[this.tableTTrack.FNameColumn] = value; }
            }

            public string Operation {
                get { return this.IsNull(this.tableTTrack.OperationColumn) ? null : ((string)(this[this.tableTTrack.OperationColumn])); }
                set { this[this.tableTTrack.OperationColumn] = value; }
            }

            public string Object {
                get { return this.IsNull(this.tableTTrack.ObjectColumn) ? null : ((string)(this[this.tableTTrack.ObjectColumn])); }
                set { this[this.tableTTrack.ObjectColumn] = value; }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TApparatusRowChangeEvent : global::System.EventArgs {

            private TApparatusRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TApparatusRowChangeEvent(TApparatusRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TApparatusRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TCertModifyInfoRowChangeEvent : global::System.EventArgs {

            private TCertModifyInfoRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TCertModifyInfoRowChangeEvent(TCertModifyInfoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TCertModifyInfoRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TFormRowChangeEvent : global::System.EventArgs {

            private TFormRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TFormRowChangeEvent(TFormRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TFormRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetTrackDetailRowChangeEvent : global::System.EventArgs {

            private pdGetTrackDetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetTrackDetailRowChangeEvent(pdGetTrackDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetTrackDetailRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TShelfRowChangeEvent : global::System.EventArgs {

            private TShelfRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TShelfRowChangeEvent(TShelfRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TShelfRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetAppaListByAppaLocationRowChangeEvent : global::System.EventArgs {

            private pdGetAppaListByAppaLocationRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetAppaListByAppaLocationRowChangeEvent(pdGetAppaListByAppaLocationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetAppaListByAppaLocationRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetAppaListForCertRowChangeEvent : global::System.EventArgs {

            private pdGetAppaListForCertRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetAppaListForCertRowChangeEvent(pdGetAppaListForCertRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetAppaListForCertRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetAppaListForQueryRowChangeEvent : global::System.EventArgs {

            private pdGetAppaListForQueryRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetAppaListForQueryRowChangeEvent(pdGetAppaListForQueryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetAppaListForQueryRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TFormHistoryRowChangeEvent : global::System.EventArgs {

            private TFormHistoryRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TFormHistoryRowChangeEvent(TFormHistoryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TFormHistoryRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetFormListForCertRowChangeEvent : global::System.EventArgs {

            private pdGetFormListForCertRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetFormListForCertRowChangeEvent(pdGetFormListForCertRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetFormListForCertRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetFormListForQueryRowChangeEvent : global::System.EventArgs {

            private pdGetFormListForQueryRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetFormListForQueryRowChangeEvent(pdGetFormListForQueryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetFormListForQueryRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TApparatusHistoryRowChangeEvent : global::System.EventArgs {

            private TApparatusHistoryRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TApparatusHistoryRowChangeEvent(TApparatusHistoryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TApparatusHistoryRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetFormListRowChangeEvent : global::System.EventArgs {

            private pdGetFormListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetFormListRowChangeEvent(pdGetFormListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetFormListRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetAppaListForQueryByFeeListNoRowChangeEvent : global::System.EventArgs {

            private pdGetAppaListForQueryByFeeListNoRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetAppaListForQueryByFeeListNoRowChangeEvent(pdGetAppaListForQueryByFeeListNoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetAppaListForQueryByFeeListNoRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TFeeListRowChangeEvent : global::System.EventArgs {

            private TFeeListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TFeeListRowChangeEvent(TFeeListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TFeeListRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetTFeeListRowChangeEvent : global::System.EventArgs {

            private pdGetTFeeListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetTFeeListRowChangeEvent(pdGetTFeeListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetTFeeListRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TFeeListFormRowChangeEvent : global::System.EventArgs {

            private TFeeListFormRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TFeeListFormRowChangeEvent(TFeeListFormRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TFeeListFormRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TChargeListRowChangeEvent : global::System.EventArgs {

            private TChargeListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TChargeListRowChangeEvent(TChargeListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TChargeListRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TChargeFormRowChangeEvent : global::System.EventArgs {

            private TChargeFormRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TChargeFormRowChangeEvent(TChargeFormRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TChargeFormRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TChargeAppaRowChangeEvent : global::System.EventArgs {

            private TChargeAppaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TChargeAppaRowChangeEvent(TChargeAppaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TChargeAppaRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TFeeListAppaRowChangeEvent : global::System.EventArgs {

            private TFeeListAppaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TFeeListAppaRowChangeEvent(TFeeListAppaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TFeeListAppaRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TOutRowChangeEvent : global::System.EventArgs {

            private TOutRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TOutRowChangeEvent(TOutRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TOutRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetTOutAppaRowChangeEvent : global::System.EventArgs {

            private pdGetTOutAppaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetTOutAppaRowChangeEvent(pdGetTOutAppaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public pdGetTOutAppaRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TOutAppaRowChangeEvent : global::System.EventArgs {

            private TOutAppaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TOutAppaRowChangeEvent(TOutAppaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TOutAppaRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TFormPassWordRowChangeEvent : global::System.EventArgs {

            private TFormPassWordRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TFormPassWordRowChangeEvent(TFormPassWordRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TFormPassWordRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TSimpleTrackRowChangeEvent : global::System.EventArgs {

            private TSimpleTrackRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TSimpleTrackRowChangeEvent(TSimpleTrackRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TSimpleTrackRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetTChargeFormRowChangeEvent : global::System.EventArgs {

            private global::Platform.LinQData.dsCharge.pdGetTChargeFormRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetTChargeFormRowChangeEvent(global::Platform.LinQData.dsCharge.pdGetTChargeFormRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public global::Platform.LinQData.dsCharge.pdGetTChargeFormRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class pdGetTChargeAppaRowChangeEvent : global::System.EventArgs {

            private global::Platform.LinQData.dsCharge.pdGetTChargeAppaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public pdGetTChargeAppaRowChangeEvent(global::Platform.LinQData.dsCharge.pdGetTChargeAppaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public global::Platform.LinQData.dsCharge.pdGetTChargeAppaRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
