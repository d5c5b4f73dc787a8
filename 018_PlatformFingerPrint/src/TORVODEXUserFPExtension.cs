using System.Collections.Generic;
using System.Linq;
using Platform.Users;

namespace Platform.FingerPrint
{
    /// <summary>
    /// 用户指纹扩展
    /// </summary>
    public static class TORVODEXUserFPExtension
    {
        /// <summary>
        /// 得到用户已登记的指纹模板（没有登记时为空列表）
        /// </summary>
        /// <param name="u">用户</param>
        /// <returns>指纹模板列表</returns>
        public static List<byte[]> GetRegedFPDataList(this User u)
        {
            DCUsersDataContext dc = DCUsersDataContext.GetContext();
            return dc.EDMUserFP.Where(p => p.UserID == u.ID).ToList().Where(p => p.FP != null).Select(p => p.FP.ToArray()).ToList();
        }
    }
}
