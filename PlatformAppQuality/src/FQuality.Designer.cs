namespace Platform.App.Quality
{
    partial class FQuality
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
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.q_m_standar = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_device = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_technicalfile = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_testercert = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_todo = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_window = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_window_cascade = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_window_tilevertical = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_window_tilehorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_window_arrangeicons = new System.Windows.Forms.ToolStripMenuItem();
            this.q_m_window_closeall = new System.Windows.Forms.ToolStripMenuItem();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.q_m_standar,
            this.q_m_device,
            this.q_m_technicalfile,
            this.q_m_testercert,
            this.q_m_todo,
            this.q_m_window});
            this.msMain.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.msMain.MdiWindowListItem = this.q_m_window;
            this.msMain.Name = "msMain";
            this.msMain.TabIndex = 0;
            // 
            // q_m_standar
            // 
            this.q_m_standar.Text = "计量标准(&B)";
            this.q_m_standar.Name = "q_m_standar";
            this.q_m_standar.Click += new System.EventHandler(this.q_m_standar_Click);
            // 
            // q_m_device
            // 
            this.q_m_device.Text = "设备台帐(&S)";
            this.q_m_device.Name = "q_m_device";
            this.q_m_device.Click += new System.EventHandler(this.q_m_device_Click);
            // 
            // q_m_technicalfile
            // 
            this.q_m_technicalfile.Text = "技术文件(&J)";
            this.q_m_technicalfile.Name = "q_m_technicalfile";
            this.q_m_technicalfile.Click += new System.EventHandler(this.q_m_technicalfile_Click);
            // 
            // q_m_testercert
            // 
            this.q_m_testercert.Text = "人员证书(&R)";
            this.q_m_testercert.Name = "q_m_testercert";
            this.q_m_testercert.Click += new System.EventHandler(this.q_m_testercert_Click);
            // 
            // q_m_todo
            // 
            this.q_m_todo.Text = "待办签字(&D)";
            this.q_m_todo.Name = "q_m_todo";
            this.q_m_todo.Click += new System.EventHandler(this.q_m_todo_Click);
            // 
            // q_m_window
            // 
            this.q_m_window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.q_m_window_cascade,
            this.q_m_window_tilevertical,
            this.q_m_window_tilehorizontal,
            this.q_m_window_arrangeicons,
            this.q_m_window_closeall});
            this.q_m_window.Text = "窗口(&K)";
            this.q_m_window.Name = "q_m_window";
            // 
            // q_m_window_cascade
            // 
            this.q_m_window_cascade.Text = "层叠(&C)";
            this.q_m_window_cascade.Name = "q_m_window_cascade";
            this.q_m_window_cascade.Click += new System.EventHandler(this.q_m_window_cascade_Click);
            // 
            // q_m_window_tilevertical
            // 
            this.q_m_window_tilevertical.Text = "垂直平铺(&Z)";
            this.q_m_window_tilevertical.Name = "q_m_window_tilevertical";
            this.q_m_window_tilevertical.Click += new System.EventHandler(this.q_m_window_tilevertical_Click);
            // 
            // q_m_window_tilehorizontal
            // 
            this.q_m_window_tilehorizontal.Text = "水平平铺(&H)";
            this.q_m_window_tilehorizontal.Name = "q_m_window_tilehorizontal";
            this.q_m_window_tilehorizontal.Click += new System.EventHandler(this.q_m_window_tilehorizontal_Click);
            // 
            // q_m_window_arrangeicons
            // 
            this.q_m_window_arrangeicons.Text = "排列图标(&P)";
            this.q_m_window_arrangeicons.Name = "q_m_window_arrangeicons";
            this.q_m_window_arrangeicons.Click += new System.EventHandler(this.q_m_window_arrangeicons_Click);
            // 
            // q_m_window_closeall
            // 
            this.q_m_window_closeall.Text = "全部关闭(&G)";
            this.q_m_window_closeall.Name = "q_m_window_closeall";
            this.q_m_window_closeall.Click += new System.EventHandler(this.q_m_window_closeall_Click);
            // 
            // FQuality
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.msMain);
            this.Name = "FQuality";
            this.Text = "质量";
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.msMain;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem q_m_standar;
        private System.Windows.Forms.ToolStripMenuItem q_m_device;
        private System.Windows.Forms.ToolStripMenuItem q_m_technicalfile;
        private System.Windows.Forms.ToolStripMenuItem q_m_testercert;
        private System.Windows.Forms.ToolStripMenuItem q_m_todo;
        private System.Windows.Forms.ToolStripMenuItem q_m_window;
        private System.Windows.Forms.ToolStripMenuItem q_m_window_cascade;
        private System.Windows.Forms.ToolStripMenuItem q_m_window_tilevertical;
        private System.Windows.Forms.ToolStripMenuItem q_m_window_tilehorizontal;
        private System.Windows.Forms.ToolStripMenuItem q_m_window_arrangeicons;
        private System.Windows.Forms.ToolStripMenuItem q_m_window_closeall;
    }
}
