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

        /// <summary>
        /// 登记一枚指纹模板（指纹编号 fpType 已登记时失败）
        /// </summary>
        /// <returns>成败</returns>
        public static bool RegFP(this User u, string fpType, byte[] fp)
        {
            try
            {
                using (DCUsersDataContext dc = DCUsersDataContext.GetContext())
                {
                    dc.EDMUserFP.InsertOnSubmit(new EDMUserFP { UserID = u.ID, FPType = fpType, FP = fp });
                    dc.SubmitChanges();
                }
            }
            catch (System.Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TORVODEXUserFPExtension.RegFP");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除一枚已登记的指纹
        /// </summary>
        /// <returns>成败（没有该指纹时为 false）</returns>
        public static bool DelFP(this User u, string fpType)
        {
            try
            {
                using (DCUsersDataContext dc = DCUsersDataContext.GetContext())
                {
                    EDMUserFP fp = dc.EDMUserFP.SingleOrDefault(p => p.UserID == u.ID && p.FPType == fpType);
                    if (fp == null)
                        return false;
                    dc.EDMUserFP.DeleteOnSubmit(fp);
                    dc.SubmitChanges();
                }
            }
            catch (System.Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TORVODEXUserFPExtension.DelFP");
                return false;
            }
            return true;
        }
    }
}
