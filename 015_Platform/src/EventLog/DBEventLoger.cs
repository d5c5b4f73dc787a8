/*
 * Writes the current event record as one row of the Events table, through a parameterized insert
 * on the main database named in the platform configuration.
 */
using System.Data.SqlClient;

using Platform.Data;
using Platform.Common;

namespace Platform.EventLog
{
    public class DBEventLoger : BaseEventLoger
    {
        public DBEventLoger() { }
        /// <summary>
        /// 初始化日志类。
        /// </summary>
        /// <param name="user">操作事件的用户。</param>
        /// <param name="sys">操作事件的系统。</param>
        public DBEventLoger(string user, string sys) : base(user, sys) { }
        /// <summary>
        /// 保存操作的事件。
        /// </summary>
        public override void Save()
        {
            string sql = "INSERT INTO Events (CurSys,CurUser,Event,EventType,ParamString,Remark,Sentence) VALUES (@sys,@user,@event,@type,@paras,@remark,@sentence)";
            // Every value except Event goes through FieldConverter.ToObject; the event type is
            // stored as its enum name, and LogTime is not among the inserted columns.
            SqlParameter[] paras ={ new SqlParameter("@sys",FieldConverter.ToObject(CurrentSystem)),
                                    new SqlParameter("@user",FieldConverter.ToObject(CurrentUser)),
                                    new SqlParameter("@event",(object)Event),
                                    new SqlParameter("@type",(object)EventType.ToString()),
                                    new SqlParameter("@paras",FieldConverter.ToObject(ParamString)),
                                    new SqlParameter("@remark",FieldConverter.ToObject(Remark)),
                                    new SqlParameter("@sentence",FieldConverter.ToObject(Sentence))};
            try
            {
                // Any exception from the command passes on to the caller of Save.
                DBControler.Default.ExecuteCommand(PlatformConfigs.Default.DbMain, sql, paras);
            }
            finally { }
        }
    }
}
