/*
 * Holds the print data for one quotation in a DataSet with two tables, Quotation and Apparatus.
 * Their column names and types match the SELECT lists in GetPrintData, so FillDataTable can load
 * the rows directly. The constructor builds both tables through the shared Column helper, giving
 * each column a caption. GetPrintData clears both tables, runs two parameterised queries against
 * the main database, and reports whether the quotation row was found; errors are logged and return
 * false. QuotationRow adds typed access to the ConTime and Life date columns.
 */
using System;
using System.Data;
using Platform.Data;

namespace Platform.App.Business
{
    /// <summary>
    /// 报价单打印数据（报表 crQuotation、crQuotationhz 的数据源）：报价单表 Quotation 与其样品表 Apparatus
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class dsBusinessPrint : global::System.Data.DataSet
    {
        /// <summary>
        /// Created once in the constructor and reused. GetPrintData clears these tables rather than
        /// replacing them, so references taken from the Quotation and Apparatus properties stay
        /// valid.
        /// </summary>
        private QuotationDataTable tableQuotation;
        private ApparatusDataTable tableApparatus;

        public dsBusinessPrint()
        {
            // BeginInit and EndInit bracket the naming and table registration as a single
            // initialisation.
            this.BeginInit();
            this.DataSetName = "dsBusinessPrint";
            this.tableQuotation = new QuotationDataTable();
            base.Tables.Add(this.tableQuotation);
            this.tableApparatus = new ApparatusDataTable();
            base.Tables.Add(this.tableApparatus);
            this.EndInit();
        }

        public QuotationDataTable Quotation
        {
            get { return this.tableQuotation; }
        }

        public ApparatusDataTable Apparatus
        {
            get { return this.tableApparatus; }
        }

        /// <summary>
        /// 读取一张报价单及其样品（按序号）；报价单不存在或读取出错时返回 false
        /// </summary>
        /// <param name="quotationId">报价单 ID</param>
        /// <param name="flag">调用方均传 false</param>
        public bool GetPrintData(int quotationId, bool flag)
        {
            try
            {
                // Both tables are cleared first, so an earlier quotation's rows never mix with the
                // one being read, even when the read fails.
                this.tableApparatus.Clear();
                this.tableQuotation.Clear();
                PlatformDBExecuter q = new PlatformDBExecuter(PlatformDataBases.DBMain);
                // The ID is passed as the @ID parameter rather than placed into the SQL text; the
                // sample query below does the same with @QuotationID.
                q.AddPara("ID", quotationId);
                q.FillDataTable("select FileNum,FileTime,ConTime,Life,Company,CardNum,Department,LinkMan,Tel,Mobile,Fax,Email,Zip,Address,Reporter,BusinessUser,TotQuan,TotCost,Discount,DisCost,Descriptions,Remarks from Quotation where ID=@ID", CommandType.Text, this.tableQuotation);
                PlatformDBExecuter a = new PlatformDBExecuter(PlatformDataBases.DBMain);
                a.AddPara("QuotationID", quotationId);
                // Sample rows come back ordered by SN; a quotation with no samples still succeeds
                // with an empty Apparatus table.
                a.FillDataTable("select SN,Name,Model,ProductNo,Quantity,Unit,Calibration,TotCost,Discount,DisCost,WorkDay,WorkMode,Department,Remark from Apparatus where QuotationID=@QuotationID order by SN", CommandType.Text, this.tableApparatus);
                // The result depends only on the quotation row: an unknown ID gives false without
                // an exception, even though the sample query also ran.
                return this.tableQuotation.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                // Only the message is logged, with the source "dsBusinessPrint.GetPrintData"; the
                // exception is swallowed and the method returns false.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "dsBusinessPrint.GetPrintData");
            }
            return false;
        }

        /// <summary>
        /// Adds the column and returns it, so a constructor can keep references to columns it needs
        /// for typed access.
        /// </summary>
        private static DataColumn Column(DataTable table, string name, Type type, string caption)
        {
            DataColumn column = new DataColumn(name, type) { Caption = caption };
            table.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 报价单
        /// </summary>
        public partial class QuotationDataTable : global::System.Data.TypedTableBase<QuotationRow>
        {
            /// <summary>
            /// Kept because QuotationRow reads these two columns through them; the other columns
            /// are reached only by name.
            /// </summary>
            private DataColumn columnConTime;
            private DataColumn columnLife;

            public QuotationDataTable()
            {
                this.TableName = "Quotation";
                Column(this, "FileNum", typeof(string), "报价单号");
                Column(this, "FileTime", typeof(DateTime), "报价时间");
                this.columnConTime = Column(this, "ConTime", typeof(DateTime), "报价日期");
                this.columnLife = Column(this, "Life", typeof(DateTime), "有效期至");
                Column(this, "Company", typeof(string), "客户单位");
                Column(this, "CardNum", typeof(string), "代码");
                Column(this, "Department", typeof(string), "部门");
                Column(this, "LinkMan", typeof(string), "联系人");
                Column(this, "Tel", typeof(string), "联系电话");
                Column(this, "Mobile", typeof(string), "手机号码");
                Column(this, "Fax", typeof(string), "传真号码");
                Column(this, "Email", typeof(string), "E-mail");
                Column(this, "Zip", typeof(string), "邮政编码");
                Column(this, "Address", typeof(string), "联系地址");
                Column(this, "Reporter", typeof(string), "报价人");
                Column(this, "BusinessUser", typeof(string), "业务员");
                Column(this, "TotQuan", typeof(int), "样品总数");
                Column(this, "TotCost", typeof(decimal), "总费用");
                Column(this, "Discount", typeof(int), "折扣(%)");
                Column(this, "DisCost", typeof(decimal), "折后费用");
                Column(this, "Descriptions", typeof(string), "说明");
                Column(this, "Remarks", typeof(string), "备注");
            }

            /// <summary>
            /// The cast always succeeds because NewRowFromBuilder makes every row of this table a
            /// QuotationRow.
            /// </summary>
            public QuotationRow this[int index]
            {
                get { return ((QuotationRow)(this.Rows[index])); }
            }

            internal DataColumn ConTimeColumn { get { return this.columnConTime; } }

            internal DataColumn LifeColumn { get { return this.columnLife; } }

            /// <summary>
            /// Every row this table creates, including rows added while filling, is built as a
            /// QuotationRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new QuotationRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(QuotationRow);
            }
        }

        /// <summary>
        /// 报价单行
        /// </summary>
        public partial class QuotationRow : global::System.Data.DataRow
        {
            private QuotationDataTable tableQuotation;

            internal QuotationRow(DataRowBuilder rb) : base(rb)
            {
                // Caches the owning table so the properties below reach its column references
                // without casting again.
                this.tableQuotation = ((QuotationDataTable)(this.Table));
            }

            public DateTime ConTime
            {
                // Reading a null ConTime throws on the cast, unlike Life below, which has a
                // default.
                get { return ((DateTime)(this[this.tableQuotation.ConTimeColumn])); }
                set { this[this.tableQuotation.ConTimeColumn] = value; }
            }

            public DateTime Life
            {
                // A null Life reads as DateTime.MinValue. Assigning MinValue back stores that
                // date, not null.
                get { return this.IsNull(this.tableQuotation.LifeColumn) ? DateTime.MinValue : ((DateTime)(this[this.tableQuotation.LifeColumn])); }
                set { this[this.tableQuotation.LifeColumn] = value; }
            }
        }

        /// <summary>
        /// 报价样品
        /// </summary>
        public partial class ApparatusDataTable : global::System.Data.DataTable
        {
            /// <summary>
            /// An untyped table whose rows are read by column name; its columns mirror the
            /// Apparatus query in GetPrintData.
            /// </summary>
            public ApparatusDataTable()
            {
                this.TableName = "Apparatus";
                Column(this, "SN", typeof(int), "序号");
                Column(this, "Name", typeof(string), "样品名称");
                Column(this, "Model", typeof(string), "型号规格");
                Column(this, "ProductNo", typeof(string), "产品编号");
                Column(this, "Quantity", typeof(int), "数量");
                Column(this, "Unit", typeof(string), "单位");
                Column(this, "Calibration", typeof(int), "校准费");
                Column(this, "TotCost", typeof(decimal), "应收");
                Column(this, "Discount", typeof(int), "折扣(%)");
                Column(this, "DisCost", typeof(decimal), "实收");
                Column(this, "WorkDay", typeof(string), "工期(天)");
                Column(this, "WorkMode", typeof(string), "工作方式");
                Column(this, "Department", typeof(string), "专业科室");
                Column(this, "Remark", typeof(string), "备注");
            }
        }
    }
}
