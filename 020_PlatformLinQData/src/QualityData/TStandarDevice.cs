/*
 * Maps one row of dbo.TStandarDevice as a LINQ to SQL entity that belongs to a TStandar record
 * through StandarID and carries the IDOfDevice, IsMain and SN columns. Every setter compares
 * before writing and raises the changing and changed events only on a real change, which is what
 * lets a DataContext find edited rows. Assigning the TStandar reference sets StandarID and adds
 * this object to the parent's TStandarDevice collection, after which StandarID is locked against
 * direct writes. Insert, update and Delete each work in a short-lived context from
 * dcQDataContext.GetContext and report success or a logged failure as a bool.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TStandarDevice")]
	public class TStandarDevice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and every changing notification; its empty property name means
		/// listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _StandarID;
		
		private int _IDOfDevice;
		
		private bool _IsMain;
		
		private int _SN;

		private EntityRef<TStandar> _TStandar;
		#region 构造函数
		public TStandarDevice()
		{
			this._TStandar = default(EntityRef<TStandar>);
		}
		#endregion

		#region 字段
		/// <summary>
		/// Filled by the database on insert and copied back into the object by AutoSync.OnInsert,
		/// so before a successful Insert this holds 0 or whatever was set by hand.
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
					// After the TStandar reference has been loaded or assigned, writing a
					// different key throws; change the parent through the TStandar property, which
					// updates this key itself.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDOfDevice", DbType="Int NOT NULL")]
		public int IDOfDevice
		{
			get
			{
				return this._IDOfDevice;
			}
			set
			{
				if ((this._IDOfDevice != value))
				{
					this.SendPropertyChanging();
					this._IDOfDevice = value;
					this.SendPropertyChanged("IDOfDevice");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new instance that never sets this column is
		/// stored as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMain", DbType="Bit NOT NULL")]
		public bool IsMain
		{
			get
			{
				return this._IsMain;
			}
			set
			{
				if ((this._IsMain != value))
				{
					this.SendPropertyChanging();
					this._IsMain = value;
					this.SendPropertyChanged("IsMain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SN", DbType="Int NOT NULL")]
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
		#endregion

		#region 扩展
		/// <summary>
		/// StandarID is matched against TStandar.ID; with DeleteOnNull, clearing this reference on
		/// a tracked object marks the row for deletion when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TStandar_TStandarDevice", Storage="_TStandar", ThisKey="StandarID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TStandar TStandar
		{
			get
			{
				return this._TStandar.Entity;
			}
			set
			{
				TStandar previousValue = this._TStandar.Entity;
				// The setter proceeds when the parent differs or when the reference was never
				// loaded or assigned, so even assigning null to a fresh object records the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._TStandar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's collection drops this
						// object, so any re-entry into this setter during Remove sees a null
						// current parent.
						this._TStandar.Entity = null;
						previousValue.TStandarDevice.Remove(this);
					}
					this._TStandar.Entity = value;
					if ((value != null))
					{
						value.TStandarDevice.Add(this);
						// The key is copied into the backing field because the StandarID setter
						// would throw now that the reference is assigned; a parent with ID 12
						// yields StandarID 12, and null yields 0.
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
					// This instance is attached to a context that is disposed at the end of the
					// block, so its generated ID is set on it by the submit, but later edits are
					// not tracked there.
					db.TStandarDevice.InsertOnSubmit(this);
					db.SubmitChanges();
					return true;

				}
			}
			catch (Exception ex)
			{
				// Any exception from the context or the submit is caught here, saved by message to
				// the XML event log under this method's tag, and turned into a false return.
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.EXCEPTION, "TStandarDevice.Insert");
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
                    // This instance is not attached to the new context, so the stored row is
                    // fetched by ID and the four columns are copied onto it; an unknown ID returns
                    // false without writing.
                    TStandarDevice item = db.TStandarDevice.FirstOrDefault(p => p.ID == this.ID);
					if (item == null) return false;
					item.StandarID = this.StandarID;
					item.IDOfDevice = this.IDOfDevice;
					item.IsMain = this.IsMain;
					item.SN = this.SN;
					// Setters skip equal values, so when all four copied values match the stored
					// row no UPDATE is sent, and true is still returned.
					db.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.EXCEPTION, "TStandarDevice.update");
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
                    // The row is re-read so the context deletes an entity it tracks; only this
                    // instance's ID is used, and if no row has that ID false is returned.
                    TStandarDevice item = db.TStandarDevice.FirstOrDefault(p => p.ID == this.ID);
                    if (item == null) return false;
                    db.TStandarDevice.DeleteOnSubmit(item);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.EXCEPTION, "TStandarDevice.Delete");
            }
            return false;
        }
        #endregion
	}
}
