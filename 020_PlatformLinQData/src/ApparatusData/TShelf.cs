/*
 * Maps one row of dbo.TShelf for LINQ to SQL and adds query, insert, update and delete helpers,
 * each opening and disposing its own context from dcApparatusDataContext.GetContext. GetList
 * filters by type, number and title and sorts by ListOrder. Update and Delete first reload the
 * stored row by this object's ID, then change or remove that tracked row, while Insert adds this
 * object itself. Each helper catches exceptions, logs the message through Platform.EventLog, and
 * returns null or false instead of throwing.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System;

namespace Platform.LinQData.ApparatusData
{
	[Table(Name="dbo.TShelf")]
	public partial class TShelf : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared args with an empty name, reused for every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _ID;
		
		private string _ShelfType;
		
		private string _ShelfNo;
		
		private string _Title;

        /// <summary>
        /// Nullable because the ListOrder column allows NULL, so a shelf may have no order value at
        /// all.
        /// </summary>
        private int? _ListOrder;

    #region Extensibility Method Definitions
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnShelfTypeChanging(string value);
    partial void OnShelfTypeChanged();
    partial void OnShelfNoChanging(string value);
    partial void OnShelfNoChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    /// <summary>
    /// The hook takes int? so an implementation also sees changes to or from null.
    /// </summary>
    partial void OnListOrderChanging(int? value);
    partial void OnListOrderChanged();
    #endregion

		public TShelf()
		{
		}
		
		/// <summary>
		/// Database-generated key; after Insert submits, AutoSync.OnInsert copies the new identity
		/// into _ID, so the caller's object carries its ID afterwards.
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShelfType", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ShelfType
		{
			get
			{
				return this._ShelfType;
			}
			set
			{
				if ((this._ShelfType != value))
				{
					this.OnShelfTypeChanging(value);
					this.SendPropertyChanging();
					this._ShelfType = value;
					this.SendPropertyChanged("ShelfType");
					this.OnShelfTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShelfNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ShelfNo
		{
			get
			{
				return this._ShelfNo;
			}
			set
			{
				if ((this._ShelfNo != value))
				{
					this.OnShelfNoChanging(value);
					this.SendPropertyChanging();
					this._ShelfNo = value;
					this.SendPropertyChanged("ShelfNo");
					this.OnShelfNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike ShelfType and ShelfNo, this column allows NULL, so a stored Title may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(50)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ListOrder", DbType = "Int")]
        public int? ListOrder
        {
            get
            {
                return this._ListOrder;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and null against 5
                // as different, so both clearing and setting the order raise the events.
                if ((this._ListOrder != value))
                {
                    this.OnListOrderChanging(value);
                    this.SendPropertyChanging();
                    this._ListOrder = value;
                    this.SendPropertyChanged("ListOrder");
                    this.OnListOrderChanged();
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        #region 询

        /// <summary>
        /// Returns the matching shelves as a list: an empty list when nothing matches, or null
        /// after an exception, so callers must handle null.
        /// </summary>
        public List<TShelf> GetList(string shelftype, string shelfno, string title)
        {
            try
            {
                using(dcApparatusDataContext _dcApparatus = dcApparatusDataContext.GetContext())
                {
                     // An empty shelftype matches every type; otherwise the type must be equal.
                     // ShelfNo and Title become LIKE '%value%' tests. An empty title matches every
                     // row, those whose Title is NULL included.
                     var iQuery  = from p in _dcApparatus.TShelf
                                   where ((p.ShelfType .Equals(shelftype) ||
                                   shelftype.Equals(""))  
                                   && p.ShelfNo.Contains(shelfno)  && (title.Equals("") || p.Title.Contains(title)) )
                                   orderby p.ListOrder 
                                   select p;

                    // ToList runs the deferred query here, inside the using block, because a query
                    // returned without running would execute later against a disposed context; the
                    // ascending ListOrder sort puts rows with a NULL order first in SQL Server.
                    return iQuery.ToList();

                }
               
            }
            catch (Exception ex)
            {
                // Logs only the message, under the tag "TApparatus.GetList", then falls through to
                // return null.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TApparatus.GetList");
            }
            return null;

        }
        #endregion


        /// <summary>
        /// 添加
        /// </summary>
        public bool Insert()
        {

            try
            {
                // Adds this very object to a new context, so after SubmitChanges the caller's
                // instance holds the generated ID; if a NOT NULL column such as ShelfType or
                // ShelfNo is null, the submit throws and false is returned after logging.
                using (dcApparatusDataContext dc = dcApparatusDataContext.GetContext())
                {
                    dc.TShelf.InsertOnSubmit(this);
                    dc.SubmitChanges();
                    return true;

                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TShelf.Insert");
            }
            return false;
        }
        /// <summary>
        /// 修改
        /// </summary>
        public bool update()
        {

            try
            {
                using (dcApparatusDataContext dc = dcApparatusDataContext.GetContext())
                {
                    // The stored row is reloaded in this context because only a tracked entity has
                    // its changes written; this object itself is never attached.
                    TShelf _TShelf=dc.TShelf.FirstOrDefault(p => p.ID == this.ID );
                    // If no row has this ID, for example because it has already been deleted,
                    // false is returned without logging.
                    if (_TShelf == null)
                        return false;

                    // Every editable column is copied, including a null Title or ListOrder, so the
                    // stored row ends up matching this object; the setters skip equal values, so
                    // only the columns that differ are updated.
                    _TShelf.ShelfType = this.ShelfType;
                    _TShelf.ShelfNo = this.ShelfNo;
                    _TShelf.Title =this.Title ;                    _TShelf.ListOrder = this.ListOrder; 
                    // When nothing differs, SubmitChanges sends no UPDATE, yet true is still
                    // returned.
                    dc.SubmitChanges();
                    return true;

                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TShelf.update");
            }
            return false;
        }
        /// <summary>
        /// Removes the stored row whose ID equals this object's, returning false when no such row
        /// exists or the delete fails.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcApparatusDataContext dc = dcApparatusDataContext.GetContext())
                {
                    // DeleteOnSubmit needs an entity tracked by this context, so the row is loaded
                    // first instead of passing this object.
                    TShelf _TShelf = dc.TShelf.FirstOrDefault(p => p.ID == this.ID);
                    if (_TShelf == null)
                        return false;
                    dc.TShelf.DeleteOnSubmit(_TShelf);
                    dc.SubmitChanges();
                    return true;

                }
            }
            catch (Exception ex)
            {
                // Logs the message under "TShelf.Delete" and falls through to return false.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TShelf.Delete");
            }
            return false;
        }
    }
}
