namespace Platform.App.Business
{
    partial class UCQuoAppaInfo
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
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.lblcmbName = new System.Windows.Forms.Label();
            this.txbModel = new System.Windows.Forms.TextBox();
            this.lbltxbModel = new System.Windows.Forms.Label();
            this.txbProductNo = new System.Windows.Forms.TextBox();
            this.lbltxbProductNo = new System.Windows.Forms.Label();
            this.nudSN = new System.Windows.Forms.NumericUpDown();
            this.lblnudSN = new System.Windows.Forms.Label();
            this.nudQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblnudQuantity = new System.Windows.Forms.Label();
            this.txbUnit = new System.Windows.Forms.TextBox();
            this.lbltxbUnit = new System.Windows.Forms.Label();
            this.nudCalibration = new System.Windows.Forms.NumericUpDown();
            this.lblnudCalibration = new System.Windows.Forms.Label();
            this.nudDiscount = new System.Windows.Forms.NumericUpDown();
            this.lblnudDiscount = new System.Windows.Forms.Label();
            this.txbWorkDay = new System.Windows.Forms.TextBox();
            this.lbltxbWorkDay = new System.Windows.Forms.Label();
            this.cmbWorkMode = new System.Windows.Forms.ComboBox();
            this.lblcmbWorkMode = new System.Windows.Forms.Label();
            this.txbDepartment = new System.Windows.Forms.TextBox();
            this.lbltxbDepartment = new System.Windows.Forms.Label();
            this.txbTeam = new System.Windows.Forms.TextBox();
            this.lbltxbTeam = new System.Windows.Forms.Label();
            this.txbRemark = new System.Windows.Forms.TextBox();
            this.lbltxbRemark = new System.Windows.Forms.Label();
            this.chkCNAL = new System.Windows.Forms.CheckBox();
            this.chkForce = new System.Windows.Forms.CheckBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblcmbName
            // 
            this.lblcmbName.AutoSize = true;
            this.lblcmbName.Location = new System.Drawing.Point(2, 12);
            this.lblcmbName.Name = "lblcmbName";
            this.lblcmbName.Text = "样品名称";
            // 
            // cmbName
            // 
            this.cmbName.Location = new System.Drawing.Point(80, 8);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(140, 21);
            this.cmbName.TabIndex = 0;
            this.cmbName.SelectionChangeCommitted += new System.EventHandler(this.cmbName_SelectionChangeCommitted);
            // 
            // lbltxbModel
            // 
            this.lbltxbModel.AutoSize = true;
            this.lbltxbModel.Location = new System.Drawing.Point(222, 12);
            this.lbltxbModel.Name = "lbltxbModel";
            this.lbltxbModel.Text = "型号规格";
            // 
            // txbModel
            // 
            this.txbModel.Location = new System.Drawing.Point(300, 8);
            this.txbModel.Name = "txbModel";
            this.txbModel.Size = new System.Drawing.Size(140, 21);
            this.txbModel.TabIndex = 1;
            // 
            // lbltxbProductNo
            // 
            this.lbltxbProductNo.AutoSize = true;
            this.lbltxbProductNo.Location = new System.Drawing.Point(442, 12);
            this.lbltxbProductNo.Name = "lbltxbProductNo";
            this.lbltxbProductNo.Text = "产品编号";
            // 
            // txbProductNo
            // 
            this.txbProductNo.Location = new System.Drawing.Point(520, 8);
            this.txbProductNo.Name = "txbProductNo";
            this.txbProductNo.Size = new System.Drawing.Size(140, 21);
            this.txbProductNo.TabIndex = 2;
            // 
            // lblnudSN
            // 
            this.lblnudSN.AutoSize = true;
            this.lblnudSN.Location = new System.Drawing.Point(662, 12);
            this.lblnudSN.Name = "lblnudSN";
            this.lblnudSN.Text = "序号";
            // 
            // nudSN
            // 
            this.nudSN.Location = new System.Drawing.Point(740, 8);
            this.nudSN.Name = "nudSN";
            this.nudSN.Size = new System.Drawing.Size(80, 21);
            this.nudSN.TabIndex = 3;
            this.nudSN.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            // 
            // lblnudQuantity
            // 
            this.lblnudQuantity.AutoSize = true;
            this.lblnudQuantity.Location = new System.Drawing.Point(2, 40);
            this.lblnudQuantity.Name = "lblnudQuantity";
            this.lblnudQuantity.Text = "数量";
            // 
            // nudQuantity
            // 
            this.nudQuantity.Location = new System.Drawing.Point(80, 36);
            this.nudQuantity.Name = "nudQuantity";
            this.nudQuantity.Size = new System.Drawing.Size(140, 21);
            this.nudQuantity.TabIndex = 4;
            this.nudQuantity.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            // 
            // lbltxbUnit
            // 
            this.lbltxbUnit.AutoSize = true;
            this.lbltxbUnit.Location = new System.Drawing.Point(222, 40);
            this.lbltxbUnit.Name = "lbltxbUnit";
            this.lbltxbUnit.Text = "单位";
            // 
            // txbUnit
            // 
            this.txbUnit.Location = new System.Drawing.Point(300, 36);
            this.txbUnit.Name = "txbUnit";
            this.txbUnit.Size = new System.Drawing.Size(140, 21);
            this.txbUnit.TabIndex = 5;
            // 
            // lblnudCalibration
            // 
            this.lblnudCalibration.AutoSize = true;
            this.lblnudCalibration.Location = new System.Drawing.Point(442, 40);
            this.lblnudCalibration.Name = "lblnudCalibration";
            this.lblnudCalibration.Text = "校准费";
            // 
            // nudCalibration
            // 
            this.nudCalibration.Location = new System.Drawing.Point(520, 36);
            this.nudCalibration.Name = "nudCalibration";
            this.nudCalibration.Size = new System.Drawing.Size(140, 21);
            this.nudCalibration.TabIndex = 6;
            this.nudCalibration.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
            // 
            // lblnudDiscount
            // 
            this.lblnudDiscount.AutoSize = true;
            this.lblnudDiscount.Location = new System.Drawing.Point(662, 40);
            this.lblnudDiscount.Name = "lblnudDiscount";
            this.lblnudDiscount.Text = "折扣(%)";
            // 
            // nudDiscount
            // 
            this.nudDiscount.Location = new System.Drawing.Point(740, 36);
            this.nudDiscount.Name = "nudDiscount";
            this.nudDiscount.Size = new System.Drawing.Size(80, 21);
            this.nudDiscount.TabIndex = 7;
            this.nudDiscount.Maximum = new decimal(new int[] {100, 0, 0, 0});
            // 
            // lbltxbWorkDay
            // 
            this.lbltxbWorkDay.AutoSize = true;
            this.lbltxbWorkDay.Location = new System.Drawing.Point(2, 68);
            this.lbltxbWorkDay.Name = "lbltxbWorkDay";
            this.lbltxbWorkDay.Text = "工期(天)";
            // 
            // txbWorkDay
            // 
            this.txbWorkDay.Location = new System.Drawing.Point(80, 64);
            this.txbWorkDay.Name = "txbWorkDay";
            this.txbWorkDay.Size = new System.Drawing.Size(140, 21);
            this.txbWorkDay.TabIndex = 8;
            // 
            // lblcmbWorkMode
            // 
            this.lblcmbWorkMode.AutoSize = true;
            this.lblcmbWorkMode.Location = new System.Drawing.Point(222, 68);
            this.lblcmbWorkMode.Name = "lblcmbWorkMode";
            this.lblcmbWorkMode.Text = "工作方式";
            // 
            // cmbWorkMode
            // 
            this.cmbWorkMode.Location = new System.Drawing.Point(300, 64);
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.Size = new System.Drawing.Size(140, 21);
            this.cmbWorkMode.TabIndex = 9;
            this.cmbWorkMode.Items.AddRange(new object[] {"送检", "现场"});
            // 
            // lbltxbDepartment
            // 
            this.lbltxbDepartment.AutoSize = true;
            this.lbltxbDepartment.Location = new System.Drawing.Point(442, 68);
            this.lbltxbDepartment.Name = "lbltxbDepartment";
            this.lbltxbDepartment.Text = "专业科室";
            // 
            // txbDepartment
            // 
            this.txbDepartment.Location = new System.Drawing.Point(520, 64);
            this.txbDepartment.Name = "txbDepartment";
            this.txbDepartment.Size = new System.Drawing.Size(140, 21);
            this.txbDepartment.TabIndex = 10;
            // 
            // lbltxbTeam
            // 
            this.lbltxbTeam.AutoSize = true;
            this.lbltxbTeam.Location = new System.Drawing.Point(662, 68);
            this.lbltxbTeam.Name = "lbltxbTeam";
            this.lbltxbTeam.Text = "组别";
            // 
            // txbTeam
            // 
            this.txbTeam.Location = new System.Drawing.Point(740, 64);
            this.txbTeam.Name = "txbTeam";
            this.txbTeam.Size = new System.Drawing.Size(80, 21);
            this.txbTeam.TabIndex = 11;
            // 
            // lbltxbRemark
            // 
            this.lbltxbRemark.AutoSize = true;
            this.lbltxbRemark.Location = new System.Drawing.Point(2, 96);
            this.lbltxbRemark.Name = "lbltxbRemark";
            this.lbltxbRemark.Text = "备注";
            // 
            // txbRemark
            // 
            this.txbRemark.Location = new System.Drawing.Point(80, 92);
            this.txbRemark.Name = "txbRemark";
            this.txbRemark.Size = new System.Drawing.Size(360, 21);
            this.txbRemark.TabIndex = 12;
            // 
            // chkCNAL
            // 
            this.chkCNAL.Location = new System.Drawing.Point(520, 92);
            this.chkCNAL.Name = "chkCNAL";
            this.chkCNAL.Size = new System.Drawing.Size(60, 21);
            this.chkCNAL.Text = "CNAL";
            this.chkCNAL.TabIndex = 13;
            // 
            // chkForce
            // 
            this.chkForce.Location = new System.Drawing.Point(600, 92);
            this.chkForce.Name = "chkForce";
            this.chkForce.Size = new System.Drawing.Size(60, 21);
            this.chkForce.Text = "强检";
            this.chkForce.TabIndex = 14;
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(80, 122);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(360, 21);
            this.lblCost.Text = "应收：0.00  实收：0.00";
            this.lblCost.AutoSize = true;

            // 
            // UCQuoAppaInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.chkForce);
            this.Controls.Add(this.chkCNAL);
            this.Controls.Add(this.txbRemark);
            this.Controls.Add(this.lbltxbRemark);
            this.Controls.Add(this.txbTeam);
            this.Controls.Add(this.lbltxbTeam);
            this.Controls.Add(this.txbDepartment);
            this.Controls.Add(this.lbltxbDepartment);
            this.Controls.Add(this.cmbWorkMode);
            this.Controls.Add(this.lblcmbWorkMode);
            this.Controls.Add(this.txbWorkDay);
            this.Controls.Add(this.lbltxbWorkDay);
            this.Controls.Add(this.nudDiscount);
            this.Controls.Add(this.lblnudDiscount);
            this.Controls.Add(this.nudCalibration);
            this.Controls.Add(this.lblnudCalibration);
            this.Controls.Add(this.txbUnit);
            this.Controls.Add(this.lbltxbUnit);
            this.Controls.Add(this.nudQuantity);
            this.Controls.Add(this.lblnudQuantity);
            this.Controls.Add(this.nudSN);
            this.Controls.Add(this.lblnudSN);
            this.Controls.Add(this.txbProductNo);
            this.Controls.Add(this.lbltxbProductNo);
            this.Controls.Add(this.txbModel);
            this.Controls.Add(this.lbltxbModel);
            this.Controls.Add(this.cmbName);
            this.Controls.Add(this.lblcmbName);
            this.Name = "UCQuoAppaInfo";
            this.Size = new System.Drawing.Size(930, 150);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblcmbName;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Label lbltxbModel;
        private System.Windows.Forms.TextBox txbModel;
        private System.Windows.Forms.Label lbltxbProductNo;
        private System.Windows.Forms.TextBox txbProductNo;
        private System.Windows.Forms.Label lblnudSN;
        private System.Windows.Forms.NumericUpDown nudSN;
        private System.Windows.Forms.Label lblnudQuantity;
        private System.Windows.Forms.NumericUpDown nudQuantity;
        private System.Windows.Forms.Label lbltxbUnit;
        private System.Windows.Forms.TextBox txbUnit;
        private System.Windows.Forms.Label lblnudCalibration;
        private System.Windows.Forms.NumericUpDown nudCalibration;
        private System.Windows.Forms.Label lblnudDiscount;
        private System.Windows.Forms.NumericUpDown nudDiscount;
        private System.Windows.Forms.Label lbltxbWorkDay;
        private System.Windows.Forms.TextBox txbWorkDay;
        private System.Windows.Forms.Label lblcmbWorkMode;
        private System.Windows.Forms.ComboBox cmbWorkMode;
        private System.Windows.Forms.Label lbltxbDepartment;
        private System.Windows.Forms.TextBox txbDepartment;
        private System.Windows.Forms.Label lbltxbTeam;
        private System.Windows.Forms.TextBox txbTeam;
        private System.Windows.Forms.Label lbltxbRemark;
        private System.Windows.Forms.TextBox txbRemark;
        private System.Windows.Forms.CheckBox chkCNAL;
        private System.Windows.Forms.CheckBox chkForce;
        private System.Windows.Forms.Label lblCost;

    }
}
