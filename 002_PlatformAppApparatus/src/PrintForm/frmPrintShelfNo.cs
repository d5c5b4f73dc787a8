/*
 * Lists shelf records, lets the user add, edit or delete them through a dialog, tick rows, and
 * print the ticked rows as labels. The ticks live in the grid's IsSelected column, which is bound
 * to each shelf object. Printing copies every ticked row into a typed DataTable, adds a QR image
 * to each row, and hands the table to a report shown in a print form. The report's paper size
 * comes from rawKind, which the Activated handler sets only when the auto-find-printer setting is
 * on; otherwise it stays 0.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.Controls;
using Platform.Components;
using Platform.LinQData.PublicData;
using PublicData = Platform.LinQData.PublicData;

namespace Platform.App.Apparatus.PrintForm
{
    public partial class frmPrintShelfNo : Form
    {
        public frmPrintShelfNo()
        {
            InitializeComponent();

            // InitUI must run after InitializeComponent because it assigns images to the buttons
            // created there.
            InitUI();
        }

        void InitUI()
        {
            // Each icon is looked up by key, and its byte array is turned into an icon or an
            // image.
            this.Icon = PublicData.SoftIcon.GetIcon(PublicData.SoftIcon
                .GetSoftIcon("logo").Icon.ToArray());

            T_D_AddSheld.Image = PublicData.SoftIcon.GetImage(
                PublicData.SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            this.T_D_AddSheld.ImageScaling = ToolStripItemImageScaling.None;

            T_D_EditSheld.Image = PublicData.SoftIcon.GetImage(
                PublicData.SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
            this.T_D_EditSheld.ImageScaling = ToolStripItemImageScaling.None;

            T_D_DelSheld.Image = PublicData.SoftIcon.GetImage(
                PublicData.SoftIcon.GetSoftIcon("shanchu").Icon.ToArray());
            this.T_D_DelSheld.ImageScaling = ToolStripItemImageScaling.None;

            tsbSelectAll.Image = PublicData.SoftIcon.GetImage(
                PublicData.SoftIcon.GetSoftIcon("quanxuan").Icon.ToArray());
            this.tsbSelectAll.ImageScaling = ToolStripItemImageScaling.None;

            tsbSelectAlert1.Image = PublicData.SoftIcon.GetImage(
                PublicData.SoftIcon.GetSoftIcon("fanxuan").Icon.ToArray());
            this.tsbSelectAlert1.ImageScaling = ToolStripItemImageScaling.None;

            tsbSelectNo.Image = PublicData.SoftIcon.GetImage(
                PublicData.SoftIcon.GetSoftIcon("buxuan").Icon.ToArray());
            this.tsbSelectNo.ImageScaling = ToolStripItemImageScaling.None;

            tsbPrint.Image = PublicData.SoftIcon.GetImage(
                PublicData.SoftIcon.GetSoftIcon("dayin").Icon.ToArray());
            this.tsbPrint.ImageScaling = ToolStripItemImageScaling.None;
        }

        private void T_D_QuerySheld_Click(object sender, EventArgs e)
        {
            // Replaces the grid's whole list with a fresh query filtered by the combo text and the
            // two text boxes.
            bsTShelf.DataSource = new TShelf().GetList(cmbShelfType.Text, txbSheldNo.Text, txbTitle.Text);
        }

        private void frmPrintShelfNo_Load(object sender, EventArgs e)
        {
            // An empty first entry is added ahead of the enum items so the type filter can be left
            // blank.
            cmbShelfType.Items.Add("");
            foreach (TEnum item in TEnum.GetItem("货架分类"))
            {
                cmbShelfType.Items.Add(item.String);
            }
        }

        private void T_D_AddSheld_Click(object sender, EventArgs e)
        {
            // A new shelf starts with ListOrder 100 and empty strings, and the dialog fills it in.
            TShelf oShelf = new TShelf()
            {
                ListOrder =100 ,
                Title = "",
                ShelfNo = "",
                ShelfType = "",
            };
            using (DlgShelf dlg = new DlgShelf(oShelf,DoDataType.DoAdd))
            {
                // The object is added to the grid's list only when the dialog returns OK.
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
            }
            bsTShelf.Add(oShelf);
            bsTShelf.ResetBindings(false);
            MsgBox.Info("保存成功！");
        }

        private void T_D_EditSheld_Click(object sender, EventArgs e)
        {
            if (!dgvShelf.HasSelectedOneRow())
            {
                MsgBox.Info("请先选择要编辑的项目!");
                return;
            }
            TShelf oShelf = dgvShelf.SelectedRows[0].DataBoundItem as TShelf;
            if (oShelf == null) return;
            // The bound object itself is passed to the dialog, and no rebind of the binding source
            // follows here.
            using (DlgShelf dlg = new DlgShelf(oShelf,DoDataType.DoEdit))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
            }
        }

        private void T_D_DelSheld_Click(object sender, EventArgs e)
        {
            if (!dgvShelf.HasSelectedOneRow())
            {
                MsgBox.Info("请先选择要删除的货架!");
                return;
            }
            TShelf oShelf = dgvShelf.SelectedRows[0].DataBoundItem as TShelf;
            if (oShelf == null) return;

            // Asks for confirmation by shelf number; the row leaves the list only if Delete
            // reports success.
            if (!MsgBox.Question(string.Format("你确定要删除货架：[{0}]吗？", oShelf.ShelfNo)))
                return;

            if (oShelf.Delete())
            {
                bsTShelf.Remove(oShelf);
                bsTShelf.ResetBindings(false);
                MsgBox.Info("删除成功！");
            }
            else
            {
                MsgBox.Info("删除失败！");
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            if (dgvShelf.Rows.Count>0)
            {
                // EndEdit pushes any pending checkbox edit so the loop below reads current values.
                dgvShelf.EndEdit();
                DataTable dt = null;
                foreach (DataGridViewRow dgvr in dgvShelf.Rows)
                {
                    // Convert.ToBoolean accepts a bool, the string "True", or the 1 and 0 written
                    // by the select buttons; a null value gives false.
                    bool b = Convert.ToBoolean(dgvr.Cells["c_s_IsSelected"].Value);
                    if(b)
                    {
                        TShelf oStock = dgvr.DataBoundItem as TShelf;
                        // The table is created at the first ticked row, so it stays null when
                        // nothing is ticked and no preview opens.
                        if(dt==null)
                        {
                            dt = new dsApparatus.TShelfDataTable();
                        }
                        DataRow nr = dt.NewRow();
                        nr["ID"] = oStock.ID;
                        nr["ShelfType"] = oStock.ShelfType;
                        nr["ShelfNo"] = oStock.ShelfNo;
                        nr["ListOrder"] = oStock.ListOrder;
                        // The QR text is the shelf number prefixed with "@"; for example, shelf
                        // "A01" encodes "@A01".
                        nr["QRCode_Image"]= _qrlabel.CreateQRCodeImage4ShelfLabel("@" + oStock.ShelfNo);
                        nr["Title"] = oStock.Title;
                        dt.Rows.Add(nr);
                    }
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    FrmPrint frm = new FrmPrint();
                    Platform.Reports.AppaReports.cryShelfNo report = new  Platform.Reports.AppaReports.cryShelfNo();
                    report.SetDataSource(dt);
                    frm.SetReport(report, EPrintPage.Xp50mm30mm);
                    // rawKind is cast to the report's PaperSize enum after SetReport has been
                    // called.
                    report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    frm.ShowDialog();
                }
            }
        }

        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvShelf.Rows)
            {
                // Writes 1, which the print loop converts to true.
                dgvr.Cells["c_s_IsSelected"].Value = 1;
            }
        }

        private void tsbSelectNo_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvShelf.Rows)
            {
                dgvr.Cells["c_s_IsSelected"].Value = 0;
            }
        }

        private void tsbSelectAlert1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvShelf.Rows)
            {
                Object o = dgvr.Cells["c_s_IsSelected"].Value;
                bool b = Convert.ToBoolean(o);
                // Flips each row's tick, so a null or false value becomes true.
                dgvr.Cells["c_s_IsSelected"].Value = !b;
            }
        }

        private void dgvShelf_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox click at once so the bound IsSelected updates immediately rather
            // than when the cell is left.
            if (dgvShelf.IsCurrentCellDirty)
            {
                dgvShelf.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Holds the value returned by SetDefaultPrinterByName, and is 0 until Activated sets it.
        /// </summary>
        private int rawKind = 0;
        /// <summary>
        /// One QRLabel instance builds every label image.
        /// </summary>
        private QRLabel _qrlabel = new QRLabel(3,5);

        private void frmPrintShelfNo_Activated(object sender, EventArgs e)
        {
            // Runs on each activation, so while the setting is on, the default printer is set
            // again every time the form gains focus.
            if(Platform.App.Apparatus.Properties.Settings.Default.IsAutoFindPrinter)
            {
                CPrinter oCPrinter = new CPrinter();
                rawKind= oCPrinter.SetDefaultPrinterByName(EPrintPage.Xp50mm30mm);
            }
        }
    }
}
