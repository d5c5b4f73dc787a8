/*
 * Reads and updates single named values in the CommonSettings table of the main database, keyed by
 * software ID and parameter name, through a fresh PlatformDBExecuter for each call.
 */
using System.Data;

using Platform.Data;

namespace Platform.Common
{
    /// <summary>
    /// 平台通用参数设置类
    /// </summary>
    public class PlatformCommonSetting
    {
        /// <summary>
        /// 获取通用参数
        /// </summary>
        /// <param name="softID"></param>
        /// <param name="paramName"></param>
        /// <returns></returns>
        public static object GetSetting(string softID, string paramName)
        {
            string sqlTxt = "SELECT ParamValue FROM CommonSettings WHERE SoftID = @sid AND ParamName = @param";
            PlatformDBExecuter exe = new PlatformDBExecuter(PlatformDataBases.DbMain);
            exe.AddPara("sid", softID);
            exe.AddPara("param", paramName);
            // Yields ParamValue of the first matching row. The result is null when no row matches
            // or when a SqlException was logged, and DBNull.Value when the stored value is NULL.
            return exe.ExecuteScalar(sqlTxt, CommandType.Text);
        }

        /// <summary>
        /// 设置通用参数
        /// </summary>
        /// <param name="softID"></param>
        /// <param name="paramName"></param>
        /// <param name="paramValue"></param>
        /// <returns></returns>
        public static bool SetSetting(string softID, string paramName, object paramValue)
        {
            string sqlTxt = "Update CommonSettings SET ParamValue = " + 
                "@value WHERE SoftID = @sid AND ParamName = @param";
            PlatformDBExecuter exe = new PlatformDBExecuter(PlatformDataBases.DbMain);
            exe.AddPara("sid", softID);
            exe.AddPara("param", paramName);
            exe.AddPara("value", paramValue);
            // True only means no SqlException occurred. An update that matches no row still
            // returns true and inserts nothing.
            return exe.ExecuteSQL(sqlTxt);
        }
    }
    
}
