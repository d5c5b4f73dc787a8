/*
 * Maps rows of dbo.UserInTeam, each linking one user key to one team key, as change-notifying LINQ
 * to SQL entities. It works like UserInJob, with UserTeam and TeamID in place of UserJob and
 * JobID. The Users and UserTeam references are the owning side of both links. Assigning either one
 * detaches this row from the previous parent's UserInTeam set, attaches it to the new parent's
 * set, and copies that parent's key into the local field.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserInTeam")]
	public class UserInTeam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _UserID;
		
		private string _TeamID;
		
		/// <summary>
		/// Both references start unloaded; in that state the raw UserID and TeamID columns may
		/// still be written directly.
		/// </summary>
		private EntityRef<Users> _Users;
		
		private EntityRef<UserTeam> _UserTeam;
		
		public UserInTeam()
		{
			this._Users = default(EntityRef<Users>);
			this._UserTeam = default(EntityRef<UserTeam>);
		}
		
		/// <summary>
		/// The key is generated by the database on insert and synced back into _ID by
		/// AutoSync.OnInsert, so callers normally leave it at 0 for new rows.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="VarChar(10)")]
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
					// Throws ForeignKeyReferenceAlreadyHasValueException when Users is loaded or
					// assigned, even if that reference is null; the key then changes only through
					// the Users property.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamID", DbType="VarChar(10)")]
		public string TeamID
		{
			get
			{
				return this._TeamID;
			}
			set
			{
				if ((this._TeamID != value))
				{
					// Same guard for the team key: it throws as soon as UserTeam has been loaded
					// or assigned.
					if (this._UserTeam.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TeamID = value;
					this.SendPropertyChanged("TeamID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_UserInTeam", Storage="_Users", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true, DeleteRule="CASCADE")]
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
						// Nulling the reference first makes the detach callback from
						// previousValue.UserInTeam.Remove a no-op, since its nested UserTeam =
						// null sees null already assigned.
						this._Users.Entity = null;
						previousValue.UserInTeam.Remove(this);
					}
					this._Users.Entity = value;
					if ((value != null))
					{
						value.UserInTeam.Add(this);
						// Copies the user's current UserID into the field; the copy is not
						// refreshed later if that user's UserID changes.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserTeam_UserInTeam", Storage="_UserTeam", ThisKey="TeamID", OtherKey="TeamID", IsForeignKey=true, DeleteRule="CASCADE")]
		public UserTeam UserTeam
		{
			get
			{
				return this._UserTeam.Entity;
			}
			set
			{
				UserTeam previousValue = this._UserTeam.Entity;
				if (((previousValue != value) 
							|| (this._UserTeam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserTeam.Entity = null;
						previousValue.UserInTeam.Remove(this);
					}
					this._UserTeam.Entity = value;
					if ((value != null))
					{
						value.UserInTeam.Add(this);
						this._TeamID = value.TeamID;
					}
					else
					{
						// Detaching from a team also clears the key, so the row ends with TeamID
						// null while still holding its UserID.
						this._TeamID = default(string);
					}
					this.SendPropertyChanged("UserTeam");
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
