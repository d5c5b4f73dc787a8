/*
 * Stores and retrieves device records in the DeviceList table through LINQ to SQL, and
 * dcQDataContext exposes that table and the program's other tables and views. Every operation asks
 * dcQDataContext.GetContext for a fresh context. Reads hand back entities that no context tracks
 * afterwards. Insert attaches this instance directly, while update and Delete first reload the row
 * by ID into their own context and then change or remove it. Property setters raise
 * PropertyChanging before and PropertyChanged after each real change, and this is how a tracking
 * context learns which columns to write on SubmitChanges. Failures are caught and logged, and the
 * caller sees them only as null or false. A typical sequence is New, then setting the properties,
 * then Insert; or GetDevice, then changing properties, then update.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Platform.Common;

namespace Platform.LinQData.QualityData
{
    /// <summary>
    /// 设备状态表
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.DeviceList")]
    public class DeviceList : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance is reused for every PropertyChanging event, so no argument object is
        /// allocated per change. It is safe to share because it carries no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field for ID. Each column attribute names its field through Storage, so LINQ to
        /// SQL writes loaded values straight into these fields and bypasses the setters.
        /// Materializing a row therefore raises no change events and marks nothing as modified.
        /// </summary>
        private int _ID;

        private string _NoOfDepartment;

        private string _No;

        private string _Name;

        private string _DeviceType;

        private string _Model;

        private string _Range;

        private string _State;

        private string _NationalFrom;

        private string _Manufacturer;

        private string _ProductNoOfDevice;

        /// <summary>
        /// New sets this to 1, and it is the only field New gives a non-zero default.
        /// </summary>
        private int _Quantity;

        private decimal _Price;

        private string _NoOfCustodian;

        /// <summary>
        /// New does not set this field, DateOfBuy or DateOfState, so they keep default(DateTime),
        /// which is year 1. The SQL Server DateTime type starts in 1753 and cannot hold that value,
        /// so all three must be set before Insert, or SubmitChanges throws and Insert returns
        /// false.
        /// </summary>
        private System.DateTime _DateOfEnter;

        private string _Location;

        private string _Memo;

        private string _Tech;

        private string _NameEn;

        private string _ModelEn;

        private string _RangeEn;

        private string _TechEn;

        private string _ManufacturerEn;

        private string _Unit;

        private System.DateTime _DateOfBuy;

        private string _VoucherNo;

        private string _Attachment;

        private string _Supplier;

        private System.DateTime _DateOfState;

        /// <summary>
        /// Holds a test-record identifier. New() sets it to 0, and update() never copies it.
        /// </summary>
        private int _LastTestID;

        /// <summary>
        /// 赋默认值
        /// </summary>
        public void New()
        {
            // Each assignment goes through the property setter, so calling New on an instance a
            // context is tracking marks these columns as changed. Strings get "" instead of null,
            // which gives the NOT NULL column No a storable value.
            this.NoOfDepartment = "";
            this.No = "";
            this.Name = "";
            this.DeviceType = "";
            this.Model = "";
            this.Range = "";
            this.State = "";
            this.NationalFrom = "";
            this.Manufacturer = "";
            this.ProductNoOfDevice = "";
            // Quantity defaults to 1 and Price to 0. Both columns are NOT NULL, and both value
            // types would be 0 even without these lines.
            this.Quantity = 1;
            this.Price = 0;
            this.NoOfCustodian = "";            
            this.Location = "";
            this.Memo = "";
            this.Tech = "";
            this.NameEn = "";
            this.ModelEn = "";
            this.RangeEn = "";
            this.TechEn = "";
            this.ManufacturerEn = "";
            this.Unit = "";
            this.VoucherNo = "";
            this.Attachment = "";
            this.Supplier = "";
            this.LastTestID = 0;
        }


        /// <summary>
        /// 读取一条数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DeviceList GetDevice(int id)
        {
            try
            {
                // The context is disposed before the caller uses the result, so the returned
                // entity is detached. It must not be fed back into another context's change
                // tracking without going through Insert, update or Delete.
                using (dcQDataContext DC = dcQDataContext.GetContext())
                {
                    // Becomes a SELECT TOP (1) with a WHERE on ID. ID is the primary key, so at
                    // most one row can match.
                    var q = DC.DeviceList.FirstOrDefault(p => p.ID == id);
                    if (q == null)
                        return null;
                    else
                        return q;
                }
            }
            catch (Exception exp)
            {
                // Only the exception message is logged. The method then falls through and returns
                // null, so a caller cannot tell a failed query from an ID that does not exist.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "DeviceList.GetDevice");
            }
            return null;
        }

        /// <summary>
        /// 读取一条数据
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        public static DeviceList GetDevice(string no)
        {
            try
            {
                using (dcQDataContext DC = dcQDataContext.GetContext())
                {
                    // No is not a key, so several rows can share a value. With no ORDER BY, the
                    // database picks which of them comes first. String.Equals becomes SQL
                    // equality, so case and trailing spaces are compared by the column's collation
                    // and not by .NET rules.
                    var q = DC.DeviceList.FirstOrDefault(p => p.No.Equals(no));
                    if (q == null)
                        return null;
                    else
                        return q;
                }
            }
            catch (Exception exp)
            {
                // The log entry uses the same source text as the int overload, so the log does not
                // show which overload failed.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "DeviceList.GetDevice");
            }
            return null;
        }

        /// <summary>
        /// 储存位置
        /// </summary>
        /// <param name="noOfDepartment">部门编号</param>
        /// <returns></returns>
        public static List<String> QueryListLocation(string noOfDepartment)
        {
            // This context is never disposed, and its connection is only released when the object
            // is collected.
            dcQDataContext DC = dcQDataContext.GetContext();
            // The query is deferred, and nothing runs until Count. Distinct becomes SELECT
            // DISTINCT and the null test becomes IS NOT NULL, so "" is kept. For example, Location
            // values "A", "A", null and "" in one department give the two entries "A" and "", in
            // an order the database chooses.
            var q = (from r in DC.DeviceList
                     where r.NoOfDepartment.Equals(noOfDepartment)
                           && r.Location != null
                     select r.Location).Distinct();
            // Count() and ToList() each send a query to the database, so the list is read in two
            // round trips. A row inserted in between can appear in the list even though the count
            // was taken without it.
            if (q == null || q.Count() < 1)
                return null;
            else
                return q.ToList();
        }

        /// <summary>
        /// 保管人二维码
        /// </summary>
        /// <param name="noOfDepartment">部门编号</param>
        /// <returns></returns>
        public static List<String> QueryListNoOfCustodian(string noOfDepartment)
        {
            // Same pattern as QueryListLocation, applied to NoOfCustodian. It keeps a context that
            // is never disposed, runs a deferred DISTINCT query, drops NULL values but keeps "",
            // and returns null when nothing is found.
            dcQDataContext DC = dcQDataContext.GetContext();
            var q = (from r in DC.DeviceList
                     where r.NoOfDepartment.Equals(noOfDepartment)
                           && r.NoOfCustodian != null
                     select r.NoOfCustodian).Distinct();
            // When nothing is found the result is null and not an empty list, so callers that bind
            // or loop over the result must check for null first.
            if (q == null || q.Count() < 1)
                return null;
            else
                return q.ToList();
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        /// <returns></returns>
        public static List<String> QueryListUnit()
        {
            // This lookup has no department filter, so it collects distinct units from every row
            // in the table.
            dcQDataContext DC = dcQDataContext.GetContext();
            var q = (from r in DC.DeviceList
                     where r.Unit != null
                     select r.Unit).Distinct();
            // Returns null when every row has a NULL Unit or the table is empty. As above, the
            // count and the list come from two separate queries.
            if (q == null || q.Count() < 1)
                return null;
            else
                return q.ToList();
        }

        /// <summary>
        /// 实验室设备周检
        /// </summary>
        /// <param name="dateOfValidFrom">有效日期开始</param>
        /// <param name="dateOfValidTo">有效日期结束</param>
        /// <param name="datetype">日期类型（确认日期，有效日期）</param>
        /// <param name="noOfDepartment">部门编号</param>
        /// <param name="location">储存位置</param>
        /// <returns></returns>
        public static List<V_DeviceWeekTest> QueryDeviceWeekTest(DateTime dateOfValidFrom, DateTime dateOfValidTo, string datetype, string noOfDepartment, string location)
        {
            // Each branch ends in ToList, so the rows are read before the method returns. The list
            // can be used later without this context, which is never disposed.
            dcQDataContext DC = dcQDataContext.GetContext();
            // 确认日期 / 有效日期
            List<V_DeviceWeekTest> q = null;
            // datetype must be exactly "有效日期" to filter on DateOfValid, or "确认日期" to filter on
            // DateOfConfirm. Any other value, including null, matches no case and the method
            // returns null rather than an empty list.
            switch (datetype)
            {
                // switch on a string compares the exact characters, so a value with extra spaces
                // or other text matches no case. Both date bounds are inclusive and include the
                // time part: if dateOfValidTo is midnight, a row exactly at that moment is
                // returned, but a row later on the same day is not.
                case "有效日期":
                    // All five conditions must hold. A row passes the location test when its
                    // Location equals the argument or is the empty string, so rows with no
                    // location appear for every location asked for. A NULL Location never
                    // satisfies SQL equality, so those rows are left out.
                    q = (from p in DC.V_DeviceWeekTest
                              where p.DateOfValid <= dateOfValidTo
                                    && p.DateOfValid >= dateOfValidFrom
                                    && p.State.Equals("正常")
                                    && p.NoOfDepartment.Equals(noOfDepartment)
                                    && (p.Location.Equals(location) || p.Location == "")
                              select p).ToList();
                    // q now holds the materialized list, which may be empty. Only a datetype with
                    // no matching case leaves it null.
                    break;
                case "确认日期":
                    // The same filter as the branch above, but on DateOfConfirm. The parameters
                    // keep their dateOfValid names even here.
                    q = (from p in DC.V_DeviceWeekTest
                              where p.DateOfConfirm <= dateOfValidTo
                                    && p.DateOfConfirm >= dateOfValidFrom
                                    && p.State.Equals("正常")
                                    && p.NoOfDepartment.Equals(noOfDepartment)
                                    && (p.Location.Equals(location) || p.Location == "")
                              select p).ToList();
                    // Both branches produce the same kind of list, and the caller cannot tell from
                    // the result which date was used.
                    break;
            }
            // The caller gets null for an unrecognized datetype, and otherwise a list that may be
            // empty.
            return q;
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                // Insert attaches this object to the context, which is then disposed. Calling
                // Insert twice on the same instance attempts a second row with the same No.
                using (dcQDataContext DC = dcQDataContext.GetContext())
                {
                    // InsertOnSubmit only queues the insert, and nothing reaches the database
                    // until SubmitChanges. Because ID uses AutoSync.OnInsert, SubmitChanges writes
                    // the generated key back into this instance. After a true result, this.ID
                    // identifies the new row and can be used directly by update or Delete.
                    DC.DeviceList.InsertOnSubmit(this);
                    // All columns are sent, including the three dates, so any date left at its
                    // default makes this call throw. The catch below then turns that into false.
                    DC.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exp)
            {
                // Any failure is reported the same way, whether it is a bad date, an over-long
                // string or a lost connection. The message is logged and the method returns false.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "DeviceList.Insert");
            }
            return false;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <returns></returns>
        public bool update()
        {
            try
            {
                using (dcQDataContext DC = dcQDataContext.GetContext())
                {
                    // The row is matched on ID, the mapped key, so No can be changed below.
                    DeviceList p = DC.DeviceList.FirstOrDefault(g => g.ID == this.ID);
                    // Returns false when no row has this ID. An instance that was never inserted
                    // still has ID 0, so it matches a row only if a row with ID 0 exists.
                    if (p == null)
                        return false;
                    // The values go through p's setters, so only properties whose value actually
                    // differs are marked changed, and the UPDATE sets only those columns. If
                    // nothing differs, SubmitChanges sends no UPDATE and the method still returns
                    // true. No column sets UpdateCheck, so LINQ to SQL adds the loaded values to
                    // the UPDATE's WHERE. If the row changes between this read and the submit,
                    // SubmitChanges throws a conflict and the method returns false.
                    p.NoOfDepartment = this.NoOfDepartment;
                    p.No = this.No;
                    p.Name = this.Name;
                    p.DeviceType = this.DeviceType;
                    p.Model = this.Model;
                    p.Range = this.Range;
                    p.State = this.State;
                    p.NationalFrom = this.NationalFrom;
                    p.Manufacturer = this.Manufacturer;
                    p.ProductNoOfDevice = this.ProductNoOfDevice;
                    p.Quantity = this.Quantity;
                    p.Price = this.Price;
                    p.NoOfCustodian = this.NoOfCustodian;
                    p.DateOfEnter = this.DateOfEnter;
                    p.Location = this.Location;
                    p.Memo = this.Memo;
                    p.Tech = this.Tech;
                    p.NameEn = this.NameEn;
                    p.ModelEn = this.ModelEn;
                    p.RangeEn = this.RangeEn;
                    p.TechEn = this.TechEn;
                    p.ManufacturerEn = this.ManufacturerEn;
                    p.Unit = this.Unit;
                    p.DateOfBuy = this.DateOfBuy;
                    p.VoucherNo = this.VoucherNo;
                    p.Attachment = this.Attachment;
                    p.Supplier = this.Supplier;
                    // ID, DateOfState and LastTestID are not copied, so update leaves their stored
                    // values as they were. Change them on the loaded row if they must be updated.
                    DC.SubmitChanges();
                    // true means the submit completed. It does not mean any column changed.
                    return true;
                }
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "DeviceList.Insert");
            }
            return false;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcQDataContext DC = dcQDataContext.GetContext())
                {
                    // The row is loaded again because DeleteOnSubmit accepts only an entity
                    // attached to this same context. This instance came from another context or
                    // was built by hand.
                    DeviceList p = DC.DeviceList.FirstOrDefault(g => g.ID == this.ID);
                    if (p == null)
                        return false;
                    // As with update, the DELETE's WHERE includes the values read just above. A
                    // row changed between the read and the submit causes a conflict, which is
                    // caught and reported as false.
                    DC.DeviceList.DeleteOnSubmit(p);
                    DC.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exp)
            {
                // Errors are logged with the exception message only, and the caller receives
                // false.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "DeviceList.Delete");
            }
            return false;
        }

        /// <summary>
        /// A tracking context subscribes to this event when it attaches an entity. That is why
        /// setters must raise it before they write the field.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised with the property's name after each change, so listeners can tell which member
        /// changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The identity column is the primary key, generated by the database and read back on insert.
        /// Values set on it before Insert are not sent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage = "_ID"
            , AutoSync = AutoSync.OnInsert
            , DbType = "Int NOT NULL IDENTITY"
            , IsDbGenerated = true, IsPrimaryKey = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Like every setter here, it raises events only when the value actually changes.
                // Assigning the same value leaves the entity unchanged for LINQ to SQL.
                if ((this._ID != value))
                {
                    // PropertyChanging must fire before the field changes, because the change
                    // tracker uses it to keep the original values it compares against at submit
                    // time.
                    this.SendPropertyChanging();
                    // The field is written only after the PropertyChanging notification and before
                    // PropertyChanged. Every setter below keeps this same three-step order.
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// This column is the department filter used by QueryListLocation, QueryListNoOfCustodian
        /// and, through the view's own column, QueryDeviceWeekTest. Its values are compared for
        /// exact equality in SQL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoOfDepartment", DbType = "VarChar(50)")]
        public string NoOfDepartment
        {
            get
            {
                return this._NoOfDepartment;
            }
            set
            {
                // String != compares contents. Assigning an equal string held in a different
                // object raises no events and marks nothing changed.
                if ((this._NoOfDepartment != value))
                {
                    this.SendPropertyChanging();
                    this._NoOfDepartment = value;
                    this.SendPropertyChanged("NoOfDepartment");
                }
            }
        }

        /// <summary>
        /// No is the device number. It cannot be null, because CanBeNull is false and the column is NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage = "_No"
            , DbType = "VarChar(100) NOT NULL"
            , CanBeNull = false
            , IsPrimaryKey = false)]
        public string No
        {
            get
            {
                return this._No;
            }
            set
            {
                // Changing No on a tracked instance is allowed, because rows are keyed by ID.
                // After the change, GetDevice(string) finds the row under the new number.
                if ((this._No != value))
                {
                    this.SendPropertyChanging();
                    this._No = value;
                    this.SendPropertyChanged("No");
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
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeviceType", DbType = "VarChar(100)")]
        public string DeviceType
        {
            get
            {
                return this._DeviceType;
            }
            set
            {
                if ((this._DeviceType != value))
                {
                    this.SendPropertyChanging();
                    this._DeviceType = value;
                    this.SendPropertyChanged("DeviceType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Model", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Range", DbType = "VarChar(200)")]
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
                    this.SendPropertyChanging();
                    this._Range = value;
                    this.SendPropertyChanged("Range");
                }
            }
        }

        /// <summary>
        /// Free text with no fixed set of values here. update copies it, but DateOfState is left
        /// untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_State", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NationalFrom", DbType = "VarChar(100)")]
        public string NationalFrom
        {
            get
            {
                return this._NationalFrom;
            }
            set
            {
                if ((this._NationalFrom != value))
                {
                    this.SendPropertyChanging();
                    this._NationalFrom = value;
                    this.SendPropertyChanged("NationalFrom");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Manufacturer", DbType = "VarChar(200)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductNoOfDevice", DbType = "VarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._ProductNoOfDevice = value;
                    this.SendPropertyChanged("ProductNoOfDevice");
                }
            }
        }

        /// <summary>
        /// NOT NULL int with no range check in the setter, so zero or negative quantities are
        /// stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Quantity", DbType = "Int NOT NULL")]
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

        /// <summary>
        /// The column has scale 0, so the database keeps no digits after the decimal point. A price
        /// of 12.50 set here does not come back as 12.50 after a reload.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Price", DbType = "Decimal(18,0) NOT NULL")]
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                if ((this._Price != value))
                {
                    this.SendPropertyChanging();
                    this._Price = value;
                    this.SendPropertyChanged("Price");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoOfCustodian", DbType = "VarChar(100)")]
        public string NoOfCustodian
        {
            get
            {
                return this._NoOfCustodian;
            }
            set
            {
                if ((this._NoOfCustodian != value))
                {
                    this.SendPropertyChanging();
                    this._NoOfCustodian = value;
                    this.SendPropertyChanged("NoOfCustodian");
                }
            }
        }

        /// <summary>
        /// NOT NULL column that New does not set, so every new instance must receive a real date
        /// here before Insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfEnter", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfEnter
        {
            get
            {
                return this._DateOfEnter;
            }
            set
            {
                if ((this._DateOfEnter != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfEnter = value;
                    this.SendPropertyChanged("DateOfEnter");
                }
            }
        }

        /// <summary>
        /// The values stored here feed QueryListLocation. The "" set by New counts as a value
        /// there, because only NULL is filtered out.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Location", DbType = "VarChar(100)")]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                if ((this._Location != value))
                {
                    this.SendPropertyChanging();
                    this._Location = value;
                    this.SendPropertyChanged("Location");
                }
            }
        }

        /// <summary>
        /// At VarChar(600), this and NameEn are the widest columns. Text longer than the column
        /// causes SubmitChanges to fail, and Insert or update return false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Memo", DbType = "VarChar(600)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tech", DbType = "VarChar(300)")]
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
                    this.SendPropertyChanging();
                    this._Tech = value;
                    this.SendPropertyChanged("Tech");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameEn", DbType = "VarChar(600)")]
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
                    this.SendPropertyChanging();
                    this._NameEn = value;
                    this.SendPropertyChanged("NameEn");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ModelEn", DbType = "VarChar(300)")]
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
                    this.SendPropertyChanging();
                    this._ModelEn = value;
                    this.SendPropertyChanged("ModelEn");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RangeEn", DbType = "VarChar(300)")]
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
                    this.SendPropertyChanging();
                    this._RangeEn = value;
                    this.SendPropertyChanged("RangeEn");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TechEn", DbType = "VarChar(300)")]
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
                    this.SendPropertyChanging();
                    this._TechEn = value;
                    this.SendPropertyChanged("TechEn");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ManufacturerEn", DbType = "VarChar(300)")]
        public string ManufacturerEn
        {
            get
            {
                return this._ManufacturerEn;
            }
            set
            {
                if ((this._ManufacturerEn != value))
                {
                    this.SendPropertyChanging();
                    this._ManufacturerEn = value;
                    this.SendPropertyChanged("ManufacturerEn");
                }
            }
        }

        /// <summary>
        /// VarChar(20) is the narrowest column here. A longer unit makes SubmitChanges fail, and
        /// Insert or update then return false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Unit", DbType = "VarChar(20)")]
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

        /// <summary>
        /// NOT NULL like DateOfEnter, and New leaves it at default(DateTime) too. update copies it,
        /// so a default value on the source instance is written as well.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfBuy", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfBuy
        {
            get
            {
                return this._DateOfBuy;
            }
            set
            {
                if ((this._DateOfBuy != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfBuy = value;
                    this.SendPropertyChanged("DateOfBuy");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VoucherNo", DbType = "VarChar(200)")]
        public string VoucherNo
        {
            get
            {
                return this._VoucherNo;
            }
            set
            {
                if ((this._VoucherNo != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherNo = value;
                    this.SendPropertyChanged("VoucherNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Attachment", DbType = "VarChar(400)")]
        public string Attachment
        {
            get
            {
                return this._Attachment;
            }
            set
            {
                if ((this._Attachment != value))
                {
                    this.SendPropertyChanging();
                    this._Attachment = value;
                    this.SendPropertyChanged("Attachment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Supplier", DbType = "VarChar(100)")]
        public string Supplier
        {
            get
            {
                return this._Supplier;
            }
            set
            {
                if ((this._Supplier != value))
                {
                    this.SendPropertyChanging();
                    this._Supplier = value;
                    this.SendPropertyChanged("Supplier");
                }
            }
        }

        /// <summary>
        /// NOT NULL and not set by New. The value sent at Insert is the one that stays, unless a
        /// caller changes it on an entity a context is tracking.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateOfState", DbType = "DateTime NOT NULL")]
        public System.DateTime DateOfState
        {
            get
            {
                return this._DateOfState;
            }
            set
            {
                if ((this._DateOfState != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfState = value;
                    this.SendPropertyChanged("DateOfState");
                }
            }
        }

        /// <summary>
        /// NOT NULL int. New sets it to 0, so a newly inserted device starts with 0 here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastTestID", DbType = "Int NOT NULL")]
        public int LastTestID
        {
            get
            {
                return this._LastTestID;
            }
            set
            {
                if ((this._LastTestID != value))
                {
                    this.SendPropertyChanging();
                    this._LastTestID = value;
                    this.SendPropertyChanged("LastTestID");
                }
            }
        }

        /// <summary>
        /// The argument carries no property name. The change tracker only needs to know that some
        /// change is about to happen.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers, which is the case for an instance that no context tracks,
            // nothing is raised and the setter just writes the field.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new argument object is made per call because it carries the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // The sender is this entity, which lets one handler serve several devices.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Names the database for this context. The actual connection comes from the connection string
    /// each constructor passes.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "GalbeTia")]
    public class dcQDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// The attribute mapping is shared by every context created with it, so the mapping classes
        /// are read once and not per instance.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Returns a new context on every call, and the caller owns it and must dispose it.
        /// Contexts are not shared, so entities from one call are not tracked by another.
        /// </summary>
        public static dcQDataContext GetContext()
        {
            // Same connection string as the parameterless constructor. The difference is that a
            // static call gives the caller an explicit new instance to dispose.
            return new dcQDataContext(PlatformConfigs.Default.ConnectionStringDbMain);
        }

        /// <summary>
        /// Uses the configured main connection string and the shared attribute mapping, so it
        /// builds the same kind of context as GetContext.
        /// </summary>
        public dcQDataContext() :
                base(Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain, mappingSource)
        {
        }

        /// <summary>
        /// The caller chooses the connection string, and the mapping is still the shared attribute
        /// mapping.
        /// </summary>
        public dcQDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Runs over a connection the caller supplies, with the shared attribute mapping.
        /// </summary>
        public dcQDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// This constructor's parameter shadows the static mappingSource. The mapping passed in is
        /// the one used, not the shared one.
        /// </summary>
        public dcQDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Both the connection and the mapping come from the caller, so the static mapping is not
        /// used.
        /// </summary>
        public dcQDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property calls GetTable, which gives a Table bound to this context. Queries
        /// built on it run only when enumerated, and the context must still be open at that point.
        /// </summary>
        public System.Data.Linq.Table<TechnicalFileRecipients> TechnicalFileRecipients
        {
            get
            {
                return this.GetTable<TechnicalFileRecipients>();
            }
        }

        public System.Data.Linq.Table<TechnicalFileList> TechnicalFileList
        {
            get
            {
                return this.GetTable<TechnicalFileList>();
            }
        }

        public System.Data.Linq.Table<TesterProjectList> TesterProjectList
        {
            get
            {
                return this.GetTable<TesterProjectList>();
            }
        }

        public System.Data.Linq.Table<TesterCertProjectList> TesterCertProjectList
        {
            get
            {
                return this.GetTable<TesterCertProjectList>();
            }
        }

        public System.Data.Linq.Table<TesterCertAttach> TesterCertAttach
        {
            get
            {
                return this.GetTable<TesterCertAttach>();
            }
        }

        public System.Data.Linq.Table<TesterCertList> TesterCertList
        {
            get
            {
                return this.GetTable<TesterCertList>();
            }
        }

        public System.Data.Linq.Table<TStandarDevelop> TStandarDevelop
        {
            get
            {
                return this.GetTable<TStandarDevelop>();
            }
        }

        public System.Data.Linq.Table<TStandarDevelopTechnicalFile> TStandarDevelopTechnicalFile
        {
            get
            {
                return this.GetTable<TStandarDevelopTechnicalFile>();
            }
        }

        public System.Data.Linq.Table<TStandarDevice> TStandarDevice
        {
            get
            {
                return this.GetTable<TStandarDevice>();
            }
        }

        public System.Data.Linq.Table<TStandarRecheck> TStandarRecheck
        {
            get
            {
                return this.GetTable<TStandarRecheck>();
            }
        }

        public System.Data.Linq.Table<TStandar> TStandar
        {
            get
            {
                return this.GetTable<TStandar>();
            }
        }

        /// <summary>
        /// Properties named with V_ expose views. The code shown here only reads them.
        /// </summary>
        public System.Data.Linq.Table<V_Standar_According> V_Standar_According
        {
            get
            {
                return this.GetTable<V_Standar_According>();
            }
        }

        public System.Data.Linq.Table<V_Standar_Tester> V_Standar_Tester
        {
            get
            {
                return this.GetTable<V_Standar_Tester>();
            }
        }

        public System.Data.Linq.Table<TStandarDevelopWorker> TStandarDevelopWorker
        {
            get
            {
                return this.GetTable<TStandarDevelopWorker>();
            }
        }

        /// <summary>
        /// GetTable returns the table for DeviceList mapped through the attributes above, so
        /// renaming a column attribute changes the SQL built for every query in DeviceList.
        /// </summary>
        public System.Data.Linq.Table<DeviceList> DeviceList
        {
            get
            {
                return this.GetTable<DeviceList>();
            }
        }

        /// <summary>
        /// Mapped the same way as DeviceList, but none of the code shown here queries it.
        /// </summary>
        public System.Data.Linq.Table<DeviceTestList> DeviceTestList
        {
            get
            {
                return this.GetTable<DeviceTestList>();
            }
        }

        public System.Data.Linq.Table<V_Standar_Mechine> V_Standar_Mechine
        {
            get
            {
                return this.GetTable<V_Standar_Mechine>();
            }
        }

        public System.Data.Linq.Table<V_Standar_Mechine_ForQuery> V_Standar_Mechine_ForQuery
        {
            get
            {
                return this.GetTable<V_Standar_Mechine_ForQuery>();
            }
        }

        public System.Data.Linq.Table<V_TesterForStandar> V_TesterForStandar
        {
            get
            {
                return this.GetTable<V_TesterForStandar>();
            }
        }

        public System.Data.Linq.Table<TStandarAttach> TStandarAttach
        {
            get
            {
                return this.GetTable<TStandarAttach>();
            }
        }

        /// <summary>
        /// This view backs QueryDeviceWeekTest. Its rows are read-only results of the query, and
        /// the filter there relies on its DateOfValid, DateOfConfirm, State, NoOfDepartment and
        /// Location members.
        /// </summary>
        public System.Data.Linq.Table<V_DeviceWeekTest> V_DeviceWeekTest
        {
            get
            {
                // The rows are bound to this context. QueryDeviceWeekTest materializes them with
                // ToList, so they remain usable after the query.
                return this.GetTable<V_DeviceWeekTest>();
            }
        }
    }
}
