/*
 * Maps five certificate and module tables to LINQ to SQL entity classes, each with a few data
 * operations. Every property setter runs the same sequence: it ignores an unchanged value, runs
 * the partial Changing hook, raises PropertyChanging, assigns the field, raises PropertyChanged,
 * then runs the Changed hook. Every database method gets its own context from
 * dcCertDataContext.GetContext() and disposes it before returning, so entities it returns are no
 * longer tracked by a live context. Errors inside the try blocks are logged through EventLoger;
 * list and item queries then return null, and Insert and Delete return false. Two CanUse helpers
 * judge rows of typed DataSetQ query results rather than these entities, and TModelDatumOle can
 * write its stored bytes to a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Platform.LinQData.QualityData.DataSetQTableAdapters;
using Platform.LinQData.QualityData;
using Platform.EventLog;
using System.Windows.Forms;
using System.IO;
using System.ServiceModel;
using Platform.Global;
using Platform.LinQData.QualityData.DataSetQTableAdapters;

namespace Platform.LinQData.DBCertData
{
    /// <summary>
    /// 校准设备表
    /// </summary>
    [Table(Name = "dbo.TCertEquipment")]
    public partial class TCertEquipment : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One instance per class is shared by every PropertyChanging event, so that event never
        /// carries a property name; listeners learn only that some column of this object is about
        /// to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _ID;
        private int _BaseID;
        private short _ItemNo;
        private string _EquipmentNo;
        private string _Name;
        private string _Model;
        private string _CertificationNo;
        /// <summary>
        /// Value type behind a NOT NULL column: left unset it stays at DateTime.MinValue, which is
        /// below the lowest value the SQL datetime type can hold, so it must be assigned before
        /// Insert or the submit fails and Insert returns false.
        /// </summary>
        private System.DateTime _DateOfValid;
        private string _Tech;
        private string _ProductNoOfDevice;
        private string _NameEn;
        private string _ModelEn;
        private string _TechEn;
        private string _Range;
        private string _EquipmentSign;
        private string _RangeEn;

        #region 构造函数
        public TCertEquipment()
        {
            // Runs the partial creation hook; if no other part of this partial class implements
            // OnCreated, the call has no effect.
            OnCreated();
        }
        #endregion

        #region 列

        /// <summary>
        /// The database assigns ID on insert, and AutoSync.OnInsert copies the new identity back
        /// into this property after SubmitChanges, so a value set before Insert is not sent and is
        /// replaced.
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
                // Assigning an equal value does nothing: no hooks run and no events fire, so the
                // row is not marked as changed.
                if ((this._ID != value))
                {
                    this.OnIDChanging(value);
                    // PropertyChanging has to fire before the field changes; a LINQ to SQL change
                    // tracker listening to it keeps the original values at this point, and raising
                    // it after the assignment would lose the old value it compares against.
                    this.SendPropertyChanging();
                    this._ID = value;
                    // The name passed must match the property name exactly for bound controls to
                    // refresh the right column.
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        /// <summary>
        /// BaseID holds the owning certificate's ID; GetList filters on it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaseID", DbType = "Int NOT NULL")]
        public int BaseID
        {
            get
            {
                return this._BaseID;
            }
            set
            {
                if ((this._BaseID != value))
                {
                    this.OnBaseIDChanging(value);
                    this.SendPropertyChanging();
                    this._BaseID = value;
                    this.SendPropertyChanged("BaseID");
                    this.OnBaseIDChanged();
                }
            }
        }

        /// <summary>
        /// ItemNo sets the display order, and GetList sorts by it ascending; as a smallint it holds
        /// -32768 to 32767.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemNo", DbType = "SmallInt NOT NULL")]
        public short ItemNo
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

        /// <summary>
        /// Nullable varchar columns map to plain strings, with null stored as NULL. The declared
        /// lengths are not checked here; with SQL Server's default settings a longer value is
        /// rejected on submit and Insert returns false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EquipmentNo", DbType = "VarChar(50)")]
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
                    this.OnEquipmentNoChanging(value);
                    this.SendPropertyChanging();
                    this._EquipmentNo = value;
                    this.SendPropertyChanged("EquipmentNo");
                    this.OnEquipmentNoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Model", DbType = "VarChar(80)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertificationNo", DbType = "VarChar(80)")]
        public string CertificationNo
        {
            get
            {
                return this._CertificationNo;
            }
            set
            {
                if ((this._CertificationNo != value))
                {
                    this.OnCertificationNoChanging(value);
                    this.SendPropertyChanging();
                    this._CertificationNo = value;
                    this.SendPropertyChanged("CertificationNo");
                    this.OnCertificationNoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfValid", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfValid
        {
            get
            {
                return this._DateOfValid;
            }
            set
            {
                // DateTime inequality compares ticks only, so assigning the same moment with a
                // different Kind is not treated as a change.
                if ((this._DateOfValid != value))
                {
                    this.OnDateOfValidChanging(value);
                    this.SendPropertyChanging();
                    this._DateOfValid = value;
                    this.SendPropertyChanged("DateOfValid");
                    this.OnDateOfValidChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tech", DbType = "VarChar(150)")]
        public string Tech
        {
            get
            {
                return this._Tech;
            }
            set
            {
                if ((this._Tech != value))
                {
                    this.OnTechChanging(value);
                    this.SendPropertyChanging();
                    this._Tech = value;
                    this.SendPropertyChanged("Tech");
                    this.OnTechChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductNoOfDevice", DbType = "VarChar(40)")]
        public string ProductNoOfDevice
        {
            get
            {
                return this._ProductNoOfDevice;
            }
            set
            {
                if ((this._ProductNoOfDevice != value))
                {
                    this.OnProductNoOfDeviceChanging(value);
                    this.SendPropertyChanging();
                    this._ProductNoOfDevice = value;
                    this.SendPropertyChanged("ProductNoOfDevice");
                    this.OnProductNoOfDeviceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameEn", DbType = "VarChar(240)")]
        public string NameEn
        {
            get
            {
                return this._NameEn;
            }
            set
            {
                if ((this._NameEn != value))
                {
                    this.OnNameEnChanging(value);
                    this.SendPropertyChanging();
                    this._NameEn = value;
                    this.SendPropertyChanged("NameEn");
                    this.OnNameEnChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ModelEn", DbType = "VarChar(240)")]
        public string ModelEn
        {
            get
            {
                return this._ModelEn;
            }
            set
            {
                if ((this._ModelEn != value))
                {
                    this.OnModelEnChanging(value);
                    this.SendPropertyChanging();
                    this._ModelEn = value;
                    this.SendPropertyChanged("ModelEn");
                    this.OnModelEnChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TechEn", DbType = "VarChar(240)")]
        public string TechEn
        {
            get
            {
                return this._TechEn;
            }
            set
            {
                if ((this._TechEn != value))
                {
                    this.OnTechEnChanging(value);
                    this.SendPropertyChanging();
                    this._TechEn = value;
                    this.SendPropertyChanged("TechEn");
                    this.OnTechEnChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Range", DbType = "VarChar(100)")]
        public string Range
        {
            get
            {
                return this._Range;
            }
            set
            {
                if ((this._Range != value))
                {
                    this.OnRangeChanging(value);
                    this.SendPropertyChanging();
                    this._Range = value;
                    this.SendPropertyChanged("Range");
                    this.OnRangeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EquipmentSign", DbType = "VarChar(10)")]
        public string EquipmentSign
        {
            get
            {
                return this._EquipmentSign;
            }
            set
            {
                if ((this._EquipmentSign != value))
                {
                    this.OnEquipmentSignChanging(value);
                    this.SendPropertyChanging();
                    this._EquipmentSign = value;
                    this.SendPropertyChanged("EquipmentSign");
                    this.OnEquipmentSignChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RangeEn", DbType = "VarChar(240)")]
        public string RangeEn
        {
            get
            {
                return this._RangeEn;
            }
            set
            {
                if ((this._RangeEn != value))
                {
                    this.OnRangeEnChanging(value);
                    this.SendPropertyChanging();
                    this._RangeEn = value;
                    this.SendPropertyChanged("RangeEn");
                    this.OnRangeEnChanged();
                }
            }
        }
        #endregion

        /// <summary>
        /// Classifies a row from the DataSetQ equipment query against outDay, the day the equipment
        /// is to be used. Checks run in a fixed order and the first one that matches decides:
        /// missing State, State other than 正常, the fixed 1900 date, missing DeviceType, then
        /// expiry.
        /// </summary>
        public static ECertEquipmentCanUseState CanUse(DataSetQ.pd4CertQueryEquipmentRow item, DateTime outDay)
        {
            // A null or empty State is treated the same as any State other than 正常.
            if (item.State == null || item.State == "") return ECertEquipmentCanUseState.UnNormal;
            // Equals here is ordinal and case-sensitive, so 正常 with surrounding spaces still makes
            // the row UnNormal.
            if (!item.State.Equals("正常")) return ECertEquipmentCanUseState.UnNormal;
            // This exact value counts as expired for every DeviceType, including the exempt one,
            // because it is tested before the exemption below; it must match to the tick, so a
            // time part on that day skips this branch.
            if (item.DateOfValid.Equals(new DateTime(1900, 1, 1))) return ECertEquipmentCanUseState.OutDay;
            // Only rows with a normal State and a real date get here; a missing DeviceType then
            // gives UnNormal rather than OutDay.
            if (item.DeviceType == null || item.DeviceType == "") return ECertEquipmentCanUseState.UnNormal;
            // Only calendar days are compared, with times dropped. Example: valid through day D at
            // any hour with outDay on D gives CanUse; outDay on D+1 gives OutDay unless DeviceType
            // is 非计量设备, which never expires by this test.
            if ((item.DateOfValid.Date < outDay.Date) && !item.DeviceType.Equals("非计量设备")) return ECertEquipmentCanUseState.OutDay;
            // Reached when State is 正常, the date is not the fixed 1900 value, DeviceType is set,
            // and either the date is not before outDay or the device is exempt.
            return ECertEquipmentCanUseState.CanUse;
        }


        #region 查询，插入

        /// <summary>
        /// 查询校验设备列表
        /// </summary>
        /// <param name="CertID">证书ID</param>
        /// <returns></returns>
        public static List<TCertEquipment> GetList(int CertID)
        {
            try
            {
                // Each call opens its own context and disposes it on leaving the using block.
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    var v = from p in dc.TCertEquipment
                            where p.BaseID == CertID
                            orderby p.ItemNo
                            select p;
                    // ToList runs the query while the context is still open; returning the
                    // deferred query would fail once the context is disposed. A certificate with
                    // no rows gives an empty list, not null.
                    return v.ToList();
                }
            }
            catch (Exception err)
            {
                // Only the exception message is logged, not the stack trace; the tag names the
                // failing method.
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TCertEquipment.GetList");
                // Null signals failure, so callers must tell it apart from an empty list before
                // iterating.
                return null;
            }
        }

        /// <summary>
        /// 增加新主设备校验开单检查设备
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                // A fresh context is used, so this object must be newly built and not tracked by
                // another context, such as one loaded through GetList; LINQ to SQL refuses such an
                // entity, and that exception ends as false.
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    // InsertOnSubmit only queues the row; nothing reaches the database until
                    // SubmitChanges.
                    dc.TCertEquipment.InsertOnSubmit(this);
                    // On success the generated identity has been written back into ID, so the
                    // caller's object holds its new key when true is returned.
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception err)
            {
                // Any failure, whether a constraint, a length limit or a connection error, is
                // logged and reported as false; nothing is retried.
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TCertEquipment.Insert");
                return false;
            }
        }
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks called by the constructor and setters; a hook with no implementation in
        /// another part of this partial class has no effect, and each Changing hook sees the new
        /// value before it is stored.
        /// </summary>
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnBaseIDChanging(int value);
        partial void OnBaseIDChanged();
        partial void OnItemNoChanging(short value);
        partial void OnItemNoChanged();
        partial void OnEquipmentNoChanging(string value);
        partial void OnEquipmentNoChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnModelChanging(string value);
        partial void OnModelChanged();
        partial void OnCertificationNoChanging(string value);
        partial void OnCertificationNoChanged();
        partial void OnDateOfValidChanging(System.DateTime value);
        partial void OnDateOfValidChanged();
        partial void OnTechChanging(string value);
        partial void OnTechChanged();
        partial void OnProductNoOfDeviceChanging(string value);
        partial void OnProductNoOfDeviceChanged();
        partial void OnNameEnChanging(string value);
        partial void OnNameEnChanged();
        partial void OnModelEnChanging(string value);
        partial void OnModelEnChanged();
        partial void OnTechEnChanging(string value);
        partial void OnTechEnChanged();
        partial void OnRangeChanging(string value);
        partial void OnRangeChanged();
        partial void OnEquipmentSignChanging(string value);
        partial void OnEquipmentSignChanged();
        partial void OnRangeEnChanging(string value);
        partial void OnRangeEnChanged();
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called by every setter before the assignment; does nothing when no one has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a new args object for each call so it can carry the property name, unlike the
        /// shared nameless args used for PropertyChanging.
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
    /// 校验标准依据表
    /// </summary>
    [Table(Name = "dbo.TCertAccording")]
    public partial class TCertAccording : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Same shared, nameless PropertyChanging args as in TCertEquipment.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _ID;
        private int _BaseID;
        private short _ItemNo;
        private string _Name;
        private string _No;
        private string _NameEn;

        #region 构造函数
        public TCertAccording()
        {
            OnCreated();
        }
        #endregion

        #region 列
        /// <summary>
        /// Database-generated key, written back into ID after a successful Insert.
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
                // Same guarded setter sequence as in TCertEquipment: equal values are ignored, and
                // PropertyChanging fires before the field changes.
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
        /// The certificate ID that GetList and GetPDFCertAccording filter on.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaseID", DbType = "Int NOT NULL")]
        public int BaseID
        {
            get
            {
                return this._BaseID;
            }
            set
            {
                if ((this._BaseID != value))
                {
                    this.OnBaseIDChanging(value);
                    this.SendPropertyChanging();
                    this._BaseID = value;
                    this.SendPropertyChanged("BaseID");
                    this.OnBaseIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemNo", DbType = "SmallInt NOT NULL")]
        public short ItemNo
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

        /// <summary>
        /// Name and NameEn allow up to 400 characters each; together with No they make up each line
        /// built by GetPDFCertAccording.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "VarChar(400)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_No", DbType = "VarChar(40)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameEn", DbType = "VarChar(400)")]
        public string NameEn
        {
            get
            {
                return this._NameEn;
            }
            set
            {
                if ((this._NameEn != value))
                {
                    this.OnNameEnChanging(value);
                    this.SendPropertyChanging();
                    this._NameEn = value;
                    this.SendPropertyChanged("NameEn");
                    this.OnNameEnChanged();
                }
            }
        }
        #endregion


        /// <summary>
        /// True when Execution is Y or P in either case, compared under the current culture; any
        /// other value, including empty, gives false. Execution must not be null, because Equals is
        /// called on it directly and nothing here catches the exception.
        /// </summary>
        public static bool CanUse(DataSetQ.pd4CertQueryTechnicalFileRow item)
        {
            if (item.Execution.Equals("Y", StringComparison.CurrentCultureIgnoreCase) || item.Execution.Equals("P", StringComparison.CurrentCultureIgnoreCase)) return true;
            else return false;
        }

        /// <summary>
        /// 获取证书标准
        /// </summary>
        /// <param name="certid">证书ID</param>
        /// <returns></returns>
        public static string GetPDFCertAccording(int certid)
        {
            // Collects one line of text per matching row.
            StringBuilder strB = new StringBuilder("");
            // The context is obtained outside the try block, so a failure here reaches the caller
            // instead of producing an empty string; once it is obtained, finally disposes it on
            // every path.
            dcCertDataContext dc = dcCertDataContext.GetContext();
            try
            {
                // No orderby is applied, so lines come in whatever order the database returns
                // them, not by ItemNo. The query runs as the loop starts, inside the try.
                foreach (TCertAccording v in dc.TCertAccording.Where(p => p.BaseID.Equals(certid)))
                {
                    // Each line is No, Name and NameEn joined by single spaces and ended by CR LF;
                    // string concatenation turns a null part into empty text, so No A1, Name N and
                    // NameEn null give A1 N, then a trailing space and CR LF.
                    strB.Append(v.No + " " + v.Name + " " + v.NameEn + "\r\n");
                }
                // With no matching rows the result is an empty string, the same value the catch
                // returns, so callers cannot tell no rows from a failure.
                return strB.ToString();
            }
            catch
            {
                // Errors here are swallowed without being logged.
                return "";
            }
            finally
            {
                dc.Dispose();
            }
        }

        #region 查询，插入

        /// <summary>
        /// 查询校验标准依据列表
        /// </summary>
        /// <param name="CertID">证书ID</param>
        /// <returns></returns>
        public static List<TCertAccording> GetList(int CertID)
        {
            try
            {
                // A separate context for this query, disposed when the using block ends.
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    var v = from p in dc.TCertAccording
                            where p.BaseID == CertID
                            orderby p.ItemNo
                            select p;
                    // Materialized before the context closes; empty when the certificate has no
                    // rows, ordered by ItemNo otherwise.
                    return v.ToList();
                }
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TCertAccording.GetList");
                // Null means failure, as in TCertEquipment.GetList.
                return null;
            }
        }



        /// <summary>
        /// 增加校验标准依据
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                // Same rules as TCertEquipment.Insert: a fresh context, an object not tracked
                // elsewhere, and ID filled from the database on success.
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    dc.TCertAccording.InsertOnSubmit(this);
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception err)
            {
                // Logged with this class's tag before reporting false.
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TCertAccording.Insert");
                return false;
            }
        }
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks for this class; without an implementation elsewhere they have no effect.
        /// </summary>
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnBaseIDChanging(int value);
        partial void OnBaseIDChanged();
        partial void OnItemNoChanging(short value);
        partial void OnItemNoChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnNoChanging(string value);
        partial void OnNoChanged();
        partial void OnNameEnChanging(string value);
        partial void OnNameEnChanged();
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires before each assignment so a tracker can keep the old values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Carries the changed property's name to PropertyChanged listeners.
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
    /// 模块标准依据表
    /// </summary>
    [Table(Name = "dbo.TModelAccording")]
    public partial class TModelAccording : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _ID;
        private int _BaseID;
        private short _ItemNo;
        private string _No;

        #region 构造函数
        public TModelAccording()
        {
            OnCreated();
        }
        #endregion

        #region 列
        /// <summary>
        /// Database-generated key, copied back after Insert by AutoSync.OnInsert.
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
        /// Holds the owning module's ID; this class itself only inserts rows and never reads them
        /// back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaseID", DbType = "Int NOT NULL")]
        public int BaseID
        {
            get
            {
                return this._BaseID;
            }
            set
            {
                if ((this._BaseID != value))
                {
                    this.OnBaseIDChanging(value);
                    this.SendPropertyChanging();
                    this._BaseID = value;
                    this.SendPropertyChanged("BaseID");
                    this.OnBaseIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemNo", DbType = "SmallInt NOT NULL")]
        public short ItemNo
        {
            get
            {
                return this._ItemNo;
            }
            set
            {
                // Unchanged values are ignored, so the row is only marked changed by a real new
                // ItemNo.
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

        /// <summary>
        /// Declared non-nullable both here and in the column type, so No must be set before Insert;
        /// a null value fails on submit and Insert returns false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_No", DbType = "VarChar(40) NOT NULL", CanBeNull = false)]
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
        #endregion

        #region 插入

        /// <summary>
        /// 增加模块标准依据
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                // A fresh context per insert, so the object must not be tracked by another
                // context.
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    dc.TModelAccording.InsertOnSubmit(this);
                    // Runs the INSERT; ID then holds the generated key.
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception err)
            {
                // Any failure is logged and turned into false.
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TModelAccording.Insert");
                return false;
            }
        }
        #endregion

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnBaseIDChanging(int value);
        partial void OnBaseIDChanged();
        partial void OnItemNoChanging(short value);
        partial void OnItemNoChanged();
        partial void OnNoChanging(string value);
        partial void OnNoChanged();
        #endregion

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

    /// <summary>
    /// 证书数据文件
    /// </summary>
    [Table(Name = "dbo.TModelDatumOle")]
    public partial class TModelDatumOle : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// CertID is the key and is not generated by the database, so the caller supplies it; the
        /// table holds at most one data file per certificate ID.
        /// </summary>
        private int _CertID;
        private System.Data.Linq.Binary _Datum;

        #region 构造函数
        public TModelDatumOle()
        {
            OnCreated();
        }

        #endregion

        #region 列
        /// <summary>
        /// Primary key without IsDbGenerated: it is sent as given on insert, and inserting a CertID
        /// that already exists violates the key and makes Insert return false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CertID
        {
            get
            {
                return this._CertID;
            }
            set
            {
                if ((this._CertID != value))
                {
                    this.OnCertIDChanging(value);
                    this.SendPropertyChanging();
                    this._CertID = value;
                    this.SendPropertyChanged("CertID");
                    this.OnCertIDChanged();
                }
            }
        }

        /// <summary>
        /// Stored in an SQL image column. UpdateCheck.Never leaves it out of the optimistic
        /// concurrency check, since image values cannot be compared in a WHERE clause.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Datum", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary Datum
        {
            get
            {
                return this._Datum;
            }
            set
            {
                // Binary's inequality operator compares the byte contents, so assigning an equal
                // copy is ignored.
                if ((this._Datum != value))
                {
                    this.OnDatumChanging(value);
                    this.SendPropertyChanging();
                    this._Datum = value;
                    this.SendPropertyChanged("Datum");
                    this.OnDatumChanged();
                }
            }
        }
        #endregion

        /// <summary>
        /// Ignores this object's own fields and loads the row for certid in a new context. The
        /// whole row, Datum included, is read at once, because the column is a plain Binary rather
        /// than a delay-loaded link.
        /// </summary>
        public TModelDatumOle GetItem(int certid)
        {
            try
            {
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    var v = dc.TModelDatumOle.FirstOrDefault(p => p.CertID == certid);
                    // A missing row and a failed query both give null; only the failure is logged.
                    if (v == null) return null;
                    return v;
                }
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TModelDatumOle.GetResult");
            }
            return null;
        }

        /// <summary>
        /// Writes Datum to fileName, creating the file or overwriting an existing one. Datum must
        /// already hold data, for example from GetItem; if it is null the exception is caught and
        /// false is returned.
        /// </summary>
        public bool CreatResult(string fileName)
        {
            try
            {
                // A missing directory, a locked file or a denied path also lands in the catch.
                File.WriteAllBytes(fileName, this.Datum.ToArray());
                return true;
            }
            catch (Exception er)
            {
                // Logged as a warning, whereas the database methods log errors.
                EventLoger.GetXMLLoger().Save(er.Message, EventTypes.Warning, "OfficeControler.CreatNewCert");
                return false;
            }
        }

        #region 插入，删除

        /// <summary>
        /// 增加数据文件
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    // CertID and Datum must be set before this call; CertID is sent exactly as
                    // given.
                    dc.TModelDatumOle.InsertOnSubmit(this);
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TModelDatumOle.Insert");
                return false;
            }
        }

        /// <summary>
        /// 删除数据文件
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    // Looks the row up again by CertID in this new context, because this object is
                    // not tracked by it and DeleteOnSubmit needs a tracked entity; only this
                    // object's CertID is used.
                    TModelDatumOle v = dc.TModelDatumOle.FirstOrDefault(p => p.CertID == this.CertID);
                    // No row for this CertID gives false without logging, the same result a failed
                    // delete gives.
                    if (v == null)
                        return false;
                    dc.TModelDatumOle.DeleteOnSubmit(v);
                    // Issues the DELETE; with Datum excluded from conflict checks, the row is
                    // matched by CertID alone.
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception err)
            {
                // Logged with the tag as written, then false is returned.
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TCertDetail.Delete");
                return false;
            }
        }
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks; a Changing hook sees the new value first, including a new Datum before it
        /// is stored.
        /// </summary>
        partial void OnCreated();
        partial void OnCertIDChanging(int value);
        partial void OnCertIDChanged();
        partial void OnDatumChanging(System.Data.Linq.Binary value);
        partial void OnDatumChanged();
        #endregion



        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised before each assignment so the tracker can keep the old Datum and CertID.
        /// </summary>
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


    /// <summary>
    /// 模块主设备列表
    /// </summary>
    [Table(Name = "dbo.TModelEquipment")]
    public partial class TModelEquipment : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _ID;
        private int _BaseID;
        private short _ItemNo;
        private string _EquipmentNo;
        /// <summary>
        /// A single char mapped to a Char(1) NOT NULL column; left unset it holds the default char
        /// value '\0'.
        /// </summary>
        private char _EquipmentSign;

        #region 构造函数
        public TModelEquipment()
        {
            OnCreated();
        }
        #endregion

        #region 列
        /// <summary>
        /// Database-generated key, filled in after a successful Insert.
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
        /// Module ID that GetList filters on.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaseID", DbType = "Int NOT NULL")]
        public int BaseID
        {
            get
            {
                return this._BaseID;
            }
            set
            {
                if ((this._BaseID != value))
                {
                    this.OnBaseIDChanging(value);
                    this.SendPropertyChanging();
                    this._BaseID = value;
                    this.SendPropertyChanged("BaseID");
                    this.OnBaseIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemNo", DbType = "SmallInt NOT NULL")]
        public short ItemNo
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

        /// <summary>
        /// Both here and in the column the value is non-nullable, so EquipmentNo must be set before
        /// Insert or the submit fails and Insert returns false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EquipmentNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
                    this.OnEquipmentNoChanging(value);
                    this.SendPropertyChanging();
                    this._EquipmentNo = value;
                    this.SendPropertyChanged("EquipmentNo");
                    this.OnEquipmentNoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EquipmentSign", DbType = "Char(1) NOT NULL")]
        public char EquipmentSign
        {
            get
            {
                return this._EquipmentSign;
            }
            set
            {
                // Chars compare by code unit, so changing only the letter case counts as a change.
                if ((this._EquipmentSign != value))
                {
                    this.OnEquipmentSignChanging(value);
                    this.SendPropertyChanging();
                    this._EquipmentSign = value;
                    this.SendPropertyChanged("EquipmentSign");
                    this.OnEquipmentSignChanged();
                }
            }
        }
        #endregion

        #region 查询，插入

        /// <summary>
        /// 查询模块检查设备列表
        /// </summary>
        /// <param name="ModelID">模块ID</param>
        /// <returns></returns>
        public static List<TModelEquipment> GetList(int ModelID)
        {
            try
            {
                // Own context per call, disposed when the using block ends.
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    var v = from p in dc.TModelEquipment
                            where p.BaseID == ModelID
                            orderby p.ItemNo
                            select p;
                    // Rows for one module, ordered by ItemNo and materialized before the context
                    // closes; an empty list when the module has none.
                    return v.ToList();
                }
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TModelEquipment.GetList");
                // Null means failure, so callers must check it before use.
                return null;
            }
        }

        /// <summary>
        /// 增加模块检查设备
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {
                    // Only queues the row; the INSERT happens in SubmitChanges on the next line.
                    dc.TModelEquipment.InsertOnSubmit(this);
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception err)
            {
                // Logged with this class's tag, then false is returned.
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TModelEquipment.Insert");
                return false;
            }
        }
        #endregion

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnBaseIDChanging(int value);
        partial void OnBaseIDChanged();
        partial void OnItemNoChanging(short value);
        partial void OnItemNoChanged();
        partial void OnEquipmentNoChanging(string value);
        partial void OnEquipmentNoChanged();
        partial void OnEquipmentSignChanging(char value);
        partial void OnEquipmentSignChanged();
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing without subscribers; otherwise signals an upcoming change with the shared
        /// nameless args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Passes the changed property's name so bound controls refresh that column.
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
