/*
 * Main MDI window of the public-settings tool. The constructor builds the menu from the designer,
 * swaps in icons looked up by key through SoftIcon, then runs the menu strip's rights check. Load
 * runs that check again and brings the window forward. Each organisation and function entry opens
 * one list form through MDIFormControler.ShowChildForm with this form as the parent. The
 * window-menu entries arrange or close the MDI children with the standard Form methods.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData.PublicData;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 采单窗体对象。
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 构造函数。用以初始化菜单窗体对象。
        /// </summary>
        public FrmMain()
        {
            // Must come first, because InitUI and CheckItemsRight both touch the menu fields that
            // InitializeComponent creates; before this call those fields are null.
            InitializeComponent();
            InitUI();
            // In the designer, each rights-checked item has a CheckKey equal to its field name,
            // NeedEnableCheck set to true and CanEnable set to false. Those values are what this
            // call works from once every item exists.
            rightCheckMenuStrip1.CheckItemsRight();
        }

        /// <summary>
        /// Every image follows the same two steps: GetSoftIcon looks up a record by key, and its
        /// Icon bytes go through ToArray into GetImage. ImageScaling None keeps each picture at its
        /// own pixel size instead of stretching it to the 32x32 ImageScalingSize set on the strip.
        /// </summary>
        private void InitUI()
        {
            // The window icon goes through GetIcon rather than GetImage, because Form.Icon needs
            // an Icon, not an Image.
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());

            // Organisation drop-down and its eight entries; the separators get no image.
            this.s_m_os.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("zuzhijiagou").Icon.ToArray());
            this.s_m_os.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_os_institute.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("danwei").Icon.ToArray());
            this.s_m_os_institute.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_os_dept.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("bumen").Icon.ToArray());
            this.s_m_os_dept.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_os_groupofrs.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("zu").Icon.ToArray());
            this.s_m_os_groupofrs.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_os_user.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("yonghu").Icon.ToArray());
            this.s_m_os_user.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_os_role.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("juese").Icon.ToArray());
            this.s_m_os_role.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_os_electronicsign.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("qianming").Icon.ToArray());
            this.s_m_os_electronicsign.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_os_fingerprint.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("zhiwen").Icon.ToArray());
            this.s_m_os_fingerprint.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_os_position.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("zhiwei").Icon.ToArray());
            this.s_m_os_position.ImageScaling = ToolStripItemImageScaling.None;

            // Function drop-down and its three entries.
            this.tsmiRCSystem.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("gongneng").Icon.ToArray());
            this.tsmiRCSystem.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_function_platform.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("pingtai").Icon.ToArray());
            this.s_m_function_platform.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_function_menu.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("caidan").Icon.ToArray());
            this.s_m_function_menu.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_function_icon.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("tubiao").Icon.ToArray());
            this.s_m_function_icon.ImageScaling = ToolStripItemImageScaling.None;

            // Top-level buttons for work days and statistics rights.
            this.s_m_workdate.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("gongzuori").Icon.ToArray());
            this.s_m_workdate.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_cansta.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("tongji").Icon.ToArray());
            this.s_m_cansta.ImageScaling = ToolStripItemImageScaling.None;

            // Window menu. The designer sets it as MdiWindowListItem, so WinForms also lists the
            // open child windows under these entries.
            this.menuwindow.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("chuangkou").Icon.ToArray());
            this.menuwindow.ImageScaling = ToolStripItemImageScaling.None;
            this.cascadeToolStripMenuItem.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("cengpu").Icon.ToArray());
            this.cascadeToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.tileHorizontalToolStripMenuItem.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("hengpu").Icon.ToArray());
            this.tileHorizontalToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.tileVerticalToolStripMenuItem.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("zhipu").Icon.ToArray());
            this.tileVerticalToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.arrangeIconsToolStripMenuItem.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("pailie").Icon.ToArray());
            this.arrangeIconsToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.closeAllToolStripMenuItem.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("quanguan").Icon.ToArray());
            this.closeAllToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;

        }
        /// <summary>
        /// 重繪菜單エ。層疊
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LayoutMdi arranges the current MDI children and has no effect when none are open.
            LayoutMdi(MdiLayout.Cascade);
        }
        /// <summary>
        /// 重繪菜單エ。縱向平鋪
        /// </summary>
        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
        /// <summary>
        /// 重繪菜單エ。橫向平鋪
        /// </summary>
        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        /// <summary>
        /// 重繪菜單エ。圖標排列
        /// </summary>
        private void arrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ArrangeIcons only moves the icons of minimized children; normal and maximized
            // children stay where they are.
            LayoutMdi(MdiLayout.ArrangeIcons);
        }
        /// <summary>
        /// 重繪菜單エ。關閉所有
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array copy, so closing a child inside the loop does not
            // change the sequence being enumerated. A child that cancels its own closing simply
            // stays open.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }
        /// <summary>
        /// Runs after the constructor's check; both calls go through the same CheckItemsRight on
        /// the same strip.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            //再次进行菜单权限检查
            rightCheckMenuStrip1.CheckItemsRight();
            // Brings the maximized main window to the foreground once it has loaded.
            this.Activate();
        }
        /// <summary>
        /// 用户管理。
        /// </summary>
        private void s_m_os_user_Click(object sender, EventArgs e)
        {
            // Each handler passes the form type as a generic argument and this form as the MDI
            // parent; the controller decides how the child is created and shown.
            Platform.Components.MDIFormControler.ShowChildForm<FrmUserList>(this);
        }

        private void s_m_os_dept_Click(object sender, EventArgs e)
        {
            Platform.Components.MDIFormControler.ShowChildForm<FrmDepartmentList>(this);
        }

        private void s_m_os_role_Click(object sender, EventArgs e)
        {
            // The role entry opens FrmGroupList, while the group entry below opens FrmTeamList.
            Platform.Components.MDIFormControler.ShowChildForm<FrmGroupList>(this);
        }

        private void s_m_os_position_Click(object sender, EventArgs e)
        {
            Platform.Components.MDIFormControler.ShowChildForm<FrmJobList>(this);
        }

        private void s_m_os_groupofrs_Click(object sender, EventArgs e)
        {
            Platform.Components.MDIFormControler.ShowChildForm<FrmTeamList>(this);
        }

        private void s_m_os_institute_Click(object sender, EventArgs e)
        {
            Platform.Components.MDIFormControler.ShowChildForm<FrmCompList>(this);
        }

        private void s_m_os_electronicsign_Click(object sender, EventArgs e)
        {
            Platform.Components.MDIFormControler.ShowChildForm<FrmSignList>(this);
        }

        private void s_m_os_fingerprint_Click(object sender, EventArgs e)
        {
            // The fingerprint, platform, menu, work-day, statistics and icon entries open forms
            // from other Platform namespaces, so those assemblies must be referenced.
            Platform.Components.MDIFormControler.ShowChildForm<Platform.FingerPrint.Forms.FrmFPList>(this);
        }

        private void s_m_function_platform_Click(object sender, EventArgs e)
        {
            Platform.Components.MDIFormControler.ShowChildForm<Platform.App.UserRightManage.FrmSoftList>(this);
        }

        private void s_m_function_menu_Click(object sender, EventArgs e)
        {
            Platform.Components.MDIFormControler.ShowChildForm<Platform.App.UserRightManage.FrmMenuList>(this);
        }

        private void s_m_workdate_Click(object sender, EventArgs e)
        {
            Platform.Components.MDIFormControler.ShowChildForm<Platform.WorkDay.FrmWorkDay>(this);
        }

        private void s_m_cansta_Click(object sender, EventArgs e)
        {
            // This FrmMain is the InfoRightManage type, which is a different class from the window
            // here.
            Platform.Components.MDIFormControler.ShowChildForm<Platform.App.InfoRightManage.FrmMain>(this);
        }

        private void tsmiRCSpChar_Click(object sender, EventArgs e)
        {
        }

        private void s_m_function_icon_Click(object sender, EventArgs e)
        {
            Platform.Components.MDIFormControler.ShowChildForm<Platform.App.GlobalSettings.FIconManager>(this);
        }

        private void s_m_resource_qualitysystem_Click(object sender, EventArgs e)
        {
            // Unlike the other entries, this form opens as a modal dialog owned by this window,
            // not as an MDI child. ShowDialog blocks until the dialog closes.
            FrmResourceQualitySystemFTP _Frm = new FrmResourceQualitySystemFTP();
            _Frm.ShowDialog(this);
        }
    }
}
