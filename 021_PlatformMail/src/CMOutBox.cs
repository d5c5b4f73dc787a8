/*
 * Stores outgoing mail account settings in the TMOutBox table and reads them back per user.
 * GetListOutBoxByUserName builds new CMOutBox objects from the matching rows. The instance methods
 * insert, update or delete the row keyed by ID, each through a fresh DCBusinessDataContext from
 * GetContext. After DataInsert the generated key is in ID, which the update and delete then rely
 * on. Write errors go to the event log and come back as false.
 */
using Platform.EventLog;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace Platform.Mail
{
    /// <summary>
    /// 邮件管理之发送邮件信息 控制台代码 
    /// </summary>
    public class CMOutBox
    {

        #region   属性字段

        public int ID { get; set; }

        public string TORVODEXUserName { get; set; }

        public string OutBoxName { get; set; }

        public string Email { get; set; }

        public string EmailUserName { get; set; }

        public string EmailUserPassword { get; set; }

        public string SMTP { get; set; }

        public string POP3 { get; set; }

        public int ListOrder { get; set; }

        public string Memo { get; set; }

        #endregion

        #region 构造函数及其他的方法


        /// <summary>
        /// The text form of an account is its Email address, null when Email is unset.
        /// </summary>
        public override string ToString()
        {

            return this.Email;
        }

        #endregion
        /// <summary>
        /// 根据指定的userName 选择发送人
        /// </summary>
        /// <returns></returns>
        public static List<CMOutBox> GetListOutBoxByUserName(string userName)
        {
            // Only outgoing accounts whose TORVODEXUserName exactly equals userName are returned,
            // sorted by ListOrder ascending.
            DCBusinessDataContext rdc = DCBusinessDataContext.GetContext();
            // Exceptions from this query are not caught, unlike those of the write methods.
            var rcount = from r in rdc.TMOutBox
                         where r.TORVODEXUserName.Equals(userName)
                         orderby r.ListOrder ascending
                         select new CMOutBox()
                         {
                             Email = r.Email,
                             EmailUserName = r.EmailUserName,
                             EmailUserPassword = r.EmailUserPassword,
                             ID = r.ID,
                             ListOrder = r.ListOrder,
                             Memo = r.Memo,
                             TORVODEXUserName = r.TORVODEXUserName,
                             OutBoxName = r.OutBoxName,
                             POP3 = r.POP3,
                             SMTP = r.SMTP
                         };

            // The null test never fails for a query, and Count() and ToList() each run it against
            // the database. With no match the result is null rather than an empty list.
            if (rcount != null && rcount.Count() > 0)
            {
                return rcount.ToList();
            }
            else
            {
                return null;
            }
        }

        #region  数据插入更新删除操作

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <returns>成功/失败</returns>
        public bool DataInsert()
        {
            DCBusinessDataContext rdc = DCBusinessDataContext.GetContext();
            try
            {
                // ID is not set here; the database key is read back from rd.ID after the submit.
                TMOutBox rd = new TMOutBox()
                {

                    Email = this.Email,
                    EmailUserName = this.EmailUserName,
                    EmailUserPassword = this.EmailUserPassword,
                    ListOrder = this.ListOrder,
                    Memo = this.Memo,
                    TORVODEXUserName = this.TORVODEXUserName,
                    OutBoxName = this.OutBoxName,
                    POP3 = this.POP3,
                    SMTP = this.SMTP

                };
                rdc.TMOutBox.InsertOnSubmit(rd);
                rdc.SubmitChanges();

                // Without this copy the object keeps its old ID, so a later DataUpdate or
                // DateDelete would target that value instead of the new row.
                this.ID = rd.ID;
            }
            catch (System.Exception ex)
            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CMOutBox.DataInsert()");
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
                // The row is matched by ID alone, with no check on TORVODEXUserName.
                TMOutBox rd = rdc.TMOutBox.SingleOrDefault(p => p.ID == this.ID);
                // An ID with no row returns false and writes nothing to the log.
                if (rd == null)
                    return false;

                // Every stored field, the password included, is replaced with this object's value,
                // so nulls here overwrite stored values.
                rd.Email = this.Email;
                rd.EmailUserName = this.EmailUserName;
                rd.EmailUserPassword = this.EmailUserPassword;
                rd.ListOrder = this.ListOrder;
                rd.Memo = this.Memo;
                rd.TORVODEXUserName = this.TORVODEXUserName;
                rd.OutBoxName = this.OutBoxName;
                rd.POP3 = this.POP3;
                rd.SMTP = this.SMTP;

                rdc.SubmitChanges();

            }
            catch (System.Exception ex)
            {

                // A failure in the lookup or the submit ends here, and only ex.Message is kept in
                // the log.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CMOutBox.DataUpdate()");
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
                var q = from p in rdc.TMOutBox
                        where p.ID == this.ID
                        select p;

                // Each row with this ID is marked for deletion. With none, nothing is deleted and
                // the method still returns true.
                foreach (var linq in q)
                {
                    rdc.TMOutBox.DeleteOnSubmit(linq);
                }

                rdc.SubmitChanges();
            }
            catch (System.Exception ex)
            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CMOutBox.DataDelete()");
                return false;
            }
            return true;

        }

        #endregion

    }
}
