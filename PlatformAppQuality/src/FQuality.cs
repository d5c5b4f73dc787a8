/*
 * Hosts the quality module as an MDI container. Each main menu item opens one child list form
 * through MDIFormControler.ShowChildForm, and the window menu arranges or closes the open
 * children. The window menu is also the MdiWindowListItem, so open children are listed under it.
 * Construction loads the form icon and the menu images from the shared icon store.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;

namespace Platform.App.Quality
{
    /// <summary>
    /// 质量：计量标准、设备台帐、技术文件、人员证书和检验单的待办签字，各为一个子窗口。
    /// </summary>
    public partial class FQuality : Form
    {
        public FQuality()
        {
            InitializeComponent();
            InitUI();
        }
        /// <summary>
        /// Icons come from the shared icon store, at their own pixel size.
        /// </summary>
        private void InitUI()
        {
            // The form needs an Icon, so the logo entry goes through GetIcon, while menu items
            // take an Image through SetImage.
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            SetImage(this.q_m_window, "chuangkou");
            SetImage(this.q_m_window_cascade, "cengpu");
            SetImage(this.q_m_window_tilehorizontal, "hengpu");
            SetImage(this.q_m_window_tilevertical, "zhipu");
            SetImage(this.q_m_window_arrangeicons, "pailie");
            SetImage(this.q_m_window_closeall, "quanguan");
        }

        private static void SetImage(ToolStripItem item, string icon)
        {
            item.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon(icon).Icon.ToArray());
            // Without this, the strip scales each image to its ImageScalingSize.
            item.ImageScaling = ToolStripItemImageScaling.None;
        }

        #region 子窗口
        private void q_m_standar_Click(object sender, EventArgs e)
        {
            // Passes this form as the parent; the other child-form handlers differ only in the
            // form type.
            MDIFormControler.ShowChildForm<FrmStandarList>(this);
        }

        private void q_m_device_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmDeviceList>(this);
        }

        private void q_m_technicalfile_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmTechnicalFileList>(this);
        }

        private void q_m_testercert_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmTesterCertList>(this);
        }

        private void q_m_todo_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmQTTodo>(this);
        }
        #endregion

        #region 窗口处理
        private void q_m_window_cascade_Click(object sender, EventArgs e)
        {
            // LayoutMdi acts on the MDI children open at the time, and the four handlers differ
            // only in the MdiLayout value.
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void q_m_window_tilevertical_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void q_m_window_tilehorizontal_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void q_m_window_arrangeicons_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void q_m_window_closeall_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing forms inside the loop does not disturb the
            // iteration. A child that cancels its FormClosing stays open.
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
        }
        #endregion
    }
}
