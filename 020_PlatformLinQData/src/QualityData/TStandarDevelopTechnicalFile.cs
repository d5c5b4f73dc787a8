/*
 * Maps one row of dbo.TStandarDevelopTechnicalFile as a LINQ to SQL entity that ties a
 * TStandarDevelop record (through DevelopID) to an AccID value. Setters raise the changing and
 * changed events only when a value really differs, and a DataContext relies on those events to
 * notice edits. The TStandarDevelop reference and the DevelopID key are kept in step: assigning
 * the reference writes the key, and once the reference is set the key can't be written directly.
 * Insert, update and Delete each open their own context from dcQDataContext.GetContext, submit at
 * once, and turn any exception into a logged false.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TStandarDevelopTechnicalFile")]
	public class TStandarDevelopTechnicalFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is sent for every changing notification,
		/// so no object is allocated per change and handlers are not told which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _DevelopID;
		
		private int _AccID;

		private EntityRef<TStandarDevelop> _TStandarDevelop;
		#region 构造函数
		public TStandarDevelopTechnicalFile()
		{
			this._TStandarDevelop = default(EntityRef<TStandarDevelop>);
		}
		#endregion

		#region 字段
		/// <summary>
		/// The database fills this identity value, and AutoSync.OnInsert copies it back after
		/// SubmitChanges, so a new instance reads 0 until Insert succeeds.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevelopID", DbType="Int NOT NULL")]
		public int DevelopID
		{
			get
			{
				return this._DevelopID;
			}
			set
			{
				if ((this._DevelopID != value))
				{
					// Once the TStandarDevelop reference has been loaded or assigned, the key can
					// only change through that property, so the key and the referenced row can't
					// disagree.
					if (this._TStandarDevelop.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DevelopID = value;
					this.SendPropertyChanged("DevelopID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccID", DbType="Int NOT NULL")]
		public int AccID
		{
			get
			{
				return this._AccID;
			}
			set
			{
				if ((this._AccID != value))
				{
					this.SendPropertyChanging();
					this._AccID = value;
					this.SendPropertyChanged("AccID");
				}
			}
		}
		#endregion

		#region 扩展
		/// <summary>
		/// With DeleteOnNull, setting this reference to null on an object a context tracks marks
		/// the row for deletion at SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TStandarDevelop_TStandarDevelopTechnicalFile", Storage="_TStandarDevelop", ThisKey="DevelopID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TStandarDevelop TStandarDevelop
		{
			get
			{
				return this._TStandarDevelop.Entity;
			}
			set
			{
				TStandarDevelop previousValue = this._TStandarDevelop.Entity;
				// The body also runs when the reference was never loaded or assigned, even if both
				// values are null, so the first assignment always marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._TStandarDevelop.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent drops this object from
						// its collection, so a call back into this setter during Remove finds the
						// current value already null.
						this._TStandarDevelop.Entity = null;
						previousValue.TStandarDevelopTechnicalFile.Remove(this);
					}
					this._TStandarDevelop.Entity = value;
					if ((value != null))
					{
						value.TStandarDevelopTechnicalFile.Add(this);
						// The backing field is written directly because the DevelopID setter would
						// now throw; a parent with ID 7 gives DevelopID 7, and null resets it to
						// 0.
						this._DevelopID = value.ID;
					}
					else
					{
						this._DevelopID = default(int);
					}
					this.SendPropertyChanged("TStandarDevelop");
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
					// This instance is registered with a context that is disposed when the block
					// ends, so edits made to it afterwards are not tracked by that context.
					db.TStandarDevelopTechnicalFile.InsertOnSubmit(this);
					db.SubmitChanges();
					return true;

				}
			}
			catch (Exception ex)
			{
				// Failures from opening the context, queuing the insert or submitting all end
				// here: the message goes to the XML event log under this method's tag and the
				// caller only sees false.
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.EXCEPTION, "TStandarDevelopTechnicalFile.Insert");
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
                    // The row is read again by ID in a fresh context and the values are copied
                    // onto that tracked copy, because this instance is not attached to it; with no
                    // matching row nothing is written and false is returned.
                    TStandarDevelopTechnicalFile item = db.TStandarDevelopTechnicalFile.FirstOrDefault(p => p.ID == this.ID);
					if (item == null) return false;
					item.DevelopID = this.DevelopID;
					item.AccID = this.AccID;
					// Copied values equal to the stored ones raise no change, so if nothing
					// differs no UPDATE is sent, yet true is still returned.
					db.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.EXCEPTION, "TStandarDevelopTechnicalFile.update");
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
                    // DeleteOnSubmit needs an entity the context tracks, so the stored row is
                    // fetched and deleted; this instance only supplies the ID, and a missing row
                    // gives false.
                    TStandarDevelopTechnicalFile item = db.TStandarDevelopTechnicalFile.FirstOrDefault(p => p.ID == this.ID);
                    if (item == null) return false;
                    db.TStandarDevelopTechnicalFile.DeleteOnSubmit(item);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.EXCEPTION, "TStandarDevelopTechnicalFile.Delete");
            }
            return false;
        }
        #endregion
	}
}
