/*
 * Acts as an MDI container: its menu strip opens the quote, price and customer child forms and
 * arranges or closes whatever children are open. Construction runs in a fixed order:
 * designer-built controls, then icons loaded by key, then a rights check on the menu items. The
 * window menu item is the strip's MdiWindowListItem, so open children are listed under it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData.PublicData;
using Platform.Components;
using Platform.App.Business.Company;

namespace Platform.App.Business
{
    public partial class FBusiness : Form
    {
        public FBusiness()
        {
            // Must run first, because InitUI writes images onto the items this call creates.
            InitializeComponent();
            InitUI();
            // Runs last, after every item exists, so the rights check sees the whole strip; the
            // designer marks the three toolbar buttons with CanEnable false and NeedEnableCheck
            // true.
            rightCheckMenuStrip.CheckItemsRight();
        }

        private void InitUI()
        {
            // Each icon is fetched by a string key and its stored bytes are turned into an Icon or
            // Image; the keys must match entries that SoftIcon knows.
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            //工具栏
            this.b_t_quote.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("baojia").Icon.ToArray());
            // Keeps the image at its native size rather than stretching it to the item height.
            this.b_t_quote.ImageScaling = ToolStripItemImageScaling.None;
            this.b_t_price.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("jiage").Icon.ToArray());
            this.b_t_price.ImageScaling = ToolStripItemImageScaling.None;
            this.b_t_customer.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("kehu").Icon.ToArray());
            this.b_t_customer.ImageScaling = ToolStripItemImageScaling.None;
            //菜单栏
            this.b_m_manage_window.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("chuangkou").Icon.ToArray());
            this.b_m_manage_window.ImageScaling = ToolStripItemImageScaling.None;
            this.b_m_manage_cascade.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("cengpu").Icon.ToArray());
            this.b_m_manage_cascade.ImageScaling = ToolStripItemImageScaling.None;
            this.b_m_manage_tilevertical.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("zhipu").Icon.ToArray());
            this.b_m_manage_tilevertical.ImageScaling = ToolStripItemImageScaling.None;
            this.b_m_manage_tilehorizontal.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("hengpu").Icon.ToArray());
            this.b_m_manage_tilehorizontal.ImageScaling = ToolStripItemImageScaling.None;
            this.b_m_manage_closeall.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("quanguan").Icon.ToArray());
            this.b_m_manage_closeall.ImageScaling = ToolStripItemImageScaling.None;
            this.b_m_window_arrangeIcons.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("pailie").Icon.ToArray());
            this.b_m_window_arrangeIcons.ImageScaling = ToolStripItemImageScaling.None;
        }

        private void b_t_quote_click(object sender, EventArgs e)
        {
            // The generic helper takes this form as the MDI parent; the other two toolbar buttons
            // follow the same pattern.
            MDIFormControler.ShowChildForm<FrmQuotation>(this);
            
        }

        private void b_t_price_click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmAppStardandCharge>(this);
        }

        private void b_t_customer_click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmCompany>(this);
        }

        /// <summary>
        /// Wired to Load in the designer but does nothing.
        /// </summary>
        private void FBusiness_Load(object sender, EventArgs e)
        {

        }
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children inside the loop does not alter
            // what is being iterated; a child that cancels its closing stays open.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }
    }
}
