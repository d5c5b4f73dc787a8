/*
 * Hosts the sample-handling module as a maximized MDI parent whose menu opens each working screen
 * as a child window inside it. Construction builds the designer menu, loads every menu image and
 * the window icon by key from the shared icon store, and then has the menu strip run its right
 * check over items created with CanEnable false, NeedEnableCheck true and a CheckKey each. Most
 * click handlers set static members on a child form type (form kind, test type, title, track type,
 * locations) and then ask MDIFormControler to show that type, so one child class serves several
 * menu entries. The window menu lays out or closes the children, and the print-settings item keeps
 * its checked state in the user settings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Platform.Components;

using Platform.App.Apparatus.PrintForm;
using Platform.App.Apparatus.Query;
using Platform.App.Apparatus.appaTrack;
namespace Platform.App.Apparatus
{
    public partial class FApparatus : Form
    {
        /// <summary>
        /// Builds the menu, decorates it, then runs the right check; the order matters because
        /// InitUI and CheckItemsRight both work on items that only exist once InitializeComponent
        /// has run.
        /// </summary>
        public FApparatus()
        {
            InitializeComponent();
            InitUI();
            // Called last, after every item has its CheckKey and image; the designer left the
            // checked items with CanEnable false, and what they end up as is decided here.
            this.rightCheckMenuStrip1.CheckItemsRight();
        }

        /// <summary>
        /// Loads each image from the icon store by key: GetSoftIcon looks up the entry, its Icon
        /// bytes are copied out with ToArray, and GetImage or GetIcon turns them into a drawable
        /// object. Some keys are shared, for example "biaoqian" serves all four label print items
        /// and "liuzhuan" both the circulation button and its transport item.
        /// </summary>
        private void InitUI()
        {
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            //菜单图片
            a_m_reg.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("shoujian").Icon.ToArray());
            // ImageScaling None draws the image at its own pixel size instead of stretching it to
            // the item's image area, so the item height follows the stored image.
            a_m_reg.ImageScaling = ToolStripItemImageScaling.None;
            a_m_circulation.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("liuzhuan").Icon.ToArray());
            a_m_circulation.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_finish_reg.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("wanjian").Icon.ToArray());
            this.a_m_finish_reg.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_takeaway.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("fajian").Icon.ToArray());
            this.a_m_takeaway.ImageScaling = ToolStripItemImageScaling.None;
            a_m_data.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("shuju").Icon.ToArray());
            a_m_data.ImageScaling = ToolStripItemImageScaling.None;
            a_m_query.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("chaxun").Icon.ToArray());
            a_m_query.ImageScaling = ToolStripItemImageScaling.None;
            a_m_create.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("shengcheng").Icon.ToArray());
            a_m_create.ImageScaling = ToolStripItemImageScaling.None;
            a_m_print.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("dayin").Icon.ToArray());
            a_m_print.ImageScaling = ToolStripItemImageScaling.None;
            a_m_window.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("chuangkou").Icon.ToArray());
            a_m_window.ImageScaling = ToolStripItemImageScaling.None;

            // The window menu items get their own images here; the designer gave them none.
            this.a_m_window_cascade.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("cengpu").Icon.ToArray());
            this.a_m_window_cascade.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_window_tilehorizontal.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("hengpu").Icon.ToArray());
            this.a_m_window_tilehorizontal.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_window_tilevertical.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("zhipu").Icon.ToArray());
            this.a_m_window_tilevertical.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_window_arrangeicons.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("pailie").Icon.ToArray());
            this.a_m_window_arrangeicons.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_window_closeall.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("quanguan").Icon.ToArray());
            this.a_m_window_closeall.ImageScaling = ToolStripItemImageScaling.None;

            // Images for the drop-down items under each top-level button follow, grouped by the
            // button they sit under.
            this.a_m_reg_n.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("neijian").Icon.ToArray());
            this.a_m_reg_n.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_reg_w.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("waijian").Icon.ToArray());
            this.a_m_reg_w.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_reg_q.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("qiangjian").Icon.ToArray());
            this.a_m_reg_q.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_reg_z.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("zijian").Icon.ToArray());
            this.a_m_reg_z.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_edit_cert.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("xiugaizhengshu").Icon.ToArray());
            this.a_m_edit_cert.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_edit_exit.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("tuichu").Icon.ToArray());
            a_m_edit_exit.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_circulation_send.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("paisong").Icon.ToArray());
            this.a_m_circulation_send.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_circulation_in.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("ruku").Icon.ToArray());
            this.a_m_circulation_in.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_circulation_out.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("chucang").Icon.ToArray());
            this.a_m_circulation_out.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_circulation_transport.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("liuzhuan").Icon.ToArray());
            this.a_m_circulation_transport.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_finish_reg.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("wanjian").Icon.ToArray());
            this.a_m_finish_reg.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_takeaway.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("fajian").Icon.ToArray());
            this.a_m_takeaway.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_create_bill.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("shoufeiqingdan").Icon.ToArray());
            this.a_m_create_bill.ImageScaling = ToolStripItemImageScaling.None;
            this.c_t_charge_reg.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("jiaofei").Icon.ToArray());
            this.c_t_charge_reg.ImageScaling = ToolStripItemImageScaling.None;
            
            // Query items get images only for the sample, report, order and work-order entries;
            // the other query entries keep no image.
            this.a_m_query_apparatusinfo.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("yiqi").Icon.ToArray());
            this.a_m_query_apparatusinfo.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_query_certinfo.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("zhengshu").Icon.ToArray());
            this.a_m_query_certinfo.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_query_form.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("weituodan").Icon.ToArray());
            this.a_m_query_form.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_query_workform.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("gongzuodan").Icon.ToArray());
            this.a_m_query_workform.ImageScaling = ToolStripItemImageScaling.None;

            this.a_m_print_apparatuslabel.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("biaoqian").Icon.ToArray());
            this.a_m_print_apparatuslabel.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_print_shelflabel.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("biaoqian").Icon.ToArray());
            this.a_m_print_shelflabel.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_print_userlabel.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("biaoqian").Icon.ToArray());
            this.a_m_print_userlabel.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_print_formno.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("biaoqian").Icon.ToArray());
            this.a_m_print_formno.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_print_cert.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("zhengshu").Icon.ToArray());
            this.a_m_print_cert.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_data_edit.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
            this.a_m_data_edit.ImageScaling = ToolStripItemImageScaling.None;
            this.a_m_data_pastelabel.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("biaozhu").Icon.ToArray());
            this.a_m_data_pastelabel.ImageScaling = ToolStripItemImageScaling.None;
            // The smart-print toggle reuses the "dayin" image of the print button itself.
            this.a_m_settings_print.Image = Platform.LinQData.PublicData.SoftIcon.GetImage(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("dayin").Icon.ToArray());
            this.a_m_settings_print.ImageScaling = ToolStripItemImageScaling.None;
        }

        /// <summary>
        /// The three registration handlers differ only in the FormType and title strings; TestType
        /// is the same for all of them.
        /// </summary>
        private void a_m_reg_n_Click(object sender, EventArgs e)
        {
            // These are static members of frmForm, so they stay set after this handler returns and
            // are shared by every later opening; they are assigned before the show call so they
            // are already in place when the child is opened.
            frmForm.FormType = "内检";
            frmForm.TestType = "校准";
            frmForm.frmTitle = "内检";
            MDIFormControler.ShowChildFormNew<frmForm>(this);
        }

        private void a_m_reg_w_Click(object sender, EventArgs e)
        {
            frmForm.FormType = "外检";
            frmForm.TestType = "校准";
            frmForm.frmTitle = "外检";
            MDIFormControler.ShowChildFormNew<frmForm>(this);
        }

        private void a_m_reg_q_Click(object sender, EventArgs e)
        {
            frmForm.FormType = "强检";
            frmForm.TestType = "校准";
            frmForm.frmTitle = "强检";
            MDIFormControler.ShowChildFormNew<frmForm>(this);
        }

        /// <summary>
        /// Self-check registration opens its own form type, FrmRegZ, with no static setup, unlike
        /// the other three registration entries.
        /// </summary>
        private void a_m_reg_z_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmRegZ>(this);
        }

        /// <summary>
        /// frmSend serves dispatch, storage and transport; each handler sets the track type and
        /// both ends of the move before showing it, for example "派送" moves a sample from "收件处" to
        /// "实验室".
        /// </summary>
        private void a_m_circulation_send_Click(object sender, EventArgs e)
        {
            frmSend.TrackType = "派送";
            frmSend.LocationFrom = "收件处";
            frmSend.LocationTo = "实验室";
            MDIFormControler.ShowChildFormNew<frmSend>(this);
        }

        private void a_m_circulation_in_Click(object sender, EventArgs e)
        {
            // The storage step starts where dispatch ends: its LocationFrom "实验室" is dispatch's
            // LocationTo.
            frmSend.TrackType = "入库";
            frmSend.LocationFrom = "实验室";
            frmSend.LocationTo = "已入库";
            MDIFormControler.ShowChildFormNew<frmSend>(this);
        }

        private void a_m_circulation_out_Click(object sender, EventArgs e)
        {
            // Taking samples out of stock uses its own form, frmOut, with no static setup.
            MDIFormControler.ShowChildForm<frmOut>(this);
        }

        /// <summary>
        /// The item for this handler is hidden in the designer (Visible false); it sets frmSend
        /// like the other two moves but with its own track type and target location.
        /// </summary>
        private void a_m_circulation_transport_Click(object sender, EventArgs e)
        {
            frmSend.TrackType = "流转";
            frmSend.LocationFrom = "收件处";
            frmSend.LocationTo = "流转中";
            MDIFormControler.ShowChildFormNew<frmSend>(this);
        }

        private void a_m_finish_reg_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmFinish>(this);
        }

        private void a_m_takeaway_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmTake>(this);
        }

        /// <summary>
        /// Opens the same frmForm with the same FormType and TestType as internal registration;
        /// only frmTitle tells this opening apart.
        /// </summary>
        private void a_m_data_edit_Click(object sender, EventArgs e)
        {
            frmForm.FormType = "内检";
            frmForm.TestType = "校准";
            frmForm.frmTitle = "数据编辑";
            MDIFormControler.ShowChildFormNew<frmForm>(this);
        }

        private void a_m_data_pastelabel_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmAddMemo>(this);
        }

        private void a_m_query_apparatusinfo_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<Query.frmAppaQuery>(this);
        }

        private void a_m_query_certinfo_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<Query.frmCertQuery>(this);
        }

        /// <summary>
        /// Receipt statistics go through the generic FrmDIYSta, which gets a form kind and the name
        /// "proDIYApparatusInfo" through static members before it is shown.
        /// </summary>
        private void a_m_query_receive_Click(object sender, EventArgs e)
        {
            Sta.FrmDIYSta.FormType = "收件情况";
            Sta.FrmDIYSta.ProName = "proDIYApparatusInfo";
            MDIFormControler.ShowChildForm<Sta.FrmDIYSta>(this);
        }

        /// <summary>
        /// frmQueryDetail backs the takeaway, dispatch, storage, finish and stock-out queries; each
        /// handler sets only the static frmTitle, which is all that separates the five openings.
        /// </summary>
        private void a_m_query_takeaway_Click(object sender, EventArgs e)
        {
            frmQueryDetail.frmTitle = "发件情况";
            MDIFormControler.ShowChildFormNew<frmQueryDetail>(this);
        }

        private void a_m_query_send_Click(object sender, EventArgs e)
        {
            frmQueryDetail.frmTitle = "派送情况";
            MDIFormControler.ShowChildFormNew<frmQueryDetail>(this);
        }

        private void a_m_query_in_Click(object sender, EventArgs e)
        {
            frmQueryDetail.frmTitle = "入库情况";
            MDIFormControler.ShowChildFormNew<frmQueryDetail>(this);
        }

        private void a_m_query_out_Click(object sender, EventArgs e)
        {
            frmQueryDetail.frmTitle = "出仓情况";
            MDIFormControler.ShowChildFormNew<frmQueryDetail>(this);
        }

        private void a_m_query_stock_Click(object sender, EventArgs e)
        {
        }

        private void a_m_query_form_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<Query.frmPrintFormQuery>(this);
        }

        private void a_m_query_workform_Click(object sender, EventArgs e)
        {
            // frmQueryDetail.frmTitle is static, so the value written here stays in place until
            // another query handler overwrites it.
            frmQueryDetail.frmTitle = "工单";
            MDIFormControler.ShowChildForm<Query.frmPrintWorkFormQuery>(this);
        }

        private void a_m_query_finish_Click(object sender, EventArgs e)
        {
            frmQueryDetail.frmTitle = "完检情况";
            MDIFormControler.ShowChildFormNew<frmQueryDetail>(this);
        }

        private void a_m_query_finishnotice_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The bill list and the charge entry below open separate forms with no static setup.
        /// </summary>
        private void a_m_create_bill_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmMakeBill>(this);
        }
       
        /// <summary>
        /// Each print entry opens its own dedicated form and passes nothing to it.
        /// </summary>
        private void a_m_print_apparatuslabel_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<PrintForm.frmPrintAppaLabel>(this);
        }

        private void a_m_print_shelflabel_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<PrintForm.frmPrintShelfNo>(this);
        }

        private void a_m_print_userlabel_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<DlgPrintUserLabel>(this);
        }

        private void a_m_print_formno_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<frmPrintForm>(this);
        }
        private void a_m_settings_stockset_Click(object sender, EventArgs e)
        {
            DlgSetOut dlg = new DlgSetOut();
            dlg.ShowDialog();
        }
        /// <summary>
        /// LayoutMdi arranges the child windows inside this form, which works because the designer
        /// marks the form as an MDI container.
        /// </summary>
        private void a_m_window_cascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void a_m_window_tilevertical_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void a_m_window_tilehorizontal_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void a_m_window_arrangeicons_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// MdiChildren returns a fresh array, so closing a child while looping does not change the
        /// sequence being walked; a child that cancels its own FormClosing stays open and the loop
        /// goes on to the next one.
        /// </summary>
        private void a_m_window_closeall_Click(object sender, EventArgs e)
        {
            foreach (Form f in this.MdiChildren)
            {
                f.Close();
            }
        }

        /// <summary>
        /// Restores the smart-print check mark from the saved user setting when the form loads, so
        /// the menu shows the value saved at the last toggle.
        /// </summary>
        private void FApparatus_Load(object sender, EventArgs e)
        {
            this.a_m_settings_print.Checked = global::Platform.App.Apparatus.Properties.Settings.Default.IsAutoFindPrinter;
        }

        private void a_m_edit_cert_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<FrmModifyCert>(this);
        }

        private void a_m_print_cert_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<PrintForm.frmPrintCert>(this);
        }

        private void c_t_charge_reg_Click(object sender, EventArgs e)
        {
            MDIFormControler.ShowChildForm<Charge.frmCharge>(this);
        }

        /// <summary>
        /// Closing this MDI parent also closes its open child windows.
        /// </summary>
        private void a_m_edit_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Flips the check mark, copies it into IsAutoFindPrinter and saves it at once. For
        /// example, unchecked becomes checked, true is written and saved, and the next Load shows
        /// the item checked again.
        /// </summary>
        private void a_m_settings_print_Click(object sender, EventArgs e)
        {
            this.a_m_settings_print.Checked = !this.a_m_settings_print.Checked;
            global::Platform.App.Apparatus.Properties.Settings.Default.IsAutoFindPrinter =this.a_m_settings_print.Checked;
            global::Platform.App.Apparatus.Properties.Settings.Default.Save();
        }
    }
}
