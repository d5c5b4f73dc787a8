namespace Platform.WorkDay {
    
    
    /// <summary>
    /// 节假日的强类型数据集（dbo.Holiday）
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DSHoliday")]
    public partial class DSHoliday : global::System.Data.DataSet {
        
        private HolidayDataTable tableHoliday;
        
        public DSHoliday() {
            this.BeginInit();
            this.DataSetName = "DSHoliday";
            this.tableHoliday = new HolidayDataTable();
            base.Tables.Add(this.tableHoliday);
            this.EndInit();
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HolidayDataTable Holiday { get { return this.tableHoliday; } }
        
        public override global::System.Data.DataSet Clone() {
            DSHoliday cln = ((DSHoliday)(base.Clone()));
            cln.tableHoliday = ((HolidayDataTable)(cln.Tables["Holiday"]));
            return cln;
        }
        
        /// <summary>
        /// 节假日表：ID（新行取负数）、Holiday
        /// </summary>
        [global::System.Serializable()]
        public partial class HolidayDataTable : global::System.Data.TypedTableBase<HolidayRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnHoliday;
            
            public HolidayDataTable() {
                this.TableName = "Holiday";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn HolidayColumn { get { return this.columnHoliday; } }
            
            public HolidayRow this[int index] { get { return ((HolidayRow)(this.Rows[index])); } }
            
            public override global::System.Data.DataTable Clone() {
                HolidayDataTable cln = ((HolidayDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new HolidayDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnHoliday = base.Columns["Holiday"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                base.Columns.Add(this.columnID);
                this.columnHoliday = new global::System.Data.DataColumn("Holiday", typeof(global::System.DateTime));
                base.Columns.Add(this.columnHoliday);
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HolidayRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(HolidayRow);
            }
        }
        
        public partial class HolidayRow : global::System.Data.DataRow {
            
            internal HolidayRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
    }
}
namespace Platform.WorkDay.DSHolidayTableAdapters {
    
    
    /// <summary>
    /// 节假日表的 TableAdapter
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class HolidayTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        private bool _clearBeforeFill = true;
        
        public global::System.Data.SqlClient.SqlConnection Connection {
            get { return this._connection; }
            set { this._connection = value; }
        }
        
        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }
        
        private global::System.Data.SqlClient.SqlCommand Command(string commandText, params global::System.Data.SqlClient.SqlParameter[] parameters) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(commandText, this._connection);
            command.Parameters.AddRange(parameters);
            return command;
        }
        
        private int Execute(global::System.Data.SqlClient.SqlCommand command) {
            using (command) {
                bool open = this._connection.State == global::System.Data.ConnectionState.Open;
                if (!open) {
                    this._connection.Open();
                }
                try {
                    return command.ExecuteNonQuery();
                }
                finally {
                    if (!open) {
                        this._connection.Close();
                    }
                }
            }
        }
        
        private static global::System.Data.SqlClient.SqlParameter Date(string name, global::System.DateTime value) {
            global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter(name, global::System.Data.SqlDbType.DateTime);
            parameter.Value = value;
            return parameter;
        }
        
        private static global::System.Data.SqlClient.SqlParameter Int(string name, int value) {
            global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter(name, global::System.Data.SqlDbType.Int);
            parameter.Value = value;
            return parameter;
        }
        
        public virtual int FillByDateRange(DSHoliday.HolidayDataTable dataTable, global::System.DateTime from, global::System.DateTime to) {
            using (global::System.Data.SqlClient.SqlCommand command = this.Command(
                "SELECT [ID], [Holiday] FROM [dbo].[Holiday] WHERE [Holiday] >= @from AND [Holiday] < @to ORDER BY [Holiday]",
                Date("@from", from), Date("@to", to)))
            using (global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter(command)) {
                if (this._clearBeforeFill) {
                    dataTable.Clear();
                }
                return adapter.Fill(dataTable);
            }
        }
        
        public virtual int InsertHoliday(global::System.DateTime holiday) {
            return this.Execute(this.Command("INSERT INTO [dbo].[Holiday] ([Holiday]) VALUES (@Holiday)", Date("@Holiday", holiday)));
        }
        
        public virtual int UpdateHoliday(global::System.DateTime holiday, int id) {
            return this.Execute(this.Command("UPDATE [dbo].[Holiday] SET [Holiday] = @Holiday WHERE [ID] = @ID", Date("@Holiday", holiday), Int("@ID", id)));
        }
        
        public virtual int DeleteByID(int id) {
            return this.Execute(this.Command("DELETE FROM [dbo].[Holiday] WHERE [ID] = @ID", Int("@ID", id)));
        }
        
        public virtual int DeleteByDateRange(global::System.DateTime from, global::System.DateTime to) {
            return this.Execute(this.Command("DELETE FROM [dbo].[Holiday] WHERE [Holiday] >= @from AND [Holiday] < @to", Date("@from", from), Date("@to", to)));
        }
    }
}
