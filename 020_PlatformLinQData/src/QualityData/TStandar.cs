/*
 * Maps one row of the dbo.TStandar table to an object for LINQ to SQL, and adds static queries and
 * instance methods that read and write that table and its related device-link and attachment
 * tables. Each property setter reports a change before and after it stores a new value, so a data
 * context tracking the object can work out which columns to write. Every data method opens its own
 * context from dcQDataContext.GetContext, does its work inside a using block, and materializes
 * results before that block ends. Failures never reach the caller: each method logs the exception
 * message and returns false, null or an empty list. The List properties near the end are not
 * mapped columns; GetStandar fills them, and AddMechine, DelMechine and AddAttach keep them in
 * step with the rows they write.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using Platform.EventLog;

namespace Platform.LinQData.QualityData
{
    /// <summary>
    /// Entity for one standard record. Implements both change-notification interfaces, so a
    /// tracking context hears about each edit and can write only the changed columns on
    /// SubmitChanges.
    /// </summary>
    [Table(Name = "dbo.TStandar")]
    public class TStandar : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name, passed on every PropertyChanging event.
        /// The changing event therefore never says which property is about to change; only
        /// PropertyChanged carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Identity key filled by the database. Insert relies on AutoSync.OnInsert to copy the new
        /// value back, and every instance method uses it to find rows.
        /// </summary>
        private int _ID;

        /// <summary>
        /// The only string column declared NOT NULL; GetStandarList filters on it.
        /// </summary>
        private string _NoOfDepartment;

        private string _SN;

        private string _Speciality;

        private string _Project;

        private string _Name;

        private string _Code;

        private string _Range;

        private string _Uncertainty;

        private string _Accuracy;

        private string _Error;

        private string _CertNum;

        private string _SocialNum;

        private System.Nullable<System.DateTime> _BuildDate;

        private System.Nullable<System.DateTime> _IssuedDate;

        private System.Nullable<System.DateTime> _ExpiryDate;

        private string _Remark;

        private string _Duty;

        /// <summary>
        /// Nullable in the database. GetStandarList compares it with true or false, so a row whose
        /// IsStop is null matches neither the stopped list nor the active list.
        /// </summary>
        private System.Nullable<bool> _IsStop;

        private System.Nullable<System.DateTime> _StopTime;

        private string _StorePlace;

        /// <summary>
        /// Child device-link rows joined on TStandarDevice.StandarID = ID. The EntitySet is created
        /// in the constructor and only its contents are swapped afterwards.
        /// </summary>
        private EntitySet<TStandarDevice> _TStandarDevice;

        /// <summary>
        /// Child recheck rows joined on TStandarRecheck.StandarID = ID. This set is distinct from
        /// the Rechecklst list, which GetStandar fills by a separate query.
        /// </summary>
        private EntitySet<TStandarRecheck> _TStandarRecheck;

        /// <summary>
        /// The constructor gives each EntitySet attach and detach callbacks. When an item is added
        /// to or removed from a set, the callback fixes the item's TStandar back-reference, so both
        /// ends of the association stay consistent.
        /// </summary>
        public TStandar()
        {
            this._TStandarDevice = new EntitySet<TStandarDevice>(this.attach_TStandarDevice, this.detach_TStandarDevice);
            this._TStandarRecheck = new EntitySet<TStandarRecheck>(this.attach_TStandarRecheck, this.detach_TStandarRecheck);
        }

        /// <summary>
        /// AutoSync.OnInsert with IsDbGenerated means the value set here before an insert is not
        /// sent; after SubmitChanges the database-generated ID is written back into this property.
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
                // The equality guard means assigning the current value raises no events and marks
                // nothing as changed. Changing is raised before the store and Changed after it, so
                // a listener still sees the old value when the first event fires.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoOfDepartment", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string NoOfDepartment
        {
            get
            {
                return this._NoOfDepartment;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance is not treated as a change.
                if ((this._NoOfDepartment != value))
                {
                    this.SendPropertyChanging();
                    this._NoOfDepartment = value;
                    this.SendPropertyChanged("NoOfDepartment");
                }
            }
        }

        /// <summary>
        /// All the VarChar columns from here on are nullable; only their maximum lengths differ,
        /// and the database enforces those lengths.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SN", DbType = "VarChar(20)")]
        public string SN
        {
            get
            {
                return this._SN;
            }
            set
            {
                if ((this._SN != value))
                {
                    this.SendPropertyChanging();
                    this._SN = value;
                    this.SendPropertyChanged("SN");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Speciality", DbType = "VarChar(50)")]
        public string Speciality
        {
            get
            {
                return this._Speciality;
            }
            set
            {
                if ((this._Speciality != value))
                {
                    this.SendPropertyChanging();
                    this._Speciality = value;
                    this.SendPropertyChanged("Speciality");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Project", DbType = "VarChar(50)")]
        public string Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                if ((this._Project != value))
                {
                    this.SendPropertyChanging();
                    this._Project = value;
                    this.SendPropertyChanged("Project");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "VarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Code", DbType = "VarChar(50)")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Range", DbType = "VarChar(250)")]
        public string Range
        {
            get
            {
                return this._Range;
            }
            set
            {
                if ((this._Range != value))
                {
                    this.SendPropertyChanging();
                    this._Range = value;
                    this.SendPropertyChanged("Range");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Uncertainty", DbType = "VarChar(350)")]
        public string Uncertainty
        {
            get
            {
                return this._Uncertainty;
            }
            set
            {
                if ((this._Uncertainty != value))
                {
                    this.SendPropertyChanging();
                    this._Uncertainty = value;
                    this.SendPropertyChanged("Uncertainty");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Accuracy", DbType = "VarChar(250)")]
        public string Accuracy
        {
            get
            {
                return this._Accuracy;
            }
            set
            {
                if ((this._Accuracy != value))
                {
                    this.SendPropertyChanging();
                    this._Accuracy = value;
                    this.SendPropertyChanged("Accuracy");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Error", DbType = "VarChar(250)")]
        public string Error
        {
            get
            {
                return this._Error;
            }
            set
            {
                if ((this._Error != value))
                {
                    this.SendPropertyChanging();
                    this._Error = value;
                    this.SendPropertyChanged("Error");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertNum", DbType = "VarChar(80)")]
        public string CertNum
        {
            get
            {
                return this._CertNum;
            }
            set
            {
                if ((this._CertNum != value))
                {
                    this.SendPropertyChanging();
                    this._CertNum = value;
                    this.SendPropertyChanged("CertNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SocialNum", DbType = "VarChar(80)")]
        public string SocialNum
        {
            get
            {
                return this._SocialNum;
            }
            set
            {
                if ((this._SocialNum != value))
                {
                    this.SendPropertyChanging();
                    this._SocialNum = value;
                    this.SendPropertyChanged("SocialNum");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime columns stored as SmallDateTime, a type with minute precision and a
        /// narrower date range than DateTime, so values may come back from the database different
        /// from what was assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildDate", DbType = "SmallDateTime")]
        public System.Nullable<System.DateTime> BuildDate
        {
            get
            {
                return this._BuildDate;
            }
            set
            {
                // Lifted != on Nullable: null against null counts as equal and raises nothing,
                // while null against any date counts as a change.
                if ((this._BuildDate != value))
                {
                    this.SendPropertyChanging();
                    this._BuildDate = value;
                    this.SendPropertyChanged("BuildDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IssuedDate", DbType = "SmallDateTime")]
        public System.Nullable<System.DateTime> IssuedDate
        {
            get
            {
                return this._IssuedDate;
            }
            set
            {
                if ((this._IssuedDate != value))
                {
                    this.SendPropertyChanging();
                    this._IssuedDate = value;
                    this.SendPropertyChanged("IssuedDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExpiryDate", DbType = "SmallDateTime")]
        public System.Nullable<System.DateTime> ExpiryDate
        {
            get
            {
                return this._ExpiryDate;
            }
            set
            {
                if ((this._ExpiryDate != value))
                {
                    this.SendPropertyChanging();
                    this._ExpiryDate = value;
                    this.SendPropertyChanged("ExpiryDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Remark", DbType = "VarChar(250)")]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if ((this._Remark != value))
                {
                    this.SendPropertyChanging();
                    this._Remark = value;
                    this.SendPropertyChanged("Remark");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Duty", DbType = "VarChar(30)")]
        public string Duty
        {
            get
            {
                return this._Duty;
            }
            set
            {
                if ((this._Duty != value))
                {
                    this.SendPropertyChanging();
                    this._Duty = value;
                    this.SendPropertyChanged("Duty");
                }
            }
        }

        /// <summary>
        /// IsStop, together with StopTime, marks a standard as out of service. GetStandarList uses
        /// IsStop to decide which tree branch a standard appears under.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsStop", DbType = "Bit")]
        public System.Nullable<bool> IsStop
        {
            get
            {
                return this._IsStop;
            }
            set
            {
                if ((this._IsStop != value))
                {
                    this.SendPropertyChanging();
                    this._IsStop = value;
                    this.SendPropertyChanged("IsStop");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StopTime", DbType = "SmallDateTime")]
        public System.Nullable<System.DateTime> StopTime
        {
            get
            {
                return this._StopTime;
            }
            set
            {
                if ((this._StopTime != value))
                {
                    this.SendPropertyChanging();
                    this._StopTime = value;
                    this.SendPropertyChanged("StopTime");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StorePlace", DbType = "VarChar(100)")]
        public string StorePlace
        {
            get
            {
                return this._StorePlace;
            }
            set
            {
                if ((this._StorePlace != value))
                {
                    this.SendPropertyChanging();
                    this._StorePlace = value;
                    this.SendPropertyChanged("StorePlace");
                }
            }
        }

        /// <summary>
        /// Association from this standard's ID to TStandarDevice.StandarID. The setter calls Assign
        /// rather than replacing the field, so the set object stays the same and the attach and
        /// detach callbacks run for each item that moves.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TStandar_TStandarDevice", Storage = "_TStandarDevice", ThisKey = "ID", OtherKey = "StandarID")]
        public EntitySet<TStandarDevice> TStandarDevice
        {
            get
            {
                return this._TStandarDevice;
            }
            set
            {
                this._TStandarDevice.Assign(value);
            }
        }

        /// <summary>
        /// Same pattern for recheck rows, keyed on TStandarRecheck.StandarID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TStandar_TStandarRecheck", Storage = "_TStandarRecheck", ThisKey = "ID", OtherKey = "StandarID")]
        public EntitySet<TStandarRecheck> TStandarRecheck
        {
            get
            {
                return this._TStandarRecheck;
            }
            set
            {
                this._TStandarRecheck.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by every setter and by the attach and detach callbacks before any state changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds fresh event args for each call, unlike the shared args above, because each call
        /// carries a different property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a device link is added to the TStandarDevice set. It raises this entity's
        /// changing event and then points the child's TStandar at this object.
        /// </summary>
        private void attach_TStandarDevice(TStandarDevice entity)
        {
            this.SendPropertyChanging();
            entity.TStandar = this;
        }

        /// <summary>
        /// Runs when a device link leaves the set, and clears the child's TStandar so it no longer
        /// refers to this object.
        /// </summary>
        private void detach_TStandarDevice(TStandarDevice entity)
        {
            this.SendPropertyChanging();
            entity.TStandar = null;
        }

        /// <summary>
        /// Same as the device callback, for recheck rows added to the TStandarRecheck set.
        /// </summary>
        private void attach_TStandarRecheck(TStandarRecheck entity)
        {
            this.SendPropertyChanging();
            entity.TStandar = this;
        }

        /// <summary>
        /// Clears the recheck row's TStandar when the row leaves the set.
        /// </summary>
        private void detach_TStandarRecheck(TStandarRecheck entity)
        {
            this.SendPropertyChanging();
            entity.TStandar = null;
        }

        //外部扩展属性
        public List<TStandarDevelop> Projects { get; set; }
        /// <summary>
        /// Device rows shown for this standard, with main devices first. AddMechine appends to it
        /// and DelMechine removes from it, each only after its database change succeeds.
        /// </summary>
        public List<V_Standar_Mechine> StandarDevicelst { get; set; }
        public List<TStandarRecheck> Rechecklst { get; set; }
        public List<V_TesterForStandar> Testerslst { get; set; }
        public List<TStandarAttach> Attachlst { get; set; }

        //外部扩展
        public static IEnumerable<DTOStandarInfo> GetStandarList(string NoOfDepartment, string nodeParentName)
        {
            try
            {
                bool isStop = false;
                // "StandarRoot" shares the default branch, so an unknown node name is treated the
                // same as the active-standards root.
                switch (nodeParentName)
                {
                    case "StopRoot":
                        isStop = true;
                        break;
                    case "StandarRoot":
                    default:
                        isStop = false;
                        break;
                }
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    var s = from p in context.TStandar
                            where p.NoOfDepartment.Equals(NoOfDepartment) && p.IsStop.Equals(isStop)
                            orderby p.SN
                            select new DTOStandarInfo
                            {
                                ID = p.ID,
                                SN = p.SN,
                                Name = p.Name,
                            };
                    // ToList runs the query while the context is still open; returning the
                    // deferred query itself would make it run later against a disposed context.
                    IEnumerable<DTOStandarInfo> strList = s.ToList();
                    return strList;
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomStandarLister.GetStandarList"); }
            // Reached only after an exception has been logged.
            return new List<DTOStandarInfo>();
        }

        /// <summary>
        /// Loads one standard by ID and fills its five unmapped lists with separate queries on the
        /// same context. Returns null both when no row has that ID and when any query throws, so
        /// callers must check for null.
        /// </summary>
        public static TStandar GetStandar(int id)
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    // When no row has this ID, the method returns at once and no list queries run.
                    var s = context.TStandar.FirstOrDefault(p => p.ID == id);
                    if (s == null) return null;
                    //设备项目
                    s.Projects = context.TStandarDevelop.Where(p => p.BaseID == id).OrderBy(p => p.Name).ToList();
                    //核查情况
                    s.Rechecklst = context.TStandarRecheck.Where(p => p.StandarID == id).OrderBy(p => p.CheckTime).ToList();
                    //设备明细
                    s.StandarDevicelst = context.V_Standar_Mechine.Where(m => m.StandarID == id).OrderByDescending(m => m.IsMain).ThenBy(m => m.SN).ToList();
                    //核查人员
                    s.Testerslst = context.V_TesterForStandar.Where(p => p.ID == id).ToList();
                    //图纸　文档
                    s.Attachlst = context.TStandarAttach.Where(p => p.StandarID == id).ToList();
                    // All lists are built with ToList before this point, so the returned object
                    // and its lists are usable after the context is disposed.
                    return s;
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomStandar.GetStandar"); }
            return null;
        }

        /// <summary>
        /// Finds devices whose No contains the given text, in SQL as a LIKE '%text%' match, so an
        /// empty string matches every row. Results are ordered by No. Each result gets the fixed
        /// values IsMain true, SN 1 and StandarID 0 whatever its current links are. AddMechine
        /// copies IsMain and SN from the object it receives into the new link row.
        /// </summary>
        public static IEnumerable<V_Standar_Mechine> QueryByNo(string no)
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    var s = from m in context.V_Standar_Mechine_ForQuery
                            where m.No.Contains(no)
                            orderby m.No
                            select new V_Standar_Mechine
                            {
                                CertificationNo = m.CertificationNo,
                                CycleOfTest = m.CycleOfTest,
                                DateOfTest = m.DateOfTest,
                                ID = m.ID,
                                IsMain = true,
                                Manufacturer = m.Manufacturer,
                                Model = m.Model,
                                Name = m.Name,
                                No = m.No,
                                Price = m.Price,
                                ProductNoOfDevice = m.ProductNoOfDevice,
                                Range = m.Range,
                                ResultOfTest = m.ResultOfTest,
                                SN = 1,
                                StandarID = 0,
                                Tech = m.Tech,
                                UnitOfTest = m.UnitOfTest,
                                DateOfValid = m.DateOfValid
                            };
                    // Materialized inside the using block, for the same reason as in
                    // GetStandarList.
                    return s.ToList();
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomStandarMechineLister.QueryByNo"); }
            return new List<V_Standar_Mechine>();
        }

        /// <summary>
        /// Same projection and order as QueryByNo, but matches the text against the device Name.
        /// </summary>
        public static IEnumerable<V_Standar_Mechine> QueryByName(string name)
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    var s = from m in context.V_Standar_Mechine_ForQuery
                            where m.Name.Contains(name)
                            orderby m.No
                            select new V_Standar_Mechine
                            {
                                CertificationNo = m.CertificationNo,
                                CycleOfTest = m.CycleOfTest,
                                DateOfTest = m.DateOfTest,
                                ID = m.ID,
                                IsMain = true,
                                Manufacturer = m.Manufacturer,
                                Model = m.Model,
                                Name = m.Name,
                                No = m.No,
                                Price = m.Price,
                                ProductNoOfDevice = m.ProductNoOfDevice,
                                Range = m.Range,
                                ResultOfTest = m.ResultOfTest,
                                SN = 1,
                                StandarID = 0,
                                Tech = m.Tech,
                                UnitOfTest = m.UnitOfTest,
                                DateOfValid = m.DateOfValid
                            };
                    return s.ToList();
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomStandarMechineLister.QueryByName"); }
            return new List<V_Standar_Mechine>();
        }

        /// <summary>
        /// Same projection and order as QueryByNo, but matches the text against ProductNoOfDevice
        /// rather than against No.
        /// </summary>
        public static IEnumerable<V_Standar_Mechine> QueryBySN(string sn)
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    var s = from m in context.V_Standar_Mechine_ForQuery
                            where m.ProductNoOfDevice.Contains(sn)
                            orderby m.No
                            select new V_Standar_Mechine
                            {
                                CertificationNo = m.CertificationNo,
                                CycleOfTest = m.CycleOfTest,
                                DateOfTest = m.DateOfTest,
                                ID = m.ID,
                                IsMain = true,
                                Manufacturer = m.Manufacturer,
                                Model = m.Model,
                                Name = m.Name,
                                No = m.No,
                                Price = m.Price,
                                ProductNoOfDevice = m.ProductNoOfDevice,
                                Range = m.Range,
                                ResultOfTest = m.ResultOfTest,
                                SN = 1,
                                StandarID = 0,
                                Tech = m.Tech,
                                UnitOfTest = m.UnitOfTest,
                                DateOfValid = m.DateOfValid
                            };
                    return s.ToList();
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomStandarMechineLister.QueryBySN"); }
            return new List<V_Standar_Mechine>();
        }

        /// <summary>
        /// Links device m to this standard by inserting a TStandarDevice row keyed on (this.ID,
        /// m.ID). Only an existing standard with its ID loaded can use this. For example, with ID 5
        /// and device 12 already linked, the lookup finds the row and the method returns false
        /// without writing. Otherwise the new row takes IsMain and SN from m.
        /// </summary>
        public bool AddMechine(V_Standar_Mechine m)
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    // Duplicate check on the pair of StandarID and IDOfDevice; an existing link
                    // returns false and nothing is written.
                    TStandarDevice p = context.TStandarDevice.FirstOrDefault(p2 => p2.StandarID == this.ID && p2.IDOfDevice == m.ID);
                    if (p != null) return false;
                    p = new TStandarDevice
                    {
                        IDOfDevice = m.ID,
                        StandarID = this.ID,
                        IsMain = m.IsMain,
                        SN = m.SN
                    };
                    // SubmitChanges runs before the in-memory list is touched; if it throws, the
                    // catch logs the error and returns false, and StandarDevicelst stays
                    // unchanged.
                    context.TStandarDevice.InsertOnSubmit(p);
                    context.SubmitChanges();
                    // The list is created on demand because it stays null unless GetStandar filled
                    // it.
                    if (this.StandarDevicelst == null)
                    {
                        this.StandarDevicelst = new List<V_Standar_Mechine>();
                    }
                    this.StandarDevicelst.Add(m);
                    return true;
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "EDMStandar.AddMechine"); }
            return false;
        }

        /// <summary>
        /// Copies only IsMain and SN from m onto the existing link row for (this.ID, m.ID). Returns
        /// false if there is no such link. The row is loaded in this context, so it is tracked and
        /// SubmitChanges writes the edited fields. StandarDevicelst is not changed.
        /// </summary>
        public bool UpdateMechine(V_Standar_Mechine m)
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    TStandarDevice p = context.TStandarDevice.FirstOrDefault(p2 => p2.StandarID == this.ID && p2.IDOfDevice == m.ID);
                    if (p == null) return false;
                    p.IsMain = m.IsMain;
                    p.SN = m.SN;
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "EDMStandar.UpdateMechine"); }
            return false;
        }

        /// <summary>
        /// Deletes the link row for (this.ID, m.ID) and returns false if it does not exist. After
        /// the delete succeeds, m is removed from StandarDevicelst when that list has been loaded;
        /// a null list is left null.
        /// </summary>
        public bool DelMechine(V_Standar_Mechine m)
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    TStandarDevice p = context.TStandarDevice.FirstOrDefault(p2 => p2.StandarID == this.ID && p2.IDOfDevice == m.ID);
                    if (p == null) return false;
                    // The row passed to DeleteOnSubmit must be the one this context loaded; that
                    // is why it is fetched first instead of building a new TStandarDevice.
                    context.TStandarDevice.DeleteOnSubmit(p);
                    context.SubmitChanges();
                    if (this.StandarDevicelst != null) this.StandarDevicelst.Remove(m);
                    return true;
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "EDMStandar.DelMechine"); }
            return false;
        }

        /// <summary>
        /// Saves an attachment row for this standard and appends it to Attachlst, creating the list
        /// when it is null. StandarID is assigned before the try, so att carries this standard's ID
        /// even when the insert fails.
        /// </summary>
        public bool AddAttach(TStandarAttach att)
        {
            att.StandarID = this.ID;
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    context.TStandarAttach.InsertOnSubmit(att);
                    context.SubmitChanges();
                    if (this.Attachlst == null) this.Attachlst = new List<TStandarAttach>();
                    this.Attachlst.Add(att);
                    return true;
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "EDMStandar.AddAttach"); }
            return false;
        }

        #region 基本操作

        /// <summary>
        /// Inserts this object as a new row through a fresh context. After SubmitChanges, AutoSync
        /// copies the generated identity into ID, so methods such as AddMechine can be called on
        /// the same instance afterwards. Returns false if the submit throws.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    context.TStandar.InsertOnSubmit(this);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TStandar.Insert"); }
            return false;
        }

        /// <summary>
        /// Loads the stored row by ID and copies every mapped column except ID onto it. Because the
        /// loaded row is tracked, the change events its setters raise let SubmitChanges write only
        /// the columns whose values differ. Child sets and unmapped lists are not written. Returns
        /// false if no row has this ID.
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    TStandar dest = context.TStandar.FirstOrDefault(p => p.ID == this.ID);
                    if (dest == null) return false;
                    dest.NoOfDepartment = this.NoOfDepartment;
                    dest.SN = this.SN;
                    dest.Speciality = this.Speciality;
                    dest.Project = this.Project;
                    dest.Name = this.Name;
                    dest.Code = this.Code;
                    dest.Range = this.Range;
                    dest.Uncertainty = this.Uncertainty;
                    dest.Accuracy = this.Accuracy;
                    dest.Error = this.Error;
                    dest.CertNum = this.CertNum;
                    dest.SocialNum = this.SocialNum;
                    dest.BuildDate = this.BuildDate;
                    dest.IssuedDate = this.IssuedDate;
                    dest.ExpiryDate = this.ExpiryDate;
                    dest.Remark = this.Remark;
                    dest.Duty = this.Duty;
                    dest.IsStop = this.IsStop;
                    dest.StopTime = this.StopTime;
                    dest.StorePlace = this.StorePlace;
                    // One SubmitChanges writes all copied fields together; a failure on any of
                    // them leaves the row as it was and returns false through the catch.
                    context.SubmitChanges();
                        
                    return true;
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TStandar.update"); }
            return false;
        }

        /// <summary>
        /// Deletes the row with this object's ID, returning false when it is missing. The row is
        /// fetched first because DeleteOnSubmit needs an entity tracked by the same context, and
        /// this instance is not tracked by the context opened here.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcQDataContext context = dcQDataContext.GetContext())
                {
                    TStandar dest = context.TStandar.FirstOrDefault(p => p.ID == this.ID);
                    if (dest == null) return false;
                    context.TStandar.DeleteOnSubmit(dest);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TStandar.Delete"); }
            return false;
        }
        #endregion
    }

}
