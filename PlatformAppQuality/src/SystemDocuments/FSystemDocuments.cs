using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Platform.Common;
using Platform.Global;

namespace Platform.App.Quality.SystemDocuments
{
    /// <summary>
    /// 质量体系文件：体系 FTP 文件库（TSysSetting 的 FtpTx* 设置）的目录树，双击 PDF 文件在右侧只读浏览。
    /// </summary>
    public partial class FSystemDocuments : Form
    {
        #region 初始化
        public FSystemDocuments()
        {
            InitializeComponent();
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("tx").Icon.ToArray());
        }

        private void FSystemDocuments_Load(object sender, EventArgs e)
        {
            LoadTree();
        }

        private void FSystemDocuments_FormClosed(object sender, FormClosedEventArgs e)
        {
            axPDF.CloseFile();
        }
        #endregion

        #region FTP
        /// <summary>
        /// The store's address of a path below the catalogue, e.g. ftp://127.0.0.1:2121/体系/手册/.
        /// </summary>
        private static Uri GetUri(string path)
        {
            return new Uri("ftp://" + Software.FtpTxServer + ":" + Software.FtpTxPort + "/" + path.TrimStart('/'));
        }

        private static FtpWebRequest GetRequest(string path, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(GetUri(path));
            request.Credentials = new NetworkCredential(Software.FtpTxUser, Software.FtpTxPwd);
            request.Timeout = 15 * 1000;
            request.UseBinary = true;
            request.KeepAlive = false;
            request.Method = method;
            return request;
        }

        /// <summary>
        /// Adds one node per entry of the folder: a folder gets a placeholder child so it can be expanded.
        /// Reads the listing as a Unix-style (d… name) or Windows-style (&lt;DIR&gt; name) server writes it.
        /// </summary>
        private static void AddEntries(TreeNodeCollection nodes, string folder)
        {
            FtpWebRequest request = GetRequest(folder.TrimEnd('/') + "/", WebRequestMethods.Ftp.ListDirectoryDetails);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split(new[] { ' ' }, line.StartsWith("d") || line.StartsWith("-") ? 9 : 4, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length < 4) continue;
                    string name = parts[parts.Length - 1];
                    if (name == "." || name == "..") continue;
                    bool isFolder = line.StartsWith("d") || parts[2] == "<DIR>";
                    TreeNode node = nodes.Add(name);
                    node.Tag = folder.TrimEnd('/') + "/" + name;
                    if (isFolder) node.Nodes.Add("");
                }
            }
        }

        /// <summary>
        /// The root is the catalogue Software.FtpTxCatalog; a store that cannot be reached leaves the tree empty and says so.
        /// </summary>
        private void LoadTree()
        {
            tvDocuments.Nodes.Clear();
            string catalog = string.IsNullOrEmpty(Software.FtpTxCatalog) ? "/" : Software.FtpTxCatalog;
            TreeNode root = new TreeNode("质量体系文件") { Tag = catalog };
            try
            {
                AddEntries(root.Nodes, catalog);
                tvDocuments.Nodes.Add(root);
                root.Expand();
                tsslNotice.Text = "";
            }
            catch (Exception ex)
            {
                tsslNotice.Text = "无法连接体系文件服务器 " + Software.FtpTxServer + ":" + Software.FtpTxPort + "：" + ex.Message;
            }
        }

        /// <summary>
        /// A folder's entries are read the first time it is opened.
        /// </summary>
        private void tvDocuments_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Tag != null) return;
            e.Node.Nodes.Clear();
            try
            {
                AddEntries(e.Node.Nodes, (string)e.Node.Tag);
            }
            catch (Exception ex)
            {
                tsslNotice.Text = "读取目录失败：" + ex.Message;
            }
        }

        /// <summary>
        /// A PDF file is downloaded to the temp folder and shown on the right, read only; other files are not opened.
        /// </summary>
        private void tvDocuments_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count > 0 || e.Node.Tag == null || !e.Node.Text.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase)) return;
            string file = TempFileControlers.GetTempFileName(e.Node.Text);
            try
            {
                FtpWebRequest request = GetRequest((string)e.Node.Tag, WebRequestMethods.Ftp.DownloadFile);
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (FileStream fs = File.Create(file))
                {
                    stream.CopyTo(fs);
                }
                if (!axPDF.OpenFile(file, ""))
                    tsslNotice.Text = "无法打开文件 " + e.Node.Text;
                else
                    tsslNotice.Text = (string)e.Node.Tag;
            }
            catch (Exception ex)
            {
                tsslNotice.Text = "下载失败：" + ex.Message;
            }
        }
        #endregion
    }
}
