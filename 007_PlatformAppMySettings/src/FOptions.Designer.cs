namespace Platform.App.MySettings
{
    partial class FOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.s_m_setcmb = new System.Windows.Forms.ToolStripButton();
            this.s_m_window = new System.Windows.Forms.ToolStripDropDownButton();
            this.s_m_window_cascade = new System.Windows.Forms.ToolStripMenuItem();
            this.s_m_window_tilevertical = new System.Windows.Forms.ToolStripMenuItem();
            this.s_m_window_tilehorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.s_m_window_arrangeicons = new System.Windows.Forms.ToolStripMenuItem();
            this.s_m_window_closeall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tsMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.s_m_setcmb,
            this.s_m_window});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(784, 28);
            this.tsMain.TabIndex = 6;
            this.tsMain.Text = "toolStrip1";
            // 
            // s_m_setcmb
            // 
            this.s_m_setcmb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_setcmb.Name = "s_m_setcmb";
            this.s_m_setcmb.Size = new System.Drawing.Size(100, 25);
            this.s_m_setcmb.Text = "设置选项(&S)";
            this.s_m_setcmb.Click += new System.EventHandler(this.s_m_setcmb_Click);
            // 
            // s_m_window
            // 
            this.s_m_window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.s_m_window_cascade,
            this.s_m_window_tilevertical,
            this.s_m_window_tilehorizontal,
            this.s_m_window_arrangeicons,
            this.s_m_window_closeall});
            this.s_m_window.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_window.Name = "s_m_window";
            this.s_m_window.Size = new System.Drawing.Size(75, 25);
            this.s_m_window.Text = "窗口(&K)";
            // 
            // s_m_window_cascade
            // 
            this.s_m_window_cascade.Name = "s_m_window_cascade";
            this.s_m_window_cascade.Size = new System.Drawing.Size(180, 26);
            this.s_m_window_cascade.Text = "层叠(&C)";
            this.s_m_window_cascade.Click += new System.EventHandler(this.s_m_window_cascade_Click);
            // 
            // s_m_window_tilevertical
            // 
            this.s_m_window_tilevertical.Name = "s_m_window_tilevertical";
            this.s_m_window_tilevertical.Size = new System.Drawing.Size(180, 26);
            this.s_m_window_tilevertical.Text = "垂直平铺(&Z)";
            this.s_m_window_tilevertical.Click += new System.EventHandler(this.s_m_window_tilevertical_Click);
            // 
            // s_m_window_tilehorizontal
            // 
            this.s_m_window_tilehorizontal.Name = "s_m_window_tilehorizontal";
            this.s_m_window_tilehorizontal.Size = new System.Drawing.Size(180, 26);
            this.s_m_window_tilehorizontal.Text = "水平平铺(&H)";
            this.s_m_window_tilehorizontal.Click += new System.EventHandler(this.s_m_window_tilehorizontal_Click);
            // 
            // s_m_window_arrangeicons
            // 
            this.s_m_window_arrangeicons.Name = "s_m_window_arrangeicons";
            this.s_m_window_arrangeicons.Size = new System.Drawing.Size(180, 26);
            this.s_m_window_arrangeicons.Text = "排列图标(&P)";
            this.s_m_window_arrangeicons.Click += new System.EventHandler(this.s_m_window_arrangeicons_Click);
            // 
            // s_m_window_closeall
            // 
            this.s_m_window_closeall.Name = "s_m_window_closeall";
            this.s_m_window_closeall.Size = new System.Drawing.Size(180, 26);
            this.s_m_window_closeall.Text = "全部关闭(&G)";
            this.s_m_window_closeall.Click += new System.EventHandler(this.s_m_window_closeall_Click);
            // 
            // FOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tsMain);
            this.IsMdiContainer = true;
            this.Name = "FOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripDropDownButton s_m_window;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_cascade;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_tilevertical;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_tilehorizontal;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_closeall;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_arrangeicons;
        private System.Windows.Forms.ToolStripButton s_m_setcmb;
    }
}
