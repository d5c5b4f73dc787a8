/*
 * Works as an MDI container for settings forms. The constructor builds the designer controls and
 * then loads the window icon and the menu images from the shared icon store. The window menu items
 * arrange or close the open MDI children. The settings item opens frmSetcmb through
 * MDIFormControler, passing this form as the container.
 */
using System;
using System.Windows.Forms;
using Platform.Components;

namespace Platform.App.MySettings
{
    /// <summary>
    /// 设置窗口：主窗口“设置”磁贴打开的MDI容器，设置选项在其中打开
    /// </summary>
    public partial class FOptions : Form
    {
        public FOptions()
        {
            InitializeComponent();
            // InitUI assigns images to menu items that InitializeComponent creates, so it must run
            // after it; before that call those fields are still null.
            InitUI();
        }

        private void InitUI()
        {
            // Each picture is looked up by key in SoftIcon and its stored bytes are copied out
            // with ToArray. GetIcon then turns the bytes into the form icon, and GetImage turns
            // them into the menu images.
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            this.s_m_setcmb.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("qingdan").Icon.ToArray());
            // ImageScaling None shows each image at its stored size instead of stretching it to
            // the menu's standard image size.
            this.s_m_setcmb.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_window.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("chuangkou").Icon.ToArray());
            this.s_m_window.ImageScaling = ToolStripItemImageScaling.None;

            this.s_m_window_cascade.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("cengpu").Icon.ToArray());
            this.s_m_window_cascade.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_window_tilehorizontal.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("hengpu").Icon.ToArray());
            this.s_m_window_tilehorizontal.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_window_tilevertical.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("zhipu").Icon.ToArray());
            this.s_m_window_tilevertical.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_window_arrangeicons.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("pailie").Icon.ToArray());
            this.s_m_window_arrangeicons.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_window_closeall.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("quanguan").Icon.ToArray());
            this.s_m_window_closeall.ImageScaling = ToolStripItemImageScaling.None;
        }

        #region 窗口处理
        private void s_m_window_cascade_Click(object sender, EventArgs e)
        {
            // LayoutMdi only moves the current MdiChildren, so with no child open these layout
            // commands do nothing.
            this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void s_m_window_tilevertical_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        private void s_m_window_tilehorizontal_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }
        private void s_m_window_arrangeicons_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.ArrangeIcons);
        }
        private void s_m_window_closeall_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing forms inside the loop does not disturb it;
            // a child that cancels in its FormClosing handler stays open.
            foreach (System.Windows.Forms.Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
        }
        #endregion

        /// <summary>
        /// 设置选项
        /// </summary>
        private void s_m_setcmb_Click(object sender, EventArgs e)
        {
            // The frmSetcmb type argument picks the form to open, and this container is passed as
            // its parent.
            MDIFormControler.ShowChildForm<frmSetcmb>(this);
        }
    }
}
