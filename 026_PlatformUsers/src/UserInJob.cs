/*
 * Maps rows of dbo.UserInJob, each pairing a user key with a job key, onto LINQ to SQL objects
 * that report their own changes. Each foreign-key column has a navigation property beside it.
 * Setting the navigation property keeps the key field and the other side's collection in step.
 * Setting the raw key is refused once the navigation side has been loaded or assigned. Every
 * setter raises PropertyChanging before writing and PropertyChanged after, so a subscribed change
 * tracker can capture old values first.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserInJob")]
	public class UserInJob : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so no args object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _UserID;
		
		private string _JobID;
		
		/// <summary>
		/// default(...) leaves this holder unloaded, so HasLoadedOrAssignedValue stays false until
		/// the related row is loaded or something is assigned.
		/// </summary>
		private EntityRef<UserJob> _UserJob;
		
		private EntityRef<Users> _Users;
		
		public UserInJob()
		{
			this._UserJob = default(EntityRef<UserJob>);
			this._Users = default(EntityRef<Users>);
		}
		
		/// <summary>
		/// The database fills the identity on insert, and AutoSync.OnInsert reads it back into _ID
		/// afterwards.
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
					// After Users is loaded or assigned, the key can only change through that
					// property; a raw write here would let _UserID and the related object
					// disagree, so it throws.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="VarChar(10)")]
		public string JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					if (this._UserJob.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserJob_UserInJob", Storage="_UserJob", ThisKey="JobID", OtherKey="JobID", IsForeignKey=true, DeleteRule="CASCADE")]
		public UserJob UserJob
		{
			get
			{
				return this._UserJob.Entity;
			}
			set
			{
				UserJob previousValue = this._UserJob.Entity;
				// The second test lets a first assignment run even when both sides are null. For
				// example, a new row with JobID "J1" given UserJob = null ends with _JobID null
				// and the reference marked as assigned.
				if (((previousValue != value) 
							|| (this._UserJob.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove on purpose. Remove runs the old
						// job's detach handler, which sets UserJob = null again. With the
						// reference already null and assigned, that nested call fails the test
						// above and returns instead of recursing.
						this._UserJob.Entity = null;
						previousValue.UserInJob.Remove(this);
					}
					this._UserJob.Entity = value;
					if ((value != null))
					{
						// Add runs the job's attach handler, which assigns UserJob = value; that
						// nested set finds the same value already assigned and does nothing. The
						// key is then copied straight into the field, bypassing the JobID setter,
						// which would throw here.
						value.UserInJob.Add(this);
						this._JobID = value.JobID;
					}
					else
					{
						this._JobID = default(string);
					}
					this.SendPropertyChanged("UserJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_UserInJob", Storage="_Users", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true, DeleteRule="CASCADE")]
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
						this._Users.Entity = null;
						previousValue.UserInJob.Remove(this);
					}
					this._Users.Entity = value;
					if ((value != null))
					{
						value.UserInJob.Add(this);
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
