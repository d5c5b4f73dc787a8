/*
 * Maps rows of dbo.UserLogIn and links each one to its owning Users object through the
 * Users_UserLogIn association, which matches UserID on both sides. UserID and the Users reference
 * describe the same link and must agree. Assigning Users rewrites the key and moves this object
 * between the owners' UserLogIn collections. Assigning UserID directly is refused once the
 * reference has been loaded or assigned. The association is declared with a CASCADE delete rule.
 */
namespace Platform.Users
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// 一次用户登录的记录：登录时间与当次登录码。
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserLogIn")]
	public class UserLogIn : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _UserID;
		
		private System.DateTime _LogTime;
		
		private string _LogKey;
		
		/// <summary>
		/// Holds the related Users object; until it is loaded or assigned, only the UserID key
		/// defines the link.
		/// </summary>
		private EntityRef<Users> _Users;
		
		public UserLogIn()
		{
			// The default value has no loaded or assigned entity, so UserID may still be set
			// directly.
			this._Users = default(EntityRef<Users>);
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
					// Changing only the key while a Users object is attached would leave the two
					// disagreeing, so this throws; change the owner through the Users property
					// instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogTime", DbType="DateTime NOT NULL")]
		public System.DateTime LogTime
		{
			get
			{
				return this._LogTime;
			}
			set
			{
				if ((this._LogTime != value))
				{
					this.SendPropertyChanging();
					this._LogTime = value;
					this.SendPropertyChanged("LogTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogKey", DbType="VarChar(40)")]
		public string LogKey
		{
			get
			{
				return this._LogKey;
			}
			set
			{
				if ((this._LogKey != value))
				{
					this.SendPropertyChanging();
					this._LogKey = value;
					this.SendPropertyChanged("LogKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_UserLogIn", Storage="_Users", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true, DeleteRule="CASCADE")]
		public Users Users
		{
			get
			{
				return this._Users.Entity;
			}
			set
			{
				Users previousValue = this._Users.Entity;
				// Also true when nothing has been loaded yet, so even a first assignment of an
				// equal value, such as null, runs and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Users.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old owner's collection is touched,
						// so any call back into this setter finds no previous owner and does not
						// remove the object twice.
						this._Users.Entity = null;
						previousValue.UserLogIn.Remove(this);
					}
					this._Users.Entity = value;
					if ((value != null))
					{
						// Example: moving a login from user A to user B removes it from
						// A.UserLogIn, adds it to B.UserLogIn, and sets the key to B's UserID.
						value.UserLogIn.Add(this);
						// Writes the field directly, because the UserID setter would now throw
						// while the reference is assigned; no separate UserID change events are
						// raised.
						this._UserID = value.UserID;
					}
					else
					{
						// With no owner the key becomes null, which the NOT NULL column will not
						// accept when the row is saved.
						this._UserID = default(string);
					}
					this.SendPropertyChanged("Users");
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
}
