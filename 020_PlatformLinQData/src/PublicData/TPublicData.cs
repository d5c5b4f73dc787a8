/*
 * Holds the data context for the public database, a raw SQL reader for SoftInfo, and the mapped
 * TDataGridViewSetting entity. TDataGridViewSetting stores per-query grid column layouts: header
 * text, visibility, width and order, grouped by query name and setting name. Each helper method
 * opens its own context from GetContext, which takes its connection string from PlatformConfigs
 * rather than the settings file the parameterless constructor uses. One static
 * AttributeMappingSource is shared by every context, so the attribute mapping is built once and
 * reused. Most helpers log errors and return false or an empty result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel;
using Platform;
using Platform.Common;
using Platform.EventLog;

namespace Platform.LinQData.PublicData
{
    /// <summary>
    /// 软件基础信息表
    /// </summary>
    public class CSoftInfo
    {
        /// <summary>
        /// 获取软件信息列表
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable GetSoftInfoList()
        {
            //使用Platform.Data.DBControler获取DataTable
            string sql = "select * from SoftInfo";
            // Runs the SQL through DBControler against the DbMain database and returns every
            // SoftInfo column and row as a DataTable, without using the LINQ context.
            return Platform.Data.DBControler.Default.GetDataTableBySQL(PlatformConfigs.Default.DbMain, sql);
        }
    }

    /// <summary>
    /// 公共业务数据库管理数据上下文
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "DB-GD-HZ")]
    public class dcPublicDataContext : global::System.Data.Linq.DataContext
    {
        /// <summary>
        /// Static and shared across every context instance, so the attribute mapping is read once
        /// per process rather than once per context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// 获取数据上下文时，初始化连接
        /// </summary>
        /// <returns></returns>
        public static dcPublicDataContext GetContext()
        {
            // A new context per call. Callers own it and must dispose it; the helpers here wrap it
            // in using.
            return new dcPublicDataContext(PlatformConfigs.Default.ConnectionStringDbMain);
        }

        /// <summary>
        /// Takes its connection string from the project settings, not PlatformConfigs, so it can
        /// point to a different database than GetContext.
        /// </summary>
        public dcPublicDataContext() :
            base(global::Platform.LinQData.Properties.Settings.Default.DB_GD_HZConnectionString, mappingSource)
        {
        }

        public dcPublicDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public dcPublicDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        public dcPublicDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public dcPublicDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each property below returns the context's Table&lt;T&gt; for one mapped entity type.
        /// Queries against it run on this context's connection and change tracker.
        /// </summary>
        public Table<TDataGridViewSetting> TDataGridViewSetting
        {
            get
            {
                return this.GetTable<TDataGridViewSetting>();
            }
        }

        public Table<TEnum> TEnum
        {
            get
            {
                return this.GetTable<TEnum>();
            }
        }

        public Table<TCertUserRight> TCertUserRight
        {
            get
            {
                return this.GetTable<TCertUserRight>();
            }
        }

        public Table<Systime> Systime
        {
            get
            {
                return this.GetTable<Systime>();
            }
        }

        public Table<Users> Users
        {
            get
            {
                return this.GetTable<Users>();
            }
        }

        public Table<IconType> IconType
        {
            get
            {
                return this.GetTable<IconType>();
            }
        }

        public Table<SoftIcon> SoftIcon
        {
            get
            {
                return this.GetTable<SoftIcon>();
            }
        }

        public Table<TCertTeamCode> TCertTeamCode
        {
            get
            {
                return this.GetTable<TCertTeamCode>();
            }
        }

        public Table<TFTPInfo> TFTPInfo
        {
            get
            {
                return this.GetTable<TFTPInfo>();
            }
        }

        public Table<TDataGridViewDefaultSetting> TDataGridViewDefaultSetting
        {
            get
            {
                return this.GetTable<TDataGridViewDefaultSetting>();
            }
        }

        public global::System.Data.Linq.Table<vwCertRight> vwCertRight
        {
            get
            {
                return this.GetTable<vwCertRight>();
            }
        }

        public global::System.Data.Linq.Table<TSysSetting> TSysSetting
        {
            get
            {
                return this.GetTable<TSysSetting>();
            }
        }
    }

    /// <summary>
    /// DataGridView设置表
    /// </summary>
    [Table(Name = "dbo.TDataGridViewSetting")]
    public class TDataGridViewSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args reused for every PropertyChanging event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _FQueryName;

        private string _FSettingName;

        private string _FDataType;

        private string _FColName;

        private string _FHeardText;

        /// <summary>
        /// Column position within the grid; both GetList overloads sort by it.
        /// </summary>
        private int _FListOrder;

        private bool _FIsVisual;

        private int _FWidth;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TDataGridViewSetting()
        {
        }

        /// <summary>
        /// Identity primary key, filled in on insert and used by update() to find the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// FQueryName names the grid, and together with FSettingName it picks one saved layout;
        /// Delete and GetList filter on these two values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FQueryName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FQueryName
        {
            get
            {
                return this._FQueryName;
            }
            set
            {
                if ((this._FQueryName != value))
                {
                    this.SendPropertyChanging();
                    this._FQueryName = value;
                    this.SendPropertyChanged("FQueryName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FSettingName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FSettingName
        {
            get
            {
                return this._FSettingName;
            }
            set
            {
                if ((this._FSettingName != value))
                {
                    this.SendPropertyChanging();
                    this._FSettingName = value;
                    this.SendPropertyChanged("FSettingName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FDataType", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FDataType
        {
            get
            {
                return this._FDataType;
            }
            set
            {
                if ((this._FDataType != value))
                {
                    this.SendPropertyChanging();
                    this._FDataType = value;
                    this.SendPropertyChanged("FDataType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FColName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FColName
        {
            get
            {
                return this._FColName;
            }
            set
            {
                if ((this._FColName != value))
                {
                    this.SendPropertyChanging();
                    this._FColName = value;
                    this.SendPropertyChanged("FColName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FHeardText", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FHeardText
        {
            get
            {
                return this._FHeardText;
            }
            set
            {
                if ((this._FHeardText != value))
                {
                    this.SendPropertyChanging();
                    this._FHeardText = value;
                    this.SendPropertyChanged("FHeardText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FListOrder", DbType = "Int NOT NULL")]
        public int FListOrder
        {
            get
            {
                return this._FListOrder;
            }
            set
            {
                // An equal value raises no events, so update() sends no UPDATE when nothing
                // changed.
                if ((this._FListOrder != value))
                {
                    this.SendPropertyChanging();
                    this._FListOrder = value;
                    this.SendPropertyChanged("FListOrder");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FIsVisual", DbType = "Bit NOT NULL")]
        public bool FIsVisual
        {
            get
            {
                return this._FIsVisual;
            }
            set
            {
                if ((this._FIsVisual != value))
                {
                    this.SendPropertyChanging();
                    this._FIsVisual = value;
                    this.SendPropertyChanged("FIsVisual");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FWidth", DbType = "Int NOT NULL")]
        public int FWidth
        {
            get
            {
                return this._FWidth;
            }
            set
            {
                if ((this._FWidth != value))
                {
                    this.SendPropertyChanging();
                    this._FWidth = value;
                    this.SendPropertyChanged("FWidth");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the shared empty-name args, so the property that is changing is not reported.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 获取指定列表数据
        /// </summary>
        /// <param name="QueryName"></param>
        /// <param name="SettingName"></param>
        /// <returns></returns>
        public List<TDataGridViewSetting> GetList(string QueryName, string SettingName)
        {
            // Start value only; on error the catch returns a new empty list instead.
            List<TDataGridViewSetting> items = new List<TDataGridViewSetting>();
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // Keeps rows for this grid and this setting name, sorted by column position.
                    // For rows with FListOrder 2, 0 and 1, the list comes back in the order 0, 1,
                    // 2. No match gives an empty list.
                    items = dc.TDataGridViewSetting.Where(p => p.FQueryName == QueryName && p.FSettingName.Equals(SettingName)).OrderBy(p => p.FListOrder).ToList();
                    return items;
                }
            }
            catch (Exception ex)
            {
                // Unlike the single-argument overload, a failure here returns an empty list rather
                // than null.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "DeviceTestList.GetList");
                return new List<TDataGridViewSetting>();
            }
        }

        /// <summary>
        /// 获取指定列表数据
        /// </summary>
        /// <param name="QueryName"></param>
        /// <returns></returns>
        public List<TDataGridViewSetting> GetList(string QueryName)
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // All setting names for the grid are mixed together in one list sorted by
                    // FListOrder, so columns from different layouts can be interleaved.
                    var item = dc.TDataGridViewSetting.Where(p => p.FQueryName == QueryName).OrderBy(p => p.FListOrder).ToList();
                    return item;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "DeviceTestList.GetList");
            }
            // Reached only after an exception; the caller gets null.
            return null;
        }

        public static List<string> GetSettingName(string QueryName)
        {
            // This context is not wrapped in using, and there is no catch, so database errors
            // reach the caller.
            dcPublicDataContext db = dcPublicDataContext.GetContext();
            var temp = db.TDataGridViewSetting.Where(e=>e.FQueryName.Equals(QueryName)).OrderBy(e=>e.FSettingName).Select(e => e.FSettingName);
            // The SQL query sorts by setting name, then duplicates are removed in memory so each
            // name appears once. For rows A, B, A the result holds A and B.
            return temp.ToList().Distinct().ToList();
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // Inserts this instance. The database fills in ID, which later update() calls
                    // need.
                    dc.TDataGridViewSetting.InsertOnSubmit(this);
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TDataGridViewSetting.Insert");
            }
            return false;
        }

        /// <summary>
        /// DataGridView退出界面时保存状态
        /// </summary>
        /// <returns></returns>
        public bool update()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // The row is reloaded by ID. Only the four display fields below are copied;
                    // FQueryName, FSettingName, FDataType and FColName are left as stored.
                    var item = dc.TDataGridViewSetting.FirstOrDefault(p => p.ID == this.ID);
                    if (item == null) return false;
                    item.FHeardText = this.FHeardText;
                    item.FIsVisual = this.FIsVisual;
                    item.FWidth = this.FWidth;
                    item.FListOrder = this.FListOrder;
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The log entry is tagged with the "Insert" label even though this path is the
                // update.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TDataGridViewSetting.Insert");
            }
            return false;
        }

        /// <summary>
        /// 删除指定查询名、设置名的记录集
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {

                    // Matches on this object's FQueryName and FSettingName, not its ID, so every
                    // row of that layout is removed. Each row is queued as a separate delete.
                    var item = dc.TDataGridViewSetting.Where(p => p.FQueryName.Equals(FQueryName) && p.FSettingName.Equals(FSettingName));
                    foreach (TDataGridViewSetting i in item)
                        dc.TDataGridViewSetting.DeleteOnSubmit(i);
                    // With no matching rows nothing is queued and SubmitChanges sends nothing, yet
                    // true is still returned.
                    dc.SubmitChanges();
                    return true;

                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TDataGridViewSetting.Delete");
            }
            return false;
        }
    }
}
