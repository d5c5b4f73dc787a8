/*
 * Stores lists of selectable entries in dbo.TEnum: each row belongs to a list named by Type, has a
 * display String and a Value, and has a ListOrder that sorts it within the list. Static methods
 * return the distinct Type names, the rows of the whole table or of one Type in ListOrder order,
 * one row by ID, and the highest ListOrder in a Type. Instance methods insert, update and delete
 * rows. The methods that return IQueryable run no SQL themselves; it executes when the caller
 * enumerates the result. GetEnum, GetMaxListOrder and the instance methods log exceptions and
 * return null, 0 or false.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

namespace Platform.LinQData.PublicData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TEnum")]
    public class TEnum : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// A shared args object with an empty name is used for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Type;
		
		private string _String;
		
		private string _Value;

        private int _ListOrder;

		public TEnum()
		{
		}

        /// <summary>
        /// ID is an identity column: the database assigns it, and AutoSync.OnInsert writes it back
        /// into this object after an insert.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
        /// <summary>
        /// Type names the list a row belongs to; Insert treats the pair of Type and String as
        /// unique.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_String", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string String
		{
			get
			{
				return this._String;
			}
			set
			{
				if ((this._String != value))
				{
					this.SendPropertyChanging();
					this._String = value;
					this.SendPropertyChanged("String");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// ListOrder is the sort key used by every list query below; ties keep whatever order the
        /// database returns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListOrder", DbType="Int NOT NULL")]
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
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region 静态方法
        /// <summary>
        /// 获取TEnum表中的列表型Type列标。
        /// </summary>
        /// <returns></returns>
        public static List<string> GetEnumType()
        {
            dcPublicDataContext db = dcPublicDataContext.GetContext();
            // Selects the Type of every row, sorted, with one entry per row.
            var q = from e in db.TEnum orderby e.Type select e.Type;

            // Distinct runs in memory after ToList has fetched every row's Type, so the duplicates
            // still come from the database; three rows with types A, A and B give two entries.
            return q.ToList().Distinct().ToList();
        }

        /// <summary>
        /// 获取整个TEnuo表的集合。
        /// </summary>
        /// <returns></returns>
        public static global::System.Linq.IQueryable<PublicData.TEnum> GetItem()
        {
            dcPublicDataContext db = dcPublicDataContext.GetContext();
            IQueryable<PublicData.TEnum> q = null;
            // Sorts the whole table by ListOrder alone, so the rows of different types are mixed
            // together by their ListOrder values.
            q = from p in db.TEnum orderby p.ListOrder select p;
            return q;
        }

        /// <summary>
        /// 获取某一列表的集合。
        /// </summary>
        /// <param name="strtype">表格列表的名称。</param>
        /// <returns></returns>
        public static global::System.Linq.IQueryable<PublicData.TEnum> GetListByType(string strtype)
        {
            dcPublicDataContext db = dcPublicDataContext.GetContext();
            IQueryable<PublicData.TEnum> q = null;
            // Filters to one Type and sorts by ListOrder; GetItem(string) builds the same query.
            q = from p in db.TEnum where p.Type.Equals(strtype) orderby p.ListOrder select p;
            return q;
        }

        /// <summary>
        /// 获取某一列表的集合。同GetListByType
        /// </summary>
        /// <param name="type">表格列表的名称。</param>
        /// <returns></returns>
        public static global::System.Linq.IQueryable<PublicData.TEnum> GetItem(string type)
        {
            dcPublicDataContext db = dcPublicDataContext.GetContext();
            IQueryable<PublicData.TEnum> q = null;
            // The query is identical to GetListByType.
            q = from p in db.TEnum where p.Type.Equals(type) orderby p.ListOrder select p;
            return q;
        }
        /// <summary>
        /// 抓取一条列表。
        /// </summary>
        /// <param name="id">ID所要所要检索的依据。</param>
        /// <returns></returns>
        public static PublicData.TEnum GetEnum(int id)
        {

            try
            {
                using (dcPublicDataContext db = dcPublicDataContext.GetContext())
                {
                    // Returns the row with this ID, or null when none exists; an exception is
                    // logged and also ends in null.
                    var e = db.TEnum.FirstOrDefault(p=>p.ID ==id);
                    if (e == null)
                        return null;
                    else
                        return e;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TEnum.GetEnum");
                
            }
            return null;
        }

        /// <summary>
        /// 显示最大的ListOrder.无则显示0.
        /// </summary>
        /// <param name="typeID"></param>
        /// <returns></returns>
        public static int GetMaxListOrder(string typeID)
        {
            try
            {
                using (dcPublicDataContext db = dcPublicDataContext.GetContext())
                {
                    // Max over the ListOrder values of one Type: with orders 1, 2 and 5 it returns
                    // 5. For a Type with no rows, the database returns NULL, which cannot become
                    // an int, so an exception is thrown, logged, and 0 is returned. A Type whose
                    // highest order really is 0 gives the same result.
                    var e = db.TEnum.Where(p=>p.Type == typeID).Max(p=>p.ListOrder);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TEnum.GetMaxListOrder");
            }
            return 0;
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// 新增一条DOTEnum的对象。
        /// </summary>
        /// <returns></returns>
       public bool Insert()
        {
            try
            {
                using (dcPublicDataContext db = dcPublicDataContext.GetContext())
                {
                    // Duplicate check on Type plus String only, not Value: inserting ("Color",
                    // "Red") twice returns false the second time, while the same String under a
                    // different Type is accepted.
                    TEnum tt = db.TEnum.FirstOrDefault(p => p.Type == this.Type && p.String == this.String);
                    if (tt == null)
                    {
                        // This instance is attached and inserted; after SubmitChanges its ID holds
                        // the number the database assigned.
                        db.TEnum.InsertOnSubmit(this);
                        db.SubmitChanges();
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TEnum.Insert");
            }
            return false;
        }
        /// <summary>
        /// update一条列表对象
        /// </summary>
        /// <returns></returns>
       public bool update()
       {
           try
           {
               using (dcPublicDataContext db = dcPublicDataContext.GetContext())
               {
                   // Matches on ID and copies String, Type, Value and ListOrder, so an update can
                   // move an entry to another list. Unlike Insert, it does no lookup for an
                   // existing Type and String pair.
                   TEnum tt = db.TEnum.FirstOrDefault(p => p.ID == this.ID);
                   if (tt == null)
                       return false;
                   else
                   {
                       tt.String = this.String;
                       tt.Type = this.Type;
                       tt.Value = this.Value;
                       tt.ListOrder = this.ListOrder;
                       db.SubmitChanges();
                       return true;   
                   }
               }
           }
           catch (Exception ex)
           {
               // Logs the exception and returns false.
               Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TEnum.Insert");
           }
           return false;
       }
       /// <summary>
       /// 删除一条TEnum的对象。
       /// </summary>
       /// <returns></returns>
       public bool Delete()
       {
           try
           {
               using (dcPublicDataContext db = dcPublicDataContext.GetContext())
               {
                   TEnum tt = db.TEnum.FirstOrDefault(p => p.ID == this.ID);
                   // Returns false when no row has this ID; otherwise it deletes the row loaded in
                   // this context.
                   if (tt == null)
                       return false;
                   else
                   {
                       db.TEnum.DeleteOnSubmit(tt);
                       db.SubmitChanges();
                       return true;
                   }
               }
           }
           catch (Exception ex)
           {
               Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TEnum.Delete");
               
           }
           return false;
       }

       /// <summary>
       /// 删除一组TEum的对象。
       /// </summary>
       /// <param name="type">类型</param>
       /// <returns></returns>
       public bool Delete(string type)
       {
           try
           {
               using (dcPublicDataContext db = dcPublicDataContext.GetContext())
               {
                   // Ignores this instance's fields and removes every row whose Type equals the
                   // argument. The foreach loads the matching rows and marks each one for
                   // deletion. It returns true even when no row matches.
                   IQueryable<TEnum> tt = db.TEnum.Where(p => p.Type == type);
                   foreach (TEnum e in tt)
                   {
                       db.TEnum.DeleteOnSubmit(e);
                   }
                   // All the marked deletions go to the database in one SubmitChanges, which LINQ
                   // to SQL runs in a transaction, so either all of the rows are deleted or none
                   // are.
                   db.SubmitChanges();
                   return true;
               }

           }
           catch (Exception ex)
           {
               // Any failure is logged, and false is returned.
               Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TEnum.Delete");

           }
           return false;
       }
    #endregion
   }
}
