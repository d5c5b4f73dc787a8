/*
 * Maps dbo.UserJob, the parent table of UserInJob, as a change-notifying LINQ to SQL entity. Its
 * UserInJob set holds the link rows for this job. The set's attach and detach handlers push
 * changes back into each link row's UserJob reference, so the two sides stay in step whichever
 * side is edited.
 */
namespace Platform.Users
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserJob")]
	public class UserJob : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _JobID;
		
		private string _JobName;
		
		private int _ListOrder;
		
		private EntitySet<UserInJob> _UserInJob;
		
		public UserJob()
		{
			// The EntitySet calls attach_UserInJob for each item added and detach_UserInJob for
			// each item removed.
			this._UserInJob = new EntitySet<UserInJob>(new Action<UserInJob>(this.attach_UserInJob), new Action<UserInJob>(this.detach_UserInJob));
		}
		
		/// <summary>
		/// The primary key is not database-generated, so the caller must supply a non-null JobID of
		/// up to 10 characters before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserJob_UserInJob", Storage="_UserInJob", ThisKey="JobID", OtherKey="JobID")]
		public EntitySet<UserInJob> UserInJob
		{
			get
			{
				return this._UserInJob;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object, so the attach and
				// detach handlers still run for items entering and leaving.
				this._UserInJob.Assign(value);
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
		/// Adding a link row, for example job.UserInJob.Add(link), sets link.UserJob to this job,
		/// which also copies JobID into the link.
		/// </summary>
		private void attach_UserInJob(UserInJob entity)
		{
			this.SendPropertyChanging();
			entity.UserJob = this;
		}
		
		private void detach_UserInJob(UserInJob entity)
		{
			this.SendPropertyChanging();
			// Clearing the link's reference also sets its JobID to null.
			entity.UserJob = null;
		}
	}
}
