/*
 * Maps rows of dbo.TFormPassWord for LINQ to SQL and adds helpers that store a form number with
 * its query password, work out the next form number for the current head, and read passwords back.
 * Each mapped setter raises PropertyChanging before and PropertyChanged after storing a value that
 * differs, which is how a DataContext learns of the change. Insert stamps FTime with database time
 * before submitting, so the stored time comes from the server and not the client clock. The read
 * helpers each take a context from dcApparatusDataContext.GetContext on every call and share no
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Platform.Global;

namespace Platform.LinQData.ApparatusData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TFormPassWord")]
    public class TFormPassWord : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single shared instance with an empty property name serves every PropertyChanging
        /// notification, so setters allocate nothing for it; listeners cannot tell from it which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _FormNo;

        private string _PasswordForQuery;

        private string _FName;

        private System.DateTime _FTime;

        public TFormPassWord()
        {
        }

        /// <summary>
        /// Identity primary key filled by the database; AutoSync.OnInsert writes the generated
        /// value back into _ID after SubmitChanges inserts the row, so a new object reads 0 until
        /// then.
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
                // An equal value raises no events, so the tracking context does not see the entity
                // as modified.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FormNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FormNo
        {
            get
            {
                return this._FormNo;
            }
            set
            {
                if ((this._FormNo != value))
                {
                    this.SendPropertyChanging();
                    this._FormNo = value;
                    this.SendPropertyChanged("FormNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PasswordForQuery", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string PasswordForQuery
        {
            get
            {
                return this._PasswordForQuery;
            }
            set
            {
                if ((this._PasswordForQuery != value))
                {
                    this.SendPropertyChanging();
                    this._PasswordForQuery = value;
                    this.SendPropertyChanged("PasswordForQuery");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FName
        {
            get
            {
                return this._FName;
            }
            set
            {
                if ((this._FName != value))
                {
                    this.SendPropertyChanging();
                    this._FName = value;
                    this.SendPropertyChanged("FName");
                }
            }
        }

        /// <summary>
        /// Mapped NOT NULL; Insert overwrites whatever the caller put here with the database's
        /// current time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FTime", DbType = "DateTime NOT NULL")]
        public System.DateTime FTime
        {
            get
            {
                return this._FTime;
            }
            set
            {
                if ((this._FTime != value))
                {
                    this.SendPropertyChanging();
                    this._FTime = value;
                    this.SendPropertyChanged("FTime");
                }
            }
        }

        #region INotifyPropertyChanging 成员

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised before the field changes; LINQ to SQL listens to this event to capture the
        /// entity's original values before an update.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        #endregion

        #region INotifyPropertyChanged 成员
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike the changing event, a new args object names the specific property on every call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 新增 
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                // The using block disposes the context once SubmitChanges finishes; any exception
                // is logged under TFormPassWord.Insert and turned into a false result.
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    // Reading Systime takes the clock from the database server, so rows written
                    // from different client machines share one time source.
                    FTime = db.Systime.First().Now;
                    db.TFormPassWord.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TFormPassWord.Insert");
            }
            return false;
        }
        /// <summary>
        /// 获取系统本月起始序号-----20140312修改，更新时间方式
        /// </summary>
        public string GetStartFormNo()
        {
            // The head is the client's current time formatted with Software.FormHead, so the
            // sequence restarts whenever that formatted text changes.
            string head = DateTime.Now.ToString(Software.FormHead);
            int i = 0;
            dcApparatusDataContext db = dcApparatusDataContext.GetContext();
            // Ordering by length, then by text, finds the highest suffix even when suffix widths differ.
            TFormPassWord form = db.TFormPassWord.OrderByDescending(p => p.FormNo.Length).ThenByDescending(p => p.FormNo).FirstOrDefault(p => p.FormNo.StartsWith(head));
            if (form != null)
            {
                try
                {
                    // The text after the head is parsed as the sequence; if it is not a number,
                    // the empty catch leaves i at 0 and the result restarts at 001.
                    i = int.Parse(form.FormNo.Substring(head.Length, form.FormNo.Length - head.Length));
                }
                catch { };
            }
            else
            {
                i = 0;
            }
            // Worked example: the highest existing number is head+"041", so i is 41 and the result
            // is head+"042"; with no matching row the result is head+"001"; past 999 the format
            // gives four digits.
            return head + (i + 1).ToString("000");
        }
        /// <summary>
        /// 按委托书编号获取查询密码--20181107：采用最近一次更改密码信息时间
        /// </summary>
        /// <param name="formNo"></param>
        /// <returns></returns>
        public string QueryFormPasswordByFormNo(string formNo)
        {
            dcApparatusDataContext db = dcApparatusDataContext.GetContext();
            // Descending ID puts the most recently inserted row for this form first, so when a
            // form has several rows the latest password is returned.
            var temp = db.TFormPassWord.Where(r => r.FormNo == formNo).OrderByDescending(r => r.ID).Select(r => r.PasswordForQuery);
            // Count runs one query and ToArray runs it a second time; a form number with no rows
            // yields an empty string rather than null.
            if (temp == null || temp.Count() < 1)
            {
                return "";
            }
            else
            {
                return temp.ToArray()[0];
            }
        }
        /// <summary>
        /// 获取查询密码列表
        /// </summary>
        /// <param name="datefrom"></param>
        /// <param name="dateto"></param>
        /// <param name="formNo"></param>
        /// <returns></returns>
        public List<TFormPassWord> GetFormPasswordList(DateTime datefrom,DateTime dateto,string formNo)
        {
            try
            {
                using (dcApparatusDataContext db = dcApparatusDataContext.GetContext())
                {
                    // Contains becomes a SQL LIKE substring match, so an empty formNo matches
                    // every row; both date bounds are inclusive, rows come back in FTime order,
                    // and ToList runs the query before the context is disposed.
                    return db.TFormPassWord.Where(p => p.FormNo.Contains(formNo) && p.FTime >= datefrom && p.FTime <= dateto).OrderBy(p => p.FTime).ToList();
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.错误, "TFormPassWord.GetFormPasswordList");
                // Callers receive null, not an empty list, when the query throws, so they must
                // tell failure apart from no matches.
                return null;
            }
        }
        #endregion
    }
}
