namespace Platform.Program.LiveUpdate
{
    partial class FrmDoUpdate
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

        private void InitializeComponent()
        {
            this.tbxMain = new System.Windows.Forms.TextBox();
            this.pbMain = new System.Windows.Forms.ProgressBar();
            this.btnFinish = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbxMain
            // 
            this.tbxMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbxMain.Location = new System.Drawing.Point(12, 12);
            this.tbxMain.MaxLength = 65535;
            this.tbxMain.Multiline = true;
            this.tbxMain.Name = "tbxMain";
            this.tbxMain.ReadOnly = true;
            this.tbxMain.Size = new System.Drawing.Size(359, 119);
            this.tbxMain.TabIndex = 6;
            this.tbxMain.Text = "正在获取更新列表...\r\n\r\n";
            // 
            // pbMain
            // 
            this.pbMain.Location = new System.Drawing.Point(12, 137);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(359, 23);
            this.pbMain.Step = 1;
            this.pbMain.TabIndex = 5;
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(147, 168);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.Text = "完成";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // FrmDoUpdate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(379, 199);
            this.Controls.Add(this.tbxMain);
            this.Controls.Add(this.pbMain);
            this.Controls.Add(this.btnFinish);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDoUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件升级中，请稍候...";
            this.Load += new System.EventHandler(this.FrmDoUpdate_Load);
            this.Shown += new System.EventHandler(this.FrmDoUpdate_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbxMain;
        private System.Windows.Forms.ProgressBar pbMain;
        private System.Windows.Forms.Button btnFinish;
    }
}
