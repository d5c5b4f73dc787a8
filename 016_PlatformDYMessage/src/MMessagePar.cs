/*
 * Holds the SMS gateway settings (gateway URL, app key, secret) in memory and copies them to and
 * from rows of the SMSPar table. Each method opens its own DCMessageDataContext and works on one
 * row. On an exception it writes the message to the XML event log and returns false instead of
 * throwing. LoadFromDB and DataInsert find the row by SMSAppkey, while DataUpdate and DataDelete
 * find it by the ID inherited from IntIDObject, so ID must be set first, for example by a
 * successful LoadFromDB.
 */
using System;
using System.Linq;
using Platform.Data;
using Platform.Common;

namespace Platform.DYMessage
{
    /// <summary>
    /// 数据实体: 短信参数
    /// </summary>
    public class MMessagePar : IntIDObject, IDataEditable, IDataInsertable, IDataUpdateable, IDataDeleteable
    {

        #region 属性

        /// <summary>
        /// 网关地址
        /// </summary>
        public string SMSUrl { get; set; }

        /// <summary>
        /// appKey
        /// </summary>
        public string SMSAppkey { get; set; }

        /// <summary>
        /// SMSSecret
        /// </summary>
        public string SMSSecret { get; set; }




        #endregion

        #region 方法

        /// <summary>
        /// 从数据库中读取对象
        /// </summary>
        /// <returns></returns>
        public bool LoadFromDB()
        {
            // GetContext builds a new context on every call, so this method sees the database as
            // it is now and shares no tracked objects with the other methods.
            DCMessageDataContext dc = DCMessageDataContext.GetContext();

            try
            {
                // SingleOrDefault throws if more than one row has this app key; the catch below
                // turns that into a logged false.
                SMSPar dbItem = dc.SMSPar.SingleOrDefault(p => p.SMSAppkey == this.SMSAppkey);

                if (dbItem == null) return false;

                // ID is copied from the row so that a later DataUpdate or DataDelete, which match
                // by ID, work on this same row.
                base.ID = dbItem.ID;
                SMSUrl = dbItem.SMSUrl;
                SMSAppkey = dbItem.SMSAppkey;
                SMSSecret = dbItem.SMSSecret;
            }
            catch (Exception ex)
            {
                // Only ex.Message is logged; the caller sees nothing but false.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "MMessagePar.LoadFromDB");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <returns></returns>
        public bool DataInsert()
        {
            DCMessageDataContext dc = DCMessageDataContext.GetContext();

            try
            {
                // This works as insert-or-update keyed on SMSAppkey: a row with the same key is
                // overwritten rather than duplicated. FirstOrDefault, unlike the SingleOrDefault
                // in LoadFromDB, accepts several matching rows and changes only the first.
                SMSPar item = dc.SMSPar.FirstOrDefault(p => p.SMSAppkey == this.SMSAppkey);

                if (item != null)
                {
                    item.SMSUrl = this.SMSUrl;
                    // This is the value the row was found by, so the setter's inequality check
                    // raises no change and the column is not marked dirty.
                    item.SMSAppkey = this.SMSAppkey;
                    item.SMSSecret = this.SMSSecret;
                }
                else 
                {
                    item = new SMSPar();
                    item.SMSUrl = this.SMSUrl;
                    item.SMSAppkey = this.SMSAppkey;
                    item.SMSSecret = this.SMSSecret;
                    // The new row's ID is generated by the database and is not copied back to this
                    // object, so call LoadFromDB afterwards if ID is needed.
                    dc.SMSPar.InsertOnSubmit(item);
                }
                // Nothing is written before this point; the tracked property changes or the
                // pending insert are sent together here.
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "MMessagePar.DataInsert");

                return false;
            }

            return true;
        }
        /// <summary>
        /// 数据更新
        /// </summary>
        /// <returns></returns>
        public bool DataUpdate()
        {
            DCMessageDataContext dc = DCMessageDataContext.GetContext();

            try
            {
                // The row is matched by ID, so SMSAppkey itself can be changed here; an ID with no
                // matching row returns false and nothing is written.
                SMSPar item = dc.SMSPar.SingleOrDefault(p => p.ID == this.ID);

                if (item == null) return false;

                item.SMSUrl = this.SMSUrl;
                item.SMSAppkey = this.SMSAppkey;
                item.SMSSecret = this.SMSSecret;

                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "MMessagePar.DataUpdate");

                return false;
            }

            return true;
        }
        /// <summary>
        /// 数据删除
        /// </summary>
        /// <returns></returns>
        public bool DataDelete()
        {
            DCMessageDataContext dc = DCMessageDataContext.GetContext();

            try
            {
                SMSPar item = dc.SMSPar.SingleOrDefault(p => p.ID == this.ID);

                if (item == null) return false;

                // DeleteOnSubmit only marks the row; the delete statement runs at SubmitChanges on
                // the next line.
                dc.SMSPar.DeleteOnSubmit(item);
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "MMessagePar.DataDelete");

                return false;
            }

            return true;
        }

        #endregion

        #region 构造方法

        /// <summary>
        /// 短信参数对象
        /// </summary>
        public MMessagePar()
        {

        }

        #endregion
    }
}
