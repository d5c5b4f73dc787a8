/*
 * Maps dbo.UserTeam as a change-notifying LINQ to SQL entity whose UserInTeam set lists the link
 * rows for this team. The scalar columns are plain properties that raise PropertyChanging and
 * PropertyChanged only when a value actually differs. Membership is edited through the set: its
 * attach and detach handlers assign or clear each link row's UserTeam reference, and that setter
 * keeps the link's TeamID in step. Two key-like columns, DepartmentID and DepartmentCompID, are
 * stored here as plain strings with no related object.
 */
namespace Platform.Users
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserTeam")]
	public class UserTeam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key is caller-supplied, not generated, and mapped as VarChar(10) NOT NULL.
		/// </summary>
		private string _TeamID;
		
		private string _TeamName;
		
		private string _DepartmentID;
		
		private int _ListOrder;
		
		private string _Location;
		
		private string _DepartmentCompID;
		
		/// <summary>
		/// Created once in the constructor and never replaced; the property setter only reassigns
		/// its contents.
		/// </summary>
		private EntitySet<UserInTeam> _UserInTeam;
		
		public UserTeam()
		{
			this._UserInTeam = new EntitySet<UserInTeam>(new Action<UserInTeam>(this.attach_UserInTeam), new Action<UserInTeam>(this.detach_UserInTeam));
		}
		
		/// <summary>
		/// Changing TeamID leaves the TeamID already copied into attached link rows as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamID", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._TeamID = value;
					this.SendPropertyChanged("TeamID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamName", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string TeamName
		{
			get
			{
				return this._TeamName;
			}
			set
			{
				if ((this._TeamName != value))
				{
					this.SendPropertyChanging();
					this._TeamName = value;
					this.SendPropertyChanged("TeamName");
				}
			}
		}
		
		/// <summary>
		/// DepartmentID and DepartmentCompID have no association mapped here, so nothing ties them
		/// to another loaded object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentID", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string DepartmentID
		{
			get
			{
				return this._DepartmentID;
			}
			set
			{
				if ((this._DepartmentID != value))
				{
					this.SendPropertyChanging();
					this._DepartmentID = value;
					this.SendPropertyChanged("DepartmentID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
				}
			}
		}
		
		/// <summary>
		/// This column allows 20 characters, twice as many as DepartmentID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentCompID", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string DepartmentCompID
		{
			get
			{
				return this._DepartmentCompID;
			}
			set
			{
				if ((this._DepartmentCompID != value))
				{
					this.SendPropertyChanging();
					this._DepartmentCompID = value;
					this.SendPropertyChanged("DepartmentCompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserTeam_UserInTeam", Storage="_UserInTeam", ThisKey="TeamID", OtherKey="TeamID")]
		public EntitySet<UserInTeam> UserInTeam
		{
			get
			{
				return this._UserInTeam;
			}
			set
			{
				// Assign runs detach_UserInTeam for rows removed and attach_UserInTeam for rows
				// added.
				this._UserInTeam.Assign(value);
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
		/// PropertyChanging fires on the team first, then assigning UserTeam on the link writes
		/// this team's TeamID into it.
		/// </summary>
		private void attach_UserInTeam(UserInTeam entity)
		{
			this.SendPropertyChanging();
			entity.UserTeam = this;
		}
		
		private void detach_UserInTeam(UserInTeam entity)
		{
			this.SendPropertyChanging();
			// This null assignment also resets the link's TeamID to null.
			entity.UserTeam = null;
		}
	}
}
