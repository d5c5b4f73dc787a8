/*
 * Maps each row of the dbo.DepartmentComp table to an object that a LINQ to SQL context can track
 * for changes. Each column property keeps its value in a private field and, only when the new
 * value differs, raises PropertyChanging before the write and PropertyChanged after it. That order
 * lets a listening context take a copy of the old state before it is overwritten. CompID is the
 * primary key, and ListOrder is the only non-string column.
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
	/// 一个机构（分公司）。CompCode 与 Users.CompCode 对应。
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DepartmentComp")]
	public class DepartmentComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance with an empty property name, reused for every PropertyChanging
		/// raise in every instance, so listeners learn that a change is coming but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CompID;
		
		private string _CompName;
		
		private int _ListOrder;
		
		private string _ShortName;
		
		private string _CompCode;
		
		public DepartmentComp()
		{
		}
		
		/// <summary>
		/// Primary key, declared NOT NULL, so a row cannot be stored without it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string, or null over
				// null, raises no events and leaves the object unchanged.
				if ((this._CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="VarChar(50)")]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
				}
			}
		}
		
		/// <summary>
		/// A new instance starts at 0 here, which is what gets stored if the property is never set,
		/// because the column rejects nulls.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortName", DbType="VarChar(50)")]
		public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if ((this._ShortName != value))
				{
					this.SendPropertyChanging();
					this._ShortName = value;
					this.SendPropertyChanged("ShortName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompCode", DbType="VarChar(50)")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written; does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh arguments on each call, unlike the shared changing arguments, because
		/// each call must carry the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
