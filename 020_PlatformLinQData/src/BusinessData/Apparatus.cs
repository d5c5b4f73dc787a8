/*
 * Maps one row of dbo.Apparatus, an item tied to a Quotation through QuotationID, to a LINQ to SQL
 * entity and puts the data-access methods on the same class. Each data method gets a context from
 * dcBusinessDataContext.GetContext(). Instances returned by GetApparatus or GetList come from a
 * context disposed on return. Update, Delete and UpdateSN re-read the row by ID and change that
 * tracked copy rather than attaching the caller's instance. Caught failures are logged through
 * EventLoger with the method name and reported as false, null or a fallback value. Each mapped
 * property raises PropertyChanging before and PropertyChanged after a real change, which is how
 * LINQ to SQL notices the edits it writes on SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Platform.EventLog;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Platform.LinQData.BusinessData
{
    [Table(Name = "dbo.Apparatus")]
    public class Apparatus : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _ID;

        private int _QuotationID;

        /// <summary>
        /// Item number within its quotation; CreateNewSN proposes the next one and GetList orders
        /// by it.
        /// </summary>
        private int _SN;

        private string _Name;

        private string _Model;

        private string _ProductNo;

        private int _Quantity;

        private string _Unit;

        private int _Calibration;

        private int _Discount;

        private decimal _TotCost;

        private decimal _DisCost;

        private string _WorkDay;

        private string _WorkMode;

        /// <summary>
        /// Nullable here; Insert turns a missing value into false before saving, while Update
        /// copies whatever the instance holds, including null.
        /// </summary>
        private System.Nullable<bool> _Force;

        private System.Nullable<bool> _CNAL;

        private string _Department;

        private string _Remark;

        private string _Team;

        #region is checked
        /// <summary>
        /// Neither property carries a Column attribute, so LINQ to SQL ignores them: they are never
        /// loaded from or saved to dbo.Apparatus and exist only on the in-memory instance.
        /// </summary>
        public bool IsSelected { get; set; }

        public string FileNum { get; set; }


        #endregion
        
        /// <summary>
        /// Returns the row whose ID matches, or null both when no row matches and when the query
        /// throws, so a null result does not tell the two apart. The context is disposed before the
        /// caller receives the entity, so it is no longer tracked by any context.
        /// </summary>
        public static Apparatus GetApparatus(int id)
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    Apparatus find = db.Apparatus.FirstOrDefault(p => p.ID == id);
                    if (find == null)
                        return null;
                    else
                        return find;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "Apparatus.GetApparatus");
            }
            return null;
        }

        /// <summary>
        /// Adds this instance as a new row and returns true once SubmitChanges succeeds; any
        /// failure is logged and returns false. Because ID is database generated with
        /// AutoSync.OnInsert, this.ID holds the new identity value after a successful call.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    // Nullable text and bit fields are filled with empty strings and false before
                    // the insert, so the new row stores those instead of NULL; Name and Unit are
                    // left as given.
                    if (this.Department == null)
                        this.Department = "";
                    if (this.Model == null)
                        this.Model = "";
                    if (this.ProductNo == null)
                        this.ProductNo = "";
                    if (this.Remark == null)
                        this.Remark = "";
                    if (!this.Force.HasValue)
                        this.Force = false;
                    if (!this.CNAL.HasValue)
                        this.CNAL = false;
                    if (this.Team == null)
                        this.Team = "";
                    // A missing WorkDay is stored as the string "7".
                    if (this.WorkDay == null)
                        this.WorkDay = "7";

                    // TotCost and DisCost are inserted exactly as the caller set them; in this
                    // class they are computed only in Update and UpdateAppaInFormDiscount.
                    db.Apparatus.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "Apparatus.Insert");
            }
            return false;
        }

        /// <summary>
        /// Copies this instance's editable values onto the stored row with the same ID and saves
        /// them; returns false when no row has that ID or when anything throws. QuotationID is not
        /// copied, so Update never moves an item to another quotation, and ID must already be set
        /// on this instance.
        /// </summary>
        public bool Update()
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    // The stored row is fetched into this context so that only its changed members
                    // are written back; this instance itself is never attached.
                    Apparatus detail = db.Apparatus.FirstOrDefault(p => p.ID == this.ID);
                    if (detail == null)
                        return false;

                    detail.SN = this.SN;
                    detail.Name = this.Name;
                    detail.Model = this.Model;
                    detail.ProductNo = this.ProductNo;
                    detail.Quantity = this.Quantity;
                    detail.Unit = this.Unit;
                    detail.Calibration = this.Calibration;
                    detail.Discount = this.Discount;
                    // TotCost is the integer product Calibration × Quantity taken from this
                    // instance rather than the stored row: Calibration 250 and Quantity 3 give
                    // 750. DisCost below multiplies the same product by Discount and divides by
                    // 100, so Discount works as a percentage of TotCost.
                    detail.TotCost = this.Calibration * this.Quantity;
                    // Computed in decimal, so the cents survive: 123 × 1 × 15 = 1845, stored as
                    // 18.45.
                    detail.DisCost = Math.Truncate((decimal)this.Calibration * this.Quantity * this.Discount) / 100;
                    detail.WorkDay = this.WorkDay;
                    detail.WorkMode = this.WorkMode;
                    detail.Force = this.Force;
                    detail.CNAL = this.CNAL;
                    detail.Department = this.Department;
                    detail.Remark = this.Remark;
                    detail.Team = this.Team;
                    // One SubmitChanges writes the row; members whose value did not change raised
                    // no change events and are left out of the UPDATE.
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "Apparatus.Update");
            }
            return false;
        }

        /// <summary>
        /// Removes the stored row whose ID equals this.ID; the row is re-read first because
        /// DeleteOnSubmit needs an entity tracked by the same context. Returns false when no row
        /// matches or on a logged failure.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    Apparatus find = db.Apparatus.FirstOrDefault(p => p.ID == this.ID);
                    if (find == null)
                        return false;
                    db.Apparatus.DeleteOnSubmit(find);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "Apparatus.Delete");
            }
            return false;
        }

        /// <summary>
        /// Builds a throwaway instance carrying only the ID, which is all the instance Delete
        /// reads, and returns its result.
        /// </summary>
        public static bool Delete(int id)
        {
            Apparatus apparatus = new Apparatus();
            apparatus.ID = id;
            return apparatus.Delete();
        }

        /// <summary>
        /// Returns one more than the number of rows already stored for the quotation: with 3 rows
        /// it returns 4, with none it returns 1. If the count throws, the error is logged and 1 is
        /// returned, since sn is still 0.
        /// </summary>
        public static int CreateNewSN(int quotationID)
        {
            dcBusinessDataContext db = dcBusinessDataContext.GetContext();
            int sn = 0;
            try
            {
                var detail = from p in db.Apparatus
                             where p.QuotationID == quotationID
                             select p.SN;
                // Count is translated to a SQL COUNT, so only the number of matching rows comes
                // back, not the rows themselves.
                sn = detail.Count();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "Apparatus.CreateNewSN");
            }
            return sn += 1;
        }

        /// <summary>
        /// Writes only the SN column of the row with this.ID and leaves every other stored value as
        /// it is; returns false when the row is missing or the save throws.
        /// </summary>
        public bool UpdateSN()
        {
            dcBusinessDataContext db = dcBusinessDataContext.GetContext();
            try
            {
                Apparatus detail = db.Apparatus.SingleOrDefault(p => p.ID == this.ID);
                if (detail == null)
                    return false;
                detail.SN = this.SN;
                db.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "Apparatus.UpdateSN");
                return false;
            }
        }

        /// <summary>
        /// Sets the given discount on every row sharing this instance's QuotationID and recomputes
        /// each DisCost from that row's stored Calibration and Quantity, while TotCost is not
        /// touched. This instance's own Discount and DisCost are not changed, and a quotation with
        /// no rows still returns true.
        /// </summary>
        public bool UpdateAppaInFormDiscount(int discount)
        {
            dcBusinessDataContext db = dcBusinessDataContext.GetContext();
            try
            {
                var details = from p in db.Apparatus
                              where p.QuotationID == this.QuotationID
                              select p;
                foreach (Apparatus detail in details)
                {
                    detail.Discount = discount;
                    // Same formula as Update: Calibration 300, Quantity 2 and discount 90 give
                    // 54000, stored as 540.
                    detail.DisCost = Math.Truncate((decimal)detail.Calibration * detail.Quantity * discount) / 100;
                }
                // All rows are saved by one SubmitChanges, which LINQ to SQL runs in a single
                // transaction, so either every row gets the new discount or none does.
                db.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "Apparatus.UpdateAppaInFormDiscount");
                return false;
            }
        }

        /// <summary>
        /// Returns the quotation's rows ordered by SN ascending, an empty list when it has none,
        /// and null when the query fails.
        /// </summary>
        public static List<Apparatus> GetList(int QuotationID)
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    // ToList runs the query before the using block disposes the context; a
                    // deferred query enumerated later would need that disposed context.
                    List<Apparatus> alApparatus = db.Apparatus
                        .Where(p => p.QuotationID.Equals(QuotationID))
                        .OrderBy(p => p.SN)
                        .ToList();
                    return alApparatus;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "Apparatus.GetList");
            }
            return null;
        }
        /// <summary>
        /// Starts with an empty EntityRef, so the Quotation reference counts as neither loaded nor
        /// assigned until LINQ to SQL or the Quotation setter fills it.
        /// </summary>
        public Apparatus()
        {
            this._Quotation = default(EntityRef<Quotation>);

        }
        
        /// <summary>
        /// Identity primary key: the value held before Insert is not written, since the database
        /// generates it, and AutoSync.OnInsert copies the generated value back after SubmitChanges.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Events fire only on a real change, Changing before the field is written and
                // Changed after, which is the order LINQ to SQL change tracking relies on; every
                // mapped setter below follows the same pattern.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_QuotationID", DbType = "Int NOT NULL")]
        public int QuotationID
        {
            get
            {
                return this._QuotationID;
            }
            set
            {
                if ((this._QuotationID != value))
                {
                    // Once the Quotation reference has been loaded or assigned, changing the key
                    // directly would leave the two out of step, so it throws
                    // ForeignKeyReferenceAlreadyHasValueException; set the Quotation property
                    // instead, which updates the key itself.
                    if (this._Quotation.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._QuotationID = value;
                    this.SendPropertyChanged("QuotationID");
                }
            }
        }

        [Column(Storage = "_SN", DbType = "Int NOT NULL")]
        public int SN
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

        /// <summary>
        /// Name is the only text column here marked NOT NULL with CanBeNull = false, and Insert
        /// gives it no default.
        /// </summary>
        [Column(Storage = "_Name", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_Model", DbType = "VarChar(200)")]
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

        [Column(Storage = "_ProductNo", DbType = "VarChar(200)")]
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

        [Column(Storage = "_Quantity", DbType = "Int NOT NULL")]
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
        
        [Column(Storage = "_Unit", DbType = "VarChar(50)")]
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
                    this.SendPropertyChanging();
                    this._Unit = value;
                    this.SendPropertyChanged("Unit");
                }
            }
        }
        
        [Column(Storage = "_Calibration", DbType = "Int NOT NULL")]
        public int Calibration
        {
            get
            {
                return this._Calibration;
            }
            set
            {
                if ((this._Calibration != value))
                {
                    this.SendPropertyChanging();
                    this._Calibration = value;
                    this.SendPropertyChanged("Calibration");
                }
            }
        }
        
        [Column(Storage = "_Discount", DbType = "Int NOT NULL")]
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
        
        /// <summary>
        /// TotCost and DisCost are Money NOT NULL columns; a new instance holds 0 in both unless
        /// the caller sets them.
        /// </summary>
        [Column(Storage = "_TotCost", DbType = "Money NOT NULL")]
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
        
        [Column(Storage = "_DisCost", DbType = "Money NOT NULL")]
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
        
        [Column(Storage = "_WorkDay", DbType = "VarChar(20)")]
        public string WorkDay
        {
            get
            {
                return this._WorkDay;
            }
            set
            {
                if ((this._WorkDay != value))
                {
                    this.SendPropertyChanging();
                    this._WorkDay = value;
                    this.SendPropertyChanged("WorkDay");
                }
            }
        }
        
        [Column(Storage = "_WorkMode", DbType = "VarChar(20)")]
        public string WorkMode
        {
            get
            {
                return this._WorkMode;
            }
            set
            {
                if ((this._WorkMode != value))
                {
                    this.SendPropertyChanging();
                    this._WorkMode = value;
                    this.SendPropertyChanged("WorkMode");
                }
            }
        }
        
        [Column(Storage = "_Force", DbType = "Bit")]
        public System.Nullable<bool> Force
        {
            get
            {
                return this._Force;
            }
            set
            {
                if ((this._Force != value))
                {
                    this.SendPropertyChanging();
                    this._Force = value;
                    this.SendPropertyChanged("Force");
                }
            }
        }

        [Column(Storage = "_CNAL", DbType = "Bit")]
        public System.Nullable<bool> CNAL
        {
            get
            {
                return this._CNAL;
            }
            set
            {
                if ((this._CNAL != value))
                {
                    this.SendPropertyChanging();
                    this._CNAL = value;
                    this.SendPropertyChanged("CNAL");
                }
            }
        }
        
        [Column(Storage = "_Department", DbType = "VarChar(2100)")]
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
        
        [Column(Storage = "_Remark", DbType = "VarChar(400)")]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if ((this._Remark != value))
                {
                    this.SendPropertyChanging();
                    this._Remark = value;
                    this.SendPropertyChanged("Remark");
                }
            }
        }
        
        [Column(Storage = "_Team", DbType = "VarChar(50)")]
        public string Team
        {
            get
            {
                return this._Team;
            }
            set
            {
                if ((this._Team != value))
                {
                    this.SendPropertyChanging();
                    this._Team = value;
                    this.SendPropertyChanged("Team");
                }
            }
        }

        /// <summary>
        /// Holds the parent Quotation; the QuotationID setter checks it to refuse direct key
        /// changes once it has a value.
        /// </summary>
        private EntityRef<Quotation> _Quotation;

        /// <summary>
        /// DeleteOnNull = true means that setting Quotation to null marks this row for deletion on
        /// the next SubmitChanges instead of leaving it without a parent.
        /// </summary>
        [Association(Name = "Quotation_Apparatus", Storage = "_Quotation", ThisKey = "QuotationID", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public Quotation Quotation
        {
            get
            {
                return this._Quotation.Entity;
            }
            set
            {
                Quotation previousValue = this._Quotation.Entity;
                // Runs for a different parent, or for the first assignment even when the value
                // equals the current one, so that the reference becomes marked as assigned.
                if (((previousValue != value)
                            || (this._Quotation.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Detaches from the old parent's Apparatus collection before attaching to the
                    // new one, keeping both sides of the association consistent.
                    if ((previousValue != null))
                    {
                        this._Quotation.Entity = null;
                        previousValue.Apparatus.Remove(this);
                    }
                    this._Quotation.Entity = value;
                    if ((value != null))
                    {
                        value.Apparatus.Add(this);
                        // The field is written directly because the QuotationID setter would now
                        // throw, the reference having just been assigned; a null parent resets the
                        // key to 0.
                        this._QuotationID = value.ID;
                    }
                    else
                    {
                        this._QuotationID = default(int);
                    }
                    this.SendPropertyChanged("Quotation");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging handlers learn that
        /// a change is coming but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Raised before a field changes; LINQ to SQL listens to it to keep the entity's original
        /// values before the edit.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after a field changes, with a new args object carrying the property name for data
        /// binding and other listeners.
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
