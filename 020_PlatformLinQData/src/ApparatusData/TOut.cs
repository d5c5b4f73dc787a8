/*
 * Maps dbo.TOut, a note covering items that leave storage, for LINQ to SQL and carries the static
 * helpers that move a note through its states. insertTOut creates the note together with its
 * TOutAppa item rows and one TTrack row per item; DataUpdatePrintDate stamps printing,
 * DataUpdateOutDate stamps leaving once every item is out, and DeleteTOut voids the note. A note's
 * state is held only in its date columns: 1900-01-01 means not yet printed or not yet out, and a
 * DateOfOut of 2999-12-31 marks a voided note. GetTOut4Out and GetTOut build SQL that filters on
 * these marker dates, and NewOutNo numbers notes by day with a three-digit sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Platform.Users;
using C = Platform.Common;
using Platform.Global;

namespace Platform.LinQData.ApparatusData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TOut")]
    public class TOut : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single shared instance with an empty property name serves every PropertyChanging
        /// notification, so setters allocate nothing for it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _OutNo;

        private string _TakeCompany;

        private string _TakeMan;

        private System.DateTime _DateOfApply;

        private string _NameOfApply;

        private System.DateTime _DateOfPrint;

        private string _NameOfPrint;

        private System.DateTime _DateOfOut;

        private string _NameOfOut;

        /// <summary>
        /// 出仓明细
        /// </summary>
        public List<TOutAppa> _outappalst = new List<TOutAppa>();
        #region 构造函数
        public TOut()
        {
        }
        #endregion

        /// <summary>
        /// Identity primary key filled by the database; AutoSync.OnInsert copies the generated
        /// value back into _ID after the insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Setters raise events only when the value actually differs, so assigning the same
                // value leaves the entity unmodified in the context.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string OutNo
        {
            get
            {
                return this._OutNo;
            }
            set
            {
                if ((this._OutNo != value))
                {
                    this.SendPropertyChanging();
                    this._OutNo = value;
                    this.SendPropertyChanged("OutNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TakeCompany", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string TakeCompany
        {
            get
            {
                return this._TakeCompany;
            }
            set
            {
                if ((this._TakeCompany != value))
                {
                    this.SendPropertyChanging();
                    this._TakeCompany = value;
                    this.SendPropertyChanged("TakeCompany");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TakeMan", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string TakeMan
        {
            get
            {
                return this._TakeMan;
            }
            set
            {
                if ((this._TakeMan != value))
                {
                    this.SendPropertyChanging();
                    this._TakeMan = value;
                    this.SendPropertyChanged("TakeMan");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfApply", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfApply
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameOfApply", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string NameOfApply
        {
            get
            {
                return this._NameOfApply;
            }
            set
            {
                if ((this._NameOfApply != value))
                {
                    this.SendPropertyChanging();
                    this._NameOfApply = value;
                    this.SendPropertyChanged("NameOfApply");
                }
            }
        }

        /// <summary>
        /// 1900-01-01 here means the note has not been printed; GetTOut4Out and GetTOut compare
        /// against exactly that value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfPrint", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfPrint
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameOfPrint", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string NameOfPrint
        {
            get
            {
                return this._NameOfPrint;
            }
            set
            {
                if ((this._NameOfPrint != value))
                {
                    this.SendPropertyChanging();
                    this._NameOfPrint = value;
                    this.SendPropertyChanged("NameOfPrint");
                }
            }
        }

        /// <summary>
        /// 1900-01-01 means the items have not left yet and 2999-12-31 marks a note voided by
        /// DeleteTOut; the "已出仓" filter in GetTOut excludes both values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfOut", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfOut
        {
            get
            {
                return this._DateOfOut;
            }
            set
            {
                if ((this._DateOfOut != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfOut = value;
                    this.SendPropertyChanged("DateOfOut");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameOfOut", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string NameOfOut
        {
            get
            {
                return this._NameOfOut;
            }
            set
            {
                if ((this._NameOfOut != value))
                {
                    this.SendPropertyChanging();
                    this._NameOfOut = value;
                    this.SendPropertyChanged("NameOfOut");
                }
            }
        }

        #region INotifyPropertyChanging 成员

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised before any field changes so LINQ to SQL can record original values ahead of an
        /// update.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        #endregion

        #region INotifyPropertyChanged 成员
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each call creates fresh args carrying the changed property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region 数据添加、修改方法
        /// <summary>
        /// 打印出仓单设置日期
        /// </summary>
        /// <param name="outno"></param>
        /// <returns></returns>
        public static bool DataUpdatePrintDate(string outno)
        {
            // SingleOrDefault throws when more than one row has this OutNo, which the catch logs
            // and turns into false; a number with no row also gives false.
            dcApparatusDataContext db = dcApparatusDataContext.GetContext();
            try
            {
                TOut tout = db.TOut.SingleOrDefault(p => p.OutNo == outno);
                if (tout == null)
                    return false;

                // Server time and the current user's name record who printed the note and when;
                // printing again overwrites both.
                tout.DateOfPrint = db.Systime.First().Now;
                tout.NameOfPrint = User.CurrentUser.Name ;
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "CChargeNoticeList.DataUpdatePrintDate()");
                return false;
            };
            return true;
        }
        /// <summary>
        /// 作废出仓单设置日期
        /// </summary>
        /// <param name="outno"></param>
        /// <returns></returns>
        public static bool DeleteTOut(string outno)
        {
            // Voids the note by moving DateOfOut to the far-future 2999-12-31 instead of deleting
            // the row, and also stamps the print fields. The note then drops out of "待出仓", which
            // needs DateOfPrint at 1900-01-01, out of "已打印", which needs DateOfOut at 1900-01-01,
            // and out of "已出仓", which excludes 2999-12-31.
            dcApparatusDataContext db = dcApparatusDataContext.GetContext();
            try
            {
                TOut tout = db.TOut.SingleOrDefault(p => p.OutNo == outno);
                if (tout == null)
                    return false;
                tout.DateOfPrint = db.Systime.First().Now;
                tout.NameOfPrint = User.CurrentUser.Name;
                tout.DateOfOut = new DateTime(2999, 12, 31);
                tout.NameOfOut = User.CurrentUser.Name;
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "CChargeNoticeList.DataUpdatePrintDate()");
                return false;
            };
            return true;
        }

        /// <summary>
        /// 对已经出仓的样品设置出仓日期
        /// </summary>
        /// <param name="outno"></param>
        /// <returns></returns>
        public static bool DataUpdateOutDate(string outno)
        {
            dcApparatusDataContext db = dcApparatusDataContext.GetContext();
            try
            {
                TOut tout = db.TOut.SingleOrDefault(p => p.OutNo == outno);
                if (tout == null)
                    return false;
                // The note is stamped only when no item's AppaLocation differs from "已出仓", and an
                // empty item list counts as all out; otherwise nothing is saved, yet the method
                // still returns true, so true does not by itself mean the date was set.
                dsApparatus.pdGetTOutAppaDataTable pdGetTOutAppaDataTable = CProcForA.GetTOutAppaList(outno);
                if (pdGetTOutAppaDataTable.Where(p => !p.AppaLocation.Equals("已出仓")).Count() == 0)
                {
                    tout.DateOfOut = db.Systime.First().Now;
                    tout.NameOfOut = User.CurrentUser.Name;
                    db.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "CChargeNoticeList.DataUpdatePrintDate()");
                return false;
            };
            return true;
        }

        /// <summary>
        /// Builds the next note number for today as "yyyy-MM-dd-" from the client clock plus a
        /// three-digit sequence: if today's highest number ends in -007 the result ends in -008,
        /// and the first of the day ends in -001. Any error is shown in a message box and null is
        /// returned.
        /// </summary>
        public static string NewOutNo()
        {
            try
            {
                string head = DateTime.Now.ToString("yyyy-MM-dd-");
                var db = dcApparatusDataContext.GetContext();
                DateTime now = db.Systime.First().Now;
                // Descending text order finds the highest sequence as long as every suffix for the
                // day has the same width.
                TOut from = db.TOut.OrderByDescending(p => p.OutNo).FirstOrDefault(p => p.OutNo.StartsWith(head));
                int i = 0;
                if (from != null)
                {
                    // Replace strips the date head and leaves the numeric suffix; a suffix that is
                    // not a number throws and ends in the catch.
                    i = int.Parse(from.OutNo.Replace(head, ""));
                }
                return head + (i + 1).ToString("000");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 获取打印出仓单和出仓的Tout---20190814
        /// </summary>
        /// <param name="querytype"></param>
        /// <returns></returns>
        public static dsApparatus.TOutDataTable GetTOut4Out(string querytype)
        {
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    string strsql = "";
                    // 1900-01-01 is sent as the @FDate parameter, the marker for "not yet printed"
                    // and "not yet out".
                    DateTime dt1900 = new DateTime(1900, 1, 1);
                    System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[1]{
                            new System.Data.SqlClient.SqlParameter("FDate", dt1900) 

                       };
                    // "待出仓" selects notes not yet printed; "已打印" selects notes that are printed
                    // but whose items have not left yet.
                    switch (querytype)
                    {
                        case "待出仓":
                            strsql = @"select * from Tout t1 where t1.DateOfPrint=@FDate"; break;
                        case "已打印":
                            strsql = @"select * from Tout t1 where t1.DateOfPrint<>@FDate and t1.DateOfOut=@FDate"; break;
                    }

                    // The query runs through DBControler on the DbMain connection, and its untyped
                    // result is merged into a typed TOutDataTable so callers get typed columns.
                    System.Data.DataTable dt = Platform.Data.DBControler.Default.GetDataTableBySQL( 
                        Platform.Common.PlatformConfigs.Default.DbMain, strsql  , para);
                    dsApparatus.TOutDataTable dsnew = new dsApparatus.TOutDataTable();
                    dsnew.Merge(dt);
                    return dsnew;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TApparatus.GetList");
            }
            return null;
        }

        /// <summary>
        /// 获取出仓单的信息
        /// </summary>
        /// <param name="QueryType"></param>
        /// <param name="DateType"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="TakeCompanyName"></param>
        /// <param name="formno"></param>
        /// <param name="outno"></param>
        /// <returns></returns>
        public static dsApparatus.TOutDataTable  GetTOut(string QueryType,string DateType, DateTime dateFrom, DateTime dateTo, string TakeCompanyName, string formno, string outno)
        {
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    string strsql = "";
                    // All five parameters are passed on every call, even when their clause is not
                    // added; user text reaches the SQL only through these parameters, with the %
                    // wildcards joined inside the SQL.
                    System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[5]{
                        new System.Data.SqlClient.SqlParameter ("TakeCompanyName",TakeCompanyName),
                        new System.Data.SqlClient.SqlParameter ("formno",formno),
                        new System.Data.SqlClient.SqlParameter ("outno",outno),
                        new System.Data.SqlClient.SqlParameter ("dateFrom",dateFrom),
                        new System.Data.SqlClient.SqlParameter ("dateTo",dateTo)


                    };
                    // The join to TOutAppa is needed only for the form-number filter; distinct
                    // folds a note back to one row when several of its items match.
                    if (!string.IsNullOrEmpty(formno))
                    {
                        strsql = @"select distinct t1.* from Tout t1 left join TOutAppa t2 on t2.OutNo=t1.OutNo ";
                    }
                    else
                    {
                        strsql = @"select * from Tout t1 ";
                    }
                    // QueryType opens the where clause; every later filter starts with "and", so
                    // these filters assume one of these three cases has matched.
                    switch (QueryType)
                    {
                        case "待出仓":
                            {
                                strsql += "where t1.DateOfPrint='1900-1-1'";
                                break;
                            }
                        case "已打印":
                            {
                                strsql += "where t1.DateOfPrint<>'1900-1-1' and t1.DateOfOut='1900-1-1'";
                                break;
                            }
                        case "已出仓":
                            {
                                // Both the unset 1900 date and the 2999 void marker are excluded,
                                // leaving only notes that really went out.
                                strsql += "where t1.DateOfOut<>'1900-1-1' and t1.DateOfOut<>'2999-12-31'";
                                break;
                            }
                    }
                    // DateType chooses which timestamp the inclusive dateFrom-to-dateTo range
                    // applies to; any other value adds no date filter.
                    switch (DateType)
                    {
                        case "发件申请时间":
                            {
                                strsql += @" and t1.DateOfApply>=@dateFrom and t1.DateOfApply<=@dateTo";
                                break;
                            }
                        case "打印出仓单时间":
                            {
                                strsql += @" and t1.DateOfPrint>=@dateFrom and t1.DateOfPrint<=@dateTo";
                                break;
                            }
                        case "确认出仓时间":
                            {
                                strsql += @" and t1.DateOfOut>=@dateFrom and t1.DateOfOut<=@dateTo";
                                break;
                            }
                    }
                    // Each non-empty text filter is a substring match through LIKE; null or empty
                    // skips it.
                    if (!string.IsNullOrEmpty(TakeCompanyName))
                    {
                        strsql += @" and t1.TakeCompany like '%'+@TakeCompanyName+'%'";
                    }
                    if (!string.IsNullOrEmpty(formno))
                    {
                        strsql += @" and t2.formno like '%'+@formno+'%'";
                    }
                    if (!string.IsNullOrEmpty(outno))
                    {
                        strsql += @" and t1.Outno like '%'+@outno+'%'";
                    }
                    System.Data.DataTable dt = Platform.Data.DBControler.Default.GetDataTableBySQL(
                        Platform.Common.PlatformConfigs.Default.DbMain, strsql, para);
                    dsApparatus.TOutDataTable dsnew = new dsApparatus.TOutDataTable();
                    dsnew.Merge(dt);
                    return dsnew;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TApparatus.GetList");
            }
            return null;
        }
        #endregion
        /// <summary>
        /// 获取发票信息
        /// </summary>
        /// <param name="FeeListNo"></param>
        /// <returns></returns>
        public static TFeeList GetItem(string FeeListNo)
        {
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    TFeeList feelist = db.TFeeList.FirstOrDefault(p => p.FeeListNo.Equals(FeeListNo));
                    if (feelist == null)
                        return null;
                    feelist._listform = db.TFeeListForm.Where(p => p.FeeListNo.Equals(FeeListNo)).OrderBy(p => p.FormNo).ToList();
                    feelist._listappa = db.TFeeListAppa.Where(p => p.FeeListNo.Equals(FeeListNo)).OrderBy(p => p.FormNo).ToList();
                    return feelist;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TForm.GetItem");
            }
            return null;
        }
        /// <summary>
        /// Fills the number, the applicant and the marker dates, then queues the note, its items
        /// and one TTrack row per item, and writes them all in one SubmitChanges, which LINQ to SQL
        /// runs in a single transaction, so all of the rows are stored or none are.
        /// </summary>
        public bool insertTOut()
        {
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    // The number comes from NewOutNo, which uses its own context; every item row
                    // below copies it.
                    this.OutNo = TOut.NewOutNo();
                    DateOfApply = db.Systime.First().Now;
                    NameOfApply =Platform.Users.User.CurrentUser .Name ;
                    NameOfPrint = "";
                    // 1900-01-01 in both date fields leaves the note unprinted and not out, which
                    // places it in the "待出仓" list.
                    DateOfPrint = new DateTime(1900, 1, 1);
                    NameOfOut = "";
                    DateOfOut = new DateTime(1900, 1, 1);
                    db.TOut.InsertOnSubmit(this);
                    // Returning here happens before SubmitChanges, so the queued note is never
                    // written.
                    if (this._outappalst == null) return false;
                    List<TTrack> listtrk = new List<TTrack>();
                    foreach (TOutAppa outappa in this._outappalst)
                    {
                        outappa.OutNo = this.OutNo;
                        // Each track row records the application step for one item and stores the
                        // note number in ShelfNo; Systime is read once for every item.
                        TTrack trk = new TTrack()
                        {
                            FormNo = outappa.FormNo,
                            ItemNo = outappa.ItemNo,
                            FName = Platform.Users.User.CurrentUser.Name,
                            FTime = db.Systime.First().Now,
                            LocationFrom = "",
                            LocationTo = "",
                            Object = "样品",
                            Operation = "发件申请",
                            OtherNo = "",
                            ShelfNo = outappa.OutNo
                        };
                        listtrk.Add(trk);
                    }
                    // The items are queued after their OutNo has been set in the loop, so every
                    // inserted item points at this note.
                    db.TOutAppa.InsertAllOnSubmit(this._outappalst.ToArray());
                    db.TTrack.InsertAllOnSubmit(listtrk);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TForm.Insert");
            }
            return false;
        }
    }
}
