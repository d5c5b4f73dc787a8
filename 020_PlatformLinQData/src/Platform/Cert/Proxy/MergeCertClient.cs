/*
 * WCF proxy for IMergeCertService over basic HTTP, using the MergeCertServiceURL endpoint shared
 * with the other certificate proxies. AddToMergeList, DoMerge and GetCount each forward straight
 * to the channel. A service fault surfaces as an exception from the call.
 */
using System.ServiceModel;
using Platform.Cert.Services;
namespace Platform.Cert.Proxy
{
    public class MergeCertClient : System.ServiceModel.ClientBase<IMergeCertService>, IMergeCertService
    {
        public MergeCertClient() : base(new BasicHttpBinding(),new EndpointAddress(Platform.LinQData.Properties.Settings.Default.MergeCertServiceURL))
        {
            
        }

        #region IMergeCertService 成员

        /// <summary>
        /// 将证书编号添加到合并打印证书的列队中
        /// </summary>
        /// <param name="certNo">证书编号</param>
        public void  AddToMergeList(string certNo)
        {
            Channel.AddToMergeList(certNo);
        }
        /// <summary>
        /// 执行证书合并的动作
        /// </summary>
        /// <param name="certNo">证书编号</param>
        public bool  DoMerge(string certNo)
        {
            return Channel.DoMerge(certNo);
        }

        /// <summary>
        /// 获取合并队列中的排队数量
        /// </summary>
        public int GetCount()
        {
            return Channel.GetCount();
        }
        #endregion
    }
}
