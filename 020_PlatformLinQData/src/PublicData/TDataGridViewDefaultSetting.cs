/*
 * Maps rows of dbo.TDataGridViewDefaultSetting to a LINQ to SQL entity and provides helpers to
 * read and save them. Each row holds a column name, header text, table name and width. Every
 * mapped setter first compares the new value with the old one. It then raises PropertyChanging,
 * stores the field and raises PropertyChanged, so a DataContext tracking the object can record the
 * old value before it changes. GetList loads all rows or only the rows for one table name.
 * update() finds the stored row by ID, copies this instance's editable columns onto it and
 * submits. Each helper opens its own context from dcPublicDataContext.GetContext and disposes it
 * before returning.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Platform.LinQData.PublicData
{
    /// <summary>
    /// 表格默认设置
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TDataGridViewDefaultSetting")]
    public class TDataGridViewDefaultSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared args object with an empty property name is passed on every PropertyChanging
        /// raise, so no allocation happens per change. Listeners learn only that something is about
        /// to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _ID;

        private string _FColName;

        private string _FHeardText;

        private string _FTableName;

        private int _FWidth;

        public TDataGridViewDefaultSetting()
        {
        }

        /// <summary>
        /// Identity primary key: the database assigns the value on insert, and AutoSync.OnInsert
        /// reads it back into _ID through Storage, bypassing the setter. update() uses this value
        /// to find the stored row, so an ID with no matching row makes update() return false.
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
                // Assigning the current value raises no events, so an unchanged value does not
                // mark the entity as modified.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// FColName is mapped and required; update() copies it, so a renamed column is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FColName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FColName
        {
            get
            {
                return this._FColName;
            }
            set
            {
                if ((this._FColName != value))
                {
                    this.SendPropertyChanging();
                    this._FColName = value;
                    this.SendPropertyChanged("FColName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FHeardText", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FHeardText
        {
            get
            {
                return this._FHeardText;
            }
            set
            {
                if ((this._FHeardText != value))
                {
                    this.SendPropertyChanging();
                    this._FHeardText = value;
                    this.SendPropertyChanged("FHeardText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FTableName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FTableName
        {
            get
            {
                return this._FTableName;
            }
            set
            {
                if ((this._FTableName != value))
                {
                    this.SendPropertyChanging();
                    this._FTableName = value;
                    this.SendPropertyChanged("FTableName");
                }
            }
        }

        /// <summary>
        /// Width is a plain NOT NULL int column. No range is checked here, so zero or negative
        /// values reach the database as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FWidth", DbType = "Int NOT NULL")]
        public int FWidth
        {
            get
            {
                return this._FWidth;
            }
            set
            {
                if ((this._FWidth != value))
                {
                    this.SendPropertyChanging();
                    this._FWidth = value;
                    this.SendPropertyChanged("FWidth");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Must run before the field is overwritten, because the LINQ to SQL change tracker listens
        /// for it to copy the original values. Raising it after the assignment would lose the old
        /// value.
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
        #region 程序&页面使用
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public List<TDataGridViewDefaultSetting> GetList()
        {
            // Any exception is swallowed without logging and null is returned, so callers must
            // treat null as failure and an empty list as no rows.
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // ToList runs the query inside the using block. Returning the deferred query
                    // instead would execute it after the context is disposed and throw.
                    return dc.TDataGridViewDefaultSetting.ToList();
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
        /// <summary>
        /// 获取指定表的列表
        /// </summary>
        /// <param name="FTableName">表名</param>
        /// <returns></returns>
        public List<TDataGridViewDefaultSetting> GetList(string FTableName)
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // The lambda captures the parameter, which shadows the property of the same
                    // name, so rows are filtered by the argument and not by this instance's table.
                    // The test is exact equality, translated to SQL.
                    return dc.TDataGridViewDefaultSetting.Where(p => p.FTableName == FTableName).ToList();
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
        /// <summary>
        /// 更新对象
        /// </summary>
        /// <returns></returns>
        public bool update()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // This instance is not attached to the new context, so the stored row is
                    // loaded into it. The ID match is the only link between the two objects.
                    TDataGridViewDefaultSetting p = dc.TDataGridViewDefaultSetting.FirstOrDefault(p1 => p1.ID == this.ID);
                    if (p == null)
                        return false;
                    p.FHeardText = this.FHeardText;                    
                    p.FWidth = this.FWidth;
                    // The table name is copied, so update() can move a setting to another table;
                    // the column name is copied as well.
                    p.FTableName = this.FTableName;
                    p.FColName = this.FColName;
                    // Only columns whose setters saw a different value are marked as changed. If
                    // all four copied values already match the stored row, no update is sent.
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Unlike GetList, this method logs failures with the message and a source name,
                // then falls through to return false.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(
                    ex.Message, Platform.EventLog.EventTypes.Exception, "TDataGridViewDefaultSetting.update");
            }
            return false;
        }
        #endregion
    }
}
