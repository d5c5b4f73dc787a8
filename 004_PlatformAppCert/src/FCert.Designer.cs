namespace Platform.App.Cert
{
    partial class FCert
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.rightCheckMenuStrip = new Platform.Components.RightCheckMenuStrip();
            this.c_m_cert = new System.Windows.Forms.ToolStripDropDownButton();
            this.c_m_cert_edit = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.c_m_cert_sign1 = new Platform.Components.RightCheckToolStripMenuItem();
            this.c_m_cert_sign2 = new Platform.Components.RightCheckToolStripMenuItem();
            this.c_m_cert_sign3 = new Platform.Components.RightCheckToolStripMenuItem();
            this.c_m_cert_sign23 = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.c_m_cert_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_template = new Platform.Components.RightCheckToolStripButton();
            this.c_m_manage = new System.Windows.Forms.ToolStripDropDownButton();
            this.c_m_manage_group = new Platform.Components.RightCheckToolStripMenuItem();
            this.c_m_manage_certmodel = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_print_cert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.c_m_manage_closeofficeprogram = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_query = new System.Windows.Forms.ToolStripDropDownButton();
            this.c_m_query_price = new Platform.Components.RightCheckToolStripMenuItem();
            this.c_m_manage_window = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_manage_cascade = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_manage_tilevertical = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_manage_tilehorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.a_m_window_arrangeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_manage_closeall = new System.Windows.Forms.ToolStripMenuItem();
            this.rightCheckMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Location = new System.Drawing.Point(0, 540);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 22);
            this.statusStrip.TabIndex = 6;
            this.statusStrip.Text = "statusStrip1";
            // 
            // rightCheckMenuStrip
            // 
            this.rightCheckMenuStrip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rightCheckMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_m_cert,
            this.c_m_template,
            this.c_m_manage,
            this.c_m_query,
            this.c_m_manage_window});
            this.rightCheckMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.rightCheckMenuStrip.MdiWindowListItem = this.c_m_manage_window;
            this.rightCheckMenuStrip.Name = "rightCheckMenuStrip";
            this.rightCheckMenuStrip.Size = new System.Drawing.Size(784, 32);
            this.rightCheckMenuStrip.SoftID = "Certificate";
            this.rightCheckMenuStrip.TabIndex = 10;
            this.rightCheckMenuStrip.Text = "rightCheckMenuStrip";
            // 
            // c_m_cert
            // 
            this.c_m_cert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_m_cert_edit,
            this.toolStripSeparator2,
            this.c_m_cert_sign1,
            this.c_m_cert_sign2,
            this.c_m_cert_sign3,
            this.c_m_cert_sign23,
            this.toolStripSeparator3,
            this.c_m_cert_exit});
            this.c_m_cert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c_m_cert.Name = "c_m_cert";
            this.c_m_cert.Size = new System.Drawing.Size(75, 25);
            this.c_m_cert.Text = "报告(B)";
            this.c_m_cert.ToolTipText = "报告(B)";
            this.c_m_cert.Click += new System.EventHandler(this.c_m_cert_Click);
            // 
            // c_m_cert_edit
            // 
            this.c_m_cert_edit.CanEnable = false;
            this.c_m_cert_edit.CheckKey = "c_t_cert_edit";
            this.c_m_cert_edit.Name = "c_m_cert_edit";
            this.c_m_cert_edit.NeedEnableCheck = true;
            this.c_m_cert_edit.Size = new System.Drawing.Size(180, 26);
            this.c_m_cert_edit.Text = "编辑(&B)";
            this.c_m_cert_edit.Click += new System.EventHandler(this.c_m_cert_edit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // c_m_cert_sign1
            // 
            this.c_m_cert_sign1.CanEnable = false;
            this.c_m_cert_sign1.CheckKey = "c_t_cert_sign1";
            this.c_m_cert_sign1.Name = "c_m_cert_sign1";
            this.c_m_cert_sign1.NeedEnableCheck = true;
            this.c_m_cert_sign1.Size = new System.Drawing.Size(180, 26);
            this.c_m_cert_sign1.Text = "首签(&S)";
            this.c_m_cert_sign1.Click += new System.EventHandler(this.c_m_cert_sign1_Click);
            // 
            // c_m_cert_sign2
            // 
            this.c_m_cert_sign2.CanEnable = false;
            this.c_m_cert_sign2.CheckKey = "c_t_cert_sign2";
            this.c_m_cert_sign2.Name = "c_m_cert_sign2";
            this.c_m_cert_sign2.NeedEnableCheck = true;
            this.c_m_cert_sign2.Size = new System.Drawing.Size(180, 26);
            this.c_m_cert_sign2.Text = "复核(&F)";
            this.c_m_cert_sign2.Click += new System.EventHandler(this.c_m_cert_sign2_Click);
            // 
            // c_m_cert_sign3
            // 
            this.c_m_cert_sign3.CanEnable = false;
            this.c_m_cert_sign3.CheckKey = "c_t_cert_sign3";
            this.c_m_cert_sign3.Name = "c_m_cert_sign3";
            this.c_m_cert_sign3.NeedEnableCheck = true;
            this.c_m_cert_sign3.Size = new System.Drawing.Size(180, 26);
            this.c_m_cert_sign3.Text = "批准(&P)";
            this.c_m_cert_sign3.Click += new System.EventHandler(this.c_m_cert_sign3_Click);
            // 
            // c_m_cert_sign23
            // 
            this.c_m_cert_sign23.CanEnable = false;
            this.c_m_cert_sign23.CheckKey = "c_t_cert_sign23";
            this.c_m_cert_sign23.Name = "c_m_cert_sign23";
            this.c_m_cert_sign23.NeedEnableCheck = true;
            this.c_m_cert_sign23.Size = new System.Drawing.Size(180, 26);
            this.c_m_cert_sign23.Text = "核准(&H)";
            this.c_m_cert_sign23.Click += new System.EventHandler(this.c_m_cert_sign23_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // c_m_cert_exit
            // 
            this.c_m_cert_exit.Name = "c_m_cert_exit";
            this.c_m_cert_exit.Size = new System.Drawing.Size(180, 26);
            this.c_m_cert_exit.Text = "退出(&T)";
            this.c_m_cert_exit.Click += new System.EventHandler(this.c_m_cert_exit_Click);
            // 
            // c_m_template
            // 
            this.c_m_template.CanEnable = false;
            this.c_m_template.CheckKey = "c_t_template";
            this.c_m_template.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c_m_template.Name = "c_m_template";
            this.c_m_template.NeedEnableCheck = true;
            this.c_m_template.Size = new System.Drawing.Size(72, 25);
            this.c_m_template.Text = "模板(&M)";
            this.c_m_template.Click += new System.EventHandler(this.c_m_template_Click);
            // 
            // c_m_manage
            // 
            this.c_m_manage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_m_manage_group,
            this.c_m_manage_certmodel,
            this.c_m_print_cert,
            this.toolStripMenuItem1,
            this.c_m_manage_closeofficeprogram});
            this.c_m_manage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c_m_manage.Name = "c_m_manage";
            this.c_m_manage.Size = new System.Drawing.Size(77, 25);
            this.c_m_manage.Text = "管理(&G)";
            // 
            // c_m_manage_group
            // 
            this.c_m_manage_group.CanEnable = false;
            this.c_m_manage_group.CheckKey = "c_m_manage_group";
            this.c_m_manage_group.Name = "c_m_manage_group";
            this.c_m_manage_group.NeedEnableCheck = true;
            this.c_m_manage_group.Size = new System.Drawing.Size(180, 26);
            this.c_m_manage_group.Text = "报告权限(&Q)";
            this.c_m_manage_group.Click += new System.EventHandler(this.c_m_manage_group_Click);
            // 
            // c_m_manage_certmodel
            // 
            this.c_m_manage_certmodel.Name = "c_m_manage_certmodel";
            this.c_m_manage_certmodel.Size = new System.Drawing.Size(180, 26);
            this.c_m_manage_certmodel.Text = "报告模版(&M)";
            this.c_m_manage_certmodel.Visible = false;
            this.c_m_manage_certmodel.Click += new System.EventHandler(this.c_m_manage_certmodel_Click);
            // 
            // c_m_print_cert
            // 
            this.c_m_print_cert.Name = "c_m_print_cert";
            this.c_m_print_cert.Size = new System.Drawing.Size(180, 26);
            this.c_m_print_cert.Text = "生成报告(&S)";
            this.c_m_print_cert.Click += new System.EventHandler(this.c_m_print_cert_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // c_m_manage_closeofficeprogram
            // 
            this.c_m_manage_closeofficeprogram.Name = "c_m_manage_closeofficeprogram";
            this.c_m_manage_closeofficeprogram.Size = new System.Drawing.Size(180, 26);
            this.c_m_manage_closeofficeprogram.Text = "关闭Office(&G)";
            this.c_m_manage_closeofficeprogram.Click += new System.EventHandler(this.c_m_manage_closeofficeprogram_Click);
            // 
            // c_m_query
            // 
            this.c_m_query.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_m_query_price});
            this.c_m_query.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c_m_query.Name = "c_m_query";
            this.c_m_query.Size = new System.Drawing.Size(76, 25);
            this.c_m_query.Text = "查询(&C)";
            // 
            // c_m_query_price
            // 
            this.c_m_query_price.CanEnable = false;
            this.c_m_query_price.CheckKey = "c_m_query_price";
            this.c_m_query_price.Name = "c_m_query_price";
            this.c_m_query_price.NeedEnableCheck = true;
            this.c_m_query_price.Size = new System.Drawing.Size(128, 26);
            this.c_m_query_price.Text = "价格(&J)";
            this.c_m_query_price.Click += new System.EventHandler(this.c_m_query_price_Click);
            // 
            // c_m_manage_window
            // 
            this.c_m_manage_window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_m_manage_cascade,
            this.c_m_manage_tilevertical,
            this.c_m_manage_tilehorizontal,
            this.a_m_window_arrangeIcons,
            this.c_m_manage_closeall});
            this.c_m_manage_window.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c_m_manage_window.Name = "c_m_manage_window";
            this.c_m_manage_window.Size = new System.Drawing.Size(74, 28);
            this.c_m_manage_window.Text = "窗口(&K)";
            // 
            // c_m_manage_cascade
            // 
            this.c_m_manage_cascade.Name = "c_m_manage_cascade";
            this.c_m_manage_cascade.Size = new System.Drawing.Size(166, 26);
            this.c_m_manage_cascade.Text = "层叠(&C)";
            this.c_m_manage_cascade.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // c_m_manage_tilevertical
            // 
            this.c_m_manage_tilevertical.Name = "c_m_manage_tilevertical";
            this.c_m_manage_tilevertical.Size = new System.Drawing.Size(166, 26);
            this.c_m_manage_tilevertical.Text = "垂直平铺(&Z)";
            this.c_m_manage_tilevertical.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // c_m_manage_tilehorizontal
            // 
            this.c_m_manage_tilehorizontal.Name = "c_m_manage_tilehorizontal";
            this.c_m_manage_tilehorizontal.Size = new System.Drawing.Size(166, 26);
            this.c_m_manage_tilehorizontal.Text = "水平平铺(&P)";
            this.c_m_manage_tilehorizontal.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // a_m_window_arrangeIcons
            // 
            this.a_m_window_arrangeIcons.Name = "a_m_window_arrangeIcons";
            this.a_m_window_arrangeIcons.Size = new System.Drawing.Size(166, 26);
            this.a_m_window_arrangeIcons.Text = "排列图标(&L)";
            this.a_m_window_arrangeIcons.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // c_m_manage_closeall
            // 
            this.c_m_manage_closeall.Name = "c_m_manage_closeall";
            this.c_m_manage_closeall.Size = new System.Drawing.Size(166, 26);
            this.c_m_manage_closeall.Text = "全部关闭(&G)";
            this.c_m_manage_closeall.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // FCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.rightCheckMenuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.rightCheckMenuStrip;
            this.Name = "FCert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报告";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FCert_Load);
            this.rightCheckMenuStrip.ResumeLayout(false);
            this.rightCheckMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private Components.RightCheckMenuStrip rightCheckMenuStrip;
        private System.Windows.Forms.ToolStripDropDownButton c_m_cert;
        private Components.RightCheckToolStripMenuItem c_m_cert_edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Components.RightCheckToolStripMenuItem c_m_cert_sign1;
        private Components.RightCheckToolStripMenuItem c_m_cert_sign2;
        private Components.RightCheckToolStripMenuItem c_m_cert_sign3;
        private Components.RightCheckToolStripMenuItem c_m_cert_sign23;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem c_m_cert_exit;
        private Components.RightCheckToolStripButton c_m_template;
        private System.Windows.Forms.ToolStripDropDownButton c_m_manage;
        private Components.RightCheckToolStripMenuItem c_m_manage_group;
        private System.Windows.Forms.ToolStripMenuItem c_m_manage_certmodel;
        private System.Windows.Forms.ToolStripMenuItem c_m_print_cert;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem c_m_manage_closeofficeprogram;
        private System.Windows.Forms.ToolStripDropDownButton c_m_query;
        private Components.RightCheckToolStripMenuItem c_m_query_price;
        private System.Windows.Forms.ToolStripMenuItem c_m_manage_window;
        private System.Windows.Forms.ToolStripMenuItem c_m_manage_cascade;
        private System.Windows.Forms.ToolStripMenuItem c_m_manage_tilevertical;
        private System.Windows.Forms.ToolStripMenuItem c_m_manage_tilehorizontal;
        private System.Windows.Forms.ToolStripMenuItem a_m_window_arrangeIcons;
        private System.Windows.Forms.ToolStripMenuItem c_m_manage_closeall;
    }
}
