namespace Platform.App.Charge
{
    partial class FCharge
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rightCheckToolStrip1 = new Platform.Components.RightCheckToolStrip();
            this.c_m_charge = new System.Windows.Forms.ToolStripDropDownButton();
            this.c_m_charge_reg = new Platform.Components.RightCheckToolStripMenuItem();
            this.c_m_charge_regarrive = new Platform.Components.RightCheckToolStripMenuItem();
            this.c_m_charge_invoice = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_window = new System.Windows.Forms.ToolStripDropDownButton();
            this.c_m_window_cascade = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_window_tilecertical = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_window_tilehorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_window_closeall = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_window_arrangeicons = new System.Windows.Forms.ToolStripMenuItem();
            this.c_m_sta = new System.Windows.Forms.ToolStripDropDownButton();
            this.c_m_sta_unpay = new Platform.Components.RightCheckToolStripMenuItem();
            this.c_m_sta_pay = new Platform.Components.RightCheckToolStripMenuItem();
            this.rightCheckToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightCheckToolStrip1
            // 
            this.rightCheckToolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rightCheckToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.rightCheckToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_m_charge,
            this.c_m_window,
            this.c_m_sta});
            this.rightCheckToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.rightCheckToolStrip1.Name = "rightCheckToolStrip1";
            this.rightCheckToolStrip1.Size = new System.Drawing.Size(1045, 34);
            this.rightCheckToolStrip1.SoftID = "Charge";
            this.rightCheckToolStrip1.TabIndex = 2;
            this.rightCheckToolStrip1.Text = "rightCheckToolStrip1";
            // 
            // c_m_charge
            // 
            this.c_m_charge.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_m_charge_reg,
            this.c_m_charge_regarrive,
            this.c_m_charge_invoice});
            this.c_m_charge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c_m_charge.Name = "c_m_charge";
            this.c_m_charge.Size = new System.Drawing.Size(133, 31);
            this.c_m_charge.Text = "费用登记(&C)";
            // 
            // c_m_charge_reg
            // 
            this.c_m_charge_reg.CanEnable = false;
            this.c_m_charge_reg.CheckKey = "c_t_charge_reg";
            this.c_m_charge_reg.Name = "c_m_charge_reg";
            this.c_m_charge_reg.NeedEnableCheck = true;
            this.c_m_charge_reg.Size = new System.Drawing.Size(224, 32);
            this.c_m_charge_reg.Text = "缴费登记(&R)";
            this.c_m_charge_reg.Click += new System.EventHandler(this.c_m_charge_reg_Click);
            // 
            // c_m_charge_regarrive
            // 
            this.c_m_charge_regarrive.CanEnable = false;
            this.c_m_charge_regarrive.CheckKey = "c_t_charge_regarrive";
            this.c_m_charge_regarrive.Name = "c_m_charge_regarrive";
            this.c_m_charge_regarrive.NeedEnableCheck = true;
            this.c_m_charge_regarrive.Size = new System.Drawing.Size(224, 32);
            this.c_m_charge_regarrive.Text = "到账登记(&A)";
            this.c_m_charge_regarrive.Visible = false;
            this.c_m_charge_regarrive.Click += new System.EventHandler(this.c_m_charge_regarrive_Click);
            // 
            // c_m_charge_invoice
            // 
            this.c_m_charge_invoice.Name = "c_m_charge_invoice";
            this.c_m_charge_invoice.Size = new System.Drawing.Size(224, 32);
            this.c_m_charge_invoice.Text = "发票导入(&F)";
            this.c_m_charge_invoice.Visible = false;
            this.c_m_charge_invoice.Click += new System.EventHandler(this.c_m_charge_invoice_Click);
            // 
            // c_m_window
            // 
            this.c_m_window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_m_window_cascade,
            this.c_m_window_tilecertical,
            this.c_m_window_tilehorizontal,
            this.c_m_window_arrangeicons,
            this.c_m_window_closeall});
            this.c_m_window.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c_m_window.Name = "c_m_window";
            this.c_m_window.Size = new System.Drawing.Size(100, 31);
            this.c_m_window.Text = "窗口(&W)";
            // 
            // c_m_window_cascade
            // 
            this.c_m_window_cascade.Name = "c_m_window_cascade";
            this.c_m_window_cascade.Size = new System.Drawing.Size(224, 32);
            this.c_m_window_cascade.Text = "层叠(&C)";
            this.c_m_window_cascade.Click += new System.EventHandler(this.c_m_window_cascade_Click);
            // 
            // c_m_window_tilecertical
            // 
            this.c_m_window_tilecertical.Name = "c_m_window_tilecertical";
            this.c_m_window_tilecertical.Size = new System.Drawing.Size(224, 32);
            this.c_m_window_tilecertical.Text = "垂直平铺(&V)";
            this.c_m_window_tilecertical.Click += new System.EventHandler(this.c_m_window_tilecertical_Click);
            // 
            // c_m_window_tilehorizontal
            // 
            this.c_m_window_tilehorizontal.Name = "c_m_window_tilehorizontal";
            this.c_m_window_tilehorizontal.Size = new System.Drawing.Size(224, 32);
            this.c_m_window_tilehorizontal.Text = "水平平铺(&H)";
            this.c_m_window_tilehorizontal.Click += new System.EventHandler(this.c_m_window_tilehorizontal_Click);
            // 
            // c_m_window_closeall
            // 
            this.c_m_window_closeall.Name = "c_m_window_closeall";
            this.c_m_window_closeall.Size = new System.Drawing.Size(224, 32);
            this.c_m_window_closeall.Text = "全部关闭(&L)";
            this.c_m_window_closeall.Click += new System.EventHandler(this.c_m_window_closeall_Click);
            // 
            // c_m_window_arrangeicons
            // 
            this.c_m_window_arrangeicons.Name = "c_m_window_arrangeicons";
            this.c_m_window_arrangeicons.Size = new System.Drawing.Size(224, 32);
            this.c_m_window_arrangeicons.Text = "排列图标(&A)";
            this.c_m_window_arrangeicons.Click += new System.EventHandler(this.c_m_window_arrangeicons_Click);
            // 
            // c_m_sta
            // 
            this.c_m_sta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_m_sta_unpay,
            this.c_m_sta_pay});
            this.c_m_sta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c_m_sta.Name = "c_m_sta";
            this.c_m_sta.Size = new System.Drawing.Size(92, 31);
            this.c_m_sta.Text = "统计(&S)";
            this.c_m_sta.Visible = false;
            // 
            // c_m_sta_unpay
            // 
            this.c_m_sta_unpay.CanEnable = false;
            this.c_m_sta_unpay.CheckKey = "c_t_sta_unpay";
            this.c_m_sta_unpay.Name = "c_m_sta_unpay";
            this.c_m_sta_unpay.NeedEnableCheck = true;
            this.c_m_sta_unpay.Size = new System.Drawing.Size(187, 32);
            this.c_m_sta_unpay.Text = "未收款(&U)";
            this.c_m_sta_unpay.Click += new System.EventHandler(this.c_m_sta_unpay_Click);
            // 
            // c_m_sta_pay
            // 
            this.c_m_sta_pay.CanEnable = false;
            this.c_m_sta_pay.CheckKey = "c_t_sta_pay";
            this.c_m_sta_pay.Name = "c_m_sta_pay";
            this.c_m_sta_pay.NeedEnableCheck = true;
            this.c_m_sta_pay.Size = new System.Drawing.Size(187, 32);
            this.c_m_sta_pay.Text = "已收款(&P)";
            this.c_m_sta_pay.Click += new System.EventHandler(this.c_m_sta_pay_Click);
            // 
            // FCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 702);
            this.Controls.Add(this.rightCheckToolStrip1);
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FCharge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "费用管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FCharge_Load);
            this.rightCheckToolStrip1.ResumeLayout(false);
            this.rightCheckToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Platform.Components.RightCheckToolStrip rightCheckToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton c_m_charge;
        private System.Windows.Forms.ToolStripDropDownButton c_m_sta;
        private System.Windows.Forms.ToolStripDropDownButton c_m_window;
        private System.Windows.Forms.ToolStripMenuItem c_m_window_cascade;
        private System.Windows.Forms.ToolStripMenuItem c_m_window_tilecertical;
        private System.Windows.Forms.ToolStripMenuItem c_m_window_tilehorizontal;
        private System.Windows.Forms.ToolStripMenuItem c_m_window_closeall;
        private System.Windows.Forms.ToolStripMenuItem c_m_window_arrangeicons;
        private Platform.Components.RightCheckToolStripMenuItem c_m_charge_reg;
        private Platform.Components.RightCheckToolStripMenuItem c_m_charge_regarrive;
        private Platform.Components.RightCheckToolStripMenuItem c_m_sta_unpay;
        private Platform.Components.RightCheckToolStripMenuItem c_m_sta_pay;
        private System.Windows.Forms.ToolStripMenuItem c_m_charge_invoice;
    }
}
