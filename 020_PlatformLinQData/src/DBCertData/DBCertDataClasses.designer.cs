#pragma warning disable 1591

namespace Platform.LinQData.DBCertData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="HZMergeCert")]
	public partial class DCCertTiffDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
    public DCCertTiffDataContext() : 
				base(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain, mappingSource)
		{
			OnCreated();
		}
		
		public DCCertTiffDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DCCertTiffDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DCCertTiffDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DCCertTiffDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<CertMergeLog> CertMergeLog
		{
			get
			{
				return this.GetTable<CertMergeLog>();
			}
		}
		
		public System.Data.Linq.Table<CertPrintLog> CertPrintLog
		{
			get
			{
				return this.GetTable<CertPrintLog>();
			}
		}
		
		public System.Data.Linq.Table<EDMCertTiffPrint> EDMCertTiffPrint
		{
			get
			{
				return this.GetTable<EDMCertTiffPrint>();
			}
		}
		
		public System.Data.Linq.Table<EDMCertTiffView> EDMCertTiffView
		{
			get
			{
				return this.GetTable<EDMCertTiffView>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CertMergeLog")]
	public partial class CertMergeLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CertNo;
		
		private System.DateTime _ActionTime;
		
		private bool _IsSign;
		
		private bool _IsReCreate;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCertNoChanging(string value);
		partial void OnCertNoChanged();
		partial void OnActionTimeChanging(System.DateTime value);
		partial void OnActionTimeChanged();
		partial void OnIsSignChanging(bool value);
		partial void OnIsSignChanged();
		partial void OnIsReCreateChanging(bool value);
		partial void OnIsReCreateChanged();
		#endregion
		
		public CertMergeLog()
		{
			OnCreated();
		}
		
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
					this.OnCertNoChanging(value);
					this.SendPropertyChanging();
					this._CertNo = value;
					this.SendPropertyChanged("CertNo");
					this.OnCertNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionTime", DbType="DateTime NOT NULL")]
		public System.DateTime ActionTime
		{
			get
			{
				return this._ActionTime;
			}
			set
			{
				if ((this._ActionTime != value))
				{
					this.OnActionTimeChanging(value);
					this.SendPropertyChanging();
					this._ActionTime = value;
					this.SendPropertyChanged("ActionTime");
					this.OnActionTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSign", DbType="Bit NOT NULL")]
		public bool IsSign
		{
			get
			{
				return this._IsSign;
			}
			set
			{
				if ((this._IsSign != value))
				{
					this.OnIsSignChanging(value);
					this.SendPropertyChanging();
					this._IsSign = value;
					this.SendPropertyChanged("IsSign");
					this.OnIsSignChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReCreate", DbType="Bit NOT NULL")]
		public bool IsReCreate
		{
			get
			{
				return this._IsReCreate;
			}
			set
			{
				if ((this._IsReCreate != value))
				{
					this.OnIsReCreateChanging(value);
					this.SendPropertyChanging();
					this._IsReCreate = value;
					this.SendPropertyChanged("IsReCreate");
					this.OnIsReCreateChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CertPrintLog")]
	public partial class CertPrintLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _PrintTime;
		
		private string _CertNo;
		
		private byte _PageToPrint;
		
		private byte _PrintResult;
		
		private string _Printer;
		
		private short _TrayID;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnPrintTimeChanging(System.DateTime value);
		partial void OnPrintTimeChanged();
		partial void OnCertNoChanging(string value);
		partial void OnCertNoChanged();
		partial void OnPageToPrintChanging(byte value);
		partial void OnPageToPrintChanged();
		partial void OnPrintResultChanging(byte value);
		partial void OnPrintResultChanged();
		partial void OnPrinterChanging(string value);
		partial void OnPrinterChanged();
		partial void OnTrayIDChanging(short value);
		partial void OnTrayIDChanged();
		#endregion

    public CertPrintLog()
    {
        OnCreated();
    }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintTime", DbType="DateTime NOT NULL")]
		public System.DateTime PrintTime
		{
			get
			{
				return this._PrintTime;
			}
			set
			{
				if ((this._PrintTime != value))
				{
					this.OnPrintTimeChanging(value);
					this.SendPropertyChanging();
					this._PrintTime = value;
					this.SendPropertyChanged("PrintTime");
					this.OnPrintTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertNo", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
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
					this.OnCertNoChanging(value);
					this.SendPropertyChanging();
					this._CertNo = value;
					this.SendPropertyChanged("CertNo");
					this.OnCertNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageToPrint", DbType="TinyInt NOT NULL")]
		public byte PageToPrint
		{
			get
			{
				return this._PageToPrint;
			}
			set
			{
				if ((this._PageToPrint != value))
				{
					this.OnPageToPrintChanging(value);
					this.SendPropertyChanging();
					this._PageToPrint = value;
					this.SendPropertyChanged("PageToPrint");
					this.OnPageToPrintChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintResult", DbType="TinyInt NOT NULL")]
		public byte PrintResult
		{
			get
			{
				return this._PrintResult;
			}
			set
			{
				if ((this._PrintResult != value))
				{
					this.OnPrintResultChanging(value);
					this.SendPropertyChanging();
					this._PrintResult = value;
					this.SendPropertyChanged("PrintResult");
					this.OnPrintResultChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Printer", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string Printer
		{
			get
			{
				return this._Printer;
			}
			set
			{
				if ((this._Printer != value))
				{
					this.OnPrinterChanging(value);
					this.SendPropertyChanging();
					this._Printer = value;
					this.SendPropertyChanged("Printer");
					this.OnPrinterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrayID", DbType="SmallInt NOT NULL")]
		public short TrayID
		{
			get
			{
				return this._TrayID;
			}
			set
			{
				if ((this._TrayID != value))
				{
					this.OnTrayIDChanging(value);
					this.SendPropertyChanging();
					this._TrayID = value;
					this.SendPropertyChanged("TrayID");
					this.OnTrayIDChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CertTiffForPrint")]
	public partial class EDMCertTiffPrint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CertNo;
		
		private System.Data.Linq.Binary _TiffFile;
		
		private System.DateTime _CreateTime;
		
		private byte _Step;
		
		private byte _PageToPrint;
		
		private byte _PaperType;
		
		private byte _Copies;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCertNoChanging(string value);
		partial void OnCertNoChanged();
		partial void OnTiffFileChanging(System.Data.Linq.Binary value);
		partial void OnTiffFileChanged();
		partial void OnCreateTimeChanging(System.DateTime value);
		partial void OnCreateTimeChanged();
		partial void OnStepChanging(byte value);
		partial void OnStepChanged();
		partial void OnPageToPrintChanging(byte value);
		partial void OnPageToPrintChanged();
		partial void OnPaperTypeChanging(byte value);
		partial void OnPaperTypeChanged();
		partial void OnCopiesChanging(byte value);
		partial void OnCopiesChanged();
		#endregion
		
    public EDMCertTiffPrint()
    {
      OnCreated();
    }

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
					this.OnCertNoChanging(value);
					this.SendPropertyChanging();
					this._CertNo = value;
					this.SendPropertyChanged("CertNo");
					this.OnCertNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiffFile", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TiffFile
		{
			get
			{
				return this._TiffFile;
			}
			set
			{
				if ((this._TiffFile != value))
				{
					this.OnTiffFileChanging(value);
					this.SendPropertyChanging();
					this._TiffFile = value;
					this.SendPropertyChanged("TiffFile");
					this.OnTiffFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="SmallDateTime NOT NULL")]
		public System.DateTime CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.OnCreateTimeChanging(value);
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
					this.OnCreateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Step", DbType="TinyInt NOT NULL")]
		public byte Step
		{
			get
			{
				return this._Step;
			}
			set
			{
				if ((this._Step != value))
				{
					this.OnStepChanging(value);
					this.SendPropertyChanging();
					this._Step = value;
					this.SendPropertyChanged("Step");
					this.OnStepChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageToPrint", DbType="TinyInt NOT NULL")]
		public byte PageToPrint
		{
			get
			{
				return this._PageToPrint;
			}
			set
			{
				if ((this._PageToPrint != value))
				{
					this.OnPageToPrintChanging(value);
					this.SendPropertyChanging();
					this._PageToPrint = value;
					this.SendPropertyChanged("PageToPrint");
					this.OnPageToPrintChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaperType", DbType="TinyInt NOT NULL")]
		public byte PaperType
		{
			get
			{
				return this._PaperType;
			}
			set
			{
				if ((this._PaperType != value))
				{
					this.OnPaperTypeChanging(value);
					this.SendPropertyChanging();
					this._PaperType = value;
					this.SendPropertyChanged("PaperType");
					this.OnPaperTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Copies", DbType="TinyInt NOT NULL")]
		public byte Copies
		{
			get
			{
				return this._Copies;
			}
			set
			{
				if ((this._Copies != value))
				{
					this.OnCopiesChanging(value);
					this.SendPropertyChanging();
					this._Copies = value;
					this.SendPropertyChanged("Copies");
					this.OnCopiesChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CertTiffForView")]
	public partial class EDMCertTiffView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CertNo;
		
		private System.Data.Linq.Binary _TiffFile;
		
		private System.DateTime _CreateTime;
		
		private byte _Step;
		
		private byte _PageToPrint;
		
		private byte _PaperType;
		
		private byte _Copies;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCertNoChanging(string value);
		partial void OnCertNoChanged();
		partial void OnTiffFileChanging(System.Data.Linq.Binary value);
		partial void OnTiffFileChanged();
		partial void OnCreateTimeChanging(System.DateTime value);
		partial void OnCreateTimeChanged();
		partial void OnStepChanging(byte value);
		partial void OnStepChanged();
		partial void OnPageToPrintChanging(byte value);
		partial void OnPageToPrintChanged();
		partial void OnPaperTypeChanging(byte value);
		partial void OnPaperTypeChanged();
		partial void OnCopiesChanging(byte value);
		partial void OnCopiesChanged();
		#endregion
		
    public EDMCertTiffView()
    {
      OnCreated();
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertNo", DbType = "VarChar(20) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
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
					this.OnCertNoChanging(value);
					this.SendPropertyChanging();
					this._CertNo = value;
					this.SendPropertyChanged("CertNo");
					this.OnCertNoChanged();
				}
			}
		}
		
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TiffFile", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
		public System.Data.Linq.Binary TiffFile
		{
			get
			{
				return this._TiffFile;
			}
			set
			{
				if ((this._TiffFile != value))
				{
					this.OnTiffFileChanging(value);
					this.SendPropertyChanging();
					this._TiffFile = value;
					this.SendPropertyChanged("TiffFile");
					this.OnTiffFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="SmallDateTime NOT NULL")]
		public System.DateTime CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.OnCreateTimeChanging(value);
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
					this.OnCreateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Step", DbType="TinyInt NOT NULL")]
		public byte Step
		{
			get
			{
				return this._Step;
			}
			set
			{
				if ((this._Step != value))
				{
					this.OnStepChanging(value);
					this.SendPropertyChanging();
					this._Step = value;
					this.SendPropertyChanged("Step");
					this.OnStepChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageToPrint", DbType="TinyInt NOT NULL")]
		public byte PageToPrint
		{
			get
			{
				return this._PageToPrint;
			}
			set
			{
				if ((this._PageToPrint != value))
				{
					this.OnPageToPrintChanging(value);
					this.SendPropertyChanging();
					this._PageToPrint = value;
					this.SendPropertyChanged("PageToPrint");
					this.OnPageToPrintChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaperType", DbType="TinyInt NOT NULL")]
		public byte PaperType
		{
			get
			{
				return this._PaperType;
			}
			set
			{
				if ((this._PaperType != value))
				{
					this.OnPaperTypeChanging(value);
					this.SendPropertyChanging();
					this._PaperType = value;
					this.SendPropertyChanged("PaperType");
					this.OnPaperTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Copies", DbType="TinyInt NOT NULL")]
		public byte Copies
		{
			get
			{
				return this._Copies;
			}
			set
			{
				if ((this._Copies != value))
				{
					this.OnCopiesChanging(value);
					this.SendPropertyChanging();
					this._Copies = value;
					this.SendPropertyChanged("Copies");
					this.OnCopiesChanged();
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
