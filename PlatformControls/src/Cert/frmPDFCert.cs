/*
 * Shows a report's PDF in an embedded viewer control. On load the bytes are fetched from TCertPDF
 * by report ID; if that fails or returns nothing, the user is told and the form closes. Otherwise
 * the bytes are written to a uniquely named temporary file for the viewer, which releases the file
 * on closing before it is deleted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Platform.EventLog;
using Platform.LinQData;
using Platform.LinQData.DBCertData;

namespace Platform.Controls.Cert
{
    /// <summary>
    /// 查看已签名报告的 PDF 文件（TCertPDF）
    /// </summary>
    public partial class frmPDFCert : Form
    {
        private readonly TCertDetail _cert;
        private readonly string _mode = CPDFViewMode.Read;
        private string _file;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="cert">报告</param>
        public frmPDFCert(TCertDetail cert)
        {
            InitializeComponent();
            _cert = cert;
            // cert must not be null, since CertNo is read here for the title.
            Text = "报告：" + cert.CertNo;
        }

        private void frmPDFCert_Load(object sender, EventArgs e)
        {
            byte[] data = null;
            try
            {
                data = TCertPDF.GetCertFile(_cert.ID);
            }
            catch (Exception ex)
            {
                // A fetch error is logged and then handled like a missing file.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "frmPDFCert.Load");
            }
            if (data == null || data.Length == 0)
            {
                MessageBox.Show("没有找到报告[" + _cert.CertNo + "]的PDF文件！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }
            // The viewer opens files only: the bytes go to a temporary file that is removed on closing.
            string name = _cert.CertNo ?? _cert.ID.ToString();
            // CertNo, or the ID when CertNo is null, becomes the file name with every invalid
            // file-name character replaced by '_'. Eight hex digits of a new GUID keep two open
            // views of one report from sharing a file.
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            _file = Path.Combine(Path.GetTempPath(), name + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pdf");
            File.WriteAllBytes(_file, data);
            if (!axFoxitReaderSDK1.OpenFile(_file, ""))
            {
                MessageBox.Show("无法打开报告[" + _cert.CertNo + "]的PDF文件！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frmPDFCert_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the document first releases the viewer's hold on the file; a delete that
            // still throws IOException leaves the file in the temporary folder.
            axFoxitReaderSDK1.CloseFile();
            if (_file != null)
            {
                try
                {
                    File.Delete(_file);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
