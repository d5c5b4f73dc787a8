/*
 * Lets the user choose how updates are fetched (from a file share, an HTTP server or an FTP
 * server) and stores the choice in UpdateConfig. On load, the radio button and text boxes for the
 * saved DownloadType are filled in. Selecting a radio button enables only that method's inputs.
 * Saving normalizes the entered address and writes the server, the type and the credentials, and
 * each test button saves in the same way before checking the connection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData.PublicData;
using Platform.Program.LiveUpdate.Objects;

namespace Platform.Program.LiveUpdate
{
    public partial class FrmSettings : Form
    {
        public FrmSettings()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        private void FrmSettings_Load(object sender, EventArgs e)
        {
            // Type 0 needs no radio change because rbnFile is checked by default; a type other
            // than 0, 1 or 2 leaves every box empty.
            switch (UpdateConfig.Default.DownloadType)
            {
                case 0:
                    tbxFile.Text = UpdateConfig.Default.ServerURI;
                    break;
                case 1:
                    rbnHttp.Checked = true;
                    tbxHttp.Text = UpdateConfig.Default.ServerURI;
                    break;
                case 2:
                    rbnFtp.Checked = true;
                    tbxFtp.Text = UpdateConfig.Default.ServerURI;
                    tbxFtpUser.Text = UpdateConfig.Default.UserID;
                    tbxFtpPwd.Text = UpdateConfig.Default.Pwd;
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveSetting();

            DialogResult = DialogResult.OK;
        }

        private void SaveSetting()
        {
            if (rbnFile.Checked)
            {
                if (!string.IsNullOrEmpty(tbxFile.Text))
                {
                    if (!tbxFile.Text.StartsWith("file://", StringComparison.CurrentCultureIgnoreCase))
                    {
                        tbxFile.Text = "file://" + tbxFile.Text;
                    }

                    //去掉最后的"/"
                    if (tbxFile.Text.EndsWith("/"))
                    {
                        tbxFile.Text = tbxFile.Text.Substring(0, tbxFile.Text.Length - 1);
                    }
                }
                UpdateConfig.Default.ServerURI = tbxFile.Text;
                UpdateConfig.Default.DownloadType = 0;
                // The file-share and HTTP types clear any stored FTP credentials.
                UpdateConfig.Default.UserID = "";
                UpdateConfig.Default.Pwd = "";
            }
            else if (rbnHttp.Checked)
            {
                if (!string.IsNullOrEmpty(tbxHttp.Text))
                {
                    if (!tbxHttp.Text.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase))
                    {
                        tbxHttp.Text = "http://" + tbxHttp.Text;
                    }
                    //去掉最后的"/"
                    if (tbxHttp.Text.EndsWith("/"))
                    {
                        tbxHttp.Text = tbxHttp.Text.Substring(0, tbxHttp.Text.Length - 1);
                    }
                }
                UpdateConfig.Default.ServerURI = tbxHttp.Text;
                UpdateConfig.Default.DownloadType = 1;
                UpdateConfig.Default.UserID = "";
                UpdateConfig.Default.Pwd = "";
            }
            else if (rbnFtp.Checked)
            {
                if (!string.IsNullOrEmpty(tbxFtp.Text))
                {
                    if (!tbxFtp.Text.StartsWith("ftp://", StringComparison.CurrentCultureIgnoreCase))
                    {
                        tbxFtp.Text = "ftp://" + tbxFtp.Text;
                    }

                    //去掉最后的"/"
                    if (tbxFtp.Text.EndsWith("/"))
                    {
                        tbxFtp.Text = tbxFtp.Text.Substring(0, tbxFtp.Text.Length - 1);
                    }
                }
                UpdateConfig.Default.ServerURI = tbxFtp.Text;
                UpdateConfig.Default.DownloadType = 2;
                UpdateConfig.Default.UserID = tbxFtpUser.Text;
                UpdateConfig.Default.Pwd = tbxFtpPwd.Text;
            }

            // Persists at once, so nothing is held back for the Cancel button.
            UpdateConfig.Default.SaveSettings();
        }

        private void btnTestFile_Click(object sender, EventArgs e)
        {
            // Saving first means a test also commits the entered settings, even if the dialog is
            // later cancelled.
            SaveSetting();
            Downloader des = new FileDownloader();
            if (des.TestConnect())
            {
                MessageBox.Show("服务器连接成功！");
            }
            else
            {
                MessageBox.Show("服务器连接失败！");
            }
        }

        private void btnTestHttp_Click(object sender, EventArgs e)
        {
            SaveSetting();
            Downloader des = new HttpDownloader();
            if (des.TestConnect())
            {
                MessageBox.Show("服务器连接成功！");
            }
            else
            {
                MessageBox.Show("服务器连接失败！");
            }
        }

        private void btnTestFtp_Click(object sender, EventArgs e)
        {
            SaveSetting();
            Downloader des = new FtpDownloader();
            if (des.TestConnect())
            {
                MessageBox.Show("服务器连接成功！");
            }
            else
            {
                MessageBox.Show("服务器连接失败！");
            }
        }

        /// <summary>
        /// Disables every address box, credential box and test button; each CheckedChanged handler
        /// calls this and then enables its own method's controls.
        /// </summary>
        private void LockInputers()
        {
            tbxFile.Enabled = false;
            tbxFtp.Enabled = false;
            tbxHttp.Enabled = false;

            tbxFtpUser.Enabled = false;
            tbxFtpPwd.Enabled = false;

            btnTestFile.Enabled = false;
            btnTestFtp.Enabled = false;
            btnTestHttp.Enabled = false;
        }

        private void rbnFile_CheckedChanged(object sender, EventArgs e)
        {
            LockInputers();
            tbxFile.Enabled = true;
            btnTestFile.Enabled = true;
        }

        private void rbnHttp_CheckedChanged(object sender, EventArgs e)
        {
            LockInputers();
            tbxHttp.Enabled = true;
            btnTestHttp.Enabled = true;
        }

        private void rbnFtp_CheckedChanged(object sender, EventArgs e)
        {
            LockInputers();
            tbxFtp.Enabled = true;
            tbxFtpPwd.Enabled = true;
            tbxFtpUser.Enabled = true;
            btnTestFtp.Enabled = true;
        }
    }
}
