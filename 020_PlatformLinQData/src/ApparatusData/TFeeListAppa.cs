/*
 * Maps one row of the dbo.TFeeListAppa table for LINQ to SQL. The row is an item line with its
 * quantity, fee amounts, memo, notice flag and pay type. Every property setter runs the same
 * sequence: skip equal values, call the partial Changing hook, raise PropertyChanging, store the
 * field, raise PropertyChanged with the property name, then call the partial Changed hook. That
 * order lets a DataContext tracking the object record the old state before the change. Two helpers
 * get a context from dcApparatusDataContext.GetContext. One reads Fee_ActualPay from a TApparatus
 * row matched by this object's FormNo and ItemNo, and the other writes this object's IsNotice back
 * to the stored row with the same ID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System;

namespace Platform.LinQData.ApparatusData
{
    [Table(Name="dbo.TFeeListAppa")]
	public partial class TFeeListAppa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so raising it allocates nothing; it signals only that the object
		/// is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Backing field named in the ID column's Storage, so LINQ to SQL fills it directly when
		/// loading a row and the setter's hooks and events do not fire then.
		/// </summary>
		private int _ID;
		
		private string _FeeListNo;
		
		private string _FormNo;
		
		private int _ItemNo;
		
		private string _Name;
		
		private string _Model;
		
		private string _ProductNo;
		
		private int _Quantity;
		
		private decimal _Fee_Price;
		
		private decimal _Fee_Maintain;
		
		private decimal _Fee_Other;
		
		private decimal _Fee_Amount;
		
		private decimal _Fee_Discount;
		
		private decimal _Fee_DisAmount;
		
		private decimal _Fee_ActualPay;
		
		private string _Memo;
		
		private bool _IsNotice;
		
		private string _PayType;

    #region Extensibility Method Definitions
    /// <summary>
    /// Another part of this partial class may implement any of these hooks to react to a change; a
    /// hook left unimplemented is removed together with every call to it, so the setters pay
    /// nothing for it.
    /// </summary>
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnFeeListNoChanging(string value);
    partial void OnFeeListNoChanged();
    partial void OnFormNoChanging(string value);
    partial void OnFormNoChanged();
    partial void OnItemNoChanging(int value);
    partial void OnItemNoChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnModelChanging(string value);
    partial void OnModelChanged();
    partial void OnProductNoChanging(string value);
    partial void OnProductNoChanged();
    partial void OnQuantityChanging(int value);
    partial void OnQuantityChanged();
    partial void OnFee_PriceChanging(decimal value);
    partial void OnFee_PriceChanged();
    partial void OnFee_MaintainChanging(decimal value);
    partial void OnFee_MaintainChanged();
    partial void OnFee_OtherChanging(decimal value);
    partial void OnFee_OtherChanged();
    partial void OnFee_AmountChanging(decimal value);
    partial void OnFee_AmountChanged();
    partial void OnFee_DiscountChanging(decimal value);
    partial void OnFee_DiscountChanged();
    partial void OnFee_DisAmountChanging(decimal value);
    partial void OnFee_DisAmountChanged();
    partial void OnFee_ActualPayChanging(decimal value);
    partial void OnFee_ActualPayChanged();
    partial void OnMemoChanging(string value);
    partial void OnMemoChanged();
    partial void OnIsNoticeChanging(bool value);
    partial void OnIsNoticeChanged();
    partial void OnPayTypeChanging(string value);
    partial void OnPayTypeChanged();
    #endregion
		
		public TFeeListAppa()
		{
		}
		
		/// <summary>
		/// The database generates this key; AutoSync.OnInsert makes LINQ to SQL copy the new
		/// identity into _ID after an insert is submitted, so a new object reads 0 here until then.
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
				// An equal value returns at once, so no events fire and the change tracker sees no
				// modification; for strings this compares contents, not references.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// Raised before the field is written so a tracking DataContext can keep the
					// original value for its change set; writing the field first would lose it.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is VarChar(12) NOT NULL, but the setter checks neither length nor null, so
		/// such values are checked only when the change reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeListNo", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNo", DbType="Int NOT NULL")]
		public int ItemNo
		{
			get
			{
				return this._ItemNo;
			}
			set
			{
				if ((this._ItemNo != value))
				{
					this.OnItemNoChanging(value);
					this.SendPropertyChanging();
					this._ItemNo = value;
					this.SendPropertyChanged("ItemNo");
					this.OnItemNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Model", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Model
		{
			get
			{
				return this._Model;
			}
			set
			{
				if ((this._Model != value))
				{
					this.OnModelChanging(value);
					this.SendPropertyChanging();
					this._Model = value;
					this.SendPropertyChanged("Model");
					this.OnModelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductNo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ProductNo
		{
			get
			{
				return this._ProductNo;
			}
			set
			{
				if ((this._ProductNo != value))
				{
					this.OnProductNoChanging(value);
					this.SendPropertyChanging();
					this._ProductNo = value;
					this.SendPropertyChanged("ProductNo");
					this.OnProductNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL")]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		/// <summary>
		/// Every fee column is Decimal(18,2), so the database keeps two decimal places, while the
		/// decimal field itself can hold more until the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_Price", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_Price
		{
			get
			{
				return this._Fee_Price;
			}
			set
			{
				if ((this._Fee_Price != value))
				{
					this.OnFee_PriceChanging(value);
					this.SendPropertyChanging();
					this._Fee_Price = value;
					this.SendPropertyChanged("Fee_Price");
					this.OnFee_PriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_Maintain", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_Maintain
		{
			get
			{
				return this._Fee_Maintain;
			}
			set
			{
				if ((this._Fee_Maintain != value))
				{
					this.OnFee_MaintainChanging(value);
					this.SendPropertyChanging();
					this._Fee_Maintain = value;
					this.SendPropertyChanged("Fee_Maintain");
					this.OnFee_MaintainChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_Other", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_Other
		{
			get
			{
				return this._Fee_Other;
			}
			set
			{
				if ((this._Fee_Other != value))
				{
					this.OnFee_OtherChanging(value);
					this.SendPropertyChanging();
					this._Fee_Other = value;
					this.SendPropertyChanged("Fee_Other");
					this.OnFee_OtherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_Amount", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_Amount
		{
			get
			{
				return this._Fee_Amount;
			}
			set
			{
				if ((this._Fee_Amount != value))
				{
					this.OnFee_AmountChanging(value);
					this.SendPropertyChanging();
					this._Fee_Amount = value;
					this.SendPropertyChanged("Fee_Amount");
					this.OnFee_AmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_Discount", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_Discount
		{
			get
			{
				return this._Fee_Discount;
			}
			set
			{
				if ((this._Fee_Discount != value))
				{
					this.OnFee_DiscountChanging(value);
					this.SendPropertyChanging();
					this._Fee_Discount = value;
					this.SendPropertyChanged("Fee_Discount");
					this.OnFee_DiscountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_DisAmount", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_DisAmount
		{
			get
			{
				return this._Fee_DisAmount;
			}
			set
			{
				if ((this._Fee_DisAmount != value))
				{
					this.OnFee_DisAmountChanging(value);
					this.SendPropertyChanging();
					this._Fee_DisAmount = value;
					this.SendPropertyChanged("Fee_DisAmount");
					this.OnFee_DisAmountChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Memo", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Memo
		{
			get
			{
				return this._Memo;
			}
			set
			{
				if ((this._Memo != value))
				{
					this.OnMemoChanging(value);
					this.SendPropertyChanging();
					this._Memo = value;
					this.SendPropertyChanged("Memo");
					this.OnMemoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNotice", DbType="Bit NOT NULL")]
		public bool IsNotice
		{
			get
			{
				return this._IsNotice;
			}
			set
			{
				if ((this._IsNotice != value))
				{
					this.OnIsNoticeChanging(value);
					this.SendPropertyChanging();
					this._IsNotice = value;
					this.SendPropertyChanged("IsNotice");
					this.OnIsNoticeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PayType
		{
			get
			{
				return this._PayType;
			}
			set
			{
				if ((this._PayType != value))
				{
					this.OnPayTypeChanging(value);
					this.SendPropertyChanging();
					this._PayType = value;
					this.SendPropertyChanged("PayType");
					this.OnPayTypeChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter just before its field changes; the null check skips the event
		/// when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one carries the property name and creates new args on
		/// each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        #region 询

        /// <summary>
        /// Looks up the TApparatus row whose FormNo and ItemNo equal this object's and returns its
        /// Fee_ActualPay. When no row matches, FirstOrDefault yields null, the member access
        /// throws, and the catch returns zero. Any other exception also returns zero without
        /// logging, so a result of 0 may be a real zero or a failed lookup.
        /// </summary>
        public decimal GetFee_ActualPay()
        {
            try
            {
                dcApparatusDataContext _dcApparatus = dcApparatusDataContext.GetContext();

                // Both Equals calls are translated to SQL equality, so the match is made in the
                // database against this object's current FormNo and ItemNo.
                decimal Fee_ActualPay = _dcApparatus.TApparatus.FirstOrDefault(p => p.FormNo.Equals(FormNo) && p.ItemNo.Equals(ItemNo)).Fee_ActualPay ;

                return Fee_ActualPay;
            }
            catch { return decimal.Zero; }

        }

        #endregion

        #region 修改
        /// <summary>
        /// Writes only this object's IsNotice to the stored row with the same ID and leaves that
        /// row's other columns as they are in the database. Returns true after a submit, and false
        /// when no row has this ID or an exception occurs.
        /// </summary>
        public bool updateIsNotice()
        {
            try
            {
                // A fresh context is opened and disposed here, so this object does not have to be
                // attached to any context; the row is loaded again and changed through its own
                // setter so that the context tracks the change.
                using (dcApparatusDataContext _dcApparatus = dcApparatusDataContext.GetContext())
                {
                    TFeeListAppa _TFeeListAppa = _dcApparatus.TFeeListAppa.FirstOrDefault(p => p.ID == this.ID);

                    if (_TFeeListAppa == null)
                        return false;
                    _TFeeListAppa.IsNotice = this.IsNotice;
                    // SubmitChanges sends an UPDATE only if IsNotice really differs, because the
                    // setter skips equal values; true is returned either way.
                    _dcApparatus.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, under the source tag "TApparatus.update",
                // before false is returned.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TApparatus.update");
            }
            return false;
        }
        #endregion
	}
}
