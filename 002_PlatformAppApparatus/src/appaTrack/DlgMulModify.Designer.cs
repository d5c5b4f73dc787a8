namespace Platform.App.Apparatus.appaTrack
{
    partial class DlgMulModify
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
            this.cmbStringColName = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbKeyWord = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.dtpKey = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // cmbStringColName
            // 
            this.cmbStringColName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStringColName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbStringColName.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.cmbStringColName.FormattingEnabled = true;
            this.cmbStringColName.Items.AddRange(new object[] {
            "请选择查询项",
            "单位.NoOfUnit",
            "科室.NameOfDepartment",
            "岗位.NoOfJob",
            "设备编号.No",
            "设备名称.Name",
            "样品类型.DeviceType",
            "型号.Model",
            "测量范围.Range",
            "准确度.Accuracy",
            "国别.NationalFrom",
            "生产厂家.Manufacturer",
            "出厂编号.ProductNoOfDevice",
            "用途.Usage",
            "保管人.NoOfCustodian",
            "存放地点.Location",
            "检定类型.TestType",
            "检定单位.UnitOfTest",
            "检定地点.AddressOfTest",
            "检定员.Tester",
            "检定结果.ResultOfTest",
            "报告编号.CertificationNo",
            "备注.Memo",
            "供应商.Supplier",
            "送检时间.DateReceive"});
            this.cmbStringColName.Location = new System.Drawing.Point(99, 45);
            this.cmbStringColName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbStringColName.Name = "cmbStringColName";
            this.cmbStringColName.Size = new System.Drawing.Size(250, 35);
            this.cmbStringColName.TabIndex = 127;
            this.cmbStringColName.SelectedIndexChanged += new System.EventHandler(this.cmbStringColName_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label27.Location = new System.Drawing.Point(16, 116);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 27);
            this.label27.TabIndex = 130;
            this.label27.Text = "调整为:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label4.Location = new System.Drawing.Point(16, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 27);
            this.label4.TabIndex = 129;
            this.label4.Text = "编辑项:";
            // 
            // cmbKeyWord
            // 
            this.cmbKeyWord.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbKeyWord.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.cmbKeyWord.FormattingEnabled = true;
            this.cmbKeyWord.Items.AddRange(new object[] {
            "请选择查询项",
            "单位.NoOfUnit",
            "科室.NameOfDepartment",
            "岗位.NoOfJob",
            "设备编号.No",
            "设备名称.Name",
            "样品类型.DeviceType",
            "型号.Model",
            "测量范围.Range",
            "准确度.Accuracy",
            "国别.NationalFrom",
            "生产厂家.Manufacturer",
            "出厂编号.ProductNoOfDevice",
            "用途.Usage",
            "保管人.NoOfCustodian",
            "存放地点.Location",
            "检定类型.TestType",
            "检定单位.UnitOfTest",
            "检定地点.AddressOfTest",
            "检定员.Tester",
            "检定结果.ResultOfTest",
            "报告编号.CertificationNo",
            "备注.Memo",
            "供应商.Supplier"});
            this.cmbKeyWord.Location = new System.Drawing.Point(99, 113);
            this.cmbKeyWord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbKeyWord.Name = "cmbKeyWord";
            this.cmbKeyWord.Size = new System.Drawing.Size(250, 35);
            this.cmbKeyWord.TabIndex = 131;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(99, 178);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 36);
            this.btnOK.TabIndex = 132;
            this.btnOK.Text = "确定(&Q)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dtpKey
            // 
            this.dtpKey.Location = new System.Drawing.Point(99, 113);
            this.dtpKey.Name = "dtpKey";
            this.dtpKey.Size = new System.Drawing.Size(250, 34);
            this.dtpKey.TabIndex = 133;
            this.dtpKey.Visible = false;
            // 
            // DlgMulModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.dtpKey);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbKeyWord);
            this.Controls.Add(this.cmbStringColName);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgMulModify";
            this.Text = "批量编辑";
            this.Load += new System.EventHandler(this.DlgMulModify_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbStringColName;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbKeyWord;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.DateTimePicker dtpKey;
    }
}
