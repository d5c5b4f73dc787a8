/*
 * Moves contact records between the TMLinkman table and CMLinkman objects. The static lookup reads
 * one user's contacts into new objects, and the instance methods insert, update or delete the row
 * whose ID matches the object. Every call opens its own DCBusinessDataContext through GetContext,
 * so calls share no tracked state. They are tied together only by ID, which DataInsert fills and
 * the other two methods use as the key. Write failures are logged and returned as false.
 */
using Platform.EventLog;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace Platform.Mail
{
    /// <summary>
    /// 邮件管理之联系人信息 控制台代码 
    /// </summary>
    public class CMLinkman
    {

        #region   属性字段

        public int ID { get; set; }

        public string TORVODEXUserName { get; set; }

        public string Telephone { get; set; }

        public string Fax { get; set; }

        public string Mobile { get; set; }

        public string Address { get; set; }

        public string Email { get; set; }

        public string ZipCode { get; set; }

        public int ListOrder { get; set; }

        public string CompanyName { get; set; }

        public string Memo { get; set; }

        public string TORVODEXUserLinkmanName { get; set; }

        /// <summary>
        /// 是否已经被选中
        /// </summary>
        public bool IsSelected { get; set; }

        #endregion

        #region 构造函数及方法等

        /// <summary>
        /// 构造函数
        /// </summary>
        public CMLinkman()
        {
            SetDefaultValue();
        }
        /// <summary>
        /// 设置初始值
        /// </summary>
        private void SetDefaultValue()
        {
            // IsSelected is not a column and is never read from or written to the table, so
            // objects built by the lookup always start with false.
            this.IsSelected = false;
        }

        #endregion

        #region 增加的方法


        /// <summary>
        /// 根据指定的userName 选择联系方式
        /// </summary>
        /// <returns></returns>
        public static List<CMLinkman> GetListLinkmanyUserName(string userName)
        {
            DCBusinessDataContext rdc = DCBusinessDataContext.GetContext();
            // Equals on the column becomes an equality test in SQL. Matching rows come back sorted
            // by ListOrder, lowest first.
            var rcount = from r in rdc.TMLinkman
                         where r.TORVODEXUserName.Equals(userName)
                         orderby r.ListOrder ascending
                         select new CMLinkman()
                         {
                             Address = r.Address,
                             CompanyName = r.CompanyName,
                             Email = r.Email,
                             Fax = r.Fax,
                             ListOrder = r.ListOrder,
                             Memo = r.Memo,
                             TORVODEXUserLinkmanName = r.TORVODEXUserLinkmanName,
                             TORVODEXUserName = r.TORVODEXUserName,
                             Mobile = r.Mobile,
                             Telephone = r.Telephone,
                             ZipCode = r.ZipCode,
                             ID = r.ID
                         };

            // The query is never null. Count() runs one query and ToList() runs the select again.
            // No match gives null rather than an empty list, so callers must test for it. Database
            // errors here are not caught.
            if (rcount != null && rcount.Count() > 0)
            {
                return rcount.ToList();
            }
            else
            {
                return null;
            }
        }
        #endregion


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
                // ID is left out because the column is a database-generated identity, and
                // IsSelected has no column.
                TMLinkman rd = new TMLinkman()
                {

                    Address = this.Address,
                    CompanyName = this.CompanyName,
                    Email = this.Email,
                    Fax = this.Fax,
                    ListOrder = this.ListOrder,
                    Memo = this.Memo,
                    TORVODEXUserLinkmanName = this.TORVODEXUserLinkmanName,
                    TORVODEXUserName = this.TORVODEXUserName,
                    Mobile = this.Mobile,
                    Telephone = this.Telephone,
                    ZipCode = this.ZipCode,


                };
                rdc.TMLinkman.InsertOnSubmit(rd);
                // TORVODEXUserName and TORVODEXUserLinkmanName map to NOT NULL columns, so a null in either
                // makes the submit fail and the method return false.
                rdc.SubmitChanges();

                // ID is AutoSync OnInsert, so SubmitChanges puts the generated key in rd.ID.
                // Copying it lets a later DataUpdate or DateDelete on this object find the row.
                this.ID = rd.ID;


            }
            catch (System.Exception ex)
            {

                // Only ex.Message is logged, tagged with the method name; the caller sees just
                // false.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CMLinkman.DataInsert()");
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
                // ID is the primary key, so at most one row matches. A missing row returns false
                // without logging.
                TMLinkman rd = rdc.TMLinkman.SingleOrDefault(p => p.ID == this.ID);
                if (rd == null)
                    return false;

                // All fields are copied over, but the setters only mark a property changed when
                // its value differs. SubmitChanges then writes just the changed columns, and
                // nothing if all are equal.
                rd.Address = this.Address;
                rd.CompanyName = this.CompanyName;
                rd.Email = this.Email;
                rd.Fax = this.Fax;
                rd.ListOrder = this.ListOrder;
                rd.Memo = this.Memo;
                rd.TORVODEXUserLinkmanName = this.TORVODEXUserLinkmanName;
                rd.TORVODEXUserName = this.TORVODEXUserName;
                rd.Mobile = this.Mobile;
                rd.Telephone = this.Telephone;
                rd.ZipCode = this.ZipCode;

                rdc.SubmitChanges();

            }
            catch (System.Exception ex)
            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CMLinkman.DataUpdate()");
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
                var q = from p in rdc.TMLinkman
                        where p.ID == this.ID
                        select p;

                // When no row has this ID, the loop marks nothing, SubmitChanges has no work, and
                // the method still returns true.
                foreach (var linq in q)
                {
                    rdc.TMLinkman.DeleteOnSubmit(linq);
                }

                rdc.SubmitChanges();
            }
            catch (System.Exception ex)
            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CMLinkman.DataDelete()");
                return false;
            }
            return true;

        }

        #endregion

    }
}
