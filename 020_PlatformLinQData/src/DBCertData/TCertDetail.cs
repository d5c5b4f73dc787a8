/*
 * Maps the dbo.TCertDetail table to an entity class for LINQ to SQL and builds the certificate
 * workflow around it: search queries, certificate numbering, sign-off steps, saving with related
 * rows, and opening, printing or loading the Word or Excel result document. Every column setter
 * raises PropertyChanging before a real change and PropertyChanged after it, which lets a data
 * context track edits. The static queries each get a context from dcCertDataContext.GetContext(),
 * log any exception and return null, an empty string or zero instead of throwing. The update,
 * updatePrintTimes, ChangeStep, OnlyChangeStep and Delete methods look the row up again in a fresh
 * context, by ID or CertNo, and change that copy before SubmitChanges. The equipment and according
 * lists are written to their own tables with BaseID set to this ID, and the result document's
 * bytes are kept in TCertDatumOle rows keyed by CertID.
 */
namespace Platform.LinQData.DBCertData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Data.Linq;
    using System.Windows.Forms;
    using System.IO;
    using Platform.Common;
    using Platform.EventLog;
    using Platform.Global;
    using Platform.Users;
    using System.Drawing;
    using Platform.QRCode;
    using System.Security.Cryptography;
    using Platform.LinQData.MergeCert;
    using Platform.LinQData.ApparatusData;
    using System.Drawing.Printing;
    using System.Diagnostics;

    /// <summary>
    /// 证书基本信息表
    /// </summary>
    [Table(Name="dbo.TCertDetail")]
    public class TCertDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// byte[] 图章集合
        /// </summary>
        public byte[] Signs { get; set; }
        /// <summary>
        /// byte[] 二维码
        /// </summary>
        public byte[] QRCode { get; set; }

        /// <summary>
        /// One shared instance with an empty property name is passed to every PropertyChanging
        /// call. This avoids an allocation per change, because the changing event here only signals
        /// that the object is about to be modified, not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields for the mapped columns. Each Column attribute below names its field
        /// through Storage, so LINQ to SQL reads and writes these fields directly and skips the
        /// setters when it loads rows.
        /// </summary>
        private int _ID;
        private string _CertNo;
        private string _FormType;
        private DateTime? _AcceptDate;
        private DateTime? _FinishDate;
        private string _FormNo;
        private int? _FormItemNo;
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
        private short? _Period;
        private string _Manufacturer;
        private string _ResultSign;
        private short? _Pages;
        private string _CertType;
        private string _ChangeCertNo;
        private string _Limited;
        private char? _ReadSign;
        private DateTime? _ValidDate;
        private short? _Step;
        private string _ExcuteMan;
        private DateTime? _ExcuteDate;
        private string _CheckMan;
        private DateTime? _CheckDate;
        private string _ApproveMan;
        private DateTime? _ApproveDate;
        private int? _PrintTimes;
        private short? _EquipmentSign;
        private int? _ModelPrintID;
        private string _EquipmentNo;
        private bool? _IsCnas;
        private bool? _IsAuthorization;
        private bool? _IsImport;
        private string _Pressure;
        private string _Others;
        private DateTime? _DateOfPrint;
        private string _InputMan;
        /// <summary>
        /// The three fee fields are non-nullable decimals, so a new instance starts with 0 and an
        /// insert always writes a number to these NOT NULL columns.
        /// </summary>
        private decimal _Fee_Price;
        private decimal _Fee_Maintain;
        private decimal _Fee_Other;
        private string _Fee_Memo;

        /// <summary>
        /// Not a mapped column. Insert and update write each item to TCertEquipment with BaseID set
        /// to this ID. Nothing in this class fills the list when a row is loaded, so an entity
        /// returned by a query has an empty list here.
        /// </summary>
        public List<TCertEquipment> _equipmentlst = new List<TCertEquipment>();
        /// <summary>
        /// Like _equipmentlst, this list is unmapped and is only written out, to TCertAccording, by
        /// Insert and update. It is never read back from the database here.
        /// </summary>
        public List<TCertAccording> _accordinglst = new List<TCertAccording>();
        /// <summary>
        /// Created empty with every instance. It has no Column attribute, so it is not loaded or
        /// saved with the row.
        /// </summary>
        public TCertDatumOle ResultData = new TCertDatumOle();

        /// <summary>
        /// The database generates ID as an identity value, and AutoSync.Always copies it back into
        /// _ID after SubmitChanges. Insert depends on this to set BaseID and CertID on related
        /// rows. update, updatePrintTimes and Delete find the row by ID, while the mapped primary
        /// key is CertNo.
        /// </summary>
        [Column(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // Every setter below follows this pattern. The events fire only when the value
                // really differs, so assigning the same value again does not mark the column as
                // changed and adds nothing to the UPDATE statement.
                if (this._ID != value)
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// CertNo is the column LINQ to SQL treats as the identity of the entity, and ChangeStep
        /// and OnlyChangeStep look the row up by it.
        /// </summary>
        [Column(Storage="_CertNo", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string CertNo
        {
            get { return this._CertNo; }
            set
            {
                if (this._CertNo != value)
                {
                    this.SendPropertyChanging();
                    this._CertNo = value;
                    this.SendPropertyChanged("CertNo");
                }
            }
        }

        [Column(Storage="_FormType", DbType="VarChar(20)")]
        public string FormType
        {
            get { return this._FormType; }
            set
            {
                if (this._FormType != value)
                {
                    this.SendPropertyChanging();
                    this._FormType = value;
                    this.SendPropertyChanged("FormType");
                }
            }
        }

        [Column(Storage="_AcceptDate", DbType="SmallDateTime")]
        public DateTime? AcceptDate
        {
            get { return this._AcceptDate; }
            set
            {
                if (this._AcceptDate != value)
                {
                    this.SendPropertyChanging();
                    this._AcceptDate = value;
                    this.SendPropertyChanged("AcceptDate");
                }
            }
        }

        [Column(Storage="_FinishDate", DbType="SmallDateTime")]
        public DateTime? FinishDate
        {
            get { return this._FinishDate; }
            set
            {
                if (this._FinishDate != value)
                {
                    this.SendPropertyChanging();
                    this._FinishDate = value;
                    this.SendPropertyChanged("FinishDate");
                }
            }
        }

        [Column(Storage="_FormNo", DbType="VarChar(20)")]
        public string FormNo
        {
            get { return this._FormNo; }
            set
            {
                if (this._FormNo != value)
                {
                    this.SendPropertyChanging();
                    this._FormNo = value;
                    this.SendPropertyChanged("FormNo");
                }
            }
        }

        [Column(Storage="_FormItemNo", DbType="Int")]
        public int? FormItemNo
        {
            get { return this._FormItemNo; }
            set
            {
                if (this._FormItemNo != value)
                {
                    this.SendPropertyChanging();
                    this._FormItemNo = value;
                    this.SendPropertyChanged("FormItemNo");
                }
            }
        }

        [Column(Storage="_RecordNo", DbType="VarChar(20)")]
        public string RecordNo
        {
            get { return this._RecordNo; }
            set
            {
                if (this._RecordNo != value)
                {
                    this.SendPropertyChanging();
                    this._RecordNo = value;
                    this.SendPropertyChanged("RecordNo");
                }
            }
        }

        [Column(Storage="_CertCompanyName", DbType="VarChar(200)")]
        public string CertCompanyName
        {
            get { return this._CertCompanyName; }
            set
            {
                if (this._CertCompanyName != value)
                {
                    this.SendPropertyChanging();
                    this._CertCompanyName = value;
                    this.SendPropertyChanged("CertCompanyName");
                }
            }
        }

        [Column(Storage="_CertCompanyAddress", DbType="VarChar(200)")]
        public string CertCompanyAddress
        {
            get { return this._CertCompanyAddress; }
            set
            {
                if (this._CertCompanyAddress != value)
                {
                    this.SendPropertyChanging();
                    this._CertCompanyAddress = value;
                    this.SendPropertyChanged("CertCompanyAddress");
                }
            }
        }

        [Column(Storage="_Name", DbType="VarChar(200)")]
        public string Name
        {
            get { return this._Name; }
            set
            {
                if (this._Name != value)
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [Column(Storage="_Model", DbType="VarChar(150)")]
        public string Model
        {
            get { return this._Model; }
            set
            {
                if (this._Model != value)
                {
                    this.SendPropertyChanging();
                    this._Model = value;
                    this.SendPropertyChanged("Model");
                }
            }
        }

        [Column(Storage="_ProductNo", DbType="VarChar(100)")]
        public string ProductNo
        {
            get { return this._ProductNo; }
            set
            {
                if (this._ProductNo != value)
                {
                    this.SendPropertyChanging();
                    this._ProductNo = value;
                    this.SendPropertyChanged("ProductNo");
                }
            }
        }

        /// <summary>
        /// The column name is bracketed because GROUP is a reserved word in SQL. The queries filter
        /// on this value to limit results to one or more prefix groups.
        /// </summary>
        [Column(Name="[Group]", Storage="_Group", DbType="VarChar(10)")]
        public string Group
        {
            get { return this._Group; }
            set
            {
                if (this._Group != value)
                {
                    this.SendPropertyChanging();
                    this._Group = value;
                    this.SendPropertyChanged("Group");
                }
            }
        }

        [Column(Storage="_Temperature", DbType="VarChar(50)")]
        public string Temperature
        {
            get { return this._Temperature; }
            set
            {
                if (this._Temperature != value)
                {
                    this.SendPropertyChanging();
                    this._Temperature = value;
                    this.SendPropertyChanged("Temperature");
                }
            }
        }

        [Column(Storage="_Humidity", DbType="VarChar(50)")]
        public string Humidity
        {
            get { return this._Humidity; }
            set
            {
                if (this._Humidity != value)
                {
                    this.SendPropertyChanging();
                    this._Humidity = value;
                    this.SendPropertyChanged("Humidity");
                }
            }
        }

        [Column(Storage="_Conclusion", DbType="VarChar(200)")]
        public string Conclusion
        {
            get { return this._Conclusion; }
            set
            {
                if (this._Conclusion != value)
                {
                    this.SendPropertyChanging();
                    this._Conclusion = value;
                    this.SendPropertyChanged("Conclusion");
                }
            }
        }

        [Column(Storage="_Place", DbType="VarChar(100)")]
        public string Place
        {
            get { return this._Place; }
            set
            {
                if (this._Place != value)
                {
                    this.SendPropertyChanging();
                    this._Place = value;
                    this.SendPropertyChanged("Place");
                }
            }
        }

        [Column(Storage="_Period", DbType="SmallInt")]
        public short? Period
        {
            get { return this._Period; }
            set
            {
                if (this._Period != value)
                {
                    this.SendPropertyChanging();
                    this._Period = value;
                    this.SendPropertyChanged("Period");
                }
            }
        }

        [Column(Storage="_Manufacturer", DbType="VarChar(100)")]
        public string Manufacturer
        {
            get { return this._Manufacturer; }
            set
            {
                if (this._Manufacturer != value)
                {
                    this.SendPropertyChanging();
                    this._Manufacturer = value;
                    this.SendPropertyChanged("Manufacturer");
                }
            }
        }

        [Column(Storage="_ResultSign", DbType="VarChar(20)")]
        public string ResultSign
        {
            get { return this._ResultSign; }
            set
            {
                if (this._ResultSign != value)
                {
                    this.SendPropertyChanging();
                    this._ResultSign = value;
                    this.SendPropertyChanged("ResultSign");
                }
            }
        }

        [Column(Storage="_Pages", DbType="SmallInt")]
        public short? Pages
        {
            get { return this._Pages; }
            set
            {
                if (this._Pages != value)
                {
                    this.SendPropertyChanging();
                    this._Pages = value;
                    this.SendPropertyChanged("Pages");
                }
            }
        }

        [Column(Storage="_CertType", DbType="VarChar(20)")]
        public string CertType
        {
            get { return this._CertType; }
            set
            {
                if (this._CertType != value)
                {
                    this.SendPropertyChanging();
                    this._CertType = value;
                    this.SendPropertyChanged("CertType");
                }
            }
        }

        [Column(Storage="_ChangeCertNo", DbType="VarChar(20)")]
        public string ChangeCertNo
        {
            get { return this._ChangeCertNo; }
            set
            {
                if (this._ChangeCertNo != value)
                {
                    this.SendPropertyChanging();
                    this._ChangeCertNo = value;
                    this.SendPropertyChanged("ChangeCertNo");
                }
            }
        }

        [Column(Storage="_Limited", DbType="VarChar(100)")]
        public string Limited
        {
            get { return this._Limited; }
            set
            {
                if (this._Limited != value)
                {
                    this.SendPropertyChanging();
                    this._Limited = value;
                    this.SendPropertyChanged("Limited");
                }
            }
        }

        [Column(Storage="_ReadSign", DbType="Char(1)")]
        public char? ReadSign
        {
            get { return this._ReadSign; }
            set
            {
                if (this._ReadSign != value)
                {
                    this.SendPropertyChanging();
                    this._ReadSign = value;
                    this.SendPropertyChanged("ReadSign");
                }
            }
        }

        [Column(Storage="_ValidDate", DbType="SmallDateTime")]
        public DateTime? ValidDate
        {
            get { return this._ValidDate; }
            set
            {
                if (this._ValidDate != value)
                {
                    this.SendPropertyChanging();
                    this._ValidDate = value;
                    this.SendPropertyChanged("ValidDate");
                }
            }
        }

        [Column(Storage="_Step", DbType="SmallInt")]
        public short? Step
        {
            get { return this._Step; }
            set
            {
                if (this._Step != value)
                {
                    this.SendPropertyChanging();
                    this._Step = value;
                    this.SendPropertyChanged("Step");
                }
            }
        }

        [Column(Storage="_ExcuteMan", DbType="VarChar(30)")]
        public string ExcuteMan
        {
            get { return this._ExcuteMan; }
            set
            {
                if (this._ExcuteMan != value)
                {
                    this.SendPropertyChanging();
                    this._ExcuteMan = value;
                    this.SendPropertyChanged("ExcuteMan");
                }
            }
        }

        [Column(Storage="_ExcuteDate", DbType="SmallDateTime")]
        public DateTime? ExcuteDate
        {
            get { return this._ExcuteDate; }
            set
            {
                if (this._ExcuteDate != value)
                {
                    this.SendPropertyChanging();
                    this._ExcuteDate = value;
                    this.SendPropertyChanged("ExcuteDate");
                }
            }
        }

        [Column(Storage="_CheckMan", DbType="VarChar(30)")]
        public string CheckMan
        {
            get { return this._CheckMan; }
            set
            {
                if (this._CheckMan != value)
                {
                    this.SendPropertyChanging();
                    this._CheckMan = value;
                    this.SendPropertyChanged("CheckMan");
                }
            }
        }

        [Column(Storage="_CheckDate", DbType="SmallDateTime")]
        public DateTime? CheckDate
        {
            get { return this._CheckDate; }
            set
            {
                if (this._CheckDate != value)
                {
                    this.SendPropertyChanging();
                    this._CheckDate = value;
                    this.SendPropertyChanged("CheckDate");
                }
            }
        }

        [Column(Storage="_ApproveMan", DbType="VarChar(30)")]
        public string ApproveMan
        {
            get { return this._ApproveMan; }
            set
            {
                if (this._ApproveMan != value)
                {
                    this.SendPropertyChanging();
                    this._ApproveMan = value;
                    this.SendPropertyChanged("ApproveMan");
                }
            }
        }

        [Column(Storage="_ApproveDate", DbType="SmallDateTime")]
        public DateTime? ApproveDate
        {
            get { return this._ApproveDate; }
            set
            {
                if (this._ApproveDate != value)
                {
                    this.SendPropertyChanging();
                    this._ApproveDate = value;
                    this.SendPropertyChanged("ApproveDate");
                }
            }
        }

        [Column(Storage="_PrintTimes", DbType="Int")]
        public int? PrintTimes
        {
            get { return this._PrintTimes; }
            set
            {
                if (this._PrintTimes != value)
                {
                    this.SendPropertyChanging();
                    this._PrintTimes = value;
                    this.SendPropertyChanged("PrintTimes");
                }
            }
        }

        [Column(Storage="_EquipmentSign", DbType="SmallInt")]
        public short? EquipmentSign
        {
            get { return this._EquipmentSign; }
            set
            {
                if (this._EquipmentSign != value)
                {
                    this.SendPropertyChanging();
                    this._EquipmentSign = value;
                    this.SendPropertyChanged("EquipmentSign");
                }
            }
        }

        [Column(Storage="_ModelPrintID", DbType="Int")]
        public int? ModelPrintID
        {
            get { return this._ModelPrintID; }
            set
            {
                if (this._ModelPrintID != value)
                {
                    this.SendPropertyChanging();
                    this._ModelPrintID = value;
                    this.SendPropertyChanged("ModelPrintID");
                }
            }
        }

        [Column(Storage="_EquipmentNo", DbType="VarChar(100)")]
        public string EquipmentNo
        {
            get { return this._EquipmentNo; }
            set
            {
                if (this._EquipmentNo != value)
                {
                    this.SendPropertyChanging();
                    this._EquipmentNo = value;
                    this.SendPropertyChanged("EquipmentNo");
                }
            }
        }

        [Column(Storage="_IsCnas", DbType="Bit")]
        public bool? IsCnas
        {
            get { return this._IsCnas; }
            set
            {
                if (this._IsCnas != value)
                {
                    this.SendPropertyChanging();
                    this._IsCnas = value;
                    this.SendPropertyChanged("IsCnas");
                }
            }
        }

        [Column(Storage="_IsAuthorization", DbType="Bit")]
        public bool? IsAuthorization
        {
            get { return this._IsAuthorization; }
            set
            {
                if (this._IsAuthorization != value)
                {
                    this.SendPropertyChanging();
                    this._IsAuthorization = value;
                    this.SendPropertyChanged("IsAuthorization");
                }
            }
        }

        [Column(Storage="_IsImport", DbType="Bit")]
        public bool? IsImport
        {
            get { return this._IsImport; }
            set
            {
                if (this._IsImport != value)
                {
                    this.SendPropertyChanging();
                    this._IsImport = value;
                    this.SendPropertyChanged("IsImport");
                }
            }
        }

        [Column(Storage="_Pressure", DbType="VarChar(50)")]
        public string Pressure
        {
            get { return this._Pressure; }
            set
            {
                if (this._Pressure != value)
                {
                    this.SendPropertyChanging();
                    this._Pressure = value;
                    this.SendPropertyChanged("Pressure");
                }
            }
        }

        [Column(Storage="_Others", DbType="VarChar(50)")]
        public string Others
        {
            get { return this._Others; }
            set
            {
                if (this._Others != value)
                {
                    this.SendPropertyChanging();
                    this._Others = value;
                    this.SendPropertyChanged("Others");
                }
            }
        }

        [Column(Storage="_DateOfPrint", DbType="DateTime")]
        public DateTime? DateOfPrint
        {
            get { return this._DateOfPrint; }
            set
            {
                if (this._DateOfPrint != value)
                {
                    this.SendPropertyChanging();
                    this._DateOfPrint = value;
                    this.SendPropertyChanged("DateOfPrint");
                }
            }
        }

        [Column(Storage="_InputMan", DbType="VarChar(20)")]
        public string InputMan
        {
            get { return this._InputMan; }
            set
            {
                if (this._InputMan != value)
                {
                    this.SendPropertyChanging();
                    this._InputMan = value;
                    this.SendPropertyChanged("InputMan");
                }
            }
        }

        /// <summary>
        /// Declared NOT NULL in the database, which matches the non-nullable decimal type.
        /// </summary>
        [Column(Storage="_Fee_Price", DbType="Decimal(18,2) NOT NULL")]
        public decimal Fee_Price
        {
            get { return this._Fee_Price; }
            set
            {
                if (this._Fee_Price != value)
                {
                    this.SendPropertyChanging();
                    this._Fee_Price = value;
                    this.SendPropertyChanged("Fee_Price");
                }
            }
        }

        [Column(Storage="_Fee_Maintain", DbType="Decimal(18,2) NOT NULL")]
        public decimal Fee_Maintain
        {
            get { return this._Fee_Maintain; }
            set
            {
                if (this._Fee_Maintain != value)
                {
                    this.SendPropertyChanging();
                    this._Fee_Maintain = value;
                    this.SendPropertyChanged("Fee_Maintain");
                }
            }
        }

        [Column(Storage="_Fee_Other", DbType="Decimal(18,2) NOT NULL")]
        public decimal Fee_Other
        {
            get { return this._Fee_Other; }
            set
            {
                if (this._Fee_Other != value)
                {
                    this.SendPropertyChanging();
                    this._Fee_Other = value;
                    this.SendPropertyChanged("Fee_Other");
                }
            }
        }

        /// <summary>
        /// Unlike the other string columns, this one is NOT NULL with CanBeNull=false, so a row
        /// saved with a null Fee_Memo does not meet the column declaration.
        /// </summary>
        [Column(Storage="_Fee_Memo", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
        public string Fee_Memo
        {
            get { return this._Fee_Memo; }
            set
            {
                if (this._Fee_Memo != value)
                {
                    this.SendPropertyChanging();
                    this._Fee_Memo = value;
                    this.SendPropertyChanged("Fee_Memo");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every setter just before it assigns a field, always with the shared empty-name
        /// arguments. Overrides can hook in here, but they should keep raising the event so change
        /// tracking still works.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is assigned, with a new argument object that carries the property
        /// name so bound controls can refresh that one value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 获取证书过程的步骤
        /// </summary>
        /// <returns></returns>
        public string GetStepName()
        {
            // Maps the workflow step set by ChangeStep to a display label. Step 1 gives "1.待复核", 2
            // gives "2.待审批" and 4 gives "4.已签".
            switch (this.Step)
            {
                case 1:
                    return "1.待复核";
                case 2:
                    return "2.待审批";
                case 4:
                    return "4.已签";
                // Step 0, null, 3 and any other value fall through to this label. A row with no
                // Step yet therefore shows the same text as one at step 0.
                default:
                    return "0.待签";
            }
        }

        /// <summary>
        /// 创建二维码
        /// </summary>
        /// <returns></returns>
        public byte[] CreateQRCode()
        {
            string url = "";
            // The QR content is the configured certificate URL plus a CertNo query parameter whose
            // value is CertNo passed through EncodeBase64. GmaQrCodeNet.CreateQRCode turns that
            // string into the returned bytes.
            url = Software.CertUrl + "?CertNo=" + CertNo.EncodeBase64();
            return GmaQrCodeNet.CreateQRCode(url);
        }

        /// <summary>
        /// Holds the page viewer after it is first created, so later page requests on this instance
        /// reuse it.
        /// </summary>
        CertTiffEntity _tv;

        /// <summary>
        /// 获取显示用图像
        /// </summary>
        /// <param name="page">指定页</param>
        /// <returns></returns>
        public Image GetImageForView(int page)
        {
            // The viewer is built once from the CertNo current at the first call. If CertNo
            // changes afterwards, later calls still read pages of the first certificate.
            if (this._tv == null)
                this._tv = new CertTiffView(CertNo);
            return this._tv.GetPage(page);
        }

        /// <summary>
        /// 获取对应类型的证书的存储路径
        /// </summary>
        /// <returns></returns>
        public  string GetCertPath()
        {
            // ResultSign picks the document type. For CertNo "A001" with "WORD" the path is
            // StartupPath + "\result\A001.doc", and with "EXCEL" it ends in ".xls". The match is
            // case-sensitive, and any other value, including null, returns an empty string.
            switch (ResultSign)
            {
                case "WORD":
                    return Application.StartupPath + @"\result\" + CertNo + ".doc";
                case "EXCEL":
                    return Application.StartupPath + @"\result\" + CertNo + ".xls";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 打印证书
        /// </summary>
        /// <returns></returns>
        public virtual bool Print(PrinterSettings ps)
        {
            // Printing works on a temporary copy, not on the stored result file. The source path
            // comes from GetCertPath, so ResultSign decides both the file and the control used.
            string source = GetCertPath();
            string target = "";
            switch (ResultSign)
            {
                case "WORD":
                    // GetTempFileName creates a file and returns its name, and adding ".doc" gives
                    // a different path that does not exist yet. File.Copy without overwrite
                    // therefore succeeds.
                    target = Path.GetTempFileName() + ".doc";
                    OfficeControl officeControl = new OfficeControl();
                    // Any non-zero result from CheckFile stops printing before the copy is made
                    // and returns false.
                    if (officeControl.CheckFile(source) != 0)
                        return false;
                    File.Copy(source, target);
                    // Opens the temporary copy through this certificate and sends it to the
                    // printer given by ps.
                    officeControl.Open(this, target, false);
                    officeControl.Print(ps);
                    // Print returns at once. The document is closed 15 seconds later by a delegate
                    // started with BeginInvoke, which runs it on a thread-pool thread on .NET
                    // Framework. The control stays open for that time after the print request has
                    // been sent.
                    Action news = delegate
                    {
                        System.Threading.Thread.Sleep(15000);
                        officeControl.Close(false);
                    };
                    // The IAsyncResult from BeginInvoke is discarded, so nothing waits for the
                    // delayed close or sees an exception thrown inside it.
                    news.BeginInvoke(null, null);
                    break;

                case "EXCEL":
                    target = Path.GetTempFileName() + ".xls";
                    ExcelControl excelControl = new ExcelControl();
                    if (excelControl.CheckFile(source) != 0)
                        return false;
                    File.Copy(source, target);
                    excelControl.Open(this, target, false);
                    excelControl.Print(ps);
                    Action newe = delegate
                    {
                        System.Threading.Thread.Sleep(15000);
                        excelControl.Close(false);
                    };
                    newe.BeginInvoke(null, null);
                    break;

                // A ResultSign other than "WORD" or "EXCEL" prints nothing, but the method still
                // returns true.
                default:
                    break;
            }

            // true means only that printing was started. The delayed close may still be pending.
            return true;
        }


        /// <summary>
        /// 装载证书结果
        /// </summary>
        public virtual int LoadResult()
        {
            // The returned page count stays 0 when ResultSign is not "WORD" or "EXCEL", or when no
            // stored result exists for this ID.
            int page = 0;
            string path = GetCertPath();
            TCertDatumOle datalog;
            switch (ResultSign)
            {
                case "WORD":
                    OfficeControl officeControl = new OfficeControl();
                    // Reads the stored result by this certificate's ID. The certificate must
                    // already be saved so that ID matches a CertID in TCertDatumOle.
                    datalog = new TCertDatumOle().GetItem(this.ID);
                    if (datalog == null)
                        return 0;
                    // CreatResult is given the result path under the startup folder, and that same
                    // path is then opened to count pages. The file is opened only after
                    // CreatResult has run.
                    datalog.CreatResult(path);

                    officeControl.Open(this, path, false);
                    // The page count comes from the opened document, and the control is closed
                    // before the count is returned.
                    page = officeControl.GetPages();
                    officeControl.Close(true);
                    break;

                case "EXCEL":
                    ExcelControl excelControl = new ExcelControl();
                    datalog = new TCertDatumOle().GetItem(this.ID);
                    if (datalog == null)
                        return 0;
                    datalog.CreatResult(path);

                    excelControl.Open(this, path, false);
                    page = excelControl.GetPages();
                    excelControl.Close(true);
                    break;

                // Unknown result types skip all file work and return 0.
                default:
                    break;
            }
            return page;
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        public void Dispose()
        {
            // Only the references to the two related lists are dropped. Insert checks them for
            // null before use, but update loops over both directly, so update must be called
            // before Dispose.
            if (_accordinglst != null)
            {
                this._accordinglst = null;
            }
            if (_equipmentlst != null)
            {
                this._equipmentlst = null;
            }
        }


        /// <summary>
        /// 获取证书类型的纸张类型
        /// </summary>
        public int GetPaperType()
        {
            // Always returns 0, whatever the certificate.
            return 0;
        }

        /// <summary>
        /// 执行证书合并
        /// </summary>
        public void ExecuteMerge()
        {
            Platform.Cert.Proxy.MergeCertClient Proxy = new Platform.Cert.Proxy.MergeCertClient();
            // IsCnas is a nullable bool, so both null and false count as not CNAS here.
            bool isCNAS = this.IsCnas == true;
            // A CNAS certificate is queued as "**" plus its number, for example "**A001". Any
            // other certificate is queued as the plain CertNo.
            Proxy.AddToMergeList((isCNAS ? "**" : "") + CertNo);
        }

        /// <summary>
        /// 查询各类 证书数据信息
        /// </summary>
        /// <param name="dateFrom">证书完成日期起</param>
        /// <param name="dateTo">证书完成日期止</param>
        /// <param name="Group">字头</param>
        /// <param name="columname">查询字段:报告号、订单号、样品名称、型号规格、委托方、原始记录号</param>
        /// <param name="keyword">查询关键字，支持模糊查询</param>
        /// <returns></returns>
        public static List<TCertDetail> GetList(DateTime dateFrom, DateTime dateTo, string Group, string columname, string keyword)
        {
            // Any exception, including a database error, is logged and the method returns null.
            // Callers must therefore tell null (failure) apart from an empty list (no matches).
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Moving the upper bound forward one day and using < makes the end date
                    // inclusive. With dateFrom and dateTo both at midnight of the same day, rows
                    // finished at any time on that day match. A row with a null FinishDate never
                    // matches either comparison.
                    dateTo = dateTo.AddDays(1);
                    // columname chooses which text column is searched with Contains, which becomes
                    // a SQL LIKE with the keyword between wildcards. Seven names are recognized:
                    // 报告号 CertNo, 订单号 FormNo, 样品名称 Name, 型号规格 Model, 委托方 CertCompanyName, 原始记录号
                    // RecordNo and 设备号 EquipmentNo.
                    switch (columname)
                    {
                        case "报告号":
                            // Every branch also requires a non-null FormNo, a FinishDate inside
                            // the range and an exact Group match. Results are sorted by FormItemNo
                            // only.
                            return context.TCertDetail.Where(p => p.FormNo!=null&&p.FinishDate >= dateFrom && p.FinishDate < dateTo && p.Group.Equals(Group) && p.CertNo.Contains(keyword)).OrderBy(p=>p.FormItemNo).ToList();
                        case "订单号":
                            return context.TCertDetail.Where(p => p.FormNo!=null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && p.Group.Equals(Group) && p.FormNo.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "样品名称":
                            return context.TCertDetail.Where(p => p.FormNo!=null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && p.Group.Equals(Group) && p.Name.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "型号规格":
                            return context.TCertDetail.Where(p => p.FormNo!=null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && p.Group.Equals(Group) && p.Model.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "委托方":
                            return context.TCertDetail.Where(p => p.FormNo!=null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && p.Group.Equals(Group) && p.CertCompanyName.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "原始记录号":
                            return context.TCertDetail.Where(p => p.FormNo!=null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && p.Group.Equals(Group) && p.RecordNo.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "设备号":
                            return context.TCertDetail.Where(p => p.FormNo!=null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && p.Group.Equals(Group) && p.EquipmentNo.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        // An unknown or empty column name ignores the keyword and returns every
                        // certificate of the group in the date range.
                        default:
                            return context.TCertDetail.Where(p => p.FormNo!=null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && p.Group.Equals(Group)).OrderBy(p => p.FormItemNo).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is saved to the XML event log with a fixed source tag. The stack
                // trace is not recorded here.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            // Reached only after an exception, because every branch of the switch returns.
            return null;
        }

        /// <summary>
        /// 查询各类 证书数据信息（群）
        /// </summary>
        /// <param name="dateFrom">证书完成日期起</param>
        /// <param name="dateTo">证书完成日期止</param>
        /// <param name="GroupList">字头群</param>
        /// <param name="columname">查询字段:报告号、订单号、样品名称、型号规格、委托方、原始记录号</param>
        /// <param name="keyword">查询关键字，支持模糊查询</param>
        /// <returns></returns>
        public static List<TCertDetail> GetList(DateTime dateFrom, DateTime dateTo, List<string> GroupList, string columname, string keyword)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Same inclusive end date as the single-group overload: one day is added and
                    // compared with <.
                    dateTo = dateTo.AddDays(1);
                    switch (columname)
                    {
                        case "报告号":
                            // GroupList.Contains(p.Group) turns into a SQL IN list, so a row
                            // matches when its Group is any of the listed prefixes. The other
                            // filters and the FormItemNo order match the single-group overload.
                            return context.TCertDetail.Where(p => p.FormNo!=null&&p.FinishDate >= dateFrom && p.FinishDate < dateTo && GroupList.Contains(p.Group) && p.CertNo.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "订单号":
                            return context.TCertDetail.Where(p => p.FormNo!=null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && GroupList.Contains(p.Group) && p.FormNo.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "样品名称":
                            return context.TCertDetail.Where(p => p.FormNo != null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && GroupList.Contains(p.Group) && p.Name.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "型号规格": 
                            return context.TCertDetail.Where(p => p.FormNo != null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && GroupList.Contains(p.Group) && p.Model.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "委托方":
                            return context.TCertDetail.Where(p => p.FormNo != null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && GroupList.Contains(p.Group) && p.CertCompanyName.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "原始记录号":
                            return context.TCertDetail.Where(p => p.FormNo != null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && GroupList.Contains(p.Group) && p.RecordNo.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        case "设备号":
                            return context.TCertDetail.Where(p => p.FormNo != null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && GroupList.Contains(p.Group) && p.EquipmentNo.Contains(keyword)).OrderBy(p => p.FormItemNo).ToList();
                        default:
                            // With an unrecognized column name only the FormNo, date and group
                            // filters apply.
                            return context.TCertDetail.Where(p => p.FormNo != null && p.FinishDate >= dateFrom && p.FinishDate < dateTo && GroupList.Contains(p.Group)).OrderBy(p => p.FormItemNo).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            return null;
        }

        /// <summary>
        /// 获取批量未打印证书信息
        /// </summary>
        /// <returns></returns>
        public static List<TCertDetail> GetList4()
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Returns certificates never printed (PrintTimes is null, not 0) that have a
                    // FormNo and whose Step equals the SignTypeCollection.报告审批 value, sorted by
                    // FormItemNo.
                    return context.TCertDetail.Where(p => p.PrintTimes.Equals(null) && p.FormNo != null && p.Step.Equals(SignTypeCollection.报告审批)).OrderBy(p => p.FormItemNo).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            return null;
        }

        /// <summary>
        /// 根据订单号和序号获取证书信息
        /// </summary>
        /// <param name="formno"></param>
        /// <param name="itemno"></param>
        /// <returns></returns>
        public static List<TCertDetail> GetList(string formno,int itemno)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Exact match on both order number and item number, with no sort order.
                    // Usually one row is expected, but every matching row is returned.
                    return context.TCertDetail.Where(p => p.FormNo.Equals(formno)&&p.FormItemNo.Equals(itemno)).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            return null;
        }

        /// <summary>
        /// 根据订单号获取证书信息
        /// </summary>
        /// <param name="formno"></param>
        /// <returns></returns>
        public static List<TCertDetail> GetList(string formno)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Exact match on the order number, with no sort order.
                    return context.TCertDetail.Where(p => p.FormNo.Equals(formno)).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            return null;
        }

        public static List<TCertDetail> GetListNotPrint(string formno)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                   // The filter depends on Software.IsHasTif(). When it is true, only rows whose
                   // FormNo contains formno and whose PrintTimes is exactly 0 are returned, which
                   // excludes rows where PrintTimes is null. Otherwise print state is ignored. The
                   // match is a substring match, unlike GetList(formno).
                   if (Software.IsHasTif())
                        return context.TCertDetail.Where(p => p.FormNo.Contains(formno)&&p.PrintTimes==0).ToList();
                   else
                        return context.TCertDetail.Where(p => p.FormNo.Contains(formno)).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            return null;
        }

        /// <summary>
        /// 获取（群）证书列表 未审核签名、已审批未签名
        /// </summary>
        /// <param name="GroupList">字头群</param>
        /// <param name="certNo">证书号</param>
        /// <param name="FormNo">订单号</param>
        /// <returns></returns>
        public static List<TCertDetail> GetList(List<string> GroupList, string certNo, string FormNo, SignTypeCollection signType)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Each sign type selects the queue of certificates waiting for that action,
                    // using the Step values ChangeStep writes: 0 after entry, 1 after the tester
                    // signs, 2 after review and 4 after approval. certNo and FormNo are substring
                    // filters, so empty strings match every non-null value.
                    switch (signType)
                    {
                        case SignTypeCollection.检定员签名:
                            // Tester queue: certificates still at step 0 whose ExcuteMan is the
                            // current user's full ID.
                            return context.TCertDetail.Where(p => p.ExcuteMan.Equals(User.CurrentUser.GetFullID()) && GroupList.Contains(p.Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo) && p.Step.Equals((short)0)).OrderBy(p => p.CertNo).ToList();
                        case SignTypeCollection.录入:
                            // Entry view: no step or user filter, every certificate of the groups
                            // that matches the number filters.
                            return context.TCertDetail.Where(p => GroupList.Contains(p.Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo)).OrderBy(p => p.CertNo).ToList();
                        case SignTypeCollection.报告复核:
                            // Review queue: step 1, not executed by the current user, and either
                            // assigned to the current user as CheckMan or with an empty CheckMan.
                            // A reviewer therefore never sees their own test work.
                            return context.TCertDetail.Where(p => GroupList.Contains(p.Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo) && p.Step.Equals(1) && p.ExcuteMan != User.CurrentUser.GetFullID() && (p.CheckMan.Equals(User.CurrentUser.GetFullID()) || p.CheckMan == "")).OrderBy(p => p.CertNo).ToList();
                        case SignTypeCollection.报告审批:
                            // Approval queue: every certificate at step 2 in the groups, with no
                            // user filter.
                            return context.TCertDetail.Where(p => GroupList.Contains(p.Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo) && p.Step.Equals((short)2)).OrderBy(p => p.CertNo).ToList();
                        case SignTypeCollection.检定员签名与复核录入:
                            // Uses the same conditions as the review queue. ChangeStep moves such
                            // a certificate straight to step 4 when this sign type is used.
                            return context.TCertDetail.Where(p => GroupList.Contains(p.Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo) && p.Step.Equals((short)1) && p.ExcuteMan != User.CurrentUser.GetFullID() && (p.CheckMan.Equals(User.CurrentUser.GetFullID()) || p.CheckMan == "")).OrderBy(p => p.CertNo).ToList();
                        // Any other sign type leaves the switch and the method returns null.
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            // Returned both after an exception and for a sign type not handled above.
            return null;
        }

        /// <summary>
        /// 获取证书列表 未审核签名、已审批未签名
        /// </summary>
        /// <param name="Group">字头</param>
        /// <param name="certNo">证书号</param>
        /// <param name="FormNo">订单号</param>
        /// <returns></returns>
        public static List<TCertDetail> GetList(string Group, string certNo, string FormNo, SignTypeCollection signType)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Same queues as the group-list overload, limited to one Group compared by
                    // Equals. There is no default branch, so an unhandled sign type leaves the
                    // switch and returns null.
                    switch (signType)
                    {
                        case SignTypeCollection.检定员签名:
                            return context.TCertDetail.Where(p => p.ExcuteMan.Equals(User.CurrentUser.GetFullID()) && p.Group.Equals(Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo) && p.Step.Equals((short)0)).OrderBy(p => p.CertNo).ToList();
                        case SignTypeCollection.录入:
                            return context.TCertDetail.Where(p => p.Group.Equals(Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo)).OrderBy(p => p.CertNo).ToList();
                        case SignTypeCollection.报告复核:
                            return context.TCertDetail.Where(p => p.Group.Equals(Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo) && p.Step.Equals(1) && p.ExcuteMan != User.CurrentUser.GetFullID() && (p.CheckMan.Equals(User.CurrentUser.GetFullID()) || p.CheckMan == "")).OrderBy(p => p.CertNo).ToList();
                        case SignTypeCollection.报告审批:
                            return context.TCertDetail.Where(p => p.Group.Equals(Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo) && p.Step.Equals((short)2)).OrderBy(p => p.CertNo).ToList();
                        case SignTypeCollection.检定员签名与复核录入:
                            // The combined sign-and-review queue again matches the review queue
                            // exactly: step 1, another executor, CheckMan empty or the current
                            // user.
                            return context.TCertDetail.Where(p => p.Group.Equals(Group) && p.CertNo.Contains(certNo) && p.FormNo.Contains(FormNo) && p.Step.Equals((short)1) && p.ExcuteMan != User.CurrentUser.GetFullID() && (p.CheckMan.Equals(User.CurrentUser.GetFullID()) || p.CheckMan == "")).OrderBy(p => p.CertNo).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            // null means either failure or an unhandled sign type.
            return null;
        }

        /// <summary>
        /// 根据证书号获取证书信息
        /// </summary>
        /// <param name="certno"></param>
        /// <returns></returns>
        public static TCertDetail GetItem(string certno)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Returns the first row with this certificate number, or null if none exists.
                    // The context is disposed on return, so the entity is detached and its related
                    // lists are empty.
                    return context.TCertDetail.FirstOrDefault(p => p.CertNo.Equals(certno));
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            return null;
        }

        /// <summary>
        /// 根据订单号和序号获取证书信息
        /// </summary>
        /// <param name="formno"></param>
        /// <param name="itemno"></param>
        /// <returns></returns>
        public static TCertDetail GetItem(string formno,int itemno)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Returns only the first row for this order item even when several exist.
                    // GetList(formno, itemno) returns all of them.
                    return context.TCertDetail.FirstOrDefault(p => p.FormNo.Equals(formno)&&p.FormItemNo.Equals(itemno));
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
            }
            return null;
        }

        /// <summary>
        /// 得到对应订单除去此证书编号的产品证书数
        /// </summary>
        /// <param name="formNo"></param>
        /// <param name="itemNo"></param>
        /// <param name="certNo"></param>
        /// <returns></returns>
        public static int GetCertOutCountExcept(string formNo, int itemNo, string certNo)
        {
            try
            {
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    // Counts the other certificates on the same order item. For an item with
                    // certificates A001 and A002, passing certNo "A001" returns 1.
                    return dc.TCertDetail.Count(p => p.FormNo == formNo && p.FormItemNo == itemNo && p.CertNo != certNo);
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TCertDetail.GetCertOutCountExcept", ex.StackTrace);
            }
            // A failed query also returns 0, so 0 can mean either no other certificates or an
            // error.
            return 0;
        }

        /// <summary>
        /// 更改证书审核状态
        /// </summary>
        /// <returns></returns>
        public bool OnlyChangeStep(SignTypeCollection sign)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // The row is read again by CertNo in a fresh context, so the change is based
                    // on the database's state and not on this possibly stale instance.
                    TCertDetail m_cert = context.TCertDetail.FirstOrDefault(p => p.CertNo == this.CertNo);
                    DateTime now = context.Systime.First().Now;
                    if (m_cert == null)
                        return false;
                    // Sets only the step, with no names or dates. 录入 gives 0, 检定员签名 1, 报告复核 2, and
                    // both 报告审批 and 检定员签名与复核录入 give 4. There are no checks on the current step, so
                    // a step can move backwards.
                    switch (sign)
                    {
                        case SignTypeCollection.录入:
                            m_cert.Step = 0;
                            break;
                        case SignTypeCollection.检定员签名:
                            m_cert.Step = 1;
                            break;
                        case SignTypeCollection.报告复核:
                            m_cert.Step = 2;
                            break;
                        case SignTypeCollection.报告审批:
                            m_cert.Step = 4;
                            break;
                        case SignTypeCollection.检定员签名与复核录入:
                            m_cert.Step = 4;
                            break;
                        default:
                            break;
                    }
                    // An unhandled sign type changes nothing, yet SubmitChanges still runs and the
                    // method returns true.
                    context.SubmitChanges();

                    // Copies the saved step back so the caller's instance, and anything bound to
                    // it, shows the new state.
                    this.Step = m_cert.Step;
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "DomCert.ChangeStep", ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// 更改证书审核状态
        /// </summary>
        /// <returns></returns>
        public bool ChangeStep(SignTypeCollection sign)
        {
            try
            {
                // The current user's full ID is read once and stored as CheckMan and/or ApproveMan
                // below. The same format of ID is compared against ExcuteMan and CheckMan in the
                // queue queries.
                string currentman= User.CurrentUser.GetFullID();
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    TCertDetail m_cert = context.TCertDetail.FirstOrDefault(p => p.CertNo == this.CertNo);
                    // Timestamps come from the database's Systime rather than the local clock, so
                    // sign dates use server time.
                    DateTime now = context.Systime.First().Now;
                    if (m_cert == null)
                        return false;
                    switch (sign)
                    {
                        // Returning to entry resets the step to 0 and clears the three sign dates
                        // and ApproveMan. ExcuteMan and CheckMan are kept, so a certificate
                        // already assigned to a reviewer stays in that reviewer's queue after it
                        // is signed again.
                        case SignTypeCollection.录入:
                            m_cert.Step = 0;
                            m_cert.ExcuteDate = null;
                            m_cert.CheckDate = null;
                            m_cert.ApproveDate = null;
                            m_cert.ApproveMan = string.Empty;
                            break;
                        // The tester signature is accepted from any step and does not set
                        // ExcuteMan, only ExcuteDate and step 1.
                        case SignTypeCollection.检定员签名:
                            m_cert.ExcuteDate = now;
                            m_cert.Step = 1;
                            break;
                        case SignTypeCollection.报告复核:
                            // Reviewing a certificate already at step 2 returns false, so a second
                            // review does not overwrite CheckMan or CheckDate. Other steps,
                            // including 0 and 4, are not blocked.
                            if (m_cert.Step == 2)
                                return false;
                            m_cert.CheckDate = now;
                            m_cert.CheckMan = currentman;
                            m_cert.Step = 2;
                            break;
                        case SignTypeCollection.报告审批:
                            // Approving an already approved certificate (step 4) returns false and
                            // leaves the first approver's name and date in place.
                            if (m_cert.Step == 4)
                                return false;
                            m_cert.ApproveMan = currentman;
                            m_cert.ApproveDate = now;
                            m_cert.Step = 4;
                            break;
                        case SignTypeCollection.检定员签名与复核录入:
                            // The combined action is refused from step 2 upward. With Step null
                            // the comparison is false, so it proceeds. From step 1 it records the
                            // current user as both checker and approver with the same server time,
                            // and jumps to step 4.
                            if (m_cert.Step >= 2)
                                return false;

                            m_cert.CheckMan = currentman;
                            m_cert.CheckDate = now;
                            m_cert.ApproveMan = currentman;
                            m_cert.ApproveDate = now;
                            m_cert.Step = 4; 
                            break;
                        default:
                            break;
                    }

                    // Nothing is written when a guard above returns false. Otherwise all changes
                    // for the chosen sign type are saved in one submit.
                    context.SubmitChanges();

                    // Like OnlyChangeStep, mirrors the saved step into this instance. true means
                    // the change was stored.
                    this.Step = m_cert.Step;
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "DomCert.ChangeStep", ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// 根据当前日期，获取生成证书编号的最后年月日
        /// 必须使用服务器时间
        /// -根据字头和日期 生成证书编码数
        /// </summary>
        /// <returns></returns>
        public TCertDetail GetLastCertNo()
        {
            try
            {
                // This context is not wrapped in using, unlike the query methods above.
                dcCertDataContext context = dcCertDataContext.GetContext();
                // The prefix is this instance's Group followed by the database server's current
                // date formatted with Software.CertNoHead, so the date part follows the server
                // clock.
                string head = Group + context.Systime.First().Now.ToString(Software.CertNoHead);
                // A full number is the prefix plus as many characters as the Software.CertNoSN
                // format string has. The length check excludes longer numbers that only begin with
                // the same prefix.
                int certnolen = head.Length + Software.CertNoSN.Length;
                // Looks for a number with today's prefix that is not yet tied to an order (FormNo
                // and FormItemNo both null) and was entered by the same InputMan as this instance.
                // The first such row is returned, with no defined order.
                TCertDetail item = context.TCertDetail.FirstOrDefault(p => p.CertNo.StartsWith(head) && p.CertNo.Length == certnolen && p.FormNo == null && p.FormItemNo == null && p.InputMan.Equals(this.InputMan));
                if (item != null)
                    return item;
                else
                    return null;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TForm.GetItem");
            }
            return null;
        }

        /// <summary>
        /// 得到指定完成证书日期的新证书编号
        /// </summary>
        /// <param name="group"></param>
        /// <returns></returns>
        public static string GetNewCertNoByFinishedDate(string group, DateTime finiseddate)
        {
            try
            {
                dcCertDataContext context = dcCertDataContext.GetContext();
                // The prefix uses the given finish date instead of the server date, so numbers can
                // be issued for an earlier or later day.
                string head = group + finiseddate.ToString(Software.CertNoHead);
                int certnolen = head.Length + Software.CertNoSN.Length;
                // Sorting CertNo descending as text and filtering on exact length finds the
                // largest sequence number for this prefix, because equal-length zero-padded
                // suffixes sort as text in the same order as their numbers.
                TCertDetail item = context.TCertDetail.OrderByDescending(p => p.CertNo).FirstOrDefault(p => p.CertNo.StartsWith(head) && p.CertNo.Length == certnolen);
                if (item != null)
                {
                    // Removing the prefix leaves the sequence digits. If CertNoSN were "000" and
                    // the highest number ended in "041", the suffix would be "041", int.Parse
                    // would give 41, and the result would end in "042". With no match the first
                    // number ends in "001".
                    string newCerNo = item.CertNo.Replace(head, "");
                    // The suffix must parse as an int. If it does not, the exception is logged and
                    // the method returns an empty string.
                    return head + (int.Parse(newCerNo) + 1).ToString(Software.CertNoSN);
                }
                else
                    return (head + 1.ToString(Software.CertNoSN));
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TForm.GetItem");
            }
            // An empty string means the number could not be created. Callers must check for it
            // before saving.
            return "";
        }

        /// <summary>
        /// 得到证书编号对象
        /// </summary>
        /// <param name="group"></param>
        /// <returns></returns>
        public static string GetNewCertNo(string group)
        {
            try
            {
                dcCertDataContext context = dcCertDataContext.GetContext();
                // Software.GetCertHead builds the prefix from the group and the server's current
                // time. Apart from this prefix, the method matches GetNewCertNoByFinishedDate: the
                // highest suffix plus one, or the first suffix when none exists.
                string head = Software.GetCertHead(group, context.Systime.First().Now);
                int certnolen = head.Length + Software.CertNoSN.Length;
                TCertDetail item = context.TCertDetail.OrderByDescending(p => p.CertNo).FirstOrDefault(p => p.CertNo.StartsWith(head) && p.CertNo.Length == certnolen);
                if (item != null)
                {
                    string newCerNo = item.CertNo.Replace(head, "");
                    return head + (int.Parse(newCerNo) + 1).ToString(Software.CertNoSN);
                }
                else
                    return (head + 1.ToString(Software.CertNoSN));
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TForm.GetItem");
            }
            return "";
        }

        /// <summary>
        /// 新增委托信息，包括对应的设备号
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // The incoming ID is saved before the insert. It is non-zero when this object
                    // holds a copied certificate and is used to copy that certificate's stored
                    // result. It is also restored if the insert is rolled back.
                    int tif_modelid = this.ID;
                    // For orders whose number starts with "GS", the certificate must match an
                    // entry in CCertModifyInfo for the same FormNo and FormItemNo. Its OldCertNo
                    // is stored in ChangeCertNo. A null FormNo or FormItemNo throws here, and the
                    // outer catch logs the error and returns false.
                    if (this.FormNo.StartsWith("GS"))//生成模式证书
                    {
                        // FormItemNo.Value requires a non-null item number.
                        ApparatusData.CCertModifyInfo cci = CCertModifyInfo.GetCertModifyInfoByFormNo(this.FormNo, this.FormItemNo.Value);
                        if (cci != null)
                        {
                            this.ChangeCertNo = cci.OldCertNo;
                        }
                        else
                        {
                            MessageBox.Show("保存失败！无法匹配旧报告号");
                            return false;
                        }
                    }

                    // The connection is opened by hand so that a transaction can be started on it
                    // and assigned to the context before any SubmitChanges. Both submits below
                    // then run inside that one transaction.
                    if (context.Connection.State != System.Data.ConnectionState.Open)
                        context.Connection.Open();
                    // From this point every write goes through the transaction, so the certificate
                    // row and its related rows are committed together or not at all.
                    context.Transaction = context.Connection.BeginTransaction();
                    try
                    {
                        // This first submit writes the certificate row inside the transaction and
                        // syncs back its identity ID, which the related rows below need as BaseID.
                        context.TCertDetail.InsertOnSubmit(this);
                        context.SubmitChanges();

                        #region 写入关联表
                        // Null lists are skipped. Each item gets the identity ID read back by the
                        // first submit.
                        if (this._equipmentlst != null)
                        {
                            foreach (TCertEquipment item in this._equipmentlst)
                            {
                                // BaseID links the equipment row to this certificate's generated
                                // ID.
                                item.BaseID = this.ID;
                                context.TCertEquipment.InsertOnSubmit(item);
                            }
                        }
                        if (this._accordinglst != null)
                        {
                            foreach (TCertAccording item in this._accordinglst)
                            {
                                item.BaseID = this.ID;
                                context.TCertAccording.InsertOnSubmit(item);
                            }
                        }

                        OfficeControl office = new OfficeControl();
                        // A failure after this point rolls back the certificate row as well.
                        if (office.CheckFile(GetCertPath()) == 0)
                        {
                            TCertDatumOle datum = new TCertDatumOle() { CertID = this.ID, Datum = File.ReadAllBytes(GetCertPath()) };
                            // The result row is written by this context's SubmitChanges.
                            context.TCertDatumOle.InsertOnSubmit(datum);
                        }
                        else
                        {
                            // Without a readable result file, the stored result of the certificate
                            // this one was copied from is reused. When the incoming ID was 0 (a
                            // new certificate), no result row is written.
                            if (tif_modelid > 0)
                            {
                                // The source certificate must have a stored result. Otherwise reading
                                // Datum ends in the catch and nothing is saved.
                                TCertDatumOle datum = new TCertDatumOle() { CertID = this.ID, Datum = new TCertDatumOle().GetItem(tif_modelid).Datum };
                                context.TCertDatumOle.InsertOnSubmit(datum);
                            }
                        }
                        #endregion

                        // The second submit writes the related rows in the same transaction.
                        context.SubmitChanges();
                        context.Transaction.Commit();
                    }
                    catch
                    {
                        // Undoes both submits. The row inserted by the first submit is removed in
                        // the database.
                        context.Transaction.Rollback();
                        // The first submit had replaced ID with the new identity value. Restoring
                        // the saved value keeps this object consistent with a certificate that was
                        // not saved.
                        this.ID = tif_modelid;
                        // Rethrowing sends the error to the outer catch, which logs it and returns
                        // false.
                        throw;
                    }

                    return true;
                }

            }
            catch (Exception ex)
            {
                // Both the validation paths and database failures end in false. Only the GS check
                // shows a message box.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TCertDetail.Insert");
            }
            return false;
        }

        /// <summary>
        /// 更新打印份数
        /// </summary>
        /// <returns></returns>
        public bool updatePrintTimes()
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // The row is found by ID in a fresh context, and only PrintTimes is copied
                    // over. Other values on this instance are not saved.
                    TCertDetail m_instrument = context.TCertDetail.FirstOrDefault(p => p.ID == this.ID);
                    if (m_instrument == null)
                        return false;

                    // The caller sets the new count on this instance first. The database value is
                    // simply overwritten, not incremented.
                    m_instrument.PrintTimes = this.PrintTimes;
                   
                    context.SubmitChanges();

                    return true;
                }

            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TCertDetail.update");
            }
            return false;
        }

        /// <summary>
        /// 更新证书信息
        /// </summary>
        /// <returns></returns>
        public bool update(bool IsUpdateResult)
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // Loads the stored row by ID and copies every mapped column except ID onto it.
                    // Because each setter ignores equal values, only the columns that really
                    // differ are marked changed.
                    TCertDetail m_instrument = context.TCertDetail.FirstOrDefault(p => p.ID == this.ID);
                    if (m_instrument == null)
                        return false;

                    // CertNo is copied like any other column, even though it is the mapped primary
                    // key.
                    m_instrument.CertNo = this.CertNo;
                    m_instrument.FormType = this.FormType;
                    m_instrument.AcceptDate = this.AcceptDate;
                    m_instrument.FinishDate = this.FinishDate;
                    m_instrument.FormNo = this.FormNo;
                    m_instrument.FormItemNo = this.FormItemNo;
                    m_instrument.RecordNo = this.RecordNo;
                    m_instrument.CertCompanyName = this.CertCompanyName;
                    m_instrument.CertCompanyAddress = this.CertCompanyAddress;
                    m_instrument.Name = this.Name;
                    m_instrument.Model = this.Model;
                    m_instrument.ProductNo = this.ProductNo;
                    m_instrument.Group = this.Group;
                    m_instrument.Temperature = this.Temperature;
                    m_instrument.Humidity = this.Humidity;
                    m_instrument.Conclusion = this.Conclusion;
                    m_instrument.Place = this.Place;
                    m_instrument.Period = this.Period;
                    m_instrument.Manufacturer = this.Manufacturer;
                    m_instrument.ResultSign = this.ResultSign;
                    m_instrument.Pages = this.Pages;
                    m_instrument.CertType = this.CertType;
                    m_instrument.ChangeCertNo = this.ChangeCertNo;
                    m_instrument.Limited = this.Limited;
                    m_instrument.ReadSign = this.ReadSign;
                    m_instrument.ValidDate = this.ValidDate;
                    m_instrument.Step = this.Step;
                    m_instrument.ExcuteMan = this.ExcuteMan;
                    m_instrument.ExcuteDate = this.ExcuteDate;
                    m_instrument.CheckMan = this.CheckMan;
                    m_instrument.CheckDate = this.CheckDate;
                    m_instrument.ApproveMan = this.ApproveMan;
                    m_instrument.ApproveDate = this.ApproveDate;
                    m_instrument.PrintTimes = this.PrintTimes;
                    m_instrument.EquipmentSign = this.EquipmentSign;
                    m_instrument.ModelPrintID = this.ModelPrintID;
                    m_instrument.EquipmentNo = this.EquipmentNo;
                    m_instrument.IsCnas = this.IsCnas;
                    m_instrument.IsAuthorization = this.IsAuthorization;
                    m_instrument.IsImport = this.IsImport;
                    m_instrument.Pressure = this.Pressure;
                    m_instrument.Others = this.Others;
                    m_instrument.DateOfPrint = this.DateOfPrint;
                    m_instrument.InputMan = this.InputMan;
                    m_instrument.Fee_Price = this.Fee_Price;
                    m_instrument.Fee_Maintain = this.Fee_Maintain;
                    m_instrument.Fee_Other = this.Fee_Other;
                    m_instrument.Fee_Memo = this.Fee_Memo;

                    #region 写入关联表
                    // The related rows are replaced, not merged: every equipment and according row
                    // for this ID is deleted, and the current lists are inserted again. Anything
                    // not in the lists is removed when the submit runs.
                    context.TCertEquipment.DeleteAllOnSubmit(context.TCertEquipment.Where(p => p.BaseID == this.ID));

                    context.TCertAccording.DeleteAllOnSubmit(context.TCertAccording.Where(p => p.BaseID == this.ID));

                    // Both lists are iterated without a null check, so they must not have been
                    // cleared by Dispose.
                    foreach (TCertEquipment item in this._equipmentlst)
                    {
                        item.BaseID = this.ID;
                        context.TCertEquipment.InsertOnSubmit(item);
                    }
                    foreach (TCertAccording item in this._accordinglst)
                    {
                        item.BaseID = this.ID;
                        context.TCertAccording.InsertOnSubmit(item);
                    }

                    // When requested, the stored result is refreshed from the file at GetCertPath.
                    // ReadAllBytes throws if that file is missing, and the whole update then fails
                    // with nothing saved.
                    if (IsUpdateResult)
                    {
                        TCertDatumOle datum = context.TCertDatumOle.FirstOrDefault(p => p.CertID.Equals(this.ID));
                        if (datum != null)
                        {
                            // An existing result row is changed in this context and saved by the
                            // final SubmitChanges.
                            datum.Datum = File.ReadAllBytes(GetCertPath());
                        }
                        else
                        {
                            datum = new TCertDatumOle();
                            datum.CertID = this.ID;
                            datum.Datum = File.ReadAllBytes(GetCertPath());
                            // A new result row is saved through TCertDatumOle.Insert rather than
                            // through this context, so it is written separately from the submit
                            // below.
                            datum.Insert();
                        }
                    }

                    #endregion

                    // One submit writes the column changes, the deletions and the re-inserted
                    // related rows together.
                    context.SubmitChanges();

                    return true;
                }

            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TCertDetail.update");
            }
            return false;
        }

        /// <summary>
        /// 根据ID删除对应委托信息
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcCertDataContext context = dcCertDataContext.GetContext())
                {
                    // The certificate is found by ID. If it is already gone, false is returned and
                    // no related rows are touched.
                    TCertDetail m_cert = context.TCertDetail.FirstOrDefault(p => p.ID == this.ID);
                    if (m_cert == null)
                        return false;

                    // Deletes are only queued here. Nothing reaches the database until the single
                    // SubmitChanges at the end.
                    context.TCertDetail.DeleteOnSubmit(m_cert);

                    #region 同步删除其他表
                    // Related equipment, according and stored result rows are queued for deletion
                    // together with the certificate, so the related tables are left with no rows
                    // for this ID.
                    foreach (TCertEquipment item in context.TCertEquipment.Where(p => p.BaseID.Equals(this.ID)))
                    {
                        context.TCertEquipment.DeleteOnSubmit(item);
                    }

                    foreach (TCertAccording item in context.TCertAccording.Where(p => p.BaseID.Equals(this.ID)))
                    {
                        context.TCertAccording.DeleteOnSubmit(item);
                    }
                    foreach (TCertDatumOle item in context.TCertDatumOle.Where(p => p.CertID.Equals(this.ID)))
                    {
                        context.TCertDatumOle.DeleteOnSubmit(item);
                    }
                    #endregion

                    // All queued deletes are sent in one submit. An error in any of them is logged
                    // and the method returns false.
                    context.SubmitChanges();

                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TCertDetail.Delete");
            }
            return false;
        }
    }

}
