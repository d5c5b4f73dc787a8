using System;
using System.Linq;
using System.Threading;
using Platform.Cert.Proxy;
using Platform.LinQData.DBCertData;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 020's certificate merge queue (TCertDetail.ExecuteMerge), merge-print list and record approval through its WCF
    /// proxies, at the address of their setting MergeCertServiceURL, where the test command starts stubs/Services.
    /// </summary>
    public class ServicesTests
    {
        private readonly string tag = new Random().Next(100000, 999999).ToString();

        [Fact]
        public void MergePrintApprove()
        {
            string certNo = "Z" + tag;
            string item = certNo + ",admin,PC" + tag;
            using (MergeCertClient merge = new MergeCertClient())
            using (CertMergePrintClient print = new CertMergePrintClient())
            using (CertRecordApproveClient approve = new CertRecordApproveClient())
            {
                int queued = merge.GetCount();
                new TCertDetail { CertNo = certNo }.ExecuteMerge();
                // AddToMergeList is one-way: the service may take it in after the call returns.
                Assert.True(SpinWait.SpinUntil(() => merge.GetCount() == queued + 1, 5000));
                Assert.True(merge.DoMerge(certNo));
                Assert.False(merge.DoMerge(certNo));
                Assert.Equal(queued, merge.GetCount());

                Assert.Equal(print.GetPrintList().Count() + 1, print.AddToPrintList(certNo, "admin", "PC" + tag));
                Assert.Contains(item, print.GetPrintList());
                Assert.True(print.DoPrint(certNo, "admin", "PC" + tag));
                Assert.False(print.DoPrint(certNo, "admin", "PC" + tag));
                Assert.DoesNotContain(item, print.GetPrintList());

                string text = approve.Approve(int.Parse(tag), "管理员");
                Assert.Contains(tag, text);
                Assert.Contains("管理员", text);
            }
        }
    }
}
