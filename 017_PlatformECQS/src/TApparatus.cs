/*
 * Maps rows of the dbo.TApparatus table for LINQ to SQL. Each column is a private field behind a
 * property. Its setter does nothing when the new value equals the old one; otherwise it calls an
 * OnXChanging hook, raises PropertyChanging, writes the field, raises PropertyChanged with the
 * property name and calls OnXChanged. A DataContext can use the PropertyChanging event to record
 * original values before a write. ID is filled by the database on insert. Most other columns are
 * NOT NULL, so their strings and DateTimes must hold real values before a row is inserted.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Platform.ECQS
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TApparatus")]
	public partial class TApparatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every instance and every property share this object: PropertyChanging always gets it,
		/// and its PropertyName is empty. The event therefore says that something is changing but
		/// not what, and no allocation happens on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the identity key. It stays 0 on a new object until the database assigns a value on
		/// insert.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Strings start as null in C#, but FormNo maps to a NOT NULL column with CanBeNull=false,
		/// so it must be set before insert.
		/// </summary>
		private string _FormNo;
		
		private int _ItemNo;
		
		/// <summary>
		/// DateTime fields start at DateTime.MinValue (year 1), which is before the 1753 lower
		/// bound of the SQL Server DateTime type these columns use. Each such field needs a real
		/// date before the row is saved.
		/// </summary>
		private System.DateTime _DateReceive;
		
		private string _TestType;
		
		/// <summary>
		/// Maps to a Bit NOT NULL column and starts as false.
		/// </summary>
		private bool _IsEmergency;
		
		/// <summary>
		/// An Int NOT NULL column. Nothing in this class ties it to IsEmergency, so the two are set
		/// independently.
		/// </summary>
		private int _DaysEmergency;
		
		private bool _IsFinished;
		
		/// <summary>
		/// Set separately from IsFinished. The setters don't touch each other, so keeping the pair
		/// consistent is up to callers.
		/// </summary>
		private System.DateTime _DateFinished;
		
		private string _NameOfFinished;
		
		private string _Name;
		
		private string _Model;
		
		private string _ProductNo;
		
		private string _Manufacturer;
		
		private string _No;
		
		/// <summary>
		/// Quantity and QuantityFinished are separate Int NOT NULL columns. No setter here compares
		/// them, so this class accepts any pair of values.
		/// </summary>
		private int _Quantity;
		
		private int _QuantityFinished;
		
		private string _Unit;
		
		private string _Appearance;
		
		private string _Requirement;
		
		private string _Attachement;
		
		/// <summary>
		/// The fee fields are decimal and map to Decimal(18,2) columns, which allow 16 digits
		/// before the point and 2 after. A value such as 12.345 is therefore not kept as given once
		/// saved.
		/// </summary>
		private decimal _Fee_Price;
		
		private decimal _Fee_Maintain;
		
		private decimal _Fee_Other;
		
		private decimal _Fee_Amount;
		
		private decimal _Fee_Discount;
		
		private decimal _Fee_DisAmount;
		
		private decimal _Fee_ActualPay;
		
		private string _Fee_Memo;
		
		private string _Fee_State;
		
		private System.DateTime _Fee_DatePay;
		
		private string _State;
		
		private string _AppaLocation;
		
		private string _ShelfNo;
		
		private string _CertLocation;
		
		private string _Memo;
		
		/// <summary>
		/// Another non-nullable DateTime. Like DateReceive it has no unset state, so "no date yet"
		/// cannot be stored as null.
		/// </summary>
		private System.DateTime _DateFinishPlan;
		
		/// <summary>
		/// Backs the Group property, whose column name must be bracketed in SQL.
		/// </summary>
		private string _Group;
		
		private string _PayType;
		
		private System.DateTime _DateSend;
		
    #region 可扩展性方法定义
    /// <summary>
    /// Each declaration here is a partial method without a body. If no other part of the class
    /// implements one, the language removes calls to it, so setters pay nothing for unused hooks.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// A Changing hook gets the incoming value while the field still holds the old one. An
    /// implementation can compare the two, or throw to stop the write before any event is raised.
    /// </summary>
    partial void OnIDChanging(int value);
    /// <summary>
    /// A Changed hook runs after both events, when the field already holds the new value.
    /// </summary>
    partial void OnIDChanged();
    partial void OnFormNoChanging(string value);
    partial void OnFormNoChanged();
    partial void OnItemNoChanging(int value);
    partial void OnItemNoChanged();
    partial void OnDateReceiveChanging(System.DateTime value);
    partial void OnDateReceiveChanged();
    partial void OnTestTypeChanging(string value);
    partial void OnTestTypeChanged();
    partial void OnIsEmergencyChanging(bool value);
    partial void OnIsEmergencyChanged();
    partial void OnDaysEmergencyChanging(int value);
    partial void OnDaysEmergencyChanged();
    partial void OnIsFinishedChanging(bool value);
    partial void OnIsFinishedChanged();
    partial void OnDateFinishedChanging(System.DateTime value);
    partial void OnDateFinishedChanged();
    partial void OnNameOfFinishedChanging(string value);
    partial void OnNameOfFinishedChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnModelChanging(string value);
    partial void OnModelChanged();
    partial void OnProductNoChanging(string value);
    partial void OnProductNoChanged();
    partial void OnManufacturerChanging(string value);
    partial void OnManufacturerChanged();
    partial void OnNoChanging(string value);
    partial void OnNoChanged();
    partial void OnQuantityChanging(int value);
    partial void OnQuantityChanged();
    partial void OnQuantityFinishedChanging(int value);
    partial void OnQuantityFinishedChanged();
    partial void OnUnitChanging(string value);
    partial void OnUnitChanged();
    partial void OnAppearanceChanging(string value);
    partial void OnAppearanceChanged();
    partial void OnRequirementChanging(string value);
    partial void OnRequirementChanged();
    partial void OnAttachementChanging(string value);
    partial void OnAttachementChanged();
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
    partial void OnFee_MemoChanging(string value);
    partial void OnFee_MemoChanged();
    partial void OnFee_StateChanging(string value);
    partial void OnFee_StateChanged();
    partial void OnFee_DatePayChanging(System.DateTime value);
    partial void OnFee_DatePayChanged();
    partial void OnStateChanging(string value);
    partial void OnStateChanged();
    partial void OnAppaLocationChanging(string value);
    partial void OnAppaLocationChanged();
    partial void OnShelfNoChanging(string value);
    partial void OnShelfNoChanged();
    partial void OnCertLocationChanging(string value);
    partial void OnCertLocationChanged();
    partial void OnMemoChanging(string value);
    partial void OnMemoChanged();
    partial void OnDateFinishPlanChanging(System.DateTime value);
    partial void OnDateFinishPlanChanged();
    partial void OnGroupChanging(string value);
    partial void OnGroupChanged();
    partial void OnPayTypeChanging(string value);
    partial void OnPayTypeChanged();
    partial void OnDateSendChanging(System.DateTime value);
    partial void OnDateSendChanged();
    #endregion  
    /// <summary>
    /// Fields keep their C# defaults here. OnCreated is the only point where another part of the
    /// class can set starting values during construction.
    /// </summary>
    public TApparatus()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key. Because the column is IsDbGenerated, LINQ to SQL
		/// leaves it out of the insert, and AutoSync.OnInsert copies the generated value back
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
				// Equal values skip the block, so setting a property to its current value raises
				// no events and calls no hooks.
				if ((this._ID != value))
				{
					// Runs first, while the field is not yet changed.
					this.OnIDChanging(value);
					// Raised before the write so a DataContext can snapshot original values. After
					// the assignment, the old value would no longer be there for change tracking.
					this.SendPropertyChanging();
					this._ID = value;
					// The name passed here must match the property name exactly, or bindings
					// listening for it won't update.
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column. VarChar(50) holds at most 50 non-Unicode
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FormNo
		{
			get
			{
				return this._FormNo;
			}
			set
			{
				// For strings, != compares contents rather than references, so assigning an equal
				// copy changes nothing and raises nothing.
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
		
		/// <summary>
		/// DateTime equality compares ticks only. Two values with the same ticks but a different
		/// Kind count as equal and raise nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateReceive", DbType="DateTime NOT NULL")]
		public System.DateTime DateReceive
		{
			get
			{
				return this._DateReceive;
			}
			set
			{
				if ((this._DateReceive != value))
				{
					this.OnDateReceiveChanging(value);
					this.SendPropertyChanging();
					this._DateReceive = value;
					this.SendPropertyChanged("DateReceive");
					this.OnDateReceiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestType", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TestType
		{
			get
			{
				return this._TestType;
			}
			set
			{
				if ((this._TestType != value))
				{
					this.OnTestTypeChanging(value);
					this.SendPropertyChanging();
					this._TestType = value;
					this.SendPropertyChanged("TestType");
					this.OnTestTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL means the column holds 0 or 1, which is read back as false or true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEmergency", DbType="Bit NOT NULL")]
		public bool IsEmergency
		{
			get
			{
				return this._IsEmergency;
			}
			set
			{
				if ((this._IsEmergency != value))
				{
					this.OnIsEmergencyChanging(value);
					this.SendPropertyChanging();
					this._IsEmergency = value;
					this.SendPropertyChanged("IsEmergency");
					this.OnIsEmergencyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaysEmergency", DbType="Int NOT NULL")]
		public int DaysEmergency
		{
			get
			{
				return this._DaysEmergency;
			}
			set
			{
				if ((this._DaysEmergency != value))
				{
					this.OnDaysEmergencyChanging(value);
					this.SendPropertyChanging();
					this._DaysEmergency = value;
					this.SendPropertyChanged("DaysEmergency");
					this.OnDaysEmergencyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFinished", DbType="Bit NOT NULL")]
		public bool IsFinished
		{
			get
			{
				return this._IsFinished;
			}
			set
			{
				if ((this._IsFinished != value))
				{
					this.OnIsFinishedChanging(value);
					this.SendPropertyChanging();
					this._IsFinished = value;
					this.SendPropertyChanged("IsFinished");
					this.OnIsFinishedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFinished", DbType="DateTime NOT NULL")]
		public System.DateTime DateFinished
		{
			get
			{
				return this._DateFinished;
			}
			set
			{
				if ((this._DateFinished != value))
				{
					this.OnDateFinishedChanging(value);
					this.SendPropertyChanging();
					this._DateFinished = value;
					this.SendPropertyChanged("DateFinished");
					this.OnDateFinishedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameOfFinished", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NameOfFinished
		{
			get
			{
				return this._NameOfFinished;
			}
			set
			{
				if ((this._NameOfFinished != value))
				{
					this.OnNameOfFinishedChanging(value);
					this.SendPropertyChanging();
					this._NameOfFinished = value;
					this.SendPropertyChanged("NameOfFinished");
					this.OnNameOfFinishedChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(300) makes this the widest NOT NULL text column in this table.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Manufacturer", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Manufacturer
		{
			get
			{
				return this._Manufacturer;
			}
			set
			{
				if ((this._Manufacturer != value))
				{
					this.OnManufacturerChanging(value);
					this.SendPropertyChanging();
					this._Manufacturer = value;
					this.SendPropertyChanged("Manufacturer");
					this.OnManufacturerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_No", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string No
		{
			get
			{
				return this._No;
			}
			set
			{
				if ((this._No != value))
				{
					this.OnNoChanging(value);
					this.SendPropertyChanging();
					this._No = value;
					this.SendPropertyChanged("No");
					this.OnNoChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuantityFinished", DbType="Int NOT NULL")]
		public int QuantityFinished
		{
			get
			{
				return this._QuantityFinished;
			}
			set
			{
				if ((this._QuantityFinished != value))
				{
					this.OnQuantityFinishedChanging(value);
					this.SendPropertyChanging();
					this._QuantityFinished = value;
					this.SendPropertyChanged("QuantityFinished");
					this.OnQuantityFinishedChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) allows only five characters, so longer unit text does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string Unit
		{
			get
			{
				return this._Unit;
			}
			set
			{
				if ((this._Unit != value))
				{
					this.OnUnitChanging(value);
					this.SendPropertyChanging();
					this._Unit = value;
					this.SendPropertyChanged("Unit");
					this.OnUnitChanged();
				}
			}
		}
		
		/// <summary>
		/// This column has no NOT NULL and no CanBeNull=false, so it accepts null, as Requirement
		/// and Attachement do.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Appearance", DbType="VarChar(200)")]
		public string Appearance
		{
			get
			{
				return this._Appearance;
			}
			set
			{
				if ((this._Appearance != value))
				{
					this.OnAppearanceChanging(value);
					this.SendPropertyChanging();
					this._Appearance = value;
					this.SendPropertyChanged("Appearance");
					this.OnAppearanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Requirement", DbType="VarChar(400)")]
		public string Requirement
		{
			get
			{
				return this._Requirement;
			}
			set
			{
				if ((this._Requirement != value))
				{
					this.OnRequirementChanging(value);
					this.SendPropertyChanging();
					this._Requirement = value;
					this.SendPropertyChanged("Requirement");
					this.OnRequirementChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(1024) makes this the longest column in the table, and it is nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attachement", DbType="VarChar(1024)")]
		public string Attachement
		{
			get
			{
				return this._Attachement;
			}
			set
			{
				if ((this._Attachement != value))
				{
					this.OnAttachementChanging(value);
					this.SendPropertyChanging();
					this._Attachement = value;
					this.SendPropertyChanged("Attachement");
					this.OnAttachementChanged();
				}
			}
		}
		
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
		
		/// <summary>
		/// Stored as its own column. The setter doesn't derive it from the other fee fields, so
		/// callers must keep it in step with them.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_Memo", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Fee_Memo
		{
			get
			{
				return this._Fee_Memo;
			}
			set
			{
				if ((this._Fee_Memo != value))
				{
					this.OnFee_MemoChanging(value);
					this.SendPropertyChanging();
					this._Fee_Memo = value;
					this.SendPropertyChanged("Fee_Memo");
					this.OnFee_MemoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_State", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Fee_State
		{
			get
			{
				return this._Fee_State;
			}
			set
			{
				if ((this._Fee_State != value))
				{
					this.OnFee_StateChanging(value);
					this.SendPropertyChanging();
					this._Fee_State = value;
					this.SendPropertyChanged("Fee_State");
					this.OnFee_StateChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL like the other dates, so a value is required at insert whatever Fee_State
		/// holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_DatePay", DbType="DateTime NOT NULL")]
		public System.DateTime Fee_DatePay
		{
			get
			{
				return this._Fee_DatePay;
			}
			set
			{
				if ((this._Fee_DatePay != value))
				{
					this.OnFee_DatePayChanging(value);
					this.SendPropertyChanging();
					this._Fee_DatePay = value;
					this.SendPropertyChanged("Fee_DatePay");
					this.OnFee_DatePayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.OnStateChanging(value);
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
					this.OnStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppaLocation", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AppaLocation
		{
			get
			{
				return this._AppaLocation;
			}
			set
			{
				if ((this._AppaLocation != value))
				{
					this.OnAppaLocationChanging(value);
					this.SendPropertyChanging();
					this._AppaLocation = value;
					this.SendPropertyChanged("AppaLocation");
					this.OnAppaLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShelfNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ShelfNo
		{
			get
			{
				return this._ShelfNo;
			}
			set
			{
				if ((this._ShelfNo != value))
				{
					this.OnShelfNoChanging(value);
					this.SendPropertyChanging();
					this._ShelfNo = value;
					this.SendPropertyChanged("ShelfNo");
					this.OnShelfNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertLocation", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CertLocation
		{
			get
			{
				return this._CertLocation;
			}
			set
			{
				if ((this._CertLocation != value))
				{
					this.OnCertLocationChanging(value);
					this.SendPropertyChanging();
					this._CertLocation = value;
					this.SendPropertyChanged("CertLocation");
					this.OnCertLocationChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFinishPlan", DbType="DateTime NOT NULL")]
		public System.DateTime DateFinishPlan
		{
			get
			{
				return this._DateFinishPlan;
			}
			set
			{
				if ((this._DateFinishPlan != value))
				{
					this.OnDateFinishPlanChanging(value);
					this.SendPropertyChanging();
					this._DateFinishPlan = value;
					this.SendPropertyChanged("DateFinishPlan");
					this.OnDateFinishPlanChanged();
				}
			}
		}
		
		/// <summary>
		/// GROUP is a reserved word in SQL, so the column name is given as [Group] in brackets. The
		/// property keeps the plain name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Group
		{
			get
			{
				return this._Group;
			}
			set
			{
				if ((this._Group != value))
				{
					this.OnGroupChanging(value);
					this.SendPropertyChanging();
					this._Group = value;
					this.SendPropertyChanged("Group");
					this.OnGroupChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(10) makes this the shortest column after Unit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSend", DbType="DateTime NOT NULL")]
		public System.DateTime DateSend
		{
			get
			{
				return this._DateSend;
			}
			set
			{
				if ((this._DateSend != value))
				{
					this.OnDateSendChanging(value);
					this.SendPropertyChanging();
					this._DateSend = value;
					this.SendPropertyChanged("DateSend");
					this.OnDateSendChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging before each real change, as INotifyPropertyChanging
		/// requires.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the property name, as INotifyPropertyChanged
		/// requires.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter goes through this method. It is virtual, so a subclass can change how the
		/// event is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, and this check skips the call instead
			// of throwing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh args object is built per call and carries the name the setter passed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
