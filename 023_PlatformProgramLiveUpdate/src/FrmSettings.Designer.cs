namespace Platform.Program.LiveUpdate
{
    partial class FrmSettings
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbxFtpPwd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxFtpUser = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTestFtp = new System.Windows.Forms.Button();
            this.tbxFtp = new System.Windows.Forms.TextBox();
            this.rbnFtp = new System.Windows.Forms.RadioButton();
            this.btnTestHttp = new System.Windows.Forms.Button();
            this.tbxHttp = new System.Windows.Forms.TextBox();
            this.rbnHttp = new System.Windows.Forms.RadioButton();
            this.btnTestFile = new System.Windows.Forms.Button();
            this.tbxFile = new System.Windows.Forms.TextBox();
            this.rbnFile = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbxFtpPwd);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbxFtpUser);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnTestFtp);
            this.groupBox1.Controls.Add(this.tbxFtp);
            this.groupBox1.Controls.Add(this.rbnFtp);
            this.groupBox1.Controls.Add(this.btnTestHttp);
            this.groupBox1.Controls.Add(this.tbxHttp);
            this.groupBox1.Controls.Add(this.rbnHttp);
            this.groupBox1.Controls.Add(this.btnTestFile);
            this.groupBox1.Controls.Add(this.tbxFile);
            this.groupBox1.Controls.Add(this.rbnFile);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(441, 202);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "更新方式";
            // 
            // tbxFtpPwd
            // 
            this.tbxFtpPwd.Enabled = false;
            this.tbxFtpPwd.Location = new System.Drawing.Point(245, 167);
            this.tbxFtpPwd.Name = "tbxFtpPwd";
            this.tbxFtpPwd.PasswordChar = '*';
            this.tbxFtpPwd.Size = new System.Drawing.Size(100, 21);
            this.tbxFtpPwd.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(198, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "密码：";
            // 
            // tbxFtpUser
            // 
            this.tbxFtpUser.Enabled = false;
            this.tbxFtpUser.Location = new System.Drawing.Point(80, 167);
            this.tbxFtpUser.Name = "tbxFtpUser";
            this.tbxFtpUser.Size = new System.Drawing.Size(100, 21);
            this.tbxFtpUser.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "用户名：";
            // 
            // btnTestFtp
            // 
            this.btnTestFtp.Enabled = false;
            this.btnTestFtp.Location = new System.Drawing.Point(351, 138);
            this.btnTestFtp.Name = "btnTestFtp";
            this.btnTestFtp.Size = new System.Drawing.Size(75, 23);
            this.btnTestFtp.TabIndex = 8;
            this.btnTestFtp.Text = "测试(&T)";
            this.btnTestFtp.UseVisualStyleBackColor = true;
            this.btnTestFtp.Click += new System.EventHandler(this.btnTestFtp_Click);
            // 
            // tbxFtp
            // 
            this.tbxFtp.Enabled = false;
            this.tbxFtp.Location = new System.Drawing.Point(23, 140);
            this.tbxFtp.Name = "tbxFtp";
            this.tbxFtp.Size = new System.Drawing.Size(322, 21);
            this.tbxFtp.TabIndex = 7;
            // 
            // rbnFtp
            // 
            this.rbnFtp.AutoSize = true;
            this.rbnFtp.Location = new System.Drawing.Point(23, 118);
            this.rbnFtp.Name = "rbnFtp";
            this.rbnFtp.Size = new System.Drawing.Size(197, 16);
            this.rbnFtp.TabIndex = 6;
            this.rbnFtp.Text = "文件服务器(ftp://server/path)";
            this.rbnFtp.UseVisualStyleBackColor = true;
            this.rbnFtp.CheckedChanged += new System.EventHandler(this.rbnFtp_CheckedChanged);
            // 
            // btnTestHttp
            // 
            this.btnTestHttp.Enabled = false;
            this.btnTestHttp.Location = new System.Drawing.Point(351, 89);
            this.btnTestHttp.Name = "btnTestHttp";
            this.btnTestHttp.Size = new System.Drawing.Size(75, 23);
            this.btnTestHttp.TabIndex = 5;
            this.btnTestHttp.Text = "测试(&T)";
            this.btnTestHttp.UseVisualStyleBackColor = true;
            this.btnTestHttp.Click += new System.EventHandler(this.btnTestHttp_Click);
            // 
            // tbxHttp
            // 
            this.tbxHttp.Enabled = false;
            this.tbxHttp.Location = new System.Drawing.Point(23, 91);
            this.tbxHttp.Name = "tbxHttp";
            this.tbxHttp.Size = new System.Drawing.Size(322, 21);
            this.tbxHttp.TabIndex = 4;
            // 
            // rbnHttp
            // 
            this.rbnHttp.AutoSize = true;
            this.rbnHttp.Location = new System.Drawing.Point(23, 69);
            this.rbnHttp.Name = "rbnHttp";
            this.rbnHttp.Size = new System.Drawing.Size(203, 16);
            this.rbnHttp.TabIndex = 3;
            this.rbnHttp.Text = "网络服务器(http://server/path)";
            this.rbnHttp.UseVisualStyleBackColor = true;
            this.rbnHttp.CheckedChanged += new System.EventHandler(this.rbnHttp_CheckedChanged);
            // 
            // btnTestFile
            // 
            this.btnTestFile.Location = new System.Drawing.Point(351, 40);
            this.btnTestFile.Name = "btnTestFile";
            this.btnTestFile.Size = new System.Drawing.Size(75, 23);
            this.btnTestFile.TabIndex = 2;
            this.btnTestFile.Text = "测试(&T)";
            this.btnTestFile.UseVisualStyleBackColor = true;
            this.btnTestFile.Click += new System.EventHandler(this.btnTestFile_Click);
            // 
            // tbxFile
            // 
            this.tbxFile.Location = new System.Drawing.Point(23, 42);
            this.tbxFile.Name = "tbxFile";
            this.tbxFile.Size = new System.Drawing.Size(322, 21);
            this.tbxFile.TabIndex = 1;
            // 
            // rbnFile
            // 
            this.rbnFile.AutoSize = true;
            this.rbnFile.Checked = true;
            this.rbnFile.Location = new System.Drawing.Point(23, 20);
            this.rbnFile.Name = "rbnFile";
            this.rbnFile.Size = new System.Drawing.Size(203, 16);
            this.rbnFile.TabIndex = 0;
            this.rbnFile.TabStop = true;
            this.rbnFile.Text = "常规服务器(file://server/path)";
            this.rbnFile.UseVisualStyleBackColor = true;
            this.rbnFile.CheckedChanged += new System.EventHandler(this.rbnFile_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(150, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(239, 220);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "取消(&C)";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // FrmSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(465, 254);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置软件升级方式";
            this.Load += new System.EventHandler(this.FrmSettings_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbxFile;
        private System.Windows.Forms.RadioButton rbnFile;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnTestFile;
        private System.Windows.Forms.RadioButton rbnHttp;
        private System.Windows.Forms.TextBox tbxHttp;
        private System.Windows.Forms.Button btnTestFtp;
        private System.Windows.Forms.TextBox tbxFtp;
        private System.Windows.Forms.RadioButton rbnFtp;
        private System.Windows.Forms.Button btnTestHttp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxFtpPwd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxFtpUser;
    }
}
