/*
 * Adds a Type string to CMMail; the inherited insert, update and delete never store it.
 */
using Platform.EventLog;
using System;
using System.Data.Linq;

namespace Platform.Mail
{
    /// <summary>
    /// 邮件管理的类型 控制台代码 
    /// </summary>
    public class CMTypeMail : CMMail
    {

        #region   属性字段

        public string Type { get; set; }

        #endregion
    }
}
