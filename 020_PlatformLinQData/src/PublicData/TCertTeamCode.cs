/*
 * Maps rows of dbo.TCertTeamCode, keyed by Code, onto objects whose setters raise PropertyChanging
 * before and PropertyChanged after each real change, so LINQ to SQL can track edits. A static
 * method loads the whole table. The instance methods Insert, update and Delete each take a context
 * from dcPublicDataContext.GetContext, look up the stored row by this object's Code, act on it and
 * submit. On an exception, those three log the message and return false, while the static loader
 * returns null.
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
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCertTeamCode")]
	public class TCertTeamCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// raise, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Code;
		
		private string _TeamName;
		
		private string _DeptID;
		
		public TCertTeamCode()
		{
		}
		
		/// <summary>
		/// Code is the primary key, and Insert, update and Delete all match on it, so changing Code
		/// on an object makes those methods target a different row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// Assigning the current value raises no events, so the context records no change
				// for it.
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamName", DbType="VarChar(30)")]
		public string TeamName
		{
			get
			{
				return this._TeamName;
			}
			set
			{
				if ((this._TeamName != value))
				{
					this.SendPropertyChanging();
					this._TeamName = value;
					this.SendPropertyChanged("TeamName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeptID", DbType="VarChar(50)")]
		public string DeptID
		{
			get
			{
				return this._DeptID;
			}
			set
			{
				if ((this._DeptID != value))
				{
					this.SendPropertyChanging();
					this._DeptID = value;
					this.SendPropertyChanged("DeptID");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called before the field is written, always with the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the write with the property's name; a new args object is built each time.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region 静态方法
        /// <summary>
        /// Returns every row as a list, or an empty list for an empty table; any exception yields
        /// null instead, so callers must test for null.
        /// </summary>
        public static List<TCertTeamCode> GetAllTCertTeamCode()
        {
            List<TCertTeamCode> q = new List<TCertTeamCode>();
            dcPublicDataContext db = dcPublicDataContext.GetContext();
            try
            {
                q = db.TCertTeamCode.ToList();
            }
            catch
            {
                return null;
            }
            return q;
        }
        #endregion



        #region 成员方法
        /// <summary>
        /// 新增一条证书检验组Code表的对象。
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcPublicDataContext db = dcPublicDataContext.GetContext())
                {
                    // Duplicate check on Code: inserting Code "A1" a second time finds the first
                    // row and returns false without touching it.
                    TCertTeamCode tt = db.TCertTeamCode.FirstOrDefault(p => p.Code == this.Code);
                    if (tt == null)
                    {
                        // This instance itself is attached to the context and written by
                        // SubmitChanges.
                        db.TCertTeamCode.InsertOnSubmit(this);
                        db.SubmitChanges();
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Errors from the lookup or the submit, such as a failed connection or a rejected
                // row, are logged with the message, and the method falls through to return false.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TCertTeamCode.Insert");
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
                    // Loads the stored row with this Code and copies only TeamName and DeptID onto
                    // it; Code is the lookup key and is not changed. Returns false when no row has
                    // this Code.
                    TCertTeamCode tt = db.TCertTeamCode.FirstOrDefault(p => p.Code == this.Code);
                    if (tt == null)
                        return false;
                    else
                    {
                        tt.TeamName = this.TeamName;
                        tt.DeptID = this.DeptID;
                        // If TeamName and DeptID already match, the setters' equality checks leave
                        // the tracked row unchanged.
                        db.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TCertTeamCode.Insert");
            }
            return false;
        }
        /// <summary>
        /// 删除一条TCertTeamCode的对象。
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcPublicDataContext db = dcPublicDataContext.GetContext())
                {
                    // The row found in this context is deleted, not this instance, because this
                    // object is not attached to the new context.
                    TCertTeamCode tt = db.TCertTeamCode.FirstOrDefault(p => p.Code == this.Code);
                    if (tt == null)
                        return false;
                    else
                    {
                        db.TCertTeamCode.DeleteOnSubmit(tt);
                        db.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception message and returns false, as do the other member methods.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TCertTeamCode.Delete");

            }
            return false;
        }
        #endregion
	}
}
