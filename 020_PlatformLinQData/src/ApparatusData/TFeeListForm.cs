/*
 * Maps one row of dbo.TFeeListForm for LINQ to SQL: a fee list number, a company number and name,
 * a form number, traffic, travel and post-back fees, an integer discount and the amount actually
 * paid. It has no query or save methods of its own, so a DataContext loads and saves it. Each
 * setter checks equality, calls the partial Changing hook, raises PropertyChanging, writes the
 * field, raises PropertyChanged with the name and calls the partial Changed hook, in that order,
 * so change tracking sees the old value first.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System;

namespace Platform.LinQData.ApparatusData
{
	[Table(Name="dbo.TFeeListForm")]
	public partial class TFeeListForm : INotifyPropertyChanging, INotifyPropertyChanged
	{

        /// <summary>
        /// Shared args with no property name, reused by every PropertyChanging event; the tracker
        /// only needs to know that this object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _ID;
		
		private string _FeeListNo;
		
		private string _CompanyNo;
		
		private string _CompanyName;
		
		private string _FormNo;
		
		private decimal _FeeTraffic;
		
		private decimal _FeeTravel;
		
		private decimal _FeePostBack;
		
		private int _FeeDiscount;
		
		private decimal _Fee_ActualPay;

    #region Extensibility Method Definitions
    /// <summary>
    /// Optional partial hooks around each column change; a hook that is not implemented vanishes
    /// together with its calls, so one can be added elsewhere in this partial class without editing
    /// the setters.
    /// </summary>
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnFeeListNoChanging(string value);
    partial void OnFeeListNoChanged();
    partial void OnCompanyNoChanging(string value);
    partial void OnCompanyNoChanged();
    partial void OnCompanyNameChanging(string value);
    partial void OnCompanyNameChanged();
    partial void OnFormNoChanging(string value);
    partial void OnFormNoChanged();
    partial void OnFeeTrafficChanging(decimal value);
    partial void OnFeeTrafficChanged();
    partial void OnFeeTravelChanging(decimal value);
    partial void OnFeeTravelChanged();
    partial void OnFeePostBackChanging(decimal value);
    partial void OnFeePostBackChanged();
    partial void OnFeeDiscountChanging(int value);
    partial void OnFeeDiscountChanged();
    partial void OnFee_ActualPayChanging(decimal value);
    partial void OnFee_ActualPayChanged();
    #endregion
		
		public TFeeListForm()
		{
		}
		
		/// <summary>
		/// Identity primary key filled by the database. With AutoSync.OnInsert the generated value
		/// is copied into _ID after the insert is submitted, and loading a row writes _ID directly,
		/// bypassing this setter.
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
				// Only a different value runs the hooks and events; assigning the same value
				// leaves the object unmodified in the change set.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This column is VarChar(50), while TFeeListAppa maps its FeeListNo to VarChar(12), so a
		/// number stored in both tables must fit in 12 characters to be saved there as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeListNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FeeListNo
		{
			get
			{
				return this._FeeListNo;
			}
			set
			{
				if ((this._FeeListNo != value))
				{
					this.OnFeeListNoChanging(value);
					this.SendPropertyChanging();
					this._FeeListNo = value;
					this.SendPropertyChanged("FeeListNo");
					this.OnFeeListNoChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false, yet the setter accepts null; a null value is checked only
		/// when the change is submitted to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CompanyNo
		{
			get
			{
				return this._CompanyNo;
			}
			set
			{
				if ((this._CompanyNo != value))
				{
					this.OnCompanyNoChanging(value);
					this.SendPropertyChanging();
					this._CompanyNo = value;
					this.SendPropertyChanged("CompanyNo");
					this.OnCompanyNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this.OnCompanyNameChanging(value);
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
					this.OnCompanyNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FormNo
		{
			get
			{
				return this._FormNo;
			}
			set
			{
				if ((this._FormNo != value))
				{
					this.OnFormNoChanging(value);
					this.SendPropertyChanging();
					this._FormNo = value;
					this.SendPropertyChanged("FormNo");
					this.OnFormNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeTraffic", DbType="Decimal(18,2) NOT NULL")]
		public decimal FeeTraffic
		{
			get
			{
				return this._FeeTraffic;
			}
			set
			{
				if ((this._FeeTraffic != value))
				{
					this.OnFeeTrafficChanging(value);
					this.SendPropertyChanging();
					this._FeeTraffic = value;
					this.SendPropertyChanged("FeeTraffic");
					this.OnFeeTrafficChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeTravel", DbType="Decimal(18,2) NOT NULL")]
		public decimal FeeTravel
		{
			get
			{
				return this._FeeTravel;
			}
			set
			{
				if ((this._FeeTravel != value))
				{
					this.OnFeeTravelChanging(value);
					this.SendPropertyChanging();
					this._FeeTravel = value;
					this.SendPropertyChanged("FeeTravel");
					this.OnFeeTravelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeePostBack", DbType="Decimal(18,2) NOT NULL")]
		public decimal FeePostBack
		{
			get
			{
				return this._FeePostBack;
			}
			set
			{
				if ((this._FeePostBack != value))
				{
					this.OnFeePostBackChanging(value);
					this.SendPropertyChanging();
					this._FeePostBack = value;
					this.SendPropertyChanged("FeePostBack");
					this.OnFeePostBackChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as Int NOT NULL, unlike the Decimal(18,2) fee columns, so it holds whole numbers
		/// only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeDiscount", DbType="Int NOT NULL")]
		public int FeeDiscount
		{
			get
			{
				return this._FeeDiscount;
			}
			set
			{
				if ((this._FeeDiscount != value))
				{
					this.OnFeeDiscountChanging(value);
					this.SendPropertyChanging();
					this._FeeDiscount = value;
					this.SendPropertyChanged("FeeDiscount");
					this.OnFeeDiscountChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) column, so the database keeps two decimal places of the paid amount.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_ActualPay", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_ActualPay
		{
			get
			{
				return this._Fee_ActualPay;
			}
			set
			{
				if ((this._Fee_ActualPay != value))
				{
					this.OnFee_ActualPayChanging(value);
					this.SendPropertyChanging();
					this._Fee_ActualPay = value;
					this.SendPropertyChanged("Fee_ActualPay");
					this.OnFee_ActualPayChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by each setter before the write and skipped when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Reports the changed property's name with fresh args after the field has been written.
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
