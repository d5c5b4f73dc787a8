/*
 * Runs the certificate window as an MDI container whose menu opens child forms. The constructor
 * builds the designer layout, loads icons onto the menu items and then has the menu strip check
 * item rights, in that order, because both later steps need the items that InitializeComponent
 * creates. Most menu handlers pass a form type to MDIFormControler.ShowChildForm with this window
 * as parent. The four signing items build a new frmSign for a given SignTypeCollection value. The
 * window menu arranges or closes children, and Load creates the result folder and shows the print
 * item only for the admin user.
 */
using System;
using System.Windows.Forms;
using Platform.Components;
using Platform.Controls.Cert;
using Platform.Controls;
using Platform.LinQData;
using Platform.LinQData.PublicData;
using Platform.Users;
using DBCertData = Platform.LinQData.DBCertData;


namespace Platform.App.Cert
{
    public partial class FCert : Form
    {
        public FCert()
        {
            // Must run first, because every menu field is null until the designer code creates it.
            InitializeComponent();
            InitUI();
            // Runs after InitUI so the rights check sees the finished items. The designer marks
            // the rights-checked items with CanEnable false, NeedEnableCheck true and a CheckKey.
            this.rightCheckMenuStrip.CheckItemsRight();
        }

        /// <summary>
        /// Gives each menu item an image looked up by key through SoftIcon. ImageScaling None keeps
        /// each image at its own size instead of the strip's 20x20 ImageScalingSize. The template
        /// button and the hidden template-management item share the "moban" image.
        /// </summary>
        private void InitUI()
        {
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            c_m_cert.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("zhengshu").Icon.ToArray());
            c_m_cert.ImageScaling = ToolStripItemImageScaling.None;
            c_m_template.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("moban").Icon.ToArray());
            c_m_template.ImageScaling = ToolStripItemImageScaling.None;
            c_m_query.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("chaxun").Icon.ToArray());
            c_m_query.ImageScaling = ToolStripItemImageScaling.None;
            c_m_manage.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("guanli").Icon.ToArray());
            c_m_manage.ImageScaling = ToolStripItemImageScaling.None;
            c_m_cert_edit.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
            c_m_cert_edit.ImageScaling = ToolStripItemImageScaling.None;
            c_m_cert_sign1.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("shouqian").Icon.ToArray());
            c_m_cert_sign1.ImageScaling = ToolStripItemImageScaling.None;
            c_m_cert_sign2.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("fuhe").Icon.ToArray());
            c_m_cert_sign2.ImageScaling = ToolStripItemImageScaling.None;
            c_m_cert_sign3.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("pizhun").Icon.ToArray());
            c_m_cert_sign3.ImageScaling = ToolStripItemImageScaling.None;
            c_m_cert_sign23.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("wanjian").Icon.ToArray());
            c_m_cert_sign23.ImageScaling = ToolStripItemImageScaling.None;
            c_m_cert_exit.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("tuichu").Icon.ToArray());
            c_m_cert_exit.ImageScaling = ToolStripItemImageScaling.None;
            c_m_manage_group.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("quanxian").Icon.ToArray());
            c_m_manage_group.ImageScaling = ToolStripItemImageScaling.None;
            c_m_manage_certmodel.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("moban").Icon.ToArray());
            c_m_manage_certmodel.ImageScaling = ToolStripItemImageScaling.None;
            c_m_print_cert.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("shengcheng").Icon.ToArray());
            c_m_print_cert.ImageScaling = ToolStripItemImageScaling.None;
            c_m_manage_closeofficeprogram.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("guanbi").Icon.ToArray());
            c_m_manage_closeofficeprogram.ImageScaling = ToolStripItemImageScaling.None;

            c_m_query_price.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("jiage").Icon.ToArray());
            c_m_query_price.ImageScaling = ToolStripItemImageScaling.None;

            c_m_manage_window.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("chuangkou").Icon.ToArray());
            c_m_manage_window.ImageScaling = ToolStripItemImageScaling.None;
            c_m_manage_cascade.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("cengpu").Icon.ToArray());
            c_m_manage_cascade.ImageScaling = ToolStripItemImageScaling.None;
            c_m_manage_tilevertical.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("zhipu").Icon.ToArray());
            c_m_manage_tilevertical.ImageScaling = ToolStripItemImageScaling.None;
            c_m_manage_tilehorizontal.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("hengpu").Icon.ToArray());
            c_m_manage_tilehorizontal.ImageScaling = ToolStripItemImageScaling.None;
            c_m_manage_closeall.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("quanguan").Icon.ToArray());
            c_m_manage_closeall.ImageScaling = ToolStripItemImageScaling.None;
            a_m_window_arrangeIcons.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("pailie").Icon.ToArray());
            a_m_window_arrangeIcons.ImageScaling = ToolStripItemImageScaling.None;
        }


        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Closes each form in MdiChildren one by one. A child whose closing is cancelled stays
        /// open, and the loop still moves on to the rest.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
        }

        private void  c_m_cert_new_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmCert>(this);
        }

        /// <summary>
        /// Opens frmCert as a child of this window, using the same call as the new-certificate
        /// handler above.
        /// </summary>
        private void c_m_cert_edit_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmCert>(this);
        }

        private void c_m_cert_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void c_m_cert_sign1_Click(object sender, EventArgs e)
        {
            ShowPasswordForm(SignTypeCollection.SignOne);
        }

        private void c_m_cert_sign2_Click(object sender, EventArgs e)
        {
            ShowPasswordForm(SignTypeCollection.SignTwo);
        }

        private void c_m_cert_sign3_Click(object sender, EventArgs e)
        {
            ShowPasswordForm(SignTypeCollection.SignThree);
        }

        /// <summary>
        /// Joins the two flag values with bitwise OR, so a single signing form handles both the
        /// second and third signature.
        /// </summary>
        private void c_m_cert_sign23_Click(object sender, EventArgs e)
        {
            ShowPasswordForm(SignTypeCollection.SignTwo | SignTypeCollection.SignThree);
        }

        /// <summary>
        /// Each call builds a new frmSign, so repeated clicks open separate signing windows. The
        /// state is set to maximized only after Show, once the form is attached to this MDI parent.
        /// </summary>
        private void ShowPasswordForm(SignTypeCollection signType)
        {
            var f = GetSignForm(signType);
            f.MdiParent = this;
            f.Show();
            f.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// SignType is set before the form is returned, so it is in place before ShowPasswordForm
        /// calls Show.
        /// </summary>
        private Form GetSignForm(SignTypeCollection signType)
        {
            Form f = null;
            f = new frmSign();
            ((frmSign)f).SignType = signType;
            return f;
        }

        private void c_m_manage_certstatus_Click(object sender, EventArgs e)
        {
        }

        private void c_m_manage_group_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmCertUserRight>(this);
        }

        /// <summary>
        /// The designer hides this item, and nothing in this file makes it visible again.
        /// </summary>
        private void c_m_manage_certmodel_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmCertHead>(this);
        }

        /// <summary>
        /// This item is a plain ToolStripMenuItem with no CheckKey, so the rights check does not
        /// gate it.
        /// </summary>
        private void c_m_manage_closeofficeprogram_Click(object sender, EventArgs e)
        {
            DBCertData.OfficeControl.KillOfficeApp();
        }


        private void FCert_Load(object sender, EventArgs e)
        {
            // 报告结果页的本地目录（TCertDetail.GetCertPath）
            System.IO.Directory.CreateDirectory(Application.StartupPath + @"\result");
            // The comparison is an exact, case-sensitive string match on the current user's ID.
            // Any other ID, including "Admin", hides the print item.
            if (User.CurrentUser.ID == "admin")
            {
                c_m_print_cert.Visible = true;                
            }
            else
            {
                // The designer leaves this item visible by default, so this branch is the only
                // thing that hides it.
                c_m_print_cert.Visible = false;
            }

        }

        private void c_m_template_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmModel>(this);
        }

        private void c_m_query_isseud_Click(object sender, EventArgs e)
        {
        }

        private void c_m_query_tobecreate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This item is visible only for the admin user, as set in FCert_Load.
        /// </summary>
        private void c_m_print_cert_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmPirntCert>(this);
        }

        /// <summary>
        /// Opens FrmAppaQuery, the only form reachable from the query menu.
        /// </summary>
        private void c_m_query_price_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmAppaQuery>(this);
        }

        private void c_m_cert_Click(object sender, EventArgs e)
        {

        }

     }
}
