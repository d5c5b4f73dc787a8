/*
 * Looks up a company's Domain value by name in the Platform database's Databases table and returns
 * it as a string.
 */
using System.Data;
using System.Linq;
using Platform.Data;
using Platform.Common;
namespace Platform.LinQData.BusinessData
{
    public class OALink
    {
        /// <summary>
        /// 根据单位名称获取后端的URL
        /// </summary>
        /// <param name="companyName"></param>
        /// <returns></returns>
        public static string GetURL(string companyName)
        {
            PlatformDBExecuter pe = new PlatformDBExecuter(PlatformDataBases.Platform);
            pe.AddPara("company", companyName);
            // The name is bound as @company rather than written into the SQL; top 1 returns a
            // single Domain even when several rows share the name.
            string sql = "select top 1 Domain from Databases where CompanyName=@company";
            return FieldConverter.ToString(pe.ExecuteScalar(sql, CommandType.Text));
        }
    }
}
