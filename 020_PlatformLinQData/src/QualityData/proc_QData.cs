/*
 * Maps database tables and views to LINQ to SQL entity classes for quality data, and adds simple
 * persistence helpers to two of them. The two view classes have no key column and no change
 * events, so they serve only as query results. TStandarDevelopWorker is a link row whose two
 * foreign-key ids are kept in step with their association properties and with the parents' child
 * collections. DeviceTestList carries the per-device test records. It also builds new records from
 * a certificate detail in UpdateDevice. Each persistence method opens its own context through
 * dcQDataContext.GetContext and submits once; most log any exception to the XML event log and
 * report failure as false or null.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;
using Platform.EventLog;
using Platform.Users;
using Platform.LinQData;

namespace Platform.LinQData.QualityData
{
    /// <summary>
    /// Read-only mapping of a view. No member is marked as primary key, so LINQ to SQL can query
    /// these rows but will not insert, update or delete them. No change notification is raised.
    /// </summary>
    [Table(Name = "dbo.V_Standar_According")]
    public class V_Standar_According
    {
        public V_Standar_According()
        {
        }

        private int _ID;

        private string _No;

        private string _PublishYear;

        private string _Name;

        /// <summary>
        /// The database generates the value, and AutoSync.Always asks LINQ to SQL to read it back
        /// after any write. The setter only skips assignments of an equal value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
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
                    this._ID = value;
                }
            }
        }

        /// <summary>
        /// No is the only column here declared non-nullable; PublishYear and Name accept null from
        /// the view.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_No", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string No
        {
            get
            {
                return this._No;
            }
            set
            {
                if ((this._No != value))
                {
                    this._No = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PublishYear", DbType = "VarChar(20)")]
        public string PublishYear
        {
            get
            {
                return this._PublishYear;
            }
            set
            {
                if ((this._PublishYear != value))
                {
                    this._PublishYear = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "VarChar(200)")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this._Name = value;
                }
            }
        }
    }

    /// <summary>
    /// Same read-only shape as V_Standar_According. ID is a plain int here, neither generated nor a
    /// key, and both text columns are declared non-nullable.
    /// </summary>
    [Table(Name = "dbo.V_Standar_Tester")]
    public class V_Standar_Tester
    {

        public V_Standar_Tester()
        {
        }

        private int _ID;

        private string _UserName;

        private string _NameOfProject;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", DbType = "Int NOT NULL")]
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
                    this._ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this._UserName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameOfProject", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string NameOfProject
        {
            get
            {
                return this._NameOfProject;
            }
            set
            {
                if ((this._NameOfProject != value))
                {
                    this._NameOfProject = value;
                }
            }
        }
    }

    /// <summary>
    /// Link row between a TStandarDevelop (through DevelopID) and a TesterCertList (through
    /// WorkerID). It raises PropertyChanging and PropertyChanged so a DataContext can track edits
    /// from the events instead of keeping original copies.
    /// </summary>
    [Table(Name = "dbo.TStandarDevelopWorker")]
    public class TStandarDevelopWorker : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// PropertyChanging is raised with an empty property name for every property, so one shared
        /// args instance serves all changes and nothing is allocated per edit.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _DevelopID;

        private int _WorkerID;

        private string _NameOfProject;

        /// <summary>
        /// Holds the parent TStandarDevelop, loaded lazily or assigned through the TStandarDevelop
        /// property. Its state decides whether DevelopID may still be set directly.
        /// </summary>
        private EntityRef<TStandarDevelop> _TStandarDevelop;

        private EntityRef<TesterCertList> _TesterCertList;

        public TStandarDevelopWorker()
        {
            // A default EntityRef reports HasLoadedOrAssignedValue as false. This lets DevelopID
            // and WorkerID be set as raw ids on a fresh object before any parent object is
            // attached.
            this._TStandarDevelop = default(EntityRef<TStandarDevelop>);
            this._TesterCertList = default(EntityRef<TesterCertList>);
        }

        /// <summary>
        /// Identity key: with AutoSync.OnInsert the value generated by the database is copied back
        /// into _ID when the insert is submitted. The ID is therefore readable after Insert returns
        /// true.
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
                    // Changing is raised before the field is written and Changed after it, so a
                    // tracking context sees the object in its old state first.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DevelopID", DbType = "Int NOT NULL")]
        public int DevelopID
        {
            get
            {
                return this._DevelopID;
            }
            set
            {
                if ((this._DevelopID != value))
                {
                    // Once the parent object has been loaded or assigned, the id may only change
                    // through the TStandarDevelop property, so id and object cannot disagree. For
                    // example, after TStandarDevelop is set to a parent with ID 5, setting
                    // DevelopID to 7 throws.
                    if (this._TStandarDevelop.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DevelopID = value;
                    this.SendPropertyChanged("DevelopID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkerID", DbType = "Int NOT NULL")]
        public int WorkerID
        {
            get
            {
                return this._WorkerID;
            }
            set
            {
                if ((this._WorkerID != value))
                {
                    // Same guard as DevelopID: after TesterCertList has been loaded or assigned, a
                    // direct change of WorkerID throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._TesterCertList.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._WorkerID = value;
                    this.SendPropertyChanged("WorkerID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameOfProject", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string NameOfProject
        {
            get
            {
                return this._NameOfProject;
            }
            set
            {
                if ((this._NameOfProject != value))
                {
                    this.SendPropertyChanging();
                    this._NameOfProject = value;
                    this.SendPropertyChanged("NameOfProject");
                }
            }
        }

        /// <summary>
        /// DeleteOnNull means that setting this property to null marks the link row for deletion on
        /// the next submit rather than leaving it without a parent. The setter keeps DevelopID and
        /// the parent's TStandarDevelopWorker collection in step with the assigned object.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TStandarDevelop_TStandarDevelopWorker", Storage = "_TStandarDevelop", ThisKey = "DevelopID", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public TStandarDevelop TStandarDevelop
        {
            get
            {
                return this._TStandarDevelop.Entity;
            }
            set
            {
                TStandarDevelop previousValue = this._TStandarDevelop.Entity;
                // The body runs when the object differs, or when nothing has been loaded or
                // assigned yet. The second case lets a first assignment of null still mark the
                // reference as assigned.
                if (((previousValue != value) 
                            || (this._TStandarDevelop.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection is changed,
                        // so it already reads null while that collection removes this row.
                        this._TStandarDevelop.Entity = null;
                        previousValue.TStandarDevelopWorker.Remove(this);
                    }
                    this._TStandarDevelop.Entity = value;
                    if ((value != null))
                    {
                        // The row joins the new parent's collection. The parent's ID is then
                        // written to the backing field, not to DevelopID, whose setter would throw
                        // now that the reference holds a value. A parent with ID 42 gives
                        // _DevelopID 42.
                        value.TStandarDevelopWorker.Add(this);
                        this._DevelopID = value.ID;
                    }
                    else
                    {
                        // Clearing the parent resets the id to 0, and DeleteOnNull then schedules
                        // the row for deletion.
                        this._DevelopID = default(int);
                    }
                    this.SendPropertyChanged("TStandarDevelop");
                }
            }
        }

        /// <summary>
        /// Mirrors the TStandarDevelop association for the TesterCertList parent. WorkerID is the
        /// key on this side and ID on the parent.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TesterCertList_TStandarDevelopWorker", Storage = "_TesterCertList", ThisKey = "WorkerID", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public TesterCertList TesterCertList
        {
            get
            {
                return this._TesterCertList.Entity;
            }
            set
            {
                TesterCertList previousValue = this._TesterCertList.Entity;
                if (((previousValue != value) 
                            || (this._TesterCertList.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._TesterCertList.Entity = null;
                        // The old TesterCertList drops this row from its own TStandarDevelopWorker
                        // collection after the reference is cleared, keeping both sides
                        // consistent.
                        previousValue.TStandarDevelopWorker.Remove(this);
                    }
                    this._TesterCertList.Entity = value;
                    if ((value != null))
                    {
                        value.TStandarDevelopWorker.Add(this);
                        // The parent's ID is copied into the backing field directly, for the same
                        // reason as DevelopID: the WorkerID setter would throw once the reference
                        // is assigned.
                        this._WorkerID = value.ID;
                    }
                    else
                    {
                        this._WorkerID = default(int);
                    }
                    this.SendPropertyChanged("TesterCertList");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared empty args and does nothing without subscribers.
        /// It is virtual so a subclass can extend the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, a new args object carries the actual property name on each
        /// call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Queues this object for insertion in a new context and submits it, returning true on
        /// success. Any exception is logged with the method label and turns into false; the context
        /// is disposed on leaving the using block either way.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    db.TStandarDevelopWorker.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventLog.EventTypes.Error, "TStandarDevelopWorker.Insert");
            }
            return false;
        }

        /// <summary>
        /// Loads the row whose ID equals this object's ID in a new context. It returns false when
        /// no such row exists, otherwise it submits that context and returns true. Exceptions are
        /// logged and give false.
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    var data = (from p in db.TStandarDevelopWorker
                                where p.ID == ID
                                select p).FirstOrDefault();
                    if (data == null) return false;           
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventLog.EventTypes.Error, "TStandarDevelopWorker.Insert");
            }
            return false;
        }

        /// <summary>
        /// This instance may not be attached to the new context, so the row is reloaded by ID and
        /// that loaded copy is deleted. The method returns false when no row matches or an
        /// exception is logged.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    var data = (from p in db.TStandarDevelopWorker
                                where p.ID == ID
                                select p).FirstOrDefault();
                    if (data == null) return false;
                    db.TStandarDevelopWorker.DeleteOnSubmit(data);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventLog.EventTypes.Error, "TStandarDevelopWorker.Delete");
            }
            return false;
        }
    }



    /// <summary>
    /// One test record of a device, linked by the plain id IDOfDeviceList, with no association
    /// object. Every mapped column except TiffFile is declared NOT NULL, which is why New fills
    /// defaults before a fresh record is inserted.
    /// </summary>
    [Table(Name = "dbo.DeviceTestList")]
    public class DeviceTestList : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared empty args for PropertyChanging, as in TStandarDevelopWorker: one instance serves
        /// every property change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _TestType;

        private int _CycleOfTest;

        private System.DateTime _DateOfTest;

        private System.DateTime _DateOfValid;

        private string _UnitOfTest;

        private string _AddressOfTest;

        private string _Tester;

        private string _ResultOfTest;

        private string _CertificationNo;

        private System.DateTime _DateOfPlan;

        private bool _IsTested;

        private decimal _PriceOfTest;

        private string _MemoOfTest;

        private string _TestFormNo;

        /// <summary>
        /// Binary image data. Its column is excluded from concurrency checks (UpdateCheck.Never),
        /// so LINQ to SQL does not compare it when it builds UPDATE or DELETE statements.
        /// </summary>
        private System.Data.Linq.Binary _TiffFile;

        private System.DateTime _DateOfConfirm;

        private int _IDOfDeviceList;

        private string _DeviceGrade;

        public DeviceTestList()
        {
        }

        /// <summary>
        /// Identity key generated by the database and read back on insert. Both update and Delete
        /// locate the stored row with it.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TestType", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string TestType
        {
            get
            {
                return this._TestType;
            }
            set
            {
                if ((this._TestType != value))
                {
                    this.SendPropertyChanging();
                    this._TestType = value;
                    this.SendPropertyChanged("TestType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CycleOfTest", DbType = "Int NOT NULL")]
        public int CycleOfTest
        {
            get
            {
                return this._CycleOfTest;
            }
            set
            {
                if ((this._CycleOfTest != value))
                {
                    this.SendPropertyChanging();
                    this._CycleOfTest = value;
                    this.SendPropertyChanged("CycleOfTest");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfTest", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfTest
        {
            get
            {
                return this._DateOfTest;
            }
            set
            {
                if ((this._DateOfTest != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfTest = value;
                    this.SendPropertyChanged("DateOfTest");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfValid", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfValid
        {
            get
            {
                return this._DateOfValid;
            }
            set
            {
                if ((this._DateOfValid != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfValid = value;
                    this.SendPropertyChanged("DateOfValid");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitOfTest", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UnitOfTest
        {
            get
            {
                return this._UnitOfTest;
            }
            set
            {
                if ((this._UnitOfTest != value))
                {
                    this.SendPropertyChanging();
                    this._UnitOfTest = value;
                    this.SendPropertyChanged("UnitOfTest");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddressOfTest", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string AddressOfTest
        {
            get
            {
                return this._AddressOfTest;
            }
            set
            {
                if ((this._AddressOfTest != value))
                {
                    this.SendPropertyChanging();
                    this._AddressOfTest = value;
                    this.SendPropertyChanged("AddressOfTest");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tester", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string Tester
        {
            get
            {
                return this._Tester;
            }
            set
            {
                if ((this._Tester != value))
                {
                    this.SendPropertyChanging();
                    this._Tester = value;
                    this.SendPropertyChanged("Tester");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResultOfTest", DbType = "VarChar(600) NOT NULL", CanBeNull = false)]
        public string ResultOfTest
        {
            get
            {
                return this._ResultOfTest;
            }
            set
            {
                if ((this._ResultOfTest != value))
                {
                    this.SendPropertyChanging();
                    this._ResultOfTest = value;
                    this.SendPropertyChanged("ResultOfTest");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertificationNo", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string CertificationNo
        {
            get
            {
                return this._CertificationNo;
            }
            set
            {
                if ((this._CertificationNo != value))
                {
                    this.SendPropertyChanging();
                    this._CertificationNo = value;
                    this.SendPropertyChanged("CertificationNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfPlan", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfPlan
        {
            get
            {
                return this._DateOfPlan;
            }
            set
            {
                if ((this._DateOfPlan != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfPlan = value;
                    this.SendPropertyChanged("DateOfPlan");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsTested", DbType = "Bit NOT NULL")]
        public bool IsTested
        {
            get
            {
                return this._IsTested;
            }
            set
            {
                if ((this._IsTested != value))
                {
                    this.SendPropertyChanging();
                    this._IsTested = value;
                    this.SendPropertyChanged("IsTested");
                }
            }
        }

        /// <summary>
        /// Stored as Decimal(18,2), so the database keeps two fractional digits of the price.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceOfTest", DbType = "Decimal(18,2) NOT NULL")]
        public decimal PriceOfTest
        {
            get
            {
                return this._PriceOfTest;
            }
            set
            {
                if ((this._PriceOfTest != value))
                {
                    this.SendPropertyChanging();
                    this._PriceOfTest = value;
                    this.SendPropertyChanged("PriceOfTest");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MemoOfTest", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string MemoOfTest
        {
            get
            {
                return this._MemoOfTest;
            }
            set
            {
                if ((this._MemoOfTest != value))
                {
                    this.SendPropertyChanging();
                    this._MemoOfTest = value;
                    this.SendPropertyChanged("MemoOfTest");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TestFormNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string TestFormNo
        {
            get
            {
                return this._TestFormNo;
            }
            set
            {
                if ((this._TestFormNo != value))
                {
                    this.SendPropertyChanging();
                    this._TestFormNo = value;
                    this.SendPropertyChanged("TestFormNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TiffFile", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary TiffFile
        {
            get
            {
                return this._TiffFile;
            }
            set
            {
                if ((this._TiffFile != value))
                {
                    this.SendPropertyChanging();
                    this._TiffFile = value;
                    this.SendPropertyChanged("TiffFile");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfConfirm", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfConfirm
        {
            get
            {
                return this._DateOfConfirm;
            }
            set
            {
                if ((this._DateOfConfirm != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfConfirm = value;
                    this.SendPropertyChanged("DateOfConfirm");
                }
            }
        }

        /// <summary>
        /// Id of the owning device row. GetList filters on it, and UpdateDevice fills it from the
        /// device it finds by number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDOfDeviceList", DbType = "Int NOT NULL")]
        public int IDOfDeviceList
        {
            get
            {
                return this._IDOfDeviceList;
            }
            set
            {
                if ((this._IDOfDeviceList != value))
                {
                    this.SendPropertyChanging();
                    this._IDOfDeviceList = value;
                    this.SendPropertyChanged("IDOfDeviceList");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeviceGrade", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string DeviceGrade
        {
            get
            {
                return this._DeviceGrade;
            }
            set
            {
                if ((this._DeviceGrade != value))
                {
                    this.SendPropertyChanging();
                    this._DeviceGrade = value;
                    this.SendPropertyChanged("DeviceGrade");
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

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Puts every NOT NULL column except ID and IDOfDeviceList into a storable state before
        /// insertion. Strings become empty rather than null, and dates get one fixed value, because
        /// a default DateTime lies outside the range of the SQL Server DateTime type. The caller
        /// still has to set IDOfDeviceList.
        /// </summary>
        public void New()
        {
            DateOfValid = new DateTime(1900, 1, 1);
            DateOfConfirm = new DateTime(1900, 1, 1);
            DateOfPlan = new DateTime(1900, 1, 1);
            DateOfTest = new DateTime(1900, 1, 1);
            // CycleOfTest and TestType get fixed starting values, and IsTested starts as false.
            // TiffFile is left null, which its column allows.
            CycleOfTest = 12;
            TestType = "检定";
            UnitOfTest = "";
            AddressOfTest = "";
            Tester = "";
            ResultOfTest = "";
            CertificationNo = "";
            IsTested = false;
            PriceOfTest = 0;
            MemoOfTest = "";
            TestFormNo = "";
            DeviceGrade = "";
        }

        /// <summary>
        /// The result depends only on the argument, not on this instance. Rows for the device come
        /// back newest DateOfValid first; for valid dates in two years, the later year's record is
        /// first. ToList runs the query before the context is disposed. The list is empty when
        /// nothing matches, and null when an exception is logged.
        /// </summary>
        public List<DeviceTestList> GetList(int IDOfDevice)
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    return db.DeviceTestList.Where(p => p.IDOfDeviceList == IDOfDevice).OrderByDescending(p => p.DateOfValid).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventLog.EventTypes.Error, "DeviceTestList.GetList");
            }
            return null;
        }

        /// <summary>
        /// Copies every column of a typed DataSet row into a new, unattached instance whose ID
        /// stays 0, so Insert on it would create a new row. If a typed column getter throws, for
        /// example on a DBNull value, the error is logged and null is returned.
        /// </summary>
        public static DeviceTestList GetItem(DataSetQ.pdGetDeviceTestListByDeviceIDRow row)
        {
            try
            {
                DeviceTestList item = new DeviceTestList() { TestType = row.TestType, CycleOfTest = row.CycleOfTest, DateOfTest = row.DateOfTest, DateOfValid = row.DateOfValid, UnitOfTest = row.UnitOfTest, AddressOfTest = row.AddressOfTest, Tester = row.Tester, ResultOfTest = row.ResultOfTest, CertificationNo = row.CertificationNo, DateOfPlan = row.DateOfPlan, IsTested = row.IsTested, PriceOfTest = row.PriceOfTest, MemoOfTest = row.MemoOfTest, TestFormNo = row.TestFormNo, TiffFile = row.TiffFile, DateOfConfirm = row.DateOfConfirm, IDOfDeviceList = row.IDOfDeviceList, DeviceGrade = row.DeviceGrade };
                return item;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventLog.EventTypes.Error, "DomStandar.GetStandar");
            }
            return null;
        }

        /// <summary>
        /// Creates a device test record from a certificate detail identified by form number and
        /// item number. It returns false when the detail is missing or any step throws. It returns
        /// true after submitting even when no device has the detail's EquipmentNo, or when a record
        /// for that certificate already exists.
        /// </summary>
        public static bool UpdateDevice(decimal price, string formno,int itemno)
        {
            Platform.LinQData.DBCertData.TCertDetail detail = Platform.LinQData.DBCertData.TCertDetail.GetItem(formno, itemno);
            if (detail != null)
            {
                try
                {
                    // Period, ValidDate and FinishDate are nullable; reading .Value on a null one
                    // throws InvalidOperationException, which the catch below turns into false.
                    int Period = detail.Period.Value;
                    DateTime ValidDate = detail.ValidDate.Value;
                    DateTime FinishDate = detail.FinishDate.Value;
                    string Conclusion = detail.Conclusion;
                    string ExcuteMan = detail.ExcuteMan;
                    string CertType = detail.CertType;
                    string Place = detail.Place;
                    string EquipmentNo = detail.EquipmentNo;
                    string CertNo = detail.CertNo;
                    string Group = detail.Group;
                    var db = dcQDataContext.GetContext();
                    // The device is matched by its No against the detail's EquipmentNo. The first
                    // match is taken if several share the number.
                    var device = (from p in db.DeviceList
                                  where p.No.Equals(EquipmentNo)
                                  select p).FirstOrDefault();

                    if (device != null)
                    {
                        // A device and certificate number pair counts as already recorded. An
                        // existing row is left unchanged, so repeated calls for the same form and
                        // item insert at most one record.
                        DeviceTestList item = (from p in db.DeviceTestList
                                               where p.IDOfDeviceList.Equals(device.ID) && p.CertificationNo.Equals(CertNo)
                                               select p).FirstOrDefault();
                        if (item == null)
                        {
                            // DateOfPlan and DateOfValid both take the detail's ValidDate,
                            // DateOfTest and DateOfConfirm both take FinishDate, and TestFormNo
                            // joins form number and item number with a hyphen. Form "F01" with
                            // item 3 gives "F01-3".
                            item = new DeviceTestList() {
                                 AddressOfTest=Place,CertificationNo=CertNo,CycleOfTest=Period,DateOfPlan=ValidDate,DateOfTest=FinishDate,DateOfValid=ValidDate,
                                 IDOfDeviceList=device.ID,IsTested=true,ResultOfTest=Conclusion,Tester=ExcuteMan,TestType=CertType,UnitOfTest=Group,
                                 PriceOfTest=price,MemoOfTest="",TestFormNo=formno+"-"+itemno.ToString(),DateOfConfirm=detail.FinishDate.Value,TiffFile=null,DeviceGrade=""
                            };
                            // DeviceGrade starts as an empty string in the initializer and is
                            // replaced when at least one according entry exists.
                            string derdegrade = "";
                            // Each according entry of the detail adds its No followed by a space.
                            // Entries A and B give "A B ", trailing space included.
                            foreach (var according in Platform.LinQData.DBCertData.TCertAccording.GetList(detail.ID))
                            {
                                derdegrade += according.No + " ";
                            }
                            if (!string.IsNullOrEmpty(derdegrade))
                            {
                                item.DeviceGrade = derdegrade;
                            }
                            // Only queued here; the row is written by the SubmitChanges call
                            // below, which also fills the generated ID.
                            db.DeviceTestList.InsertOnSubmit(item);
                        }
                    }
                    
                    // Runs also when nothing was queued, in which case the submit has no changes
                    // to send and the method still returns true.
                    db.SubmitChanges();
                    return true;
                }
                catch
                {
                    // Any failure, from a null date to a database error, yields false here without
                    // writing to the event log.
                    return false;
                }                
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts this instance through a new context and returns true once the submit succeeds.
        /// Call New first, or set every NOT NULL column, or the insert fails and is logged as
        /// false.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    db.DeviceTestList.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventLog.EventTypes.Error, "DeviceTestList.Insert");
            }
            return false;
        }

        /// <summary>
        /// Reloads the stored row by ID and copies every column except ID from this instance onto
        /// it, so the change tracking of the new context sees the edits. Property setters only
        /// raise events when a value differs, so only columns that changed are written. It returns
        /// false when no row matches or an exception is logged.
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    var data = (from p in db.DeviceTestList
                                where p.ID == ID
                                select p).FirstOrDefault();
                    if (data == null) return false;
                    data.TestType = TestType;
                    data.CycleOfTest = CycleOfTest;
                    data.DateOfTest = DateOfTest;
                    data.DateOfValid = DateOfValid;
                    data.UnitOfTest = UnitOfTest;
                    data.AddressOfTest = AddressOfTest;
                    data.Tester = Tester;
                    data.ResultOfTest = ResultOfTest;
                    data.CertificationNo = CertificationNo;
                    data.DateOfPlan = DateOfPlan;
                    data.IsTested = IsTested;
                    data.PriceOfTest = PriceOfTest;
                    data.MemoOfTest = MemoOfTest;
                    data.TestFormNo = TestFormNo;
                    data.TiffFile = TiffFile;
                    data.DateOfConfirm = DateOfConfirm;
                    data.IDOfDeviceList = IDOfDeviceList;
                    data.DeviceGrade = DeviceGrade;
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventLog.EventTypes.Error, "DeviceTestList.update");
            }
            return false;
        }

        /// <summary>
        /// Reloads the row by ID and deletes that tracked copy rather than this instance. It
        /// returns false when the row is missing or an exception is logged.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    var data = (from p in db.DeviceTestList
                                where p.ID == ID
                                select p).FirstOrDefault();
                    if (data == null) return false;
                    db.DeviceTestList.DeleteOnSubmit(data);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventLog.EventTypes.Error, "DeviceTestList.Delete");
            }
            return false;
        }
    }
}
