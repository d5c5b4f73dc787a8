namespace Platform.App.Business
{
    partial class FBusiness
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
            this.rightCheckMenuStrip = new Platform.Components.RightCheckMenuStrip();
            this.b_t_customer = new Platform.Components.RightCheckToolStripButton();
            this.b_t_price = new Platform.Components.RightCheckToolStripButton();
            this.b_t_quote = new Platform.Components.RightCheckToolStripButton();
            this.b_m_manage_window = new System.Windows.Forms.ToolStripMenuItem();
            this.b_m_manage_cascade = new System.Windows.Forms.ToolStripMenuItem();
            this.b_m_manage_tilevertical = new System.Windows.Forms.ToolStripMenuItem();
            this.b_m_manage_tilehorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.b_m_window_arrangeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.b_m_manage_closeall = new System.Windows.Forms.ToolStripMenuItem();
            this.rightCheckMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightCheckMenuStrip
            // 
            this.rightCheckMenuStrip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rightCheckMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_t_customer,
            this.b_t_price,
            this.b_t_quote,
            this.b_m_manage_window});
            this.rightCheckMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.rightCheckMenuStrip.MdiWindowListItem = this.b_m_manage_window;
            this.rightCheckMenuStrip.Name = "rightCheckMenuStrip";
            this.rightCheckMenuStrip.Size = new System.Drawing.Size(784, 32);
            this.rightCheckMenuStrip.SoftID = "Business";
            this.rightCheckMenuStrip.TabIndex = 3;
            this.rightCheckMenuStrip.Text = "rightCheckMenuStrip";
            // 
            // b_t_customer
            // 
            this.b_t_customer.CanEnable = false;
            this.b_t_customer.CheckKey = "b_t_customer";
            this.b_t_customer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_t_customer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_t_customer.Name = "b_t_customer";
            this.b_t_customer.NeedEnableCheck = true;
            this.b_t_customer.Size = new System.Drawing.Size(66, 25);
            this.b_t_customer.Text = "客户(&K)";
            this.b_t_customer.Click += new System.EventHandler(this.b_t_customer_click);
            // 
            // b_t_price
            // 
            this.b_t_price.CanEnable = false;
            this.b_t_price.CheckKey = "b_t_price";
            this.b_t_price.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_t_price.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_t_price.Name = "b_t_price";
            this.b_t_price.NeedEnableCheck = true;
            this.b_t_price.Size = new System.Drawing.Size(62, 25);
            this.b_t_price.Text = "价格(&J)";
            this.b_t_price.Click += new System.EventHandler(this.b_t_price_click);
            // 
            // b_t_quote
            // 
            this.b_t_quote.CanEnable = false;
            this.b_t_quote.CheckKey = "b_t_quotation";
            this.b_t_quote.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_t_quote.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_t_quote.Name = "b_t_quote";
            this.b_t_quote.NeedEnableCheck = true;
            this.b_t_quote.Size = new System.Drawing.Size(66, 25);
            this.b_t_quote.Text = "报价(B)";
            this.b_t_quote.Click += new System.EventHandler(this.b_t_quote_click);
            // 
            // b_m_manage_window
            // 
            this.b_m_manage_window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_m_manage_cascade,
            this.b_m_manage_tilevertical,
            this.b_m_manage_tilehorizontal,
            this.b_m_window_arrangeIcons,
            this.b_m_manage_closeall});
            this.b_m_manage_window.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_m_manage_window.Name = "b_m_manage_window";
            this.b_m_manage_window.Size = new System.Drawing.Size(74, 28);
            this.b_m_manage_window.Text = "窗口(&K)";
            // 
            // b_m_manage_cascade
            // 
            this.b_m_manage_cascade.Name = "b_m_manage_cascade";
            this.b_m_manage_cascade.Size = new System.Drawing.Size(180, 26);
            this.b_m_manage_cascade.Text = "层叠(&C)";
            this.b_m_manage_cascade.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // b_m_manage_tilevertical
            // 
            this.b_m_manage_tilevertical.Name = "b_m_manage_tilevertical";
            this.b_m_manage_tilevertical.Size = new System.Drawing.Size(180, 26);
            this.b_m_manage_tilevertical.Text = "垂直平铺(&Z)";
            this.b_m_manage_tilevertical.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // b_m_manage_tilehorizontal
            // 
            this.b_m_manage_tilehorizontal.Name = "b_m_manage_tilehorizontal";
            this.b_m_manage_tilehorizontal.Size = new System.Drawing.Size(180, 26);
            this.b_m_manage_tilehorizontal.Text = "水平平铺(&P)";
            this.b_m_manage_tilehorizontal.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // b_m_window_arrangeIcons
            // 
            this.b_m_window_arrangeIcons.Name = "b_m_window_arrangeIcons";
            this.b_m_window_arrangeIcons.Size = new System.Drawing.Size(180, 26);
            this.b_m_window_arrangeIcons.Text = "排列图标(&L)";
            this.b_m_window_arrangeIcons.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // b_m_manage_closeall
            // 
            this.b_m_manage_closeall.Name = "b_m_manage_closeall";
            this.b_m_manage_closeall.Size = new System.Drawing.Size(180, 26);
            this.b_m_manage_closeall.Text = "全部关闭(&G)";
            this.b_m_manage_closeall.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // FBusiness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.rightCheckMenuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.rightCheckMenuStrip;
            this.Name = "FBusiness";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FBusiness_Load);
            this.rightCheckMenuStrip.ResumeLayout(false);
            this.rightCheckMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private Platform.Components.RightCheckMenuStrip rightCheckMenuStrip;
        private Platform.Components.RightCheckToolStripButton b_t_customer;
        private Platform.Components.RightCheckToolStripButton b_t_price;
        private Platform.Components.RightCheckToolStripButton b_t_quote;
        private System.Windows.Forms.ToolStripMenuItem b_m_manage_window;
        private System.Windows.Forms.ToolStripMenuItem b_m_manage_cascade;
        private System.Windows.Forms.ToolStripMenuItem b_m_manage_tilevertical;
        private System.Windows.Forms.ToolStripMenuItem b_m_manage_tilehorizontal;
        private System.Windows.Forms.ToolStripMenuItem b_m_window_arrangeIcons;
        private System.Windows.Forms.ToolStripMenuItem b_m_manage_closeall;
    }
}
