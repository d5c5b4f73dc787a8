namespace Platform.App.Quality
{
    partial class FrmTesterCertList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tpQuery = new System.Windows.Forms.TabPage();
            this.dgvQuery = new System.Windows.Forms.DataGridView();
            this.qryUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qryCertificationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qryCertificationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qryCertificationUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qryNameOfProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qryDateOfCert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qryDateOfValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qryIsApproved = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panQuery = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblType = new System.Windows.Forms.Label();
            this.cbCertType = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.tbProject = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.tpCert = new System.Windows.Forms.TabPage();
            this.splitCert = new System.Windows.Forms.SplitContainer();
            this.dgvCert = new System.Windows.Forms.DataGridView();
            this.crtCertificationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crtCertificationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crtCertificationUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsCert = new System.Windows.Forms.ToolStrip();
            this.tslUser = new System.Windows.Forms.ToolStripLabel();
            this.cbUser = new System.Windows.Forms.ToolStripComboBox();
            this.btnNewCert = new System.Windows.Forms.ToolStripButton();
            this.btnSaveCert = new System.Windows.Forms.ToolStripButton();
            this.btnDelCert = new System.Windows.Forms.ToolStripButton();
            this.dgvProject = new System.Windows.Forms.DataGridView();
            this.prjItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjNameOfProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjDateOfCert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjDateOfValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjIsApproved = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.prjMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsProject = new System.Windows.Forms.ToolStrip();
            this.btnNewProject = new System.Windows.Forms.ToolStripButton();
            this.btnSaveProject = new System.Windows.Forms.ToolStripButton();
            this.btnDelProject = new System.Windows.Forms.ToolStripButton();
            this.tpCatalog = new System.Windows.Forms.TabPage();
            this.dgvCatalog = new System.Windows.Forms.DataGridView();
            this.catNoOfProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.catNameOfProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.catDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.catNoOfUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.catMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsCatalog = new System.Windows.Forms.ToolStrip();
            this.btnNewCatalog = new System.Windows.Forms.ToolStripButton();
            this.btnSaveCatalog = new System.Windows.Forms.ToolStripButton();
            this.btnDelCatalog = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatalog)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpQuery.SuspendLayout();
            this.panQuery.SuspendLayout();
            this.tpCert.SuspendLayout();
            this.splitCert.Panel1.SuspendLayout();
            this.splitCert.Panel2.SuspendLayout();
            this.splitCert.SuspendLayout();
            this.tsCert.SuspendLayout();
            this.tsProject.SuspendLayout();
            this.tpCatalog.SuspendLayout();
            this.tsCatalog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpQuery);
            this.tabMain.Controls.Add(this.tpCert);
            this.tabMain.Controls.Add(this.tpCatalog);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.TabIndex = 0;
            // 
            // tpQuery
            // 
            this.tpQuery.Controls.Add(this.dgvQuery);
            this.tpQuery.Controls.Add(this.panQuery);
            this.tpQuery.Text = "证书查询";
            this.tpQuery.UseVisualStyleBackColor = true;
            this.tpQuery.Name = "tpQuery";
            this.tpQuery.TabIndex = 1;
            // 
            // dgvQuery
            // 
            this.dgvQuery.AllowUserToAddRows = false;
            this.dgvQuery.AutoGenerateColumns = false;
            this.dgvQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQuery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.qryUserName,
            this.qryCertificationType,
            this.qryCertificationNo,
            this.qryCertificationUnit,
            this.qryNameOfProject,
            this.qryDateOfCert,
            this.qryDateOfValid,
            this.qryIsApproved});
            this.dgvQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQuery.ReadOnly = true;
            this.dgvQuery.Name = "dgvQuery";
            this.dgvQuery.TabIndex = 2;
            this.dgvQuery.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuery_CellDoubleClick);
            // 
            // qryUserName
            // 
            this.qryUserName.DataPropertyName = "UserName";
            this.qryUserName.HeaderText = "姓名";
            this.qryUserName.Name = "qryUserName";
            // 
            // qryCertificationType
            // 
            this.qryCertificationType.DataPropertyName = "CertificationType";
            this.qryCertificationType.HeaderText = "证书类型";
            this.qryCertificationType.Name = "qryCertificationType";
            // 
            // qryCertificationNo
            // 
            this.qryCertificationNo.DataPropertyName = "CertificationNo";
            this.qryCertificationNo.HeaderText = "证书编号";
            this.qryCertificationNo.Name = "qryCertificationNo";
            // 
            // qryCertificationUnit
            // 
            this.qryCertificationUnit.DataPropertyName = "CertificationUnit";
            this.qryCertificationUnit.HeaderText = "发证单位";
            this.qryCertificationUnit.Name = "qryCertificationUnit";
            // 
            // qryNameOfProject
            // 
            this.qryNameOfProject.DataPropertyName = "NameOfProject";
            this.qryNameOfProject.HeaderText = "项目";
            this.qryNameOfProject.Name = "qryNameOfProject";
            // 
            // qryDateOfCert
            // 
            this.qryDateOfCert.DataPropertyName = "DateOfCert";
            this.qryDateOfCert.HeaderText = "发证日期";
            this.qryDateOfCert.Name = "qryDateOfCert";
            this.qryDateOfCert.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // qryDateOfValid
            // 
            this.qryDateOfValid.DataPropertyName = "DateOfValid";
            this.qryDateOfValid.HeaderText = "有效日期";
            this.qryDateOfValid.Name = "qryDateOfValid";
            this.qryDateOfValid.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // qryIsApproved
            // 
            this.qryIsApproved.DataPropertyName = "IsApproved";
            this.qryIsApproved.HeaderText = "批准";
            this.qryIsApproved.Name = "qryIsApproved";
            // 
            // panQuery
            // 
            this.panQuery.Controls.Add(this.lblDate);
            this.panQuery.Controls.Add(this.dtpFrom);
            this.panQuery.Controls.Add(this.dtpTo);
            this.panQuery.Controls.Add(this.lblType);
            this.panQuery.Controls.Add(this.cbCertType);
            this.panQuery.Controls.Add(this.lblUser);
            this.panQuery.Controls.Add(this.tbUser);
            this.panQuery.Controls.Add(this.lblProject);
            this.panQuery.Controls.Add(this.tbProject);
            this.panQuery.Controls.Add(this.btnQuery);
            this.panQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panQuery.Size = new System.Drawing.Size(1000, 36);
            this.panQuery.Name = "panQuery";
            this.panQuery.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.Text = "发证日期";
            this.lblDate.Location = new System.Drawing.Point(8, 12);
            this.lblDate.AutoSize = true;
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 4;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(64, 8);
            this.dtpFrom.Size = new System.Drawing.Size(110, 21);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.TabIndex = 5;
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(180, 8);
            this.dtpTo.Size = new System.Drawing.Size(110, 21);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.TabIndex = 6;
            // 
            // lblType
            // 
            this.lblType.Text = "类型";
            this.lblType.Location = new System.Drawing.Point(300, 12);
            this.lblType.AutoSize = true;
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 7;
            // 
            // cbCertType
            // 
            this.cbCertType.Location = new System.Drawing.Point(336, 8);
            this.cbCertType.Size = new System.Drawing.Size(100, 20);
            this.cbCertType.Items.AddRange(new object[] {
            "",
            "计量检定员",
            "注册计量师",
            "检测人员"});
            this.cbCertType.Name = "cbCertType";
            this.cbCertType.TabIndex = 8;
            // 
            // lblUser
            // 
            this.lblUser.Text = "姓名";
            this.lblUser.Location = new System.Drawing.Point(448, 12);
            this.lblUser.AutoSize = true;
            this.lblUser.Name = "lblUser";
            this.lblUser.TabIndex = 9;
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(484, 8);
            this.tbUser.Size = new System.Drawing.Size(80, 21);
            this.tbUser.Name = "tbUser";
            this.tbUser.TabIndex = 10;
            // 
            // lblProject
            // 
            this.lblProject.Text = "项目";
            this.lblProject.Location = new System.Drawing.Point(576, 12);
            this.lblProject.AutoSize = true;
            this.lblProject.Name = "lblProject";
            this.lblProject.TabIndex = 11;
            // 
            // tbProject
            // 
            this.tbProject.Location = new System.Drawing.Point(612, 8);
            this.tbProject.Size = new System.Drawing.Size(120, 21);
            this.tbProject.Name = "tbProject";
            this.tbProject.TabIndex = 12;
            // 
            // btnQuery
            // 
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new System.Drawing.Point(744, 7);
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.TabIndex = 13;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // tpCert
            // 
            this.tpCert.Controls.Add(this.splitCert);
            this.tpCert.Text = "人员证书";
            this.tpCert.UseVisualStyleBackColor = true;
            this.tpCert.Name = "tpCert";
            this.tpCert.TabIndex = 14;
            // 
            // splitCert
            // 
            this.splitCert.Panel1.Controls.Add(this.dgvCert);
            this.splitCert.Panel1.Controls.Add(this.tsCert);
            this.splitCert.Panel2.Controls.Add(this.dgvProject);
            this.splitCert.Panel2.Controls.Add(this.tsProject);
            this.splitCert.Size = new System.Drawing.Size(1000, 660);
            this.splitCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCert.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitCert.SplitterDistance = 250;
            this.splitCert.Name = "splitCert";
            this.splitCert.TabIndex = 15;
            // 
            // dgvCert
            // 
            this.dgvCert.AllowUserToAddRows = false;
            this.dgvCert.AutoGenerateColumns = false;
            this.dgvCert.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.crtCertificationType,
            this.crtCertificationNo,
            this.crtCertificationUnit});
            this.dgvCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCert.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCert.Name = "dgvCert";
            this.dgvCert.TabIndex = 16;
            this.dgvCert.SelectionChanged += new System.EventHandler(this.dgvCert_SelectionChanged);
            // 
            // crtCertificationType
            // 
            this.crtCertificationType.DataPropertyName = "CertificationType";
            this.crtCertificationType.HeaderText = "证书类型";
            this.crtCertificationType.Name = "crtCertificationType";
            // 
            // crtCertificationNo
            // 
            this.crtCertificationNo.DataPropertyName = "CertificationNo";
            this.crtCertificationNo.HeaderText = "证书编号";
            this.crtCertificationNo.Name = "crtCertificationNo";
            // 
            // crtCertificationUnit
            // 
            this.crtCertificationUnit.DataPropertyName = "CertificationUnit";
            this.crtCertificationUnit.HeaderText = "发证单位";
            this.crtCertificationUnit.Name = "crtCertificationUnit";
            // 
            // tsCert
            // 
            this.tsCert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslUser,
            this.cbUser,
            this.btnNewCert,
            this.btnSaveCert,
            this.btnDelCert});
            this.tsCert.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCert.Name = "tsCert";
            this.tsCert.TabIndex = 17;
            // 
            // tslUser
            // 
            this.tslUser.Text = "人员";
            this.tslUser.Name = "tslUser";
            // 
            // cbUser
            // 
            this.cbUser.Size = new System.Drawing.Size(160, 25);
            this.cbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUser.Name = "cbUser";
            // 
            // btnNewCert
            // 
            this.btnNewCert.Text = "新建";
            this.btnNewCert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNewCert.Name = "btnNewCert";
            this.btnNewCert.Click += new System.EventHandler(this.btnNewCert_Click);
            // 
            // btnSaveCert
            // 
            this.btnSaveCert.Text = "保存";
            this.btnSaveCert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSaveCert.Name = "btnSaveCert";
            this.btnSaveCert.Click += new System.EventHandler(this.btnSaveCert_Click);
            // 
            // btnDelCert
            // 
            this.btnDelCert.Text = "删除";
            this.btnDelCert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelCert.Name = "btnDelCert";
            this.btnDelCert.Click += new System.EventHandler(this.btnDelCert_Click);
            // 
            // dgvProject
            // 
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AutoGenerateColumns = false;
            this.dgvProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.prjItemNo,
            this.prjNameOfProject,
            this.prjDateOfCert,
            this.prjDateOfValid,
            this.prjIsApproved,
            this.prjMemo});
            this.dgvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.TabIndex = 18;
            // 
            // prjItemNo
            // 
            this.prjItemNo.DataPropertyName = "ItemNo";
            this.prjItemNo.HeaderText = "序号";
            this.prjItemNo.Name = "prjItemNo";
            // 
            // prjNameOfProject
            // 
            this.prjNameOfProject.DataPropertyName = "NameOfProject";
            this.prjNameOfProject.HeaderText = "项目";
            this.prjNameOfProject.Name = "prjNameOfProject";
            // 
            // prjDateOfCert
            // 
            this.prjDateOfCert.DataPropertyName = "DateOfCert";
            this.prjDateOfCert.HeaderText = "发证日期";
            this.prjDateOfCert.Name = "prjDateOfCert";
            this.prjDateOfCert.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // prjDateOfValid
            // 
            this.prjDateOfValid.DataPropertyName = "DateOfValid";
            this.prjDateOfValid.HeaderText = "有效日期";
            this.prjDateOfValid.Name = "prjDateOfValid";
            this.prjDateOfValid.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // prjIsApproved
            // 
            this.prjIsApproved.DataPropertyName = "IsApproved";
            this.prjIsApproved.HeaderText = "批准";
            this.prjIsApproved.Name = "prjIsApproved";
            // 
            // prjMemo
            // 
            this.prjMemo.DataPropertyName = "Memo";
            this.prjMemo.HeaderText = "备注";
            this.prjMemo.Name = "prjMemo";
            // 
            // tsProject
            // 
            this.tsProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewProject,
            this.btnSaveProject,
            this.btnDelProject});
            this.tsProject.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsProject.Name = "tsProject";
            this.tsProject.TabIndex = 19;
            // 
            // btnNewProject
            // 
            this.btnNewProject.Text = "新建项目";
            this.btnNewProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNewProject.Name = "btnNewProject";
            this.btnNewProject.Click += new System.EventHandler(this.btnNewProject_Click);
            // 
            // btnSaveProject
            // 
            this.btnSaveProject.Text = "保存项目";
            this.btnSaveProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSaveProject.Name = "btnSaveProject";
            this.btnSaveProject.Click += new System.EventHandler(this.btnSaveProject_Click);
            // 
            // btnDelProject
            // 
            this.btnDelProject.Text = "删除项目";
            this.btnDelProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelProject.Name = "btnDelProject";
            this.btnDelProject.Click += new System.EventHandler(this.btnDelProject_Click);
            // 
            // tpCatalog
            // 
            this.tpCatalog.Controls.Add(this.dgvCatalog);
            this.tpCatalog.Controls.Add(this.tsCatalog);
            this.tpCatalog.Text = "项目目录";
            this.tpCatalog.UseVisualStyleBackColor = true;
            this.tpCatalog.Name = "tpCatalog";
            this.tpCatalog.TabIndex = 20;
            // 
            // dgvCatalog
            // 
            this.dgvCatalog.AllowUserToAddRows = false;
            this.dgvCatalog.AutoGenerateColumns = false;
            this.dgvCatalog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCatalog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.catNoOfProject,
            this.catNameOfProject,
            this.catDescription,
            this.catNoOfUnit,
            this.catMemo});
            this.dgvCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCatalog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCatalog.Name = "dgvCatalog";
            this.dgvCatalog.TabIndex = 21;
            // 
            // catNoOfProject
            // 
            this.catNoOfProject.DataPropertyName = "NoOfProject";
            this.catNoOfProject.HeaderText = "项目编号";
            this.catNoOfProject.Name = "catNoOfProject";
            // 
            // catNameOfProject
            // 
            this.catNameOfProject.DataPropertyName = "NameOfProject";
            this.catNameOfProject.HeaderText = "项目名称";
            this.catNameOfProject.Name = "catNameOfProject";
            // 
            // catDescription
            // 
            this.catDescription.DataPropertyName = "Description";
            this.catDescription.HeaderText = "说明";
            this.catDescription.Name = "catDescription";
            // 
            // catNoOfUnit
            // 
            this.catNoOfUnit.DataPropertyName = "NoOfUnit";
            this.catNoOfUnit.HeaderText = "单位编号";
            this.catNoOfUnit.Name = "catNoOfUnit";
            // 
            // catMemo
            // 
            this.catMemo.DataPropertyName = "Memo";
            this.catMemo.HeaderText = "备注";
            this.catMemo.Name = "catMemo";
            // 
            // tsCatalog
            // 
            this.tsCatalog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewCatalog,
            this.btnSaveCatalog,
            this.btnDelCatalog});
            this.tsCatalog.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCatalog.Name = "tsCatalog";
            this.tsCatalog.TabIndex = 22;
            // 
            // btnNewCatalog
            // 
            this.btnNewCatalog.Text = "新建";
            this.btnNewCatalog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNewCatalog.Name = "btnNewCatalog";
            this.btnNewCatalog.Click += new System.EventHandler(this.btnNewCatalog_Click);
            // 
            // btnSaveCatalog
            // 
            this.btnSaveCatalog.Text = "保存";
            this.btnSaveCatalog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSaveCatalog.Name = "btnSaveCatalog";
            this.btnSaveCatalog.Click += new System.EventHandler(this.btnSaveCatalog_Click);
            // 
            // btnDelCatalog
            // 
            this.btnDelCatalog.Text = "删除";
            this.btnDelCatalog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelCatalog.Name = "btnDelCatalog";
            this.btnDelCatalog.Click += new System.EventHandler(this.btnDelCatalog_Click);
            // 
            // FrmTesterCertList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabMain);
            this.Name = "FrmTesterCertList";
            this.Text = "人员证书";
            this.splitCert.Panel1.ResumeLayout(false);
            this.splitCert.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatalog)).EndInit();
            this.tsCatalog.ResumeLayout(false);
            this.tsCatalog.PerformLayout();
            this.tpCatalog.ResumeLayout(false);
            this.tpCatalog.PerformLayout();
            this.tsProject.ResumeLayout(false);
            this.tsProject.PerformLayout();
            this.tsCert.ResumeLayout(false);
            this.tsCert.PerformLayout();
            this.splitCert.ResumeLayout(false);
            this.tpCert.ResumeLayout(false);
            this.tpCert.PerformLayout();
            this.panQuery.ResumeLayout(false);
            this.panQuery.PerformLayout();
            this.tpQuery.ResumeLayout(false);
            this.tpQuery.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tpQuery;
        private System.Windows.Forms.DataGridView dgvQuery;
        private System.Windows.Forms.DataGridViewTextBoxColumn qryUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn qryCertificationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn qryCertificationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn qryCertificationUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn qryNameOfProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn qryDateOfCert;
        private System.Windows.Forms.DataGridViewTextBoxColumn qryDateOfValid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn qryIsApproved;
        private System.Windows.Forms.Panel panQuery;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbCertType;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.TextBox tbProject;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TabPage tpCert;
        private System.Windows.Forms.SplitContainer splitCert;
        private System.Windows.Forms.DataGridView dgvCert;
        private System.Windows.Forms.DataGridViewTextBoxColumn crtCertificationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn crtCertificationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn crtCertificationUnit;
        private System.Windows.Forms.ToolStrip tsCert;
        private System.Windows.Forms.ToolStripLabel tslUser;
        private System.Windows.Forms.ToolStripComboBox cbUser;
        private System.Windows.Forms.ToolStripButton btnNewCert;
        private System.Windows.Forms.ToolStripButton btnSaveCert;
        private System.Windows.Forms.ToolStripButton btnDelCert;
        private System.Windows.Forms.DataGridView dgvProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjNameOfProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjDateOfCert;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjDateOfValid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn prjIsApproved;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjMemo;
        private System.Windows.Forms.ToolStrip tsProject;
        private System.Windows.Forms.ToolStripButton btnNewProject;
        private System.Windows.Forms.ToolStripButton btnSaveProject;
        private System.Windows.Forms.ToolStripButton btnDelProject;
        private System.Windows.Forms.TabPage tpCatalog;
        private System.Windows.Forms.DataGridView dgvCatalog;
        private System.Windows.Forms.DataGridViewTextBoxColumn catNoOfProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn catNameOfProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn catDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn catNoOfUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn catMemo;
        private System.Windows.Forms.ToolStrip tsCatalog;
        private System.Windows.Forms.ToolStripButton btnNewCatalog;
        private System.Windows.Forms.ToolStripButton btnSaveCatalog;
        private System.Windows.Forms.ToolStripButton btnDelCatalog;
    }
}
