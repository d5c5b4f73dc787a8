// Stands in for the certificate services behind 020's proxies (Platform.Cert.Proxy): the merge queue
// (IMergeCertService), the merge-print list (ICertMergePrintService) and the record approval (ICertRecordApprove).
// The queues live in memory; the merge renderer itself is not rebuilt: each merge and print is one line of the
// console log.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Platform.Cert.Services;

namespace Platform.Services.StandIn
{
    /// <summary>
    /// 证书合并、合并打印与记录审批服务（替身）：一个实例服务所有客户端
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CertService : IMergeCertService, ICertMergePrintService, ICertRecordApprove
    {
        /// <summary>
        /// 合并队列：证书编号及是否强制重新合并
        /// </summary>
        private readonly List<KeyValuePair<string, bool>> mergeList = new List<KeyValuePair<string, bool>>();

        /// <summary>
        /// 打印列表："证书编号,用户,计算机"
        /// </summary>
        private readonly List<string> printList = new List<string>();

        private static void Log(string text)
        {
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text);
        }

        #region IMergeCertService 成员

        /// <summary>
        /// 将证书编号添加到合并队列；以"**"开头表示强制重新合并。已在队列中的编号不再重复排队。
        /// </summary>
        public void AddToMergeList(string certNo)
        {
            bool force = certNo.StartsWith("**");
            if (force)
            {
                certNo = certNo.Substring(2);
            }
            lock (mergeList)
            {
                int i = mergeList.FindIndex(m => m.Key == certNo);
                if (i < 0)
                {
                    mergeList.Add(new KeyValuePair<string, bool>(certNo, force));
                }
                else
                {
                    mergeList[i] = new KeyValuePair<string, bool>(certNo, force || mergeList[i].Value);
                }
                Log("queued " + certNo + (force ? " (re-merge)" : "") + ", " + mergeList.Count + " in queue");
            }
        }

        /// <summary>
        /// 合并证书：从队列中取出该编号；不在队列中时返回false
        /// </summary>
        public bool DoMerge(string certNo)
        {
            lock (mergeList)
            {
                int i = mergeList.FindIndex(m => m.Key == certNo);
                if (i < 0)
                {
                    Log("not queued " + certNo);
                    return false;
                }
                Log("merged " + certNo + (mergeList[i].Value ? " (re-merge)" : ""));
                mergeList.RemoveAt(i);
                return true;
            }
        }

        /// <summary>
        /// 合并队列中的排队数量
        /// </summary>
        public int GetCount()
        {
            lock (mergeList)
            {
                return mergeList.Count;
            }
        }

        #endregion

        #region ICertMergePrintService 成员

        /// <summary>
        /// 打印证书：从打印列表中取出该项；不在列表中时返回false
        /// </summary>
        public bool DoPrint(string certNo, string userID, string pc)
        {
            string item = certNo + "," + userID + "," + pc;
            lock (printList)
            {
                if (!printList.Remove(item))
                {
                    Log("not listed " + item);
                    return false;
                }
                Log("printed " + item);
                return true;
            }
        }

        /// <summary>
        /// 添加到打印列表，返回列表长度
        /// </summary>
        public int AddToPrintList(string certNo, string userID, string pc)
        {
            lock (printList)
            {
                printList.Add(certNo + "," + userID + "," + pc);
                return printList.Count;
            }
        }

        /// <summary>
        /// 打印列表
        /// </summary>
        public IEnumerable<string> GetPrintList()
        {
            lock (printList)
            {
                return printList.ToArray();
            }
        }

        #endregion

        #region ICertRecordApprove 成员

        /// <summary>
        /// 审批记录，返回确认信息
        /// </summary>
        public string Approve(int recordID, string approver)
        {
            Log("approved " + recordID + " by " + approver);
            return string.Format("记录 {0} 已由 {1} 审批", recordID, approver);
        }

        #endregion
    }
}
