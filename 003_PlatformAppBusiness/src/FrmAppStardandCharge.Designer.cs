namespace Platform.App.Business
{
    partial class FrmAppStardandCharge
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblcmbType = new System.Windows.Forms.Label();
            this.txbValue = new System.Windows.Forms.TextBox();
            this.lbltxbValue = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgvStandar = new System.Windows.Forms.DataGridView();
            this.txbAppaName = new System.Windows.Forms.TextBox();
            this.lbltxbAppaName = new System.Windows.Forms.Label();
            this.txbModel = new System.Windows.Forms.TextBox();
            this.lbltxbModel = new System.Windows.Forms.Label();
            this.txbPrec = new System.Windows.Forms.TextBox();
            this.lbltxbPrec = new System.Windows.Forms.Label();
            this.nudCalibration = new System.Windows.Forms.NumericUpDown();
            this.lblnudCalibration = new System.Windows.Forms.Label();
            this.txbUnit = new System.Windows.Forms.TextBox();
            this.lbltxbUnit = new System.Windows.Forms.Label();
            this.txbDepartment = new System.Windows.Forms.TextBox();
            this.lbltxbDepartment = new System.Windows.Forms.Label();
            this.txbTeam = new System.Windows.Forms.TextBox();
            this.lbltxbTeam = new System.Windows.Forms.Label();
            this.cmbWorkMode = new System.Windows.Forms.ComboBox();
            this.lblcmbWorkMode = new System.Windows.Forms.Label();
            this.txbAccording = new System.Windows.Forms.TextBox();
            this.lbltxbAccording = new System.Windows.Forms.Label();
            this.txbRemark = new System.Windows.Forms.TextBox();
            this.lbltxbRemark = new System.Windows.Forms.Label();
            this.chkCNAL = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblcmbType
            // 
            this.lblcmbType.AutoSize = true;
            this.lblcmbType.Location = new System.Drawing.Point(2, 14);
            this.lblcmbType.Name = "lblcmbType";
            this.lblcmbType.Text = "查询方式";
            // 
            // cmbType
            // 
            this.cmbType.Location = new System.Drawing.Point(80, 10);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(110, 20);
            this.cmbType.TabIndex = 0;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] {"全部", "样品名称", "型号规格", "专业科室", "组别"});
            // 
            // lbltxbValue
            // 
            this.lbltxbValue.AutoSize = true;
            this.lbltxbValue.Location = new System.Drawing.Point(192, 14);
            this.lbltxbValue.Name = "lbltxbValue";
            this.lbltxbValue.Text = "查询内容";
            // 
            // txbValue
            // 
            this.txbValue.Location = new System.Drawing.Point(270, 10);
            this.txbValue.Name = "txbValue";
            this.txbValue.Size = new System.Drawing.Size(200, 21);
            this.txbValue.TabIndex = 1;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(490, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 26);
            this.btnQuery.Text = "查询";
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvStandar
            // 
            this.dgvStandar.Location = new System.Drawing.Point(5, 42);
            this.dgvStandar.Name = "dgvStandar";
            this.dgvStandar.Size = new System.Drawing.Size(1090, 400);
            this.dgvStandar.TabIndex = 3;
            this.dgvStandar.AllowUserToAddRows = false;
            this.dgvStandar.AllowUserToDeleteRows = false;
            this.dgvStandar.ReadOnly = true;
            this.dgvStandar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStandar.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStandar.MultiSelect = false;
            this.dgvStandar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStandar.SelectionChanged += new System.EventHandler(this.dgvStandar_SelectionChanged);
            // 
            // lbltxbAppaName
            // 
            this.lbltxbAppaName.AutoSize = true;
            this.lbltxbAppaName.Location = new System.Drawing.Point(2, 459);
            this.lbltxbAppaName.Name = "lbltxbAppaName";
            this.lbltxbAppaName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) ));
            this.lbltxbAppaName.Text = "样品名称";
            // 
            // txbAppaName
            // 
            this.txbAppaName.Location = new System.Drawing.Point(80, 455);
            this.txbAppaName.Name = "txbAppaName";
            this.txbAppaName.Size = new System.Drawing.Size(200, 21);
            this.txbAppaName.TabIndex = 4;
            this.txbAppaName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) ));
            // 
            // lbltxbModel
            // 
            this.lbltxbModel.AutoSize = true;
            this.lbltxbModel.Location = new System.Drawing.Point(292, 459);
            this.lbltxbModel.Name = "lbltxbModel";
            this.lbltxbModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbltxbModel.Text = "型号规格";
            // 
            // txbModel
            // 
            this.txbModel.Location = new System.Drawing.Point(370, 455);
            this.txbModel.Name = "txbModel";
            this.txbModel.Size = new System.Drawing.Size(200, 21);
            this.txbModel.TabIndex = 5;
            this.txbModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lbltxbPrec
            // 
            this.lbltxbPrec.AutoSize = true;
            this.lbltxbPrec.Location = new System.Drawing.Point(582, 459);
            this.lbltxbPrec.Name = "lbltxbPrec";
            this.lbltxbPrec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbltxbPrec.Text = "准确度";
            // 
            // txbPrec
            // 
            this.txbPrec.Location = new System.Drawing.Point(660, 455);
            this.txbPrec.Name = "txbPrec";
            this.txbPrec.Size = new System.Drawing.Size(200, 21);
            this.txbPrec.TabIndex = 6;
            this.txbPrec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lblnudCalibration
            // 
            this.lblnudCalibration.AutoSize = true;
            this.lblnudCalibration.Location = new System.Drawing.Point(2, 489);
            this.lblnudCalibration.Name = "lblnudCalibration";
            this.lblnudCalibration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblnudCalibration.Text = "收费(元)";
            // 
            // nudCalibration
            // 
            this.nudCalibration.Location = new System.Drawing.Point(80, 485);
            this.nudCalibration.Name = "nudCalibration";
            this.nudCalibration.Size = new System.Drawing.Size(200, 21);
            this.nudCalibration.TabIndex = 7;
            this.nudCalibration.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
            this.nudCalibration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lbltxbUnit
            // 
            this.lbltxbUnit.AutoSize = true;
            this.lbltxbUnit.Location = new System.Drawing.Point(292, 489);
            this.lbltxbUnit.Name = "lbltxbUnit";
            this.lbltxbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbltxbUnit.Text = "单位";
            // 
            // txbUnit
            // 
            this.txbUnit.Location = new System.Drawing.Point(370, 485);
            this.txbUnit.Name = "txbUnit";
            this.txbUnit.Size = new System.Drawing.Size(200, 21);
            this.txbUnit.TabIndex = 8;
            this.txbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lbltxbDepartment
            // 
            this.lbltxbDepartment.AutoSize = true;
            this.lbltxbDepartment.Location = new System.Drawing.Point(582, 489);
            this.lbltxbDepartment.Name = "lbltxbDepartment";
            this.lbltxbDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbltxbDepartment.Text = "专业科室";
            // 
            // txbDepartment
            // 
            this.txbDepartment.Location = new System.Drawing.Point(660, 485);
            this.txbDepartment.Name = "txbDepartment";
            this.txbDepartment.Size = new System.Drawing.Size(200, 21);
            this.txbDepartment.TabIndex = 9;
            this.txbDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lbltxbTeam
            // 
            this.lbltxbTeam.AutoSize = true;
            this.lbltxbTeam.Location = new System.Drawing.Point(2, 519);
            this.lbltxbTeam.Name = "lbltxbTeam";
            this.lbltxbTeam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbltxbTeam.Text = "组别";
            // 
            // txbTeam
            // 
            this.txbTeam.Location = new System.Drawing.Point(80, 515);
            this.txbTeam.Name = "txbTeam";
            this.txbTeam.Size = new System.Drawing.Size(200, 21);
            this.txbTeam.TabIndex = 10;
            this.txbTeam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lblcmbWorkMode
            // 
            this.lblcmbWorkMode.AutoSize = true;
            this.lblcmbWorkMode.Location = new System.Drawing.Point(292, 519);
            this.lblcmbWorkMode.Name = "lblcmbWorkMode";
            this.lblcmbWorkMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblcmbWorkMode.Text = "工作方式";
            // 
            // cmbWorkMode
            // 
            this.cmbWorkMode.Location = new System.Drawing.Point(370, 515);
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.Size = new System.Drawing.Size(200, 20);
            this.cmbWorkMode.TabIndex = 11;
            this.cmbWorkMode.Items.AddRange(new object[] {"送检", "现场"});
            this.cmbWorkMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lbltxbAccording
            // 
            this.lbltxbAccording.AutoSize = true;
            this.lbltxbAccording.Location = new System.Drawing.Point(582, 519);
            this.lbltxbAccording.Name = "lbltxbAccording";
            this.lbltxbAccording.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbltxbAccording.Text = "依据";
            // 
            // txbAccording
            // 
            this.txbAccording.Location = new System.Drawing.Point(660, 515);
            this.txbAccording.Name = "txbAccording";
            this.txbAccording.Size = new System.Drawing.Size(200, 21);
            this.txbAccording.TabIndex = 12;
            this.txbAccording.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lbltxbRemark
            // 
            this.lbltxbRemark.AutoSize = true;
            this.lbltxbRemark.Location = new System.Drawing.Point(2, 549);
            this.lbltxbRemark.Name = "lbltxbRemark";
            this.lbltxbRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbltxbRemark.Text = "备注";
            // 
            // txbRemark
            // 
            this.txbRemark.Location = new System.Drawing.Point(80, 545);
            this.txbRemark.Name = "txbRemark";
            this.txbRemark.Size = new System.Drawing.Size(490, 21);
            this.txbRemark.TabIndex = 13;
            this.txbRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // chkCNAL
            // 
            this.chkCNAL.Location = new System.Drawing.Point(660, 545);
            this.chkCNAL.Name = "chkCNAL";
            this.chkCNAL.Size = new System.Drawing.Size(80, 21);
            this.chkCNAL.Text = "CNAL";
            this.chkCNAL.TabIndex = 14;
            this.chkCNAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(80, 580);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 30);
            this.btnNew.Text = "新增";
            this.btnNew.TabIndex = 15;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(180, 580);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.Text = "保存修改";
            this.btnSave.TabIndex = 16;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(280, 580);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 30);
            this.btnDelete.Text = "删除";
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            // 
            // FrmAppStardandCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.chkCNAL);
            this.Controls.Add(this.txbRemark);
            this.Controls.Add(this.lbltxbRemark);
            this.Controls.Add(this.txbAccording);
            this.Controls.Add(this.lbltxbAccording);
            this.Controls.Add(this.cmbWorkMode);
            this.Controls.Add(this.lblcmbWorkMode);
            this.Controls.Add(this.txbTeam);
            this.Controls.Add(this.lbltxbTeam);
            this.Controls.Add(this.txbDepartment);
            this.Controls.Add(this.lbltxbDepartment);
            this.Controls.Add(this.txbUnit);
            this.Controls.Add(this.lbltxbUnit);
            this.Controls.Add(this.nudCalibration);
            this.Controls.Add(this.lblnudCalibration);
            this.Controls.Add(this.txbPrec);
            this.Controls.Add(this.lbltxbPrec);
            this.Controls.Add(this.txbModel);
            this.Controls.Add(this.lbltxbModel);
            this.Controls.Add(this.txbAppaName);
            this.Controls.Add(this.lbltxbAppaName);
            this.Controls.Add(this.dgvStandar);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txbValue);
            this.Controls.Add(this.lbltxbValue);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblcmbType);
            this.Name = "FrmAppStardandCharge";
            this.ClientSize = new System.Drawing.Size(1100, 620);
            this.Text = "标准收费管理";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblcmbType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lbltxbValue;
        private System.Windows.Forms.TextBox txbValue;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgvStandar;
        private System.Windows.Forms.Label lbltxbAppaName;
        private System.Windows.Forms.TextBox txbAppaName;
        private System.Windows.Forms.Label lbltxbModel;
        private System.Windows.Forms.TextBox txbModel;
        private System.Windows.Forms.Label lbltxbPrec;
        private System.Windows.Forms.TextBox txbPrec;
        private System.Windows.Forms.Label lblnudCalibration;
        private System.Windows.Forms.NumericUpDown nudCalibration;
        private System.Windows.Forms.Label lbltxbUnit;
        private System.Windows.Forms.TextBox txbUnit;
        private System.Windows.Forms.Label lbltxbDepartment;
        private System.Windows.Forms.TextBox txbDepartment;
        private System.Windows.Forms.Label lbltxbTeam;
        private System.Windows.Forms.TextBox txbTeam;
        private System.Windows.Forms.Label lblcmbWorkMode;
        private System.Windows.Forms.ComboBox cmbWorkMode;
        private System.Windows.Forms.Label lbltxbAccording;
        private System.Windows.Forms.TextBox txbAccording;
        private System.Windows.Forms.Label lbltxbRemark;
        private System.Windows.Forms.TextBox txbRemark;
        private System.Windows.Forms.CheckBox chkCNAL;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;

    }
}
