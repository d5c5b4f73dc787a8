/*
 * Interactive update window: it lists the local file versions in a grid and opens the settings
 * dialog or the update dialog on demand. On load it runs VerChecker.CheckFileList on the startup
 * folder, then reads the AppVerFile XML into the dsAppVer data set that the grid is bound to.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Platform.LinQData.PublicData;
using Platform.Version;
using Platform.Version.DataSet;
using Platform.Version.Exception;

namespace Platform.Program.LiveUpdate
{
    public partial class FrmUpdate : Form
    {
        public FrmUpdate()
        {
            InitializeComponent();

            InitUI();
        }

        private void InitUI()
        {
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        private void 设置SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSettings frmSettings = new FrmSettings();
            frmSettings.ShowDialog();
        }

        private void FrmUpdate_Load(object sender, EventArgs e)
        {
            // Runs before ReadXml on the same AppVerFile name, so the grid shows the list as
            // CheckFileList leaves it.
            VerChecker.CheckFileList(Application.StartupPath, Properties.Settings.Default.AppVerFile);
            dsAppVer.ReadXml(Properties.Settings.Default.AppVerFile);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            FrmDoUpdate frm = new FrmDoUpdate();
            frm.ShowDialog();
        }
    }
}
