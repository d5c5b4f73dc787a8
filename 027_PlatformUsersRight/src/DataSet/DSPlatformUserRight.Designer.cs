#pragma warning disable 1591

namespace Platform.Users.Right.DataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DSPlatformUserRight")]
    public partial class DSPlatformUserRight : global::System.Data.DataSet {
        
        private SoftListDataTable tableSoftList;
        
        private MenuListDataTable tableMenuList;
        
        private GroupRightDataTable tableGroupRight;
        
        private MenuRightDataTable tableMenuRight;
        
        private UserRightDataTable tableUserRight;
        
        public DSPlatformUserRight() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public SoftListDataTable SoftList {
            get {
                return this.tableSoftList;
            }
        }
        
        public MenuListDataTable MenuList {
            get {
                return this.tableMenuList;
            }
        }
        
        public GroupRightDataTable GroupRight {
            get {
                return this.tableGroupRight;
            }
        }
        
        public MenuRightDataTable MenuRight {
            get {
                return this.tableMenuRight;
            }
        }
        
        public UserRightDataTable UserRight {
            get {
                return this.tableUserRight;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DSPlatformUserRight";
            this.Namespace = "http://tempuri.org/DSPlatformUserRight.xsd";
            this.tableSoftList = new SoftListDataTable();
            base.Tables.Add(this.tableSoftList);
            this.tableMenuList = new MenuListDataTable();
            base.Tables.Add(this.tableMenuList);
            this.tableGroupRight = new GroupRightDataTable();
            base.Tables.Add(this.tableGroupRight);
            this.tableMenuRight = new MenuRightDataTable();
            base.Tables.Add(this.tableMenuRight);
            this.tableUserRight = new UserRightDataTable();
            base.Tables.Add(this.tableUserRight);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SoftListDataTable : global::System.Data.TypedTableBase<SoftListRow> {
            
            private global::System.Data.DataColumn columnSoftID;
            
            private global::System.Data.DataColumn columnSoftName;
            
            public SoftListDataTable() {
                this.TableName = "SoftList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SoftIDColumn {
                get {
                    return this.columnSoftID;
                }
            }
            
            public global::System.Data.DataColumn SoftNameColumn {
                get {
                    return this.columnSoftName;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SoftListRow this[int index] {
                get {
                    return ((SoftListRow)(this.Rows[index]));
                }
            }
            
            public SoftListRow NewSoftListRow() {
                return ((SoftListRow)(this.NewRow()));
            }
            
            private void InitClass() {
                this.columnSoftID = base.Columns.Add("SoftID", typeof(string));
                this.columnSoftName = base.Columns.Add("SoftName", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SoftListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SoftListRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MenuListDataTable : global::System.Data.TypedTableBase<MenuListRow> {
            
            private global::System.Data.DataColumn columnMenuID;
            
            private global::System.Data.DataColumn columnSoftID;
            
            private global::System.Data.DataColumn columnMenuName;
            
            private global::System.Data.DataColumn columnMenuDesc;
            
            private global::System.Data.DataColumn columnMenuGrade;
            
            public MenuListDataTable() {
                this.TableName = "MenuList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn MenuIDColumn {
                get {
                    return this.columnMenuID;
                }
            }
            
            public global::System.Data.DataColumn SoftIDColumn {
                get {
                    return this.columnSoftID;
                }
            }
            
            public global::System.Data.DataColumn MenuNameColumn {
                get {
                    return this.columnMenuName;
                }
            }
            
            public global::System.Data.DataColumn MenuDescColumn {
                get {
                    return this.columnMenuDesc;
                }
            }
            
            public global::System.Data.DataColumn MenuGradeColumn {
                get {
                    return this.columnMenuGrade;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public MenuListRow this[int index] {
                get {
                    return ((MenuListRow)(this.Rows[index]));
                }
            }
            
            public MenuListRow NewMenuListRow() {
                return ((MenuListRow)(this.NewRow()));
            }
            
            private void InitClass() {
                this.columnMenuID = base.Columns.Add("MenuID", typeof(int));
                this.columnSoftID = base.Columns.Add("SoftID", typeof(string));
                this.columnMenuName = base.Columns.Add("MenuName", typeof(string));
                this.columnMenuDesc = base.Columns.Add("MenuDesc", typeof(string));
                this.columnMenuGrade = base.Columns.Add("MenuGrade", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MenuListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MenuListRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GroupRightDataTable : global::System.Data.TypedTableBase<GroupRightRow> {
            
            private global::System.Data.DataColumn columnRightID;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnMenuID;
            
            private global::System.Data.DataColumn columnCanShow;
            
            private global::System.Data.DataColumn columnCanSearch;
            
            private global::System.Data.DataColumn columnCanAdd;
            
            private global::System.Data.DataColumn columnCanEdit;
            
            private global::System.Data.DataColumn columnCanDelete;
            
            private global::System.Data.DataColumn columnCanPrint;
            
            public GroupRightDataTable() {
                this.TableName = "GroupRight";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn RightIDColumn {
                get {
                    return this.columnRightID;
                }
            }
            
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
            
            public global::System.Data.DataColumn MenuIDColumn {
                get {
                    return this.columnMenuID;
                }
            }
            
            public global::System.Data.DataColumn CanShowColumn {
                get {
                    return this.columnCanShow;
                }
            }
            
            public global::System.Data.DataColumn CanSearchColumn {
                get {
                    return this.columnCanSearch;
                }
            }
            
            public global::System.Data.DataColumn CanAddColumn {
                get {
                    return this.columnCanAdd;
                }
            }
            
            public global::System.Data.DataColumn CanEditColumn {
                get {
                    return this.columnCanEdit;
                }
            }
            
            public global::System.Data.DataColumn CanDeleteColumn {
                get {
                    return this.columnCanDelete;
                }
            }
            
            public global::System.Data.DataColumn CanPrintColumn {
                get {
                    return this.columnCanPrint;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public GroupRightRow this[int index] {
                get {
                    return ((GroupRightRow)(this.Rows[index]));
                }
            }
            
            public GroupRightRow NewGroupRightRow() {
                return ((GroupRightRow)(this.NewRow()));
            }
            
            private void InitClass() {
                this.columnRightID = base.Columns.Add("RightID", typeof(int));
                this.columnGroupID = base.Columns.Add("GroupID", typeof(string));
                this.columnMenuID = base.Columns.Add("MenuID", typeof(int));
                this.columnCanShow = base.Columns.Add("CanShow", typeof(bool));
                this.columnCanSearch = base.Columns.Add("CanSearch", typeof(bool));
                this.columnCanAdd = base.Columns.Add("CanAdd", typeof(bool));
                this.columnCanEdit = base.Columns.Add("CanEdit", typeof(bool));
                this.columnCanDelete = base.Columns.Add("CanDelete", typeof(bool));
                this.columnCanPrint = base.Columns.Add("CanPrint", typeof(bool));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupRightRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(GroupRightRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MenuRightDataTable : global::System.Data.TypedTableBase<MenuRightRow> {
            
            private global::System.Data.DataColumn columnMenuID;
            
            private global::System.Data.DataColumn columnMenuName;
            
            private global::System.Data.DataColumn columnMenuDesc;
            
            private global::System.Data.DataColumn columnMenuGrade;
            
            private global::System.Data.DataColumn columnRightID;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnCanShow;
            
            private global::System.Data.DataColumn columnCanSearch;
            
            private global::System.Data.DataColumn columnCanAdd;
            
            public MenuRightDataTable() {
                this.TableName = "MenuRight";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn MenuIDColumn {
                get {
                    return this.columnMenuID;
                }
            }
            
            public global::System.Data.DataColumn MenuNameColumn {
                get {
                    return this.columnMenuName;
                }
            }
            
            public global::System.Data.DataColumn MenuDescColumn {
                get {
                    return this.columnMenuDesc;
                }
            }
            
            public global::System.Data.DataColumn MenuGradeColumn {
                get {
                    return this.columnMenuGrade;
                }
            }
            
            public global::System.Data.DataColumn RightIDColumn {
                get {
                    return this.columnRightID;
                }
            }
            
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
            
            public global::System.Data.DataColumn CanShowColumn {
                get {
                    return this.columnCanShow;
                }
            }
            
            public global::System.Data.DataColumn CanSearchColumn {
                get {
                    return this.columnCanSearch;
                }
            }
            
            public global::System.Data.DataColumn CanAddColumn {
                get {
                    return this.columnCanAdd;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public MenuRightRow this[int index] {
                get {
                    return ((MenuRightRow)(this.Rows[index]));
                }
            }
            
            public MenuRightRow NewMenuRightRow() {
                return ((MenuRightRow)(this.NewRow()));
            }
            
            private void InitClass() {
                this.columnMenuID = base.Columns.Add("MenuID", typeof(int));
                this.columnMenuName = base.Columns.Add("MenuName", typeof(string));
                this.columnMenuDesc = base.Columns.Add("MenuDesc", typeof(string));
                this.columnMenuGrade = base.Columns.Add("MenuGrade", typeof(string));
                this.columnRightID = base.Columns.Add("RightID", typeof(int));
                this.columnGroupID = base.Columns.Add("GroupID", typeof(string));
                this.columnCanShow = base.Columns.Add("CanShow", typeof(bool));
                this.columnCanSearch = base.Columns.Add("CanSearch", typeof(bool));
                this.columnCanAdd = base.Columns.Add("CanAdd", typeof(bool));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MenuRightRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MenuRightRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UserRightDataTable : global::System.Data.TypedTableBase<UserRightRow> {
            
            private global::System.Data.DataColumn columnRightID;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnMenuID;
            
            private global::System.Data.DataColumn columnCanShow;
            
            private global::System.Data.DataColumn columnCanSearch;
            
            private global::System.Data.DataColumn columnCanAdd;
            
            public UserRightDataTable() {
                this.TableName = "UserRight";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn RightIDColumn {
                get {
                    return this.columnRightID;
                }
            }
            
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
            
            public global::System.Data.DataColumn MenuIDColumn {
                get {
                    return this.columnMenuID;
                }
            }
            
            public global::System.Data.DataColumn CanShowColumn {
                get {
                    return this.columnCanShow;
                }
            }
            
            public global::System.Data.DataColumn CanSearchColumn {
                get {
                    return this.columnCanSearch;
                }
            }
            
            public global::System.Data.DataColumn CanAddColumn {
                get {
                    return this.columnCanAdd;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public UserRightRow this[int index] {
                get {
                    return ((UserRightRow)(this.Rows[index]));
                }
            }
            
            public UserRightRow NewUserRightRow() {
                return ((UserRightRow)(this.NewRow()));
            }
            
            private void InitClass() {
                this.columnRightID = base.Columns.Add("RightID", typeof(int));
                this.columnGroupID = base.Columns.Add("GroupID", typeof(string));
                this.columnMenuID = base.Columns.Add("MenuID", typeof(int));
                this.columnCanShow = base.Columns.Add("CanShow", typeof(bool));
                this.columnCanSearch = base.Columns.Add("CanSearch", typeof(bool));
                this.columnCanAdd = base.Columns.Add("CanAdd", typeof(bool));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserRightRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UserRightRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SoftListRow : global::System.Data.DataRow {
            
            private SoftListDataTable tableSoftList;
            
            internal SoftListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSoftList = ((SoftListDataTable)(this.Table));
            }
            
            public string SoftID {
                get {
                    return ((string)(this[this.tableSoftList.SoftIDColumn]));
                }
                set {
                    this[this.tableSoftList.SoftIDColumn] = value;
                }
            }
            
            public string SoftName {
                get {
                    return ((string)(this[this.tableSoftList.SoftNameColumn]));
                }
                set {
                    this[this.tableSoftList.SoftNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MenuListRow : global::System.Data.DataRow {
            
            private MenuListDataTable tableMenuList;
            
            internal MenuListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMenuList = ((MenuListDataTable)(this.Table));
            }
            
            public int MenuID {
                get {
                    return ((int)(this[this.tableMenuList.MenuIDColumn]));
                }
                set {
                    this[this.tableMenuList.MenuIDColumn] = value;
                }
            }
            
            public string SoftID {
                get {
                    return ((string)(this[this.tableMenuList.SoftIDColumn]));
                }
                set {
                    this[this.tableMenuList.SoftIDColumn] = value;
                }
            }
            
            public string MenuName {
                get {
                    return ((string)(this[this.tableMenuList.MenuNameColumn]));
                }
                set {
                    this[this.tableMenuList.MenuNameColumn] = value;
                }
            }
            
            public string MenuDesc {
                get {
                    if (this.IsMenuDescNull()) {
                        return null;
                    }
                    return ((string)(this[this.tableMenuList.MenuDescColumn]));
                }
                set {
                    this[this.tableMenuList.MenuDescColumn] = value;
                }
            }
            
            public string MenuGrade {
                get {
                    return ((string)(this[this.tableMenuList.MenuGradeColumn]));
                }
                set {
                    this[this.tableMenuList.MenuGradeColumn] = value;
                }
            }
            
            public bool IsMenuDescNull() {
                return this.IsNull(this.tableMenuList.MenuDescColumn);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupRightRow : global::System.Data.DataRow {
            
            private GroupRightDataTable tableGroupRight;
            
            internal GroupRightRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupRight = ((GroupRightDataTable)(this.Table));
            }
            
            public int RightID {
                get {
                    return ((int)(this[this.tableGroupRight.RightIDColumn]));
                }
                set {
                    this[this.tableGroupRight.RightIDColumn] = value;
                }
            }
            
            public string GroupID {
                get {
                    return ((string)(this[this.tableGroupRight.GroupIDColumn]));
                }
                set {
                    this[this.tableGroupRight.GroupIDColumn] = value;
                }
            }
            
            public int MenuID {
                get {
                    return ((int)(this[this.tableGroupRight.MenuIDColumn]));
                }
                set {
                    this[this.tableGroupRight.MenuIDColumn] = value;
                }
            }
            
            public bool CanShow {
                get {
                    return ((bool)(this[this.tableGroupRight.CanShowColumn]));
                }
                set {
                    this[this.tableGroupRight.CanShowColumn] = value;
                }
            }
            
            public bool CanSearch {
                get {
                    return ((bool)(this[this.tableGroupRight.CanSearchColumn]));
                }
                set {
                    this[this.tableGroupRight.CanSearchColumn] = value;
                }
            }
            
            public bool CanAdd {
                get {
                    return ((bool)(this[this.tableGroupRight.CanAddColumn]));
                }
                set {
                    this[this.tableGroupRight.CanAddColumn] = value;
                }
            }
            
            public bool CanEdit {
                get {
                    return ((bool)(this[this.tableGroupRight.CanEditColumn]));
                }
                set {
                    this[this.tableGroupRight.CanEditColumn] = value;
                }
            }
            
            public bool CanDelete {
                get {
                    return ((bool)(this[this.tableGroupRight.CanDeleteColumn]));
                }
                set {
                    this[this.tableGroupRight.CanDeleteColumn] = value;
                }
            }
            
            public bool CanPrint {
                get {
                    return ((bool)(this[this.tableGroupRight.CanPrintColumn]));
                }
                set {
                    this[this.tableGroupRight.CanPrintColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MenuRightRow : global::System.Data.DataRow {
            
            private MenuRightDataTable tableMenuRight;
            
            internal MenuRightRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMenuRight = ((MenuRightDataTable)(this.Table));
            }
            
            public int MenuID {
                get {
                    return ((int)(this[this.tableMenuRight.MenuIDColumn]));
                }
                set {
                    this[this.tableMenuRight.MenuIDColumn] = value;
                }
            }
            
            public string MenuName {
                get {
                    return ((string)(this[this.tableMenuRight.MenuNameColumn]));
                }
                set {
                    this[this.tableMenuRight.MenuNameColumn] = value;
                }
            }
            
            public string MenuDesc {
                get {
                    if (this.IsMenuDescNull()) {
                        return null;
                    }
                    return ((string)(this[this.tableMenuRight.MenuDescColumn]));
                }
                set {
                    this[this.tableMenuRight.MenuDescColumn] = value;
                }
            }
            
            public string MenuGrade {
                get {
                    return ((string)(this[this.tableMenuRight.MenuGradeColumn]));
                }
                set {
                    this[this.tableMenuRight.MenuGradeColumn] = value;
                }
            }
            
            public int RightID {
                get {
                    return ((int)(this[this.tableMenuRight.RightIDColumn]));
                }
                set {
                    this[this.tableMenuRight.RightIDColumn] = value;
                }
            }
            
            public string GroupID {
                get {
                    return ((string)(this[this.tableMenuRight.GroupIDColumn]));
                }
                set {
                    this[this.tableMenuRight.GroupIDColumn] = value;
                }
            }
            
            public bool CanShow {
                get {
                    return ((bool)(this[this.tableMenuRight.CanShowColumn]));
                }
                set {
                    this[this.tableMenuRight.CanShowColumn] = value;
                }
            }
            
            public bool CanSearch {
                get {
                    return ((bool)(this[this.tableMenuRight.CanSearchColumn]));
                }
                set {
                    this[this.tableMenuRight.CanSearchColumn] = value;
                }
            }
            
            public bool CanAdd {
                get {
                    return ((bool)(this[this.tableMenuRight.CanAddColumn]));
                }
                set {
                    this[this.tableMenuRight.CanAddColumn] = value;
                }
            }
            
            public bool IsMenuDescNull() {
                return this.IsNull(this.tableMenuRight.MenuDescColumn);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UserRightRow : global::System.Data.DataRow {
            
            private UserRightDataTable tableUserRight;
            
            internal UserRightRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserRight = ((UserRightDataTable)(this.Table));
            }
            
            public int RightID {
                get {
                    return ((int)(this[this.tableUserRight.RightIDColumn]));
                }
                set {
                    this[this.tableUserRight.RightIDColumn] = value;
                }
            }
            
            public string GroupID {
                get {
                    return ((string)(this[this.tableUserRight.GroupIDColumn]));
                }
                set {
                    this[this.tableUserRight.GroupIDColumn] = value;
                }
            }
            
            public int MenuID {
                get {
                    return ((int)(this[this.tableUserRight.MenuIDColumn]));
                }
                set {
                    this[this.tableUserRight.MenuIDColumn] = value;
                }
            }
            
            public bool CanShow {
                get {
                    return ((bool)(this[this.tableUserRight.CanShowColumn]));
                }
                set {
                    this[this.tableUserRight.CanShowColumn] = value;
                }
            }
            
            public bool CanSearch {
                get {
                    return ((bool)(this[this.tableUserRight.CanSearchColumn]));
                }
                set {
                    this[this.tableUserRight.CanSearchColumn] = value;
                }
            }
            
            public bool CanAdd {
                get {
                    return ((bool)(this[this.tableUserRight.CanAddColumn]));
                }
                set {
                    this[this.tableUserRight.CanAddColumn] = value;
                }
            }
        }
    }
}

namespace Platform.Users.Right.DataSet.DSPlatformUserRightTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class SoftListTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public SoftListTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
                }
                return this._adapter;
            }
        }
        
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain);
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Connection = value;
                }
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT SoftID, SoftName FROM dbo.SoftList ORDER BY SoftID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        public virtual int Fill(global::Platform.Users.Right.DataSet.DSPlatformUserRight.SoftListDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class MenuListTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public MenuListTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
                }
                return this._adapter;
            }
        }
        
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain);
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Connection = value;
                }
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT MenuID, SoftID, MenuName, MenuDesc, MenuGrade FROM dbo.MenuList WHERE (SoftID = @SoftID) ORDER BY MenuID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SoftID", global::System.Data.SqlDbType.VarChar, 20));
        }
        
        public virtual int FillBySoftID(global::Platform.Users.Right.DataSet.DSPlatformUserRight.MenuListDataTable dataTable, string softID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((softID == null)) {
                throw new global::System.ArgumentNullException("softID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(softID));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class GroupRightTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public GroupRightTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
                }
                return this._adapter;
            }
        }
        
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain);
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Connection = value;
                }
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT RightID, GroupID, MenuID, CanShow, CanSearch, CanAdd, CanEdit, CanDelete, CanPrint FROM dbo.GroupRight WHERE (MenuID = @MenuID) ORDER BY GroupID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MenuID", global::System.Data.SqlDbType.Int));
        }
        
        public virtual int FillByMenuID(global::Platform.Users.Right.DataSet.DSPlatformUserRight.GroupRightDataTable dataTable, int menuID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(menuID));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        public virtual int Insert(string GroupID, int MenuID, bool CanShow, bool CanSearch, bool CanAdd, bool CanEdit, bool CanDelete, bool CanPrint) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand("INSERT INTO dbo.GroupRight (GroupID, MenuID, CanShow, CanSearch, CanAdd, CanEdit, CanDelete, CanPrint) VALUES (@GroupID, @MenuID, @CanShow, @CanSearch, @CanAdd, @CanEdit, @CanDelete, @CanPrint)", this.Connection);
            command.Parameters.Add("@GroupID", global::System.Data.SqlDbType.VarChar, 10).Value = ((object)(GroupID)) ?? global::System.DBNull.Value;
            command.Parameters.Add("@MenuID", global::System.Data.SqlDbType.Int).Value = MenuID;
            command.Parameters.Add("@CanShow", global::System.Data.SqlDbType.Bit).Value = CanShow;
            command.Parameters.Add("@CanSearch", global::System.Data.SqlDbType.Bit).Value = CanSearch;
            command.Parameters.Add("@CanAdd", global::System.Data.SqlDbType.Bit).Value = CanAdd;
            command.Parameters.Add("@CanEdit", global::System.Data.SqlDbType.Bit).Value = CanEdit;
            command.Parameters.Add("@CanDelete", global::System.Data.SqlDbType.Bit).Value = CanDelete;
            command.Parameters.Add("@CanPrint", global::System.Data.SqlDbType.Bit).Value = CanPrint;
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
                command.Dispose();
            }
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class MenuRightTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public MenuRightTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
                }
                return this._adapter;
            }
        }
        
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain);
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Connection = value;
                }
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT MenuList.MenuID, MenuList.MenuName, MenuList.MenuDesc, MenuList.MenuGrade, GroupRight.RightID, GroupRight.GroupID, GroupRight.CanShow, GroupRight.CanSearch, GroupRight.CanAdd FROM dbo.MenuList INNER JOIN dbo.GroupRight ON MenuList.MenuID = GroupRight.MenuID WHERE (GroupRight.GroupID = @GroupID) AND (MenuList.SoftID = @SoftID) ORDER BY MenuList.MenuID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.VarChar, 10));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SoftID", global::System.Data.SqlDbType.VarChar, 20));
        }
        
        public virtual int FillByGIDAndSID(global::Platform.Users.Right.DataSet.DSPlatformUserRight.MenuRightDataTable dataTable, string groupID, string softID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((groupID == null)) {
                throw new global::System.ArgumentNullException("groupID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(groupID));
            }
            if ((softID == null)) {
                throw new global::System.ArgumentNullException("softID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(softID));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class UserRightTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public UserRightTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
                }
                return this._adapter;
            }
        }
        
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain);
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Connection = value;
                }
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT GroupRight.RightID, GroupRight.GroupID, GroupRight.MenuID, GroupRight.CanShow, GroupRight.CanSearch, GroupRight.CanAdd FROM dbo.GroupRight INNER JOIN dbo.MenuList ON GroupRight.MenuID = MenuList.MenuID INNER JOIN dbo.UserInGroup ON GroupRight.GroupID = UserInGroup.GroupID WHERE (UserInGroup.UserID = @UserID) AND (MenuList.SoftID = @SoftID) AND (MenuList.MenuGrade = @CheckKey)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.VarChar, 10));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SoftID", global::System.Data.SqlDbType.VarChar, 20));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CheckKey", global::System.Data.SqlDbType.VarChar, 50));
        }
        
        public virtual global::Platform.Users.Right.DataSet.DSPlatformUserRight.UserRightDataTable GetData(string userID, string softID, string checkKey) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((userID == null)) {
                throw new global::System.ArgumentNullException("userID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(userID));
            }
            if ((softID == null)) {
                throw new global::System.ArgumentNullException("softID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(softID));
            }
            if ((checkKey == null)) {
                throw new global::System.ArgumentNullException("checkKey");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(checkKey));
            }
            global::Platform.Users.Right.DataSet.DSPlatformUserRight.UserRightDataTable dataTable = new global::Platform.Users.Right.DataSet.DSPlatformUserRight.UserRightDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
