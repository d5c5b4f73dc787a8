/*
 * Maps one row of dbo.TStandarRecheck as a LINQ to SQL entity: a CheckTime, CheckUnit and CheckMan
 * plus two flags, IsBook and IsSpot, attached to a TStandar record through StandarID. Setters
 * raise the changing and changed events only when the new value differs, which is how a
 * DataContext decides what to write. The TStandar reference owns the StandarID key: assigning it
 * fills the key and adds this object to the parent's TStandarRecheck collection, after which the
 * key can't be written directly. Insert, update and Delete each run in their own context from
 * dcQDataContext.GetContext and return false after logging any exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;

namespace Platform.LinQData.QualityData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TStandarRecheck")]
	public class TStandarRecheck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance with an empty property name is raised for every changing
		/// notification, so nothing is allocated per change and handlers can't tell which property
		/// is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _StandarID;
		
		private System.DateTime _CheckTime;
		
		private string _CheckUnit;
		
		private string _CheckMan;
		
		private bool _IsBook;
		
		private bool _IsSpot;

		private EntityRef<TStandar> _TStandar;
		#region 构造函数
		public TStandarRecheck()
		{
			this._TStandar = default(EntityRef<TStandar>);
		}
		#endregion

		#region 字段
		/// <summary>
		/// The database generates this identity on insert and AutoSync.OnInsert writes it back
		/// after SubmitChanges, so a new instance reads 0 until Insert succeeds.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandarID", DbType="Int NOT NULL")]
		public int StandarID
		{
			get
			{
				return this._StandarID;
			}
			set
			{
				if ((this._StandarID != value))
				{
					// With the TStandar reference already loaded or assigned, a different key
					// throws; the TStandar property is the way to move this record to another
					// parent.
					if (this._TStandar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StandarID = value;
					this.SendPropertyChanged("StandarID");
				}
			}
		}
		
		/// <summary>
		/// SQL Server smalldatetime holds dates from 1900-01-01 to 2079-06-06 with minute
		/// precision, so seconds are rounded, and an unset CheckTime (DateTime.MinValue) is outside
		/// that range, making the submit throw and Insert return false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckTime", DbType="SmallDateTime NOT NULL")]
		public System.DateTime CheckTime
		{
			get
			{
				return this._CheckTime;
			}
			set
			{
				if ((this._CheckTime != value))
				{
					this.SendPropertyChanging();
					this._CheckTime = value;
					this.SendPropertyChanged("CheckTime");
				}
			}
		}
		
		/// <summary>
		/// String comparison here is by content, so assigning an equal string raises no events; the
		/// setter accepts null, but a null value reaches a NOT NULL column and the submit fails,
		/// which Insert and update report as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckUnit", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string CheckUnit
		{
			get
			{
				return this._CheckUnit;
			}
			set
			{
				if ((this._CheckUnit != value))
				{
					this.SendPropertyChanging();
					this._CheckUnit = value;
					this.SendPropertyChanged("CheckUnit");
				}
			}
		}
		
		/// <summary>
		/// Same rules as CheckUnit with a 50-character column: equal strings raise no events, and a
		/// null value is rejected only when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckMan", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBook", DbType="Bit NOT NULL")]
		public bool IsBook
		{
			get
			{
				return this._IsBook;
			}
			set
			{
				if ((this._IsBook != value))
				{
					this.SendPropertyChanging();
					this._IsBook = value;
					this.SendPropertyChanged("IsBook");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSpot", DbType="Bit NOT NULL")]
		public bool IsSpot
		{
			get
			{
				return this._IsSpot;
			}
			set
			{
				if ((this._IsSpot != value))
				{
					this.SendPropertyChanging();
					this._IsSpot = value;
					this.SendPropertyChanged("IsSpot");
				}
			}
		}
		#endregion

		#region 扩展
		/// <summary>
		/// StandarID is matched against TStandar.ID; with DeleteOnNull, setting this reference to
		/// null on a tracked object marks the row for deletion at SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TStandar_TStandarRecheck", Storage="_TStandar", ThisKey="StandarID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TStandar TStandar
		{
			get
			{
				return this._TStandar.Entity;
			}
			set
			{
				TStandar previousValue = this._TStandar.Entity;
				// The setter also proceeds when the reference was never loaded or assigned, so the
				// first assignment, even of null, records the reference as assigned.
				if (((previousValue != value) 
							|| (this._TStandar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// object, so a call back into this setter during Remove finds a null
						// current parent.
						this._TStandar.Entity = null;
						previousValue.TStandarRecheck.Remove(this);
					}
					this._TStandar.Entity = value;
					if ((value != null))
					{
						value.TStandarRecheck.Add(this);
						// The key is written to the backing field because the StandarID setter
						// would throw once the reference is assigned; a parent with ID 5 gives
						// StandarID 5, and null gives 0.
						this._StandarID = value.ID;
					}
					else
					{
						this._StandarID = default(int);
					}
					this.SendPropertyChanged("TStandar");
				}
			}
		}
		#endregion

	#region 事件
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
	#endregion
		#region Insert update delete
		public bool Insert()
		{
			try
			{
				using (var db = dcQDataContext.GetContext())
				{
					// This instance joins a context that is disposed when the block ends; the
					// submit sets its generated ID, but later edits are not tracked by that
					// context.
					db.TStandarRecheck.InsertOnSubmit(this);
					db.SubmitChanges();
					return true;

				}
			}
			catch (Exception ex)
			{
				// Failures from opening the context, queuing the insert or submitting all land
				// here: the message is saved to the XML event log under this method's tag and
				// false is returned.
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.EXCEPTION, "TStandarRecheck.Insert");
			}

			return false;
		}
		/// <summary>
		/// 更新数据
		/// </summary>
		/// <returns></returns>
		public bool update()
		{
			try
			{
				using (var db = dcQDataContext.GetContext())
				{
                    // The stored row is fetched by ID in a fresh context and five columns are
                    // copied onto it; StandarID is not among them, so update never moves a recheck
                    // to another TStandar, and an unknown ID returns false.
                    TStandarRecheck item = db.TStandarRecheck.FirstOrDefault(p => p.ID == this.ID);
					if (item == null) return false;
					item.CheckTime = this.CheckTime;
					item.CheckUnit = this.CheckUnit;
					item.CheckMan = this.CheckMan;
					item.IsBook = this.IsBook;
					item.IsSpot = this.IsSpot;
					// Setters ignore equal values, so if all five copied values match the stored
					// row no UPDATE is sent and true is still returned.
					db.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.EXCEPTION, "TStandarRecheck.update");
			}
			return false;
		}

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (var db = dcQDataContext.GetContext())
                {
                    // DeleteOnSubmit works on entities this context tracks, so the row is loaded
                    // by ID and that copy is deleted; this instance only supplies the ID, and a
                    // missing row gives false.
                    TStandarRecheck item = db.TStandarRecheck.FirstOrDefault(p => p.ID == this.ID);
                    if (item == null) return false;
                    db.TStandarRecheck.DeleteOnSubmit(item);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.EXCEPTION, "TStandarRecheck.Delete");
            }
            return false;
        }
        #endregion
	}
}
