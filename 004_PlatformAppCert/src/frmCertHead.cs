/*
 * Lists one header template per report type in a grid, previews the selected row's stored image,
 * adds a new image for the chosen type, and saves the signature coordinates edited in the grid.
 * Load fills the type combo with the distinct types in Software.TCertDirectionsList and then binds
 * the grid through LoadList. Import and save both go through TCertHead, and a successful import
 * rebinds the grid from a fresh GetList.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.Global;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;

namespace Platform.App.Cert
{
    /// <summary>
    /// 报告页眉模版：每种报告类型一张页眉图片和三个签名位置
    /// </summary>
    public partial class frmCertHead : Form
    {
        public frmCertHead()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dgvHead.AutoGenerateColumns = false;
        }

        private void frmCertHead_Load(object sender, EventArgs e)
        {
            // Distinct keeps each report type once, even when several entries share it.
            cmbCertType.Items.AddRange(Software.TCertDirectionsList.Select(p => (object)p.CertType).Distinct().ToArray());
            if (cmbCertType.Items.Count > 0)
                cmbCertType.SelectedIndex = 0;
            LoadList();
        }

        private void LoadList()
        {
            dgvHead.DataSource = new TCertHead().GetList() ?? new List<TCertHead>();
        }

        private void dgvHead_SelectionChanged(object sender, EventArgs e)
        {
            TCertHead h = dgvHead.CurrentRow == null ? null : dgvHead.CurrentRow.DataBoundItem as TCertHead;
            // Cleared first, so a row with no data or with bytes that are not an image shows
            // nothing instead of the previous row's picture.
            picHead.Image = null;
            if (h == null || h.Datum == null)
                return;
            try
            {
                // Image.FromStream throws ArgumentException for data that is not an image, and the
                // catch leaves the preview blank.
                picHead.Image = Image.FromStream(new MemoryStream(h.Datum.ToArray()));
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>
        /// 导入页眉图片，替换该报告类型的页眉（签名位置保留）
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Does nothing when no type is selected, which happens when the type list is empty, or
            // when the file dialog is cancelled.
            if (cmbCertType.SelectedItem == null || openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            TCertHead h = new TCertHead { CertType = cmbCertType.SelectedItem.ToString(), Datum = new Binary(File.ReadAllBytes(openFileDialog1.FileName)) };
            if (h.Insert())
                LoadList();
            else
                MsgBox.Info("导入失败！");
        }

        /// <summary>
        /// 保存签名位置
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so its value reaches the bound TCertHead before
            // update runs.
            dgvHead.EndEdit();
            List<TCertHead> list = dgvHead.DataSource as List<TCertHead>;
            if (list == null)
                return;
            // Calls update on every row, not only edited ones, and counts the false results; for
            // example, 5 rows with 1 failing reports 1.
            int failed = list.Count(p => !p.update());
            MsgBox.Info(failed > 0 ? string.Format("{0}条保存失败", failed) : "保存成功！");
        }
    }
}
