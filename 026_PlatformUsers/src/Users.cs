/*
 * Maps dbo.Users, the central row of the user schema, as a change-notifying LINQ to SQL entity.
 * The row owns four child sets (group, job and team links, plus UserLogIn rows) and holds one
 * parent reference to UserDepartment through DeptID. Changes can start from either side of each
 * relation. A child added to one of the sets has its Users reference set by the attach handler,
 * which copies UserID into it. Assigning UserDepartment updates DeptID and moves this user between
 * the departments' Users collections. Every scalar setter raises PropertyChanging before writing
 * and PropertyChanged after, and only when the value differs.
 */
namespace Platform.Users
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Users")]
	public class Users : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _UserID;
		
		private string _UserName;
		
		private string _PWD;
		
		/// <summary>
		/// Holds a nullable Image column as a LINQ Binary.
		/// </summary>
		private System.Data.Linq.Binary _UserIdio;
		
		private string _DeptID;
		
		private int _ListOrder;
		
		private string _OfficeTel;
		
		private string _HomeTel;
		
		private string _Mobile;
		
		private string _OtherTel;
		
		private string _Email;
		
		private bool _AllowUse;
		
		private string _CompCode;
		
		private EntitySet<UserInGroup> _UserInGroup;
		
		private EntitySet<UserInJob> _UserInJob;
		
		private EntitySet<UserInTeam> _UserInTeam;
		
		private EntitySet<UserLogIn> _UserLogIn;
		
		/// <summary>
		/// The only parent reference in the class; it starts unloaded, so DeptID may still be set
		/// directly until it is loaded or assigned.
		/// </summary>
		private EntityRef<UserDepartment> _UserDepartment;
		
		public Users()
		{
			// Each set is built with its own attach and detach pair; each handler sets the child's
			// Users reference to this user or to null.
			this._UserInGroup = new EntitySet<UserInGroup>(new Action<UserInGroup>(this.attach_UserInGroup), new Action<UserInGroup>(this.detach_UserInGroup));
			this._UserInJob = new EntitySet<UserInJob>(new Action<UserInJob>(this.attach_UserInJob), new Action<UserInJob>(this.detach_UserInJob));
			this._UserInTeam = new EntitySet<UserInTeam>(new Action<UserInTeam>(this.attach_UserInTeam), new Action<UserInTeam>(this.detach_UserInTeam));
			this._UserLogIn = new EntitySet<UserLogIn>(new Action<UserLogIn>(this.attach_UserLogIn), new Action<UserLogIn>(this.detach_UserLogIn));
			this._UserDepartment = default(EntityRef<UserDepartment>);
		}
		
		/// <summary>
		/// The primary key is caller-supplied. The child rows keep their own copy of UserID taken
		/// when they were attached, and this setter does not update those copies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PWD", DbType="VarChar(40)")]
		public string PWD
		{
			get
			{
				return this._PWD;
			}
			set
			{
				if ((this._PWD != value))
				{
					this.SendPropertyChanging();
					this._PWD = value;
					this.SendPropertyChanged("PWD");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never excludes this column from the concurrency check when an update is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserIdio", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary UserIdio
		{
			get
			{
				return this._UserIdio;
			}
			set
			{
				if ((this._UserIdio != value))
				{
					this.SendPropertyChanging();
					this._UserIdio = value;
					this.SendPropertyChanged("UserIdio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeptID", DbType="VarChar(10)")]
		public string DeptID
		{
			get
			{
				return this._DeptID;
			}
			set
			{
				if ((this._DeptID != value))
				{
					// Throws once UserDepartment is loaded or assigned, even when it is null;
					// after that, DeptID changes only by assigning UserDepartment.
					if (this._UserDepartment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DeptID = value;
					this.SendPropertyChanged("DeptID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeTel", DbType="VarChar(20)")]
		public string OfficeTel
		{
			get
			{
				return this._OfficeTel;
			}
			set
			{
				if ((this._OfficeTel != value))
				{
					this.SendPropertyChanging();
					this._OfficeTel = value;
					this.SendPropertyChanged("OfficeTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomeTel", DbType="VarChar(20)")]
		public string HomeTel
		{
			get
			{
				return this._HomeTel;
			}
			set
			{
				if ((this._HomeTel != value))
				{
					this.SendPropertyChanging();
					this._HomeTel = value;
					this.SendPropertyChanged("HomeTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="VarChar(20)")]
		public string Mobile
		{
			get
			{
				return this._Mobile;
			}
			set
			{
				if ((this._Mobile != value))
				{
					this.SendPropertyChanging();
					this._Mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherTel", DbType="VarChar(20)")]
		public string OtherTel
		{
			get
			{
				return this._OtherTel;
			}
			set
			{
				if ((this._OtherTel != value))
				{
					this.SendPropertyChanging();
					this._OtherTel = value;
					this.SendPropertyChanged("OtherTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(50)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; a new object starts with false until AllowUse is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowUse", DbType="Bit NOT NULL")]
		public bool AllowUse
		{
			get
			{
				return this._AllowUse;
			}
			set
			{
				if ((this._AllowUse != value))
				{
					this.SendPropertyChanging();
					this._AllowUse = value;
					this.SendPropertyChanged("AllowUse");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL, so a null CompCode fails on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CompCode
		{
			get
			{
				return this._CompCode;
			}
			set
			{
				if ((this._CompCode != value))
				{
					this.SendPropertyChanging();
					this._CompCode = value;
					this.SendPropertyChanged("CompCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_UserInGroup", Storage="_UserInGroup", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<UserInGroup> UserInGroup
		{
			get
			{
				return this._UserInGroup;
			}
			set
			{
				// Assign swaps the contents, not the set, so the attach and detach handlers below
				// still run for every item moved in or out.
				this._UserInGroup.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_UserInJob", Storage="_UserInJob", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<UserInJob> UserInJob
		{
			get
			{
				return this._UserInJob;
			}
			set
			{
				this._UserInJob.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_UserInTeam", Storage="_UserInTeam", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<UserInTeam> UserInTeam
		{
			get
			{
				return this._UserInTeam;
			}
			set
			{
				this._UserInTeam.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_UserLogIn", Storage="_UserLogIn", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<UserLogIn> UserLogIn
		{
			get
			{
				return this._UserLogIn;
			}
			set
			{
				this._UserLogIn.Assign(value);
			}
		}
		
		/// <summary>
		/// ThisKey DeptID matches the department's DepartmentID, so the two column names differ.
		/// DeleteRule "SET NULL" is mapping metadata; the property code takes no action on delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserDepartment_Users", Storage="_UserDepartment", ThisKey="DeptID", OtherKey="DepartmentID", IsForeignKey=true, DeleteRule="SET NULL")]
		public UserDepartment UserDepartment
		{
			get
			{
				return this._UserDepartment.Entity;
			}
			set
			{
				UserDepartment previousValue = this._UserDepartment.Entity;
				// Even when both sides are null, an unloaded reference still lets the body run,
				// which marks it assigned and clears DeptID.
				if (((previousValue != value) 
							|| (this._UserDepartment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first turns the nested UserDepartment = null, reached through
						// the department's remove handling, into a no-op and avoids recursion.
						this._UserDepartment.Entity = null;
						previousValue.Users.Remove(this);
					}
					this._UserDepartment.Entity = value;
					if ((value != null))
					{
						// The old department loses this user before the new one gains it. DeptID
						// then takes the new DepartmentID directly, skipping the DeptID setter
						// that would throw at this point.
						value.Users.Add(this);
						this._DeptID = value.DepartmentID;
					}
					else
					{
						// Setting UserDepartment to null leaves the user with DeptID null.
						this._DeptID = default(string);
					}
					this.SendPropertyChanged("UserDepartment");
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
		
		/// <summary>
		/// PropertyChanging is raised on this user, then the child's back reference is set; that
		/// child setter copies UserID into the child and adds it to this set, which is a no-op
		/// because it is already there.
		/// </summary>
		private void attach_UserInGroup(UserInGroup entity)
		{
			this.SendPropertyChanging();
			entity.Users = this;
		}
		
		private void detach_UserInGroup(UserInGroup entity)
		{
			this.SendPropertyChanging();
			entity.Users = null;
		}
		
		/// <summary>
		/// Same pattern for job links: a UserInJob added here receives this user's UserID.
		/// </summary>
		private void attach_UserInJob(UserInJob entity)
		{
			this.SendPropertyChanging();
			entity.Users = this;
		}
		
		private void detach_UserInJob(UserInJob entity)
		{
			this.SendPropertyChanging();
			entity.Users = null;
		}
		
		/// <summary>
		/// For team links, entity.Users = this moves the row off any previous user's UserInTeam set
		/// first.
		/// </summary>
		private void attach_UserInTeam(UserInTeam entity)
		{
			this.SendPropertyChanging();
			entity.Users = this;
		}
		
		private void detach_UserInTeam(UserInTeam entity)
		{
			this.SendPropertyChanging();
			entity.Users = null;
		}
		
		private void attach_UserLogIn(UserLogIn entity)
		{
			this.SendPropertyChanging();
			entity.Users = this;
		}
		
		/// <summary>
		/// Removing a login row from the set clears its Users reference, and with it the row's copy
		/// of UserID.
		/// </summary>
		private void detach_UserLogIn(UserLogIn entity)
		{
			this.SendPropertyChanging();
			entity.Users = null;
		}
	}
}
