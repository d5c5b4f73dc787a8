namespace Platform.App.Business
{
    partial class UCQuoComInfo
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txbFileNum = new System.Windows.Forms.TextBox();
            this.lbltxbFileNum = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.lblcmbCompany = new System.Windows.Forms.Label();
            this.txbCardNum = new System.Windows.Forms.TextBox();
            this.lbltxbCardNum = new System.Windows.Forms.Label();
            this.txbDepartment = new System.Windows.Forms.TextBox();
            this.lbltxbDepartment = new System.Windows.Forms.Label();
            this.txbLinkMan = new System.Windows.Forms.TextBox();
            this.lbltxbLinkMan = new System.Windows.Forms.Label();
            this.txbTel = new System.Windows.Forms.TextBox();
            this.lbltxbTel = new System.Windows.Forms.Label();
            this.txbMobile = new System.Windows.Forms.TextBox();
            this.lbltxbMobile = new System.Windows.Forms.Label();
            this.txbFax = new System.Windows.Forms.TextBox();
            this.lbltxbFax = new System.Windows.Forms.Label();
            this.txbEmail = new System.Windows.Forms.TextBox();
            this.lbltxbEmail = new System.Windows.Forms.Label();
            this.txbZip = new System.Windows.Forms.TextBox();
            this.lbltxbZip = new System.Windows.Forms.Label();
            this.txbKey1 = new System.Windows.Forms.TextBox();
            this.lbltxbKey1 = new System.Windows.Forms.Label();
            this.txbAddress = new System.Windows.Forms.TextBox();
            this.lbltxbAddress = new System.Windows.Forms.Label();
            this.dtpConTime = new System.Windows.Forms.DateTimePicker();
            this.lbldtpConTime = new System.Windows.Forms.Label();
            this.dtpLife = new System.Windows.Forms.DateTimePicker();
            this.lbldtpLife = new System.Windows.Forms.Label();
            this.nudDiscount = new System.Windows.Forms.NumericUpDown();
            this.lblnudDiscount = new System.Windows.Forms.Label();
            this.txbReporter = new System.Windows.Forms.TextBox();
            this.lbltxbReporter = new System.Windows.Forms.Label();
            this.txbBusinessUser = new System.Windows.Forms.TextBox();
            this.lbltxbBusinessUser = new System.Windows.Forms.Label();
            this.chkIsAgree = new System.Windows.Forms.CheckBox();
            this.txbDescriptions = new System.Windows.Forms.TextBox();
            this.lbltxbDescriptions = new System.Windows.Forms.Label();
            this.txbRemarks = new System.Windows.Forms.TextBox();
            this.lbltxbRemarks = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbltxbFileNum
            // 
            this.lbltxbFileNum.AutoSize = true;
            this.lbltxbFileNum.Location = new System.Drawing.Point(2, 10);
            this.lbltxbFileNum.Name = "lbltxbFileNum";
            this.lbltxbFileNum.Text = "报价单号";
            // 
            // txbFileNum
            // 
            this.txbFileNum.Location = new System.Drawing.Point(80, 6);
            this.txbFileNum.Name = "txbFileNum";
            this.txbFileNum.Size = new System.Drawing.Size(130, 21);
            this.txbFileNum.TabIndex = 0;
            // 
            // lblcmbCompany
            // 
            this.lblcmbCompany.AutoSize = true;
            this.lblcmbCompany.Location = new System.Drawing.Point(212, 10);
            this.lblcmbCompany.Name = "lblcmbCompany";
            this.lblcmbCompany.Text = "客户单位";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Location = new System.Drawing.Point(290, 6);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(340, 21);
            this.cmbCompany.TabIndex = 1;
            this.cmbCompany.SelectionChangeCommitted += new System.EventHandler(this.cmbCompany_SelectionChangeCommitted);
            // 
            // lbltxbCardNum
            // 
            this.lbltxbCardNum.AutoSize = true;
            this.lbltxbCardNum.Location = new System.Drawing.Point(632, 10);
            this.lbltxbCardNum.Name = "lbltxbCardNum";
            this.lbltxbCardNum.Text = "代码";
            // 
            // txbCardNum
            // 
            this.txbCardNum.Location = new System.Drawing.Point(710, 6);
            this.txbCardNum.Name = "txbCardNum";
            this.txbCardNum.Size = new System.Drawing.Size(120, 21);
            this.txbCardNum.TabIndex = 2;
            // 
            // lbltxbDepartment
            // 
            this.lbltxbDepartment.AutoSize = true;
            this.lbltxbDepartment.Location = new System.Drawing.Point(2, 36);
            this.lbltxbDepartment.Name = "lbltxbDepartment";
            this.lbltxbDepartment.Text = "部门";
            // 
            // txbDepartment
            // 
            this.txbDepartment.Location = new System.Drawing.Point(80, 32);
            this.txbDepartment.Name = "txbDepartment";
            this.txbDepartment.Size = new System.Drawing.Size(130, 21);
            this.txbDepartment.TabIndex = 3;
            // 
            // lbltxbLinkMan
            // 
            this.lbltxbLinkMan.AutoSize = true;
            this.lbltxbLinkMan.Location = new System.Drawing.Point(212, 36);
            this.lbltxbLinkMan.Name = "lbltxbLinkMan";
            this.lbltxbLinkMan.Text = "联系人";
            // 
            // txbLinkMan
            // 
            this.txbLinkMan.Location = new System.Drawing.Point(290, 32);
            this.txbLinkMan.Name = "txbLinkMan";
            this.txbLinkMan.Size = new System.Drawing.Size(130, 21);
            this.txbLinkMan.TabIndex = 4;
            // 
            // lbltxbTel
            // 
            this.lbltxbTel.AutoSize = true;
            this.lbltxbTel.Location = new System.Drawing.Point(422, 36);
            this.lbltxbTel.Name = "lbltxbTel";
            this.lbltxbTel.Text = "联系电话";
            // 
            // txbTel
            // 
            this.txbTel.Location = new System.Drawing.Point(500, 32);
            this.txbTel.Name = "txbTel";
            this.txbTel.Size = new System.Drawing.Size(130, 21);
            this.txbTel.TabIndex = 5;
            // 
            // lbltxbMobile
            // 
            this.lbltxbMobile.AutoSize = true;
            this.lbltxbMobile.Location = new System.Drawing.Point(632, 36);
            this.lbltxbMobile.Name = "lbltxbMobile";
            this.lbltxbMobile.Text = "手机号码";
            // 
            // txbMobile
            // 
            this.txbMobile.Location = new System.Drawing.Point(710, 32);
            this.txbMobile.Name = "txbMobile";
            this.txbMobile.Size = new System.Drawing.Size(120, 21);
            this.txbMobile.TabIndex = 6;
            // 
            // lbltxbFax
            // 
            this.lbltxbFax.AutoSize = true;
            this.lbltxbFax.Location = new System.Drawing.Point(2, 62);
            this.lbltxbFax.Name = "lbltxbFax";
            this.lbltxbFax.Text = "传真号码";
            // 
            // txbFax
            // 
            this.txbFax.Location = new System.Drawing.Point(80, 58);
            this.txbFax.Name = "txbFax";
            this.txbFax.Size = new System.Drawing.Size(130, 21);
            this.txbFax.TabIndex = 7;
            // 
            // lbltxbEmail
            // 
            this.lbltxbEmail.AutoSize = true;
            this.lbltxbEmail.Location = new System.Drawing.Point(212, 62);
            this.lbltxbEmail.Name = "lbltxbEmail";
            this.lbltxbEmail.Text = "E-mail";
            // 
            // txbEmail
            // 
            this.txbEmail.Location = new System.Drawing.Point(290, 58);
            this.txbEmail.Name = "txbEmail";
            this.txbEmail.Size = new System.Drawing.Size(130, 21);
            this.txbEmail.TabIndex = 8;
            // 
            // lbltxbZip
            // 
            this.lbltxbZip.AutoSize = true;
            this.lbltxbZip.Location = new System.Drawing.Point(422, 62);
            this.lbltxbZip.Name = "lbltxbZip";
            this.lbltxbZip.Text = "邮政编码";
            // 
            // txbZip
            // 
            this.txbZip.Location = new System.Drawing.Point(500, 58);
            this.txbZip.Name = "txbZip";
            this.txbZip.Size = new System.Drawing.Size(130, 21);
            this.txbZip.TabIndex = 9;
            // 
            // lbltxbKey1
            // 
            this.lbltxbKey1.AutoSize = true;
            this.lbltxbKey1.Location = new System.Drawing.Point(632, 62);
            this.lbltxbKey1.Name = "lbltxbKey1";
            this.lbltxbKey1.Text = "关键字";
            // 
            // txbKey1
            // 
            this.txbKey1.Location = new System.Drawing.Point(710, 58);
            this.txbKey1.Name = "txbKey1";
            this.txbKey1.Size = new System.Drawing.Size(120, 21);
            this.txbKey1.TabIndex = 10;
            // 
            // lbltxbAddress
            // 
            this.lbltxbAddress.AutoSize = true;
            this.lbltxbAddress.Location = new System.Drawing.Point(2, 88);
            this.lbltxbAddress.Name = "lbltxbAddress";
            this.lbltxbAddress.Text = "联系地址";
            // 
            // txbAddress
            // 
            this.txbAddress.Location = new System.Drawing.Point(80, 84);
            this.txbAddress.Name = "txbAddress";
            this.txbAddress.Size = new System.Drawing.Size(340, 21);
            this.txbAddress.TabIndex = 11;
            // 
            // lbldtpConTime
            // 
            this.lbldtpConTime.AutoSize = true;
            this.lbldtpConTime.Location = new System.Drawing.Point(422, 88);
            this.lbldtpConTime.Name = "lbldtpConTime";
            this.lbldtpConTime.Text = "报价日期";
            // 
            // dtpConTime
            // 
            this.dtpConTime.Location = new System.Drawing.Point(500, 84);
            this.dtpConTime.Name = "dtpConTime";
            this.dtpConTime.Size = new System.Drawing.Size(130, 21);
            this.dtpConTime.TabIndex = 12;
            // 
            // lbldtpLife
            // 
            this.lbldtpLife.AutoSize = true;
            this.lbldtpLife.Location = new System.Drawing.Point(632, 88);
            this.lbldtpLife.Name = "lbldtpLife";
            this.lbldtpLife.Text = "有效期至";
            // 
            // dtpLife
            // 
            this.dtpLife.Location = new System.Drawing.Point(710, 84);
            this.dtpLife.Name = "dtpLife";
            this.dtpLife.Size = new System.Drawing.Size(120, 21);
            this.dtpLife.TabIndex = 13;
            // 
            // lblnudDiscount
            // 
            this.lblnudDiscount.AutoSize = true;
            this.lblnudDiscount.Location = new System.Drawing.Point(2, 114);
            this.lblnudDiscount.Name = "lblnudDiscount";
            this.lblnudDiscount.Text = "折扣(%)";
            // 
            // nudDiscount
            // 
            this.nudDiscount.Location = new System.Drawing.Point(80, 110);
            this.nudDiscount.Name = "nudDiscount";
            this.nudDiscount.Size = new System.Drawing.Size(130, 21);
            this.nudDiscount.TabIndex = 14;
            this.nudDiscount.Maximum = new decimal(new int[] {100, 0, 0, 0});
            // 
            // lbltxbReporter
            // 
            this.lbltxbReporter.AutoSize = true;
            this.lbltxbReporter.Location = new System.Drawing.Point(212, 114);
            this.lbltxbReporter.Name = "lbltxbReporter";
            this.lbltxbReporter.Text = "报价人";
            // 
            // txbReporter
            // 
            this.txbReporter.Location = new System.Drawing.Point(290, 110);
            this.txbReporter.Name = "txbReporter";
            this.txbReporter.Size = new System.Drawing.Size(130, 21);
            this.txbReporter.TabIndex = 15;
            // 
            // lbltxbBusinessUser
            // 
            this.lbltxbBusinessUser.AutoSize = true;
            this.lbltxbBusinessUser.Location = new System.Drawing.Point(422, 114);
            this.lbltxbBusinessUser.Name = "lbltxbBusinessUser";
            this.lbltxbBusinessUser.Text = "业务员";
            // 
            // txbBusinessUser
            // 
            this.txbBusinessUser.Location = new System.Drawing.Point(500, 110);
            this.txbBusinessUser.Name = "txbBusinessUser";
            this.txbBusinessUser.Size = new System.Drawing.Size(130, 21);
            this.txbBusinessUser.TabIndex = 16;
            // 
            // chkIsAgree
            // 
            this.chkIsAgree.Location = new System.Drawing.Point(710, 110);
            this.chkIsAgree.Name = "chkIsAgree";
            this.chkIsAgree.Size = new System.Drawing.Size(120, 21);
            this.chkIsAgree.Text = "客户同意";
            this.chkIsAgree.TabIndex = 17;
            // 
            // lbltxbDescriptions
            // 
            this.lbltxbDescriptions.AutoSize = true;
            this.lbltxbDescriptions.Location = new System.Drawing.Point(2, 140);
            this.lbltxbDescriptions.Name = "lbltxbDescriptions";
            this.lbltxbDescriptions.Text = "说明";
            // 
            // txbDescriptions
            // 
            this.txbDescriptions.Location = new System.Drawing.Point(80, 136);
            this.txbDescriptions.Name = "txbDescriptions";
            this.txbDescriptions.Size = new System.Drawing.Size(340, 21);
            this.txbDescriptions.TabIndex = 18;
            // 
            // lbltxbRemarks
            // 
            this.lbltxbRemarks.AutoSize = true;
            this.lbltxbRemarks.Location = new System.Drawing.Point(422, 140);
            this.lbltxbRemarks.Name = "lbltxbRemarks";
            this.lbltxbRemarks.Text = "备注";
            // 
            // txbRemarks
            // 
            this.txbRemarks.Location = new System.Drawing.Point(500, 136);
            this.txbRemarks.Name = "txbRemarks";
            this.txbRemarks.Size = new System.Drawing.Size(330, 44);
            this.txbRemarks.TabIndex = 19;
            this.txbRemarks.Multiline = true;

            // 
            // UCQuoComInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbRemarks);
            this.Controls.Add(this.lbltxbRemarks);
            this.Controls.Add(this.txbDescriptions);
            this.Controls.Add(this.lbltxbDescriptions);
            this.Controls.Add(this.chkIsAgree);
            this.Controls.Add(this.txbBusinessUser);
            this.Controls.Add(this.lbltxbBusinessUser);
            this.Controls.Add(this.txbReporter);
            this.Controls.Add(this.lbltxbReporter);
            this.Controls.Add(this.nudDiscount);
            this.Controls.Add(this.lblnudDiscount);
            this.Controls.Add(this.dtpLife);
            this.Controls.Add(this.lbldtpLife);
            this.Controls.Add(this.dtpConTime);
            this.Controls.Add(this.lbldtpConTime);
            this.Controls.Add(this.txbAddress);
            this.Controls.Add(this.lbltxbAddress);
            this.Controls.Add(this.txbKey1);
            this.Controls.Add(this.lbltxbKey1);
            this.Controls.Add(this.txbZip);
            this.Controls.Add(this.lbltxbZip);
            this.Controls.Add(this.txbEmail);
            this.Controls.Add(this.lbltxbEmail);
            this.Controls.Add(this.txbFax);
            this.Controls.Add(this.lbltxbFax);
            this.Controls.Add(this.txbMobile);
            this.Controls.Add(this.lbltxbMobile);
            this.Controls.Add(this.txbTel);
            this.Controls.Add(this.lbltxbTel);
            this.Controls.Add(this.txbLinkMan);
            this.Controls.Add(this.lbltxbLinkMan);
            this.Controls.Add(this.txbDepartment);
            this.Controls.Add(this.lbltxbDepartment);
            this.Controls.Add(this.txbCardNum);
            this.Controls.Add(this.lbltxbCardNum);
            this.Controls.Add(this.cmbCompany);
            this.Controls.Add(this.lblcmbCompany);
            this.Controls.Add(this.txbFileNum);
            this.Controls.Add(this.lbltxbFileNum);
            this.Name = "UCQuoComInfo";
            this.Size = new System.Drawing.Size(930, 190);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbltxbFileNum;
        private System.Windows.Forms.TextBox txbFileNum;
        private System.Windows.Forms.Label lblcmbCompany;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.Label lbltxbCardNum;
        private System.Windows.Forms.TextBox txbCardNum;
        private System.Windows.Forms.Label lbltxbDepartment;
        private System.Windows.Forms.TextBox txbDepartment;
        private System.Windows.Forms.Label lbltxbLinkMan;
        private System.Windows.Forms.TextBox txbLinkMan;
        private System.Windows.Forms.Label lbltxbTel;
        private System.Windows.Forms.TextBox txbTel;
        private System.Windows.Forms.Label lbltxbMobile;
        private System.Windows.Forms.TextBox txbMobile;
        private System.Windows.Forms.Label lbltxbFax;
        private System.Windows.Forms.TextBox txbFax;
        private System.Windows.Forms.Label lbltxbEmail;
        private System.Windows.Forms.TextBox txbEmail;
        private System.Windows.Forms.Label lbltxbZip;
        private System.Windows.Forms.TextBox txbZip;
        private System.Windows.Forms.Label lbltxbKey1;
        private System.Windows.Forms.TextBox txbKey1;
        private System.Windows.Forms.Label lbltxbAddress;
        private System.Windows.Forms.TextBox txbAddress;
        private System.Windows.Forms.Label lbldtpConTime;
        private System.Windows.Forms.DateTimePicker dtpConTime;
        private System.Windows.Forms.Label lbldtpLife;
        private System.Windows.Forms.DateTimePicker dtpLife;
        private System.Windows.Forms.Label lblnudDiscount;
        private System.Windows.Forms.NumericUpDown nudDiscount;
        private System.Windows.Forms.Label lbltxbReporter;
        private System.Windows.Forms.TextBox txbReporter;
        private System.Windows.Forms.Label lbltxbBusinessUser;
        private System.Windows.Forms.TextBox txbBusinessUser;
        private System.Windows.Forms.CheckBox chkIsAgree;
        private System.Windows.Forms.Label lbltxbDescriptions;
        private System.Windows.Forms.TextBox txbDescriptions;
        private System.Windows.Forms.Label lbltxbRemarks;
        private System.Windows.Forms.TextBox txbRemarks;

    }
}
