namespace Platform.Users.DataSet {
    
    
    /// <summary>
    /// 平台用户的强类型数据集（用户、机构、部门、角色、职位、组、登录记录、签名）
    /// </summary>
    /// <remarks>
    /// 各表之间没有关系和约束：调用者可以只填充其中几张表。
    /// 此命名空间内的 DataSet 指 Platform.Users.DataSet，System.Data 的类型都写成 global::System.Data。
    /// </remarks>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DSPlatformUsers")]
    public partial class DSPlatformUsers : global::System.Data.DataSet {
        
        private UsersDataTable tableUsers;
        private DepartmentCompDataTable tableDepartmentComp;
        private UserLogInDataTable tableUserLogIn;
        private UserSignDataTable tableUserSign;
        private UserDepartmentDataTable tableUserDepartment;
        private UserGroupDataTable tableUserGroup;
        private UserJobDataTable tableUserJob;
        private UserTeamDataTable tableUserTeam;
        
        public DSPlatformUsers() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UsersDataTable Users { get { return this.tableUsers; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DepartmentCompDataTable DepartmentComp { get { return this.tableDepartmentComp; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserLogInDataTable UserLogIn { get { return this.tableUserLogIn; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserSignDataTable UserSign { get { return this.tableUserSign; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserDepartmentDataTable UserDepartment { get { return this.tableUserDepartment; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserGroupDataTable UserGroup { get { return this.tableUserGroup; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserJobDataTable UserJob { get { return this.tableUserJob; } }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserTeamDataTable UserTeam { get { return this.tableUserTeam; } }
        
        public override global::System.Data.DataSet Clone() {
            DSPlatformUsers cln = ((DSPlatformUsers)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableUsers = ((UsersDataTable)(base.Tables["Users"]));
            this.tableUsers.InitVars();
            this.tableDepartmentComp = ((DepartmentCompDataTable)(base.Tables["DepartmentComp"]));
            this.tableDepartmentComp.InitVars();
            this.tableUserLogIn = ((UserLogInDataTable)(base.Tables["UserLogIn"]));
            this.tableUserLogIn.InitVars();
            this.tableUserSign = ((UserSignDataTable)(base.Tables["UserSign"]));
            this.tableUserSign.InitVars();
            this.tableUserDepartment = ((UserDepartmentDataTable)(base.Tables["UserDepartment"]));
            this.tableUserDepartment.InitVars();
            this.tableUserGroup = ((UserGroupDataTable)(base.Tables["UserGroup"]));
            this.tableUserGroup.InitVars();
            this.tableUserJob = ((UserJobDataTable)(base.Tables["UserJob"]));
            this.tableUserJob.InitVars();
            this.tableUserTeam = ((UserTeamDataTable)(base.Tables["UserTeam"]));
            this.tableUserTeam.InitVars();
        }
        
        private void InitClass() {
            this.DataSetName = "DSPlatformUsers";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSPlatformUsers.xsd";
            this.EnforceConstraints = true;
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableDepartmentComp = new DepartmentCompDataTable();
            base.Tables.Add(this.tableDepartmentComp);
            this.tableUserLogIn = new UserLogInDataTable();
            base.Tables.Add(this.tableUserLogIn);
            this.tableUserSign = new UserSignDataTable();
            base.Tables.Add(this.tableUserSign);
            this.tableUserDepartment = new UserDepartmentDataTable();
            base.Tables.Add(this.tableUserDepartment);
            this.tableUserGroup = new UserGroupDataTable();
            base.Tables.Add(this.tableUserGroup);
            this.tableUserJob = new UserJobDataTable();
            base.Tables.Add(this.tableUserJob);
            this.tableUserTeam = new UserTeamDataTable();
            base.Tables.Add(this.tableUserTeam);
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
        /// 用户表（dbo.Users，不含 PWD 和 UserIdio）
        /// </summary>
        [global::System.Serializable()]
        public partial class UsersDataTable : global::System.Data.TypedTableBase<UsersRow> {
            
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnDeptID;
            private global::System.Data.DataColumn columnListOrder;
            private global::System.Data.DataColumn columnOfficeTel;
            private global::System.Data.DataColumn columnHomeTel;
            private global::System.Data.DataColumn columnMobile;
            private global::System.Data.DataColumn columnOtherTel;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnAllowUse;
            private global::System.Data.DataColumn columnCompCode;
            
            public UsersDataTable() {
                this.TableName = "Users";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn UserIDColumn { get { return this.columnUserID; } }
            public global::System.Data.DataColumn UserNameColumn { get { return this.columnUserName; } }
            public global::System.Data.DataColumn DeptIDColumn { get { return this.columnDeptID; } }
            public global::System.Data.DataColumn ListOrderColumn { get { return this.columnListOrder; } }
            public global::System.Data.DataColumn OfficeTelColumn { get { return this.columnOfficeTel; } }
            public global::System.Data.DataColumn HomeTelColumn { get { return this.columnHomeTel; } }
            public global::System.Data.DataColumn MobileColumn { get { return this.columnMobile; } }
            public global::System.Data.DataColumn OtherTelColumn { get { return this.columnOtherTel; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn AllowUseColumn { get { return this.columnAllowUse; } }
            public global::System.Data.DataColumn CompCodeColumn { get { return this.columnCompCode; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public UsersRow this[int index] { get { return ((UsersRow)(this.Rows[index])); } }
            
            public void AddUsersRow(UsersRow row) {
                this.Rows.Add(row);
            }
            
            public UsersRow NewUsersRow() {
                return ((UsersRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                UsersDataTable cln = ((UsersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new UsersDataTable();
            }
            
            internal void InitVars() {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnDeptID = base.Columns["DeptID"];
                this.columnListOrder = base.Columns["ListOrder"];
                this.columnOfficeTel = base.Columns["OfficeTel"];
                this.columnHomeTel = base.Columns["HomeTel"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnOtherTel = base.Columns["OtherTel"];
                this.columnEmail = base.Columns["Email"];
                this.columnAllowUse = base.Columns["AllowUse"];
                this.columnCompCode = base.Columns["CompCode"];
            }
            
            private void InitClass() {
                this.columnUserID = AddColumn(this, "UserID", typeof(string));
                this.columnUserName = AddColumn(this, "UserName", typeof(string));
                this.columnDeptID = AddColumn(this, "DeptID", typeof(string));
                this.columnListOrder = AddColumn(this, "ListOrder", typeof(int));
                this.columnOfficeTel = AddColumn(this, "OfficeTel", typeof(string));
                this.columnHomeTel = AddColumn(this, "HomeTel", typeof(string));
                this.columnMobile = AddColumn(this, "Mobile", typeof(string));
                this.columnOtherTel = AddColumn(this, "OtherTel", typeof(string));
                this.columnEmail = AddColumn(this, "Email", typeof(string));
                this.columnAllowUse = AddColumn(this, "AllowUse", typeof(bool));
                this.columnCompCode = AddColumn(this, "CompCode", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnUserID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UsersRow);
            }
        }
        
        /// <summary>
        /// 机构表（dbo.DepartmentComp）
        /// </summary>
        [global::System.Serializable()]
        public partial class DepartmentCompDataTable : global::System.Data.TypedTableBase<DepartmentCompRow> {
            
            private global::System.Data.DataColumn columnCompID;
            private global::System.Data.DataColumn columnCompName;
            private global::System.Data.DataColumn columnListOrder;
            private global::System.Data.DataColumn columnShortName;
            private global::System.Data.DataColumn columnCompCode;
            
            public DepartmentCompDataTable() {
                this.TableName = "DepartmentComp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn CompIDColumn { get { return this.columnCompID; } }
            public global::System.Data.DataColumn CompNameColumn { get { return this.columnCompName; } }
            public global::System.Data.DataColumn ListOrderColumn { get { return this.columnListOrder; } }
            public global::System.Data.DataColumn ShortNameColumn { get { return this.columnShortName; } }
            public global::System.Data.DataColumn CompCodeColumn { get { return this.columnCompCode; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public DepartmentCompRow this[int index] { get { return ((DepartmentCompRow)(this.Rows[index])); } }
            
            public void AddDepartmentCompRow(DepartmentCompRow row) {
                this.Rows.Add(row);
            }
            
            public DepartmentCompRow NewDepartmentCompRow() {
                return ((DepartmentCompRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                DepartmentCompDataTable cln = ((DepartmentCompDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DepartmentCompDataTable();
            }
            
            internal void InitVars() {
                this.columnCompID = base.Columns["CompID"];
                this.columnCompName = base.Columns["CompName"];
                this.columnListOrder = base.Columns["ListOrder"];
                this.columnShortName = base.Columns["ShortName"];
                this.columnCompCode = base.Columns["CompCode"];
            }
            
            private void InitClass() {
                this.columnCompID = AddColumn(this, "CompID", typeof(string));
                this.columnCompName = AddColumn(this, "CompName", typeof(string));
                this.columnListOrder = AddColumn(this, "ListOrder", typeof(int));
                this.columnShortName = AddColumn(this, "ShortName", typeof(string));
                this.columnCompCode = AddColumn(this, "CompCode", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnCompID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DepartmentCompRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DepartmentCompRow);
            }
        }
        
        /// <summary>
        /// 登录记录表（dbo.UserLogIn）
        /// </summary>
        [global::System.Serializable()]
        public partial class UserLogInDataTable : global::System.Data.TypedTableBase<UserLogInRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnLogTime;
            private global::System.Data.DataColumn columnLogKey;
            
            public UserLogInDataTable() {
                this.TableName = "UserLogIn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn UserIDColumn { get { return this.columnUserID; } }
            public global::System.Data.DataColumn LogTimeColumn { get { return this.columnLogTime; } }
            public global::System.Data.DataColumn LogKeyColumn { get { return this.columnLogKey; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public UserLogInRow this[int index] { get { return ((UserLogInRow)(this.Rows[index])); } }
            
            public void AddUserLogInRow(UserLogInRow row) {
                this.Rows.Add(row);
            }
            
            public UserLogInRow NewUserLogInRow() {
                return ((UserLogInRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                UserLogInDataTable cln = ((UserLogInDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserLogInDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnUserID = base.Columns["UserID"];
                this.columnLogTime = base.Columns["LogTime"];
                this.columnLogKey = base.Columns["LogKey"];
            }
            
            private void InitClass() {
                this.columnID = AddColumn(this, "ID", typeof(int));
                this.columnUserID = AddColumn(this, "UserID", typeof(string));
                this.columnLogTime = AddColumn(this, "LogTime", typeof(global::System.DateTime));
                this.columnLogKey = AddColumn(this, "LogKey", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserLogInRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UserLogInRow);
            }
        }
        
        /// <summary>
        /// 签名表（dbo.UserSign，不含 Datum）
        /// </summary>
        [global::System.Serializable()]
        public partial class UserSignDataTable : global::System.Data.TypedTableBase<UserSignRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnUserID;
            
            public UserSignDataTable() {
                this.TableName = "UserSign";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn UserIDColumn { get { return this.columnUserID; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public UserSignRow this[int index] { get { return ((UserSignRow)(this.Rows[index])); } }
            
            public void AddUserSignRow(UserSignRow row) {
                this.Rows.Add(row);
            }
            
            public UserSignRow NewUserSignRow() {
                return ((UserSignRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                UserSignDataTable cln = ((UserSignDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserSignDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnUserID = base.Columns["UserID"];
            }
            
            private void InitClass() {
                this.columnID = AddColumn(this, "ID", typeof(int));
                this.columnUserID = AddColumn(this, "UserID", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserSignRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UserSignRow);
            }
        }
        
        /// <summary>
        /// 部门表（dbo.UserDepartment）
        /// </summary>
        [global::System.Serializable()]
        public partial class UserDepartmentDataTable : global::System.Data.TypedTableBase<UserDepartmentRow> {
            
            private global::System.Data.DataColumn columnDepartmentID;
            private global::System.Data.DataColumn columnDepartmentName;
            private global::System.Data.DataColumn columnListOrder;
            private global::System.Data.DataColumn columnIsLab;
            private global::System.Data.DataColumn columnCompID;
            
            public UserDepartmentDataTable() {
                this.TableName = "UserDepartment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn DepartmentIDColumn { get { return this.columnDepartmentID; } }
            public global::System.Data.DataColumn DepartmentNameColumn { get { return this.columnDepartmentName; } }
            public global::System.Data.DataColumn ListOrderColumn { get { return this.columnListOrder; } }
            public global::System.Data.DataColumn IsLabColumn { get { return this.columnIsLab; } }
            public global::System.Data.DataColumn CompIDColumn { get { return this.columnCompID; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public UserDepartmentRow this[int index] { get { return ((UserDepartmentRow)(this.Rows[index])); } }
            
            public void AddUserDepartmentRow(UserDepartmentRow row) {
                this.Rows.Add(row);
            }
            
            public UserDepartmentRow NewUserDepartmentRow() {
                return ((UserDepartmentRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                UserDepartmentDataTable cln = ((UserDepartmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserDepartmentDataTable();
            }
            
            internal void InitVars() {
                this.columnDepartmentID = base.Columns["DepartmentID"];
                this.columnDepartmentName = base.Columns["DepartmentName"];
                this.columnListOrder = base.Columns["ListOrder"];
                this.columnIsLab = base.Columns["IsLab"];
                this.columnCompID = base.Columns["CompID"];
            }
            
            private void InitClass() {
                this.columnDepartmentID = AddColumn(this, "DepartmentID", typeof(string));
                this.columnDepartmentName = AddColumn(this, "DepartmentName", typeof(string));
                this.columnListOrder = AddColumn(this, "ListOrder", typeof(int));
                this.columnIsLab = AddColumn(this, "IsLab", typeof(bool));
                this.columnCompID = AddColumn(this, "CompID", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnDepartmentID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserDepartmentRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UserDepartmentRow);
            }
        }
        
        /// <summary>
        /// 角色表（dbo.UserGroup）
        /// </summary>
        [global::System.Serializable()]
        public partial class UserGroupDataTable : global::System.Data.TypedTableBase<UserGroupRow> {
            
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnListOrder;
            
            public UserGroupDataTable() {
                this.TableName = "UserGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn GroupIDColumn { get { return this.columnGroupID; } }
            public global::System.Data.DataColumn GroupNameColumn { get { return this.columnGroupName; } }
            public global::System.Data.DataColumn ListOrderColumn { get { return this.columnListOrder; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public UserGroupRow this[int index] { get { return ((UserGroupRow)(this.Rows[index])); } }
            
            public void AddUserGroupRow(UserGroupRow row) {
                this.Rows.Add(row);
            }
            
            public UserGroupRow NewUserGroupRow() {
                return ((UserGroupRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                UserGroupDataTable cln = ((UserGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserGroupDataTable();
            }
            
            internal void InitVars() {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnListOrder = base.Columns["ListOrder"];
            }
            
            private void InitClass() {
                this.columnGroupID = AddColumn(this, "GroupID", typeof(string));
                this.columnGroupName = AddColumn(this, "GroupName", typeof(string));
                this.columnListOrder = AddColumn(this, "ListOrder", typeof(int));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnGroupID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserGroupRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UserGroupRow);
            }
        }
        
        /// <summary>
        /// 职位表（dbo.UserJob）
        /// </summary>
        [global::System.Serializable()]
        public partial class UserJobDataTable : global::System.Data.TypedTableBase<UserJobRow> {
            
            private global::System.Data.DataColumn columnJobID;
            private global::System.Data.DataColumn columnJobName;
            private global::System.Data.DataColumn columnListOrder;
            
            public UserJobDataTable() {
                this.TableName = "UserJob";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn JobIDColumn { get { return this.columnJobID; } }
            public global::System.Data.DataColumn JobNameColumn { get { return this.columnJobName; } }
            public global::System.Data.DataColumn ListOrderColumn { get { return this.columnListOrder; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public UserJobRow this[int index] { get { return ((UserJobRow)(this.Rows[index])); } }
            
            public void AddUserJobRow(UserJobRow row) {
                this.Rows.Add(row);
            }
            
            public UserJobRow NewUserJobRow() {
                return ((UserJobRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                UserJobDataTable cln = ((UserJobDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserJobDataTable();
            }
            
            internal void InitVars() {
                this.columnJobID = base.Columns["JobID"];
                this.columnJobName = base.Columns["JobName"];
                this.columnListOrder = base.Columns["ListOrder"];
            }
            
            private void InitClass() {
                this.columnJobID = AddColumn(this, "JobID", typeof(string));
                this.columnJobName = AddColumn(this, "JobName", typeof(string));
                this.columnListOrder = AddColumn(this, "ListOrder", typeof(int));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnJobID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserJobRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UserJobRow);
            }
        }
        
        /// <summary>
        /// 组表（dbo.UserTeam）
        /// </summary>
        [global::System.Serializable()]
        public partial class UserTeamDataTable : global::System.Data.TypedTableBase<UserTeamRow> {
            
            private global::System.Data.DataColumn columnTeamID;
            private global::System.Data.DataColumn columnTeamName;
            private global::System.Data.DataColumn columnDepartmentID;
            private global::System.Data.DataColumn columnListOrder;
            private global::System.Data.DataColumn columnLocation;
            private global::System.Data.DataColumn columnDepartmentCompID;
            
            public UserTeamDataTable() {
                this.TableName = "UserTeam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn TeamIDColumn { get { return this.columnTeamID; } }
            public global::System.Data.DataColumn TeamNameColumn { get { return this.columnTeamName; } }
            public global::System.Data.DataColumn DepartmentIDColumn { get { return this.columnDepartmentID; } }
            public global::System.Data.DataColumn ListOrderColumn { get { return this.columnListOrder; } }
            public global::System.Data.DataColumn LocationColumn { get { return this.columnLocation; } }
            public global::System.Data.DataColumn DepartmentCompIDColumn { get { return this.columnDepartmentCompID; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public UserTeamRow this[int index] { get { return ((UserTeamRow)(this.Rows[index])); } }
            
            public void AddUserTeamRow(UserTeamRow row) {
                this.Rows.Add(row);
            }
            
            public UserTeamRow NewUserTeamRow() {
                return ((UserTeamRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                UserTeamDataTable cln = ((UserTeamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserTeamDataTable();
            }
            
            internal void InitVars() {
                this.columnTeamID = base.Columns["TeamID"];
                this.columnTeamName = base.Columns["TeamName"];
                this.columnDepartmentID = base.Columns["DepartmentID"];
                this.columnListOrder = base.Columns["ListOrder"];
                this.columnLocation = base.Columns["Location"];
                this.columnDepartmentCompID = base.Columns["DepartmentCompID"];
            }
            
            private void InitClass() {
                this.columnTeamID = AddColumn(this, "TeamID", typeof(string));
                this.columnTeamName = AddColumn(this, "TeamName", typeof(string));
                this.columnDepartmentID = AddColumn(this, "DepartmentID", typeof(string));
                this.columnListOrder = AddColumn(this, "ListOrder", typeof(int));
                this.columnLocation = AddColumn(this, "Location", typeof(string));
                this.columnDepartmentCompID = AddColumn(this, "DepartmentCompID", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnTeamID };
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserTeamRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UserTeamRow);
            }
        }
        
        public partial class UsersRow : global::System.Data.DataRow {
            
            private UsersDataTable tableUsers;
            
            internal UsersRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableUsers = ((UsersDataTable)(this.Table));
            }
            
            public string UserID {
                get { return ((string)(this[this.tableUsers.UserIDColumn])); }
                set { this[this.tableUsers.UserIDColumn] = value; }
            }
            public string UserName {
                get { return GetString(this, this.tableUsers.UserNameColumn); }
                set { this[this.tableUsers.UserNameColumn] = ToDbValue(value); }
            }
            public string DeptID {
                get { return GetString(this, this.tableUsers.DeptIDColumn); }
                set { this[this.tableUsers.DeptIDColumn] = ToDbValue(value); }
            }
            public int ListOrder {
                get { return ((int)(this[this.tableUsers.ListOrderColumn])); }
                set { this[this.tableUsers.ListOrderColumn] = value; }
            }
            public string OfficeTel {
                get { return GetString(this, this.tableUsers.OfficeTelColumn); }
                set { this[this.tableUsers.OfficeTelColumn] = ToDbValue(value); }
            }
            public string HomeTel {
                get { return GetString(this, this.tableUsers.HomeTelColumn); }
                set { this[this.tableUsers.HomeTelColumn] = ToDbValue(value); }
            }
            public string Mobile {
                get { return GetString(this, this.tableUsers.MobileColumn); }
                set { this[this.tableUsers.MobileColumn] = ToDbValue(value); }
            }
            public string OtherTel {
                get { return GetString(this, this.tableUsers.OtherTelColumn); }
                set { this[this.tableUsers.OtherTelColumn] = ToDbValue(value); }
            }
            public string Email {
                get { return GetString(this, this.tableUsers.EmailColumn); }
                set { this[this.tableUsers.EmailColumn] = ToDbValue(value); }
            }
            public bool AllowUse {
                get { return ((bool)(this[this.tableUsers.AllowUseColumn])); }
                set { this[this.tableUsers.AllowUseColumn] = value; }
            }
            public string CompCode {
                get { return ((string)(this[this.tableUsers.CompCodeColumn])); }
                set { this[this.tableUsers.CompCodeColumn] = value; }
            }
        }
        
        public partial class DepartmentCompRow : global::System.Data.DataRow {
            
            private DepartmentCompDataTable tableDepartmentComp;
            
            internal DepartmentCompRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDepartmentComp = ((DepartmentCompDataTable)(this.Table));
            }
            
            public string CompID {
                get { return ((string)(this[this.tableDepartmentComp.CompIDColumn])); }
                set { this[this.tableDepartmentComp.CompIDColumn] = value; }
            }
            public string CompName {
                get { return GetString(this, this.tableDepartmentComp.CompNameColumn); }
                set { this[this.tableDepartmentComp.CompNameColumn] = ToDbValue(value); }
            }
            public int ListOrder {
                get { return ((int)(this[this.tableDepartmentComp.ListOrderColumn])); }
                set { this[this.tableDepartmentComp.ListOrderColumn] = value; }
            }
            public string ShortName {
                get { return GetString(this, this.tableDepartmentComp.ShortNameColumn); }
                set { this[this.tableDepartmentComp.ShortNameColumn] = ToDbValue(value); }
            }
            public string CompCode {
                get { return GetString(this, this.tableDepartmentComp.CompCodeColumn); }
                set { this[this.tableDepartmentComp.CompCodeColumn] = ToDbValue(value); }
            }
        }
        
        public partial class UserLogInRow : global::System.Data.DataRow {
            
            private UserLogInDataTable tableUserLogIn;
            
            internal UserLogInRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableUserLogIn = ((UserLogInDataTable)(this.Table));
            }
            
            public int ID {
                get { return ((int)(this[this.tableUserLogIn.IDColumn])); }
                set { this[this.tableUserLogIn.IDColumn] = value; }
            }
            public string UserID {
                get { return ((string)(this[this.tableUserLogIn.UserIDColumn])); }
                set { this[this.tableUserLogIn.UserIDColumn] = value; }
            }
            public global::System.DateTime LogTime {
                get { return ((global::System.DateTime)(this[this.tableUserLogIn.LogTimeColumn])); }
                set { this[this.tableUserLogIn.LogTimeColumn] = value; }
            }
            public string LogKey {
                get { return GetString(this, this.tableUserLogIn.LogKeyColumn); }
                set { this[this.tableUserLogIn.LogKeyColumn] = ToDbValue(value); }
            }
        }
        
        public partial class UserSignRow : global::System.Data.DataRow {
            
            private UserSignDataTable tableUserSign;
            
            internal UserSignRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableUserSign = ((UserSignDataTable)(this.Table));
            }
            
            public int ID {
                get { return ((int)(this[this.tableUserSign.IDColumn])); }
                set { this[this.tableUserSign.IDColumn] = value; }
            }
            public string UserID {
                get { return ((string)(this[this.tableUserSign.UserIDColumn])); }
                set { this[this.tableUserSign.UserIDColumn] = value; }
            }
        }
        
        public partial class UserDepartmentRow : global::System.Data.DataRow {
            
            private UserDepartmentDataTable tableUserDepartment;
            
            internal UserDepartmentRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableUserDepartment = ((UserDepartmentDataTable)(this.Table));
            }
            
            public string DepartmentID {
                get { return ((string)(this[this.tableUserDepartment.DepartmentIDColumn])); }
                set { this[this.tableUserDepartment.DepartmentIDColumn] = value; }
            }
            public string DepartmentName {
                get { return ((string)(this[this.tableUserDepartment.DepartmentNameColumn])); }
                set { this[this.tableUserDepartment.DepartmentNameColumn] = value; }
            }
            public int ListOrder {
                get { return ((int)(this[this.tableUserDepartment.ListOrderColumn])); }
                set { this[this.tableUserDepartment.ListOrderColumn] = value; }
            }
            public bool IsLab {
                get { return ((bool)(this[this.tableUserDepartment.IsLabColumn])); }
                set { this[this.tableUserDepartment.IsLabColumn] = value; }
            }
            public string CompID {
                get { return ((string)(this[this.tableUserDepartment.CompIDColumn])); }
                set { this[this.tableUserDepartment.CompIDColumn] = value; }
            }
        }
        
        public partial class UserGroupRow : global::System.Data.DataRow {
            
            private UserGroupDataTable tableUserGroup;
            
            internal UserGroupRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableUserGroup = ((UserGroupDataTable)(this.Table));
            }
            
            public string GroupID {
                get { return ((string)(this[this.tableUserGroup.GroupIDColumn])); }
                set { this[this.tableUserGroup.GroupIDColumn] = value; }
            }
            public string GroupName {
                get { return ((string)(this[this.tableUserGroup.GroupNameColumn])); }
                set { this[this.tableUserGroup.GroupNameColumn] = value; }
            }
            public int ListOrder {
                get {
                    try {
                        return ((int)(this[this.tableUserGroup.ListOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“UserGroup”中列“ListOrder”的值为 DBNull。", e);
                    }
                }
                set { this[this.tableUserGroup.ListOrderColumn] = value; }
            }
            public bool IsListOrderNull() {
                return this.IsNull(this.tableUserGroup.ListOrderColumn);
            }
        }
        
        public partial class UserJobRow : global::System.Data.DataRow {
            
            private UserJobDataTable tableUserJob;
            
            internal UserJobRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableUserJob = ((UserJobDataTable)(this.Table));
            }
            
            public string JobID {
                get { return ((string)(this[this.tableUserJob.JobIDColumn])); }
                set { this[this.tableUserJob.JobIDColumn] = value; }
            }
            public string JobName {
                get { return ((string)(this[this.tableUserJob.JobNameColumn])); }
                set { this[this.tableUserJob.JobNameColumn] = value; }
            }
            public int ListOrder {
                get { return ((int)(this[this.tableUserJob.ListOrderColumn])); }
                set { this[this.tableUserJob.ListOrderColumn] = value; }
            }
        }
        
        public partial class UserTeamRow : global::System.Data.DataRow {
            
            private UserTeamDataTable tableUserTeam;
            
            internal UserTeamRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableUserTeam = ((UserTeamDataTable)(this.Table));
            }
            
            public string TeamID {
                get { return ((string)(this[this.tableUserTeam.TeamIDColumn])); }
                set { this[this.tableUserTeam.TeamIDColumn] = value; }
            }
            public string TeamName {
                get { return ((string)(this[this.tableUserTeam.TeamNameColumn])); }
                set { this[this.tableUserTeam.TeamNameColumn] = value; }
            }
            public string DepartmentID {
                get { return ((string)(this[this.tableUserTeam.DepartmentIDColumn])); }
                set { this[this.tableUserTeam.DepartmentIDColumn] = value; }
            }
            public int ListOrder {
                get { return ((int)(this[this.tableUserTeam.ListOrderColumn])); }
                set { this[this.tableUserTeam.ListOrderColumn] = value; }
            }
            public string Location {
                get { return ((string)(this[this.tableUserTeam.LocationColumn])); }
                set { this[this.tableUserTeam.LocationColumn] = value; }
            }
            public string DepartmentCompID {
                get { return ((string)(this[this.tableUserTeam.DepartmentCompIDColumn])); }
                set { this[this.tableUserTeam.DepartmentCompIDColumn] = value; }
            }
        }
    }
}
namespace Platform.Users.DataSet.DSPlatformUsersTableAdapters {
    
    
    /// <summary>
    /// 各 TableAdapter 共用的填充：在 Connection 上执行带参数的查询，装入强类型表
    /// </summary>
    internal static class TableAdapterHelper {
        
        internal static int Fill(global::System.Data.SqlClient.SqlConnection connection, bool clearBeforeFill, global::System.Data.DataTable dataTable, string commandText, params global::System.Data.SqlClient.SqlParameter[] parameters) {
            using (global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(commandText, connection)) {
                command.CommandType = global::System.Data.CommandType.Text;
                command.Parameters.AddRange(parameters);
                using (global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter(command)) {
                    if (clearBeforeFill) {
                        dataTable.Clear();
                    }
                    return adapter.Fill(dataTable);
                }
            }
        }
        
        internal static TTable GetData<TTable>(TTable dataTable, global::System.Data.SqlClient.SqlConnection connection, string commandText, params global::System.Data.SqlClient.SqlParameter[] parameters) where TTable : global::System.Data.DataTable {
            Fill(connection, true, dataTable, commandText, parameters);
            return dataTable;
        }
        
        internal static global::System.Data.SqlClient.SqlParameter Parameter(string name, global::System.Data.SqlDbType type, object value) {
            global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter(name, type);
            parameter.Value = value ?? global::System.DBNull.Value;
            return parameter;
        }
    }
    
    /// <summary>
    /// 用户表的 TableAdapter
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class UsersTableAdapter : global::System.ComponentModel.Component {
        
        private const string SelectColumns = "[UserID], [UserName], [DeptID], [ListOrder], [OfficeTel], [HomeTel], [Mobile], [OtherTel], [Email], [AllowUse], [CompCode]";
        private const string SelectUsers = "SELECT " + SelectColumns + " FROM [dbo].[Users]";
        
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
        
        public virtual int Fill(DSPlatformUsers.UsersDataTable dataTable) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUsers + " ORDER BY [ListOrder]");
        }
        
        public virtual DSPlatformUsers.UsersDataTable GetData() {
            return TableAdapterHelper.GetData(new DSPlatformUsers.UsersDataTable(), this._connection,
                SelectUsers + " ORDER BY [ListOrder]");
        }
        
        public virtual int FillByDepartmentID(DSPlatformUsers.UsersDataTable dataTable, string DeptID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUsers + " WHERE [DeptID] = @DeptID ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@DeptID", global::System.Data.SqlDbType.VarChar, DeptID));
        }
        
        public virtual DSPlatformUsers.UsersDataTable GetDataByDepartmentID(string DeptID) {
            DSPlatformUsers.UsersDataTable dataTable = new DSPlatformUsers.UsersDataTable();
            this.FillByDepartmentID(dataTable, DeptID);
            return dataTable;
        }
        
        public virtual int FillByGroupID(DSPlatformUsers.UsersDataTable dataTable, string GroupID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUsers + " WHERE [UserID] IN (SELECT [UserID] FROM [dbo].[UserInGroup] WHERE [GroupID] = @GroupID) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@GroupID", global::System.Data.SqlDbType.VarChar, GroupID));
        }
        
        public virtual DSPlatformUsers.UsersDataTable GetDataByGroupID(string GroupID) {
            DSPlatformUsers.UsersDataTable dataTable = new DSPlatformUsers.UsersDataTable();
            this.FillByGroupID(dataTable, GroupID);
            return dataTable;
        }
        
        public virtual int FillByJobID(DSPlatformUsers.UsersDataTable dataTable, string JobID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUsers + " WHERE [UserID] IN (SELECT [UserID] FROM [dbo].[UserInJob] WHERE [JobID] = @JobID) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@JobID", global::System.Data.SqlDbType.VarChar, JobID));
        }
        
        public virtual DSPlatformUsers.UsersDataTable GetDataByJobID(string JobID) {
            DSPlatformUsers.UsersDataTable dataTable = new DSPlatformUsers.UsersDataTable();
            this.FillByJobID(dataTable, JobID);
            return dataTable;
        }
        
        public virtual int FillByTeamID(DSPlatformUsers.UsersDataTable dataTable, string TeamID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUsers + " WHERE [UserID] IN (SELECT [UserID] FROM [dbo].[UserInTeam] WHERE [TeamID] = @TeamID) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@TeamID", global::System.Data.SqlDbType.VarChar, TeamID));
        }
        
        public virtual DSPlatformUsers.UsersDataTable GetDataByTeamID(string TeamID) {
            DSPlatformUsers.UsersDataTable dataTable = new DSPlatformUsers.UsersDataTable();
            this.FillByTeamID(dataTable, TeamID);
            return dataTable;
        }
        
        /// <summary>
        /// 机构的用户：所在部门的 CompID 等于该机构
        /// </summary>
        public virtual DSPlatformUsers.UsersDataTable GetDataByCompID(string CompID) {
            return TableAdapterHelper.GetData(new DSPlatformUsers.UsersDataTable(), this._connection,
                SelectUsers + " WHERE [DeptID] IN (SELECT [DepartmentID] FROM [dbo].[UserDepartment] WHERE [CompID] = @CompID) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@CompID", global::System.Data.SqlDbType.VarChar, CompID));
        }
        
        /// <summary>
        /// 按用户ID模糊查找，最多10行
        /// </summary>
        public virtual DSPlatformUsers.UsersDataTable GetTop10DataByUid(string UserID) {
            return TableAdapterHelper.GetData(new DSPlatformUsers.UsersDataTable(), this._connection,
                "SELECT TOP 10 " + SelectColumns + " FROM [dbo].[Users] WHERE [UserID] LIKE '%' + @UserID + '%' ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@UserID", global::System.Data.SqlDbType.VarChar, UserID));
        }
    }
    
    /// <summary>
    /// 机构表的 TableAdapter
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DepartmentCompTableAdapter : global::System.ComponentModel.Component {
        
        private const string SelectDepartmentComp = "SELECT [CompID], [CompName], [ListOrder], [ShortName], [CompCode] FROM [dbo].[DepartmentComp] ORDER BY [ListOrder]";
        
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
        
        public virtual int Fill(DSPlatformUsers.DepartmentCompDataTable dataTable) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable, SelectDepartmentComp);
        }
        
        public virtual DSPlatformUsers.DepartmentCompDataTable GetData() {
            return TableAdapterHelper.GetData(new DSPlatformUsers.DepartmentCompDataTable(), this._connection, SelectDepartmentComp);
        }
    }
    
    /// <summary>
    /// 登录记录表的 TableAdapter
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class UserLogInTableAdapter : global::System.ComponentModel.Component {
        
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
        
        /// <summary>
        /// 一个用户的登录记录，最近的在前
        /// </summary>
        public virtual int Fill(DSPlatformUsers.UserLogInDataTable dataTable, string UserID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                "SELECT [ID], [UserID], [LogTime], [LogKey] FROM [dbo].[UserLogIn] WHERE [UserID] = @UserID ORDER BY [LogTime] DESC",
                TableAdapterHelper.Parameter("@UserID", global::System.Data.SqlDbType.VarChar, UserID));
        }
    }
    
    /// <summary>
    /// 签名表的 TableAdapter
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class UserSignTableAdapter : global::System.ComponentModel.Component {
        
        private const string SelectUserSign = "SELECT [ID], [UserID] FROM [dbo].[UserSign]";
        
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
        
        public virtual int Fill(DSPlatformUsers.UserSignDataTable dataTable) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserSign + " ORDER BY [ID]");
        }
        
        public virtual int FillByUserID(DSPlatformUsers.UserSignDataTable dataTable, string UserID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserSign + " WHERE [UserID] = @UserID ORDER BY [ID]",
                TableAdapterHelper.Parameter("@UserID", global::System.Data.SqlDbType.VarChar, UserID));
        }
    }
    
    /// <summary>
    /// 部门表的 TableAdapter
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class UserDepartmentTableAdapter : global::System.ComponentModel.Component {
        
        private const string SelectUserDepartment = "SELECT [DepartmentID], [DepartmentName], [ListOrder], [IsLab], [CompID] FROM [dbo].[UserDepartment]";
        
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
        
        public virtual int Fill(DSPlatformUsers.UserDepartmentDataTable dataTable) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserDepartment + " ORDER BY [ListOrder]");
        }
        
        public virtual DSPlatformUsers.UserDepartmentDataTable GetData() {
            return TableAdapterHelper.GetData(new DSPlatformUsers.UserDepartmentDataTable(), this._connection,
                SelectUserDepartment + " ORDER BY [ListOrder]");
        }
        
        public virtual int FillByIsLab(DSPlatformUsers.UserDepartmentDataTable dataTable, bool IsLab) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserDepartment + " WHERE [IsLab] = @IsLab ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@IsLab", global::System.Data.SqlDbType.Bit, IsLab));
        }
        
        public virtual int FillByCompID(DSPlatformUsers.UserDepartmentDataTable dataTable, string CompID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserDepartment + " WHERE [CompID] = @CompID ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@CompID", global::System.Data.SqlDbType.VarChar, CompID));
        }
    }
    
    /// <summary>
    /// 角色表的 TableAdapter
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class UserGroupTableAdapter : global::System.ComponentModel.Component {
        
        private const string SelectUserGroup = "SELECT [GroupID], [GroupName], [ListOrder] FROM [dbo].[UserGroup]";
        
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
        
        public virtual int Fill(DSPlatformUsers.UserGroupDataTable dataTable) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserGroup + " ORDER BY [ListOrder]");
        }
        
        public virtual DSPlatformUsers.UserGroupDataTable GetData() {
            return TableAdapterHelper.GetData(new DSPlatformUsers.UserGroupDataTable(), this._connection,
                SelectUserGroup + " ORDER BY [ListOrder]");
        }
        
        /// <summary>
        /// 用户所属的角色
        /// </summary>
        public virtual int FillByUserID(DSPlatformUsers.UserGroupDataTable dataTable, string UserID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserGroup + " WHERE [GroupID] IN (SELECT [GroupID] FROM [dbo].[UserInGroup] WHERE [UserID] = @UserID) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@UserID", global::System.Data.SqlDbType.VarChar, UserID));
        }
        
        /// <summary>
        /// 用户不属于的其余角色
        /// </summary>
        public virtual int FillNotSelectedByUserID(DSPlatformUsers.UserGroupDataTable dataTable, string UserID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserGroup + " WHERE [GroupID] NOT IN (SELECT [GroupID] FROM [dbo].[UserInGroup] WHERE [UserID] = @UserID AND [GroupID] IS NOT NULL) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@UserID", global::System.Data.SqlDbType.VarChar, UserID));
        }
    }
    
    /// <summary>
    /// 职位表的 TableAdapter
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class UserJobTableAdapter : global::System.ComponentModel.Component {
        
        private const string SelectUserJob = "SELECT [JobID], [JobName], [ListOrder] FROM [dbo].[UserJob]";
        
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
        
        public virtual int Fill(DSPlatformUsers.UserJobDataTable dataTable) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserJob + " ORDER BY [ListOrder]");
        }
        
        public virtual DSPlatformUsers.UserJobDataTable GetData() {
            return TableAdapterHelper.GetData(new DSPlatformUsers.UserJobDataTable(), this._connection,
                SelectUserJob + " ORDER BY [ListOrder]");
        }
        
        /// <summary>
        /// 用户担任的职位
        /// </summary>
        public virtual int FillByUserID(DSPlatformUsers.UserJobDataTable dataTable, string UserID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserJob + " WHERE [JobID] IN (SELECT [JobID] FROM [dbo].[UserInJob] WHERE [UserID] = @UserID) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@UserID", global::System.Data.SqlDbType.VarChar, UserID));
        }
        
        /// <summary>
        /// 用户未担任的其余职位（UserInJob.JobID 可为 NULL，NOT IN 的子查询须去掉 NULL）
        /// </summary>
        public virtual int FillNotSelectedByUserID(DSPlatformUsers.UserJobDataTable dataTable, string UserID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserJob + " WHERE [JobID] NOT IN (SELECT [JobID] FROM [dbo].[UserInJob] WHERE [UserID] = @UserID AND [JobID] IS NOT NULL) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@UserID", global::System.Data.SqlDbType.VarChar, UserID));
        }
    }
    
    /// <summary>
    /// 组表的 TableAdapter
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class UserTeamTableAdapter : global::System.ComponentModel.Component {
        
        private const string SelectUserTeam = "SELECT [TeamID], [TeamName], [DepartmentID], [ListOrder], [Location], [DepartmentCompID] FROM [dbo].[UserTeam]";
        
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
        
        public virtual int Fill(DSPlatformUsers.UserTeamDataTable dataTable) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserTeam + " ORDER BY [ListOrder]");
        }
        
        public virtual DSPlatformUsers.UserTeamDataTable GetData() {
            return TableAdapterHelper.GetData(new DSPlatformUsers.UserTeamDataTable(), this._connection,
                SelectUserTeam + " ORDER BY [ListOrder]");
        }
        
        public virtual int FillByDepartmentID(DSPlatformUsers.UserTeamDataTable dataTable, string DepartmentID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserTeam + " WHERE [DepartmentID] = @DepartmentID ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@DepartmentID", global::System.Data.SqlDbType.VarChar, DepartmentID));
        }
        
        /// <summary>
        /// 用户所在的组
        /// </summary>
        public virtual int FillByUserID(DSPlatformUsers.UserTeamDataTable dataTable, string UserID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserTeam + " WHERE [TeamID] IN (SELECT [TeamID] FROM [dbo].[UserInTeam] WHERE [UserID] = @UserID) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@UserID", global::System.Data.SqlDbType.VarChar, UserID));
        }
        
        /// <summary>
        /// 用户不在的其余组（UserInTeam.TeamID 可为 NULL，NOT IN 的子查询须去掉 NULL）
        /// </summary>
        public virtual int FillNotSelectedByUserID(DSPlatformUsers.UserTeamDataTable dataTable, string UserID) {
            return TableAdapterHelper.Fill(this._connection, this._clearBeforeFill, dataTable,
                SelectUserTeam + " WHERE [TeamID] NOT IN (SELECT [TeamID] FROM [dbo].[UserInTeam] WHERE [UserID] = @UserID AND [TeamID] IS NOT NULL) ORDER BY [ListOrder]",
                TableAdapterHelper.Parameter("@UserID", global::System.Data.SqlDbType.VarChar, UserID));
        }
    }
}
