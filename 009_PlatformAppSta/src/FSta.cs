/*
 * Serves as the statistics window: it hosts child forms inside itself and builds its toolbar from
 * designer items plus database rows. The constructor creates the controls, then loads icons for
 * them from the shared icon store. On load, each distinct statistic found in TDIYSta becomes a
 * menu item under the query drop-down. Only after that are rights checked on the strip. Fixed
 * buttons and dynamic items open child forms through MDIFormControler, and the window menu
 * arranges or closes those children.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;

namespace Platform.App.Sta
{
    public partial class FSta : Form
    {
        public FSta()
        {
            InitializeComponent();
            // InitUI must run after InitializeComponent, because the items it sets images on are
            // only created there.
            InitUI();
        }
        private void InitUI()
        {
            // Each image is looked up by key, its icon bytes are copied to an array and converted.
            // ImageScaling None keeps each image at its own size instead of the strip's 20x20
            // scaling size.
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            this.s_m_work.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("tongji").Icon.ToArray());
            this.s_m_work.ImageScaling = ToolStripItemImageScaling.None;
            this.s_m_seft.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("chaxun").Icon.ToArray());
            this.s_m_seft.ImageScaling = ToolStripItemImageScaling.None;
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
            // Each child is closed one by one, so each child's own closing handling runs.
            foreach (System.Windows.Forms.Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
        }
        #endregion

        /// <summary>
        /// The fixed buttons each open one child form type, with this form as parent; the designer
        /// sets IsMdiContainer, so the children open inside it.
        /// </summary>
        private void s_m_normal_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmRoutine>(this);
        }

        private void s_m_receive_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmRD>(this);
        }

        private void s_m_work_value_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmBValueSta>(this);
             
        }

        private void s_m_work_month_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmMonthSta>(this);
             
        }

        private void s_m_work_person_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmSingleSta>(this);
             
        }

        private void FSta_Load(object sender, EventArgs e)
        {
            Platform.Data.PlatformDBExecuter DBE = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.PlatformBase);
            //绑定自定义统计按钮
            DataTable tb = DBE.GetDataTableBySQL("select distinct StaName,ProName from TDIYSta");
            foreach (DataRow row in tb.Rows)
            {
                RightCheckToolStripMenuItem menu = new RightCheckToolStripMenuItem();
                menu.Text = row["StaName"].ToString();
                // ProName goes into both Name and CheckKey, so the click handler can read it back
                // from Name and the rights check uses the same key.
                menu.Name = row["ProName"].ToString();
                menu.NeedEnableCheck = true;
                menu.CheckKey = row["ProName"].ToString();
                menu.Click += new EventHandler(Newmenu_Click);
                this.s_m_seft.DropDownItems.Add(menu); 
            }
            // This is called after the loop, so it runs once every dynamic item is already on the
            // strip.
            this.rcmsMain.CheckItemsRight();
        }

        private void Newmenu_Click(object sender, EventArgs e)
        {
            // FormType and ProName are static on FrmDIYSta and shared by every instance. They are
            // set just before the call so that they hold the clicked item's text and name when the
            // form opens.
            FrmDIYSta.FormType = ((RightCheckToolStripMenuItem)sender).Text; 
            FrmDIYSta.ProName = ((RightCheckToolStripMenuItem)sender).Name;
            MDIFormControler.ShowChildFormNew<FrmDIYSta>(this);
        }
        /// <summary>
        /// 工作量统计
        /// </summary>
        private void s_m_work_Click(object sender, EventArgs e)
        {
            // The designer wires s_m_work's Click here, so the workload button opens FrmBValueSta.
            MDIFormControler.ShowChildForm<FrmBValueSta>(this);
        }
    }
}
