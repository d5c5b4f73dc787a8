/*
 * Shows the FTP settings read-only: loading the form and pressing refresh both rebind the grid to
 * a fresh list from TFTPInfo.GetListForFTP.
 */
using System;
using System.Windows.Forms;
using Platform.LinQData.PublicData;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 体系文件的 FTP 设置（只读显示 TFTPInfo）。
    /// </summary>
    public partial class FrmResourceQualitySystemFTP : Form
    {
        public FrmResourceQualitySystemFTP()
        {
            InitializeComponent();
        }

        private void FrmResourceQualitySystemFTP_Load(object sender, EventArgs e)
        {
            // Columns are fixed in the designer and bind by field name, such as FTPURL and
            // FTPPort.
            dgvList.DataSource = TFTPInfo.GetListForFTP();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            dgvList.DataSource = TFTPInfo.GetListForFTP();
        }
    }
}
