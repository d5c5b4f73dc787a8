/*
 * Copies a mail record between a CMMail object and a row of the TMMail table through insert,
 * update and delete by ID. Each method opens its own DCBusinessDataContext via GetContext.
 * DataInsert stores the generated key in ID, which DataUpdate and DateDelete then use to find the
 * row. Failures are written to the event log and returned as false.
 */
using Platform.EventLog;
using System;
using System.Data.Linq;
using System.Linq;

namespace Platform.Mail
{

    /// <summary>
    /// 邮件管理之模版邮件内容 控制台代码 
    /// </summary>
    public class CMMail
    {

        #region   属性字段

        public int ID { get; set; }

        public string TORVODEXUserName { get; set; }

        public string EmailOutBoxName { get; set; }

        public string EmailUserName { get; set; }

        public string EmailPassword { get; set; }

        public string EmailSMTP { get; set; }

        public string LinkmanIDS { get; set; }

        public string LinkmanEmailAddress { get; set; }

        public string Title { get; set; }

        public string EmailContent { get; set; }

        public string EmailFrom { get; set; }

        public string EmailTo { get; set; }

        /// <summary>
        /// DateSent and DateCreated are non-nullable here but nullable in TMMail, so this class
        /// never stores a null date. An unset value is DateTime.MinValue, which lies below the SQL
        /// DateTime range and makes the write return false.
        /// </summary>
        public DateTime DateSent { get; set; }

        public DateTime DateCreated { get; set; }

        #endregion


        #region  数据插入更新删除操作

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <returns>成功/失败</returns>
        public bool DataInsert()
        {
            // TORVODEXUserName and EmailOutBoxName map to NOT NULL columns; a null in either makes the
            // insert return false.
            DCBusinessDataContext rdc = DCBusinessDataContext.GetContext();
            try
            {
                // ID is left to the identity column; every other column is copied as is.
                TMMail rd = new TMMail()
                {

                    DateCreated = this.DateCreated,
                    DateSent = this.DateSent,
                    EmailContent = this.EmailContent,
                    EmailFrom = this.EmailFrom,
                    EmailOutBoxName = this.EmailOutBoxName,
                    EmailPassword = this.EmailPassword,
                    EmailSMTP = this.EmailSMTP,
                    EmailTo = this.EmailTo,
                    EmailUserName = this.EmailUserName,
                    LinkmanEmailAddress = this.LinkmanEmailAddress,
                    LinkmanIDS = this.LinkmanIDS,
                    TORVODEXUserName = this.TORVODEXUserName,
                    Title = this.Title,

                };
                rdc.TMMail.InsertOnSubmit(rd);
                rdc.SubmitChanges();

                // AutoSync OnInsert fills rd.ID with the new identity value during SubmitChanges.
                this.ID = rd.ID;
            }
            catch (System.Exception ex)
            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CMMail.DataInsert()");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns>成功/失败</returns>
        public bool DataUpdate()
        {
            DCBusinessDataContext rdc = DCBusinessDataContext.GetContext();
            try
            {
                // No row with this ID returns false before any write and without a log entry.
                TMMail rd = rdc.TMMail.SingleOrDefault(p => p.ID == this.ID);
                if (rd == null)
                    return false;

                // Every column is overwritten from this object, so fields left null here clear the
                // stored values.
                rd.DateCreated = this.DateCreated;
                rd.DateSent = this.DateSent;
                rd.EmailContent = this.EmailContent;
                rd.EmailFrom = this.EmailFrom;
                rd.EmailOutBoxName = this.EmailOutBoxName;
                rd.EmailPassword = this.EmailPassword;
                rd.EmailSMTP = this.EmailSMTP;
                rd.EmailTo = this.EmailTo;
                rd.EmailUserName = this.EmailUserName;
                rd.LinkmanEmailAddress = this.LinkmanEmailAddress;
                rd.LinkmanIDS = this.LinkmanIDS;
                rd.TORVODEXUserName = this.TORVODEXUserName;
                rd.Title = this.Title;


                // The UPDATE compares the original values of all columns except
                // LinkmanEmailAddress and EmailContent, which are UpdateCheck.Never. If the row
                // changed since it was read, the conflict exception is caught below and false is
                // returned.
                rdc.SubmitChanges();

            }
            catch (System.Exception ex)
            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CMMail.DataUpdate()");
                return false;
            }
            return true;
        }


        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns>成功/失败</returns>
        public bool DateDelete()
        {
            DCBusinessDataContext rdc = DCBusinessDataContext.GetContext();
            try
            {
                var q = from p in rdc.TMMail
                        where p.ID == this.ID
                        select p;

                // A missing ID leaves nothing to delete, and the method still returns true.
                foreach (var linq in q)
                {
                    rdc.TMMail.DeleteOnSubmit(linq);
                }

                rdc.SubmitChanges();
            }
            catch (System.Exception ex)
            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CMMail.DataDelete()");
                return false;
            }
            return true;

        }

        #endregion

    }
}
