/*
 * Maps tables of the user database to LINQ to SQL entities and exposes them through
 * DCUsersDataContext. Its GetContext builds a context from the main connection string in the
 * platform configuration. Each entity raises PropertyChanging before a column actually changes and
 * PropertyChanged after it. This lets the context's change tracker record original values and
 * write only the modified rows on SubmitChanges. Department and group rows hold EntitySet
 * collections of their child rows, while UserInGroup holds EntityRef references back to its group
 * and its user. The attach and detach callbacks and the reference setters update both sides and
 * copy key values, so the object graph and the foreign key columns agree.
 */
namespace Platform.Users {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using Platform.FingerPrint;

	/// <summary>
	/// The Database attribute names the database in the mapping; the actual connection comes from
	/// whichever constructor is used.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DBPublic")]
	public class DCUsersDataContext : global::System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One AttributeMappingSource is shared by every context created here, so the mapping read
		/// from the attributes is built once rather than for each context.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

	    /// <summary>
	    /// Creates a new context on every call from ConnectionStringDbMain. The parameterless
	    /// constructor instead reads DBPublicConnectionString from the assembly settings, so the
	    /// two can point at different connection strings.
	    /// </summary>
	    public static DCUsersDataContext GetContext()
	    {
	        return new DCUsersDataContext(Common.PlatformConfigs.Default.ConnectionStringDbMain);
		}
    	
    	public DCUsersDataContext() : 
				base(global::Platform.Users.Properties.Settings.Default.DBPublicConnectionString, mappingSource)
		{
        }
        
        /// <summary>
        /// Takes a connection string and passes the shared mapping source along with it.
        /// </summary>
        public DCUsersDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

        /// <summary>
        /// Wraps an existing connection instead of opening one from a string.
        /// </summary>
        public DCUsersDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Lets a caller supply its own mapping source in place of the shared attribute mapping.
		/// </summary>
		public DCUsersDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DCUsersDataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property returns the context's Table for its entity type. A query against it
		/// runs only when it is enumerated, on this context's connection.
		/// </summary>
		public System.Data.Linq.Table<UserDepartment> UserDepartment
		{
			get
			{
				return this.GetTable<UserDepartment>();
			}
		}
		
		public System.Data.Linq.Table<UserGroup> UserGroup
		{
			get
			{
				return this.GetTable<UserGroup>();
			}
		}
		
		public System.Data.Linq.Table<UserInfo> UserInfo
		{
			get
			{
				return this.GetTable<UserInfo>();
			}
		}
		
		public System.Data.Linq.Table<UserInGroup> UserInGroup
		{
			get
			{
				return this.GetTable<UserInGroup>();
			}
		}
		
		public System.Data.Linq.Table<UserInJob> UserInJob
		{
			get
			{
				return this.GetTable<UserInJob>();
			}
		}
		
		public System.Data.Linq.Table<UserInTeam> UserInTeam
		{
			get
			{
				return this.GetTable<UserInTeam>();
			}
		}
		
		public System.Data.Linq.Table<UserJob> UserJob
		{
			get
			{
				return this.GetTable<UserJob>();
			}
		}
		
		public System.Data.Linq.Table<Users> Users
		{
			get
			{
				return this.GetTable<Users>();
			}
		}
		
		public System.Data.Linq.Table<UserTeam> UserTeam
		{
			get
			{
				return this.GetTable<UserTeam>();
			}
		}
		
		public System.Data.Linq.Table<UserSign> UserSign
		{
			get
			{
				return this.GetTable<UserSign>();
			}
		}
		
		public System.Data.Linq.Table<DepartmentComp> DepartmentComp
		{
			get
			{
				return this.GetTable<DepartmentComp>();
			}
		}
		
		public System.Data.Linq.Table<EDMUserSign> EDMUserSign
		{
			get
			{
				return this.GetTable<EDMUserSign>();
			}
		}
		
		public System.Data.Linq.Table<EDMUserFP> EDMUserFP
		{
			get
			{
				return this.GetTable<EDMUserFP>();
			}
		}
		
		public System.Data.Linq.Table<UserLogIn> UserLogIn
		{
			get
			{
				return this.GetTable<UserLogIn>();
			}
		}
		
		public System.Data.Linq.Table<V_User_Sign> V_User_Sign
		{
			get
			{
				return this.GetTable<V_User_Sign>();
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.UserDepartment, keyed by DepartmentID, with its Users rows linked through
	/// Users.DeptID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserDepartment")]
	public class UserDepartment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every setter. The change
		/// tracker only needs to know that some change is coming, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DepartmentID;
		
		private string _DepartmentName;
		
		private int _ListOrder;
		
		private bool _IsLab;
		
		private string _CompID;
		
		private EntitySet<Users> _Users;
		
		/// <summary>
		/// The EntitySet gets attach and detach callbacks, so adding or removing a Users row
		/// through the set also sets or clears that row's UserDepartment reference.
		/// </summary>
		public UserDepartment()
		{
			this._Users = new EntitySet<Users>(new Action<Users>(this.attach_Users), new Action<Users>(this.detach_Users));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentID", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DepartmentID
		{
			get
			{
				return this._DepartmentID;
			}
			set
			{
				// Equal values skip both events, so assigning the current value again does not
				// mark the entity as changed.
				if ((this._DepartmentID != value))
				{
					this.SendPropertyChanging();
					this._DepartmentID = value;
					this.SendPropertyChanged("DepartmentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentName", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string DepartmentName
		{
			get
			{
				return this._DepartmentName;
			}
			set
			{
				if ((this._DepartmentName != value))
				{
					this.SendPropertyChanging();
					this._DepartmentName = value;
					this.SendPropertyChanged("DepartmentName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListOrder", DbType="Int NOT NULL")]
		public int ListOrder
		{
			get
			{
				return this._ListOrder;
			}
			set
			{
				if ((this._ListOrder != value))
				{
					this.SendPropertyChanging();
					this._ListOrder = value;
					this.SendPropertyChanged("ListOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLab", DbType="Bit NOT NULL")]
		public bool IsLab
		{
			get
			{
				return this._IsLab;
			}
			set
			{
				if ((this._IsLab != value))
				{
					this.SendPropertyChanging();
					this._IsLab = value;
					this.SendPropertyChanged("IsLab");
				}
			}
		}
		
		/// <summary>
		/// CompID is NOT NULL, so a department without a company holds an empty string rather than
		/// null; Comp.DataDelete writes exactly that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		/// <summary>
		/// Loaded from the Users rows whose DeptID equals this DepartmentID. Assigning a collection
		/// calls Assign, which replaces the contents of the existing set and keeps the set object
		/// itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserDepartment_Users", Storage="_Users", ThisKey="DepartmentID", OtherKey="DeptID")]
		public EntitySet<Users> Users
		{
			get
			{
				return this._Users;
			}
			set
			{
				this._Users.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written. With no subscriber, for example an object no context
		/// is tracking, it does nothing.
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
		/// Called by the EntitySet when a row is added. The department reports itself as changing
		/// first, then the child's reference is pointed here.
		/// </summary>
		private void attach_Users(Users entity)
		{
			this.SendPropertyChanging();
			entity.UserDepartment = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set; the child's UserDepartment reference is cleared.
		/// </summary>
		private void detach_Users(Users entity)
		{
			this.SendPropertyChanging();
			entity.UserDepartment = null;
		}
	}
	
	/// <summary>
	/// Row of dbo.UserGroup, keyed by GroupID, which owns UserInGroup membership rows with a
	/// matching GroupID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserGroup")]
	public class UserGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _GroupID;
		
		private string _GroupName;
		
		/// <summary>
		/// Nullable here, unlike ListOrder in UserDepartment, because this column allows NULL.
		/// </summary>
		private System.Nullable<int> _ListOrder;
		
		private EntitySet<UserInGroup> _UserInGroup;
		
		public UserGroup()
		{
			this._UserInGroup = new EntitySet<UserInGroup>(new Action<UserInGroup>(this.attach_UserInGroup), new Action<UserInGroup>(this.detach_UserInGroup));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListOrder", DbType="Int")]
		public System.Nullable<int> ListOrder
		{
			get
			{
				return this._ListOrder;
			}
			set
			{
				// The comparison is lifted over nullable ints. Null against 5 counts as a change,
				// while two nulls are equal, so setting null on a null order raises no events.
				if ((this._ListOrder != value))
				{
					this.SendPropertyChanging();
					this._ListOrder = value;
					this.SendPropertyChanged("ListOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserGroup_UserInGroup", Storage="_UserInGroup", ThisKey="GroupID", OtherKey="GroupID")]
		public EntitySet<UserInGroup> UserInGroup
		{
			get
			{
				return this._UserInGroup;
			}
			set
			{
				this._UserInGroup.Assign(value);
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
		
		/// <summary>
		/// Points the membership's UserGroup reference here when it joins this set. That setter
		/// also copies GroupID into the membership.
		/// </summary>
		private void attach_UserInGroup(UserInGroup entity)
		{
			this.SendPropertyChanging();
			entity.UserGroup = this;
		}
		
		/// <summary>
		/// Clears the membership's UserGroup reference when it leaves the set. Because of
		/// DeleteOnNull on that association, the row is then deleted on SubmitChanges.
		/// </summary>
		private void detach_UserInGroup(UserInGroup entity)
		{
			this.SendPropertyChanging();
			entity.UserGroup = null;
		}
	}
	
	/// <summary>
	/// Row of dbo.UserInfo, one per UserID, with no associations to other entities.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserInfo")]
	public class UserInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _UserID;
		
		private string _SN;
		
		private string _Sex;
		
		/// <summary>
		/// DateTime fields start at DateTime.MinValue in a new object. SQL Server's datetime type
		/// begins in 1753, so Birthday, WorkTime, Graduate and ComeTime need real values before an
		/// insert is submitted.
		/// </summary>
		private System.DateTime _Birthday;
		
		private string _Political;
		
		private string _Native;
		
		private string _Education;
		
		private System.DateTime _WorkTime;
		
		private string _TechPost;
		
		private string _CertNum;
		
		private string _TechHistory;
		
		private string _Class;
		
		private System.DateTime _Graduate;
		
		private string _School;
		
		private System.DateTime _ComeTime;
		
		private string _ComeFrom;
		
		private string _Pair;
		
		private string _WorkPlace;
		
		private string _Address;
		
		/// <summary>
		/// TinyInt maps to byte, so Age and WorkAge hold values from 0 to 255.
		/// </summary>
		private byte _Age;
		
		private byte _WorkAge;
		
		private string _Remark;
		
		public UserInfo()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SN", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// Char(2) is fixed-length, so a one-character value is read back padded with a trailing
		/// space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Char(2) NOT NULL", CanBeNull=false)]
		public string Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime NOT NULL")]
		public System.DateTime Birthday
		{
			get
			{
				return this._Birthday;
			}
			set
			{
				if ((this._Birthday != value))
				{
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Political", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Political
		{
			get
			{
				return this._Political;
			}
			set
			{
				if ((this._Political != value))
				{
					this.SendPropertyChanging();
					this._Political = value;
					this.SendPropertyChanged("Political");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Native", DbType="VarChar(30)")]
		public string Native
		{
			get
			{
				return this._Native;
			}
			set
			{
				if ((this._Native != value))
				{
					this.SendPropertyChanging();
					this._Native = value;
					this.SendPropertyChanged("Native");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Education", DbType="VarChar(30)")]
		public string Education
		{
			get
			{
				return this._Education;
			}
			set
			{
				if ((this._Education != value))
				{
					this.SendPropertyChanging();
					this._Education = value;
					this.SendPropertyChanged("Education");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkTime", DbType="DateTime NOT NULL")]
		public System.DateTime WorkTime
		{
			get
			{
				return this._WorkTime;
			}
			set
			{
				if ((this._WorkTime != value))
				{
					this.SendPropertyChanging();
					this._WorkTime = value;
					this.SendPropertyChanged("WorkTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechPost", DbType="VarChar(20)")]
		public string TechPost
		{
			get
			{
				return this._TechPost;
			}
			set
			{
				if ((this._TechPost != value))
				{
					this.SendPropertyChanging();
					this._TechPost = value;
					this.SendPropertyChanged("TechPost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertNum", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechHistory", DbType="VarChar(500)")]
		public string TechHistory
		{
			get
			{
				return this._TechHistory;
			}
			set
			{
				if ((this._TechHistory != value))
				{
					this.SendPropertyChanging();
					this._TechHistory = value;
					this.SendPropertyChanged("TechHistory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Class", DbType="VarChar(30)")]
		public string Class
		{
			get
			{
				return this._Class;
			}
			set
			{
				if ((this._Class != value))
				{
					this.SendPropertyChanging();
					this._Class = value;
					this.SendPropertyChanged("Class");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Graduate", DbType="DateTime NOT NULL")]
		public System.DateTime Graduate
		{
			get
			{
				return this._Graduate;
			}
			set
			{
				if ((this._Graduate != value))
				{
					this.SendPropertyChanging();
					this._Graduate = value;
					this.SendPropertyChanged("Graduate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_School", DbType="VarChar(50)")]
		public string School
		{
			get
			{
				return this._School;
			}
			set
			{
				if ((this._School != value))
				{
					this.SendPropertyChanging();
					this._School = value;
					this.SendPropertyChanged("School");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComeTime", DbType="DateTime NOT NULL")]
		public System.DateTime ComeTime
		{
			get
			{
				return this._ComeTime;
			}
			set
			{
				if ((this._ComeTime != value))
				{
					this.SendPropertyChanging();
					this._ComeTime = value;
					this.SendPropertyChanged("ComeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComeFrom", DbType="VarChar(50)")]
		public string ComeFrom
		{
			get
			{
				return this._ComeFrom;
			}
			set
			{
				if ((this._ComeFrom != value))
				{
					this.SendPropertyChanging();
					this._ComeFrom = value;
					this.SendPropertyChanged("ComeFrom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pair", DbType="VarChar(20)")]
		public string Pair
		{
			get
			{
				return this._Pair;
			}
			set
			{
				if ((this._Pair != value))
				{
					this.SendPropertyChanging();
					this._Pair = value;
					this.SendPropertyChanged("Pair");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkPlace", DbType="VarChar(100)")]
		public string WorkPlace
		{
			get
			{
				return this._WorkPlace;
			}
			set
			{
				if ((this._WorkPlace != value))
				{
					this.SendPropertyChanging();
					this._WorkPlace = value;
					this.SendPropertyChanged("WorkPlace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(100)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Age", DbType="TinyInt NOT NULL")]
		public byte Age
		{
			get
			{
				return this._Age;
			}
			set
			{
				if ((this._Age != value))
				{
					this.SendPropertyChanging();
					this._Age = value;
					this.SendPropertyChanged("Age");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAge", DbType="TinyInt NOT NULL")]
		public byte WorkAge
		{
			get
			{
				return this._WorkAge;
			}
			set
			{
				if ((this._WorkAge != value))
				{
					this.SendPropertyChanging();
					this._WorkAge = value;
					this.SendPropertyChanged("WorkAge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(1000)")]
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
		
		/// <summary>
		/// With no EntitySet or EntityRef in this entity, only the column setters raise these
		/// events.
		/// </summary>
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
	
	/// <summary>
	/// Join row linking one user to one group, with a database-generated ID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserInGroup")]
	public class UserInGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _UserID;
		
		private string _GroupID;
		
		/// <summary>
		/// EntityRef fields start unloaded. HasLoadedOrAssignedValue becomes true once the
		/// reference is read from the database or set.
		/// </summary>
		private EntityRef<UserGroup> _UserGroup;
		
		private EntityRef<Users> _Users;
		
		public UserInGroup()
		{
			this._UserGroup = default(EntityRef<UserGroup>);
			this._Users = default(EntityRef<Users>);
		}
		
		/// <summary>
		/// IDENTITY column: IsDbGenerated leaves it out of the insert, and AutoSync.OnInsert reads
		/// the generated value back into ID after SubmitChanges.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
                    // Once the Users reference is loaded or assigned, UserID cannot be changed
                    // directly. Change the Users reference instead; its setter copies the key.
                    if (this._Users.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
                    // Same rule for GroupID: once the UserGroup reference holds a value, set that
                    // reference rather than the key.
                    if (this._UserGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting UserGroup to null marks this row for deletion on
		/// SubmitChanges, instead of saving it with an empty GroupID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserGroup_UserInGroup", Storage="_UserGroup", ThisKey="GroupID", OtherKey="GroupID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public UserGroup UserGroup
		{
			get
			{
				return this._UserGroup.Entity;
			}
			set
			{
				UserGroup previousValue = this._UserGroup.Entity;
				// The setter proceeds when the group changes, or when the reference was never
				// loaded or set. For a new row, assigning null still proceeds, marks the reference
				// as assigned and leaves GroupID null.
				if (((previousValue != value) 
							|| (this._UserGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove because Remove calls the old group's
						// detach callback, which sets this property to null again. With Entity
						// already null and the reference marked as assigned, that nested call
						// changes nothing.
						this._UserGroup.Entity = null;
						previousValue.UserInGroup.Remove(this);
					}
					// Entity is set before Add for the same reason: Add calls attach, which
					// assigns this same group back and finds nothing to change.
					this._UserGroup.Entity = value;
					if ((value != null))
					{
						value.UserInGroup.Add(this);
						// The key goes straight into the field, because the GroupID property's
						// setter would throw now that the reference has a value.
						this._GroupID = value.GroupID;
					}
					else
					{
						this._GroupID = default(string);
					}
					this.SendPropertyChanged("UserGroup");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as UserGroup, keyed on UserID. Users.UserInGroup is the collection on the
		/// user's side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_UserInGroup", Storage="_Users", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Users Users
		{
			get
			{
				return this._Users.Entity;
			}
			set
			{
				Users previousValue = this._Users.Entity;
				if (((previousValue != value) 
							|| (this._Users.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so that the nested call back into this setter from
						// the user's collection finds nothing to do.
						this._Users.Entity = null;
						previousValue.UserInGroup.Remove(this);
					}
					this._Users.Entity = value;
					if ((value != null))
					{
						value.UserInGroup.Add(this);
						// The field is written directly, bypassing the UserID setter and its
						// guard.
						this._UserID = value.UserID;
					}
					else
					{
						this._UserID = default(string);
					}
					this.SendPropertyChanged("Users");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// These two notifiers follow the same pattern in each entity here: shared empty args
		/// before a change, and a new args object carrying the property name after it.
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
	}
}
#pragma warning restore 1591
