/*
 * Maps the IconType table (a string TypeID key, a name and a ListOrder) and gives it its own
 * lookup, max-order, insert, update and delete helpers. Each helper opens a fresh
 * dcPublicDataContext, works, and disposes it, so returned objects are detached and Update and
 * Delete reload the row by TypeID before changing it. Errors never leave a helper: the exception
 * message is written to the XML event log and the caller gets null, 0 or false. The property
 * setters raise PropertyChanging before and PropertyChanged after each real change, which LINQ to
 * SQL uses to track changes.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel;
using Platform;
using Platform.Common;
using Platform.EventLog;

namespace Platform.LinQData.PublicData
{
    /// <summary>
    /// 图标类型表信息
    /// </summary>
    [Table(Name = "dbo.IconType")]
    public class IconType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so no new args object is made per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _TypeID;

        private string _TypeName;

        private int _ListOrder;

        /// <summary>
        /// 通过类型ID获取图标类型
        /// </summary>
        /// <param name="tid"></param>
        /// <returns>IconType</returns>
        public static IconType GetIconType(string tid)
        {
            try
            {
                // The context is disposed when the method returns, so the caller gets a detached
                // entity; editing it changes nothing in the database until Update is called.
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // TypeID is the primary key, so at most one row can match.
                    IconType item = dc.IconType.FirstOrDefault(p => p.TypeID == tid);
                    if (item == null) return null;
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Both a missing row and a failed query return null, so the caller cannot tell
                // them apart; only the failure is logged.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "IconType.GetIcon");
                return null;
            }
        }
        public static int GetMaxListOrder()
        {
            try
            {
                // Max runs over the whole table. On an empty table the query throws, because SQL
                // MAX gives NULL and the result type is a plain int, so the catch returns 0. For
                // ListOrder values 1, 3 and 7 the result is 7.
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    int max = dc.IconType.Max(p => p.ListOrder);
                    return max;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "IconType.GetMaxListOrder");
                return 0;
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // This instance is attached to a new context and inserted. TypeID is not
                    // generated by the database, so it must be set first; a duplicate key makes
                    // SubmitChanges throw, which returns false.
                    dc.IconType.InsertOnSubmit(this);
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "IconType.Insert");
            }
            return false;
        }
        /// <summary>
        /// 通过TypeID更改TypeName,ListOrder
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // The row is reloaded by this object's TypeID, so only this object's key has
                    // to be valid, not its tracking state.
                    var item = dc.IconType.FirstOrDefault(p => p.TypeID == TypeID);
                    if (item == null) return false;
                    item.TypeID = TypeID;
                    item.TypeName = TypeName;
                    item.ListOrder = ListOrder;
                    // Only columns whose values changed are written; if nothing differs, no UPDATE
                    // is sent and true is still returned.
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "IconType.Update");
            }
            return false;
        }
        /// <summary>
        /// 通过TypeID删除
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    var item = dc.IconType.FirstOrDefault(p => p.TypeID == TypeID);
                    // A missing row returns false without logging, unlike a thrown error.
                    if (item == null) return false;
                    dc.IconType.DeleteOnSubmit(item);
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "IconType.Delete");
            }
            return false;
        }

        public IconType()
        {
        }

        /// <summary>
        /// Primary key column: VarChar(100), never null, and set by the caller rather than the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeID", DbType = "VarChar(100) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string TypeID
        {
            get
            {
                return this._TypeID;
            }
            set
            {
                // Assigning an equal value raises no events, so the row is not marked as modified.
                if ((this._TypeID != value))
                {
                    // The changing event must come before the assignment so the change tracker can
                    // see the entity before its value is replaced.
                    this.SendPropertyChanging();
                    this._TypeID = value;
                    this.SendPropertyChanged("TypeID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeName", DbType = "VarChar(100)")]
        public string TypeName
        {
            get
            {
                return this._TypeName;
            }
            set
            {
                if ((this._TypeName != value))
                {
                    this.SendPropertyChanging();
                    this._TypeName = value;
                    this.SendPropertyChanged("TypeName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ListOrder", DbType = "Int NOT NULL")]
        public int ListOrder
        {
            get
            {
                return this._ListOrder;
            }
            set
            {
                if ((this._ListOrder != value))
                {
                    this.SendPropertyChanging();
                    this._ListOrder = value;
                    this.SendPropertyChanged("ListOrder");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Subscribers get the shared empty-name args, so this event does not report which property
        /// is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, each changed event carries the property's name in a newly
        /// built args object.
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
