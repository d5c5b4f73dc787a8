/*
 * Maps LINQ to SQL entity classes onto database tables and gives two of them, TSettingQT and
 * TQTDatumOle, their own read and write methods. dcQTDataContext exposes one Table<T> per entity.
 * Each data method opens a fresh context through GetContext, runs one query or one SubmitChanges
 * inside a using block, and disposes it, so returned entities are detached. Property setters raise
 * PropertyChanging before and PropertyChanged after a real change, which is how the context's
 * change tracker sees edits made to loaded rows. Failures are caught, written to the XML event
 * log, and turned into false, null or an empty list, so callers must check return values instead
 * of catching exceptions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Platform.LinQData.QualityTesting
{
	/// <summary>
	/// The attribute only names the database for the mapping model; the server and catalog actually
	/// opened come from the connection string or connection given to a constructor.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DBApparatus")]
    public class dcQTDataContext : System.Data.Linq.DataContext
	{

        /// <summary>
        /// Every call returns a new context on the main connection string. All data methods below
        /// wrap it in using, so no context outlives the method that created it.
        /// </summary>
        public static dcQTDataContext GetContext()
        {
            return new dcQTDataContext(Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain);
        }


        /// <summary>
        /// Shared by every instance, so the attribute metadata of the entity classes is read into
        /// one mapping model instead of being rebuilt for each new context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Uses the same configured main connection string as GetContext, with the shared attribute
        /// mapping.
        /// </summary>
        public dcQTDataContext()
            : base(Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain, mappingSource)
        {

        }
        /// <summary>
        /// Lets a caller point the context at another connection string while keeping the shared
        /// attribute mapping.
        /// </summary>
        public dcQTDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Uses an already created connection; the context works through it rather than opening its
        /// own from a string.
        /// </summary>
        public dcQTDataContext(System.Data.IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The parameter named mappingSource hides the static field, so the caller's mapping is the
        /// one passed to the base class here.
        /// </summary>
        public dcQTDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {

        }


        /// <summary>
        /// Same as the previous constructor but over an existing connection, again with the
        /// caller's mapping rather than the shared one.
        /// </summary>
        public dcQTDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }


        /// <summary>
        /// GetTable returns the context's table for the type; a query built on it runs only when
        /// enumerated, which must happen before the context is disposed.
        /// </summary>
        public System.Data.Linq.Table<TSettingQT> TSettingQT
        {
            get
            {
                return this.GetTable<TSettingQT>();
            }
        }

        public System.Data.Linq.Table<TQTDatumOle> TQTDatumOle
        {
            get
            {
                return this.GetTable<TQTDatumOle>();
            }
        }

        public System.Data.Linq.Table<TSample> TSample
        {
            get
            {
                return this.GetTable<TSample>();
            }
        }

        public System.Data.Linq.Table<TSampleDatumOle> TSampleDatumOle
        {
            get
            {
                return this.GetTable<TSampleDatumOle>();
            }
        }

        public System.Data.Linq.Table<TStoneDetail> TStoneDetail
        {
            get
            {
                return this.GetTable<TStoneDetail>();
            }
        }

        public System.Data.Linq.Table<TStoneForm> TStoneForm
        {
            get
            {
                return this.GetTable<TStoneForm>();
            }
        }

        public System.Data.Linq.Table<TJewellery> TJewellery
        {
            get
            {
                return this.GetTable<TJewellery>();
            }
        }

        public System.Data.Linq.Table<TNoblemetal> TNoblemetal
        {
            get
            {
                return this.GetTable<TNoblemetal>();
            }
        }

        public System.Data.Linq.Table<TSpotcheckDatumOle> TSpotcheckDatumOle
        {
            get
            {
                return this.GetTable<TSpotcheckDatumOle>();
            }
        }

        public System.Data.Linq.Table<TSpotcheck> TSpotcheck
        {
            get
            {
                return this.GetTable<TSpotcheck>();
            }
        }
    }

	#region 实体类
	/// <summary>
	/// One row of a named setting: a column description (name, data type, header text, list order,
	/// visibility, width) plus two placement sets, the F-prefixed table number, row, column and
	/// bookmark flag, and the Cert-prefixed set of the same four values. Rows sharing FSettingName
	/// form one setting that GetList reads and Delete removes together.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TSettingQT")]
    public class TSettingQT : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// Backing field of the identity key; the database fills it on insert.
        /// </summary>
        private int _ID;

        private string _FSettingName;

        private string _FDataType;

        private string _FColName;

        private string _FHeardText;

        private int _FListOrder;

        private bool _FIsVisual;

        private int _FWidth;

        private int _FTableNum;

        private int _FRow;

        private int _FCol;

        private bool _IsBookMark;

        private int _CertTableNum;

        private int _CertRow;

        private int _CertCol;

        private bool _CertIsBookMark;

        public TSettingQT()
        {
        }


        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means SubmitChanges in Insert writes the new
        /// identity value back into this instance's ID, so after a successful Insert the object
        /// knows its key.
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
                // The equality guard keeps a same-value assignment silent: no events fire and the
                // tracker records no change, so no column is written for it.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Mapped NOT NULL, and it is the grouping key: GetList filters on it and Delete removes
        /// every row carrying it, so it must be set before Insert.
        /// </summary>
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

        /// <summary>
        /// Header text for the column; it is one of the fields update copies back to the stored
        /// row.
        /// </summary>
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

        /// <summary>
        /// GetList sorts ascending on this value, so rows with orders 3, 1 and 2 come back as 1, 2,
        /// 3; equal values leave their relative order to the server.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FListOrder", DbType = "Int NOT NULL")]
        public int FListOrder
        {
            get
            {
                return this._FListOrder;
            }
            set
            {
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

        /// <summary>
        /// Placement of the value in the F-prefixed set; update copies this and FRow, FCol and
        /// IsBookMark together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FTableNum", DbType = "Int NOT NULL")]
        public int FTableNum
        {
            get
            {
                return this._FTableNum;
            }
            set
            {
                if ((this._FTableNum != value))
                {
                    this.SendPropertyChanging();
                    this._FTableNum = value;
                    this.SendPropertyChanged("FTableNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FRow", DbType = "Int NOT NULL")]
        public int FRow
        {
            get
            {
                return this._FRow;
            }
            set
            {
                if ((this._FRow != value))
                {
                    this.SendPropertyChanging();
                    this._FRow = value;
                    this.SendPropertyChanged("FRow");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FCol", DbType = "Int NOT NULL")]
        public int FCol
        {
            get
            {
                return this._FCol;
            }
            set
            {
                if ((this._FCol != value))
                {
                    this.SendPropertyChanging();
                    this._FCol = value;
                    this.SendPropertyChanged("FCol");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBookMark", DbType = "Bit NOT NULL")]
        public bool IsBookMark
        {
            get
            {
                return this._IsBookMark;
            }
            set
            {
                if ((this._IsBookMark != value))
                {
                    this.SendPropertyChanging();
                    this._IsBookMark = value;
                    this.SendPropertyChanged("IsBookMark");
                }
            }
        }

        /// <summary>
        /// Placement in the Cert-prefixed set, kept independently of FTableNum so the two sets can
        /// point to different places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertTableNum", DbType = "Int NOT NULL")]
        public int CertTableNum
        {
            get
            {
                return this._CertTableNum;
            }
            set
            {
                if ((this._CertTableNum != value))
                {
                    this.SendPropertyChanging();
                    this._CertTableNum = value;
                    this.SendPropertyChanged("CertTableNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertRow", DbType = "Int NOT NULL")]
        public int CertRow
        {
            get
            {
                return this._CertRow;
            }
            set
            {
                if ((this._CertRow != value))
                {
                    this.SendPropertyChanging();
                    this._CertRow = value;
                    this.SendPropertyChanged("CertRow");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertCol", DbType = "Int NOT NULL")]
        public int CertCol
        {
            get
            {
                return this._CertCol;
            }
            set
            {
                if ((this._CertCol != value))
                {
                    this.SendPropertyChanging();
                    this._CertCol = value;
                    this.SendPropertyChanged("CertCol");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertIsBookMark", DbType = "Bit NOT NULL")]
        public bool CertIsBookMark
        {
            get
            {
                return this._CertIsBookMark;
            }
            set
            {
                if ((this._CertIsBookMark != value))
                {
                    this.SendPropertyChanging();
                    this._CertIsBookMark = value;
                    this.SendPropertyChanged("CertIsBookMark");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The changing event does not name the property, so one shared empty-named argument object
        /// is reused. The tracker relies on this call arriving before the field is overwritten, to
        /// keep the original values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new argument object carries the property name, so listeners can tell which column
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns all rows of one setting ordered by FListOrder. Equals inside the lambda becomes
        /// SQL equality, so matching follows the column's collation in the database. An unknown
        /// name and a failed query both give an empty list, so the caller cannot tell them apart.
        /// It reads no field of this instance; the object only serves as a way to reach the method.
        /// </summary>
        public List<TSettingQT> GetList(string SettingName)
        {
            List<TSettingQT> lst = new List<TSettingQT>();
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {
                    // ToList must run inside the using block: the query is deferred, and
                    // enumerating it after the context is disposed would throw.
                    lst = dcMain.TSettingQT.Where(p => p.FSettingName.Equals(SettingName)).OrderBy(p => p.FListOrder).ToList();
                    return lst;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, under a fixed source label; the stack
                // trace is not kept.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TSettingQT.GetList");
                return new List<TSettingQT>();
            }
        }

        /// <summary>
        /// Queues this very instance for insert on a fresh context and submits it at once. On
        /// success ID holds the generated key; on any failure the error is logged and false is
        /// returned.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {
                    dcMain.TSettingQT.InsertOnSubmit(this);
                    dcMain.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TSettingQT.Insert");
            }
            return false;
        }

        /// <summary>
        /// This instance is detached, so it cannot be submitted directly. The stored row with the
        /// same ID is loaded and twelve display and placement fields are copied onto it.
        /// FSettingName, FDataType and FColName are not copied, so changes to them here are never
        /// saved. Returns false when no row has this ID. Because setters skip equal values, only
        /// columns that really differ end up in the UPDATE.
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {
                    var item = dcMain.TSettingQT.FirstOrDefault(p => p.ID == ID);
                    if (item == null)
                        return false;
                    item.FHeardText = FHeardText;
                    item.FIsVisual = FIsVisual;
                    item.FWidth = FWidth;
                    item.FListOrder = FListOrder;
                    item.FTableNum = FTableNum;
                    item.FRow = FRow;
                    item.FCol = FCol;
                    item.IsBookMark = IsBookMark;
                    item.CertCol = CertCol;
                    item.CertRow = CertRow;
                    item.CertTableNum = CertTableNum;
                    item.CertIsBookMark = CertIsBookMark;

                    dcMain.SubmitChanges();
                    return true;
                }

            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TSettingQT.Insert");
            }
            return false;
        }

        /// <summary>
        /// Removes every row whose FSettingName equals this instance's, not only the row with this
        /// ID: with three rows under one setting name, all three go in one SubmitChanges. It
        /// returns true even when nothing matched.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {
                    // DeleteOnSubmit only marks each loaded row; the DELETE statements are sent
                    // together by SubmitChanges below, so a failure there logs and returns false.
                    foreach (var item in dcMain.TSettingQT.Where(p => p.FSettingName.Equals(FSettingName)))
                    {
                        dcMain.TSettingQT.DeleteOnSubmit(item);
                    }
                    dcMain.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TSettingQT.Delete");
            }
            return false;
        }

        /// <summary>
        /// Single argument object reused by SendPropertyChanging, since the changing event carries
        /// no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Stores a binary payload (Datum) with a file name, keyed for lookup by setting name and type.
    /// It offers LINQ reads that return whole entities including the payload, static SQL reads that
    /// return only ID, file name and setting name, and insert, update and delete by ID.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TQTDatumOle")]
    public class TQTDatumOle : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _ID;

        private string _FType;

        private string _FFileName;

        private string _FSettingName;

        /// <summary>
        /// Binary wraps the bytes of the Image column; it is what the setter compares and what
        /// update copies.
        /// </summary>
        private System.Data.Linq.Binary _Datum;

        public TQTDatumOle()
        {
        }


        /// <summary>
        /// Identity key filled by the database; Insert gets it back through AutoSync.OnInsert, and
        /// update and Delete locate the stored row by it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
        /// Nullable column. For a non-null ftype, rows whose FType is NULL are never matched by the
        /// Equals filters, because SQL equality with NULL is not true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FType", DbType = "VarChar(50)")]
        public string FType
        {
            get
            {
                return this._FType;
            }
            set
            {
                if ((this._FType != value))
                {
                    this.SendPropertyChanging();
                    this._FType = value;
                    this.SendPropertyChanged("FType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FFileName", DbType = "VarChar(100)")]
        public string FFileName
        {
            get
            {
                return this._FFileName;
            }
            set
            {
                if ((this._FFileName != value))
                {
                    this.SendPropertyChanging();
                    this._FFileName = value;
                    this.SendPropertyChanged("FFileName");
                }
            }
        }

        /// <summary>
        /// Mapped NOT NULL with room for 200 characters, longer than the 50 of
        /// TSettingQT.FSettingName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FSettingName", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// UpdateCheck.Never keeps the large Image value out of the optimistic concurrency check,
        /// so an UPDATE never compares the stored blob against the original.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Datum", DbType = "Image", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Data.Linq.Binary Datum
        {
            get
            {
                return this._Datum;
            }
            set
            {
                // Binary's inequality operator compares contents, so assigning a copy with the
                // same bytes raises no events and causes no write.
                if ((this._Datum != value))
                {
                    this.SendPropertyChanging();
                    this._Datum = value;
                    this.SendPropertyChanged("Datum");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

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
        #region 可实例化实体
        /// <summary>
        /// Loads the row with the given ID, blob included, from a context that is disposed on
        /// return. A missing row and a failed query both yield null.
        /// </summary>
        public TQTDatumOle GetItem(int id)
        {
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {

                    var item = dcMain.TQTDatumOle.FirstOrDefault(p => p.ID == id);
                    if (item == null)
                        return null;

                    return item;
                }

            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "DomStandar.GetResult");
                return null;
            }
        }

        /// <summary>
        /// Returns the first row matching both setting name and type. The query has no ordering, so
        /// when several rows match, which one comes back is left to the server. Null covers both no
        /// match and failure.
        /// </summary>
        public TQTDatumOle GetItem(string FSettingName,string ftype)
        {
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {
                     
                    var item = dcMain.TQTDatumOle.FirstOrDefault(p =>   
                        p.FSettingName ==FSettingName 
                        && p.FType.Equals(ftype));
                    if (item == null)
                        return null;

                    return item;
                }

            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "DomStandar.GetResult");
                return null;
            }
        }

        /// <summary>
        /// Loads every row for the setting and type, with their blobs. An empty list means either
        /// no match or a logged failure.
        /// </summary>
        public List<TQTDatumOle> GetList(string FSettingName,string ftype)
        {
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {
                    return dcMain.TQTDatumOle.Where(p => p.FType.Equals(ftype) 
                        && p.FSettingName.Equals(FSettingName)).ToList();
                     
                }

            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TQTDatumOle.GetList");
                return new List<TQTDatumOle>();
            }
        }

        /// <summary>
        /// Static, so it needs no instance. It returns only ID, FFileName and FSettingName, without
        /// the blob, which keeps listings light; a row's payload can then be fetched with
        /// GetItem(int). On failure it returns null, unlike GetList, which returns an empty list.
        /// </summary>
        public static DataTable GetDataTable(string FSettingName, string ftype)
        {
            try
            {
                // The SQL runs through a PlatformDBExecuter built for PlatformDataBases.dbtesting,
                // not through the LINQ context. The names given to AddPara must match the @ names
                // in the statement.
                Platform.Data.PlatformDBExecuter dbm = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.dbtesting);
                dbm.AddPara("FSettingName", FSettingName);
                dbm.AddPara("ftype", ftype);
                DataTable dt = dbm.GetDataTableBySQL("select ID,FFileName,FSettingName from TQTDatumOle where FSettingName=@FSettingName and FType=@ftype");
                return dt;
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.DataException, "CProcForA.GetFormListHistory");
                return null;
            }

        }

        /// <summary>
        /// Like GetDataTable but also filters on the file name as a substring. The wildcards are
        /// joined in SQL around the parameter, so the name stays a parameter: "abc" matches
        /// "xabcy.doc". Any % or _ inside the name still acts as a wildcard, and an empty string
        /// matches every non-null file name.
        /// </summary>
        public static DataTable GetDataTableByFFileName(string FSettingName, string ftype,string FFileName)
        {
             
            try
            {
                Platform.Data.PlatformDBExecuter dbm = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.dbtesting);
                dbm.AddPara("FSettingName", FSettingName);
                dbm.AddPara("ftype", ftype);
                dbm.AddPara("FFileName", FFileName);
                DataTable dt = dbm.GetDataTableBySQL("select ID,FFileName,FSettingName from TQTDatumOle where  FFileName like '%'+@FFileName+'%' and FSettingName=@FSettingName and FType=@ftype");
                return dt;
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.DataException, "CProcForA.GetFormListHistory");
                return null;
            }
        }

        #endregion

        #region 增删改
        /// <summary>
        /// Inserts this instance on a fresh context; after success ID holds the generated key, and
        /// false means the error was logged.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {
                    dcMain.TQTDatumOle.InsertOnSubmit(this);
                    dcMain.SubmitChanges();
                    return true;
 
                }

            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TQTDatumOle.Insert");
            }
            return false;
        }

        /// <summary>
        /// Copies only Datum onto the stored row with this ID. Changes to FType, FFileName or
        /// FSettingName on this instance are not saved. Returns false when the ID is not found; if
        /// the bytes are unchanged, no column is written.
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {
                    var item = dcMain.TQTDatumOle.FirstOrDefault(p => p.ID == ID);
                    if (item == null)
                        return false;
                    item.Datum = Datum;
                    dcMain.SubmitChanges();
                    return true;
 
                }

            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TQTDatumOle.update");
            }
            return false;
        }

        /// <summary>
        /// Deletes just the one row with this ID and returns false when it does not exist, unlike
        /// TSettingQT.Delete, which removes a whole setting and returns true even when nothing
        /// matched.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcQTDataContext dcMain = dcQTDataContext.GetContext())
                {
                    var item = dcMain.TQTDatumOle.FirstOrDefault(p => p.ID == ID);
                    if (item == null)
                        return false;
                    dcMain.TQTDatumOle.DeleteOnSubmit(item);
                    dcMain.SubmitChanges();
                    return true;
                }

            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TQTDatumOle.Delete");
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Shared empty-named argument object for the changing event, as in TSettingQT.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
	#endregion
}
