namespace Platform.LinQData.DBCertData {
    
    
    /// <summary>
    /// 证书基本信息的强类型数据集：表 TCertDetail 的列即 dbo.TCertDetail 映射的各列（名称和类型同 LINQ 映射）
    /// </summary>
    /// <remarks>
    /// 只用来给出报告信息表格可选的列，不读写数据库。
    /// </remarks>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DSCertDetailBasic")]
    public partial class DSCertDetailBasic : global::System.Data.DataSet {
        
        private TCertDetailDataTable tableTCertDetail;
        
        public DSCertDetailBasic() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCertDetailDataTable TCertDetail { get { return this.tableTCertDetail; } }
        
        public override global::System.Data.DataSet Clone() {
            DSCertDetailBasic cln = ((DSCertDetailBasic)(base.Clone()));
            cln.tableTCertDetail = ((TCertDetailDataTable)(cln.Tables["TCertDetail"]));
            return cln;
        }
        
        private void InitClass() {
            this.DataSetName = "DSCertDetailBasic";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSCertDetailBasic.xsd";
            this.EnforceConstraints = true;
            this.tableTCertDetail = new TCertDetailDataTable();
            base.Tables.Add(this.tableTCertDetail);
        }
        
        /// <summary>
        /// 证书基本信息表（dbo.TCertDetail）
        /// </summary>
        [global::System.Serializable()]
        public partial class TCertDetailDataTable : global::System.Data.TypedTableBase<TCertDetailRow> {
            
            public TCertDetailDataTable() {
                this.TableName = "TCertDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            public TCertDetailRow this[int index] { get { return ((TCertDetailRow)(this.Rows[index])); } }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCertDetailDataTable();
            }
            
            private void AddColumn(string columnName, global::System.Type dataType) {
                base.Columns.Add(new global::System.Data.DataColumn(columnName, dataType, null, global::System.Data.MappingType.Element));
            }
            
            private void InitClass() {
                this.AddColumn("ID", typeof(int));
                this.AddColumn("CertNo", typeof(string));
                this.AddColumn("FormType", typeof(string));
                this.AddColumn("AcceptDate", typeof(global::System.DateTime));
                this.AddColumn("FinishDate", typeof(global::System.DateTime));
                this.AddColumn("FormNo", typeof(string));
                this.AddColumn("FormItemNo", typeof(int));
                this.AddColumn("RecordNo", typeof(string));
                this.AddColumn("CertCompanyName", typeof(string));
                this.AddColumn("CertCompanyAddress", typeof(string));
                this.AddColumn("Name", typeof(string));
                this.AddColumn("Model", typeof(string));
                this.AddColumn("ProductNo", typeof(string));
                this.AddColumn("Group", typeof(string));
                this.AddColumn("Temperature", typeof(string));
                this.AddColumn("Humidity", typeof(string));
                this.AddColumn("Conclusion", typeof(string));
                this.AddColumn("Place", typeof(string));
                this.AddColumn("Period", typeof(short));
                this.AddColumn("Manufacturer", typeof(string));
                this.AddColumn("ResultSign", typeof(string));
                this.AddColumn("Pages", typeof(short));
                this.AddColumn("CertType", typeof(string));
                this.AddColumn("ChangeCertNo", typeof(string));
                this.AddColumn("Limited", typeof(string));
                this.AddColumn("ReadSign", typeof(char));
                this.AddColumn("ValidDate", typeof(global::System.DateTime));
                this.AddColumn("Step", typeof(short));
                this.AddColumn("ExcuteMan", typeof(string));
                this.AddColumn("ExcuteDate", typeof(global::System.DateTime));
                this.AddColumn("CheckMan", typeof(string));
                this.AddColumn("CheckDate", typeof(global::System.DateTime));
                this.AddColumn("ApproveMan", typeof(string));
                this.AddColumn("ApproveDate", typeof(global::System.DateTime));
                this.AddColumn("PrintTimes", typeof(int));
                this.AddColumn("EquipmentSign", typeof(short));
                this.AddColumn("ModelPrintID", typeof(int));
                this.AddColumn("EquipmentNo", typeof(string));
                this.AddColumn("IsCnas", typeof(bool));
                this.AddColumn("IsAuthorization", typeof(bool));
                this.AddColumn("IsImport", typeof(bool));
                this.AddColumn("Pressure", typeof(string));
                this.AddColumn("Others", typeof(string));
                this.AddColumn("DateOfPrint", typeof(global::System.DateTime));
                this.AddColumn("InputMan", typeof(string));
                this.AddColumn("Fee_Price", typeof(decimal));
                this.AddColumn("Fee_Maintain", typeof(decimal));
                this.AddColumn("Fee_Other", typeof(decimal));
                this.AddColumn("Fee_Memo", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCertDetailRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TCertDetailRow);
            }
        }
        
        public partial class TCertDetailRow : global::System.Data.DataRow {
            
            internal TCertDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
    }
}
