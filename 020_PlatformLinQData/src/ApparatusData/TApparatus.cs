/*
 * Maps one row of dbo.TApparatus to a LINQ to SQL entity and adds the data-access methods that
 * read, insert, edit, move, finish and delete those rows. Each mapped property raises
 * INotifyPropertyChanging and INotifyPropertyChanged around its write, which is how a DataContext
 * detects edits on the objects it tracks. The instance methods open a fresh
 * dcApparatusDataContext, load the stored row by ID or by FormNo plus ItemNo, copy chosen values
 * from this object onto it, usually add a TTrack entry for the operation, and call SubmitChanges.
 * Failures are logged through EventLoger and turned into a false or null result. Fee totals are
 * recomputed from price, maintenance, other fees and the discount percentage at each write that
 * touches fees, while a few static helpers skip the context and run SQL or a stored procedure
 * through DBControler.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.SqlClient;
using Platform.Common;
using Platform.Data;
using Platform.EventLog;
using Platform.Users;

namespace Platform.LinQData.ApparatusData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TApparatus")]
	public partial class TApparatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed to every PropertyChanging event. The empty property name
		/// tells listeners only that something on this object is about to change, which is enough
		/// for LINQ to SQL change tracking to capture the original values before the first write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key. It stays 0 on a new object until Insert submits it and the
		/// database value is synced back.
		/// </summary>
		private int _ID;
		
		private string _FormNo;
		
		private int _ItemNo;
		
		private System.DateTime _DateReceive;
		
		private string _TestType;
		
		private bool _IsEmergency;
		
		private int _DaysEmergency;
		
		private bool _IsFinished;
		
		/// <summary>
		/// New sets this to the year-1900 value. Only updateFinish stamps a real time, and it does
		/// so on every state transition it performs.
		/// </summary>
		private System.DateTime _DateFinished;
		
		private string _NameOfFinished;
		
		private string _Name;
		
		private string _Model;
		
		private string _ProductNo;
		
		private string _Manufacturer;
		
		private string _No;
		
		private int _Quantity;
		
		private int _QuantityFinished;
		
		private string _Unit;
		
		private string _Appearance;
		
		private string _Requirement;
		
		private string _Attachement;
		
		private decimal _Fee_Price;
		
		private decimal _Fee_Maintain;
		
		private decimal _Fee_Other;
		
		private decimal _Fee_Amount;
		
		/// <summary>
		/// Stored as a percentage of Fee_Price. New sets 100 and every fee formula divides by 100,
		/// so 100 means full price and 80 means 80 percent of the price.
		/// </summary>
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
		
		private System.DateTime _DateFinishPlan;
		
		private string _Group;
		
		private string _PayType;
		
		/// <summary>
		/// Holds the year-1900 value until a send stamps it from db.Systime. Insert, Copy and the
		/// send-return branch of updateLocation write the year-1900 value back.
		/// </summary>
		private System.DateTime _DateSend;

		/// <summary>
		/// By C# rules, a partial method declared without a body and never implemented is removed
		/// together with its calls. These hooks therefore run only where some part of the class
		/// gives them a body.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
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

		/// <summary>
		/// Runs only the OnCreated hook, so every field keeps its CLR default: null strings, 0,
		/// false and DateTime.MinValue. DateTime.MinValue is year 1, below the 1753 lower bound of
		/// SQL Server datetime. The NOT NULL string columns would still be null. New or Copy fills
		/// all of them before a record is inserted.
		/// </summary>
		public TApparatus()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL leave this column out of the
		/// INSERT and read the new identity back into _ID after SubmitChanges. ID is therefore
		/// meaningful only for loaded rows or after a successful Insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			// Every mapped setter follows this order. It skips everything when the value is
			// unchanged, then calls the Changing hook with the new value. It raises
			// PropertyChanging while the old value is still in the field, so a tracking context
			// can capture it. Then it assigns, raises PropertyChanged with the property name, and
			// calls the Changed hook. Writing an equal value raises nothing and leaves the entity
			// unmodified.
			set
			{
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
		/// VarChar(50) NOT NULL with CanBeNull=false means the column rejects null and holds at
		/// most 50 characters. Most string columns below carry the same pair with their own
		/// lengths.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormNo", DbType="VarChar(50) NOT NULL", CanBeNull = false)]
		public string FormNo
		{
			get
			{
				return this._FormNo;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string held in a
				// different instance raises no events and marks nothing as changed.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestType", DbType="VarChar(50) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameOfFinished", DbType="VarChar(50) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(300) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Model", DbType="VarChar(200) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductNo", DbType="VarChar(100) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Manufacturer", DbType="VarChar(100) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_No", DbType="VarChar(100) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit", DbType="VarChar(5) NOT NULL", CanBeNull = false)]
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
		/// One of three nullable columns, along with Requirement and Attachement: none has NOT NULL
		/// or CanBeNull=false. New still fills them with empty strings.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Requirement", DbType="VarChar(200)")]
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
		
		/// <summary>
		/// All fee columns are Decimal(18,2), so the database keeps two decimal places of each
		/// stored amount.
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
		
		/// <summary>
		/// Fee_Amount is derived, not entered. Insert, update and the "完检" branch of updateFinish
		/// overwrite it with Fee_Price + Fee_Maintain + Fee_Other.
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
		
		/// <summary>
		/// Fee_DisAmount is also derived. The discount percentage applies only to Fee_Price, and
		/// the maintenance and other fees are then added in full.
		/// </summary>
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
		
		/// <summary>
		/// Fee_ActualPay is never computed here. Every method copies it from the caller's object or
		/// leaves it as stored.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_Memo", DbType="VarChar(200) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_State", DbType="VarChar(50) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(50) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppaLocation", DbType="VarChar(50) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShelfNo", DbType="VarChar(50) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertLocation", DbType="VarChar(50) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Memo", DbType="VarChar(200) NOT NULL", CanBeNull = false)]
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
		/// Name="[Group]" brackets the column because GROUP is a reserved SQL keyword. The raw SQL
		/// in GetDTOfApparatus and updateAppaGroup brackets it the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="VarChar(50) NOT NULL", CanBeNull = false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="VarChar(10) NOT NULL", CanBeNull = false)]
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
		
		/// <summary>
		/// Insert and Copy reset DateSend to the year-1900 value. updateWJState and the "派送" branch
		/// of updateLocation set it from db.Systime.
		/// </summary>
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
		/// A DataContext that tracks this object subscribes here. Bound UI or other code may
		/// subscribe as well.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args. If no handler is attached, the
		/// call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new PropertyChangedEventArgs for each change, carrying the property name so
		/// listeners can react to that one property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Has no ColumnAttribute, so LINQ to SQL neither loads nor saves it and it exists only in
		/// memory. New sets it to true, Copy does not carry it over, and loaded rows start with
		/// false.
		/// </summary>
		public bool IsSelect { get; set; }


		/// <summary>
		/// Gives every mapped column except ID a starting value for a record being entered, so the
		/// NOT NULL columns are non-null before Insert. Each assignment goes through the property
		/// setter and so raises change events.
		/// </summary>
		public void New()
		{
			// Read once so that DateReceive and DateFinishPlan come from the same instant. Two
			// separate DateTime.Now calls could return different values.
			DateTime dtNow = DateTime.Now;
			this.FormNo = "";
			this.ItemNo = 0;
			this.DateReceive = dtNow;
			// TestType and PayType start with the same literal. GetDTOfApparatus treats only "强检"
			// specially, so a record left at this default is counted as not for constraint there.
			this.TestType = "校准";
			this.IsEmergency = false;
			this.DaysEmergency = 0;
			this.IsFinished = false;
			// The year-1900 value marks a date not yet reached and lies inside the SQL Server
			// datetime range. The same value is used for Fee_DatePay and DateSend below.
			this.DateFinished = new DateTime(1900, 1, 1);
			this.NameOfFinished = "";
			this.Name = "";
			this.Model = "";
			this.ProductNo = "";
			this.Manufacturer = "";
			this.No = "";
			// One unit received and none finished yet.
			this.Quantity = 1;
			this.QuantityFinished = 0;
			this.Unit = "";
			this.Appearance = "";
			this.Requirement = "";
			this.Attachement = "";
			this.Fee_Price = 0m;
			this.Fee_Maintain = 0m;
			this.Fee_Other = 0m;
			this.Fee_Amount = 0m;
			// A discount of 100 means no reduction. With the formula in Insert, Fee_DisAmount then
			// equals Fee_Amount; for example, price 200 with no other fees gives 200 for both.
			this.Fee_Discount = 100m;
			this.Fee_DisAmount = 0m;
			this.Fee_ActualPay = 0m;
			this.Fee_Memo = "";
			// The fee state starts at this literal. No method shown here changes Fee_State except
			// by copying the caller's value in update and Copy.
			this.Fee_State = "未收费";
			this.Fee_DatePay = new DateTime(1900, 1, 1);
			this.State = "";
			this.AppaLocation = "";
			this.ShelfNo = "";
			this.CertLocation = "";
			this.Memo = "";
			// The planned finish is seven days after receipt at the same clock time: a record
			// received at 10:00 on a Monday is planned for 10:00 the following Monday.
			this.DateFinishPlan = dtNow.AddDays(7);
			this.Group = "";
			this.PayType = "校准";
			this.IsSelect = true;
			this.DateSend = new DateTime(1900, 1, 1);
		}

		//获取List
        public static System.Data.DataTable GetDTOfApparatus(string name, string model, string productno, string groupcode, bool IsForConstraint)
        {
            // Returns distinct (Name, Model, ProductNo, Group, IsForConstraint) combinations. All
            // four parameters are always created, but model, productno and groupcode appear in the
            // SQL only when they are non-empty.
            SqlParameter[] parameters = {
                                                           new SqlParameter("@name",(object)name),
												           new SqlParameter("@model",(object)model),
												           new SqlParameter("@productno",(object)productno),
                                                           new SqlParameter("@groupcode",(object)groupcode)
                                       };

            // The computed IsForConstraint column is 1 when testtype is '强检' and 0 otherwise.
            // Because the WHERE clause below filters on that same test, every row of one result
            // carries the same flag value.
            string strSql = "select distinct Name,Model,ProductNo,[Group],IsForConstraint=case testtype when '强检' then 1 else 0 end from TApparatus";
            // The name filter is always present. An empty name gives LIKE '%%', which matches
            // every non-null Name. Values are concatenated with wildcards inside SQL through
            // parameters rather than spliced into the command text, but % or _ in the input still
            // act as LIKE wildcards.
            string strWhere = " where Name like '%'+@name+'%'";
            // The flag selects one of two disjoint row sets: true keeps only '强检' rows, and false
            // keeps every other test type.
            if (IsForConstraint)
            {
                strWhere += " and testtype='强检'" ; 
            }
            else
            {
                strWhere += " and testtype<>'强检'" ; 
            }
            if (!string.IsNullOrEmpty(model))
            {
                strWhere += " and model like '%'+@model+'%'";
            }
            if (!string.IsNullOrEmpty(productno))
            {
                strWhere += " and ProductNo like '%'+@productno+'%'";
            }
            // Group is compared exactly, unlike the LIKE filters above, so a partial group code
            // matches nothing.
            if (!string.IsNullOrEmpty(groupcode))
            {
                strWhere += " and [Group]=@groupcode";
            }
            // Runs against the connection configured as PlatformConfigs.Default.DbMain. This
            // method has no try/catch of its own.
            System.Data.DataTable dt = DBControler.Default.GetDataTableBySQL(PlatformConfigs.Default.DbMain, strSql + strWhere, parameters);
            return dt;
        }


		/// <summary>
		/// 获取记录
		/// </summary>
		public static TApparatus GetItem(int ID)
		{
			// Any exception, including a connection failure, is logged and turned into null. A
			// caller cannot tell a missing ID from a failed query.
			try
			{
				// Each call opens its own context and disposes it before returning. The returned
				// entity keeps its loaded values but is no longer attached to a live context, and
				// update and Delete reload the row by ID in their own context rather than attach
				// this object.
				using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
				{
					// FirstOrDefault on the primary key yields at most one row, and the if/else
					// below just returns it or null.
					TApparatus Old = db.TApparatus.FirstOrDefault(p => p.ID == ID);
					if (Old == null)
					{
						return null;
					}
					else
					{
						return Old;
					}
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message,EventTypes.DBOperation,"TApparatus.GetItem");
			}
			return null;
		}

		/// <summary>
		/// Looks a record up by form number and item number. If several rows share the pair,
		/// FirstOrDefault returns one of them with no ordering applied.
		/// </summary>
		public static TApparatus GetItem(string formno, int itemno)
		{
			try
			{
				using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
				{
					// .Equals inside the lambda is translated to SQL equality, so the filter runs
					// in the database rather than in memory.
					TApparatus Old = db.TApparatus.FirstOrDefault(p=>p.FormNo.Equals(formno) && p.ItemNo.Equals(itemno));
					if (Old == null)
					{
						return null;
					}
					else
					{
						return Old;
					}
				}
			}
			catch (Exception ex)
			{
				// The catch logs under the same "TApparatus.GetItem" label as the ID overload, so
				// log entries do not show which overload failed.
				EventLoger.GetXMLLoger().Save(ex.Message,EventTypes.DBOperation,"TApparatus.GetItem");
			}
			return null;
		}

		/// <summary>
		/// Copies every mapped column from getitem except ID, so this object can be inserted as a
		/// new row on the same form. A null getitem throws at the first line. Copy does not check
		/// whether the new ItemNo is already taken on that form.
		/// </summary>
		public void Copy(TApparatus getitem)
		{
			this.FormNo = getitem.FormNo;
            // The copy becomes the next item number: copying item 3 gives item 4.
            this.ItemNo = getitem.ItemNo+1;
			this.DateReceive = getitem.DateReceive;
			this.TestType = getitem.TestType;
			this.IsEmergency = getitem.IsEmergency;
			this.DaysEmergency = getitem.DaysEmergency;
			this.IsFinished = getitem.IsFinished;
			this.DateFinished = getitem.DateFinished;
			this.NameOfFinished = getitem.NameOfFinished;
			this.Name = getitem.Name;
			this.Model = getitem.Model;
			this.ProductNo = getitem.ProductNo;
			this.Manufacturer = getitem.Manufacturer;
			this.No = getitem.No;
			this.Quantity = getitem.Quantity;
			this.QuantityFinished = getitem.QuantityFinished;
			this.Unit = getitem.Unit;
			this.Appearance = getitem.Appearance;
			this.Requirement = getitem.Requirement;
			this.Attachement = getitem.Attachement;
			this.Fee_Price = getitem.Fee_Price;
			this.Fee_Maintain = getitem.Fee_Maintain;
			this.Fee_Other = getitem.Fee_Other;
			this.Fee_Amount = getitem.Fee_Amount;
			this.Fee_Discount = getitem.Fee_Discount;
			this.Fee_DisAmount = getitem.Fee_DisAmount;
			this.Fee_ActualPay = getitem.Fee_ActualPay;
			this.Fee_Memo = getitem.Fee_Memo;
			this.Fee_State = getitem.Fee_State;
			this.Fee_DatePay = getitem.Fee_DatePay;
			this.State = getitem.State;
			this.AppaLocation = getitem.AppaLocation;
			this.ShelfNo = getitem.ShelfNo;
			this.CertLocation = getitem.CertLocation;
			this.Memo = getitem.Memo;
			this.DateFinishPlan = getitem.DateFinishPlan;
			this.Group = getitem.Group;
			this.PayType = getitem.PayType;
			// DateSend is reset rather than copied, so the copy starts as not yet sent, the same
			// value New and Insert use.
			this.DateSend = new DateTime(1900,1,1);
		}

		/// <summary>
		/// 获取List
		/// </summary>
		public List<TApparatus> GetList(string formno)
		{
			// An instance method that reads nothing from this object. It returns the items of one
			// form ordered by ItemNo: an empty list when the form has none, null when the query
			// fails.
			try
			{
				using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
				{
                    // ToList runs the query before the using block disposes the context. Returning
                    // the deferred query would leave it to run against a disposed context.
                    return db.TApparatus.Where(p => p.FormNo.Equals(formno)).OrderBy(p=>p.ItemNo).ToList();
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message,EventTypes.DBOperation,"TApparatus.GetList");
			}
			return null;
		}

        /// <summary>
        /// Same as the single-argument overload, with an extra exact match on Group. It also
        /// returns null on failure and an empty list on no match.
        /// </summary>
        public List<TApparatus> GetList(string formno, string group)
        {
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    return db.TApparatus.Where(p => p.FormNo.Equals(formno) && p.Group.Equals(group)).OrderBy(p => p.ItemNo).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.DBOperation, "TApparatus.GetList");
            }
            return null;
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        public bool Insert()
        {
            // Inserts this object itself rather than a copy, so after success this.ID holds the
            // new identity value. A failure at any step is logged and returns false.
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    //收费计算
                    this.Fee_Amount = this.Fee_Price + this.Fee_Maintain + this.Fee_Other;
                    // Fee_Amount is the undiscounted sum and Fee_DisAmount discounts only the
                    // price. Price 200, maintenance 30, other 20 and discount 80 give Fee_Amount
                    // 250 and Fee_DisAmount 200*80/100+30+20 = 210. Fee_ActualPay keeps whatever
                    // the caller set.
                    this.Fee_DisAmount = this.Fee_Price * this.Fee_Discount / 100m + this.Fee_Maintain + this.Fee_Other;
                    //派送时间
                    this.DateSend = new DateTime(1900, 1, 1);

                    // InsertOnSubmit only queues the row, and nothing reaches the database until
                    // SubmitChanges. Just above, DateSend is forced back to the year-1900 value
                    // whatever the caller set.
                    db.TApparatus.InsertOnSubmit(this);

                    // The track time comes from db.Systime rather than the local clock. If
                    // User.CurrentUser is null, the NullReferenceException is caught below and
                    // false is returned before anything is submitted through this context.
                    TTrack objTrack = new TTrack
                    {
                        FormNo = this.FormNo,
                        ItemNo = this.ItemNo,
                        FName = User.CurrentUser.Name,
                        FTime = db.Systime.First().Now,
                        LocationFrom = "",
                        LocationTo = "",
                        Object = "样品",
                        Operation = "录入",
                        OtherNo = "",
                        ShelfNo = ""
                    };
                    // TTrack.Insert is its own call, made before this context submits. The order
                    // here decides that the track entry is written first and the apparatus row
                    // second.
                    objTrack.Insert();
                    // Sends the queued INSERT and, because of AutoSync.OnInsert, fills this.ID
                    // from the database.
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex2)
            {
                EventLoger.GetXMLLoger().Save(ex2.Message,EventTypes.DBOperation,"TApparatus.Insert");
            }
            return false;
        }

        /// <summary>
        /// //更新记录
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    // Loads the stored row by this.ID, so the caller needs an ID from a loaded or
                    // inserted record. An ID of 0 matches nothing and the method returns false.
                    TApparatus Old = db.TApparatus.FirstOrDefault(p => p.ID == this.ID);
                    if (Old == null)
                    {
                        return false;
                    }
                    else
                    {
                        // Every column except ID, FormNo, AppaLocation and DateSend is copied onto
                        // the tracked row. Those four keep their stored values, and AppaLocation
                        // and DateSend change only through updateAccept, updateWJState and
                        // updateLocation.
                        Old.ItemNo = this.ItemNo;
                        Old.DateReceive = this.DateReceive;
                        Old.TestType = this.TestType;
                        Old.IsEmergency = this.IsEmergency;
                        Old.DaysEmergency = this.DaysEmergency;
                        Old.IsFinished = this.IsFinished;
                        Old.DateFinished = this.DateFinished;
                        Old.NameOfFinished = this.NameOfFinished;
                        Old.Name = this.Name;
                        Old.Model = this.Model;
                        Old.ProductNo = this.ProductNo;
                        Old.Manufacturer = this.Manufacturer;
                        Old.No = this.No;
                        Old.Quantity = this.Quantity;
                        Old.QuantityFinished = this.QuantityFinished;
                        Old.Unit = this.Unit;
                        Old.Appearance = this.Appearance;
                        Old.Requirement = this.Requirement;
                        Old.Attachement = this.Attachement;
                        Old.Fee_Price = this.Fee_Price;
                        Old.Fee_Maintain = this.Fee_Maintain;
                        Old.Fee_Other = this.Fee_Other;
                        //收费计算
                        Old.Fee_Amount = this.Fee_Price + this.Fee_Maintain + this.Fee_Other;
                        Old.Fee_Discount = this.Fee_Discount;
                        // Both totals are recomputed from this object's price, maintenance, other
                        // fees and discount with the same formula as Insert, so any totals already
                        // on this object are ignored.
                        Old.Fee_DisAmount = this.Fee_Price * this.Fee_Discount / 100m + this.Fee_Maintain + this.Fee_Other;

                        // Each assignment to Old goes through its setter, so the context records
                        // only the columns whose values actually differ and updates just those.
                        Old.Fee_ActualPay = this.Fee_ActualPay;
                        Old.Fee_Memo = this.Fee_Memo;
                        Old.Fee_State = this.Fee_State;
                        Old.Fee_DatePay = this.Fee_DatePay;
                        Old.State = this.State;
                        Old.ShelfNo = this.ShelfNo;
                        Old.CertLocation = this.CertLocation;
                        Old.Memo = this.Memo;
                        Old.DateFinishPlan = this.DateFinishPlan;
                        Old.Group = this.Group;
                        Old.PayType = this.PayType;

                        // The track entry uses this.FormNo. Because FormNo is not copied, it names
                        // the stored row only when the caller kept the FormNo it loaded.
                        TTrack objTrack = new TTrack
                        {
                            FormNo = this.FormNo,
                            ItemNo = this.ItemNo,
                            FName = User.CurrentUser.Name,
                            FTime = db.Systime.First().Now,
                            LocationFrom = "",
                            LocationTo = "",
                            Object = "样品",
                            Operation = "编辑",
                            OtherNo = "",
                            ShelfNo = ""
                        };
                        objTrack.Insert();

                        // Submits the column changes to Old in one call. If nothing differed, no
                        // UPDATE is needed, yet the track entry above has already been written.
                        db.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.DBOperation, "TApparatus.update");
            }
            return false;
        }

        /// <summary>
        /// 更改检测化验的存放位置
        /// </summary>
        public bool updateAccept()
        {
            // Finds the row by FormNo plus ItemNo, not by ID. It copies only AppaLocation and
            // State and writes no TTrack entry.
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    // The two where clauses combine as AND. The query is deferred and runs only at
                    // Any and First below.
                    var ol = from p in db.TApparatus
                             where p.FormNo.Equals(this.FormNo)
                             where p.ItemNo.Equals(this.ItemNo)
                             select p;
                    // Any and First issue two separate queries. If several rows share the pair,
                    // only the one First returns is updated.
                    if (ol.Any())
                    {
                        var Old = ol.First();
                        Old.AppaLocation = this.AppaLocation;
                        Old.State = this.State;
                        db.SubmitChanges();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.DBOperation, "TApparatus.update");
            }
            return false;
        }


        /// <summary>
        /// 更改样品的状态为在检并记录派送时间
        /// </summary>
        public bool updateWJState()
        {
            // Reads only FormNo and ItemNo from this object and ignores its State. It writes the
            // fixed literal and a timestamp, with no TTrack entry.
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    var ol = from p in db.TApparatus
                             where p.FormNo.Equals(this.FormNo)
                             where p.ItemNo.Equals(this.ItemNo)
                             select p;
                    if (ol.Any())
                    {
                        var Old = ol.First();
                        Old.State = "在检";
                        // The send time comes from db.Systime, the same source the track entries
                        // use for FTime.
                        Old.DateSend = db.Systime.First().Now;
                        db.SubmitChanges();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.DBOperation, "TApparatus.update");
            }
            return false;
        }

        /// <summary>
        /// 更改器具的存放位置 - 派送
        /// </summary>
        public bool updateLocation(string LocationFrom, string strOperation, string strObject)
        {
            // Moves the matched row to this.AppaLocation and this.ShelfNo and records the move in
            // TTrack with the caller's origin, operation and object text.
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    var ol = from p in db.TApparatus
                             where p.FormNo.Equals(this.FormNo)
                             where p.ItemNo.Equals(this.ItemNo)
                             select p;
                    if (ol.Any())
                    {
                        var Old = ol.First();
                        Old.AppaLocation = this.AppaLocation;
                        Old.ShelfNo = this.ShelfNo;
                        // Only two operation strings change State and DateSend. "派送" stamps
                        // DateSend, while "派送退回" sets the state to "未检" and puts DateSend back to
                        // the year-1900 value. Any other operation still updates location and
                        // shelf and writes a track entry, leaving State and DateSend alone.
                        switch (strOperation)
                        {
                            case "派送":
                                Old.State = "在检";
                                Old.DateSend = db.Systime.First().Now;
                                break;
                            case "派送退回":
                                Old.State = "未检";
                                Old.DateSend = new DateTime(1900, 1, 1);
                                break;
                        
                        }

                        // LocationFrom comes from the caller rather than from Old's previous
                        // AppaLocation, which has already been overwritten above. LocationTo is
                        // the new location.
                        TTrack objTrack = new TTrack();
                        objTrack.FormNo = this.FormNo;
                        objTrack.ItemNo = this.ItemNo;
                        objTrack.FName = User.CurrentUser.Name;
                        // Systime is queried again here, so FTime can differ slightly from the
                        // DateSend stamped in the "派送" branch.
                        objTrack.FTime = db.Systime.First().Now;
                        objTrack.LocationFrom = LocationFrom;
                        objTrack.LocationTo = this.AppaLocation;
                        objTrack.Object = strObject;
                        objTrack.Operation = strOperation;
                        objTrack.OtherNo = "";
                        objTrack.ShelfNo = this.ShelfNo;
                        objTrack.Insert();

                        db.SubmitChanges();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.DBOperation, "TApparatus.update");
            }
            return false;
        }

        /// <summary>
        /// 更改样品的状态 - 完检
        /// </summary>
        public bool updateFinish(string strObject, string strOperation)
        {
            // Moves a record between states only when it currently sits in the state the operation
            // expects, stamps DateFinished, and writes a track entry that records the from and to
            // states.
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    string fromState = "";
                    string toState = "";
                    bool blIsFinished = false;
                    // Each operation fixes the required current state and the next one: "完检" moves
                    // "在检" to "完检" with IsFinished true, and "完检退回" moves it back with IsFinished
                    // false. An unlisted operation leaves both states empty and blIsFinished
                    // false, so only a row whose State is an empty string would match.
                    switch (strOperation)
                    {
                        case "完检":
                            fromState = "在检";
                            toState = "完检";
                            blIsFinished = true;
                            break;
                        case "完检退回":
                            fromState = "完检";
                            toState = "在检";
                            blIsFinished = false;
                            break;
                        case "退检":
                            fromState = "在检";
                            toState = "退检";
                            blIsFinished = true;
                            break;
                        case "退回在检":
                            fromState = "退检";
                            toState = "在检";
                            blIsFinished = false;
                            break;

                    }
                    // The State filter makes the move conditional. A row in any other state gives
                    // the same false result as a missing row, and nothing is written.
                    var ol = from p in db.TApparatus
                             where p.FormNo.Equals(this.FormNo)
                             where p.ItemNo.Equals(this.ItemNo)
                             where p.State.Equals(fromState)
                             select p;
                    if (ol.Any())
                    {
                        var Old = ol.First();
                        Old.State = toState;
                        Old.IsFinished = blIsFinished;
                        // DateFinished is stamped on every transition, including the two returns.
                        // After "完检退回" it therefore holds the time of the return, not the time of
                        // the finish.
                        Old.DateFinished = db.Systime.First().Now;
                        // Fees are taken from this object only on "完检", so the caller must supply
                        // the final price, maintenance, other fees and discount. Totals use the
                        // same formula as Insert: price 100, discount 50 and no other fees give
                        // Fee_Amount 100 and Fee_DisAmount 50.
                        if (strOperation == "完检")
                        {
                            Old.Fee_Price = this.Fee_Price;
                            Old.Fee_Maintain = this.Fee_Maintain;
                            Old.Fee_Other = this.Fee_Other;
                            Old.Fee_Amount = this.Fee_Price + this.Fee_Maintain + this.Fee_Other;
                            Old.Fee_Discount = this.Fee_Discount;
                            Old.Fee_DisAmount = this.Fee_Price * this.Fee_Discount / 100m+ this.Fee_Maintain + this.Fee_Other;

                        }
                        // Memo is copied only when the record moves into "退检". Other transitions
                        // keep the stored memo.
                        if (toState == "退检")
                        {
                            Old.Memo = this.Memo;
                        }

                        // For this method the track's location fields carry the from and to states
                        // instead of places.
                        TTrack objTrack = new TTrack
                        {
                            FormNo = this.FormNo,
                            ItemNo = this.ItemNo,
                            FName = User.CurrentUser.Name,
                            FTime = db.Systime.First().Now,
                            LocationFrom = fromState,
                            LocationTo = toState,
                            Object = strObject,
                            Operation = strOperation,
                            OtherNo = "",
                            ShelfNo = this.ShelfNo
                        };
                        objTrack.Insert();

                        // The state change is saved here, before the form lookup below runs.
                        db.SubmitChanges();

                        // TForm.GetItem's result is used without a null check. If it returns null,
                        // the NullReferenceException is caught below and the method returns false,
                        // though the state change was already submitted above.
                        TForm form = TForm.GetItem(Old.FormNo);
                        if (form.Type.Equals("自检"))
                        {
                            // Passes the Fee_Price now stored on Old. After "完检" that is
                            // this.Fee_Price, and after the other operations it is the previously
                            // stored price.
                            QualityData.DeviceTestList.UpdateDevice(Old.Fee_Price, Old.FormNo, Old.ItemNo);
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.DBOperation, "TApparatus.update");
            }
            return false;
        }

        /// <summary>
        /// //删除记录
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    // Finds the row by this.ID, so this object must carry the ID of a loaded or
                    // inserted record. Otherwise false is returned and nothing is tracked.
                    TApparatus Old = db.TApparatus.FirstOrDefault(p => p.ID == this.ID);
                    if (Old == null)
                    {
                        return false;
                    }
                    else
                    {
                        // DeleteOnSubmit only marks the row, and the DELETE runs at SubmitChanges
                        // below.
                        db.TApparatus.DeleteOnSubmit(Old);

                        // The track entry takes FormNo and ItemNo from this object rather than
                        // from Old, so it names the deleted row only when this was loaded from
                        // that row.
                        TTrack objTrack = new TTrack
                        {
                            FormNo = this.FormNo,
                            ItemNo = this.ItemNo,
                            FName = User.CurrentUser.Name,
                            FTime = db.Systime.First().Now,
                            LocationFrom = "",
                            LocationTo = "",
                            Object = "样品",
                            Operation = "删除",
                            OtherNo = "",
                            ShelfNo = ""
                        };
                        objTrack.Insert();

                        db.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.DBOperation, "TCompany.Delete");
            }
            return false;
        }


        /// <summary>
        /// Runs the stored procedure prcDataModifyTApparatusHistory with form number, item number,
        /// modifier name and operation type, and returns whatever ExecuteStoreProcedure reports.
        /// This class has no try/catch around it.
        /// </summary>
        public static bool ExcuteprcDataModifyTApparatusHistory(string FormNo, int ItemNo, string NameOfModify,string dotype)
        {
            SqlParameter[] parameters = {
                                               new SqlParameter("@FormNo",(object)FormNo),
										       new SqlParameter("@ItemNo",(object)ItemNo),
                                               new SqlParameter("@NameOfModify",(object)NameOfModify),
                                                new SqlParameter("@DoType",(object)dotype)
                                       };
            return DBControler.Default.ExecuteStoreProcedure(PlatformConfigs.Default.DbMain, "prcDataModifyTApparatusHistory", parameters);
        }

        /// <summary>
        /// 修改组别
        /// </summary>
        public static bool updateAppaGroup(string FormNo, string AppaName, string Gruop)
        {
            // Sets Group on every row of the form whose Name equals AppaName exactly, which can be
            // several items at once. The parameter name @Gruop matches the SQL text as written.
            SqlParameter[] parameters = {
                                                         new SqlParameter("@FormNo",(object)FormNo),
												         new SqlParameter("@AppaName",(object)AppaName),
												         new SqlParameter("@Gruop",(object)Gruop)
                                       };

            // The statement runs outside any DataContext, so no change events fire and no TTrack
            // entry is written. Entities already loaded elsewhere keep their old Group until they
            // are reloaded.
            string cmdText = "update TApparatus set [Group]=@Gruop where FormNo=@FormNo and Name=@AppaName";
            return DBControler.Default.Execute(PlatformConfigs.Default.DbMain, cmdText, CommandType.Text, parameters);
        }


        /// <summary>
        /// 获取证书明细的费用合计
        /// </summary>
        public static DataRow GetFeeForCert(string formno,int itemno)
        {
            // Reads from TCertDetail, not TApparatus, matching the item number against its
            // FormItemNo column.
            SqlParameter[] parameters = {
                                             new SqlParameter("@formno",(object)formno)
                                             ,new SqlParameter("@itemno", (object)itemno)
                                       };
            // An aggregate without GROUP BY always returns one row, and IsNull turns the NULL sums
            // of an empty match into 0. Two detail rows with prices 100 and 50 give Fee_Price 150,
            // and no rows give 0 in all three columns.
            string sql = "select IsNull(SUM(Fee_Price),0) as Fee_Price,IsNull(sum(Fee_Maintain),0) as Fee_Maintain,IsNull(SUM(Fee_Other),0) as Fee_Other from TCertDetail where formno=@formno and FormItemNo=@itemno";
            DataRow dr = DBControler.Default.GetDataRowBySQL(PlatformConfigs.Default.DbMain, sql, parameters);
            return dr;
        }


    }
}
