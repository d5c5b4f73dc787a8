/*
 * Writes one usage log row for the signed-in user. The static DataInsert takes the user's ID and
 * name, adds the caller's count and action type, and lets the database stamp the time. The
 * instance properties mirror the table's columns, but DataInsert does not read them.
 */
using System;


using Platform.Data;

using System.Data.SqlClient;
using Platform.Common;

namespace Platform.Users
{
    public class CUserDoLog
    {
        public int ID { get; set; }
        public string FName { get; set; }
        public string FTrueName { get; set; }
        public DateTime FTime { get; set; }
        public int FCount { get; set; }
        public string FDoType { get; set; }

        public CUserDoLog() { }

        public static bool DataInsert(int fcount, string dotype)
        {
            SqlParameter[] paras = new SqlParameter[4];
            // User.CurrentUser must be set before this call. Its ID goes into the FName column and
            // its Name into FTrueName.
            paras[0] = new SqlParameter("@FName", User.CurrentUser.ID);
            paras[1] = new SqlParameter("@FTrueName", User.CurrentUser.Name);
            paras[2] = new SqlParameter("@FCount", fcount);
            paras[3] = new SqlParameter("@FDoType", dotype);

            // GETDATE() takes the time from the database server, not from the calling machine.
            string sql = @"insert into TUserDoLog (FName,FTrueName,FTime,FCount,FDoType) values (@FName,@FTrueName,GETDATE(),@FCount,@FDoType)";
            return DBControler.Default.ExecuteCommand(PlatformConfigs.Default.DbMain, sql, paras);
        }



    }
}
