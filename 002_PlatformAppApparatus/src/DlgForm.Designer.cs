namespace Platform.App.Apparatus
{
    partial class DlgForm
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
            this.p_bottom = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.ucForm1 = new Platform.Controls.Apparatus.UCForm();
            this.p_main = new System.Windows.Forms.Panel();
            this.p_bottom.SuspendLayout();
            this.p_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_bottom
            // 
            this.p_bottom.Controls.Add(this.btnOK);
            this.p_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_bottom.Location = new System.Drawing.Point(0, 295);
            this.p_bottom.Name = "p_bottom";
            this.p_bottom.Size = new System.Drawing.Size(988, 40);
            this.p_bottom.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnOK.Location = new System.Drawing.Point(860, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 32);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ucForm1
            // 
            this.ucForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucForm1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucForm1.Location = new System.Drawing.Point(6, 6);
            this.ucForm1.Margin = new System.Windows.Forms.Padding(2);
            this.ucForm1.Name = "ucForm1";
            this.ucForm1.Size = new System.Drawing.Size(976, 283);
            this.ucForm1.TabIndex = 0;
            this.ucForm1.Load += new System.EventHandler(this.ucForm1_Load);
            // 
            // p_main
            // 
            this.p_main.Controls.Add(this.ucForm1);
            this.p_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_main.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.p_main.Location = new System.Drawing.Point(0, 0);
            this.p_main.Name = "p_main";
            this.p_main.Padding = new System.Windows.Forms.Padding(6);
            this.p_main.Size = new System.Drawing.Size(988, 295);
            this.p_main.TabIndex = 2;
            // 
            // DlgForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(988, 335);
            this.Controls.Add(this.p_main);
            this.Controls.Add(this.p_bottom);
            this.Name = "DlgForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "订单信息";
            this.Activated += new System.EventHandler(this.DlgForm_Activated);
            this.Load += new System.EventHandler(this.DlgForm_Load);
            this.p_bottom.ResumeLayout(false);
            this.p_main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Platform.Controls.Apparatus.UCForm ucForm1;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Panel p_bottom;
        private System.Windows.Forms.Panel p_main;
    }
}
