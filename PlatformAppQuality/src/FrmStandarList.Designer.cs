namespace Platform.App.Quality
{
    partial class FrmStandarList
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
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.tvStandar = new System.Windows.Forms.TreeView();
            this.splitDetail = new System.Windows.Forms.SplitContainer();
            this.pgStandar = new System.Windows.Forms.PropertyGrid();
            this.tabDetail = new System.Windows.Forms.TabControl();
            this.tpDevice = new System.Windows.Forms.TabPage();
            this.dgvDevice = new System.Windows.Forms.DataGridView();
            this.devSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devIsMain = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.devNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devCertificationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devDateOfValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsDevice = new System.Windows.Forms.ToolStrip();
            this.tslDeviceNo = new System.Windows.Forms.ToolStripLabel();
            this.tbDeviceNo = new System.Windows.Forms.ToolStripTextBox();
            this.btnAddDevice = new System.Windows.Forms.ToolStripButton();
            this.btnSaveDevice = new System.Windows.Forms.ToolStripButton();
            this.btnDelDevice = new System.Windows.Forms.ToolStripButton();
            this.tpRecheck = new System.Windows.Forms.TabPage();
            this.dgvRecheck = new System.Windows.Forms.DataGridView();
            this.recCheckTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recCheckUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recCheckMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recIsBook = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.recIsSpot = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tsRecheck = new System.Windows.Forms.ToolStrip();
            this.btnNewRecheck = new System.Windows.Forms.ToolStripButton();
            this.btnSaveRecheck = new System.Windows.Forms.ToolStripButton();
            this.btnDelRecheck = new System.Windows.Forms.ToolStripButton();
            this.tpTester = new System.Windows.Forms.TabPage();
            this.dgvTester = new System.Windows.Forms.DataGridView();
            this.tesUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tesCertificationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpAttach = new System.Windows.Forms.TabPage();
            this.dgvAttach = new System.Windows.Forms.DataGridView();
            this.attAttachType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attAttachName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attAttachDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attAttachFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsAttach = new System.Windows.Forms.ToolStrip();
            this.tslAttachType = new System.Windows.Forms.ToolStripLabel();
            this.cbAttachType = new System.Windows.Forms.ToolStripComboBox();
            this.btnAddAttach = new System.Windows.Forms.ToolStripButton();
            this.tpProject = new System.Windows.Forms.TabPage();
            this.splitProject = new System.Windows.Forms.SplitContainer();
            this.dgvProject = new System.Windows.Forms.DataGridView();
            this.proName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proUncertainty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proIsVer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.proIsCal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.proIsTest = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.proAccordings = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsProject = new System.Windows.Forms.ToolStrip();
            this.btnNewProject = new System.Windows.Forms.ToolStripButton();
            this.btnSaveProject = new System.Windows.Forms.ToolStripButton();
            this.btnDelProject = new System.Windows.Forms.ToolStripButton();
            this.splitProjectLinks = new System.Windows.Forms.SplitContainer();
            this.dgvAccording = new System.Windows.Forms.DataGridView();
            this.accNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accPublishYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsAccording = new System.Windows.Forms.ToolStrip();
            this.tslAccording = new System.Windows.Forms.ToolStripLabel();
            this.tbAccording = new System.Windows.Forms.ToolStripTextBox();
            this.btnAddAccording = new System.Windows.Forms.ToolStripButton();
            this.btnDelAccording = new System.Windows.Forms.ToolStripButton();
            this.dgvWorker = new System.Windows.Forms.DataGridView();
            this.wkrUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wkrNameOfProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsWorker = new System.Windows.Forms.ToolStrip();
            this.tslTester = new System.Windows.Forms.ToolStripLabel();
            this.tbTester = new System.Windows.Forms.ToolStripTextBox();
            this.btnAddTester = new System.Windows.Forms.ToolStripButton();
            this.btnDelTester = new System.Windows.Forms.ToolStripButton();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tslDept = new System.Windows.Forms.ToolStripLabel();
            this.cbDept = new System.Windows.Forms.ToolStripComboBox();
            this.tssMain = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTester)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitProjectLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorker)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitDetail.Panel1.SuspendLayout();
            this.splitDetail.Panel2.SuspendLayout();
            this.splitDetail.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tpDevice.SuspendLayout();
            this.tsDevice.SuspendLayout();
            this.tpRecheck.SuspendLayout();
            this.tsRecheck.SuspendLayout();
            this.tpTester.SuspendLayout();
            this.tpAttach.SuspendLayout();
            this.tsAttach.SuspendLayout();
            this.tpProject.SuspendLayout();
            this.splitProject.Panel1.SuspendLayout();
            this.splitProject.Panel2.SuspendLayout();
            this.splitProject.SuspendLayout();
            this.tsProject.SuspendLayout();
            this.splitProjectLinks.Panel1.SuspendLayout();
            this.splitProjectLinks.Panel2.SuspendLayout();
            this.splitProjectLinks.SuspendLayout();
            this.tsAccording.SuspendLayout();
            this.tsWorker.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Panel1.Controls.Add(this.tvStandar);
            this.splitMain.Panel2.Controls.Add(this.splitDetail);
            this.splitMain.Size = new System.Drawing.Size(1000, 660);
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.SplitterDistance = 240;
            this.splitMain.Name = "splitMain";
            this.splitMain.TabIndex = 0;
            // 
            // tvStandar
            // 
            this.tvStandar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStandar.HideSelection = false;
            this.tvStandar.Name = "tvStandar";
            this.tvStandar.TabIndex = 1;
            this.tvStandar.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvStandar_AfterSelect);
            // 
            // splitDetail
            // 
            this.splitDetail.Panel1.Controls.Add(this.pgStandar);
            this.splitDetail.Panel2.Controls.Add(this.tabDetail);
            this.splitDetail.Size = new System.Drawing.Size(1000, 660);
            this.splitDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitDetail.SplitterDistance = 260;
            this.splitDetail.Name = "splitDetail";
            this.splitDetail.TabIndex = 2;
            // 
            // pgStandar
            // 
            this.pgStandar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgStandar.ToolbarVisible = false;
            this.pgStandar.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.pgStandar.Name = "pgStandar";
            this.pgStandar.TabIndex = 3;
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.tpDevice);
            this.tabDetail.Controls.Add(this.tpRecheck);
            this.tabDetail.Controls.Add(this.tpTester);
            this.tabDetail.Controls.Add(this.tpAttach);
            this.tabDetail.Controls.Add(this.tpProject);
            this.tabDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.TabIndex = 4;
            // 
            // tpDevice
            // 
            this.tpDevice.Controls.Add(this.dgvDevice);
            this.tpDevice.Controls.Add(this.tsDevice);
            this.tpDevice.Text = "设备";
            this.tpDevice.UseVisualStyleBackColor = true;
            this.tpDevice.Name = "tpDevice";
            this.tpDevice.TabIndex = 5;
            // 
            // dgvDevice
            // 
            this.dgvDevice.AllowUserToAddRows = false;
            this.dgvDevice.AutoGenerateColumns = false;
            this.dgvDevice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.devSN,
            this.devIsMain,
            this.devNo,
            this.devName,
            this.devModel,
            this.devRange,
            this.devCertificationNo,
            this.devDateOfValid});
            this.dgvDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDevice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDevice.Name = "dgvDevice";
            this.dgvDevice.TabIndex = 6;
            // 
            // devSN
            // 
            this.devSN.DataPropertyName = "SN";
            this.devSN.HeaderText = "序号";
            this.devSN.Name = "devSN";
            // 
            // devIsMain
            // 
            this.devIsMain.DataPropertyName = "IsMain";
            this.devIsMain.HeaderText = "主标准器";
            this.devIsMain.Name = "devIsMain";
            // 
            // devNo
            // 
            this.devNo.DataPropertyName = "No";
            this.devNo.HeaderText = "设备编号";
            this.devNo.Name = "devNo";
            this.devNo.ReadOnly = true;
            // 
            // devName
            // 
            this.devName.DataPropertyName = "Name";
            this.devName.HeaderText = "名称";
            this.devName.Name = "devName";
            this.devName.ReadOnly = true;
            // 
            // devModel
            // 
            this.devModel.DataPropertyName = "Model";
            this.devModel.HeaderText = "型号";
            this.devModel.Name = "devModel";
            this.devModel.ReadOnly = true;
            // 
            // devRange
            // 
            this.devRange.DataPropertyName = "Range";
            this.devRange.HeaderText = "测量范围";
            this.devRange.Name = "devRange";
            this.devRange.ReadOnly = true;
            // 
            // devCertificationNo
            // 
            this.devCertificationNo.DataPropertyName = "CertificationNo";
            this.devCertificationNo.HeaderText = "证书编号";
            this.devCertificationNo.Name = "devCertificationNo";
            this.devCertificationNo.ReadOnly = true;
            // 
            // devDateOfValid
            // 
            this.devDateOfValid.DataPropertyName = "DateOfValid";
            this.devDateOfValid.HeaderText = "有效日期";
            this.devDateOfValid.Name = "devDateOfValid";
            this.devDateOfValid.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // tsDevice
            // 
            this.tsDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslDeviceNo,
            this.tbDeviceNo,
            this.btnAddDevice,
            this.btnSaveDevice,
            this.btnDelDevice});
            this.tsDevice.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDevice.Name = "tsDevice";
            this.tsDevice.TabIndex = 7;
            // 
            // tslDeviceNo
            // 
            this.tslDeviceNo.Text = "设备编号";
            this.tslDeviceNo.Name = "tslDeviceNo";
            // 
            // tbDeviceNo
            // 
            this.tbDeviceNo.Size = new System.Drawing.Size(100, 25);
            this.tbDeviceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDeviceNo.Name = "tbDeviceNo";
            // 
            // btnAddDevice
            // 
            this.btnAddDevice.Text = "添加";
            this.btnAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnAddDevice.Name = "btnAddDevice";
            this.btnAddDevice.Click += new System.EventHandler(this.btnAddDevice_Click);
            // 
            // btnSaveDevice
            // 
            this.btnSaveDevice.Text = "保存";
            this.btnSaveDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSaveDevice.Name = "btnSaveDevice";
            this.btnSaveDevice.Click += new System.EventHandler(this.btnSaveDevice_Click);
            // 
            // btnDelDevice
            // 
            this.btnDelDevice.Text = "删除";
            this.btnDelDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelDevice.Name = "btnDelDevice";
            this.btnDelDevice.Click += new System.EventHandler(this.btnDelDevice_Click);
            // 
            // tpRecheck
            // 
            this.tpRecheck.Controls.Add(this.dgvRecheck);
            this.tpRecheck.Controls.Add(this.tsRecheck);
            this.tpRecheck.Text = "核查";
            this.tpRecheck.UseVisualStyleBackColor = true;
            this.tpRecheck.Name = "tpRecheck";
            this.tpRecheck.TabIndex = 8;
            // 
            // dgvRecheck
            // 
            this.dgvRecheck.AllowUserToAddRows = false;
            this.dgvRecheck.AutoGenerateColumns = false;
            this.dgvRecheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.recCheckTime,
            this.recCheckUnit,
            this.recCheckMan,
            this.recIsBook,
            this.recIsSpot});
            this.dgvRecheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecheck.Name = "dgvRecheck";
            this.dgvRecheck.TabIndex = 9;
            // 
            // recCheckTime
            // 
            this.recCheckTime.DataPropertyName = "CheckTime";
            this.recCheckTime.HeaderText = "核查时间";
            this.recCheckTime.Name = "recCheckTime";
            this.recCheckTime.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // recCheckUnit
            // 
            this.recCheckUnit.DataPropertyName = "CheckUnit";
            this.recCheckUnit.HeaderText = "核查单位";
            this.recCheckUnit.Name = "recCheckUnit";
            // 
            // recCheckMan
            // 
            this.recCheckMan.DataPropertyName = "CheckMan";
            this.recCheckMan.HeaderText = "核查人";
            this.recCheckMan.Name = "recCheckMan";
            // 
            // recIsBook
            // 
            this.recIsBook.DataPropertyName = "IsBook";
            this.recIsBook.HeaderText = "有记录";
            this.recIsBook.Name = "recIsBook";
            // 
            // recIsSpot
            // 
            this.recIsSpot.DataPropertyName = "IsSpot";
            this.recIsSpot.HeaderText = "现场";
            this.recIsSpot.Name = "recIsSpot";
            // 
            // tsRecheck
            // 
            this.tsRecheck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewRecheck,
            this.btnSaveRecheck,
            this.btnDelRecheck});
            this.tsRecheck.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRecheck.Name = "tsRecheck";
            this.tsRecheck.TabIndex = 10;
            // 
            // btnNewRecheck
            // 
            this.btnNewRecheck.Text = "新建";
            this.btnNewRecheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNewRecheck.Name = "btnNewRecheck";
            this.btnNewRecheck.Click += new System.EventHandler(this.btnNewRecheck_Click);
            // 
            // btnSaveRecheck
            // 
            this.btnSaveRecheck.Text = "保存";
            this.btnSaveRecheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSaveRecheck.Name = "btnSaveRecheck";
            this.btnSaveRecheck.Click += new System.EventHandler(this.btnSaveRecheck_Click);
            // 
            // btnDelRecheck
            // 
            this.btnDelRecheck.Text = "删除";
            this.btnDelRecheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelRecheck.Name = "btnDelRecheck";
            this.btnDelRecheck.Click += new System.EventHandler(this.btnDelRecheck_Click);
            // 
            // tpTester
            // 
            this.tpTester.Controls.Add(this.dgvTester);
            this.tpTester.Text = "人员";
            this.tpTester.UseVisualStyleBackColor = true;
            this.tpTester.Name = "tpTester";
            this.tpTester.TabIndex = 11;
            // 
            // dgvTester
            // 
            this.dgvTester.AllowUserToAddRows = false;
            this.dgvTester.AutoGenerateColumns = false;
            this.dgvTester.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTester.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tesUserName,
            this.tesCertificationNo});
            this.dgvTester.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTester.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTester.ReadOnly = true;
            this.dgvTester.Name = "dgvTester";
            this.dgvTester.TabIndex = 12;
            // 
            // tesUserName
            // 
            this.tesUserName.DataPropertyName = "UserName";
            this.tesUserName.HeaderText = "姓名";
            this.tesUserName.Name = "tesUserName";
            // 
            // tesCertificationNo
            // 
            this.tesCertificationNo.DataPropertyName = "CertificationNo";
            this.tesCertificationNo.HeaderText = "证书编号";
            this.tesCertificationNo.Name = "tesCertificationNo";
            // 
            // tpAttach
            // 
            this.tpAttach.Controls.Add(this.dgvAttach);
            this.tpAttach.Controls.Add(this.tsAttach);
            this.tpAttach.Text = "附件";
            this.tpAttach.UseVisualStyleBackColor = true;
            this.tpAttach.Name = "tpAttach";
            this.tpAttach.TabIndex = 13;
            // 
            // dgvAttach
            // 
            this.dgvAttach.AllowUserToAddRows = false;
            this.dgvAttach.AutoGenerateColumns = false;
            this.dgvAttach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.attAttachType,
            this.attAttachName,
            this.attAttachDesc,
            this.attAttachFile});
            this.dgvAttach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAttach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAttach.ReadOnly = true;
            this.dgvAttach.Name = "dgvAttach";
            this.dgvAttach.TabIndex = 14;
            // 
            // attAttachType
            // 
            this.attAttachType.DataPropertyName = "AttachType";
            this.attAttachType.HeaderText = "类型";
            this.attAttachType.Name = "attAttachType";
            // 
            // attAttachName
            // 
            this.attAttachName.DataPropertyName = "AttachName";
            this.attAttachName.HeaderText = "名称";
            this.attAttachName.Name = "attAttachName";
            // 
            // attAttachDesc
            // 
            this.attAttachDesc.DataPropertyName = "AttachDesc";
            this.attAttachDesc.HeaderText = "说明";
            this.attAttachDesc.Name = "attAttachDesc";
            // 
            // attAttachFile
            // 
            this.attAttachFile.DataPropertyName = "AttachFile";
            this.attAttachFile.HeaderText = "文件";
            this.attAttachFile.Name = "attAttachFile";
            // 
            // tsAttach
            // 
            this.tsAttach.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslAttachType,
            this.cbAttachType,
            this.btnAddAttach});
            this.tsAttach.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAttach.Name = "tsAttach";
            this.tsAttach.TabIndex = 15;
            // 
            // tslAttachType
            // 
            this.tslAttachType.Text = "类型";
            this.tslAttachType.Name = "tslAttachType";
            // 
            // cbAttachType
            // 
            this.cbAttachType.Size = new System.Drawing.Size(100, 25);
            this.cbAttachType.Items.AddRange(new object[] {
            "图纸",
            "文档",
            "证书",
            "其他"});
            this.cbAttachType.Name = "cbAttachType";
            // 
            // btnAddAttach
            // 
            this.btnAddAttach.Text = "添加";
            this.btnAddAttach.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnAddAttach.Name = "btnAddAttach";
            this.btnAddAttach.Click += new System.EventHandler(this.btnAddAttach_Click);
            // 
            // tpProject
            // 
            this.tpProject.Controls.Add(this.splitProject);
            this.tpProject.Text = "项目";
            this.tpProject.UseVisualStyleBackColor = true;
            this.tpProject.Name = "tpProject";
            this.tpProject.TabIndex = 16;
            // 
            // splitProject
            // 
            this.splitProject.Panel1.Controls.Add(this.dgvProject);
            this.splitProject.Panel1.Controls.Add(this.tsProject);
            this.splitProject.Panel2.Controls.Add(this.splitProjectLinks);
            this.splitProject.Size = new System.Drawing.Size(1000, 660);
            this.splitProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitProject.SplitterDistance = 560;
            this.splitProject.Name = "splitProject";
            this.splitProject.TabIndex = 17;
            // 
            // dgvProject
            // 
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AutoGenerateColumns = false;
            this.dgvProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.proName,
            this.proModel,
            this.proRange,
            this.proUncertainty,
            this.proIsVer,
            this.proIsCal,
            this.proIsTest,
            this.proAccordings});
            this.dgvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.TabIndex = 18;
            this.dgvProject.SelectionChanged += new System.EventHandler(this.dgvProject_SelectionChanged);
            // 
            // proName
            // 
            this.proName.DataPropertyName = "Name";
            this.proName.HeaderText = "项目名称";
            this.proName.Name = "proName";
            // 
            // proModel
            // 
            this.proModel.DataPropertyName = "Model";
            this.proModel.HeaderText = "型号";
            this.proModel.Name = "proModel";
            // 
            // proRange
            // 
            this.proRange.DataPropertyName = "Range";
            this.proRange.HeaderText = "测量范围";
            this.proRange.Name = "proRange";
            // 
            // proUncertainty
            // 
            this.proUncertainty.DataPropertyName = "Uncertainty";
            this.proUncertainty.HeaderText = "不确定度";
            this.proUncertainty.Name = "proUncertainty";
            // 
            // proIsVer
            // 
            this.proIsVer.DataPropertyName = "IsVer";
            this.proIsVer.HeaderText = "检定";
            this.proIsVer.Name = "proIsVer";
            // 
            // proIsCal
            // 
            this.proIsCal.DataPropertyName = "IsCal";
            this.proIsCal.HeaderText = "校准";
            this.proIsCal.Name = "proIsCal";
            // 
            // proIsTest
            // 
            this.proIsTest.DataPropertyName = "IsTest";
            this.proIsTest.HeaderText = "检测";
            this.proIsTest.Name = "proIsTest";
            // 
            // proAccordings
            // 
            this.proAccordings.DataPropertyName = "Accordings";
            this.proAccordings.HeaderText = "依据";
            this.proAccordings.Name = "proAccordings";
            this.proAccordings.ReadOnly = true;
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
            this.btnNewProject.Text = "新建";
            this.btnNewProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNewProject.Name = "btnNewProject";
            this.btnNewProject.Click += new System.EventHandler(this.btnNewProject_Click);
            // 
            // btnSaveProject
            // 
            this.btnSaveProject.Text = "保存";
            this.btnSaveProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSaveProject.Name = "btnSaveProject";
            this.btnSaveProject.Click += new System.EventHandler(this.btnSaveProject_Click);
            // 
            // btnDelProject
            // 
            this.btnDelProject.Text = "删除";
            this.btnDelProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelProject.Name = "btnDelProject";
            this.btnDelProject.Click += new System.EventHandler(this.btnDelProject_Click);
            // 
            // splitProjectLinks
            // 
            this.splitProjectLinks.Panel1.Controls.Add(this.dgvAccording);
            this.splitProjectLinks.Panel1.Controls.Add(this.tsAccording);
            this.splitProjectLinks.Panel2.Controls.Add(this.dgvWorker);
            this.splitProjectLinks.Panel2.Controls.Add(this.tsWorker);
            this.splitProjectLinks.Size = new System.Drawing.Size(1000, 660);
            this.splitProjectLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitProjectLinks.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitProjectLinks.SplitterDistance = 180;
            this.splitProjectLinks.Name = "splitProjectLinks";
            this.splitProjectLinks.TabIndex = 20;
            // 
            // dgvAccording
            // 
            this.dgvAccording.AllowUserToAddRows = false;
            this.dgvAccording.AutoGenerateColumns = false;
            this.dgvAccording.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccording.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accNo,
            this.accPublishYear,
            this.accName});
            this.dgvAccording.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccording.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccording.ReadOnly = true;
            this.dgvAccording.Name = "dgvAccording";
            this.dgvAccording.TabIndex = 21;
            // 
            // accNo
            // 
            this.accNo.DataPropertyName = "No";
            this.accNo.HeaderText = "依据编号";
            this.accNo.Name = "accNo";
            // 
            // accPublishYear
            // 
            this.accPublishYear.DataPropertyName = "PublishYear";
            this.accPublishYear.HeaderText = "年份";
            this.accPublishYear.Name = "accPublishYear";
            // 
            // accName
            // 
            this.accName.DataPropertyName = "Name";
            this.accName.HeaderText = "依据名称";
            this.accName.Name = "accName";
            // 
            // tsAccording
            // 
            this.tsAccording.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslAccording,
            this.tbAccording,
            this.btnAddAccording,
            this.btnDelAccording});
            this.tsAccording.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAccording.Name = "tsAccording";
            this.tsAccording.TabIndex = 22;
            // 
            // tslAccording
            // 
            this.tslAccording.Text = "依据编号";
            this.tslAccording.Name = "tslAccording";
            // 
            // tbAccording
            // 
            this.tbAccording.Size = new System.Drawing.Size(100, 25);
            this.tbAccording.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAccording.Name = "tbAccording";
            // 
            // btnAddAccording
            // 
            this.btnAddAccording.Text = "添加";
            this.btnAddAccording.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnAddAccording.Name = "btnAddAccording";
            this.btnAddAccording.Click += new System.EventHandler(this.btnAddAccording_Click);
            // 
            // btnDelAccording
            // 
            this.btnDelAccording.Text = "删除";
            this.btnDelAccording.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelAccording.Name = "btnDelAccording";
            this.btnDelAccording.Click += new System.EventHandler(this.btnDelAccording_Click);
            // 
            // dgvWorker
            // 
            this.dgvWorker.AllowUserToAddRows = false;
            this.dgvWorker.AutoGenerateColumns = false;
            this.dgvWorker.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWorker.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wkrUserName,
            this.wkrNameOfProject});
            this.dgvWorker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWorker.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWorker.ReadOnly = true;
            this.dgvWorker.Name = "dgvWorker";
            this.dgvWorker.TabIndex = 23;
            // 
            // wkrUserName
            // 
            this.wkrUserName.DataPropertyName = "UserName";
            this.wkrUserName.HeaderText = "姓名";
            this.wkrUserName.Name = "wkrUserName";
            // 
            // wkrNameOfProject
            // 
            this.wkrNameOfProject.DataPropertyName = "NameOfProject";
            this.wkrNameOfProject.HeaderText = "持证项目";
            this.wkrNameOfProject.Name = "wkrNameOfProject";
            // 
            // tsWorker
            // 
            this.tsWorker.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslTester,
            this.tbTester,
            this.btnAddTester,
            this.btnDelTester});
            this.tsWorker.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsWorker.Name = "tsWorker";
            this.tsWorker.TabIndex = 24;
            // 
            // tslTester
            // 
            this.tslTester.Text = "姓名";
            this.tslTester.Name = "tslTester";
            // 
            // tbTester
            // 
            this.tbTester.Size = new System.Drawing.Size(100, 25);
            this.tbTester.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTester.Name = "tbTester";
            // 
            // btnAddTester
            // 
            this.btnAddTester.Text = "添加";
            this.btnAddTester.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnAddTester.Name = "btnAddTester";
            this.btnAddTester.Click += new System.EventHandler(this.btnAddTester_Click);
            // 
            // btnDelTester
            // 
            this.btnDelTester.Text = "删除";
            this.btnDelTester.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelTester.Name = "btnDelTester";
            this.btnDelTester.Click += new System.EventHandler(this.btnDelTester_Click);
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslDept,
            this.cbDept,
            this.tssMain,
            this.btnNew,
            this.btnSave,
            this.btnDelete,
            this.btnStop});
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Name = "tsMain";
            this.tsMain.TabIndex = 25;
            // 
            // tslDept
            // 
            this.tslDept.Text = "部门";
            this.tslDept.Name = "tslDept";
            // 
            // cbDept
            // 
            this.cbDept.Size = new System.Drawing.Size(160, 25);
            this.cbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDept.Name = "cbDept";
            // 
            // tssMain
            // 
            this.tssMain.Name = "tssMain";
            // 
            // btnNew
            // 
            this.btnNew.Text = "新建";
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Text = "保存";
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "删除";
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnStop
            // 
            this.btnStop.Text = "停用";
            this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // FrmStandarList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.tsMain);
            this.Name = "FrmStandarList";
            this.Text = "计量标准";
            this.splitProjectLinks.Panel1.ResumeLayout(false);
            this.splitProjectLinks.Panel2.ResumeLayout(false);
            this.splitProject.Panel1.ResumeLayout(false);
            this.splitProject.Panel2.ResumeLayout(false);
            this.splitDetail.Panel1.ResumeLayout(false);
            this.splitDetail.Panel2.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTester)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitProjectLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorker)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.tsWorker.ResumeLayout(false);
            this.tsWorker.PerformLayout();
            this.tsAccording.ResumeLayout(false);
            this.tsAccording.PerformLayout();
            this.splitProjectLinks.ResumeLayout(false);
            this.tsProject.ResumeLayout(false);
            this.tsProject.PerformLayout();
            this.splitProject.ResumeLayout(false);
            this.tpProject.ResumeLayout(false);
            this.tpProject.PerformLayout();
            this.tsAttach.ResumeLayout(false);
            this.tsAttach.PerformLayout();
            this.tpAttach.ResumeLayout(false);
            this.tpAttach.PerformLayout();
            this.tpTester.ResumeLayout(false);
            this.tpTester.PerformLayout();
            this.tsRecheck.ResumeLayout(false);
            this.tsRecheck.PerformLayout();
            this.tpRecheck.ResumeLayout(false);
            this.tpRecheck.PerformLayout();
            this.tsDevice.ResumeLayout(false);
            this.tsDevice.PerformLayout();
            this.tpDevice.ResumeLayout(false);
            this.tpDevice.PerformLayout();
            this.tabDetail.ResumeLayout(false);
            this.splitDetail.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.TreeView tvStandar;
        private System.Windows.Forms.SplitContainer splitDetail;
        private System.Windows.Forms.PropertyGrid pgStandar;
        private System.Windows.Forms.TabControl tabDetail;
        private System.Windows.Forms.TabPage tpDevice;
        private System.Windows.Forms.DataGridView dgvDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn devSN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn devIsMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn devNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn devName;
        private System.Windows.Forms.DataGridViewTextBoxColumn devModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn devRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn devCertificationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn devDateOfValid;
        private System.Windows.Forms.ToolStrip tsDevice;
        private System.Windows.Forms.ToolStripLabel tslDeviceNo;
        private System.Windows.Forms.ToolStripTextBox tbDeviceNo;
        private System.Windows.Forms.ToolStripButton btnAddDevice;
        private System.Windows.Forms.ToolStripButton btnSaveDevice;
        private System.Windows.Forms.ToolStripButton btnDelDevice;
        private System.Windows.Forms.TabPage tpRecheck;
        private System.Windows.Forms.DataGridView dgvRecheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn recCheckTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn recCheckUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn recCheckMan;
        private System.Windows.Forms.DataGridViewCheckBoxColumn recIsBook;
        private System.Windows.Forms.DataGridViewCheckBoxColumn recIsSpot;
        private System.Windows.Forms.ToolStrip tsRecheck;
        private System.Windows.Forms.ToolStripButton btnNewRecheck;
        private System.Windows.Forms.ToolStripButton btnSaveRecheck;
        private System.Windows.Forms.ToolStripButton btnDelRecheck;
        private System.Windows.Forms.TabPage tpTester;
        private System.Windows.Forms.DataGridView dgvTester;
        private System.Windows.Forms.DataGridViewTextBoxColumn tesUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn tesCertificationNo;
        private System.Windows.Forms.TabPage tpAttach;
        private System.Windows.Forms.DataGridView dgvAttach;
        private System.Windows.Forms.DataGridViewTextBoxColumn attAttachType;
        private System.Windows.Forms.DataGridViewTextBoxColumn attAttachName;
        private System.Windows.Forms.DataGridViewTextBoxColumn attAttachDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn attAttachFile;
        private System.Windows.Forms.ToolStrip tsAttach;
        private System.Windows.Forms.ToolStripLabel tslAttachType;
        private System.Windows.Forms.ToolStripComboBox cbAttachType;
        private System.Windows.Forms.ToolStripButton btnAddAttach;
        private System.Windows.Forms.TabPage tpProject;
        private System.Windows.Forms.SplitContainer splitProject;
        private System.Windows.Forms.DataGridView dgvProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn proName;
        private System.Windows.Forms.DataGridViewTextBoxColumn proModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn proRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn proUncertainty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn proIsVer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn proIsCal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn proIsTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn proAccordings;
        private System.Windows.Forms.ToolStrip tsProject;
        private System.Windows.Forms.ToolStripButton btnNewProject;
        private System.Windows.Forms.ToolStripButton btnSaveProject;
        private System.Windows.Forms.ToolStripButton btnDelProject;
        private System.Windows.Forms.SplitContainer splitProjectLinks;
        private System.Windows.Forms.DataGridView dgvAccording;
        private System.Windows.Forms.DataGridViewTextBoxColumn accNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn accPublishYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn accName;
        private System.Windows.Forms.ToolStrip tsAccording;
        private System.Windows.Forms.ToolStripLabel tslAccording;
        private System.Windows.Forms.ToolStripTextBox tbAccording;
        private System.Windows.Forms.ToolStripButton btnAddAccording;
        private System.Windows.Forms.ToolStripButton btnDelAccording;
        private System.Windows.Forms.DataGridView dgvWorker;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkrUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkrNameOfProject;
        private System.Windows.Forms.ToolStrip tsWorker;
        private System.Windows.Forms.ToolStripLabel tslTester;
        private System.Windows.Forms.ToolStripTextBox tbTester;
        private System.Windows.Forms.ToolStripButton btnAddTester;
        private System.Windows.Forms.ToolStripButton btnDelTester;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripLabel tslDept;
        private System.Windows.Forms.ToolStripComboBox cbDept;
        private System.Windows.Forms.ToolStripSeparator tssMain;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnStop;
    }
}
