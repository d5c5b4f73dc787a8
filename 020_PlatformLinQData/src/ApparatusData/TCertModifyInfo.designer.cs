#pragma warning disable 1591

namespace Platform.LinQData.ApparatusData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCertModifyInfo")]
	public class TCertModifyInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _ManuName;
		
		private string _CertSign;
		
		private string _TeamCode;
		
		private string _Name;
		
		private string _Type;
		
		private string _SN;
		
		private string _Reason;
		
		private bool _IsRecoveryOldCert;
		
		private System.Nullable<System.DateTime> _DateOfRecovery;
		
		private string _Connecter;
		
		private System.Nullable<System.DateTime> _DateOfConnect;
		
		private string _NameOfZLB;
		
		private string _State;
		
		private bool _IsFENLARIA;
		
		private bool _IsClient;
		
		private bool _IsOther;
		
		private bool _IsRD;
		
		private bool _IsBusiness;
		
		private bool _IsLab;
		
		private System.Nullable<System.DateTime> _DateOfFinished;
		
		private decimal _Fee_Price;
		
		private string _ExcuteMan;
		
		private decimal _Fee_ExcuteMan;
		
		private string _CheckMan;
		
		private decimal _Fee_CheckMan;
		
		private string _Approve;
		
		private decimal _Fee_Approve;
		
		private string _Director;
		
		private decimal _Fee_Director;
		
		private string _DeputyDirector;
		
		private decimal _Fee_DeputyDirector;
		
		private string _OldCertNo;
		
		private string _FormNo;
		
		private int _ItemNo;
		
		private System.Nullable<System.DateTime> _DateOfApply;
		
		private string _ErrorInfo;
		
		private string _OldFormNo;
		
		private int _OldItemNo;
		
		private int _Quantity;
		
		public TCertModifyInfo()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManuName", DbType="VarChar(512) NOT NULL", CanBeNull=false)]
		public string ManuName
		{
			get
			{
				return this._ManuName;
			}
			set
			{
				if ((this._ManuName != value))
				{
					this.SendPropertyChanging();
					this._ManuName = value;
					this.SendPropertyChanged("ManuName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertSign", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CertSign
		{
			get
			{
				return this._CertSign;
			}
			set
			{
				if ((this._CertSign != value))
				{
					this.SendPropertyChanging();
					this._CertSign = value;
					this.SendPropertyChanged("CertSign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TeamCode
		{
			get
			{
				return this._TeamCode;
			}
			set
			{
				if ((this._TeamCode != value))
				{
					this.SendPropertyChanging();
					this._TeamCode = value;
					this.SendPropertyChanged("TeamCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(256) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(256) NOT NULL", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SN", DbType="VarChar(256) NOT NULL", CanBeNull=false)]
		public string SN
		{
			get
			{
				return this._SN;
			}
			set
			{
				if ((this._SN != value))
				{
					this.SendPropertyChanging();
					this._SN = value;
					this.SendPropertyChanged("SN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reason", DbType="VarChar(256) NOT NULL", CanBeNull=false)]
		public string Reason
		{
			get
			{
				return this._Reason;
			}
			set
			{
				if ((this._Reason != value))
				{
					this.SendPropertyChanging();
					this._Reason = value;
					this.SendPropertyChanged("Reason");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRecoveryOldCert", DbType="Bit NOT NULL")]
		public bool IsRecoveryOldCert
		{
			get
			{
				return this._IsRecoveryOldCert;
			}
			set
			{
				if ((this._IsRecoveryOldCert != value))
				{
					this.SendPropertyChanging();
					this._IsRecoveryOldCert = value;
					this.SendPropertyChanged("IsRecoveryOldCert");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfRecovery", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateOfRecovery
		{
			get
			{
				return this._DateOfRecovery;
			}
			set
			{
				if ((this._DateOfRecovery != value))
				{
					this.SendPropertyChanging();
					this._DateOfRecovery = value;
					this.SendPropertyChanged("DateOfRecovery");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Connecter", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Connecter
		{
			get
			{
				return this._Connecter;
			}
			set
			{
				if ((this._Connecter != value))
				{
					this.SendPropertyChanging();
					this._Connecter = value;
					this.SendPropertyChanged("Connecter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfConnect", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateOfConnect
		{
			get
			{
				return this._DateOfConnect;
			}
			set
			{
				if ((this._DateOfConnect != value))
				{
					this.SendPropertyChanging();
					this._DateOfConnect = value;
					this.SendPropertyChanged("DateOfConnect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameOfZLB", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NameOfZLB
		{
			get
			{
				return this._NameOfZLB;
			}
			set
			{
				if ((this._NameOfZLB != value))
				{
					this.SendPropertyChanging();
					this._NameOfZLB = value;
					this.SendPropertyChanged("NameOfZLB");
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
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFENLARIA", DbType="Bit NOT NULL")]
		public bool IsFENLARIA
		{
			get
			{
				return this._IsFENLARIA;
			}
			set
			{
				if ((this._IsFENLARIA != value))
				{
					this.SendPropertyChanging();
					this._IsFENLARIA = value;
					this.SendPropertyChanged("IsFENLARIA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsClient", DbType="Bit NOT NULL")]
		public bool IsClient
		{
			get
			{
				return this._IsClient;
			}
			set
			{
				if ((this._IsClient != value))
				{
					this.SendPropertyChanging();
					this._IsClient = value;
					this.SendPropertyChanged("IsClient");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOther", DbType="Bit NOT NULL")]
		public bool IsOther
		{
			get
			{
				return this._IsOther;
			}
			set
			{
				if ((this._IsOther != value))
				{
					this.SendPropertyChanging();
					this._IsOther = value;
					this.SendPropertyChanged("IsOther");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRD", DbType="Bit NOT NULL")]
		public bool IsRD
		{
			get
			{
				return this._IsRD;
			}
			set
			{
				if ((this._IsRD != value))
				{
					this.SendPropertyChanging();
					this._IsRD = value;
					this.SendPropertyChanged("IsRD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBusiness", DbType="Bit NOT NULL")]
		public bool IsBusiness
		{
			get
			{
				return this._IsBusiness;
			}
			set
			{
				if ((this._IsBusiness != value))
				{
					this.SendPropertyChanging();
					this._IsBusiness = value;
					this.SendPropertyChanged("IsBusiness");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLab", DbType="Bit NOT NULL")]
		public bool IsLab
		{
			get
			{
				return this._IsLab;
			}
			set
			{
				if ((this._IsLab != value))
				{
					this.SendPropertyChanging();
					this._IsLab = value;
					this.SendPropertyChanged("IsLab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfFinished", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateOfFinished
		{
			get
			{
				return this._DateOfFinished;
			}
			set
			{
				if ((this._DateOfFinished != value))
				{
					this.SendPropertyChanging();
					this._DateOfFinished = value;
					this.SendPropertyChanged("DateOfFinished");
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
					this.SendPropertyChanging();
					this._Fee_Price = value;
					this.SendPropertyChanged("Fee_Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcuteMan", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_ExcuteMan", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_ExcuteMan
		{
			get
			{
				return this._Fee_ExcuteMan;
			}
			set
			{
				if ((this._Fee_ExcuteMan != value))
				{
					this.SendPropertyChanging();
					this._Fee_ExcuteMan = value;
					this.SendPropertyChanged("Fee_ExcuteMan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckMan", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_CheckMan", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_CheckMan
		{
			get
			{
				return this._Fee_CheckMan;
			}
			set
			{
				if ((this._Fee_CheckMan != value))
				{
					this.SendPropertyChanging();
					this._Fee_CheckMan = value;
					this.SendPropertyChanged("Fee_CheckMan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Approve", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Approve
		{
			get
			{
				return this._Approve;
			}
			set
			{
				if ((this._Approve != value))
				{
					this.SendPropertyChanging();
					this._Approve = value;
					this.SendPropertyChanged("Approve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_Approve", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_Approve
		{
			get
			{
				return this._Fee_Approve;
			}
			set
			{
				if ((this._Fee_Approve != value))
				{
					this.SendPropertyChanging();
					this._Fee_Approve = value;
					this.SendPropertyChanged("Fee_Approve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Director", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Director
		{
			get
			{
				return this._Director;
			}
			set
			{
				if ((this._Director != value))
				{
					this.SendPropertyChanging();
					this._Director = value;
					this.SendPropertyChanged("Director");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_Director", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_Director
		{
			get
			{
				return this._Fee_Director;
			}
			set
			{
				if ((this._Fee_Director != value))
				{
					this.SendPropertyChanging();
					this._Fee_Director = value;
					this.SendPropertyChanged("Fee_Director");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeputyDirector", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string DeputyDirector
		{
			get
			{
				return this._DeputyDirector;
			}
			set
			{
				if ((this._DeputyDirector != value))
				{
					this.SendPropertyChanging();
					this._DeputyDirector = value;
					this.SendPropertyChanged("DeputyDirector");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fee_DeputyDirector", DbType="Decimal(18,2) NOT NULL")]
		public decimal Fee_DeputyDirector
		{
			get
			{
				return this._Fee_DeputyDirector;
			}
			set
			{
				if ((this._Fee_DeputyDirector != value))
				{
					this.SendPropertyChanging();
					this._Fee_DeputyDirector = value;
					this.SendPropertyChanged("Fee_DeputyDirector");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldCertNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OldCertNo
		{
			get
			{
				return this._OldCertNo;
			}
			set
			{
				if ((this._OldCertNo != value))
				{
					this.SendPropertyChanging();
					this._OldCertNo = value;
					this.SendPropertyChanged("OldCertNo");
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
					this.SendPropertyChanging();
					this._FormNo = value;
					this.SendPropertyChanged("FormNo");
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
					this.SendPropertyChanging();
					this._ItemNo = value;
					this.SendPropertyChanged("ItemNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfApply", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateOfApply
		{
			get
			{
				return this._DateOfApply;
			}
			set
			{
				if ((this._DateOfApply != value))
				{
					this.SendPropertyChanging();
					this._DateOfApply = value;
					this.SendPropertyChanged("DateOfApply");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorInfo", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string ErrorInfo
		{
			get
			{
				return this._ErrorInfo;
			}
			set
			{
				if ((this._ErrorInfo != value))
				{
					this.SendPropertyChanging();
					this._ErrorInfo = value;
					this.SendPropertyChanged("ErrorInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldFormNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OldFormNo
		{
			get
			{
				return this._OldFormNo;
			}
			set
			{
				if ((this._OldFormNo != value))
				{
					this.SendPropertyChanging();
					this._OldFormNo = value;
					this.SendPropertyChanged("OldFormNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldItemNo", DbType="Int NOT NULL")]
		public int OldItemNo
		{
			get
			{
				return this._OldItemNo;
			}
			set
			{
				if ((this._OldItemNo != value))
				{
					this.SendPropertyChanging();
					this._OldItemNo = value;
					this.SendPropertyChanged("OldItemNo");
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
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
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
#pragma warning restore 1591
