namespace Platform.App.Apparatus
{
    partial class FApparatus
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rightCheckMenuStrip1 = new Platform.Components.RightCheckMenuStrip();
            this.a_m_reg = new System.Windows.Forms.ToolStripDropDownButton();
            this.a_m_reg_n = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_reg_w = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_reg_q = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_reg_z = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.a_m_edit_cert = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.a_m_edit_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.a_m_circulation = new System.Windows.Forms.ToolStripDropDownButton();
            this.a_m_circulation_send = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_circulation_in = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_circulation_out = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_circulation_transport = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.a_m_finish_reg = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.a_m_takeaway = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_query = new System.Windows.Forms.ToolStripDropDownButton();
            this.a_m_query_apparatusinfo = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_query_certinfo = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.a_m_query_receive = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_query_send = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_query_in = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_query_finish = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_query_out = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_query_takeaway = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.a_m_query_form = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_query_workform = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_create = new System.Windows.Forms.ToolStripDropDownButton();
            this.a_m_create_bill = new Platform.Components.RightCheckToolStripMenuItem();
            this.c_t_charge_reg = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_print = new System.Windows.Forms.ToolStripDropDownButton();
            this.a_m_print_apparatuslabel = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_print_shelflabel = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_print_userlabel = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_print_formno = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.a_m_print_cert = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.a_m_settings_print = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_data = new System.Windows.Forms.ToolStripDropDownButton();
            this.a_m_data_edit = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_data_pastelabel = new Platform.Components.RightCheckToolStripMenuItem();
            this.a_m_window = new System.Windows.Forms.ToolStripMenuItem();
            this.a_m_window_cascade = new System.Windows.Forms.ToolStripMenuItem();
            this.a_m_window_tilevertical = new System.Windows.Forms.ToolStripMenuItem();
            this.a_m_window_tilehorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.a_m_window_arrangeicons = new System.Windows.Forms.ToolStripMenuItem();
            this.a_m_window_closeall = new System.Windows.Forms.ToolStripMenuItem();
            this.rightCheckMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightCheckMenuStrip1
            // 
            this.rightCheckMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rightCheckMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a_m_reg,
            this.a_m_circulation,
            this.a_m_query,
            this.a_m_create,
            this.a_m_print,
            this.a_m_data,
            this.a_m_window});
            this.rightCheckMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.rightCheckMenuStrip1.MdiWindowListItem = this.a_m_window;
            this.rightCheckMenuStrip1.Name = "rightCheckMenuStrip1";
            this.rightCheckMenuStrip1.Size = new System.Drawing.Size(784, 32);
            this.rightCheckMenuStrip1.SoftID = "Apparatus";
            this.rightCheckMenuStrip1.TabIndex = 5;
            this.rightCheckMenuStrip1.Text = "rightCheckMenuStrip1";
            // 
            // a_m_reg
            // 
            this.a_m_reg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a_m_reg_n,
            this.a_m_reg_w,
            this.a_m_reg_q,
            this.a_m_reg_z,
            this.toolStripMenuItem1,
            this.a_m_edit_cert,
            this.toolStripMenuItem2,
            this.a_m_edit_exit});
            this.a_m_reg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.a_m_reg.Name = "a_m_reg";
            this.a_m_reg.Size = new System.Drawing.Size(77, 25);
            this.a_m_reg.Text = "订单(&D)";
            // 
            // a_m_reg_n
            // 
            this.a_m_reg_n.CanEnable = false;
            this.a_m_reg_n.CheckKey = "a_t_reg_n";
            this.a_m_reg_n.Name = "a_m_reg_n";
            this.a_m_reg_n.NeedEnableCheck = true;
            this.a_m_reg_n.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.a_m_reg_n.Size = new System.Drawing.Size(223, 26);
            this.a_m_reg_n.Text = "内检(&N)";
            this.a_m_reg_n.Click += new System.EventHandler(this.a_m_reg_n_Click);
            // 
            // a_m_reg_w
            // 
            this.a_m_reg_w.CanEnable = false;
            this.a_m_reg_w.CheckKey = "a_t_reg_w";
            this.a_m_reg_w.Name = "a_m_reg_w";
            this.a_m_reg_w.NeedEnableCheck = true;
            this.a_m_reg_w.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.a_m_reg_w.Size = new System.Drawing.Size(223, 26);
            this.a_m_reg_w.Text = "外检(&W)";
            this.a_m_reg_w.Click += new System.EventHandler(this.a_m_reg_w_Click);
            // 
            // a_m_reg_q
            // 
            this.a_m_reg_q.CanEnable = false;
            this.a_m_reg_q.CheckKey = "a_t_reg_q";
            this.a_m_reg_q.Name = "a_m_reg_q";
            this.a_m_reg_q.NeedEnableCheck = true;
            this.a_m_reg_q.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.a_m_reg_q.Size = new System.Drawing.Size(223, 26);
            this.a_m_reg_q.Text = "强检(&Q)";
            this.a_m_reg_q.Click += new System.EventHandler(this.a_m_reg_q_Click);
            // 
            // a_m_reg_z
            // 
            this.a_m_reg_z.CanEnable = false;
            this.a_m_reg_z.CheckKey = "a_t_reg_z";
            this.a_m_reg_z.Name = "a_m_reg_z";
            this.a_m_reg_z.NeedEnableCheck = true;
            this.a_m_reg_z.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.a_m_reg_z.Size = new System.Drawing.Size(223, 26);
            this.a_m_reg_z.Text = "自检(&Z)";
            this.a_m_reg_z.Click += new System.EventHandler(this.a_m_reg_z_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 6);
            // 
            // a_m_edit_cert
            // 
            this.a_m_edit_cert.CanEnable = false;
            this.a_m_edit_cert.CheckKey = "a_m_edit_cert";
            this.a_m_edit_cert.Name = "a_m_edit_cert";
            this.a_m_edit_cert.NeedEnableCheck = true;
            this.a_m_edit_cert.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.a_m_edit_cert.Size = new System.Drawing.Size(223, 26);
            this.a_m_edit_cert.Text = "修改报告(&X)";
            this.a_m_edit_cert.Click += new System.EventHandler(this.a_m_edit_cert_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(220, 6);
            // 
            // a_m_edit_exit
            // 
            this.a_m_edit_exit.Name = "a_m_edit_exit";
            this.a_m_edit_exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.a_m_edit_exit.Size = new System.Drawing.Size(223, 26);
            this.a_m_edit_exit.Text = "退出(&T)";
            this.a_m_edit_exit.Click += new System.EventHandler(this.a_m_edit_exit_Click);
            // 
            // a_m_circulation
            // 
            this.a_m_circulation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a_m_circulation_send,
            this.a_m_circulation_in,
            this.a_m_circulation_out,
            this.a_m_circulation_transport,
            this.toolStripMenuItem3,
            this.a_m_finish_reg,
            this.toolStripMenuItem4,
            this.a_m_takeaway});
            this.a_m_circulation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.a_m_circulation.Name = "a_m_circulation";
            this.a_m_circulation.Size = new System.Drawing.Size(75, 25);
            this.a_m_circulation.Text = "样品(&Y)";
            // 
            // a_m_circulation_send
            // 
            this.a_m_circulation_send.CanEnable = false;
            this.a_m_circulation_send.CheckKey = "a_t_circulation_send";
            this.a_m_circulation_send.Name = "a_m_circulation_send";
            this.a_m_circulation_send.NeedEnableCheck = true;
            this.a_m_circulation_send.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.a_m_circulation_send.Size = new System.Drawing.Size(197, 26);
            this.a_m_circulation_send.Text = "派送(&P)";
            this.a_m_circulation_send.Click += new System.EventHandler(this.a_m_circulation_send_Click);
            // 
            // a_m_circulation_in
            // 
            this.a_m_circulation_in.CanEnable = false;
            this.a_m_circulation_in.CheckKey = "a_t_circulation_in";
            this.a_m_circulation_in.Name = "a_m_circulation_in";
            this.a_m_circulation_in.NeedEnableCheck = true;
            this.a_m_circulation_in.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.a_m_circulation_in.Size = new System.Drawing.Size(197, 26);
            this.a_m_circulation_in.Text = "入库(&R)";
            this.a_m_circulation_in.Click += new System.EventHandler(this.a_m_circulation_in_Click);
            // 
            // a_m_circulation_out
            // 
            this.a_m_circulation_out.CanEnable = false;
            this.a_m_circulation_out.CheckKey = "a_t_circulation_out";
            this.a_m_circulation_out.Name = "a_m_circulation_out";
            this.a_m_circulation_out.NeedEnableCheck = true;
            this.a_m_circulation_out.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.a_m_circulation_out.Size = new System.Drawing.Size(197, 26);
            this.a_m_circulation_out.Text = "出仓(&C)";
            this.a_m_circulation_out.Click += new System.EventHandler(this.a_m_circulation_out_Click);
            // 
            // a_m_circulation_transport
            // 
            this.a_m_circulation_transport.CanEnable = false;
            this.a_m_circulation_transport.CheckKey = "a_t_circulation_transport";
            this.a_m_circulation_transport.Name = "a_m_circulation_transport";
            this.a_m_circulation_transport.NeedEnableCheck = true;
            this.a_m_circulation_transport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
            this.a_m_circulation_transport.Size = new System.Drawing.Size(197, 26);
            this.a_m_circulation_transport.Text = "流转(&L)";
            this.a_m_circulation_transport.Visible = false;
            this.a_m_circulation_transport.Click += new System.EventHandler(this.a_m_circulation_transport_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(194, 6);
            // 
            // a_m_finish_reg
            // 
            this.a_m_finish_reg.CanEnable = false;
            this.a_m_finish_reg.CheckKey = "a_t_finish_reg";
            this.a_m_finish_reg.Name = "a_m_finish_reg";
            this.a_m_finish_reg.NeedEnableCheck = true;
            this.a_m_finish_reg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.W)));
            this.a_m_finish_reg.Size = new System.Drawing.Size(197, 26);
            this.a_m_finish_reg.Text = "完检(&W)";
            this.a_m_finish_reg.Click += new System.EventHandler(this.a_m_finish_reg_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(194, 6);
            // 
            // a_m_takeaway
            // 
            this.a_m_takeaway.CanEnable = false;
            this.a_m_takeaway.CheckKey = "a_t_takeaway";
            this.a_m_takeaway.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.a_m_takeaway.Name = "a_m_takeaway";
            this.a_m_takeaway.NeedEnableCheck = true;
            this.a_m_takeaway.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.a_m_takeaway.Size = new System.Drawing.Size(197, 26);
            this.a_m_takeaway.Text = "发件(&F)";
            this.a_m_takeaway.Click += new System.EventHandler(this.a_m_takeaway_Click);
            // 
            // a_m_query
            // 
            this.a_m_query.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a_m_query_apparatusinfo,
            this.a_m_query_certinfo,
            this.toolStripSeparator1,
            this.a_m_query_receive,
            this.a_m_query_send,
            this.a_m_query_in,
            this.a_m_query_finish,
            this.a_m_query_out,
            this.a_m_query_takeaway,
            this.toolStripSeparator5,
            this.a_m_query_form,
            this.a_m_query_workform});
            this.a_m_query.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.a_m_query.Name = "a_m_query";
            this.a_m_query.Size = new System.Drawing.Size(76, 25);
            this.a_m_query.Text = "查询(&C)";
            // 
            // a_m_query_apparatusinfo
            // 
            this.a_m_query_apparatusinfo.CanEnable = false;
            this.a_m_query_apparatusinfo.CheckKey = "a_t_query_apparatusinfo";
            this.a_m_query_apparatusinfo.Name = "a_m_query_apparatusinfo";
            this.a_m_query_apparatusinfo.NeedEnableCheck = true;
            this.a_m_query_apparatusinfo.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_apparatusinfo.Text = "样品(&Y)";
            this.a_m_query_apparatusinfo.Click += new System.EventHandler(this.a_m_query_apparatusinfo_Click);
            // 
            // a_m_query_certinfo
            // 
            this.a_m_query_certinfo.CanEnable = false;
            this.a_m_query_certinfo.CheckKey = "a_t_query_certinfo";
            this.a_m_query_certinfo.Name = "a_m_query_certinfo";
            this.a_m_query_certinfo.NeedEnableCheck = true;
            this.a_m_query_certinfo.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_certinfo.Text = "报告(&B)";
            this.a_m_query_certinfo.Click += new System.EventHandler(this.a_m_query_certinfo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(135, 6);
            // 
            // a_m_query_receive
            // 
            this.a_m_query_receive.CanEnable = false;
            this.a_m_query_receive.CheckKey = "a_t_query_receive";
            this.a_m_query_receive.Name = "a_m_query_receive";
            this.a_m_query_receive.NeedEnableCheck = true;
            this.a_m_query_receive.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_receive.Text = "收件(&Q)";
            this.a_m_query_receive.Click += new System.EventHandler(this.a_m_query_receive_Click);
            // 
            // a_m_query_send
            // 
            this.a_m_query_send.CanEnable = false;
            this.a_m_query_send.CheckKey = "a_t_query_send";
            this.a_m_query_send.Name = "a_m_query_send";
            this.a_m_query_send.NeedEnableCheck = true;
            this.a_m_query_send.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_send.Text = "派送(&P)";
            this.a_m_query_send.Click += new System.EventHandler(this.a_m_query_send_Click);
            // 
            // a_m_query_in
            // 
            this.a_m_query_in.CanEnable = false;
            this.a_m_query_in.CheckKey = "a_t_query_in";
            this.a_m_query_in.Name = "a_m_query_in";
            this.a_m_query_in.NeedEnableCheck = true;
            this.a_m_query_in.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_in.Text = "入库(&R)";
            this.a_m_query_in.Click += new System.EventHandler(this.a_m_query_in_Click);
            // 
            // a_m_query_finish
            // 
            this.a_m_query_finish.CanEnable = false;
            this.a_m_query_finish.CheckKey = "a_t_query_finish";
            this.a_m_query_finish.Name = "a_m_query_finish";
            this.a_m_query_finish.NeedEnableCheck = true;
            this.a_m_query_finish.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_finish.Text = "完检(&W)";
            this.a_m_query_finish.Click += new System.EventHandler(this.a_m_query_finish_Click);
            // 
            // a_m_query_out
            // 
            this.a_m_query_out.CanEnable = false;
            this.a_m_query_out.CheckKey = "a_t_query_out";
            this.a_m_query_out.Name = "a_m_query_out";
            this.a_m_query_out.NeedEnableCheck = true;
            this.a_m_query_out.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_out.Text = "出仓(&C)";
            this.a_m_query_out.Click += new System.EventHandler(this.a_m_query_out_Click);
            // 
            // a_m_query_takeaway
            // 
            this.a_m_query_takeaway.CanEnable = false;
            this.a_m_query_takeaway.CheckKey = "a_t_query_takeaway";
            this.a_m_query_takeaway.Name = "a_m_query_takeaway";
            this.a_m_query_takeaway.NeedEnableCheck = true;
            this.a_m_query_takeaway.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_takeaway.Text = "发件(&F)";
            this.a_m_query_takeaway.Click += new System.EventHandler(this.a_m_query_takeaway_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(135, 6);
            // 
            // a_m_query_form
            // 
            this.a_m_query_form.CanEnable = false;
            this.a_m_query_form.CheckKey = "a_t_query_form";
            this.a_m_query_form.Name = "a_m_query_form";
            this.a_m_query_form.NeedEnableCheck = true;
            this.a_m_query_form.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_form.Text = "订单(&D)";
            this.a_m_query_form.Click += new System.EventHandler(this.a_m_query_form_Click);
            // 
            // a_m_query_workform
            // 
            this.a_m_query_workform.CanEnable = false;
            this.a_m_query_workform.CheckKey = "a_t_query_workform";
            this.a_m_query_workform.Name = "a_m_query_workform";
            this.a_m_query_workform.NeedEnableCheck = true;
            this.a_m_query_workform.Size = new System.Drawing.Size(138, 26);
            this.a_m_query_workform.Text = "工单(&G)";
            this.a_m_query_workform.Click += new System.EventHandler(this.a_m_query_workform_Click);
            // 
            // a_m_create
            // 
            this.a_m_create.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a_m_create_bill,
            this.c_t_charge_reg});
            this.a_m_create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.a_m_create.Name = "a_m_create";
            this.a_m_create.Size = new System.Drawing.Size(74, 25);
            this.a_m_create.Text = "费用(&F)";
            this.a_m_create.ToolTipText = "费用(&F)";
            // 
            // a_m_create_bill
            // 
            this.a_m_create_bill.CanEnable = false;
            this.a_m_create_bill.CheckKey = "a_t_create_bill";
            this.a_m_create_bill.Name = "a_m_create_bill";
            this.a_m_create_bill.NeedEnableCheck = true;
            this.a_m_create_bill.Size = new System.Drawing.Size(135, 26);
            this.a_m_create_bill.Text = "清单(&Q)";
            this.a_m_create_bill.Click += new System.EventHandler(this.a_m_create_bill_Click);
            // 
            // c_t_charge_reg
            // 
            this.c_t_charge_reg.CanEnable = false;
            this.c_t_charge_reg.CheckKey = "c_t_charge_reg";
            this.c_t_charge_reg.Name = "c_t_charge_reg";
            this.c_t_charge_reg.NeedEnableCheck = true;
            this.c_t_charge_reg.Size = new System.Drawing.Size(135, 26);
            this.c_t_charge_reg.Text = "缴费(&J)";
            this.c_t_charge_reg.Click += new System.EventHandler(this.c_t_charge_reg_Click);
            // 
            // a_m_print
            // 
            this.a_m_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a_m_print_apparatuslabel,
            this.a_m_print_shelflabel,
            this.a_m_print_userlabel,
            this.a_m_print_formno,
            this.toolStripMenuItem5,
            this.a_m_print_cert,
            this.toolStripSeparator2,
            this.a_m_settings_print});
            this.a_m_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.a_m_print.Name = "a_m_print";
            this.a_m_print.Size = new System.Drawing.Size(77, 25);
            this.a_m_print.Text = "打印(&D)";
            // 
            // a_m_print_apparatuslabel
            // 
            this.a_m_print_apparatuslabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.a_m_print_apparatuslabel.CanEnable = false;
            this.a_m_print_apparatuslabel.CheckKey = "a_t_print_apparatuslabel";
            this.a_m_print_apparatuslabel.Name = "a_m_print_apparatuslabel";
            this.a_m_print_apparatuslabel.NeedEnableCheck = true;
            this.a_m_print_apparatuslabel.Size = new System.Drawing.Size(180, 26);
            this.a_m_print_apparatuslabel.Text = "样品标签(&Y)";
            this.a_m_print_apparatuslabel.Click += new System.EventHandler(this.a_m_print_apparatuslabel_Click);
            // 
            // a_m_print_shelflabel
            // 
            this.a_m_print_shelflabel.CanEnable = false;
            this.a_m_print_shelflabel.CheckKey = "a_t_print_shelflabel";
            this.a_m_print_shelflabel.Name = "a_m_print_shelflabel";
            this.a_m_print_shelflabel.NeedEnableCheck = true;
            this.a_m_print_shelflabel.Size = new System.Drawing.Size(180, 26);
            this.a_m_print_shelflabel.Text = "货架标签(&H)";
            this.a_m_print_shelflabel.Click += new System.EventHandler(this.a_m_print_shelflabel_Click);
            // 
            // a_m_print_userlabel
            // 
            this.a_m_print_userlabel.CanEnable = false;
            this.a_m_print_userlabel.CheckKey = "a_t_print_userlabel";
            this.a_m_print_userlabel.Name = "a_m_print_userlabel";
            this.a_m_print_userlabel.NeedEnableCheck = true;
            this.a_m_print_userlabel.Size = new System.Drawing.Size(180, 26);
            this.a_m_print_userlabel.Text = "用户标签(&Y)";
            this.a_m_print_userlabel.Click += new System.EventHandler(this.a_m_print_userlabel_Click);
            // 
            // a_m_print_formno
            // 
            this.a_m_print_formno.CanEnable = false;
            this.a_m_print_formno.CheckKey = "a_t_print_formno";
            this.a_m_print_formno.Name = "a_m_print_formno";
            this.a_m_print_formno.NeedEnableCheck = true;
            this.a_m_print_formno.Size = new System.Drawing.Size(180, 26);
            this.a_m_print_formno.Text = "订单标签(&D)";
            this.a_m_print_formno.Click += new System.EventHandler(this.a_m_print_formno_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(177, 6);
            // 
            // a_m_print_cert
            // 
            this.a_m_print_cert.CheckKey = "a_m_print_cert";
            this.a_m_print_cert.Name = "a_m_print_cert";
            this.a_m_print_cert.Size = new System.Drawing.Size(180, 26);
            this.a_m_print_cert.Text = "报告(&Z)";
            this.a_m_print_cert.Click += new System.EventHandler(this.a_m_print_cert_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // a_m_settings_print
            // 
            this.a_m_settings_print.Name = "a_m_settings_print";
            this.a_m_settings_print.Size = new System.Drawing.Size(180, 26);
            this.a_m_settings_print.Text = "智能打印(&N)";
            this.a_m_settings_print.Click += new System.EventHandler(this.a_m_settings_print_Click);
            // 
            // a_m_data
            // 
            this.a_m_data.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a_m_data_edit,
            this.a_m_data_pastelabel});
            this.a_m_data.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.a_m_data.Name = "a_m_data";
            this.a_m_data.Size = new System.Drawing.Size(71, 25);
            this.a_m_data.Text = "数据(&J)";
            // 
            // a_m_data_edit
            // 
            this.a_m_data_edit.CanEnable = false;
            this.a_m_data_edit.CheckKey = "a_t_data_edit";
            this.a_m_data_edit.Name = "a_m_data_edit";
            this.a_m_data_edit.NeedEnableCheck = true;
            this.a_m_data_edit.Size = new System.Drawing.Size(132, 26);
            this.a_m_data_edit.Text = "编辑(&B)";
            this.a_m_data_edit.Click += new System.EventHandler(this.a_m_data_edit_Click);
            // 
            // a_m_data_pastelabel
            // 
            this.a_m_data_pastelabel.CanEnable = false;
            this.a_m_data_pastelabel.CheckKey = "a_t_data_pastelabel";
            this.a_m_data_pastelabel.Name = "a_m_data_pastelabel";
            this.a_m_data_pastelabel.NeedEnableCheck = true;
            this.a_m_data_pastelabel.Size = new System.Drawing.Size(132, 26);
            this.a_m_data_pastelabel.Text = "标注(&Z)";
            this.a_m_data_pastelabel.Click += new System.EventHandler(this.a_m_data_pastelabel_Click);
            // 
            // a_m_window
            // 
            this.a_m_window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a_m_window_cascade,
            this.a_m_window_tilevertical,
            this.a_m_window_tilehorizontal,
            this.a_m_window_arrangeicons,
            this.a_m_window_closeall});
            this.a_m_window.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.a_m_window.Name = "a_m_window";
            this.a_m_window.Size = new System.Drawing.Size(74, 28);
            this.a_m_window.Text = "窗口(&K)";
            // 
            // a_m_window_cascade
            // 
            this.a_m_window_cascade.Name = "a_m_window_cascade";
            this.a_m_window_cascade.Size = new System.Drawing.Size(166, 26);
            this.a_m_window_cascade.Text = "层叠(&C)";
            this.a_m_window_cascade.Click += new System.EventHandler(this.a_m_window_cascade_Click);
            // 
            // a_m_window_tilevertical
            // 
            this.a_m_window_tilevertical.Name = "a_m_window_tilevertical";
            this.a_m_window_tilevertical.Size = new System.Drawing.Size(166, 26);
            this.a_m_window_tilevertical.Text = "垂直平铺(&Z)";
            this.a_m_window_tilevertical.Click += new System.EventHandler(this.a_m_window_tilevertical_Click);
            // 
            // a_m_window_tilehorizontal
            // 
            this.a_m_window_tilehorizontal.Name = "a_m_window_tilehorizontal";
            this.a_m_window_tilehorizontal.Size = new System.Drawing.Size(166, 26);
            this.a_m_window_tilehorizontal.Text = "水平平铺(&P)";
            this.a_m_window_tilehorizontal.Click += new System.EventHandler(this.a_m_window_tilehorizontal_Click);
            // 
            // a_m_window_arrangeicons
            // 
            this.a_m_window_arrangeicons.Name = "a_m_window_arrangeicons";
            this.a_m_window_arrangeicons.Size = new System.Drawing.Size(166, 26);
            this.a_m_window_arrangeicons.Text = "排列图标(&P)";
            this.a_m_window_arrangeicons.Click += new System.EventHandler(this.a_m_window_arrangeicons_Click);
            // 
            // a_m_window_closeall
            // 
            this.a_m_window_closeall.Name = "a_m_window_closeall";
            this.a_m_window_closeall.Size = new System.Drawing.Size(166, 26);
            this.a_m_window_closeall.Text = "全部关闭(&G)";
            this.a_m_window_closeall.Click += new System.EventHandler(this.a_m_window_closeall_Click);
            // 
            // FApparatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.rightCheckMenuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.rightCheckMenuStrip1;
            this.Name = "FApparatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "订单";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FApparatus_Load);
            this.rightCheckMenuStrip1.ResumeLayout(false);
            this.rightCheckMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Platform.Components.RightCheckMenuStrip rightCheckMenuStrip1;
        private System.Windows.Forms.ToolStripDropDownButton a_m_reg;
        private Platform.Components.RightCheckToolStripMenuItem a_m_reg_n;
        private Platform.Components.RightCheckToolStripMenuItem a_m_reg_w;
        private Platform.Components.RightCheckToolStripMenuItem a_m_reg_q;
        private Platform.Components.RightCheckToolStripMenuItem a_m_reg_z;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private Platform.Components.RightCheckToolStripMenuItem a_m_edit_cert;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem a_m_edit_exit;
        private System.Windows.Forms.ToolStripDropDownButton a_m_circulation;
        private Platform.Components.RightCheckToolStripMenuItem a_m_circulation_send;
        private Platform.Components.RightCheckToolStripMenuItem a_m_circulation_in;
        private Platform.Components.RightCheckToolStripMenuItem a_m_circulation_out;
        private Platform.Components.RightCheckToolStripMenuItem a_m_circulation_transport;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private Platform.Components.RightCheckToolStripMenuItem a_m_finish_reg;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private Platform.Components.RightCheckToolStripMenuItem a_m_takeaway;
        private System.Windows.Forms.ToolStripDropDownButton a_m_query;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_apparatusinfo;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_certinfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_receive;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_send;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_in;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_finish;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_out;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_takeaway;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_form;
        private Platform.Components.RightCheckToolStripMenuItem a_m_query_workform;
        private System.Windows.Forms.ToolStripDropDownButton a_m_create;
        private Platform.Components.RightCheckToolStripMenuItem a_m_create_bill;
        private Platform.Components.RightCheckToolStripMenuItem c_t_charge_reg;
        private System.Windows.Forms.ToolStripDropDownButton a_m_print;
        private Platform.Components.RightCheckToolStripMenuItem a_m_print_apparatuslabel;
        private Platform.Components.RightCheckToolStripMenuItem a_m_print_shelflabel;
        private Platform.Components.RightCheckToolStripMenuItem a_m_print_userlabel;
        private Platform.Components.RightCheckToolStripMenuItem a_m_print_formno;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private Platform.Components.RightCheckToolStripMenuItem a_m_print_cert;
        private System.Windows.Forms.ToolStripDropDownButton a_m_data;
        private Platform.Components.RightCheckToolStripMenuItem a_m_data_edit;
        private Platform.Components.RightCheckToolStripMenuItem a_m_data_pastelabel;
        private System.Windows.Forms.ToolStripMenuItem a_m_window;
        private System.Windows.Forms.ToolStripMenuItem a_m_window_cascade;
        private System.Windows.Forms.ToolStripMenuItem a_m_window_tilevertical;
        private System.Windows.Forms.ToolStripMenuItem a_m_window_tilehorizontal;
        private System.Windows.Forms.ToolStripMenuItem a_m_window_arrangeicons;
        private System.Windows.Forms.ToolStripMenuItem a_m_window_closeall;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Platform.Components.RightCheckToolStripMenuItem a_m_settings_print;
    }
}
