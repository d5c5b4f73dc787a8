using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using Platform.EventLog;
using System.ServiceModel;

namespace Platform.LinQData.QualityData
{
    //專案清單DB指定
    [Table(Name = "dbo.TesterProjectList")]
    public class TesterProjectList
    {
        private int _ID;
        private string _NoOfProject;
        private string _NameOfProject;
        private string _Description;
        private string _Memo;
        private string _NoOfUnit;
        public TesterProjectList()
        {
        }

        /// <summary>
        /// AutoSync.Always refreshes ID from the database after every submit, not only after an
        /// insert.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true, IsPrimaryKey = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The value is assigned only when it differs, so setting the same value is a
                // no-op.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [Column(Storage = "_NoOfProject", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string NoOfProject
        {
            get
            {
                return this._NoOfProject;
            }
            set
            {
                if ((this._NoOfProject != value))
                {
                    this._NoOfProject = value;
                }
            }
        }

        [Column(Storage = "_NameOfProject", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_Description", DbType = "VarChar(200)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this._Description = value;
                }
            }
        }

        [Column(Storage = "_Memo", DbType = "VarChar(200)")]
        public string Memo
        {
            get
            {
                return this._Memo;
            }
            set
            {
                if ((this._Memo != value))
                {
                    this._Memo = value;
                }
            }
        }

        [Column(Storage = "_NoOfUnit", DbType = "VarChar(100)")]
        public string NoOfUnit
        {
            get
            {
                return this._NoOfUnit;
            }
            set
            {
                if ((this._NoOfUnit != value))
                {
                    this._NoOfUnit = value;
                }
            }
        }

        /// <summary>
        /// Attaches this instance to a new context and inserts it. It returns false only after an
        /// exception, which is logged by message only.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    db.TesterProjectList.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterProjectList.Insert");
            }

            return false;
        }

        /// <summary>
        /// The row is looked up by ID in a new context and this instance's values are copied onto
        /// it. It returns false when no row has that ID or when an exception is logged.
        /// </summary>
        public bool update() {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext()) {
                    // The row is loaded fresh because this instance is not attached to the new
                    // context, so changes to it directly would not be tracked.
                    var Exist = db.TesterProjectList.FirstOrDefault(p => p.ID == ID);
                    if (Exist == null) return false;
                    Exist.NoOfProject = this.NoOfProject;
                    Exist.NameOfProject = this.NameOfProject;
                    Exist.Description = this.Description;
                    Exist.Memo = this.Memo;
                    Exist.NoOfUnit = this.NoOfUnit;
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterProjectList.update");
            }

            return false;
        }

        /// <summary>
        /// Only ID is used. The row is reloaded and deleted, and the method returns false if it is
        /// already gone.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    var Exist = db.TesterProjectList.FirstOrDefault(p => p.ID == ID);
                    if (Exist == null) return false;
                    db.TesterProjectList.DeleteOnSubmit(Exist);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterProjectList.Delete");
            }

            return false;
        }
    }

    //建立專案清單資料模型
    [Table(Name = "dbo.TesterCertProjectList")]
    public class TesterCertProjectList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed on every change. The change
        /// tracker only needs to know that some member is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _IDOfTesterCertList;

        private int _ItemNo;

        private string _NameOfProject;

        private System.Nullable<System.DateTime> _DateOfCert;

        private System.Nullable<System.DateTime> _DateOfValid;

        private string _Memo;
        
        private bool _IsApproved;

        public TesterCertProjectList()
        {
        }

        /// <summary>
        /// AutoSync.OnInsert reads the identity value back into ID after SubmitChanges inserts the
        /// row. Until then, a new instance holds 0.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
                    // Raising PropertyChanging before the assignment lets the tracker take a copy
                    // of the original values before they change.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_IDOfTesterCertList", DbType = "Int NOT NULL")]
        public int IDOfTesterCertList
        {
            get
            {
                return this._IDOfTesterCertList;
            }
            set
            {
                if ((this._IDOfTesterCertList != value))
                {
                    this.SendPropertyChanging();
                    this._IDOfTesterCertList = value;
                    this.SendPropertyChanged("IDOfTesterCertList");
                }
            }
        }

        [Column(Storage = "_ItemNo", DbType = "Int NOT NULL")]
        public int ItemNo
        {
            get
            {
                return this._ItemNo;
            }
            set
            {
                if ((this._ItemNo != value))
                {
                    this.SendPropertyChanging();
                    this._ItemNo = value;
                    this.SendPropertyChanged("ItemNo");
                }
            }
        }

        [Column(Storage = "_NameOfProject", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_DateOfCert", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DateOfCert
        {
            get
            {
                return this._DateOfCert;
            }
            set
            {
                // A nullable comparison: null to null counts as equal and raises no events, while
                // null to a date counts as a change.
                if ((this._DateOfCert != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfCert = value;
                    this.SendPropertyChanged("DateOfCert");
                }
            }
        }

        [Column(Storage = "_DateOfValid", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DateOfValid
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

        [Column(Storage = "_Memo", DbType = "VarChar(100)")]
        public string Memo
        {
            get
            {
                return this._Memo;
            }
            set
            {
                if ((this._Memo != value))
                {
                    this.SendPropertyChanging();
                    this._Memo = value;
                    this.SendPropertyChanged("Memo");
                }
            }
        }

        [Column(Storage = "_IsApproved", DbType = "Bit NOT NULL")]
        public bool IsApproved
        {
            get
            {
                return this._IsApproved;
            }
            set
            {
                if ((this._IsApproved != value))
                {
                    this.SendPropertyChanging();
                    this._IsApproved = value;
                    this.SendPropertyChanged("IsApproved");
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

        public List<Platform.LinQData.QualityData.TesterCertProjectList> GetList(int IDOfTesterCertList) {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    // Rows are returned in ItemNo order. On any error this returns null rather
                    // than an empty list, so callers must check for null.
                    return db.TesterCertProjectList.Where(p => p.IDOfTesterCertList == IDOfTesterCertList).OrderBy(p => p.ItemNo).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterCertProjectList.GetList");
            }

            return null;
        }

        /// <summary>
        /// Attaches this instance to a short-lived context. The caller's object is the one that
        /// gets inserted.
        /// </summary>
        public bool Insert() {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    db.TesterCertProjectList.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterCertProjectList.Insert");
            }

            return false;
        }

        /// <summary>
        /// Only ID identifies the row. IDOfTesterCertList is not copied, so an update never moves
        /// an item to a different certificate.
        /// </summary>
        public bool update() {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext()) {
                    var Exist = db.TesterCertProjectList.FirstOrDefault(p => p.ID == ID);
                    if (Exist == null) return false;
                    Exist.ItemNo = this.ItemNo;
                    Exist.NameOfProject = this.NameOfProject;
                    Exist.DateOfCert = this.DateOfCert;
                    Exist.DateOfValid = this.DateOfValid;
                    Exist.Memo = this.Memo;
                    Exist.IsApproved = this.IsApproved;
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterCertProjectList.update");
            }

            return false;
        }

        /// <summary>
        /// Deletes by ID alone. It returns false when no row matches or when an exception is
        /// logged.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    var Exist = db.TesterCertProjectList.FirstOrDefault(p => p.ID == ID);
                    if (Exist == null) return false;
                    db.TesterCertProjectList.DeleteOnSubmit(Exist);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterCertProjectList.Delete");
            }

            return false;
        }
    }
    // 建立附件資料模型
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TesterCertAttach")]
	public class TesterCertAttach : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _TesterID;
		
		private string _FileType;
		
		private System.Data.Linq.Binary _FileContent;
		
		public TesterCertAttach()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TesterID", DbType="Int NOT NULL")]
		public int TesterID
		{
			get
			{
				return this._TesterID;
			}
			set
			{
				if ((this._TesterID != value))
				{
					this.SendPropertyChanging();
					this._TesterID = value;
					this.SendPropertyChanged("TesterID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileType", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FileType
		{
			get
			{
				return this._FileType;
			}
			set
			{
				if ((this._FileType != value))
				{
					this.SendPropertyChanging();
					this._FileType = value;
					this.SendPropertyChanged("FileType");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the file content out of the concurrency check, so the update
		/// does not compare a large binary column when it matches the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileContent", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary FileContent
		{
			get
			{
				return this._FileContent;
			}
			set
			{
				if ((this._FileContent != value))
				{
					this.SendPropertyChanging();
					this._FileContent = value;
					this.SendPropertyChanged("FileContent");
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
	}

    // 建立工檢員試驗員認證清單資料模型
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TesterCertList")]
	public class TesterCertList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _UserID;

        private string _UserName;

        private string _CertificationType;
		
		private string _CertificationNo;

        private string _CertificationUnit;

        private EntitySet<TStandarDevelopWorker> _TStandarDevelopWorker;
		
		public TesterCertList()
		{
			// The attach and detach callbacks run whenever an item is added to or removed from the
			// set, which keeps each child's TesterCertList reference in step with the collection.
			this._TStandarDevelopWorker = new EntitySet<TStandarDevelopWorker>(new Action<TStandarDevelopWorker>(this.attach_TStandarDevelopWorker), new Action<TStandarDevelopWorker>(this.detach_TStandarDevelopWorker));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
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
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificationType", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string CertificationType
		{
			get
			{
				return this._CertificationType;
			}
			set
			{
				if ((this._CertificationType != value))
				{
					this.SendPropertyChanging();
					this._CertificationType = value;
					this.SendPropertyChanged("CertificationType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificationNo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertificationUnit", DbType = "VarChar(100)")]
        public string CertificationUnit
        {
            get
            {
                return this._CertificationUnit;
            }
            set
            {
                if ((this._CertificationUnit != value))
                {
                    this.SendPropertyChanging();
                    this._CertificationUnit = value;
                    this.SendPropertyChanged("CertificationUnit");
                }
            }
        }

        /// <summary>
        /// Children are linked by their WorkerID matching this certificate's ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TesterCertList_TStandarDevelopWorker", Storage="_TStandarDevelopWorker", ThisKey="ID", OtherKey="WorkerID")]
		public EntitySet<TStandarDevelopWorker> TStandarDevelopWorker
		{
			get
			{
				return this._TStandarDevelopWorker;
			}
			set
			{
				// Assign replaces the whole contents of the set, so the detach and attach
				// callbacks fire for every removed and added item. The set instance itself is
				// never swapped out.
				this._TStandarDevelopWorker.Assign(value);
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
		
		private void attach_TStandarDevelopWorker(TStandarDevelopWorker entity)
		{
			this.SendPropertyChanging();
			// Sets the child's back-reference when it joins the set, so both sides of the
			// association point at each other.
			entity.TesterCertList = this;
		}
		
		private void detach_TStandarDevelopWorker(TStandarDevelopWorker entity)
		{
			this.SendPropertyChanging();
			// Clears the back-reference when the child leaves the set. SendPropertyChanging runs
			// first so the change tracker records this entity before the link changes.
			entity.TesterCertList = null;
		}

        //部門
        public string DeptName { get; set; }

        public List<Platform.LinQData.QualityData.TesterCertList> GetList(String UserID) {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    // The match is on UserID only. Zero or more certificates can come back for one
                    // user.
                    return db.TesterCertList.Where(p => p.UserID == UserID).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterCertList.GetList");
            }

            // On any error this returns an empty list, so a failed query looks the same as a user
            // with no certificates.
            return new List<TesterCertList>();
        }

        public void New() {
            
        }

        public bool Insert() {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    // After a successful submit, ID on this instance holds the new identity value
                    // because of AutoSync.OnInsert.
                    db.TesterCertList.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterCertList.Insert");
            }

            return false;
        }

        /// <summary>
        /// Only the three certification fields are copied. UserID and UserName keep their stored
        /// values whatever this instance holds.
        /// </summary>
        public bool update() {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext()) {
                    var Exist = db.TesterCertList.FirstOrDefault(p => p.ID == ID);
                    if (Exist == null) return false;

                    Exist.CertificationType = this.CertificationType;
                    Exist.CertificationNo = this.CertificationNo;
                    Exist.CertificationUnit = this.CertificationUnit;

                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterCertList.update");
            }

            return false;
        }

        /// <summary>
        /// Deletes the certificate row by ID. Rows in other tables that refer to this ID are not
        /// touched here.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcQDataContext db = dcQDataContext.GetContext())
                {
                    var Exist = db.TesterCertList.FirstOrDefault(p => p.ID == ID);
                    if (Exist == null) return false;
                    db.TesterCertList.DeleteOnSubmit(Exist);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TesterCertList.Delete");
            }

            return false;
        }
    }
}
