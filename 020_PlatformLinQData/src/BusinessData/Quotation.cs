/*
 * Quotation is a LINQ to SQL entity mapped to the dbo.Quotation table, holding one quotation's
 * header data and an EntitySet of Apparatus rows joined on Apparatus.QuotationID = ID. Every
 * column setter raises PropertyChanging before storing and PropertyChanged after, and only when
 * the value differs, which is what the data context's change tracking depends on. The data methods
 * each obtain a context from dcBusinessDataContext.GetContext(), query or submit through it, and
 * several of them catch exceptions, log the message through the XML event logger and return null
 * or false. Update reloads the stored row by ID and copies this object's columns onto it, so an
 * instance that no context tracks can still be saved. UpdateSummary recalculates the count and
 * totals from the stored Apparatus rows and then saves them through Update. GetNewFormNo and
 * FormNoExists support creating day-based file numbers.
 */
namespace Platform.LinQData.BusinessData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System;
    using System.Data.Linq.SqlClient;
    using Platform.EventLog;
    using Platform.Common;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Quotation")]
    public class Quotation : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is passed with every PropertyChanging event, whichever property
        /// changes, so no new event args object is allocated on each set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Database identity value; it stays 0 on a new instance until Insert submits the row and
        /// the generated key is written back.
        /// </summary>
        private int _ID;
        
        private string _FileNum;
        
        private System.DateTime _FileTime;
        
        private System.DateTime _ConTime;
        
        private string _Company;
        
        private string _CardNum;
        
        private string _Address;
        
        private string _Zip;
        
        private string _LinkMan;
        
        private string _Department;
        
        private string _Tel;
        
        private string _Fax;
        
        private string _Mobile;
        
        private string _Email;
        
        private bool _IsAgree;
        
        private string _Reporter;
        
        private string _BusinessUser;
        
        private int _CarCost;
        
        private int _OtherCost;
        
        /// <summary>
        /// Life is the only column here that may be null; the other DateTime columns are NOT NULL
        /// and hold DateTime.MinValue until assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _Life;
        
        private int _Sort;
        
        private int _TotQuan;
        
        /// <summary>
        /// TotCost and DisCost map to Money columns and are overwritten by UpdateSummary from the
        /// linked Apparatus rows plus CarCost and OtherCost.
        /// </summary>
        private decimal _TotCost;
        
        private int _Discount;
        
        private decimal _DisCost;

        private string _Descriptions;
        
        private string _Remarks;
        
        private bool _IsDone;
        
        private string _Key1;

        private bool _IsNew;

        private string _DeptID;

        /// <summary>
        /// Child rows of this quotation; filled by the data context through the association mapped
        /// on the Apparatus property.
        /// </summary>
        private EntitySet<Apparatus> _Apparatus;

        public Quotation()
        {
            // The attach and detach callbacks run whenever an Apparatus is added to or removed
            // from this set, so the child's Quotation reference is set to this object or cleared
            // at that moment.
            this._Apparatus = new EntitySet<Apparatus>(new Action<Apparatus>(this.attach_Apparatus), new Action<Apparatus>(this.detach_Apparatus));
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means SubmitChanges in Insert reads the new
        /// identity back into _ID, so a caller can use ID right after Insert returns true, for
        /// example before CopyAppas.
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
                // The equality guard means assigning the current value raises no events and marks
                // nothing as changed; Update depends on this so that only columns that really
                // differ are sent to the database.
                if ((this._ID != value))
                {
                    // Changing is raised before the field is written so that a tracking context
                    // can record the original value first; swapping these two lines would lose the
                    // old value.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL column, so a null FileNum fails at submit time;
        /// GetNewFormNo produces values of eight date digits followed by a three-digit sequence.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileNum", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
        public string FileNum
        {
            get
            {
                return this._FileNum;
            }
            set
            {
                // String != compares text, not references, so assigning a different string object
                // with the same characters does not raise any event.
                if ((this._FileNum != value))
                {
                    this.SendPropertyChanging();
                    this._FileNum = value;
                    this.SendPropertyChanged("FileNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileTime", DbType="DateTime NOT NULL")]
        public System.DateTime FileTime
        {
            get
            {
                return this._FileTime;
            }
            set
            {
                if ((this._FileTime != value))
                {
                    this.SendPropertyChanging();
                    this._FileTime = value;
                    this.SendPropertyChanged("FileTime");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConTime", DbType="DateTime NOT NULL")]
        public System.DateTime ConTime
        {
            get
            {
                return this._ConTime;
            }
            set
            {
                if ((this._ConTime != value))
                {
                    this.SendPropertyChanging();
                    this._ConTime = value;
                    this.SendPropertyChanged("ConTime");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="VarChar(200)")]
        public string Company
        {
            get
            {
                return this._Company;
            }
            set
            {
                if ((this._Company != value))
                {
                    this.SendPropertyChanging();
                    this._Company = value;
                    this.SendPropertyChanged("Company");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNum", DbType="VarChar(100)")]
        public string CardNum
        {
            get
            {
                return this._CardNum;
            }
            set
            {
                if ((this._CardNum != value))
                {
                    this.SendPropertyChanging();
                    this._CardNum = value;
                    this.SendPropertyChanged("CardNum");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(250)")]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if ((this._Address != value))
                {
                    this.SendPropertyChanging();
                    this._Address = value;
                    this.SendPropertyChanged("Address");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="VarChar(100)")]
        public string Zip
        {
            get
            {
                return this._Zip;
            }
            set
            {
                if ((this._Zip != value))
                {
                    this.SendPropertyChanging();
                    this._Zip = value;
                    this.SendPropertyChanged("Zip");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkMan", DbType="VarChar(100)")]
        public string LinkMan
        {
            get
            {
                return this._LinkMan;
            }
            set
            {
                if ((this._LinkMan != value))
                {
                    this.SendPropertyChanging();
                    this._LinkMan = value;
                    this.SendPropertyChanged("LinkMan");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Department", DbType="VarChar(100)")]
        public string Department
        {
            get
            {
                return this._Department;
            }
            set
            {
                if ((this._Department != value))
                {
                    this.SendPropertyChanging();
                    this._Department = value;
                    this.SendPropertyChanged("Department");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="VarChar(100)")]
        public string Tel
        {
            get
            {
                return this._Tel;
            }
            set
            {
                if ((this._Tel != value))
                {
                    this.SendPropertyChanging();
                    this._Tel = value;
                    this.SendPropertyChanged("Tel");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(100)")]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                if ((this._Fax != value))
                {
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged("Fax");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="VarChar(100)")]
        public string Mobile
        {
            get
            {
                return this._Mobile;
            }
            set
            {
                if ((this._Mobile != value))
                {
                    this.SendPropertyChanging();
                    this._Mobile = value;
                    this.SendPropertyChanged("Mobile");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(100)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// IsAgree, IsDone and IsNew are NOT NULL bit columns; a new instance starts with false for
        /// each.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAgree", DbType="Bit NOT NULL")]
        public bool IsAgree
        {
            get
            {
                return this._IsAgree;
            }
            set
            {
                if ((this._IsAgree != value))
                {
                    this.SendPropertyChanging();
                    this._IsAgree = value;
                    this.SendPropertyChanged("IsAgree");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reporter", DbType="VarChar(100)")]
        public string Reporter
        {
            get
            {
                return this._Reporter;
            }
            set
            {
                if ((this._Reporter != value))
                {
                    this.SendPropertyChanging();
                    this._Reporter = value;
                    this.SendPropertyChanged("Reporter");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessUser", DbType="VarChar(100)")]
        public string BusinessUser
        {
            get
            {
                return this._BusinessUser;
            }
            set
            {
                if ((this._BusinessUser != value))
                {
                    this.SendPropertyChanging();
                    this._BusinessUser = value;
                    this.SendPropertyChanged("BusinessUser");
                }
            }
        }
        
        /// <summary>
        /// CarCost and OtherCost are whole-number amounts that UpdateSummary adds to both TotCost
        /// and DisCost, but only when at least one Apparatus row exists.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CarCost", DbType="Int NOT NULL")]
        public int CarCost
        {
            get
            {
                return this._CarCost;
            }
            set
            {
                if ((this._CarCost != value))
                {
                    this.SendPropertyChanging();
                    this._CarCost = value;
                    this.SendPropertyChanged("CarCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherCost", DbType="Int NOT NULL")]
        public int OtherCost
        {
            get
            {
                return this._OtherCost;
            }
            set
            {
                if ((this._OtherCost != value))
                {
                    this.SendPropertyChanging();
                    this._OtherCost = value;
                    this.SendPropertyChanged("OtherCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Life", DbType="DateTime")]
        public System.Nullable<System.DateTime> Life
        {
            get
            {
                return this._Life;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null against any date as
                // different, so clearing Life to null raises events only when it had a value.
                if ((this._Life != value))
                {
                    this.SendPropertyChanging();
                    this._Life = value;
                    this.SendPropertyChanged("Life");
                }
            }
        }
        
        /// <summary>
        /// UpdateSummary writes the number of stored Apparatus rows for this quotation into Sort.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sort", DbType="Int NOT NULL")]
        public int Sort
        {
            get
            {
                return this._Sort;
            }
            set
            {
                if ((this._Sort != value))
                {
                    this.SendPropertyChanging();
                    this._Sort = value;
                    this.SendPropertyChanged("Sort");
                }
            }
        }
        
        /// <summary>
        /// UpdateSummary writes the sum of Apparatus.Quantity here, or 0 when there are no rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotQuan", DbType="Int NOT NULL")]
        public int TotQuan
        {
            get
            {
                return this._TotQuan;
            }
            set
            {
                if ((this._TotQuan != value))
                {
                    this.SendPropertyChanging();
                    this._TotQuan = value;
                    this.SendPropertyChanged("TotQuan");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotCost", DbType="Money NOT NULL")]
        public decimal TotCost
        {
            get
            {
                return this._TotCost;
            }
            set
            {
                if ((this._TotCost != value))
                {
                    this.SendPropertyChanging();
                    this._TotCost = value;
                    this.SendPropertyChanged("TotCost");
                }
            }
        }
        
        /// <summary>
        /// Discount is copied by Update but not recalculated anywhere in this class; DisCost is
        /// summed from the children instead.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Int NOT NULL")]
        public int Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                if ((this._Discount != value))
                {
                    this.SendPropertyChanging();
                    this._Discount = value;
                    this.SendPropertyChanged("Discount");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisCost", DbType="Money NOT NULL")]
        public decimal DisCost
        {
            get
            {
                return this._DisCost;
            }
            set
            {
                if ((this._DisCost != value))
                {
                    this.SendPropertyChanging();
                    this._DisCost = value;
                    this.SendPropertyChanged("DisCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descriptions", DbType="VarChar(400)")]
        public string Descriptions
        {
            get
            {
                return this._Descriptions;
            }
            set
            {
                if ((this._Descriptions != value))
                {
                    this.SendPropertyChanging();
                    this._Descriptions = value;
                    this.SendPropertyChanged("Descriptions");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks", DbType="VarChar(600)")]
        public string Remarks
        {
            get
            {
                return this._Remarks;
            }
            set
            {
                if ((this._Remarks != value))
                {
                    this.SendPropertyChanging();
                    this._Remarks = value;
                    this.SendPropertyChanged("Remarks");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDone", DbType="Bit NOT NULL")]
        public bool IsDone
        {
            get
            {
                return this._IsDone;
            }
            set
            {
                if ((this._IsDone != value))
                {
                    this.SendPropertyChanging();
                    this._IsDone = value;
                    this.SendPropertyChanged("IsDone");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Key1", DbType="VarChar(200)")]
        public string Key1
        {
            get
            {
                return this._Key1;
            }
            set
            {
                if ((this._Key1 != value))
                {
                    this.SendPropertyChanging();
                    this._Key1 = value;
                    this.SendPropertyChanged("Key1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNew", DbType="Bit NOT NULL")]
        public bool IsNew
        {
            get
            {
                return this._IsNew;
            }
            set
            {
                if ((this._IsNew != value))
                {
                    this.SendPropertyChanging();
                    this._IsNew = value;
                    this.SendPropertyChanged("IsNew");
                }
            }
        }

        /// <summary>
        /// DeptID is the filter used by GetCompanysInQuotation; Update does not copy it, so the
        /// stored value stays as it was when the row was inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeptID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string DeptID
        {
            get
            {
                return this._DeptID;
            }
            set
            {
                if ((this._DeptID != value))
                {
                    this.SendPropertyChanging();
                    this._DeptID = value;
                    this.SendPropertyChanged("DeptID");
                }
            }
        }
        
        /// <summary>
        /// ThisKey/OtherKey tie this ID to Apparatus.QuotationID. The setter calls Assign, which
        /// replaces the contents of the existing set rather than the set itself, so the attach and
        /// detach callbacks wired in the constructor stay in place.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Quotation_Apparatus", Storage="_Apparatus", ThisKey="ID", OtherKey="QuotationID")]
        public EntitySet<Apparatus> Apparatus
        {
            get
            {
                return this._Apparatus;
            }
            set
            {
                this._Apparatus.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// PropertyChanging is null when nothing has subscribed, for example on an instance no
        /// context tracks, so the check avoids a NullReferenceException.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, each changed event gets a new args object because it carries
        /// the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raising PropertyChanging on the parent first lets a tracking context record the parent
        /// as about to change before the child's back-reference is set to this quotation.
        /// </summary>
        private void attach_Apparatus(Apparatus entity)
        {
            this.SendPropertyChanging();
            entity.Quotation = this;
        }
        
        /// <summary>
        /// Mirrors attach_Apparatus: the parent is reported as changing, then the removed child's
        /// Quotation reference is set to null.
        /// </summary>
        private void detach_Apparatus(Apparatus entity)
        {
            this.SendPropertyChanging();
            entity.Quotation = null;
        }

        /// <summary>
        /// Returns the row whose ID matches, or null. A database error is logged and also returns
        /// null, so a null result does not tell the caller whether the row is missing or the query
        /// failed.
        /// </summary>
        public static Quotation GetQuotation(int id)
        {
            try
            {
                using (dcBusinessDataContext context = dcBusinessDataContext.GetContext())
                {
                    // The query runs when FirstOrDefault is called, inside the using block, before
                    // the context is disposed.
                    var tt = from p in context.Quotation
                             where p.ID == id
                             select p;
                    Quotation fee = tt.FirstOrDefault();
                    if (fee == null)
                        return null;
                    return fee;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "Quotation.GetQuotation");
                return null;
            }
        }

        /// <summary>
        /// Lookup by file number. FileNum uniqueness is not enforced here, so if two rows share a
        /// number, the database decides which one FirstOrDefault returns.
        /// </summary>
        public static Quotation GetQuotation(string fileNum)
        {
            try
            {
                using (dcBusinessDataContext context = dcBusinessDataContext.GetContext())
                {
                    var tt = from p in context.Quotation
                             where p.FileNum == fileNum
                             select p;
                    Quotation fee = tt.FirstOrDefault();
                    if (fee == null)
                        return null;
                    return fee;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "Quotation.GetQuotation");
                return null;
            }
        }

        #region 单项方法
        /// <summary>
        /// 增加一个新 实例
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcBusinessDataContext context = dcBusinessDataContext.GetContext())
                {
                    // This instance is attached to a new context as an insert and submitted at
                    // once; on success the generated ID is synced back into this object.
                    context.Quotation.InsertOnSubmit(this);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Failures are not rethrown; the message is logged with the method tag and false
                // is returned, so callers must check the result.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "Quotation.Insert");
                return false;
            }
        }

        /// <summary>
        /// 根据类对象更新记录, 对象ID属性必须存在
        /// </summary>
        public bool Update()
        {
            try
            {
                using (dcBusinessDataContext context = dcBusinessDataContext.GetContext())
                {
                    // The stored row is read into a new context because this instance is normally
                    // not tracked by it; if no row has this ID, nothing is written and false is
                    // returned.
                    var tt = from p in context.Quotation
                             where p.ID == this.ID
                             select p;
                    Quotation fee = tt.FirstOrDefault();
                    if (fee == null)
                        return false;

                    // Each column value is copied onto the tracked row. Because the setters skip
                    // equal values, only the columns that differ are marked modified. For example,
                    // if only Tel changed, the UPDATE that SubmitChanges sends touches just Tel.
                    // ID, DeptID and the Apparatus set are not copied.
                    fee.Address = Address;
                    fee.CarCost = CarCost;
                    fee.CardNum = CardNum;
                    fee.Company = Company;
                    fee.ConTime = ConTime;
                    fee.Department = Department;
                    fee.Descriptions = Descriptions;
                    fee.DisCost = DisCost;
                    fee.Discount = Discount;
                    fee.Email = Email;
                    fee.Fax = Fax;
                    fee.FileNum = FileNum;
                    fee.FileTime = FileTime;
                    fee.Life = Life;
                    fee.LinkMan = LinkMan;
                    fee.Mobile = Mobile;
                    fee.OtherCost = OtherCost;
                    fee.Remarks = Remarks;
                    fee.Reporter = Reporter;
                    fee.BusinessUser = BusinessUser;
                    fee.Sort = Sort;
                    fee.Tel = Tel;
                    fee.TotCost = TotCost;
                    fee.TotQuan = TotQuan;
                    fee.Zip = Zip;
                    fee.IsAgree = IsAgree;
                    fee.IsDone = IsDone;
                    fee.Key1 = Key1;
                    fee.IsNew = IsNew;

                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "Quotation.Update");
                return false;
            }
        }


        /// <summary>
        /// 删除一个实体
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcBusinessDataContext context = dcBusinessDataContext.GetContext())
                {
                    // DeleteOnSubmit needs an entity tracked by this context, which is why the row
                    // is fetched again by ID rather than passing this instance.
                    var tt = from p in context.Quotation
                             where p.ID == this.ID
                             select p;
                    Quotation fee = tt.FirstOrDefault();
                    if (fee == null)
                        return false;

                    context.Quotation.DeleteOnSubmit(fee);
                    // Whether Apparatus rows pointing at this quotation block or follow the delete
                    // is decided by the database schema; an error at submit is caught, logged and
                    // reported as false.
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "Quotation.Delete");
                return false;
            }
        }
        #endregion

        #region 静态查询方法
        /// <summary>
        /// Returns each distinct FileTime year once, highest first. For example, rows dated in two
        /// different years, with several rows in one of them, give a two-element list. The query
        /// runs in the database on ToList, and errors are not caught here.
        /// </summary>
        public static List<int> GetYears()
        {
            dcBusinessDataContext context = dcBusinessDataContext.GetContext();
            var result = from f in context.Quotation
                         select f.FileTime.Year;
            var d = result.Distinct().OrderByDescending(p => p);
            return d.ToList();
        }

        /// <summary>
        /// Builds the next file number for the given day: eight digits from date in yyyyMMdd format
        /// followed by a three-digit sequence one above the last one used that day.
        /// </summary>
        public static string GetNewFormNo(DateTime date)
        {
            dcBusinessDataContext context = dcBusinessDataContext.GetContext();
            // Only rows whose FileTime falls on the same calendar day as date are considered; the
            // time of day on both sides is ignored.
            var result = from q in context.Quotation
                         where q.FileTime.Date == date.Date
                         select q;

            // FileNum is ordered as text descending, and the first entry is taken as the last
            // number used that day.
            var tt = from q in result
                     orderby q.FileNum descending
                     select q.FileNum;
            int sn = 0;
            // Count and then First send two separate queries; when the day has no rows, sn stays 0
            // and the sequence starts at 001.
            if (tt.Count() > 0)
            {
                string s = tt.First();
                // Only the last three characters are parsed as the sequence. A number of three
                // characters or fewer leaves sn at 0. For a day whose highest FileNum ends in 007,
                // sn becomes 7 and the result ends in 008.
                if (s.Length > 3)
                {
                    s = s.Substring(s.Length - 3);
                    sn = DataConverter.ToInt(s);
                }
            }
            // The "000" format pads to three digits but does not cut wider values, so a day whose
            // last sequence is 999 produces a suffix of 1000 and a twelve-character number.
            return date.ToString("yyyyMMdd") + (sn + 1).ToString("000");
        }

        /// <summary>
        /// Counts the rows that have exactly this file number; the result is true for one or more
        /// matches and false for none. Database errors are not caught.
        /// </summary>
        public static bool FormNoExists(string fn)
        {
            dcBusinessDataContext context = dcBusinessDataContext.GetContext();
            var result = from f in context.Quotation
                         where f.FileNum == fn
                         select f.ID;
            int num = result.Count();

            if (num == 0) return false;
            return true;
        }
        #endregion

        /// <summary>
        /// Recomputes the summary columns from the Apparatus rows stored in the database, not from
        /// the in-memory set, so child rows must be submitted before calling this. The totals are
        /// then saved through Update.
        /// </summary>
        public bool UpdateSummary()
        {
            dcBusinessDataContext dc = dcBusinessDataContext.GetContext();
            try
            {
                // The query is built once but executed separately by Count and by each Sum, four
                // round trips in all.
                var result = from a in dc.Apparatus where a.QuotationID == ID select a;
                Sort = result.Count();
                // Example with two rows, where Quantity is 2 and 3, TotCost is 100 and 50, DisCost
                // is 90 and 45, CarCost is 20 and OtherCost is 10. The result is Sort 2, TotQuan
                // 5, TotCost 180 and DisCost 165.
                if (Sort > 0)
                {
                    TotQuan = result.Sum(p => p.Quantity);
                    TotCost = result.Sum(p => p.TotCost) + CarCost + OtherCost;
                    DisCost = result.Sum(p => p.DisCost) + CarCost + OtherCost;
                }
                else
                {
                    TotQuan = 0;
                    TotCost = 0;
                    DisCost = 0;
                }
            }
            catch (Exception ex)
            {
                // A query failure returns false before Update is reached, so the recalculated
                // values are not saved. The properties assigned before the failure keep their new
                // values in memory.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "Quotation.UpdateSummary");
                return false;
            }

            // The result is Update's result, which is false if the row with this ID no longer
            // exists or the submit fails.
            return this.Update();
        }

        /// <summary>
        /// Returns the distinct values of one column, chosen by the type string, for quotations of
        /// the given department, with the query ordered by FileTime newest first. Database errors
        /// are not caught here.
        /// </summary>
        public static string[] GetCompanysInQuotation(string type,string deptid)
        {
            dcBusinessDataContext context = dcBusinessDataContext.GetContext();
            IQueryable<string> data=from ag in context.Quotation
                             where (ag.Company != "" || ag.Company != null) &&(ag.LinkMan != "" || ag.LinkMan != null) && ag.DeptID==deptid
                             orderby ag.FileTime descending
                             select ag.Company + "+" + ag.LinkMan;
            // Each branch replaces data with a query on a single column. The first branch returns
            // Company and LinkMan joined by "+", the next ones return Address, Tel, Mobile, Fax,
            // LinkMan and CardNum, and any other type string, including null, falls through to
            // Email.
            if (type == "客户单位")
            {
                data = from ag in context.Quotation
                       where (ag.Company != "" || ag.Company != null) && (ag.LinkMan != "" || ag.LinkMan != null) && ag.DeptID == deptid
                             orderby ag.FileTime descending
                             select ag.Company+"+"+ag.LinkMan;
            }
            else if (type == "单位地址")
            {
                data = from ag in context.Quotation
                       where (ag.Address.Length != 0 || ag.Address != null) && ag.DeptID == deptid
                             orderby ag.FileTime descending
                             select ag.Address;
            }
            else if (type == "联系电话")
            {
                data = from ag in context.Quotation
                       where (ag.Tel.Length != 0 || ag.Tel != null) && ag.DeptID == deptid
                             orderby ag.FileTime descending
                             select ag.Tel;
            }
            else if (type == "手机号码")
            {
                data = from ag in context.Quotation
                       where (ag.Mobile.Length != 0 || ag.Mobile != null) && ag.DeptID == deptid
                             orderby ag.FileTime descending
                             select ag.Mobile;
            }
            else if (type == "传真号码")
            {
                data = from ag in context.Quotation
                       where (ag.Fax.Length != 0 || ag.Fax != null) && ag.DeptID == deptid
                             orderby ag.FileTime descending
                             select ag.Fax;
            }
            else if (type == "联系人")
            {
                data = from ag in context.Quotation
                       where (ag.LinkMan.Length != 0 || ag.LinkMan != null) && ag.DeptID == deptid
                             orderby ag.FileTime descending
                             select ag.LinkMan;
            }
            else if (type == "代码")
            {
                data = from ag in context.Quotation
                       where (ag.CardNum.Length != 0 || ag.CardNum != null) && ag.DeptID == deptid
                             orderby ag.FileTime descending
                             select ag.CardNum;
            }
            else
            {
                data = from ag in context.Quotation
                       where (ag.Email.Length != 0 || ag.Email != null) && ag.DeptID == deptid
                             orderby ag.FileTime descending
                             select ag.Email;
            }
            // Distinct runs in the database, so a value that appears on many quotations is
            // returned once.
            return data.Distinct().ToArray<string>();
        }

        /// <summary>
        /// Finds the first quotation whose column, chosen by the same type strings as
        /// GetCompanysInQuotation, equals value exactly. No DeptID filter is applied, and any
        /// unknown type compares against Email.
        /// </summary>
        public static Quotation GetQuotation(string value, string type)
        {
            try
            {
                using (dcBusinessDataContext context = dcBusinessDataContext.GetContext())
                {
                    // This branch compares Company alone, so a value taken from the
                    // "Company+LinkMan" list of GetCompanysInQuotation matches only if the part
                    // from "+" on is removed first.
                    if(type=="客户单位")
                    {
                        var tt = from p in context.Quotation
                             where p.Company == value 
                             select p;
                        Quotation fee = tt.FirstOrDefault();
                        if (fee == null)
                            return null;
                        return fee;
                    }
                    else if (type == "单位地址")
                    {
                        var tt = from p in context.Quotation
                                 where p.Address == value
                                 select p;
                        Quotation fee = tt.FirstOrDefault();
                        if (fee == null)
                            return null;
                        return fee;
                    }
                    else if (type == "联系电话")
                    {
                        var tt = from p in context.Quotation
                                 where p.Tel == value
                                 select p;
                        Quotation fee = tt.FirstOrDefault();
                        if (fee == null)
                            return null;
                        return fee;
                    }
                    else if (type == "手机号码")
                    {
                        var tt = from p in context.Quotation
                                 where p.Mobile == value
                                 select p;
                        Quotation fee = tt.FirstOrDefault();
                        if (fee == null)
                            return null;
                        return fee;
                    }
                    else if (type == "传真号码")
                    {
                        var tt = from p in context.Quotation
                                 where p.Fax == value
                                 select p;
                        Quotation fee = tt.FirstOrDefault();
                        if (fee == null)
                            return null;
                        return fee;
                    }
                    else if (type == "联系人")
                    {
                        var tt = from p in context.Quotation
                                 where p.LinkMan == value
                                 select p;
                        Quotation fee = tt.FirstOrDefault();
                        if (fee == null)
                            return null;
                        return fee;
                    }
                    else if (type == "代码")
                    {
                        var tt = from p in context.Quotation
                                 where p.CardNum == value
                                 select p;
                        Quotation fee = tt.FirstOrDefault();
                        if (fee == null)
                            return null;
                        return fee;
                    }
                    else 
                    {
                        var tt = from p in context.Quotation
                                 where p.Email == value
                                 select p;
                        Quotation fee = tt.FirstOrDefault();
                        if (fee == null)
                            return null;
                        return fee;
                    }
                }
            }
            catch (Exception ex)
            {
                // As with the other lookups, a failure is logged and returns null, which looks the
                // same as no match.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "Quotation.GetQuotation");
                return null;
            }
        }

        /// <summary>
        /// Copies every Apparatus row of quotation quotationID as new rows attached to this
        /// quotation's ID. This object's ID must therefore already hold a stored key, for example
        /// after a successful Insert. A source with no rows submits nothing and still returns true.
        /// </summary>
        public bool CopyAppas(int quotationID)
        {
            dcBusinessDataContext context = dcBusinessDataContext.GetContext();
            try
            {
                var result = context.Apparatus.Where(a => a.QuotationID == quotationID);
                var insertAppas = new List<Apparatus>();
                // Enumerating result runs the source query. Each copy gets the listed item fields
                // and QuotationID set to this.ID; no other Apparatus member is copied.
                foreach (var p in result)
                {
                    insertAppas.Add(new Apparatus()
                    {
                        Calibration = p.Calibration,
                        CNAL=p.CNAL,
                        Department = p.Department,
                        DisCost = p.DisCost,
                        Discount = p.Discount,
                        Force = p.Force,
                        Model = p.Model,
                        Name = p.Name,
                        Quantity = p.Quantity,
                        QuotationID = this.ID,
                        Remark = p.Remark,
                        SN = p.SN,
                        TotCost = p.TotCost,
                        Unit = p.Unit,
                        WorkDay = p.WorkDay,
                        WorkMode = p.WorkMode
                    });
                }
                // All copies are queued and written by one SubmitChanges, which LINQ to SQL runs
                // in a single transaction by default, so a failure inserts none of them and
                // returns false after logging.
                context.Apparatus.InsertAllOnSubmit(insertAppas);
                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "Quotation.CopyAppas");
                return false;
            }
            return true;
        }
    }
}
