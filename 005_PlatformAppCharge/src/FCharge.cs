/*
 * MDI container for the charge module. Its toolbar drop-downs open child forms inside it and
 * arrange or close them. The constructor builds the designer controls, sets the toolbar images,
 * and then calls CheckItemsRight on the toolstrip, whose items carry the CheckKey values set in
 * the designer.
 */
using Platform.Components;
using Platform.Components.WinFormControl;
using Platform.LinQData.PublicData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Platform.App.Charge
{
    public partial class FCharge : Form 
    {
        public FCharge()
        {
            InitializeComponent();
            InitUI();

            // This call must follow InitializeComponent, because the toolstrip items it works on
            // are created there.
            rightCheckToolStrip1.CheckItemsRight();
        }

        private void InitUI()
        {
            // The icon and each drop-down image come from stored icon bytes fetched by key.
            this.Icon=SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            c_m_charge.Image=SoftIcon.GetImage(SoftIcon.GetSoftIcon("shoufei").Icon.ToArray());
            // With scaling off, each image keeps its own size instead of the toolstrip's 20x20
            // ImageScalingSize.
            c_m_charge.ImageScaling=ToolStripItemImageScaling.None;
            c_m_sta.Image=SoftIcon.GetImage(SoftIcon.GetSoftIcon("tongji").Icon.ToArray());
            c_m_sta.ImageScaling=ToolStripItemImageScaling.None;
            c_m_window.Image=SoftIcon.GetImage(SoftIcon.GetSoftIcon("chuangkou").Icon.ToArray());
            c_m_window.ImageScaling=ToolStripItemImageScaling.None;
        }


        private void c_m_charge_reg_Click(object sender, EventArgs e)
        {
            // Shows frmCharge as a child of this form through the shared MDI helper.
            MDIFormControler.ShowChildForm<frmCharge>(this);
        }
        private void c_m_charge_regarrive_Click(object sender, EventArgs e)
        {
        }
        private void M_Charge_Query_FeeOfCustomer_Click(object sender, EventArgs e)
        {
        }
        private void M_Charge_Query_Deposit_Click(object sender, EventArgs e)
        {
        }
        private void c_m_sta_pay_Click(object sender, EventArgs e)
        {
        }
        private void c_m_sta_unpay_Click(object sender, EventArgs e)
        {
        }
        private void c_m_window_cascade_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }
        private void c_m_window_tilecertical_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }
        private void c_m_window_tilehorizontal_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }
        private void c_m_window_arrangeicons_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }
        private void c_m_window_closeall_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children inside this loop does not change
            // the sequence being iterated.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }
        private void FCharge_Load(object sender, EventArgs e)
        {

        }

        private void c_m_charge_invoice_Click(object sender, EventArgs e)
        {
            // Shows frmInvoice as a child of this form; the designer sets this menu item's Visible
            // to false.
            MDIFormControler.ShowChildForm<frmInvoice>(this);
        }
    }
}
