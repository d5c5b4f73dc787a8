/*
 * Maps a table row of noble-metal test data to an object that LINQ to SQL can query, insert and
 * update. Each column has one private field and one property that notifies listeners of changes.
 * Each setter compares the new value with the stored one. Only on a real change does it raise
 * PropertyChanging, write the field and then raise PropertyChanged with the property name, so a
 * DataContext tracking the object sees the change and writes that column on the next
 * SubmitChanges. The Column attributes give the SQL type, nullability and key rules that LINQ to
 * SQL uses when it builds its INSERT and UPDATE statements.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Platform.LinQData.QualityTesting
{
    /// <summary>
    /// Maps one row of dbo.TNoblemetal: one noble-metal item of a form, identified by FormNo and
    /// ItemNo, with its result and the three sign-offs, the twin of TJewellery.
    /// </summary>
    [Table(Name = "dbo.TNoblemetal")]
    public class TNoblemetal : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region 属性
        /// <summary>
        /// Key filled in by the database. IsDbGenerated keeps it out of the INSERT, and
        /// AutoSync.OnInsert copies the new identity back into this field after the insert, so a
        /// new object reads 0 until it has been submitted.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The equality guard means that assigning the value already held raises no events
                // and marks nothing as changed; every setter below repeats this pattern.
                if ((this._ID != value))
                {
                    // Raised before the field is written so a listener such as a change tracker
                    // can still record the old value, and raised after the guard so a no-op
                    // assignment never reaches it.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Required: the column is NOT NULL and CanBeNull is false, so a row whose FormNo is still
        /// null cannot be stored, and VarChar(20) bounds its length in the database.
        /// </summary>
        private string _FormNo;
        /// <summary>
        /// 单号
        /// </summary>
        [Column(Storage = "_FormNo", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string FormNo
        {
            get
            {
                return this._FormNo;
            }
            set
            {
                // String != compares content, so null and an empty string count as different, and
                // switching between them raises both events.
                if ((this._FormNo != value))
                {
                    this.SendPropertyChanging();
                    this._FormNo = value;
                    this.SendPropertyChanged("FormNo");
                }
            }
        }
        /// <summary>
        /// A plain int that cannot be null, so an item whose ItemNo is never set is stored as 0.
        /// </summary>
        private int _ItemNo;
        /// <summary>
        /// 序号
        /// </summary>
        [Column(Storage = "_ItemNo", DbType = "Int NOT NULL")]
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
        private string _CertNo;
        /// <summary>
        /// 证书编号
        /// </summary>
        [Column(Storage = "_CertNo", DbType = "VarChar(50)")]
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
        private string _Name;
        /// <summary>
        /// 名称
        /// </summary>
        [Column(Storage = "_Name", DbType = "VarChar(100)")]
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
        private string _Quality;
        /// <summary>
        /// 成色
        /// </summary>
        [Column(Storage = "_Quality", DbType = "VarChar(30)")]
        public string Quality
        {
            get
            {
                return this._Quality;
            }
            set
            {
                if ((this._Quality != value))
                {
                    this.SendPropertyChanging();
                    this._Quality = value;
                    this.SendPropertyChanged("Quality");
                }
            }
        }
        /// <summary>
        /// The widest text column of this row at 300 characters; the other text columns allow 30 to
        /// 100.
        /// </summary>
        private string _Conclusion;
        /// <summary>
        /// 结论
        /// </summary>
        [Column(Storage = "_Conclusion", DbType = "VarChar(300)")]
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
        private string _Memo;
        /// <summary>
        /// 备注
        /// </summary>
        [Column(Storage = "_Memo", DbType = "VarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._Memo = value;
                    this.SendPropertyChanged("Memo");
                }
            }
        }
        private string _ExcuteMan;
        /// <summary>
        /// 检验人
        /// </summary>
        [Column(Storage = "_ExcuteMan", DbType = "VarChar(30)")]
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
        /// <summary>
        /// SmallDateTime keeps time only to the minute, so seconds assigned here are rounded away
        /// once the row is saved and read back; null leaves the date empty.
        /// </summary>
        private Nullable<DateTime> _ExcuteDate;
        /// <summary>
        /// 检验日期
        /// </summary>
        [Column(Storage = "_ExcuteDate", DbType = "SmallDateTime")]
        public Nullable<DateTime> ExcuteDate
        {
            get
            {
                return this._ExcuteDate;
            }
            set
            {
                // The lifted != treats null and a value as different and two nulls as equal, so
                // clearing a date that is already empty raises nothing.
                if ((this._ExcuteDate != value))
                {
                    this.SendPropertyChanging();
                    this._ExcuteDate = value;
                    this.SendPropertyChanged("ExcuteDate");
                }
            }
        }
        private string _CheckMan;
        /// <summary>
        /// 核验人
        /// </summary>
        [Column(Storage = "_CheckMan", DbType = "VarChar(30)")]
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
        private Nullable<DateTime> _CheckDate;
        /// <summary>
        /// 核验日期
        /// </summary>
        [Column(Storage = "_CheckDate", DbType = "SmallDateTime")]
        public Nullable<DateTime> CheckDate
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
        private string _ApproveMan;
        /// <summary>
        /// 批准人
        /// </summary>
        [Column(Storage = "_ApproveMan", DbType = "VarChar(30)")]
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
        private Nullable<DateTime> _ApproveDate;
        /// <summary>
        /// 批准日期
        /// </summary>
        [Column(Storage = "_ApproveDate", DbType = "SmallDateTime")]
        public Nullable<DateTime> ApproveDate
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
        /// Image content held as Binary. UpdateCheck.Never leaves it out of the original-value
        /// check that LINQ to SQL adds to an UPDATE, while every other column keeps the default
        /// check, so a concurrent change to the image alone causes no conflict.
        /// </summary>
        private System.Data.Linq.Binary _Datum;
        /// <summary>
        /// 二进制流数据
        /// </summary>
        [Column(Storage = "_Datum", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary Datum
        {
            get
            {
                return this._Datum;
            }
            set
            {
                if ((this._Datum != value))
                {
                    this.SendPropertyChanging();
                    this._Datum = value;
                    this.SendPropertyChanged("Datum");
                }
            }
        }
        #endregion

        /// <summary>
        /// Leaves every field at its default: strings, dates and Datum are null, and ID and ItemNo
        /// are 0, so FormNo must be set before the object is submitted.
        /// </summary>
        public TNoblemetal()
        {

        }

        #region INotifyPropertyChanging 接口实现
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Every call passes the one shared argument object, whose property name is empty,
                // so listeners learn that something on this row is about to change but not which
                // property.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, this allocates new arguments carrying the name the
                // setter passed, and that string has to match the property name for a name-based
                // binding to refresh.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Static and built once for the type, so all instances share it and it exists before any
        /// setter runs.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion
    }
}
