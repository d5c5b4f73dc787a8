namespace Platform.App.Apparatus
{
    partial class FormOleTip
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
            this.pmouse = new System.Windows.Forms.Panel();
            this.tbxClick = new System.Windows.Forms.TextBox();
            this.txbBack = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // pmouse
            // 
            this.pmouse.BackColor = System.Drawing.SystemColors.Highlight;
            this.pmouse.BackgroundImage = global::Platform.App.Apparatus.Properties.Resources.zuojiandianji64x64;
            this.pmouse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pmouse.Dock = System.Windows.Forms.DockStyle.Left;
            this.pmouse.Location = new System.Drawing.Point(0, 0);
            this.pmouse.Name = "pmouse";
            this.pmouse.Size = new System.Drawing.Size(64, 64);
            this.pmouse.TabIndex = 1;
            this.pmouse.Click += new System.EventHandler(this.btnBackToApp_Click);
            // 
            // tbxClick
            // 
            this.tbxClick.BackColor = System.Drawing.SystemColors.Highlight;
            this.tbxClick.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxClick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbxClick.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbxClick.ForeColor = System.Drawing.Color.White;
            this.tbxClick.Location = new System.Drawing.Point(63, 0);
            this.tbxClick.Multiline = true;
            this.tbxClick.Name = "tbxClick";
            this.tbxClick.ReadOnly = true;
            this.tbxClick.Size = new System.Drawing.Size(136, 33);
            this.tbxClick.TabIndex = 2;
            this.tbxClick.TabStop = false;
            this.tbxClick.Text = "左键点我";
            this.tbxClick.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxClick.Click += new System.EventHandler(this.btnBackToApp_Click);
            // 
            // txbBack
            // 
            this.txbBack.BackColor = System.Drawing.SystemColors.Highlight;
            this.txbBack.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txbBack.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbBack.ForeColor = System.Drawing.Color.White;
            this.txbBack.Location = new System.Drawing.Point(63, 32);
            this.txbBack.Multiline = true;
            this.txbBack.Name = "txbBack";
            this.txbBack.ReadOnly = true;
            this.txbBack.Size = new System.Drawing.Size(136, 32);
            this.txbBack.TabIndex = 3;
            this.txbBack.TabStop = false;
            this.txbBack.Text = "返回平台";
            this.txbBack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txbBack.Click += new System.EventHandler(this.btnBackToApp_Click);
            // 
            // FormOleTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 64);
            this.Controls.Add(this.txbBack);
            this.Controls.Add(this.tbxClick);
            this.Controls.Add(this.pmouse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormOleTip";
            this.Text = "FormOleTip";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormOleTip_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pmouse;
        private System.Windows.Forms.TextBox tbxClick;
        private System.Windows.Forms.TextBox txbBack;
    }
}
