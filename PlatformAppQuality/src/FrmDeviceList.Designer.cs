namespace Platform.App.Quality
{
    partial class FrmDeviceList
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
            this.splitTop = new System.Windows.Forms.SplitContainer();
            this.dgvDevice = new System.Windows.Forms.DataGridView();
            this.devNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devManufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devNoOfCustodian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devDateOfEnter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pgDevice = new System.Windows.Forms.PropertyGrid();
            this.panDevice = new System.Windows.Forms.Panel();
            this.lblLocation2 = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.lblCustodian = new System.Windows.Forms.Label();
            this.cbCustodian = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.tabDetail = new System.Windows.Forms.TabControl();
            this.tpTest = new System.Windows.Forms.TabPage();
            this.dgvTest = new System.Windows.Forms.DataGridView();
            this.tstTestType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstCycleOfTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstDateOfTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstDateOfValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstDateOfConfirm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstUnitOfTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstTester = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstResultOfTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstCertificationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstPriceOfTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstIsTested = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tsTest = new System.Windows.Forms.ToolStrip();
            this.btnNewTest = new System.Windows.Forms.ToolStripButton();
            this.btnCopyTest = new System.Windows.Forms.ToolStripButton();
            this.btnSaveTest = new System.Windows.Forms.ToolStripButton();
            this.btnDelTest = new System.Windows.Forms.ToolStripButton();
            this.tpStandar = new System.Windows.Forms.TabPage();
            this.dgvStandar = new System.Windows.Forms.DataGridView();
            this.stdSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stdCertNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stdNoOfDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpWeek = new System.Windows.Forms.TabPage();
            this.dgvWeek = new System.Windows.Forms.DataGridView();
            this.wkEquipmentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wkModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wkCertificationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wkDateOfValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wkDateOfConfirm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wkUnitOfTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wkState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wkLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panWeek = new System.Windows.Forms.Panel();
            this.cbDateType = new System.Windows.Forms.ComboBox();
            this.dtpWeekFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpWeekTo = new System.Windows.Forms.DateTimePicker();
            this.lblLocation = new System.Windows.Forms.Label();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.btnWeek = new System.Windows.Forms.Button();
            this.tsDevice = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.panQuery = new System.Windows.Forms.Panel();
            this.lblString = new System.Windows.Forms.Label();
            this.cbStringCol = new System.Windows.Forms.ComboBox();
            this.tbKeyWord = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.cbDateCol = new System.Windows.Forms.ComboBox();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblNum = new System.Windows.Forms.Label();
            this.cbNumCol = new System.Windows.Forms.ComboBox();
            this.tbNumMin = new System.Windows.Forms.TextBox();
            this.tbNumMax = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.btnQuery = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStandar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeek)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitTop.Panel1.SuspendLayout();
            this.splitTop.Panel2.SuspendLayout();
            this.splitTop.SuspendLayout();
            this.panDevice.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tpTest.SuspendLayout();
            this.tsTest.SuspendLayout();
            this.tpStandar.SuspendLayout();
            this.tpWeek.SuspendLayout();
            this.panWeek.SuspendLayout();
            this.tsDevice.SuspendLayout();
            this.panQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Panel1.Controls.Add(this.splitTop);
            this.splitMain.Panel2.Controls.Add(this.tabDetail);
            this.splitMain.Size = new System.Drawing.Size(1000, 660);
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.SplitterDistance = 330;
            this.splitMain.Name = "splitMain";
            this.splitMain.TabIndex = 0;
            // 
            // splitTop
            // 
            this.splitTop.Panel1.Controls.Add(this.dgvDevice);
            this.splitTop.Panel2.Controls.Add(this.pgDevice);
            this.splitTop.Panel2.Controls.Add(this.panDevice);
            this.splitTop.Size = new System.Drawing.Size(1000, 660);
            this.splitTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTop.SplitterDistance = 640;
            this.splitTop.Name = "splitTop";
            this.splitTop.TabIndex = 1;
            // 
            // dgvDevice
            // 
            this.dgvDevice.AllowUserToAddRows = false;
            this.dgvDevice.AutoGenerateColumns = false;
            this.dgvDevice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.devNo,
            this.devName,
            this.devDeviceType,
            this.devModel,
            this.devRange,
            this.devState,
            this.devManufacturer,
            this.devPrice,
            this.devNoOfCustodian,
            this.devLocation,
            this.devDateOfEnter});
            this.dgvDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDevice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDevice.ReadOnly = true;
            this.dgvDevice.Name = "dgvDevice";
            this.dgvDevice.TabIndex = 2;
            this.dgvDevice.SelectionChanged += new System.EventHandler(this.dgvDevice_SelectionChanged);
            // 
            // devNo
            // 
            this.devNo.DataPropertyName = "No";
            this.devNo.HeaderText = "设备编号";
            this.devNo.Name = "devNo";
            // 
            // devName
            // 
            this.devName.DataPropertyName = "Name";
            this.devName.HeaderText = "名称";
            this.devName.Name = "devName";
            // 
            // devDeviceType
            // 
            this.devDeviceType.DataPropertyName = "DeviceType";
            this.devDeviceType.HeaderText = "类别";
            this.devDeviceType.Name = "devDeviceType";
            // 
            // devModel
            // 
            this.devModel.DataPropertyName = "Model";
            this.devModel.HeaderText = "型号";
            this.devModel.Name = "devModel";
            // 
            // devRange
            // 
            this.devRange.DataPropertyName = "Range";
            this.devRange.HeaderText = "测量范围";
            this.devRange.Name = "devRange";
            // 
            // devState
            // 
            this.devState.DataPropertyName = "State";
            this.devState.HeaderText = "状态";
            this.devState.Name = "devState";
            // 
            // devManufacturer
            // 
            this.devManufacturer.DataPropertyName = "Manufacturer";
            this.devManufacturer.HeaderText = "制造厂";
            this.devManufacturer.Name = "devManufacturer";
            // 
            // devPrice
            // 
            this.devPrice.DataPropertyName = "Price";
            this.devPrice.HeaderText = "价格";
            this.devPrice.Name = "devPrice";
            // 
            // devNoOfCustodian
            // 
            this.devNoOfCustodian.DataPropertyName = "NoOfCustodian";
            this.devNoOfCustodian.HeaderText = "保管人";
            this.devNoOfCustodian.Name = "devNoOfCustodian";
            // 
            // devLocation
            // 
            this.devLocation.DataPropertyName = "Location";
            this.devLocation.HeaderText = "存放地点";
            this.devLocation.Name = "devLocation";
            // 
            // devDateOfEnter
            // 
            this.devDateOfEnter.DataPropertyName = "DateOfEnter";
            this.devDateOfEnter.HeaderText = "入帐日期";
            this.devDateOfEnter.Name = "devDateOfEnter";
            this.devDateOfEnter.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // pgDevice
            // 
            this.pgDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgDevice.ToolbarVisible = false;
            this.pgDevice.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.pgDevice.Name = "pgDevice";
            this.pgDevice.TabIndex = 3;
            // 
            // panDevice
            // 
            this.panDevice.Controls.Add(this.lblLocation2);
            this.panDevice.Controls.Add(this.cbLocation);
            this.panDevice.Controls.Add(this.lblCustodian);
            this.panDevice.Controls.Add(this.cbCustodian);
            this.panDevice.Controls.Add(this.lblUnit);
            this.panDevice.Controls.Add(this.cbUnit);
            this.panDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDevice.Size = new System.Drawing.Size(350, 60);
            this.panDevice.Name = "panDevice";
            this.panDevice.TabIndex = 4;
            // 
            // lblLocation2
            // 
            this.lblLocation2.Text = "存放地点";
            this.lblLocation2.Location = new System.Drawing.Point(4, 8);
            this.lblLocation2.AutoSize = true;
            this.lblLocation2.Name = "lblLocation2";
            this.lblLocation2.TabIndex = 5;
            // 
            // cbLocation
            // 
            this.cbLocation.Location = new System.Drawing.Point(64, 4);
            this.cbLocation.Size = new System.Drawing.Size(100, 20);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.TabIndex = 6;
            this.cbLocation.TextChanged += new System.EventHandler(this.cbLocation_TextChanged);
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_TextChanged);
            // 
            // lblCustodian
            // 
            this.lblCustodian.Text = "保管人";
            this.lblCustodian.Location = new System.Drawing.Point(176, 8);
            this.lblCustodian.AutoSize = true;
            this.lblCustodian.Name = "lblCustodian";
            this.lblCustodian.TabIndex = 7;
            // 
            // cbCustodian
            // 
            this.cbCustodian.Location = new System.Drawing.Point(224, 4);
            this.cbCustodian.Size = new System.Drawing.Size(100, 20);
            this.cbCustodian.Name = "cbCustodian";
            this.cbCustodian.TabIndex = 8;
            this.cbCustodian.TextChanged += new System.EventHandler(this.cbCustodian_TextChanged);
            this.cbCustodian.SelectedIndexChanged += new System.EventHandler(this.cbCustodian_TextChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.Text = "单位";
            this.lblUnit.Location = new System.Drawing.Point(4, 36);
            this.lblUnit.AutoSize = true;
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.TabIndex = 9;
            // 
            // cbUnit
            // 
            this.cbUnit.Location = new System.Drawing.Point(64, 32);
            this.cbUnit.Size = new System.Drawing.Size(100, 20);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.TabIndex = 10;
            this.cbUnit.TextChanged += new System.EventHandler(this.cbUnit_TextChanged);
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_TextChanged);
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.tpTest);
            this.tabDetail.Controls.Add(this.tpStandar);
            this.tabDetail.Controls.Add(this.tpWeek);
            this.tabDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.TabIndex = 11;
            // 
            // tpTest
            // 
            this.tpTest.Controls.Add(this.dgvTest);
            this.tpTest.Controls.Add(this.tsTest);
            this.tpTest.Text = "试验记录";
            this.tpTest.UseVisualStyleBackColor = true;
            this.tpTest.Name = "tpTest";
            this.tpTest.TabIndex = 12;
            // 
            // dgvTest
            // 
            this.dgvTest.AllowUserToAddRows = false;
            this.dgvTest.AutoGenerateColumns = false;
            this.dgvTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tstTestType,
            this.tstCycleOfTest,
            this.tstDateOfTest,
            this.tstDateOfValid,
            this.tstDateOfConfirm,
            this.tstUnitOfTest,
            this.tstTester,
            this.tstResultOfTest,
            this.tstCertificationNo,
            this.tstPriceOfTest,
            this.tstIsTested});
            this.dgvTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTest.Name = "dgvTest";
            this.dgvTest.TabIndex = 13;
            // 
            // tstTestType
            // 
            this.tstTestType.DataPropertyName = "TestType";
            this.tstTestType.HeaderText = "类型";
            this.tstTestType.Name = "tstTestType";
            // 
            // tstCycleOfTest
            // 
            this.tstCycleOfTest.DataPropertyName = "CycleOfTest";
            this.tstCycleOfTest.HeaderText = "周期(月)";
            this.tstCycleOfTest.Name = "tstCycleOfTest";
            // 
            // tstDateOfTest
            // 
            this.tstDateOfTest.DataPropertyName = "DateOfTest";
            this.tstDateOfTest.HeaderText = "试验日期";
            this.tstDateOfTest.Name = "tstDateOfTest";
            this.tstDateOfTest.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // tstDateOfValid
            // 
            this.tstDateOfValid.DataPropertyName = "DateOfValid";
            this.tstDateOfValid.HeaderText = "有效日期";
            this.tstDateOfValid.Name = "tstDateOfValid";
            this.tstDateOfValid.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // tstDateOfConfirm
            // 
            this.tstDateOfConfirm.DataPropertyName = "DateOfConfirm";
            this.tstDateOfConfirm.HeaderText = "确认日期";
            this.tstDateOfConfirm.Name = "tstDateOfConfirm";
            this.tstDateOfConfirm.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // tstUnitOfTest
            // 
            this.tstUnitOfTest.DataPropertyName = "UnitOfTest";
            this.tstUnitOfTest.HeaderText = "试验单位";
            this.tstUnitOfTest.Name = "tstUnitOfTest";
            // 
            // tstTester
            // 
            this.tstTester.DataPropertyName = "Tester";
            this.tstTester.HeaderText = "试验人";
            this.tstTester.Name = "tstTester";
            // 
            // tstResultOfTest
            // 
            this.tstResultOfTest.DataPropertyName = "ResultOfTest";
            this.tstResultOfTest.HeaderText = "结论";
            this.tstResultOfTest.Name = "tstResultOfTest";
            // 
            // tstCertificationNo
            // 
            this.tstCertificationNo.DataPropertyName = "CertificationNo";
            this.tstCertificationNo.HeaderText = "证书编号";
            this.tstCertificationNo.Name = "tstCertificationNo";
            // 
            // tstPriceOfTest
            // 
            this.tstPriceOfTest.DataPropertyName = "PriceOfTest";
            this.tstPriceOfTest.HeaderText = "费用";
            this.tstPriceOfTest.Name = "tstPriceOfTest";
            // 
            // tstIsTested
            // 
            this.tstIsTested.DataPropertyName = "IsTested";
            this.tstIsTested.HeaderText = "已试验";
            this.tstIsTested.Name = "tstIsTested";
            // 
            // tsTest
            // 
            this.tsTest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewTest,
            this.btnCopyTest,
            this.btnSaveTest,
            this.btnDelTest});
            this.tsTest.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTest.Name = "tsTest";
            this.tsTest.TabIndex = 14;
            // 
            // btnNewTest
            // 
            this.btnNewTest.Text = "新建";
            this.btnNewTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNewTest.Name = "btnNewTest";
            this.btnNewTest.Click += new System.EventHandler(this.btnNewTest_Click);
            // 
            // btnCopyTest
            // 
            this.btnCopyTest.Text = "复制";
            this.btnCopyTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnCopyTest.Name = "btnCopyTest";
            this.btnCopyTest.Click += new System.EventHandler(this.btnCopyTest_Click);
            // 
            // btnSaveTest
            // 
            this.btnSaveTest.Text = "保存";
            this.btnSaveTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSaveTest.Name = "btnSaveTest";
            this.btnSaveTest.Click += new System.EventHandler(this.btnSaveTest_Click);
            // 
            // btnDelTest
            // 
            this.btnDelTest.Text = "删除";
            this.btnDelTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelTest.Name = "btnDelTest";
            this.btnDelTest.Click += new System.EventHandler(this.btnDelTest_Click);
            // 
            // tpStandar
            // 
            this.tpStandar.Controls.Add(this.dgvStandar);
            this.tpStandar.Text = "所属标准";
            this.tpStandar.UseVisualStyleBackColor = true;
            this.tpStandar.Name = "tpStandar";
            this.tpStandar.TabIndex = 15;
            // 
            // dgvStandar
            // 
            this.dgvStandar.AllowUserToAddRows = false;
            this.dgvStandar.AutoGenerateColumns = false;
            this.dgvStandar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStandar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stdSN,
            this.stdName,
            this.stdCode,
            this.stdCertNum,
            this.stdNoOfDepartment});
            this.dgvStandar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStandar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStandar.ReadOnly = true;
            this.dgvStandar.Name = "dgvStandar";
            this.dgvStandar.TabIndex = 16;
            // 
            // stdSN
            // 
            this.stdSN.DataPropertyName = "SN";
            this.stdSN.HeaderText = "序号";
            this.stdSN.Name = "stdSN";
            // 
            // stdName
            // 
            this.stdName.DataPropertyName = "Name";
            this.stdName.HeaderText = "标准名称";
            this.stdName.Name = "stdName";
            // 
            // stdCode
            // 
            this.stdCode.DataPropertyName = "Code";
            this.stdCode.HeaderText = "代码";
            this.stdCode.Name = "stdCode";
            // 
            // stdCertNum
            // 
            this.stdCertNum.DataPropertyName = "CertNum";
            this.stdCertNum.HeaderText = "证书号";
            this.stdCertNum.Name = "stdCertNum";
            // 
            // stdNoOfDepartment
            // 
            this.stdNoOfDepartment.DataPropertyName = "NoOfDepartment";
            this.stdNoOfDepartment.HeaderText = "部门";
            this.stdNoOfDepartment.Name = "stdNoOfDepartment";
            // 
            // tpWeek
            // 
            this.tpWeek.Controls.Add(this.dgvWeek);
            this.tpWeek.Controls.Add(this.panWeek);
            this.tpWeek.Text = "周检";
            this.tpWeek.UseVisualStyleBackColor = true;
            this.tpWeek.Name = "tpWeek";
            this.tpWeek.TabIndex = 17;
            // 
            // dgvWeek
            // 
            this.dgvWeek.AllowUserToAddRows = false;
            this.dgvWeek.AutoGenerateColumns = false;
            this.dgvWeek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wkEquipmentNo,
            this.wkName,
            this.wkModel,
            this.wkCertificationNo,
            this.wkDateOfValid,
            this.wkDateOfConfirm,
            this.wkUnitOfTest,
            this.wkState,
            this.wkLocation});
            this.dgvWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWeek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeek.ReadOnly = true;
            this.dgvWeek.Name = "dgvWeek";
            this.dgvWeek.TabIndex = 18;
            // 
            // wkEquipmentNo
            // 
            this.wkEquipmentNo.DataPropertyName = "EquipmentNo";
            this.wkEquipmentNo.HeaderText = "设备编号";
            this.wkEquipmentNo.Name = "wkEquipmentNo";
            // 
            // wkName
            // 
            this.wkName.DataPropertyName = "Name";
            this.wkName.HeaderText = "名称";
            this.wkName.Name = "wkName";
            // 
            // wkModel
            // 
            this.wkModel.DataPropertyName = "Model";
            this.wkModel.HeaderText = "型号";
            this.wkModel.Name = "wkModel";
            // 
            // wkCertificationNo
            // 
            this.wkCertificationNo.DataPropertyName = "CertificationNo";
            this.wkCertificationNo.HeaderText = "证书编号";
            this.wkCertificationNo.Name = "wkCertificationNo";
            // 
            // wkDateOfValid
            // 
            this.wkDateOfValid.DataPropertyName = "DateOfValid";
            this.wkDateOfValid.HeaderText = "有效日期";
            this.wkDateOfValid.Name = "wkDateOfValid";
            this.wkDateOfValid.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // wkDateOfConfirm
            // 
            this.wkDateOfConfirm.DataPropertyName = "DateOfConfirm";
            this.wkDateOfConfirm.HeaderText = "确认日期";
            this.wkDateOfConfirm.Name = "wkDateOfConfirm";
            this.wkDateOfConfirm.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // wkUnitOfTest
            // 
            this.wkUnitOfTest.DataPropertyName = "UnitOfTest";
            this.wkUnitOfTest.HeaderText = "试验单位";
            this.wkUnitOfTest.Name = "wkUnitOfTest";
            // 
            // wkState
            // 
            this.wkState.DataPropertyName = "State";
            this.wkState.HeaderText = "状态";
            this.wkState.Name = "wkState";
            // 
            // wkLocation
            // 
            this.wkLocation.DataPropertyName = "Location";
            this.wkLocation.HeaderText = "存放地点";
            this.wkLocation.Name = "wkLocation";
            // 
            // panWeek
            // 
            this.panWeek.Controls.Add(this.cbDateType);
            this.panWeek.Controls.Add(this.dtpWeekFrom);
            this.panWeek.Controls.Add(this.dtpWeekTo);
            this.panWeek.Controls.Add(this.lblLocation);
            this.panWeek.Controls.Add(this.tbLocation);
            this.panWeek.Controls.Add(this.btnWeek);
            this.panWeek.Dock = System.Windows.Forms.DockStyle.Top;
            this.panWeek.Size = new System.Drawing.Size(1000, 34);
            this.panWeek.Name = "panWeek";
            this.panWeek.TabIndex = 19;
            // 
            // cbDateType
            // 
            this.cbDateType.Location = new System.Drawing.Point(8, 6);
            this.cbDateType.Size = new System.Drawing.Size(90, 20);
            this.cbDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateType.Items.AddRange(new object[] {
            "有效日期",
            "确认日期"});
            this.cbDateType.Name = "cbDateType";
            this.cbDateType.TabIndex = 20;
            // 
            // dtpWeekFrom
            // 
            this.dtpWeekFrom.Location = new System.Drawing.Point(104, 6);
            this.dtpWeekFrom.Size = new System.Drawing.Size(110, 21);
            this.dtpWeekFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWeekFrom.Name = "dtpWeekFrom";
            this.dtpWeekFrom.TabIndex = 21;
            // 
            // dtpWeekTo
            // 
            this.dtpWeekTo.Location = new System.Drawing.Point(220, 6);
            this.dtpWeekTo.Size = new System.Drawing.Size(110, 21);
            this.dtpWeekTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWeekTo.Name = "dtpWeekTo";
            this.dtpWeekTo.TabIndex = 22;
            // 
            // lblLocation
            // 
            this.lblLocation.Text = "存放地点";
            this.lblLocation.Location = new System.Drawing.Point(336, 10);
            this.lblLocation.AutoSize = true;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.TabIndex = 23;
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(396, 6);
            this.tbLocation.Size = new System.Drawing.Size(100, 21);
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.TabIndex = 24;
            // 
            // btnWeek
            // 
            this.btnWeek.Text = "查询";
            this.btnWeek.Location = new System.Drawing.Point(504, 5);
            this.btnWeek.Size = new System.Drawing.Size(75, 23);
            this.btnWeek.UseVisualStyleBackColor = true;
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.TabIndex = 25;
            this.btnWeek.Click += new System.EventHandler(this.btnWeek_Click);
            // 
            // tsDevice
            // 
            this.tsDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnDelete});
            this.tsDevice.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDevice.Name = "tsDevice";
            this.tsDevice.TabIndex = 26;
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
            // panQuery
            // 
            this.panQuery.Controls.Add(this.lblString);
            this.panQuery.Controls.Add(this.cbStringCol);
            this.panQuery.Controls.Add(this.tbKeyWord);
            this.panQuery.Controls.Add(this.lblDate);
            this.panQuery.Controls.Add(this.cbDateCol);
            this.panQuery.Controls.Add(this.dtpFrom);
            this.panQuery.Controls.Add(this.dtpTo);
            this.panQuery.Controls.Add(this.lblNum);
            this.panQuery.Controls.Add(this.cbNumCol);
            this.panQuery.Controls.Add(this.tbNumMin);
            this.panQuery.Controls.Add(this.tbNumMax);
            this.panQuery.Controls.Add(this.lblState);
            this.panQuery.Controls.Add(this.cbState);
            this.panQuery.Controls.Add(this.btnQuery);
            this.panQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panQuery.Size = new System.Drawing.Size(1000, 64);
            this.panQuery.Name = "panQuery";
            this.panQuery.TabIndex = 27;
            // 
            // lblString
            // 
            this.lblString.Text = "文字";
            this.lblString.Location = new System.Drawing.Point(8, 12);
            this.lblString.AutoSize = true;
            this.lblString.Name = "lblString";
            this.lblString.TabIndex = 28;
            // 
            // cbStringCol
            // 
            this.cbStringCol.Location = new System.Drawing.Point(44, 8);
            this.cbStringCol.Size = new System.Drawing.Size(90, 20);
            this.cbStringCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStringCol.Items.AddRange(new object[] {
            "名称",
            "编号",
            "型号",
            "制造厂",
            "保管人",
            "存放地点"});
            this.cbStringCol.Name = "cbStringCol";
            this.cbStringCol.TabIndex = 29;
            // 
            // tbKeyWord
            // 
            this.tbKeyWord.Location = new System.Drawing.Point(140, 8);
            this.tbKeyWord.Size = new System.Drawing.Size(120, 21);
            this.tbKeyWord.Name = "tbKeyWord";
            this.tbKeyWord.TabIndex = 30;
            // 
            // lblDate
            // 
            this.lblDate.Text = "日期";
            this.lblDate.Location = new System.Drawing.Point(276, 12);
            this.lblDate.AutoSize = true;
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 31;
            // 
            // cbDateCol
            // 
            this.cbDateCol.Location = new System.Drawing.Point(312, 8);
            this.cbDateCol.Size = new System.Drawing.Size(90, 20);
            this.cbDateCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateCol.Items.AddRange(new object[] {
            "不限",
            "入帐日期",
            "购置日期",
            "状态日期"});
            this.cbDateCol.Name = "cbDateCol";
            this.cbDateCol.TabIndex = 32;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(408, 8);
            this.dtpFrom.Size = new System.Drawing.Size(110, 21);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.TabIndex = 33;
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(524, 8);
            this.dtpTo.Size = new System.Drawing.Size(110, 21);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.TabIndex = 34;
            // 
            // lblNum
            // 
            this.lblNum.Text = "数值";
            this.lblNum.Location = new System.Drawing.Point(8, 40);
            this.lblNum.AutoSize = true;
            this.lblNum.Name = "lblNum";
            this.lblNum.TabIndex = 35;
            // 
            // cbNumCol
            // 
            this.cbNumCol.Location = new System.Drawing.Point(44, 36);
            this.cbNumCol.Size = new System.Drawing.Size(90, 20);
            this.cbNumCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNumCol.Items.AddRange(new object[] {
            "不限",
            "价格",
            "数量"});
            this.cbNumCol.Name = "cbNumCol";
            this.cbNumCol.TabIndex = 36;
            // 
            // tbNumMin
            // 
            this.tbNumMin.Location = new System.Drawing.Point(140, 36);
            this.tbNumMin.Size = new System.Drawing.Size(56, 21);
            this.tbNumMin.Name = "tbNumMin";
            this.tbNumMin.TabIndex = 37;
            // 
            // tbNumMax
            // 
            this.tbNumMax.Location = new System.Drawing.Point(204, 36);
            this.tbNumMax.Size = new System.Drawing.Size(56, 21);
            this.tbNumMax.Name = "tbNumMax";
            this.tbNumMax.TabIndex = 38;
            // 
            // lblState
            // 
            this.lblState.Text = "状态";
            this.lblState.Location = new System.Drawing.Point(276, 40);
            this.lblState.AutoSize = true;
            this.lblState.Name = "lblState";
            this.lblState.TabIndex = 39;
            // 
            // cbState
            // 
            this.cbState.Location = new System.Drawing.Point(312, 36);
            this.cbState.Size = new System.Drawing.Size(90, 20);
            this.cbState.Items.AddRange(new object[] {
            "",
            "正常",
            "停用",
            "报废"});
            this.cbState.Name = "cbState";
            this.cbState.TabIndex = 40;
            // 
            // btnQuery
            // 
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new System.Drawing.Point(408, 34);
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.TabIndex = 41;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // FrmDeviceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.tsDevice);
            this.Controls.Add(this.panQuery);
            this.Name = "FrmDeviceList";
            this.Text = "设备台帐";
            this.splitTop.Panel1.ResumeLayout(false);
            this.splitTop.Panel2.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStandar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeek)).EndInit();
            this.panQuery.ResumeLayout(false);
            this.panQuery.PerformLayout();
            this.tsDevice.ResumeLayout(false);
            this.tsDevice.PerformLayout();
            this.panWeek.ResumeLayout(false);
            this.panWeek.PerformLayout();
            this.tpWeek.ResumeLayout(false);
            this.tpWeek.PerformLayout();
            this.tpStandar.ResumeLayout(false);
            this.tpStandar.PerformLayout();
            this.tsTest.ResumeLayout(false);
            this.tsTest.PerformLayout();
            this.tpTest.ResumeLayout(false);
            this.tpTest.PerformLayout();
            this.tabDetail.ResumeLayout(false);
            this.panDevice.ResumeLayout(false);
            this.panDevice.PerformLayout();
            this.splitTop.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitTop;
        private System.Windows.Forms.DataGridView dgvDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn devNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn devName;
        private System.Windows.Forms.DataGridViewTextBoxColumn devDeviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn devModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn devRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn devState;
        private System.Windows.Forms.DataGridViewTextBoxColumn devManufacturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn devPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn devNoOfCustodian;
        private System.Windows.Forms.DataGridViewTextBoxColumn devLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn devDateOfEnter;
        private System.Windows.Forms.PropertyGrid pgDevice;
        private System.Windows.Forms.Panel panDevice;
        private System.Windows.Forms.Label lblLocation2;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Label lblCustodian;
        private System.Windows.Forms.ComboBox cbCustodian;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.TabControl tabDetail;
        private System.Windows.Forms.TabPage tpTest;
        private System.Windows.Forms.DataGridView dgvTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstTestType;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstCycleOfTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstDateOfTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstDateOfValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstDateOfConfirm;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstUnitOfTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstTester;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstResultOfTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstCertificationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tstPriceOfTest;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tstIsTested;
        private System.Windows.Forms.ToolStrip tsTest;
        private System.Windows.Forms.ToolStripButton btnNewTest;
        private System.Windows.Forms.ToolStripButton btnCopyTest;
        private System.Windows.Forms.ToolStripButton btnSaveTest;
        private System.Windows.Forms.ToolStripButton btnDelTest;
        private System.Windows.Forms.TabPage tpStandar;
        private System.Windows.Forms.DataGridView dgvStandar;
        private System.Windows.Forms.DataGridViewTextBoxColumn stdSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn stdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn stdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn stdCertNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn stdNoOfDepartment;
        private System.Windows.Forms.TabPage tpWeek;
        private System.Windows.Forms.DataGridView dgvWeek;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkEquipmentNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkName;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkCertificationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkDateOfValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkDateOfConfirm;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkUnitOfTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkState;
        private System.Windows.Forms.DataGridViewTextBoxColumn wkLocation;
        private System.Windows.Forms.Panel panWeek;
        private System.Windows.Forms.ComboBox cbDateType;
        private System.Windows.Forms.DateTimePicker dtpWeekFrom;
        private System.Windows.Forms.DateTimePicker dtpWeekTo;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Button btnWeek;
        private System.Windows.Forms.ToolStrip tsDevice;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.Panel panQuery;
        private System.Windows.Forms.Label lblString;
        private System.Windows.Forms.ComboBox cbStringCol;
        private System.Windows.Forms.TextBox tbKeyWord;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ComboBox cbDateCol;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.ComboBox cbNumCol;
        private System.Windows.Forms.TextBox tbNumMin;
        private System.Windows.Forms.TextBox tbNumMax;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cbState;
        private System.Windows.Forms.Button btnQuery;
    }
}
