/*
 * LINQ to SQL mapping for the rights tables. A data context exposes the SoftList, MenuList and
 * GroupRight tables, and three entity classes map their columns. SoftList owns menus through
 * SoftID, and MenuList owns group rights through MenuID. Each side of an association keeps the
 * other in step: assigning a parent reference copies its key and adds the child to the parent's
 * set, and adding to a set sets the child's back-reference through callbacks. Property setters
 * raise changing and changed events only on a real change, which LINQ to SQL's change tracking
 * relies on before SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace Platform.Users.Right
{
	/// <summary>
	/// The DBPublic name is mapping metadata only; the connection actually used depends on which
	/// constructor is called.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DBPublic")]
	public class DCPlatformUserRightDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// A single attribute-based mapping source is shared by every constructor that doesn't take
		/// one.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    
    //建构式
    public static DCPlatformUserRightDataContext GetContext()
    {
      return new DCPlatformUserRightDataContext(Platform.Data.PlatformDBExecuter.GetConnection(Platform.Data.PlatformDataBases.DBPublic));
    }
    
    /// <summary>
    /// Uses the main connection string from PlatformConfigs, not DBPublic.
    /// </summary>
    public DCPlatformUserRightDataContext() : base(Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain, DCPlatformUserRightDataContext.mappingSource)
		{
		}
		
		public DCPlatformUserRightDataContext(string connection) : base(connection, DCPlatformUserRightDataContext.mappingSource)
		{
		}
		
		public DCPlatformUserRightDataContext(System.Data.IDbConnection connection) : base(connection, DCPlatformUserRightDataContext.mappingSource)
		{
		}
		
		public DCPlatformUserRightDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource)
		{
		}
		
		public DCPlatformUserRightDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable, so queries run against this context and the entities
		/// they return are tracked until SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<SoftList> SoftList
		{
			get
			{
				return this.GetTable<SoftList>();
			}
		}
		
		public System.Data.Linq.Table<MenuList> MenuList
		{
			get
			{
				return this.GetTable<MenuList>();
			}
		}
		
		public System.Data.Linq.Table<GroupRight> GroupRight
		{
			get
			{
				return this.GetTable<GroupRight>();
			}
		}
	}
	
  #region [ LINQ to SQL 的 DataClasses.dbml? ]
  /// <summary>
  /// Entity for dbo.SoftList. SoftID is a string primary key that callers supply, and MenuList
  /// holds the system's menus through the SoftList_MenuList association.
  /// </summary>
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SoftList")]
	public class SoftList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared set of arguments with an empty name: the changing event only signals that
		/// some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _SoftID;
		
		private string _SoftName;
		
		private EntitySet<MenuList> _MenuList;
		
    public SoftList()
		{
			// The attach and detach callbacks set or clear each menu's back-reference to this
			// system whenever menus enter or leave the set.
			this._MenuList = new EntitySet<MenuList>(new Action<MenuList>(this.attach_MenuList), new Action<MenuList>(this.detach_MenuList));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoftID", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoftID
		{
			get
			{
				return this._SoftID;
			}
			set
			{
				// Events fire only when the value actually differs, so setting the same value
				// doesn't mark the entity as changed.
				if ((this._SoftID != value))
				{
					this.SendPropertyChanging();
					this._SoftID = value;
					this.SendPropertyChanged("SoftID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoftName", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
		public string SoftName
		{
			get
			{
				return this._SoftName;
			}
			set
			{
				if ((this._SoftName != value))
				{
					this.SendPropertyChanging();
					this._SoftName = value;
					this.SendPropertyChanged("SoftName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SoftList_MenuList", Storage="_MenuList", ThisKey="SoftID", OtherKey="SoftID")]
		public EntitySet<MenuList> MenuList
		{
			get
			{
				return this._MenuList;
			}
			set
			{
				// Assign copies the given menus into the existing set rather than replacing the
				// set object, so the callbacks registered in the constructor stay in place.
				this._MenuList.Assign(value);
			}
		}

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanging()
		{
			// Raised before the field changes so change tracking can record the original values;
			// if nobody is subscribed, nothing happens.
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
		
		private void attach_MenuList(MenuList entity)
		{
			this.SendPropertyChanging();
			// Setting the menu's SoftList goes through its association setter, which also copies
			// this system's SoftID into the menu.
			entity.SoftList = this;
		}
		
		private void detach_MenuList(MenuList entity)
		{
			this.SendPropertyChanging();
			entity.SoftList = null;
    }
	}
	
  /// <summary>
  /// Entity for dbo.MenuList. It belongs to one SoftList through SoftID and owns GroupRight rows
  /// through MenuID.
  /// </summary>
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MenuList")]
	public class MenuList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MenuID;
		
		private string _SoftID;
		
		private string _MenuName;
		
		private string _MenuDesc;
		
		private string _MenuGrade;
		
		private EntitySet<GroupRight> _GroupRight;
		
		/// <summary>
		/// Starts as an unloaded reference; the SoftID setter checks HasLoadedOrAssignedValue on
		/// it.
		/// </summary>
		private EntityRef<SoftList> _SoftList;
		
    public MenuList()
		{
			this._GroupRight = new EntitySet<GroupRight>(new Action<GroupRight>(this.attach_GroupRight), new Action<GroupRight>(this.detach_GroupRight));
			this._SoftList = default(EntityRef<SoftList>);
		}
		
		/// <summary>
		/// Identity key filled in by the database. AutoSync.OnInsert reads it back after insert,
		/// which is how CMenu.DataInsert learns the new ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MenuID
		{
			get
			{
				return this._MenuID;
			}
			set
			{
				if ((this._MenuID != value))
				{
					this.SendPropertyChanging();
					this._MenuID = value;
					this.SendPropertyChanged("MenuID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoftID", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoftID
		{
			get
			{
				return this._SoftID;
			}
			set
			{
				if ((this._SoftID != value))
				{
					// Once the SoftList reference has been loaded or assigned, the key must be
					// changed through that reference. A direct change throws, so SoftID and the
					// reference can't disagree.
					if (this._SoftList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SoftID = value;
					this.SendPropertyChanged("SoftID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MenuName
		{
			get
			{
				return this._MenuName;
			}
			set
			{
				if ((this._MenuName != value))
				{
					this.SendPropertyChanging();
					this._MenuName = value;
					this.SendPropertyChanged("MenuName");
				}
			}
		}
		
		/// <summary>
		/// This is the only nullable text column among the three entities.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuDesc", DbType="VarChar(50)")]
		public string MenuDesc
		{
			get
			{
				return this._MenuDesc;
			}
			set
			{
				if ((this._MenuDesc != value))
				{
					this.SendPropertyChanging();
					this._MenuDesc = value;
					this.SendPropertyChanged("MenuDesc");
				}
			}
		}
		
		/// <summary>
		/// CMenu exposes this column as CheckKey and looks menus up by it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuGrade", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MenuGrade
		{
			get
			{
				return this._MenuGrade;
			}
			set
			{
				if ((this._MenuGrade != value))
				{
					this.SendPropertyChanging();
					this._MenuGrade = value;
					this.SendPropertyChanged("MenuGrade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MenuList_GroupRight", Storage="_GroupRight", ThisKey="MenuID", OtherKey="MenuID")]
		public EntitySet<GroupRight> GroupRight
		{
			get
			{
				return this._GroupRight;
			}
			set
			{
				this._GroupRight.Assign(value);
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null marks the menu for deletion when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SoftList_MenuList", Storage="_SoftList", ThisKey="SoftID", OtherKey="SoftID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public SoftList SoftList
		{
			get
			{
				return this._SoftList.Entity;
			}
			set
			{
				SoftList previousValue = this._SoftList.Entity;
				// The guard stops the recursion: Add below calls attach_MenuList, which assigns
				// this same system again. By then the stored entity equals the value and counts as
				// assigned, so that second call does nothing.
				if (((previousValue != value) 
							|| (this._SoftList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so the detach callback's
						// assignment of null finds nothing left to change.
						this._SoftList.Entity = null;
						previousValue.MenuList.Remove(this);
					}
					this._SoftList.Entity = value;
					if ((value != null))
					{
						value.MenuList.Add(this);
						// Writes the field directly, because the SoftID setter would throw now
						// that the reference is assigned.
						this._SoftID = value.SoftID;
					}
					else
					{
						// With no system, the key becomes null, the default for string.
						this._SoftID = default(string);
					}
					this.SendPropertyChanged("SoftList");
				}
			}
		}
    
    #region " 事件引发器和修改通知事件 "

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

    #endregion

		/// <summary>
		/// Called when a right is added to this menu's GroupRight set; it points the right back at
		/// this menu, and that also sets its MenuID.
		/// </summary>
		private void attach_GroupRight(GroupRight entity)
		{
			this.SendPropertyChanging();
			entity.MenuList = this;
		}
		
		private void detach_GroupRight(GroupRight entity)
		{
			this.SendPropertyChanging();
			entity.MenuList = null;
		}
	}
	
  #region " GroupRight "

  /// <summary>
  /// Entity for dbo.GroupRight: one group's permission flags for one menu, keyed by a generated
  /// RightID.
  /// </summary>
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GroupRight")]
	public class GroupRight : INotifyPropertyChanging, INotifyPropertyChanged
	{
    #region " 私有成员 "

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RightID;
		
		/// <summary>
		/// The group code is a string of up to 10 characters, not a number.
		/// </summary>
		private string _GroupID;
		
		private int _MenuID;
		
		private bool _CanShow;
		
		private bool _CanSearch;
		
		private bool _CanAdd;
		
		private bool _CanEdit;
		
		private bool _CanDelete;
		
		private bool _CanPrint;
		
		private EntityRef<MenuList> _MenuList;

    #endregion

    #region " 构造函数 "

    public GroupRight()
		{
			this._MenuList = default(EntityRef<MenuList>);
		}

    #endregion
		
		/// <summary>
		/// Identity key; UserRight.GetRight and DataUpdate find rows by it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RightID
		{
			get
			{
				return this._RightID;
			}
			set
			{
				if ((this._RightID != value))
				{
					this.SendPropertyChanging();
					this._RightID = value;
					this.SendPropertyChanged("RightID");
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
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuID", DbType="Int NOT NULL")]
		public int MenuID
		{
			get
			{
				return this._MenuID;
			}
			set
			{
				if ((this._MenuID != value))
				{
					// Same rule as MenuList.SoftID: once the MenuList reference is set, the key
					// can only change through it.
					if (this._MenuList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MenuID = value;
					this.SendPropertyChanged("MenuID");
				}
			}
		}
		
		/// <summary>
		/// UserRight reads and writes only CanShow, CanSearch and CanAdd. It never touches CanEdit,
		/// CanDelete or CanPrint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanShow", DbType="Bit NOT NULL")]
		public bool CanShow
		{
			get
			{
				return this._CanShow;
			}
			set
			{
				if ((this._CanShow != value))
				{
					this.SendPropertyChanging();
					this._CanShow = value;
					this.SendPropertyChanged("CanShow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanSearch", DbType="Bit NOT NULL")]
		public bool CanSearch
		{
			get
			{
				return this._CanSearch;
			}
			set
			{
				if ((this._CanSearch != value))
				{
					this.SendPropertyChanging();
					this._CanSearch = value;
					this.SendPropertyChanged("CanSearch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanAdd", DbType="Bit NOT NULL")]
		public bool CanAdd
		{
			get
			{
				return this._CanAdd;
			}
			set
			{
				if ((this._CanAdd != value))
				{
					this.SendPropertyChanging();
					this._CanAdd = value;
					this.SendPropertyChanged("CanAdd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanEdit", DbType="Bit NOT NULL")]
		public bool CanEdit
		{
			get
			{
				return this._CanEdit;
			}
			set
			{
				if ((this._CanEdit != value))
				{
					this.SendPropertyChanging();
					this._CanEdit = value;
					this.SendPropertyChanged("CanEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanDelete", DbType="Bit NOT NULL")]
		public bool CanDelete
		{
			get
			{
				return this._CanDelete;
			}
			set
			{
				if ((this._CanDelete != value))
				{
					this.SendPropertyChanging();
					this._CanDelete = value;
					this.SendPropertyChanged("CanDelete");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanPrint", DbType="Bit NOT NULL")]
		public bool CanPrint
		{
			get
			{
				return this._CanPrint;
			}
			set
			{
				if ((this._CanPrint != value))
				{
					this.SendPropertyChanging();
					this._CanPrint = value;
					this.SendPropertyChanged("CanPrint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MenuList_GroupRight", Storage="_MenuList", ThisKey="MenuID", OtherKey="MenuID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public MenuList MenuList
		{
			get
			{
				return this._MenuList.Entity;
			}
			set
			{
				// Example: assigning a menu whose MenuID is 7 removes this right from its old
				// menu's set, stores the new menu and adds this right to its set. The attach
				// callback's reassignment is skipped by the guard, and _MenuID becomes 7.
				// Assigning null sets _MenuID to 0.
				MenuList previousValue = this._MenuList.Entity;
				if (((previousValue != value) 
							|| (this._MenuList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MenuList.Entity = null;
						previousValue.GroupRight.Remove(this);
					}
					this._MenuList.Entity = value;
					if ((value != null))
					{
						value.GroupRight.Add(this);
						this._MenuID = value.MenuID;
					}
					else
					{
						this._MenuID = default(int);
					}
					// The changed event names the association, not MenuID, even though the key
					// field changed too.
					this.SendPropertyChanged("MenuList");
				}
			}
		}
    
    #region " 事件引发器和修改通知事件 "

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

    #endregion
	}
	#endregion
  #endregion
}
