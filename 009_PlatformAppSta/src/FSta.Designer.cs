namespace Platform.App.Sta
{
    partial class FSta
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
            this.rcmsMain = new Platform.Components.RightCheckToolStrip();
            this.s_m_work = new Platform.Components.RightCheckToolStripButton();
            this.s_m_normal = new Platform.Components.RightCheckToolStripButton();
            this.s_m_work_month = new Platform.Components.RightCheckToolStripButton();
            this.s_m_work_person = new Platform.Components.RightCheckToolStripButton();
            this.s_m_seft = new System.Windows.Forms.ToolStripDropDownButton();
            this.s_m_window = new System.Windows.Forms.ToolStripDropDownButton();
            this.s_m_window_cascade = new System.Windows.Forms.ToolStripMenuItem();
            this.s_m_window_tilevertical = new System.Windows.Forms.ToolStripMenuItem();
            this.s_m_window_tilehorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.s_m_window_arrangeicons = new System.Windows.Forms.ToolStripMenuItem();
            this.s_m_window_closeall = new System.Windows.Forms.ToolStripMenuItem();
            this.rcmsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // rcmsMain
            // 
            this.rcmsMain.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rcmsMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.rcmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.s_m_work,
            this.s_m_normal,
            this.s_m_work_month,
            this.s_m_work_person,
            this.s_m_seft,
            this.s_m_window});
            this.rcmsMain.Location = new System.Drawing.Point(0, 0);
            this.rcmsMain.Name = "rcmsMain";
            this.rcmsMain.Size = new System.Drawing.Size(784, 28);
            this.rcmsMain.SoftID = "Sta";
            this.rcmsMain.TabIndex = 6;
            this.rcmsMain.Text = "rightCheckToolStrip1";
            // 
            // s_m_work
            // 
            this.s_m_work.CanEnable = false;
            this.s_m_work.CheckKey = "s_t_work_value";
            this.s_m_work.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_work.Name = "s_m_work";
            this.s_m_work.NeedEnableCheck = true;
            this.s_m_work.Size = new System.Drawing.Size(84, 25);
            this.s_m_work.Text = "工作量(&G)";
            this.s_m_work.Click += new System.EventHandler(this.s_m_work_Click);
            // 
            // s_m_normal
            // 
            this.s_m_normal.CanEnable = false;
            this.s_m_normal.CheckKey = "s_t_normal";
            this.s_m_normal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_normal.Name = "s_m_normal";
            this.s_m_normal.NeedEnableCheck = true;
            this.s_m_normal.Size = new System.Drawing.Size(100, 25);
            this.s_m_normal.Text = "日常工作(&R)";
            this.s_m_normal.Click += new System.EventHandler(this.s_m_normal_Click);
            // 
            // s_m_work_month
            // 
            this.s_m_work_month.CanEnable = false;
            this.s_m_work_month.CheckKey = "s_t_work_month";
            this.s_m_work_month.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_work_month.Name = "s_m_work_month";
            this.s_m_work_month.NeedEnableCheck = true;
            this.s_m_work_month.Size = new System.Drawing.Size(84, 25);
            this.s_m_work_month.Text = "月统计(&M)";
            this.s_m_work_month.Click += new System.EventHandler(this.s_m_work_month_Click);
            // 
            // s_m_work_person
            // 
            this.s_m_work_person.CanEnable = false;
            this.s_m_work_person.CheckKey = "s_t_work_person";
            this.s_m_work_person.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_work_person.Name = "s_m_work_person";
            this.s_m_work_person.NeedEnableCheck = true;
            this.s_m_work_person.Size = new System.Drawing.Size(100, 25);
            this.s_m_work_person.Text = "个人统计(&P)";
            this.s_m_work_person.Click += new System.EventHandler(this.s_m_work_person_Click);
            // 
            // s_m_seft
            // 
            this.s_m_seft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_seft.Name = "s_m_seft";
            this.s_m_seft.Size = new System.Drawing.Size(76, 25);
            this.s_m_seft.Text = "查询(&C)";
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
            // FSta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.rcmsMain);
            this.IsMdiContainer = true;
            this.Name = "FSta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "统计";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FSta_Load);
            this.rcmsMain.ResumeLayout(false);
            this.rcmsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Platform.Components.RightCheckToolStrip rcmsMain;
        private System.Windows.Forms.ToolStripDropDownButton s_m_window;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_cascade;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_tilevertical;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_tilehorizontal;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_closeall;
        private System.Windows.Forms.ToolStripMenuItem s_m_window_arrangeicons;
        private System.Windows.Forms.ToolStripDropDownButton s_m_seft;
        private Platform.Components.RightCheckToolStripButton s_m_work;
        private Platform.Components.RightCheckToolStripButton s_m_normal;
        private Platform.Components.RightCheckToolStripButton s_m_work_month;
        private Platform.Components.RightCheckToolStripButton s_m_work_person;
    }
}
