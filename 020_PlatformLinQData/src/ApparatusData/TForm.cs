/*
 * Maps rows of the dbo.TForm table to a LINQ to SQL entity, one handover form per row, and adds
 * data-access helpers around it. Every mapped setter raises PropertyChanging before it stores a
 * new value and PropertyChanged after, so a DataContext can track which columns were edited. The
 * static methods each open a context from dcApparatusDataContext.GetContext() to look up a form by
 * number, work out the next form number for a prefix, or list forms for the charge query screen.
 * Insert, update and Delete each open their own short-lived context, so update and Delete find the
 * stored row by ID rather than attaching this instance. Call New() before Insert so the NOT NULL
 * columns get values. Most methods catch exceptions, log them through EventLoger and return null,
 * false, an empty list or the bare prefix instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq;

using Platform.EventLog;
using Platform.LinQData.BusinessData;
using Platform.Data;
using Platform.Common;
namespace Platform.LinQData.ApparatusData
{
    /// <summary>
    /// The Table attribute binds the class to dbo.TForm, and each Column attribute below names its
    /// backing field in Storage, so LINQ to SQL reads and writes the fields directly and bypasses
    /// the setters when it loads rows.
    /// </summary>
    [Table(Name = "dbo.TForm")]
    public class TForm : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging
        /// notification on every object, which only signals that some property is about to change
        /// without naming it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Leaves every string field null and every number at zero; New() fills in the defaults
        /// that Insert needs.
        /// </summary>
        public TForm()
        {
        }
        /// <summary>
        /// ID is the identity primary key, generated by the database; AutoSync.OnInsert writes the
        /// new value back into this field when Insert calls SubmitChanges, and update and Delete
        /// both use it to find the stored row.
        /// </summary>
        private int _ID;
        /// <summary>
        /// 报告编号
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY",
            IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // Events fire only when the value really differs, so assigning the same value
                // again does not mark the entity as modified; every setter below follows this
                // pattern.
                if (this._ID != value)
                {
                    // Changing is raised before the field is overwritten so that a tracking
                    // context can still record the original value.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// FormNo is what GetItem matches exactly and what GetLastFormNo scans by prefix and
        /// length; the mapping does not declare it unique.
        /// </summary>
        private string _FormNo;
        /// <summary>
        /// 交接单
        /// </summary>
        [Column(Storage = "_FormNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
        /// <summary>
        /// Free text stored as VarChar(50); nothing in this class checks it against the three types
        /// listed in its summary.
        /// </summary>
        private string _Type;
        /// <summary>
        /// //类型：施教委项目；院内项目；委托单位送检。
        ///类型为：委托单位送检时，委托单位信息表中会生成一个用户（不可修改资料）。
        ///类型为：委托单位送检时，业务台账主表的委托单位信息，即为该用户的信息；为其他类型时，业务台账主表的委托单位信息为近一个月此委托单位最后一次受检的委托单位信息。
        /// </summary>
        [Column(Storage = "_Type", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Type
        {
            get { return this._Type; }
            set
            {
                if (this._Type != value)
                {
                    this.SendPropertyChanging();
                    this._Type = value;
                    this.SendPropertyChanged("Type");
                }
            }
        }
        private string _State;
        /// <summary>
        /// 状态
        /// </summary>
        [Column(Storage = "_State", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string State
        {
            get { return this._State; }
            set
            {
                if (this._State != value)
                {
                    this.SendPropertyChanging();
                    this._State = value;
                    this.SendPropertyChanged("State");
                }
            }
        }
        private string _TestType;
        /// <summary>
        /// 报告类型
        /// </summary>
        [Column(Storage = "_TestType", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string TestType
        {
            get { return this._TestType; }
            set
            {
                if (this._TestType != value)
                {
                    this.SendPropertyChanging();
                    this._TestType = value;
                    this.SendPropertyChanged("TestType");
                }
            }
        }
        /// <summary>
        /// ChargeQueryListForm filters on this column with an inclusive start and an exclusive end;
        /// New() sets it to the current local time.
        /// </summary>
        private DateTime _DateReceive;
        /// <summary>
        /// 来样时间
        /// </summary>
        [Column(Storage = "_DateReceive", DbType = "DateTime NOT NULL")]
        public System.DateTime DateReceive
        {
            get { return this._DateReceive; }
            set
            {
                if (this._DateReceive != value)
                {
                    this.SendPropertyChanging();
                    this._DateReceive = value;
                    this.SendPropertyChanged("DateReceive");
                }
            }
        }
        /// <summary>
        /// Stored as a whole-number percentage; New() sets it to 100.
        /// </summary>
        private int _FeeDiscount;
        /// <summary>
        /// 折扣 百分制
        /// </summary>
        [Column(Storage = "_FeeDiscount", DbType = "Int NOT NULL")]
        public int FeeDiscount
        {
            get { return this._FeeDiscount; }
            set
            {
                if (this._FeeDiscount != value)
                {
                    this.SendPropertyChanging();
                    this._FeeDiscount = value;
                    this.SendPropertyChanged("FeeDiscount");
                }
            }
        }
        /// <summary>
        /// The fee columns map to Decimal(18,2), so values with more than two decimal places are
        /// stored at the database's precision rather than as held here.
        /// </summary>
        private decimal _FeeTraffic;
        /// <summary>
        /// 交通费
        /// </summary>
        [Column(Storage = "_FeeTraffic", DbType = "Decimal(18,2) NOT NULL")]
        public decimal FeeTraffic
        {
            get { return this._FeeTraffic; }
            set
            {
                if (this._FeeTraffic != value)
                {
                    this.SendPropertyChanging();
                    this._FeeTraffic = value;
                    this.SendPropertyChanged("FeeTraffic");
                }
            }
        }
        private decimal _FeeTravel;
        /// <summary>
        /// 差旅费
        /// </summary>
        [Column(Storage = "_FeeTravel", DbType = "Decimal(18,2) NOT NULL")]
        public decimal FeeTravel
        {
            get { return this._FeeTravel; }
            set
            {
                if (this._FeeTravel != value)
                {
                    this.SendPropertyChanging();
                    this._FeeTravel = value;
                    this.SendPropertyChanged("FeeTravel");
                }
            }
        }
        /// <summary>
        /// The flag and FeePostBack are separate columns, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        private bool _IsPostBack;
        /// <summary>
        /// 是否加返
        /// </summary>
        [Column(Storage = "_IsPostBack", DbType = "Bit NOT NULL")]
        public bool IsPostBack
        {
            get { return this._IsPostBack; }
            set
            {
                if (this._IsPostBack != value)
                {
                    this.SendPropertyChanging();
                    this._IsPostBack = value;
                    this.SendPropertyChanged("IsPostBack");
                }
            }
        }
        private decimal _FeePostBack;
        /// <summary>
        /// 加返费用
        /// </summary>
        [Column(Storage = "_FeePostBack", DbType = "Decimal(18,2) NOT NULL")]
        public decimal FeePostBack
        {
            get { return this._FeePostBack; }
            set
            {
                if (this._FeePostBack != value)
                {
                    this.SendPropertyChanging();
                    this._FeePostBack = value;
                    this.SendPropertyChanged("FeePostBack");
                }
            }
        }
        private bool _IsRepair;
        /// <summary>
        /// 返修样品
        /// </summary>
        [Column(Storage = "_IsRepair", DbType = "Bit NOT NULL")]
        public bool IsRepair
        {
            get { return this._IsRepair; }
            set
            {
                if (this._IsRepair != value)
                {
                    this.SendPropertyChanging();
                    this._IsRepair = value;
                    this.SendPropertyChanged("IsRepair");
                }
            }
        }
        /// <summary>
        /// ChargeQueryListForm matches this column by substring when no short name is given.
        /// </summary>
        private string _CompanyNo;
        /// <summary>
        /// 送检代码，单号样品时为检测费的付款单位，微生物样品时为送检单位
        /// </summary>
        [Column(Storage = "_CompanyNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string CompanyNo
        {
            get { return this._CompanyNo; }
            set
            {
                if (this._CompanyNo != value)
                {
                    this.SendPropertyChanging();
                    this._CompanyNo = value;
                    this.SendPropertyChanged("CompanyNo");
                }
            }
        }
        /// <summary>
        /// Matched by substring in the plain charge query, and matched exactly against company
        /// names found by short name in the other branch.
        /// </summary>
        private string _CompanyName;
        /// <summary>
        /// 送检单位
        /// </summary>
        [Column(Storage = "_CompanyName", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string CompanyName
        {
            get { return this._CompanyName; }
            set
            {
                if (this._CompanyName != value)
                {
                    this.SendPropertyChanging();
                    this._CompanyName = value;
                    this.SendPropertyChanged("CompanyName");
                }
            }
        }
        /// <summary>
        /// Also checked in the short-name branch of ChargeQueryListForm, so a form is found when
        /// either the submitting company or the certificate company matches.
        /// </summary>
        private string _CertCompanyName;
        /// <summary>
        /// 证书单位
        /// </summary>
        [Column(Storage = "_CertCompanyName", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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
        private string _CertCompanyAddress;
        /// <summary>
        /// 证书地址
        /// </summary>
        [Column(Storage = "_CertCompanyAddress", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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
        private string _BillType;
        /// <summary>
        /// //账号类别：单位，职工。
        /// </summary>
        [Column(Storage = "_BillType", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
        public string BillType
        {
            get { return this._BillType; }
            set
            {
                if (this._BillType != value)
                {
                    this.SendPropertyChanging();
                    this._BillType = value;
                    this.SendPropertyChanged("BillType");
                }
            }
        }
        private string _BillName;
        /// <summary>
        /// 财务账号
        /// </summary>
        [Column(Storage = "_BillName", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string BillName
        {
            get { return this._BillName; }
            set
            {
                if (this._BillName != value)
                {
                    this.SendPropertyChanging();
                    this._BillName = value;
                    this.SendPropertyChanged("BillName");
                }
            }
        }
        private string _Department;
        /// <summary>
        /// 委托部门
        /// </summary>
        [Column(Storage = "_Department", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Department
        {
            get { return this._Department; }
            set
            {
                if (this._Department != value)
                {
                    this.SendPropertyChanging();
                    this._Department = value;
                    this.SendPropertyChanged("Department");
                }
            }
        }
        private string _LinkName;
        /// <summary>
        /// 联系人
        /// </summary>
        [Column(Storage = "_LinkName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string LinkName
        {
            get { return this._LinkName; }
            set
            {
                if (this._LinkName != value)
                {
                    this.SendPropertyChanging();
                    this._LinkName = value;
                    this.SendPropertyChanged("LinkName");
                }
            }
        }
        private string _Mobile;
        /// <summary>
        /// 手机
        /// </summary>
        [Column(Storage = "_Mobile", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Mobile
        {
            get { return this._Mobile; }
            set
            {
                if (this._Mobile != value)
                {
                    this.SendPropertyChanging();
                    this._Mobile = value;
                    this.SendPropertyChanged("Mobile");
                }
            }
        }
        private string _Tel;
        /// <summary>
        /// 电话
        /// </summary>
        [Column(Storage = "_Tel", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Tel
        {
            get { return this._Tel; }
            set
            {
                if (this._Tel != value)
                {
                    this.SendPropertyChanging();
                    this._Tel = value;
                    this.SendPropertyChanged("Tel");
                }
            }
        }
        private string _Fax;
        /// <summary>
        /// 传真
        /// </summary>
        [Column(Storage = "_Fax", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Fax
        {
            get { return this._Fax; }
            set
            {
                if (this._Fax != value)
                {
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged("Fax");
                }
            }
        }
        private string _Email;
        /// <summary>
        /// Emall
        /// </summary>
        [Column(Storage = "_Email", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Email
        {
            get { return this._Email; }
            set
            {
                if (this._Email != value)
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        private string _Require;
        /// <summary>
        /// 客户要求
        /// </summary>
        [Column(Storage = "_Require", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string Require
        {
            get { return this._Require; }
            set
            {
                if (this._Require != value)
                {
                    this.SendPropertyChanging();
                    this._Require = value;
                    this.SendPropertyChanged("Require");
                }
            }
        }
        /// <summary>
        /// The only VarChar(MAX) column; every other text column has a fixed length limit that the
        /// database enforces on submit.
        /// </summary>
        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>
        [Column(Storage = "_Remark", DbType = "VarChar(MAX) NOT NULL", CanBeNull = false)]
        public string Remark
        {
            get { return this._Remark; }
            set
            {
                if (this._Remark != value)
                {
                    this.SendPropertyChanging();
                    this._Remark = value;
                    this.SendPropertyChanged("Remark");
                }
            }
        }
        /// <summary>
        /// Not derived here from the fee fields above; whatever the caller sets is stored as is.
        /// </summary>
        private decimal _Fee_ActualPay;
        /// <summary>
        /// 实收金额
        /// </summary>
        [Column(Storage = "_Fee_ActualPay", DbType = "Decimal(18,2) NOT NULL")]
        public decimal Fee_ActualPay
        {
            get { return this._Fee_ActualPay; }
            set
            {
                if (this._Fee_ActualPay != value)
                {
                    this.SendPropertyChanging();
                    this._Fee_ActualPay = value;
                    this.SendPropertyChanged("Fee_ActualPay");
                }
            }
        }
        /// <summary>
        /// New() starts every form in the uncharged state string assigned there.
        /// </summary>
        private string _FeeState;
        /// <summary>
        /// 收费状态
        /// </summary>
        [Column(Storage = "_FeeState", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FeeState
        {
            get { return this._FeeState; }
            set
            {
                if (this._FeeState != value)
                {
                    this.SendPropertyChanging();
                    this._FeeState = value;
                    this.SendPropertyChanged("FeeState");
                }
            }
        }
        private string _PurposeName;
        /// <summary>
        /// 检测目的
        /// </summary>
        [Column(Storage = "_PurposeName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string PurposeName
        {
            get { return this._PurposeName; }
            set
            {
                if (this._PurposeName != value)
                {
                    this.SendPropertyChanging();
                    this._PurposeName = value;
                    this.SendPropertyChanged("PurposeName");
                }
            }
        }

        /// <summary>
        /// The DataContext subscribes to these events when it tracks an instance; an instance built
        /// by the constructor and never attached has no subscribers.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can hook the notification; the null check skips raising when
        /// nobody is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// A new args object is built for each call because, unlike the changing event, this one
        /// names the property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Resets every mapped column except ID: empty strings, zero fees, false flags, discount
        /// 100, the uncharged fee state and the current time, so that Insert does not send null
        /// strings into NOT NULL columns. Each assignment goes through its setter, so an attached
        /// instance records these as edits.
        /// </summary>
        public void New()
        {
            // Read once so that every time value set in this call comes from the same clock
            // reading.
            DateTime st = DateTime.Now;
            FormNo = "";
            Type = "";
            State = "";
            TestType = "";
            DateReceive = st;
            FeeDiscount = 100;
            FeeTraffic = 0;
            FeeTravel = 0;
            IsPostBack = false;
            FeePostBack = 0;
            IsRepair = false;
            CompanyNo = "";
            CertCompanyName = "";
            CertCompanyAddress = "";
            BillType = "";
            BillName = "";
            Department = "";
            LinkName = "";
            Mobile = "";
            Tel = "";
            Fax = "";
            Email = "";
            Require = "";
            Remark = "";
            Fee_ActualPay = 0;
            FeeState = "未收费";
            CompanyName = "";
            PurposeName = "";
        }
        /// <summary>
        /// 通过交接单号得到交接单的实例对象
        /// </summary>
        /// <param name="formno">交接单号</param>
        public static TForm GetItem(string formno)
        {
            // Opens a context, returns the first row whose FormNo equals formno, and disposes the
            // context before returning, so the entity comes back detached; save changes to it with
            // update, which reloads the row by ID.
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    TForm tform = db.TForm.FirstOrDefault(p => p.FormNo.Equals(formno));
                    if (tform == null)
                        return null;
                    return tform;
                }
            }
            catch (Exception e)
            { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TForm.GetItem"); }
            // Reached only after an exception has been logged, so a null result means either no
            // match or a failure, and callers cannot tell which.
            return null;
        }

        /// <summary>
        /// 从数据中获得  某部门关键字前缀的最大单据，返回下一个单号
        /// </summary>
        /// <param name="head">单号前缀</param>
        /// <param name="FormNoLen">单号长度</param>
        public static string GetLastFormNo(string head, int FormNoLen)
        {
            // Returns the next form number for a prefix by taking the highest existing number with
            // that prefix and length and adding one to its suffix.
            try
            {
                dcApparatusDataContext DbContext = dcApparatusDataContext.GetContext();
                // Sorting the strings in descending order finds the largest number because every
                // candidate has the same length and prefix, so with digit suffixes text order
                // equals numeric order; with head "AB" and FormNoLen 5, rows AB001 and AB017 give
                // AB017.
                TForm tform = DbContext.TForm.OrderByDescending(p => p.FormNo).FirstOrDefault(p => p.FormNo.StartsWith(head) && p.FormNo.Length == FormNoLen);
                if (tform != null)
                {
                    // Strips the prefix and parses the rest: "AB017" becomes "017", which parses
                    // to 17 and is formatted as "018", giving "AB018". The "000" format pads to at
                    // least three digits, so 999 becomes "1000", and the longer result no longer
                    // matches FormNoLen on the next call. A suffix that is not an integer throws,
                    // which ends in the catch below.
                    string End = tform.FormNo.Replace(head, "");
                    return (head + (int.Parse(End) + 1).ToString("000"));
                }
                // No stored number matches, so numbering starts at 001 whatever FormNoLen is.
                return head + "001";
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TForm.GetItem");
                // On any failure the bare prefix comes back, not a numbered form, so callers can
                // only detect the failure by comparing the result with head.
                return head;
            }
        }

        /// <summary>
        /// 财务收费查询界面所有交接单
        /// </summary>
        /// <param name="dateFrom">开始日期</param>
        /// <param name="dateTo">结束日期</param>
        /// <param name="companyno">送检代码</param>
        /// <param name="company">送检单位</param>
        /// <param name="formno">交接单号</param>
        /// <param name="ShortName">单位简称</param>
        public static List<TForm> ChargeQueryListForm(DateTime dateFrom, DateTime dateTo, string companyno, string company, string formno, string ShortName)
        {
            // Lists forms for the charge query in two modes, both limited to DateReceive in
            // [dateFrom, dateTo) and ordered by FormNo.
            try
            {
                using (dcApparatusDataContext DbContext = dcApparatusDataContext.GetContext())
                {
                    // Without a short name, companyno, company and formno are used as substring
                    // filters; with one, those three are ignored and the company list decides.
                    if (String.IsNullOrEmpty(ShortName))
                    {
                        // Contains becomes a SQL LIKE with wildcards on both sides, so an empty
                        // filter string matches every row. Because dateTo is exclusive, pass the
                        // day after the last wanted day to include that whole day.
                        return DbContext.TForm.Where(p => (p.DateReceive >= dateFrom && p.DateReceive < dateTo && p.CompanyNo.Contains(companyno) && p.CompanyName.Contains(company) && p.FormNo.Contains(formno))).OrderBy(p => p.FormNo).ToList();
                    }
                    else
                    {
                        List<string> companynamelst = new List<string>();
                        // Company names come from a separate business context and are copied into
                        // a local list first, so that the TForm query below can use them as plain
                        // values.
                        using (dcBusinessDataContext tls = dcBusinessDataContext.GetContext())
                        {
                            var q = from c in tls.TCompany where c.ShortName.Equals(ShortName) select c.Name;
                            companynamelst = q.ToList();
                        }
                        // If no company has that short name, an empty list is returned without
                        // querying forms at all.
                        if (companynamelst.Count > 0)
                        {
                            // The local list's Contains is sent to SQL as an IN list of names,
                            // matched exactly against either CompanyName or CertCompanyName.
                            return DbContext.TForm.Where(p => (p.DateReceive >= dateFrom && p.DateReceive < dateTo) && 
                                (companynamelst.Contains(p.CompanyName) || companynamelst.Contains(p.CertCompanyName))).OrderBy(p => p.FormNo).ToList();
                        }
                        else
                        {
                            return new List<TForm>();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TApparatus.GetList");
            }
            // Failures and empty results look the same to the caller, since both give an empty
            // list.
            return new List<TForm>();
        }
        /// <summary>
        /// 对交接单数据进行添加
        /// </summary>
        public bool Insert()
        {
            // Queues this instance for insert in a fresh context and submits it; after success ID
            // holds the new identity value. It returns false on any failure, for example when
            // unset string columns are null because New() was not called first.
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    db.TForm.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception e)
            { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TForm.Insert"); }
            return false;
        }
        /// <summary>
        /// 对交接单数据进行修改
        /// </summary>
        public bool update()
        {
            // This instance is not attached to the new context, so the stored row is loaded by ID
            // and every mapped field except ID is copied onto it. Because the setters only flag
            // real changes, SubmitChanges updates just the columns that differ.
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    TForm tform = db.TForm.FirstOrDefault(p => p.ID == ID);
                    // false means either no row has this ID or, through the catch, the save
                    // failed.
                    if (tform == null)
                        return false;
                    {
                        tform.FormNo = FormNo;
                        tform.Type = Type;
                        tform.State = State;
                        tform.TestType = TestType;
                        tform.DateReceive = DateReceive;
                        tform.FeeDiscount = FeeDiscount;
                        tform.FeeTraffic = FeeTraffic;
                        tform.FeeTravel = FeeTravel;
                        tform.IsPostBack = IsPostBack;
                        tform.FeePostBack = FeePostBack;
                        tform.IsRepair = IsRepair;
                        tform.CompanyNo = CompanyNo;
                        tform.CompanyName = CompanyName;
                        tform.CertCompanyName = CertCompanyName;
                        tform.CertCompanyAddress = CertCompanyAddress;
                        tform.BillType = BillType;
                        tform.BillName = BillName;
                        tform.Department = Department;
                        tform.LinkName = LinkName;
                        tform.Mobile = Mobile;
                        tform.Tel = Tel;
                        tform.Fax = Fax;
                        tform.Email = Email;
                        tform.Require = Require;
                        tform.Remark = Remark;
                        tform.Fee_ActualPay = Fee_ActualPay;
                        tform.FeeState = FeeState;
                        tform.PurposeName = PurposeName;
                        // The tracked copy is what gets saved; this instance itself is not changed
                        // by the call.
                        db.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception e)
            { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TForm.update"); }
            return false;
        }
        /// <summary>
        /// 对交接单数据进行删除
        /// </summary>
        public bool Delete()
        {
            // Deletes the stored row with this instance's ID by loading it into a fresh context
            // and deleting the loaded copy, since this instance is not attached. It returns false
            // when no such row exists or the delete fails.
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    TForm tform = db.TForm.FirstOrDefault(p => p.ID == ID);
                    if (tform == null)
                        return false;
                    {
                        db.TForm.DeleteOnSubmit(tform);
                        db.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception e)
            { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TCompany.Delete"); }
            return false;
        }

        /// <summary>
        /// Runs the stored procedure prcDataModifyTFormHistory on the DbMain connection through
        /// DBControler.Default, passing the four values as named parameters whose names must match
        /// the procedure's. Unlike the other methods, it does no exception handling of its own, and
        /// it passes back the executor's bool result unchanged.
        /// </summary>
        public static bool ExcuteprcDataModifyTFormHistory(string FormNo, string NameOfModify, string dotype, string whydo)
        {
            System.Data.SqlClient.SqlParameter[] PS =
            {
                new System.Data.SqlClient.SqlParameter("@FormNo",FormNo ),
                new System.Data.SqlClient.SqlParameter("@NameOfModify",NameOfModify ),
                new System.Data.SqlClient.SqlParameter("@DoType", dotype),
                new System.Data.SqlClient.SqlParameter("@whydo",whydo ),
            };
            return DBControler.Default.ExecuteStoreProcedure(PlatformConfigs.Default.DbMain, "prcDataModifyTFormHistory", PS);
        }
    }
}
