/*
 * Maps rows of dbo.T_User_Sign, each holding one signature image for a user, numbered per user by
 * SignSN. Properties follow the same pattern throughout: skip equal values, announce the change,
 * write the field, then report the property by name. UserID here is a plain column with no
 * association attached, so nothing else is kept in step when it changes.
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
	/// 用户的电子签名图章，每人按 SignSN 编号（1 号为默认图章）。
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_User_Sign")]
	public class EDMUserSign : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all instances, so PropertyChanging never names the property that is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _UserID;
		
		private byte _SignSN;
		
		private System.Data.Linq.Binary _Sign;
		
		public EDMUserSign()
		{
		}
		
		/// <summary>
		/// Identity column filled by the database; AutoSync.OnInsert makes the context read the
		/// generated number back into ID after an insert, so a new object holds 0 until then.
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
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		/// <summary>
		/// A byte covers 0 to 255, the same range as the TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignSN", DbType="TinyInt NOT NULL")]
		public byte SignSN
		{
			get
			{
				return this._SignSN;
			}
			set
			{
				if ((this._SignSN != value))
				{
					this.SendPropertyChanging();
					this._SignSN = value;
					this.SendPropertyChanged("SignSN");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the image out of the optimistic concurrency check, so an update
		/// is not refused because this column changed in the database. The column may hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sign", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Sign
		{
			get
			{
				return this._Sign;
			}
			set
			{
				// The comparison uses the != operator defined on Binary itself.
				if ((this._Sign != value))
				{
					this.SendPropertyChanging();
					this._Sign = value;
					this.SendPropertyChanged("Sign");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name arguments.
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
