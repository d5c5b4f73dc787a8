namespace Platform.Program.Main
{
    partial class FrmLogin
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
            this.p1 = new System.Windows.Forms.Panel();
            this.tbxUnitName = new System.Windows.Forms.TextBox();
            this.ppwd = new System.Windows.Forms.Panel();
            this.ppwdimg = new System.Windows.Forms.Panel();
            this.tbxPwd = new System.Windows.Forms.TextBox();
            this.puser = new System.Windows.Forms.Panel();
            this.puserimg = new System.Windows.Forms.Panel();
            this.tbxUid = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.p4 = new System.Windows.Forms.Panel();
            this.tbxSoftwareName = new System.Windows.Forms.TextBox();
            this.plogo = new System.Windows.Forms.Panel();
            this.lblSoftwareEnNameAndVer = new System.Windows.Forms.Label();
            this.pback = new System.Windows.Forms.Panel();
            this.pforward = new System.Windows.Forms.Panel();
            this.pexit = new System.Windows.Forms.Panel();
            this.p1.SuspendLayout();
            this.ppwd.SuspendLayout();
            this.puser.SuspendLayout();
            this.p4.SuspendLayout();
            this.SuspendLayout();
            // 
            // p1
            // 
            this.p1.BackColor = System.Drawing.Color.White;
            this.p1.Controls.Add(this.tbxUnitName);
            this.p1.Controls.Add(this.ppwd);
            this.p1.Controls.Add(this.puser);
            this.p1.Controls.Add(this.btnLogin);
            this.p1.Location = new System.Drawing.Point(312, 184);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(400, 400);
            this.p1.TabIndex = 0;
            // 
            // tbxUnitName
            // 
            this.tbxUnitName.BackColor = System.Drawing.Color.White;
            this.tbxUnitName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitName.Enabled = false;
            this.tbxUnitName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbxUnitName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxUnitName.Location = new System.Drawing.Point(41, 66);
            this.tbxUnitName.Name = "tbxUnitName";
            this.tbxUnitName.Size = new System.Drawing.Size(319, 29);
            this.tbxUnitName.TabIndex = 4;
            this.tbxUnitName.Text = "显示单位全称";
            this.tbxUnitName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ppwd
            // 
            this.ppwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ppwd.Controls.Add(this.ppwdimg);
            this.ppwd.Controls.Add(this.tbxPwd);
            this.ppwd.Location = new System.Drawing.Point(41, 211);
            this.ppwd.Name = "ppwd";
            this.ppwd.Size = new System.Drawing.Size(319, 40);
            this.ppwd.TabIndex = 2;
            // 
            // ppwdimg
            // 
            this.ppwdimg.Location = new System.Drawing.Point(5, 3);
            this.ppwdimg.Name = "ppwdimg";
            this.ppwdimg.Size = new System.Drawing.Size(32, 32);
            this.ppwdimg.TabIndex = 4;
            // 
            // tbxPwd
            // 
            this.tbxPwd.BackColor = System.Drawing.Color.White;
            this.tbxPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPwd.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.tbxPwd.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxPwd.Location = new System.Drawing.Point(43, 5);
            this.tbxPwd.Name = "tbxPwd";
            this.tbxPwd.Size = new System.Drawing.Size(275, 29);
            this.tbxPwd.TabIndex = 2;
            this.tbxPwd.UseSystemPasswordChar = true;
            this.tbxPwd.Enter += new System.EventHandler(this.tbxPwd_Enter);
            this.tbxPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPwd_KeyDown);
            this.tbxPwd.Leave += new System.EventHandler(this.tbxPwd_Leave);
            // 
            // puser
            // 
            this.puser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.puser.Controls.Add(this.puserimg);
            this.puser.Controls.Add(this.tbxUid);
            this.puser.Location = new System.Drawing.Point(41, 138);
            this.puser.Name = "puser";
            this.puser.Size = new System.Drawing.Size(319, 40);
            this.puser.TabIndex = 1;
            // 
            // puserimg
            // 
            this.puserimg.Location = new System.Drawing.Point(5, 3);
            this.puserimg.Name = "puserimg";
            this.puserimg.Size = new System.Drawing.Size(32, 32);
            this.puserimg.TabIndex = 3;
            // 
            // tbxUid
            // 
            this.tbxUid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUid.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbxUid.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxUid.Location = new System.Drawing.Point(43, 5);
            this.tbxUid.Name = "tbxUid";
            this.tbxUid.Size = new System.Drawing.Size(271, 29);
            this.tbxUid.TabIndex = 1;
            this.tbxUid.Enter += new System.EventHandler(this.tbxUid_Enter);
            this.tbxUid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUid_KeyDown);
            this.tbxUid.Leave += new System.EventHandler(this.tbxUid_Leave);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Location = new System.Drawing.Point(40, 285);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(322, 41);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登  录";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // p4
            // 
            this.p4.Controls.Add(this.tbxSoftwareName);
            this.p4.Controls.Add(this.plogo);
            this.p4.Controls.Add(this.lblSoftwareEnNameAndVer);
            this.p4.Dock = System.Windows.Forms.DockStyle.Top;
            this.p4.Location = new System.Drawing.Point(0, 0);
            this.p4.Name = "p4";
            this.p4.Size = new System.Drawing.Size(1024, 80);
            this.p4.TabIndex = 1;
            // 
            // tbxSoftwareName
            // 
            this.tbxSoftwareName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSoftwareName.BackColor = System.Drawing.Color.White;
            this.tbxSoftwareName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxSoftwareName.Enabled = false;
            this.tbxSoftwareName.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold);
            this.tbxSoftwareName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxSoftwareName.Location = new System.Drawing.Point(212, 12);
            this.tbxSoftwareName.Name = "tbxSoftwareName";
            this.tbxSoftwareName.ReadOnly = true;
            this.tbxSoftwareName.Size = new System.Drawing.Size(600, 53);
            this.tbxSoftwareName.TabIndex = 5;
            this.tbxSoftwareName.TabStop = false;
            this.tbxSoftwareName.Text = "显示软件名称";
            this.tbxSoftwareName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // plogo
            // 
            this.plogo.Location = new System.Drawing.Point(12, 13);
            this.plogo.Name = "plogo";
            this.plogo.Size = new System.Drawing.Size(160, 53);
            this.plogo.TabIndex = 4;
            // 
            // lblSoftwareEnNameAndVer
            // 
            this.lblSoftwareEnNameAndVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftwareEnNameAndVer.AutoSize = true;
            this.lblSoftwareEnNameAndVer.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSoftwareEnNameAndVer.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSoftwareEnNameAndVer.Location = new System.Drawing.Point(852, 32);
            this.lblSoftwareEnNameAndVer.Name = "lblSoftwareEnNameAndVer";
            this.lblSoftwareEnNameAndVer.Size = new System.Drawing.Size(121, 19);
            this.lblSoftwareEnNameAndVer.TabIndex = 5;
            this.lblSoftwareEnNameAndVer.Text = "软件英文名和版本";
            // 
            // pback
            // 
            this.pback.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pback.BackColor = System.Drawing.Color.Transparent;
            this.pback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pback.Location = new System.Drawing.Point(464, 713);
            this.pback.Name = "pback";
            this.pback.Size = new System.Drawing.Size(32, 32);
            this.pback.TabIndex = 4;
            this.pback.Click += new System.EventHandler(this.pback_Click);
            // 
            // pforward
            // 
            this.pforward.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pforward.BackColor = System.Drawing.Color.Transparent;
            this.pforward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pforward.Location = new System.Drawing.Point(528, 713);
            this.pforward.Name = "pforward";
            this.pforward.Size = new System.Drawing.Size(32, 32);
            this.pforward.TabIndex = 5;
            this.pforward.Click += new System.EventHandler(this.pforward_Click);
            // 
            // pexit
            // 
            this.pexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pexit.BackColor = System.Drawing.Color.Transparent;
            this.pexit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pexit.Location = new System.Drawing.Point(938, 713);
            this.pexit.Name = "pexit";
            this.pexit.Size = new System.Drawing.Size(32, 32);
            this.pexit.TabIndex = 6;
            this.pexit.Click += new System.EventHandler(this.pexit_Click);
            // 
            // FrmLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pexit);
            this.Controls.Add(this.pforward);
            this.Controls.Add(this.pback);
            this.Controls.Add(this.p4);
            this.Controls.Add(this.p1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.p1.ResumeLayout(false);
            this.p1.PerformLayout();
            this.ppwd.ResumeLayout(false);
            this.ppwd.PerformLayout();
            this.puser.ResumeLayout(false);
            this.puser.PerformLayout();
            this.p4.ResumeLayout(false);
            this.p4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel p1;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.TextBox tbxUid;
        private System.Windows.Forms.TextBox tbxPwd;
        private System.Windows.Forms.Panel ppwd;
        private System.Windows.Forms.Panel ppwdimg;
        private System.Windows.Forms.Panel puser;
        private System.Windows.Forms.Panel puserimg;
        private System.Windows.Forms.Panel p4;
        private System.Windows.Forms.Panel plogo;
        private System.Windows.Forms.Label lblSoftwareEnNameAndVer;
        private System.Windows.Forms.TextBox tbxUnitName;
        private System.Windows.Forms.Panel pback;
        private System.Windows.Forms.Panel pforward;
        private System.Windows.Forms.Panel pexit;
        private System.Windows.Forms.TextBox tbxSoftwareName;
    }
}
