/*
 * Maps certificate data to the database through LINQ to SQL. DCCertDataContext opens either on the
 * Cert connection supplied by PlatformDBExecuter or on a caller's connection or connection string,
 * shares one static attribute-based mapping source, and exposes typed tables. TCertDetail and
 * T_eCQS_Cert_Upload_Log are entity classes whose column attributes bind properties to private
 * storage fields. Their setters raise changing and changed notifications, which the context's
 * change tracker relies on to find edited rows before SubmitChanges writes them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Platform.Common;
using Platform.Data;

namespace Platform.ECQS
{
	/// <summary>
	/// Names the WelnoRel database for the context, while each entity class below carries its own
	/// dbo table name.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="WelnoRel")]
    public class DCCertDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Used by every constructor that takes no mapping source, so all contexts read the entity
		/// mapping attributes through this one AttributeMappingSource.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
        /// <summary>
        /// 返回一个DC数据对象
        /// </summary>
        /// <returns></returns>
        public static DCCertDataContext GetContext()
        {
            // Opens over the Cert database connection from PlatformDBExecuter, not the configured
            // main connection string used by the parameterless constructor. The cast to
            // IDbConnection selects the connection overload.
            return new DCCertDataContext((IDbConnection)PlatformDBExecuter.GetConnection(PlatformDataBases.Cert));
        }
        /// <summary>
        /// 返回一个DC数据对象
        /// </summary>
        /// <returns></returns>
        public DCCertDataContext()
            : base(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain, mappingSource)
        {
        }
        /// <summary>
        /// Takes a connection string from the caller and uses the shared static mapping.
        /// </summary>
        public DCCertDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Wraps a connection object from the caller, again with the shared mapping.
		/// </summary>
		public DCCertDataContext(IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Overloads that take a mapping source use the caller's instead of the static field,
		/// because the parameter shadows that field here.
		/// </summary>
		public DCCertDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DCCertDataContext(IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable returns the context's table for the entity type. Queries on it run only when
		/// enumerated, and inserts or deletes made through it are applied on SubmitChanges.
		/// </summary>
		public global::System.Data.Linq.Table<T_eCQS_Cert_Upload_Log> T_eCQS_Cert_Upload_Log
		{
			get
			{
				return this.GetTable<T_eCQS_Cert_Upload_Log>();
			}
		}
		
		/// <summary>
		/// Certificate detail rows, queried and changed through the same context.
		/// </summary>
		public global::System.Data.Linq.Table<TCertDetail> TCertDetail
		{
			get
			{
				return this.GetTable<TCertDetail>();
			}
		}

		/// <summary>
		/// Exposes TCertAccording rows through this context as well.
		/// </summary>
		public global::System.Data.Linq.Table<TCertAccording> TCertAccording
		{
			get
			{
				return this.GetTable<TCertAccording>();
			}
		}

	}

    /// <summary>
    /// Entity for one certificate row. CertNo is the primary key that the context uses for identity
    /// and updates, and ID is a separate database identity value.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCertDetail")]
	public class TCertDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every PropertyChanging notification, so no allocation happens per change. The
		/// empty name means listeners are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Filled by the database on insert and read back by the context after submit.
		/// </summary>
		private int _ID;
		
		private string _CertNo;
		
		private string _FormType;
		
		private Nullable<System.DateTime> _AcceptDate;
		
		private Nullable<System.DateTime> _FinishDate;
		
		private string _FormNo;
		
		private Nullable<int> _FormItemNo;
		
		private string _RecordNo;
		
		private string _CertCompanyName;
		
		private string _CertCompanyAddress;
		
		private string _Name;
		
		private string _Model;
		
		private string _ProductNo;
		
		private string _Group;
		
		private string _Temperature;
		
		private string _Humidity;
		
		private string _Conclusion;
		
		private string _Place;
		
		private Nullable<short> _Period;
		
		private string _Manufacturer;
		
		private string _ResultSign;
		
		private Nullable<short> _Pages;
		
		private string _CertType;
		
		private string _ChangeCertNo;
		
		private string _Limited;
		
		/// <summary>
		/// Holds the single character of the Char(1) column, or null.
		/// </summary>
		private Nullable<char> _ReadSign;
		
		private Nullable<System.DateTime> _ValidDate;
		
		private Nullable<short> _Step;
		
		private string _ExcuteMan;
		
		private Nullable<System.DateTime> _ExcuteDate;
		
		private string _CheckMan;
		
		private Nullable<System.DateTime> _CheckDate;
		
		private string _ApproveMan;
		
		private Nullable<System.DateTime> _ApproveDate;
		
		private Nullable<int> _PrintTimes;
		
		private Nullable<short> _EquipmentSign;
		
		private Nullable<int> _ModelPrintID;
		
		private string _EquipmentNo;
		
		private Nullable<bool> _IsCnas;
		
		private Nullable<bool> _IsAuthorization;
		
		private Nullable<bool> _IsImport;
		
		private string _Pressure;
		
		private string _Others;
		
		private Nullable<System.DateTime> _DateOfPrint;
		
		private string _InputMan;
		
		/// <summary>
		/// The decimal fee fields are non-nullable, so a new instance starts them at 0, which fits
		/// their NOT NULL columns.
		/// </summary>
		private decimal _Fee_Price;
		
		private decimal _Fee_Maintain;
		
		private decimal _Fee_Other;
		
		private string _Fee_Memo;

        public int GetCheckResult()
        {
            // Returns 1 only when CertType equals the literal 检定报告 exactly, using an ordinal,
            // case-sensitive comparison. Null, empty, or any other value, including the same text
            // with extra spaces, returns 2.
            if (this.CertType == "检定报告")
                return 1;
            else
                return 2;
        }

		/// <summary>
		/// Leaves every field at its default: strings and nullables null, decimals 0, and ID 0
		/// until the database assigns it.
		/// </summary>
		public TCertDetail()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps ID out of INSERT column lists, and AutoSync.Always refreshes it from
		/// the database after both inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Like every setter in this file, it skips notifications when the value is
				// unchanged. It raises PropertyChanging before the assignment so the change
				// tracker can capture original values, then PropertyChanged after it.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// As the only key column, CertNo identifies the row in UPDATE and DELETE statements and in
		/// the context's identity cache. Its values are limited to 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertNo", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CertNo
		{
			get
			{
				return this._CertNo;
			}
			set
			{
				if ((this._CertNo != value))
				{
					this.SendPropertyChanging();
					this._CertNo = value;
					this.SendPropertyChanged("CertNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormType", DbType="VarChar(20)")]
		public string FormType
		{
			get
			{
				return this._FormType;
			}
			set
			{
				if ((this._FormType != value))
				{
					this.SendPropertyChanging();
					this._FormType = value;
					this.SendPropertyChanged("FormType");
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime stores time only to the minute and covers 1900 through 2079, so seconds
		/// set here are rounded when saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcceptDate", DbType="SmallDateTime")]
		public Nullable<System.DateTime> AcceptDate
		{
			get
			{
				return this._AcceptDate;
			}
			set
			{
				// Lifted != on Nullable treats two nulls as equal and null versus a value as
				// different, so assigning null to an already null field raises no events.
				if ((this._AcceptDate != value))
				{
					this.SendPropertyChanging();
					this._AcceptDate = value;
					this.SendPropertyChanged("AcceptDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinishDate", DbType="SmallDateTime")]
		public Nullable<System.DateTime> FinishDate
		{
			get
			{
				return this._FinishDate;
			}
			set
			{
				if ((this._FinishDate != value))
				{
					this.SendPropertyChanging();
					this._FinishDate = value;
					this.SendPropertyChanged("FinishDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormNo", DbType="VarChar(20)")]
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
					this.SendPropertyChanging();
					this._FormNo = value;
					this.SendPropertyChanged("FormNo");
				}
			}
		}
		
		/// <summary>
		/// An Int column mapped to Nullable&lt;int&gt;, so a missing value reads back as null
		/// rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormItemNo", DbType="Int")]
		public Nullable<int> FormItemNo
		{
			get
			{
				return this._FormItemNo;
			}
			set
			{
				if ((this._FormItemNo != value))
				{
					this.SendPropertyChanging();
					this._FormItemNo = value;
					this.SendPropertyChanged("FormItemNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordNo", DbType="VarChar(20)")]
		public string RecordNo
		{
			get
			{
				return this._RecordNo;
			}
			set
			{
				if ((this._RecordNo != value))
				{
					this.SendPropertyChanging();
					this._RecordNo = value;
					this.SendPropertyChanged("RecordNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertCompanyName", DbType="VarChar(200)")]
		public string CertCompanyName
		{
			get
			{
				return this._CertCompanyName;
			}
			set
			{
				if ((this._CertCompanyName != value))
				{
					this.SendPropertyChanging();
					this._CertCompanyName = value;
					this.SendPropertyChanged("CertCompanyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertCompanyAddress", DbType="VarChar(200)")]
		public string CertCompanyAddress
		{
			get
			{
				return this._CertCompanyAddress;
			}
			set
			{
				if ((this._CertCompanyAddress != value))
				{
					this.SendPropertyChanging();
					this._CertCompanyAddress = value;
					this.SendPropertyChanged("CertCompanyAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Model", DbType="VarChar(150)")]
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
					this.SendPropertyChanging();
					this._Model = value;
					this.SendPropertyChanged("Model");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductNo", DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._ProductNo = value;
					this.SendPropertyChanged("ProductNo");
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because GROUP is an SQL keyword, while the property keeps
		/// the plain name Group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="VarChar(10)")]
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
					this.SendPropertyChanging();
					this._Group = value;
					this.SendPropertyChanged("Group");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Temperature", DbType="VarChar(50)")]
		public string Temperature
		{
			get
			{
				return this._Temperature;
			}
			set
			{
				if ((this._Temperature != value))
				{
					this.SendPropertyChanging();
					this._Temperature = value;
					this.SendPropertyChanged("Temperature");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Humidity", DbType="VarChar(50)")]
		public string Humidity
		{
			get
			{
				return this._Humidity;
			}
			set
			{
				if ((this._Humidity != value))
				{
					this.SendPropertyChanging();
					this._Humidity = value;
					this.SendPropertyChanged("Humidity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conclusion", DbType="VarChar(200)")]
		public string Conclusion
		{
			get
			{
				return this._Conclusion;
			}
			set
			{
				if ((this._Conclusion != value))
				{
					this.SendPropertyChanging();
					this._Conclusion = value;
					this.SendPropertyChanged("Conclusion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place", DbType="VarChar(100)")]
		public string Place
		{
			get
			{
				return this._Place;
			}
			set
			{
				if ((this._Place != value))
				{
					this.SendPropertyChanging();
					this._Place = value;
					this.SendPropertyChanged("Place");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so values must fit between -32768 and 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Period", DbType="SmallInt")]
		public Nullable<short> Period
		{
			get
			{
				return this._Period;
			}
			set
			{
				if ((this._Period != value))
				{
					this.SendPropertyChanging();
					this._Period = value;
					this.SendPropertyChanged("Period");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Manufacturer", DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._Manufacturer = value;
					this.SendPropertyChanged("Manufacturer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResultSign", DbType="VarChar(20)")]
		public string ResultSign
		{
			get
			{
				return this._ResultSign;
			}
			set
			{
				if ((this._ResultSign != value))
				{
					this.SendPropertyChanging();
					this._ResultSign = value;
					this.SendPropertyChanged("ResultSign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pages", DbType="SmallInt")]
		public Nullable<short> Pages
		{
			get
			{
				return this._Pages;
			}
			set
			{
				if ((this._Pages != value))
				{
					this.SendPropertyChanging();
					this._Pages = value;
					this.SendPropertyChanged("Pages");
				}
			}
		}
		
		/// <summary>
		/// GetCheckResult reads this value, so changing the stored text changes its 1 or 2 result.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertType", DbType="VarChar(20)")]
		public string CertType
		{
			get
			{
				return this._CertType;
			}
			set
			{
				if ((this._CertType != value))
				{
					this.SendPropertyChanging();
					this._CertType = value;
					this.SendPropertyChanged("CertType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeCertNo", DbType="VarChar(20)")]
		public string ChangeCertNo
		{
			get
			{
				return this._ChangeCertNo;
			}
			set
			{
				if ((this._ChangeCertNo != value))
				{
					this.SendPropertyChanging();
					this._ChangeCertNo = value;
					this.SendPropertyChanged("ChangeCertNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Limited", DbType="VarChar(100)")]
		public string Limited
		{
			get
			{
				return this._Limited;
			}
			set
			{
				if ((this._Limited != value))
				{
					this.SendPropertyChanging();
					this._Limited = value;
					this.SendPropertyChanged("Limited");
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to a single nullable char, not a string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadSign", DbType="Char(1)")]
		public Nullable<char> ReadSign
		{
			get
			{
				return this._ReadSign;
			}
			set
			{
				if ((this._ReadSign != value))
				{
					this.SendPropertyChanging();
					this._ReadSign = value;
					this.SendPropertyChanged("ReadSign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="SmallDateTime")]
		public Nullable<System.DateTime> ValidDate
		{
			get
			{
				return this._ValidDate;
			}
			set
			{
				if ((this._ValidDate != value))
				{
					this.SendPropertyChanging();
					this._ValidDate = value;
					this.SendPropertyChanged("ValidDate");
				}
			}
		}
		
		/// <summary>
		/// Another SmallInt column, with the same short range as Period.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Step", DbType="SmallInt")]
		public Nullable<short> Step
		{
			get
			{
				return this._Step;
			}
			set
			{
				if ((this._Step != value))
				{
					this.SendPropertyChanging();
					this._Step = value;
					this.SendPropertyChanged("Step");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcuteMan", DbType="VarChar(30)")]
		public string ExcuteMan
		{
			get
			{
				return this._ExcuteMan;
			}
			set
			{
				if ((this._ExcuteMan != value))
				{
					this.SendPropertyChanging();
					this._ExcuteMan = value;
					this.SendPropertyChanged("ExcuteMan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcuteDate", DbType="SmallDateTime")]
		public Nullable<System.DateTime> ExcuteDate
		{
			get
			{
				return this._ExcuteDate;
			}
			set
			{
				if ((this._ExcuteDate != value))
				{
					this.SendPropertyChanging();
					this._ExcuteDate = value;
					this.SendPropertyChanged("ExcuteDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckMan", DbType="VarChar(30)")]
		public string CheckMan
		{
			get
			{
				return this._CheckMan;
			}
			set
			{
				if ((this._CheckMan != value))
				{
					this.SendPropertyChanging();
					this._CheckMan = value;
					this.SendPropertyChanged("CheckMan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDate", DbType="SmallDateTime")]
		public Nullable<System.DateTime> CheckDate
		{
			get
			{
				return this._CheckDate;
			}
			set
			{
				if ((this._CheckDate != value))
				{
					this.SendPropertyChanging();
					this._CheckDate = value;
					this.SendPropertyChanged("CheckDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveMan", DbType="VarChar(30)")]
		public string ApproveMan
		{
			get
			{
				return this._ApproveMan;
			}
			set
			{
				if ((this._ApproveMan != value))
				{
					this.SendPropertyChanging();
					this._ApproveMan = value;
					this.SendPropertyChanged("ApproveMan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="SmallDateTime")]
		public Nullable<System.DateTime> ApproveDate
		{
			get
			{
				return this._ApproveDate;
			}
			set
			{
				if ((this._ApproveDate != value))
				{
					this.SendPropertyChanging();
					this._ApproveDate = value;
					this.SendPropertyChanged("ApproveDate");
				}
			}
		}
		
		/// <summary>
		/// Stored as a nullable Int, so code that adds to it must handle null first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintTimes", DbType="Int")]
		public Nullable<int> PrintTimes
		{
			get
			{
				return this._PrintTimes;
			}
			set
			{
				if ((this._PrintTimes != value))
				{
					this.SendPropertyChanging();
					this._PrintTimes = value;
					this.SendPropertyChanged("PrintTimes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentSign", DbType="SmallInt")]
		public Nullable<short> EquipmentSign
		{
			get
			{
				return this._EquipmentSign;
			}
			set
			{
				if ((this._EquipmentSign != value))
				{
					this.SendPropertyChanging();
					this._EquipmentSign = value;
					this.SendPropertyChanged("EquipmentSign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModelPrintID", DbType="Int")]
		public Nullable<int> ModelPrintID
		{
			get
			{
				return this._ModelPrintID;
			}
			set
			{
				if ((this._ModelPrintID != value))
				{
					this.SendPropertyChanging();
					this._ModelPrintID = value;
					this.SendPropertyChanged("ModelPrintID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentNo", DbType="VarChar(100)")]
		public string EquipmentNo
		{
			get
			{
				return this._EquipmentNo;
			}
			set
			{
				if ((this._EquipmentNo != value))
				{
					this.SendPropertyChanging();
					this._EquipmentNo = value;
					this.SendPropertyChanged("EquipmentNo");
				}
			}
		}
		
		/// <summary>
		/// Bit maps to bool, and null means the column holds no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCnas", DbType="Bit")]
		public Nullable<bool> IsCnas
		{
			get
			{
				return this._IsCnas;
			}
			set
			{
				if ((this._IsCnas != value))
				{
					this.SendPropertyChanging();
					this._IsCnas = value;
					this.SendPropertyChanged("IsCnas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAuthorization", DbType="Bit")]
		public Nullable<bool> IsAuthorization
		{
			get
			{
				return this._IsAuthorization;
			}
			set
			{
				if ((this._IsAuthorization != value))
				{
					this.SendPropertyChanging();
					this._IsAuthorization = value;
					this.SendPropertyChanged("IsAuthorization");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsImport", DbType="Bit")]
		public Nullable<bool> IsImport
		{
			get
			{
				return this._IsImport;
			}
			set
			{
				if ((this._IsImport != value))
				{
					this.SendPropertyChanging();
					this._IsImport = value;
					this.SendPropertyChanged("IsImport");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pressure", DbType="VarChar(50)")]
		public string Pressure
		{
			get
			{
				return this._Pressure;
			}
			set
			{
				if ((this._Pressure != value))
				{
					this.SendPropertyChanging();
					this._Pressure = value;
					this.SendPropertyChanged("Pressure");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Others", DbType="VarChar(50)")]
		public string Others
		{
			get
			{
				return this._Others;
			}
			set
			{
				if ((this._Others != value))
				{
					this.SendPropertyChanging();
					this._Others = value;
					this.SendPropertyChanged("Others");
				}
			}
		}
		
		/// <summary>
		/// Unlike the SmallDateTime columns above, DateOfPrint uses DateTime, which keeps seconds
		/// and fractions to about 3 ms.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfPrint", DbType="DateTime")]
		public Nullable<System.DateTime> DateOfPrint
		{
			get
			{
				return this._DateOfPrint;
			}
			set
			{
				if ((this._DateOfPrint != value))
				{
					this.SendPropertyChanging();
					this._DateOfPrint = value;
					this.SendPropertyChanged("DateOfPrint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputMan", DbType="VarChar(20)")]
		public string InputMan
		{
			get
			{
				return this._InputMan;
			}
			set
			{
				if ((this._InputMan != value))
				{
					this.SendPropertyChanging();
					this._InputMan = value;
					this.SendPropertyChanged("InputMan");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two fractional digits, so a value such as 12.345 is rounded by the
		/// server when saved.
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
					this.SendPropertyChanging();
					this._Fee_Price = value;
					this.SendPropertyChanged("Fee_Price");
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
					this.SendPropertyChanging();
					this._Fee_Maintain = value;
					this.SendPropertyChanged("Fee_Maintain");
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
					this.SendPropertyChanging();
					this._Fee_Other = value;
					this.SendPropertyChanged("Fee_Other");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false with a NOT NULL column means the constructor's null default must be
		/// replaced before an insert.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Fee_Memo = value;
					this.SendPropertyChanged("Fee_Memo");
				}
			}
		}
		
		/// <summary>
		/// The context subscribes to these two events for tracked entities, and that subscription
		/// is how edits get detected.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers, for example on an entity the context does
		/// not track.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event args carrying the property name on every call, unlike the shared
		/// changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Upload log entity. CertNo is the only primary key, so each certificate has at most one row,
	/// and recording a later upload means updating UploadTime rather than inserting again.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_eCQS_Cert_Upload_Log")]
	public class T_eCQS_Cert_Upload_Log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CertNo;
		
		/// <summary>
		/// Starts as DateTime.MinValue, which is below the SQL DateTime lower bound of 1753, so it
		/// must be set before an insert.
		/// </summary>
		private System.DateTime _UploadTime;
		
		/// <summary>
		/// Leaves CertNo null and UploadTime at its default, and callers fill both.
		/// </summary>
		public T_eCQS_Cert_Upload_Log()
		{
		}
		
		/// <summary>
		/// The column limits CertNo to 20 characters, the same length as TCertDetail's CertNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertNo", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CertNo
		{
			get
			{
				return this._CertNo;
			}
			set
			{
				if ((this._CertNo != value))
				{
					this.SendPropertyChanging();
					this._CertNo = value;
					this.SendPropertyChanged("CertNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadTime", DbType="DateTime NOT NULL")]
		public System.DateTime UploadTime
		{
			get
			{
				return this._UploadTime;
			}
			set
			{
				// DateTime is a value type, so this comparison is a plain value comparison with no
				// null case.
				if ((this._UploadTime != value))
				{
					this.SendPropertyChanging();
					this._UploadTime = value;
					this.SendPropertyChanged("UploadTime");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses the shared empty-name args, the same way TCertDetail does.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the changed property's name so listeners can tell which of the two columns
		/// changed.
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
#pragma warning restore 1591
