namespace Platform.App.Apparatus.Query
{
    partial class frmAppaQuery
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsApparatus1 = new Platform.LinQData.ApparatusData.dsApparatus();
            this.bsTTrack = new System.Windows.Forms.BindingSource(this.components);
            this.cmsForm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_SetForm = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAppa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSetAppa = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTrack = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSetTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCert = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSetCert = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFormHistory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_SetFormHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAppaHistory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_appahistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbOutPutApparatus = new System.Windows.Forms.ToolStripButton();
            this.tcQuery = new System.Windows.Forms.TabControl();
            this.tpByForm = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.chkFormNoEquals = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txbCompanyNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbCompanyShortName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txbCompanyName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txbCertCompanyName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbFeeState = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbDepartment = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbTeam = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nudMaxRecordByForm = new System.Windows.Forms.NumericUpDown();
            this.btnQueryByForm = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.tpByAppa = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.txbAppa_Name = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txbAppa_Model = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txbAppa_ProductNo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.DateFromQueryByA = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.DateToQueryByA = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.nudMaxByApparatus = new System.Windows.Forms.NumericUpDown();
            this.btnQueryByApparatus = new System.Windows.Forms.Button();
            this.tpByMul = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.txbAgencyFA = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txbCompanyNameFA = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txbAppaNameFA = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txbAppModelFA = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txbAppaProductNoFA = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.dateFromFA = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.dateToFA = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.nudMaxByMul = new System.Windows.Forms.NumericUpDown();
            this.btnQueryByFA = new System.Windows.Forms.Button();
            this.pnlSta = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txbAll_Sta_Quantity = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txbAll_Sta_QuantityFinished = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txbAll_Sta_QuantityNotFinish = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txbAll_Sta_Fee_Test = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txbAll_Sta_Fee_Maintain = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txbAll_Sta_Fee_Others = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txbAll_Sta_FeeTestTotal = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txbAll_DisSta_FeeTestTotal = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txbAll_Sta_FeeTraffic = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txbAll_Sta_FeeCtrip = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txbAll_Sta_FeePostBack = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txbAll_Sta_FeeAll = new System.Windows.Forms.TextBox();
            this.chkFQuery_ShowApparatusCycle = new System.Windows.Forms.CheckBox();
            this.tcA = new System.Windows.Forms.TabControl();
            this.tpForm = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_Form = new System.Windows.Forms.DataGridView();
            this.sca = new System.Windows.Forms.SplitContainer();
            this.dgv_Apparatus = new System.Windows.Forms.DataGridView();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tpTrack = new System.Windows.Forms.TabPage();
            this.dgvApparatusTrack = new System.Windows.Forms.DataGridView();
            this.tpAppaHistory = new System.Windows.Forms.TabPage();
            this.dgvApparatusHistory = new System.Windows.Forms.DataGridView();
            this.tpFormHistory = new System.Windows.Forms.TabPage();
            this.dgvFormHistory = new System.Windows.Forms.DataGridView();
            this.tpCert = new System.Windows.Forms.TabPage();
            this.dgv_AppaCertInfo = new System.Windows.Forms.DataGridView();
            this.ac_CertNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tpChargeInfo = new System.Windows.Forms.TabPage();
            this.lblChargeInfo_Total = new System.Windows.Forms.Label();
            this.dgvCharge = new System.Windows.Forms.DataGridView();
            this.cFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChargeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChargeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFeeCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNameOfCharger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDateOfCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRecordByForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxByApparatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxByMul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Form)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Apparatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApparatusTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApparatusHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AppaCertInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCharge)).BeginInit();
            this.cmsForm.SuspendLayout();
            this.cmsAppa.SuspendLayout();
            this.cmsTrack.SuspendLayout();
            this.cmsCert.SuspendLayout();
            this.cmsFormHistory.SuspendLayout();
            this.cmsAppaHistory.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tcQuery.SuspendLayout();
            this.tpByForm.SuspendLayout();
            this.tpByAppa.SuspendLayout();
            this.tpByMul.SuspendLayout();
            this.pnlSta.SuspendLayout();
            this.tcA.SuspendLayout();
            this.tpForm.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.sca.Panel1.SuspendLayout();
            this.sca.Panel2.SuspendLayout();
            this.sca.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tpTrack.SuspendLayout();
            this.tpAppaHistory.SuspendLayout();
            this.tpFormHistory.SuspendLayout();
            this.tpCert.SuspendLayout();
            this.tpChargeInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsApparatus1
            // 
            this.dsApparatus1.DataSetName = "dsApparatus";
            // 
            // bsTTrack
            // 
            this.bsTTrack.DataSource = typeof(Platform.LinQData.ApparatusData.TTrack);
            // 
            // cmsForm
            // 
            this.cmsForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_SetForm});
            this.cmsForm.Name = "cmsForm";
            // 
            // tsmi_SetForm
            // 
            this.tsmi_SetForm.Text = "订单列设置(&S)";
            this.tsmi_SetForm.Name = "tsmi_SetForm";
            this.tsmi_SetForm.Click += new System.EventHandler(this.tsmi_SetForm_Click);
            // 
            // cmsAppa
            // 
            this.cmsAppa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSetAppa});
            this.cmsAppa.Name = "cmsAppa";
            // 
            // tsmiSetAppa
            // 
            this.tsmiSetAppa.Text = "样品列设置(&S)";
            this.tsmiSetAppa.Name = "tsmiSetAppa";
            this.tsmiSetAppa.Click += new System.EventHandler(this.tsmiSetAppa_Click);
            // 
            // cmsTrack
            // 
            this.cmsTrack.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSetTrack});
            this.cmsTrack.Name = "cmsTrack";
            // 
            // tsmiSetTrack
            // 
            this.tsmiSetTrack.Text = "跟踪列设置(&S)";
            this.tsmiSetTrack.Name = "tsmiSetTrack";
            this.tsmiSetTrack.Click += new System.EventHandler(this.tsmiSetTrack_Click);
            // 
            // cmsCert
            // 
            this.cmsCert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSetCert});
            this.cmsCert.Name = "cmsCert";
            // 
            // tsmiSetCert
            // 
            this.tsmiSetCert.Text = "报告列设置(&S)";
            this.tsmiSetCert.Name = "tsmiSetCert";
            this.tsmiSetCert.Click += new System.EventHandler(this.tsmiSetCert_Click);
            // 
            // cmsFormHistory
            // 
            this.cmsFormHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_SetFormHistory});
            this.cmsFormHistory.Name = "cmsFormHistory";
            // 
            // tsmi_SetFormHistory
            // 
            this.tsmi_SetFormHistory.Text = "订单历史列设置(&S)";
            this.tsmi_SetFormHistory.Name = "tsmi_SetFormHistory";
            this.tsmi_SetFormHistory.Click += new System.EventHandler(this.tsmi_SetFormHistory_Click);
            // 
            // cmsAppaHistory
            // 
            this.cmsAppaHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_appahistory});
            this.cmsAppaHistory.Name = "cmsAppaHistory";
            // 
            // tsmi_appahistory
            // 
            this.tsmi_appahistory.Text = "样品历史列设置(&S)";
            this.tsmi_appahistory.Name = "tsmi_appahistory";
            this.tsmi_appahistory.Click += new System.EventHandler(this.tsmi_appahistory_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOutPutApparatus});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbOutPutApparatus
            // 
            this.tsbOutPutApparatus.Text = "导出(&E)";
            this.tsbOutPutApparatus.ToolTipText = "导出样品明细到 Excel";
            this.tsbOutPutApparatus.Name = "tsbOutPutApparatus";
            this.tsbOutPutApparatus.Click += new System.EventHandler(this.tsbOutPutApparatus_Click);
            // 
            // tcQuery
            // 
            this.tcQuery.Controls.Add(this.tpByForm);
            this.tcQuery.Controls.Add(this.tpByAppa);
            this.tcQuery.Controls.Add(this.tpByMul);
            this.tcQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcQuery.Size = new System.Drawing.Size(1200, 120);
            this.tcQuery.Name = "tcQuery";
            // 
            // tpByForm
            // 
            this.tpByForm.Controls.Add(this.btnReset);
            this.tpByForm.Controls.Add(this.btnQueryByForm);
            this.tpByForm.Controls.Add(this.nudMaxRecordByForm);
            this.tpByForm.Controls.Add(this.label12);
            this.tpByForm.Controls.Add(this.cmbTeam);
            this.tpByForm.Controls.Add(this.label11);
            this.tpByForm.Controls.Add(this.cmbDepartment);
            this.tpByForm.Controls.Add(this.label10);
            this.tpByForm.Controls.Add(this.cmbFeeState);
            this.tpByForm.Controls.Add(this.label9);
            this.tpByForm.Controls.Add(this.cmbType);
            this.tpByForm.Controls.Add(this.label8);
            this.tpByForm.Controls.Add(this.DateTo);
            this.tpByForm.Controls.Add(this.label7);
            this.tpByForm.Controls.Add(this.DateFrom);
            this.tpByForm.Controls.Add(this.label6);
            this.tpByForm.Controls.Add(this.txbCertCompanyName);
            this.tpByForm.Controls.Add(this.label5);
            this.tpByForm.Controls.Add(this.txbCompanyName);
            this.tpByForm.Controls.Add(this.label4);
            this.tpByForm.Controls.Add(this.txbCompanyShortName);
            this.tpByForm.Controls.Add(this.label3);
            this.tpByForm.Controls.Add(this.txbCompanyNo);
            this.tpByForm.Controls.Add(this.label2);
            this.tpByForm.Controls.Add(this.chkFormNoEquals);
            this.tpByForm.Controls.Add(this.txbFormNo);
            this.tpByForm.Controls.Add(this.label1);
            this.tpByForm.Text = "按订单";
            this.tpByForm.UseVisualStyleBackColor = true;
            this.tpByForm.Name = "tpByForm";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.AutoSize = true;
            this.label1.Text = "订单号:";
            this.label1.Name = "label1";
            // 
            // txbFormNo
            // 
            this.txbFormNo.Location = new System.Drawing.Point(76, 8);
            this.txbFormNo.Size = new System.Drawing.Size(120, 26);
            this.txbFormNo.Name = "txbFormNo";
            // 
            // chkFormNoEquals
            // 
            this.chkFormNoEquals.Location = new System.Drawing.Point(200, 10);
            this.chkFormNoEquals.AutoSize = true;
            this.chkFormNoEquals.Text = "精确";
            this.chkFormNoEquals.Name = "chkFormNoEquals";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(260, 11);
            this.label2.AutoSize = true;
            this.label2.Text = "单位代码:";
            this.label2.Name = "label2";
            // 
            // txbCompanyNo
            // 
            this.txbCompanyNo.Location = new System.Drawing.Point(343, 8);
            this.txbCompanyNo.Size = new System.Drawing.Size(100, 26);
            this.txbCompanyNo.Name = "txbCompanyNo";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(448, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "简称:";
            this.label3.Name = "label3";
            // 
            // txbCompanyShortName
            // 
            this.txbCompanyShortName.Location = new System.Drawing.Point(501, 8);
            this.txbCompanyShortName.Size = new System.Drawing.Size(100, 26);
            this.txbCompanyShortName.Name = "txbCompanyShortName";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(600, 11);
            this.label4.AutoSize = true;
            this.label4.Text = "委托单位:";
            this.label4.Name = "label4";
            // 
            // txbCompanyName
            // 
            this.txbCompanyName.Location = new System.Drawing.Point(683, 8);
            this.txbCompanyName.Size = new System.Drawing.Size(180, 26);
            this.txbCompanyName.Name = "txbCompanyName";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(868, 11);
            this.label5.AutoSize = true;
            this.label5.Text = "报告单位:";
            this.label5.Name = "label5";
            // 
            // txbCertCompanyName
            // 
            this.txbCertCompanyName.Location = new System.Drawing.Point(951, 8);
            this.txbCertCompanyName.Size = new System.Drawing.Size(180, 26);
            this.txbCertCompanyName.Name = "txbCertCompanyName";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 47);
            this.label6.AutoSize = true;
            this.label6.Text = "收件日期:";
            this.label6.Name = "label6";
            // 
            // DateFrom
            // 
            this.DateFrom.Location = new System.Drawing.Point(91, 44);
            this.DateFrom.Size = new System.Drawing.Size(110, 26);
            this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom.Name = "DateFrom";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(210, 47);
            this.label7.AutoSize = true;
            this.label7.Text = "至";
            this.label7.Name = "label7";
            // 
            // DateTo
            // 
            this.DateTo.Location = new System.Drawing.Point(233, 44);
            this.DateTo.Size = new System.Drawing.Size(110, 26);
            this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTo.Name = "DateTo";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(350, 47);
            this.label8.AutoSize = true;
            this.label8.Text = "类型:";
            this.label8.Name = "label8";
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "String";
            this.cmbType.Location = new System.Drawing.Point(403, 44);
            this.cmbType.Size = new System.Drawing.Size(80, 26);
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Name = "cmbType";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(470, 47);
            this.label9.AutoSize = true;
            this.label9.Text = "费用:";
            this.label9.Name = "label9";
            // 
            // cmbFeeState
            // 
            this.cmbFeeState.DisplayMember = "String";
            this.cmbFeeState.Location = new System.Drawing.Point(523, 44);
            this.cmbFeeState.Size = new System.Drawing.Size(80, 26);
            this.cmbFeeState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeeState.Name = "cmbFeeState";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(590, 47);
            this.label10.AutoSize = true;
            this.label10.Text = "部门:";
            this.label10.Name = "label10";
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.DisplayMember = "Name";
            this.cmbDepartment.ValueMember = "ID";
            this.cmbDepartment.Location = new System.Drawing.Point(643, 44);
            this.cmbDepartment.Size = new System.Drawing.Size(100, 26);
            this.cmbDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbDepartment_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(730, 47);
            this.label11.AutoSize = true;
            this.label11.Text = "工作组:";
            this.label11.Name = "label11";
            // 
            // cmbTeam
            // 
            this.cmbTeam.DisplayMember = "Name";
            this.cmbTeam.ValueMember = "ID";
            this.cmbTeam.Location = new System.Drawing.Point(798, 44);
            this.cmbTeam.Size = new System.Drawing.Size(100, 26);
            this.cmbTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeam.Name = "cmbTeam";
            this.cmbTeam.SelectedIndexChanged += new System.EventHandler(this.cmbTeam_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(880, 47);
            this.label12.AutoSize = true;
            this.label12.Text = "最多:";
            this.label12.Name = "label12";
            // 
            // nudMaxRecordByForm
            // 
            this.nudMaxRecordByForm.Location = new System.Drawing.Point(933, 44);
            this.nudMaxRecordByForm.Size = new System.Drawing.Size(70, 26);
            this.nudMaxRecordByForm.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.nudMaxRecordByForm.Value = new decimal(new int[] {500, 0, 0, 0});
            this.nudMaxRecordByForm.Name = "nudMaxRecordByForm";
            // 
            // btnQueryByForm
            // 
            this.btnQueryByForm.Location = new System.Drawing.Point(1060, 7);
            this.btnQueryByForm.Size = new System.Drawing.Size(100, 28);
            this.btnQueryByForm.Text = "查询(&Q)";
            this.btnQueryByForm.UseVisualStyleBackColor = true;
            this.btnQueryByForm.Name = "btnQueryByForm";
            this.btnQueryByForm.Click += new System.EventHandler(this.btnQueryByForm_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(1060, 43);
            this.btnReset.Size = new System.Drawing.Size(100, 28);
            this.btnReset.Text = "重置(&R)";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // tpByAppa
            // 
            this.tpByAppa.Controls.Add(this.btnQueryByApparatus);
            this.tpByAppa.Controls.Add(this.nudMaxByApparatus);
            this.tpByAppa.Controls.Add(this.label18);
            this.tpByAppa.Controls.Add(this.DateToQueryByA);
            this.tpByAppa.Controls.Add(this.label17);
            this.tpByAppa.Controls.Add(this.DateFromQueryByA);
            this.tpByAppa.Controls.Add(this.label16);
            this.tpByAppa.Controls.Add(this.txbAppa_ProductNo);
            this.tpByAppa.Controls.Add(this.label15);
            this.tpByAppa.Controls.Add(this.txbAppa_Model);
            this.tpByAppa.Controls.Add(this.label14);
            this.tpByAppa.Controls.Add(this.txbAppa_Name);
            this.tpByAppa.Controls.Add(this.label13);
            this.tpByAppa.Text = "按样品";
            this.tpByAppa.UseVisualStyleBackColor = true;
            this.tpByAppa.Name = "tpByAppa";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 11);
            this.label13.AutoSize = true;
            this.label13.Text = "样品名称:";
            this.label13.Name = "label13";
            // 
            // txbAppa_Name
            // 
            this.txbAppa_Name.Location = new System.Drawing.Point(91, 8);
            this.txbAppa_Name.Size = new System.Drawing.Size(150, 26);
            this.txbAppa_Name.Name = "txbAppa_Name";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(260, 11);
            this.label14.AutoSize = true;
            this.label14.Text = "型号规格:";
            this.label14.Name = "label14";
            // 
            // txbAppa_Model
            // 
            this.txbAppa_Model.Location = new System.Drawing.Point(343, 8);
            this.txbAppa_Model.Size = new System.Drawing.Size(150, 26);
            this.txbAppa_Model.Name = "txbAppa_Model";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(512, 11);
            this.label15.AutoSize = true;
            this.label15.Text = "出厂编号:";
            this.label15.Name = "label15";
            // 
            // txbAppa_ProductNo
            // 
            this.txbAppa_ProductNo.Location = new System.Drawing.Point(595, 8);
            this.txbAppa_ProductNo.Size = new System.Drawing.Size(150, 26);
            this.txbAppa_ProductNo.Name = "txbAppa_ProductNo";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 47);
            this.label16.AutoSize = true;
            this.label16.Text = "收件日期:";
            this.label16.Name = "label16";
            // 
            // DateFromQueryByA
            // 
            this.DateFromQueryByA.Location = new System.Drawing.Point(91, 44);
            this.DateFromQueryByA.Size = new System.Drawing.Size(110, 26);
            this.DateFromQueryByA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFromQueryByA.Name = "DateFromQueryByA";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(210, 47);
            this.label17.AutoSize = true;
            this.label17.Text = "至";
            this.label17.Name = "label17";
            // 
            // DateToQueryByA
            // 
            this.DateToQueryByA.Location = new System.Drawing.Point(233, 44);
            this.DateToQueryByA.Size = new System.Drawing.Size(110, 26);
            this.DateToQueryByA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateToQueryByA.Name = "DateToQueryByA";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(350, 47);
            this.label18.AutoSize = true;
            this.label18.Text = "最多:";
            this.label18.Name = "label18";
            // 
            // nudMaxByApparatus
            // 
            this.nudMaxByApparatus.Location = new System.Drawing.Point(403, 44);
            this.nudMaxByApparatus.Size = new System.Drawing.Size(70, 26);
            this.nudMaxByApparatus.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.nudMaxByApparatus.Value = new decimal(new int[] {500, 0, 0, 0});
            this.nudMaxByApparatus.Name = "nudMaxByApparatus";
            // 
            // btnQueryByApparatus
            // 
            this.btnQueryByApparatus.Location = new System.Drawing.Point(1060, 7);
            this.btnQueryByApparatus.Size = new System.Drawing.Size(100, 28);
            this.btnQueryByApparatus.Text = "查询(&Q)";
            this.btnQueryByApparatus.UseVisualStyleBackColor = true;
            this.btnQueryByApparatus.Name = "btnQueryByApparatus";
            this.btnQueryByApparatus.Click += new System.EventHandler(this.btnQueryByApparatus_Click);
            // 
            // tpByMul
            // 
            this.tpByMul.Controls.Add(this.btnQueryByFA);
            this.tpByMul.Controls.Add(this.nudMaxByMul);
            this.tpByMul.Controls.Add(this.label26);
            this.tpByMul.Controls.Add(this.dateToFA);
            this.tpByMul.Controls.Add(this.label25);
            this.tpByMul.Controls.Add(this.dateFromFA);
            this.tpByMul.Controls.Add(this.label24);
            this.tpByMul.Controls.Add(this.txbAppaProductNoFA);
            this.tpByMul.Controls.Add(this.label23);
            this.tpByMul.Controls.Add(this.txbAppModelFA);
            this.tpByMul.Controls.Add(this.label22);
            this.tpByMul.Controls.Add(this.txbAppaNameFA);
            this.tpByMul.Controls.Add(this.label21);
            this.tpByMul.Controls.Add(this.txbCompanyNameFA);
            this.tpByMul.Controls.Add(this.label20);
            this.tpByMul.Controls.Add(this.txbAgencyFA);
            this.tpByMul.Controls.Add(this.label19);
            this.tpByMul.Text = "组合查询";
            this.tpByMul.UseVisualStyleBackColor = true;
            this.tpByMul.Name = "tpByMul";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 11);
            this.label19.AutoSize = true;
            this.label19.Text = "委托单位:";
            this.label19.Name = "label19";
            // 
            // txbAgencyFA
            // 
            this.txbAgencyFA.Location = new System.Drawing.Point(91, 8);
            this.txbAgencyFA.Size = new System.Drawing.Size(150, 26);
            this.txbAgencyFA.Name = "txbAgencyFA";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(260, 11);
            this.label20.AutoSize = true;
            this.label20.Text = "报告单位:";
            this.label20.Name = "label20";
            // 
            // txbCompanyNameFA
            // 
            this.txbCompanyNameFA.Location = new System.Drawing.Point(343, 8);
            this.txbCompanyNameFA.Size = new System.Drawing.Size(150, 26);
            this.txbCompanyNameFA.Name = "txbCompanyNameFA";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(512, 11);
            this.label21.AutoSize = true;
            this.label21.Text = "样品名称:";
            this.label21.Name = "label21";
            // 
            // txbAppaNameFA
            // 
            this.txbAppaNameFA.Location = new System.Drawing.Point(595, 8);
            this.txbAppaNameFA.Size = new System.Drawing.Size(120, 26);
            this.txbAppaNameFA.Name = "txbAppaNameFA";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(734, 11);
            this.label22.AutoSize = true;
            this.label22.Text = "型号规格:";
            this.label22.Name = "label22";
            // 
            // txbAppModelFA
            // 
            this.txbAppModelFA.Location = new System.Drawing.Point(817, 8);
            this.txbAppModelFA.Size = new System.Drawing.Size(100, 26);
            this.txbAppModelFA.Name = "txbAppModelFA";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 47);
            this.label23.AutoSize = true;
            this.label23.Text = "出厂编号:";
            this.label23.Name = "label23";
            // 
            // txbAppaProductNoFA
            // 
            this.txbAppaProductNoFA.Location = new System.Drawing.Point(91, 44);
            this.txbAppaProductNoFA.Size = new System.Drawing.Size(150, 26);
            this.txbAppaProductNoFA.Name = "txbAppaProductNoFA";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(260, 47);
            this.label24.AutoSize = true;
            this.label24.Text = "收件日期:";
            this.label24.Name = "label24";
            // 
            // dateFromFA
            // 
            this.dateFromFA.Location = new System.Drawing.Point(343, 44);
            this.dateFromFA.Size = new System.Drawing.Size(110, 26);
            this.dateFromFA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFromFA.Name = "dateFromFA";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(462, 47);
            this.label25.AutoSize = true;
            this.label25.Text = "至";
            this.label25.Name = "label25";
            // 
            // dateToFA
            // 
            this.dateToFA.Location = new System.Drawing.Point(485, 44);
            this.dateToFA.Size = new System.Drawing.Size(110, 26);
            this.dateToFA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateToFA.Name = "dateToFA";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(602, 47);
            this.label26.AutoSize = true;
            this.label26.Text = "最多:";
            this.label26.Name = "label26";
            // 
            // nudMaxByMul
            // 
            this.nudMaxByMul.Location = new System.Drawing.Point(655, 44);
            this.nudMaxByMul.Size = new System.Drawing.Size(70, 26);
            this.nudMaxByMul.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.nudMaxByMul.Value = new decimal(new int[] {500, 0, 0, 0});
            this.nudMaxByMul.Name = "nudMaxByMul";
            // 
            // btnQueryByFA
            // 
            this.btnQueryByFA.Location = new System.Drawing.Point(1060, 7);
            this.btnQueryByFA.Size = new System.Drawing.Size(100, 28);
            this.btnQueryByFA.Text = "查询(&Q)";
            this.btnQueryByFA.UseVisualStyleBackColor = true;
            this.btnQueryByFA.Name = "btnQueryByFA";
            this.btnQueryByFA.Click += new System.EventHandler(this.btnQueryByFA_Click);
            // 
            // pnlSta
            // 
            this.pnlSta.Controls.Add(this.chkFQuery_ShowApparatusCycle);
            this.pnlSta.Controls.Add(this.txbAll_Sta_FeeAll);
            this.pnlSta.Controls.Add(this.label38);
            this.pnlSta.Controls.Add(this.txbAll_Sta_FeePostBack);
            this.pnlSta.Controls.Add(this.label37);
            this.pnlSta.Controls.Add(this.txbAll_Sta_FeeCtrip);
            this.pnlSta.Controls.Add(this.label36);
            this.pnlSta.Controls.Add(this.txbAll_Sta_FeeTraffic);
            this.pnlSta.Controls.Add(this.label35);
            this.pnlSta.Controls.Add(this.txbAll_DisSta_FeeTestTotal);
            this.pnlSta.Controls.Add(this.label34);
            this.pnlSta.Controls.Add(this.txbAll_Sta_FeeTestTotal);
            this.pnlSta.Controls.Add(this.label33);
            this.pnlSta.Controls.Add(this.txbAll_Sta_Fee_Others);
            this.pnlSta.Controls.Add(this.label32);
            this.pnlSta.Controls.Add(this.txbAll_Sta_Fee_Maintain);
            this.pnlSta.Controls.Add(this.label31);
            this.pnlSta.Controls.Add(this.txbAll_Sta_Fee_Test);
            this.pnlSta.Controls.Add(this.label30);
            this.pnlSta.Controls.Add(this.txbAll_Sta_QuantityNotFinish);
            this.pnlSta.Controls.Add(this.label29);
            this.pnlSta.Controls.Add(this.txbAll_Sta_QuantityFinished);
            this.pnlSta.Controls.Add(this.label28);
            this.pnlSta.Controls.Add(this.txbAll_Sta_Quantity);
            this.pnlSta.Controls.Add(this.label27);
            this.pnlSta.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSta.Size = new System.Drawing.Size(1200, 64);
            this.pnlSta.Name = "pnlSta";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(4, 7);
            this.label27.AutoSize = true;
            this.label27.Text = "数量:";
            this.label27.Name = "label27";
            // 
            // txbAll_Sta_Quantity
            // 
            this.txbAll_Sta_Quantity.ReadOnly = true;
            this.txbAll_Sta_Quantity.Location = new System.Drawing.Point(70, 4);
            this.txbAll_Sta_Quantity.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_Quantity.Name = "txbAll_Sta_Quantity";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(200, 7);
            this.label28.AutoSize = true;
            this.label28.Text = "完成:";
            this.label28.Name = "label28";
            // 
            // txbAll_Sta_QuantityFinished
            // 
            this.txbAll_Sta_QuantityFinished.ReadOnly = true;
            this.txbAll_Sta_QuantityFinished.Location = new System.Drawing.Point(266, 4);
            this.txbAll_Sta_QuantityFinished.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_QuantityFinished.Name = "txbAll_Sta_QuantityFinished";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(396, 7);
            this.label29.AutoSize = true;
            this.label29.Text = "未完成:";
            this.label29.Name = "label29";
            // 
            // txbAll_Sta_QuantityNotFinish
            // 
            this.txbAll_Sta_QuantityNotFinish.ReadOnly = true;
            this.txbAll_Sta_QuantityNotFinish.Location = new System.Drawing.Point(462, 4);
            this.txbAll_Sta_QuantityNotFinish.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_QuantityNotFinish.Name = "txbAll_Sta_QuantityNotFinish";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(592, 7);
            this.label30.AutoSize = true;
            this.label30.Text = "检测费:";
            this.label30.Name = "label30";
            // 
            // txbAll_Sta_Fee_Test
            // 
            this.txbAll_Sta_Fee_Test.ReadOnly = true;
            this.txbAll_Sta_Fee_Test.Location = new System.Drawing.Point(658, 4);
            this.txbAll_Sta_Fee_Test.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_Fee_Test.Name = "txbAll_Sta_Fee_Test";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(788, 7);
            this.label31.AutoSize = true;
            this.label31.Text = "修理费:";
            this.label31.Name = "label31";
            // 
            // txbAll_Sta_Fee_Maintain
            // 
            this.txbAll_Sta_Fee_Maintain.ReadOnly = true;
            this.txbAll_Sta_Fee_Maintain.Location = new System.Drawing.Point(854, 4);
            this.txbAll_Sta_Fee_Maintain.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_Fee_Maintain.Name = "txbAll_Sta_Fee_Maintain";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(984, 7);
            this.label32.AutoSize = true;
            this.label32.Text = "其他费:";
            this.label32.Name = "label32";
            // 
            // txbAll_Sta_Fee_Others
            // 
            this.txbAll_Sta_Fee_Others.ReadOnly = true;
            this.txbAll_Sta_Fee_Others.Location = new System.Drawing.Point(1050, 4);
            this.txbAll_Sta_Fee_Others.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_Fee_Others.Name = "txbAll_Sta_Fee_Others";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(4, 37);
            this.label33.AutoSize = true;
            this.label33.Text = "小计:";
            this.label33.Name = "label33";
            // 
            // txbAll_Sta_FeeTestTotal
            // 
            this.txbAll_Sta_FeeTestTotal.ReadOnly = true;
            this.txbAll_Sta_FeeTestTotal.Location = new System.Drawing.Point(70, 34);
            this.txbAll_Sta_FeeTestTotal.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_FeeTestTotal.Name = "txbAll_Sta_FeeTestTotal";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(200, 37);
            this.label34.AutoSize = true;
            this.label34.Text = "折后:";
            this.label34.Name = "label34";
            // 
            // txbAll_DisSta_FeeTestTotal
            // 
            this.txbAll_DisSta_FeeTestTotal.ReadOnly = true;
            this.txbAll_DisSta_FeeTestTotal.Location = new System.Drawing.Point(266, 34);
            this.txbAll_DisSta_FeeTestTotal.Size = new System.Drawing.Size(110, 26);
            this.txbAll_DisSta_FeeTestTotal.Name = "txbAll_DisSta_FeeTestTotal";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(396, 37);
            this.label35.AutoSize = true;
            this.label35.Text = "交通费:";
            this.label35.Name = "label35";
            // 
            // txbAll_Sta_FeeTraffic
            // 
            this.txbAll_Sta_FeeTraffic.ReadOnly = true;
            this.txbAll_Sta_FeeTraffic.Location = new System.Drawing.Point(462, 34);
            this.txbAll_Sta_FeeTraffic.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_FeeTraffic.Name = "txbAll_Sta_FeeTraffic";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(592, 37);
            this.label36.AutoSize = true;
            this.label36.Text = "差旅费:";
            this.label36.Name = "label36";
            // 
            // txbAll_Sta_FeeCtrip
            // 
            this.txbAll_Sta_FeeCtrip.ReadOnly = true;
            this.txbAll_Sta_FeeCtrip.Location = new System.Drawing.Point(658, 34);
            this.txbAll_Sta_FeeCtrip.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_FeeCtrip.Name = "txbAll_Sta_FeeCtrip";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(788, 37);
            this.label37.AutoSize = true;
            this.label37.Text = "回寄费:";
            this.label37.Name = "label37";
            // 
            // txbAll_Sta_FeePostBack
            // 
            this.txbAll_Sta_FeePostBack.ReadOnly = true;
            this.txbAll_Sta_FeePostBack.Location = new System.Drawing.Point(854, 34);
            this.txbAll_Sta_FeePostBack.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_FeePostBack.Name = "txbAll_Sta_FeePostBack";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(984, 37);
            this.label38.AutoSize = true;
            this.label38.Text = "合计:";
            this.label38.Name = "label38";
            // 
            // txbAll_Sta_FeeAll
            // 
            this.txbAll_Sta_FeeAll.ReadOnly = true;
            this.txbAll_Sta_FeeAll.Location = new System.Drawing.Point(1050, 34);
            this.txbAll_Sta_FeeAll.Size = new System.Drawing.Size(110, 26);
            this.txbAll_Sta_FeeAll.Name = "txbAll_Sta_FeeAll";
            // 
            // chkFQuery_ShowApparatusCycle
            // 
            this.chkFQuery_ShowApparatusCycle.Location = new System.Drawing.Point(1090, 6);
            this.chkFQuery_ShowApparatusCycle.AutoSize = true;
            this.chkFQuery_ShowApparatusCycle.Text = "显示跟踪";
            this.chkFQuery_ShowApparatusCycle.Name = "chkFQuery_ShowApparatusCycle";
            this.chkFQuery_ShowApparatusCycle.CheckedChanged += new System.EventHandler(this.chkFQuery_ShowApparatusCycle_CheckedChanged);
            // 
            // tcA
            // 
            this.tcA.Controls.Add(this.tpForm);
            this.tcA.Controls.Add(this.tpCert);
            this.tcA.Controls.Add(this.tpChargeInfo);
            this.tcA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcA.Name = "tcA";
            this.tcA.SelectedIndexChanged += new System.EventHandler(this.tcA_SelectedIndexChanged);
            // 
            // tpForm
            // 
            this.tpForm.Controls.Add(this.splitContainer1);
            this.tpForm.Text = "订单";
            this.tpForm.UseVisualStyleBackColor = true;
            this.tpForm.Name = "tpForm";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgv_Form);
            this.splitContainer1.Panel2.Controls.Add(this.sca);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // dgv_Form
            // 
            this.dgv_Form.AutoGenerateColumns = false;
            this.dgv_Form.ReadOnly = true;
            this.dgv_Form.ContextMenuStrip = this.cmsForm;
            this.dgv_Form.DataMember = "pdGetFormListForQuery";
            this.dgv_Form.MultiSelect = false;
            this.dgv_Form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Form.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Form.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_Form.RowTemplate.Height = 26;
            this.dgv_Form.AllowUserToAddRows = false;
            this.dgv_Form.AllowUserToDeleteRows = false;
            this.dgv_Form.RowHeadersWidth = 5;
            this.dgv_Form.DataSource = this.dsApparatus1;
            this.dgv_Form.Name = "dgv_Form";
            this.dgv_Form.SelectionChanged += new System.EventHandler(this.dgv_Form_SelectionChanged);
            // 
            // sca
            // 
            this.sca.Panel1.Controls.Add(this.dgv_Apparatus);
            this.sca.Panel2.Controls.Add(this.tabControl2);
            this.sca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sca.SplitterDistance = 700;
            this.sca.Name = "sca";
            // 
            // dgv_Apparatus
            // 
            this.dgv_Apparatus.AutoGenerateColumns = false;
            this.dgv_Apparatus.ReadOnly = true;
            this.dgv_Apparatus.ContextMenuStrip = this.cmsAppa;
            this.dgv_Apparatus.DataMember = "pdGetAppaListForQuery";
            this.dgv_Apparatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Apparatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Apparatus.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_Apparatus.RowTemplate.Height = 26;
            this.dgv_Apparatus.AllowUserToAddRows = false;
            this.dgv_Apparatus.AllowUserToDeleteRows = false;
            this.dgv_Apparatus.RowHeadersWidth = 5;
            this.dgv_Apparatus.DataSource = this.dsApparatus1;
            this.dgv_Apparatus.Name = "dgv_Apparatus";
            this.dgv_Apparatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Apparatus_CellClick);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tpTrack);
            this.tabControl2.Controls.Add(this.tpAppaHistory);
            this.tabControl2.Controls.Add(this.tpFormHistory);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tpTrack
            // 
            this.tpTrack.Controls.Add(this.dgvApparatusTrack);
            this.tpTrack.Text = "样品跟踪";
            this.tpTrack.UseVisualStyleBackColor = true;
            this.tpTrack.Name = "tpTrack";
            // 
            // dgvApparatusTrack
            // 
            this.dgvApparatusTrack.AutoGenerateColumns = false;
            this.dgvApparatusTrack.ReadOnly = true;
            this.dgvApparatusTrack.ContextMenuStrip = this.cmsTrack;
            this.dgvApparatusTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvApparatusTrack.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApparatusTrack.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvApparatusTrack.RowTemplate.Height = 26;
            this.dgvApparatusTrack.AllowUserToAddRows = false;
            this.dgvApparatusTrack.AllowUserToDeleteRows = false;
            this.dgvApparatusTrack.RowHeadersWidth = 5;
            this.dgvApparatusTrack.DataSource = this.bsTTrack;
            this.dgvApparatusTrack.Name = "dgvApparatusTrack";
            // 
            // tpAppaHistory
            // 
            this.tpAppaHistory.Controls.Add(this.dgvApparatusHistory);
            this.tpAppaHistory.Text = "样品历史";
            this.tpAppaHistory.UseVisualStyleBackColor = true;
            this.tpAppaHistory.Name = "tpAppaHistory";
            // 
            // dgvApparatusHistory
            // 
            this.dgvApparatusHistory.ReadOnly = true;
            this.dgvApparatusHistory.ContextMenuStrip = this.cmsAppaHistory;
            this.dgvApparatusHistory.AutoGenerateColumns = false;
            this.dgvApparatusHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvApparatusHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApparatusHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvApparatusHistory.RowTemplate.Height = 26;
            this.dgvApparatusHistory.AllowUserToAddRows = false;
            this.dgvApparatusHistory.AllowUserToDeleteRows = false;
            this.dgvApparatusHistory.RowHeadersWidth = 5;
            this.dgvApparatusHistory.Name = "dgvApparatusHistory";
            // 
            // tpFormHistory
            // 
            this.tpFormHistory.Controls.Add(this.dgvFormHistory);
            this.tpFormHistory.Text = "订单历史";
            this.tpFormHistory.UseVisualStyleBackColor = true;
            this.tpFormHistory.Name = "tpFormHistory";
            // 
            // dgvFormHistory
            // 
            this.dgvFormHistory.ReadOnly = true;
            this.dgvFormHistory.ContextMenuStrip = this.cmsFormHistory;
            this.dgvFormHistory.AutoGenerateColumns = false;
            this.dgvFormHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFormHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFormHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFormHistory.RowTemplate.Height = 26;
            this.dgvFormHistory.AllowUserToAddRows = false;
            this.dgvFormHistory.AllowUserToDeleteRows = false;
            this.dgvFormHistory.RowHeadersWidth = 5;
            this.dgvFormHistory.Name = "dgvFormHistory";
            // 
            // tpCert
            // 
            this.tpCert.Controls.Add(this.dgv_AppaCertInfo);
            this.tpCert.Text = "报告";
            this.tpCert.UseVisualStyleBackColor = true;
            this.tpCert.Name = "tpCert";
            // 
            // dgv_AppaCertInfo
            // 
            this.dgv_AppaCertInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ac_CertNo});
            this.dgv_AppaCertInfo.ReadOnly = true;
            this.dgv_AppaCertInfo.ContextMenuStrip = this.cmsCert;
            this.dgv_AppaCertInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_AppaCertInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_AppaCertInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_AppaCertInfo.RowTemplate.Height = 26;
            this.dgv_AppaCertInfo.AllowUserToAddRows = false;
            this.dgv_AppaCertInfo.AllowUserToDeleteRows = false;
            this.dgv_AppaCertInfo.RowHeadersWidth = 5;
            this.dgv_AppaCertInfo.AutoGenerateColumns = false;
            this.dgv_AppaCertInfo.Name = "dgv_AppaCertInfo";
            this.dgv_AppaCertInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_AppaCertInfo_CellContentClick);
            // 
            // ac_CertNo
            // 
            this.ac_CertNo.DataPropertyName = "CertNo";
            this.ac_CertNo.HeaderText = "报告号";
            this.ac_CertNo.Width = 130;
            this.ac_CertNo.ReadOnly = true;
            this.ac_CertNo.Name = "ac_CertNo";
            // 
            // tpChargeInfo
            // 
            this.tpChargeInfo.Controls.Add(this.dgvCharge);
            this.tpChargeInfo.Controls.Add(this.lblChargeInfo_Total);
            this.tpChargeInfo.Text = "缴款信息";
            this.tpChargeInfo.UseVisualStyleBackColor = true;
            this.tpChargeInfo.Name = "tpChargeInfo";
            // 
            // lblChargeInfo_Total
            // 
            this.lblChargeInfo_Total.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblChargeInfo_Total.Size = new System.Drawing.Size(1000, 28);
            this.lblChargeInfo_Total.Text = "没有缴费记录。";
            this.lblChargeInfo_Total.Name = "lblChargeInfo_Total";
            // 
            // dgvCharge
            // 
            this.dgvCharge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cFormNo,
            this.cChargeNo,
            this.cChargeType,
            this.cCompanyName,
            this.cFeeCharge,
            this.cNameOfCharger,
            this.cDateOfCharge,
            this.cMemo});
            this.dgvCharge.ReadOnly = true;
            this.dgvCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCharge.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCharge.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCharge.RowTemplate.Height = 26;
            this.dgvCharge.AllowUserToAddRows = false;
            this.dgvCharge.AllowUserToDeleteRows = false;
            this.dgvCharge.RowHeadersWidth = 5;
            this.dgvCharge.AutoGenerateColumns = false;
            this.dgvCharge.Name = "dgvCharge";
            // 
            // cFormNo
            // 
            this.cFormNo.DataPropertyName = "FormNo";
            this.cFormNo.HeaderText = "订单号";
            this.cFormNo.Width = 110;
            this.cFormNo.ReadOnly = true;
            this.cFormNo.Name = "cFormNo";
            // 
            // cChargeNo
            // 
            this.cChargeNo.DataPropertyName = "ChargeNo";
            this.cChargeNo.HeaderText = "缴费单号";
            this.cChargeNo.Width = 120;
            this.cChargeNo.ReadOnly = true;
            this.cChargeNo.Name = "cChargeNo";
            // 
            // cChargeType
            // 
            this.cChargeType.DataPropertyName = "ChargeType";
            this.cChargeType.HeaderText = "缴费方式";
            this.cChargeType.Width = 90;
            this.cChargeType.ReadOnly = true;
            this.cChargeType.Name = "cChargeType";
            // 
            // cCompanyName
            // 
            this.cCompanyName.DataPropertyName = "CompanyName";
            this.cCompanyName.HeaderText = "缴费单位";
            this.cCompanyName.Width = 220;
            this.cCompanyName.ReadOnly = true;
            this.cCompanyName.Name = "cCompanyName";
            // 
            // cFeeCharge
            // 
            this.cFeeCharge.DataPropertyName = "FeeCharge";
            this.cFeeCharge.HeaderText = "缴款金额";
            this.cFeeCharge.Width = 100;
            this.cFeeCharge.ReadOnly = true;
            this.cFeeCharge.Name = "cFeeCharge";
            // 
            // cNameOfCharger
            // 
            this.cNameOfCharger.DataPropertyName = "NameOfCharger";
            this.cNameOfCharger.HeaderText = "收款人";
            this.cNameOfCharger.Width = 90;
            this.cNameOfCharger.ReadOnly = true;
            this.cNameOfCharger.Name = "cNameOfCharger";
            // 
            // cDateOfCharge
            // 
            this.cDateOfCharge.DataPropertyName = "DateOfCharge";
            this.cDateOfCharge.HeaderText = "缴费日期";
            this.cDateOfCharge.Width = 140;
            this.cDateOfCharge.ReadOnly = true;
            this.cDateOfCharge.Name = "cDateOfCharge";
            // 
            // cMemo
            // 
            this.cMemo.DataPropertyName = "Memo";
            this.cMemo.HeaderText = "备注";
            this.cMemo.Width = 200;
            this.cMemo.ReadOnly = true;
            this.cMemo.Name = "cMemo";
            // 
            // frmAppaQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.tcA);
            this.Controls.Add(this.pnlSta);
            this.Controls.Add(this.tcQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmAppaQuery";
            this.Text = "样品查询";
            this.Load += new System.EventHandler(this.frmAppaQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRecordByForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxByApparatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxByMul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Form)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Apparatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApparatusTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApparatusHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AppaCertInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCharge)).EndInit();
            this.tpChargeInfo.ResumeLayout(false);
            this.tpChargeInfo.PerformLayout();
            this.tpCert.ResumeLayout(false);
            this.tpCert.PerformLayout();
            this.tpFormHistory.ResumeLayout(false);
            this.tpFormHistory.PerformLayout();
            this.tpAppaHistory.ResumeLayout(false);
            this.tpAppaHistory.PerformLayout();
            this.tpTrack.ResumeLayout(false);
            this.tpTrack.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabControl2.PerformLayout();
            this.sca.Panel1.ResumeLayout(false);
            this.sca.Panel2.ResumeLayout(false);
            this.sca.ResumeLayout(false);
            this.sca.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.PerformLayout();
            this.tpForm.ResumeLayout(false);
            this.tpForm.PerformLayout();
            this.tcA.ResumeLayout(false);
            this.tcA.PerformLayout();
            this.pnlSta.ResumeLayout(false);
            this.pnlSta.PerformLayout();
            this.tpByMul.ResumeLayout(false);
            this.tpByMul.PerformLayout();
            this.tpByAppa.ResumeLayout(false);
            this.tpByAppa.PerformLayout();
            this.tpByForm.ResumeLayout(false);
            this.tpByForm.PerformLayout();
            this.tcQuery.ResumeLayout(false);
            this.tcQuery.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsAppaHistory.ResumeLayout(false);
            this.cmsAppaHistory.PerformLayout();
            this.cmsFormHistory.ResumeLayout(false);
            this.cmsFormHistory.PerformLayout();
            this.cmsCert.ResumeLayout(false);
            this.cmsCert.PerformLayout();
            this.cmsTrack.ResumeLayout(false);
            this.cmsTrack.PerformLayout();
            this.cmsAppa.ResumeLayout(false);
            this.cmsAppa.PerformLayout();
            this.cmsForm.ResumeLayout(false);
            this.cmsForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Platform.LinQData.ApparatusData.dsApparatus dsApparatus1;
        private System.Windows.Forms.BindingSource bsTTrack;
        private System.Windows.Forms.ContextMenuStrip cmsForm;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetForm;
        private System.Windows.Forms.ContextMenuStrip cmsAppa;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetAppa;
        private System.Windows.Forms.ContextMenuStrip cmsTrack;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetTrack;
        private System.Windows.Forms.ContextMenuStrip cmsCert;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetCert;
        private System.Windows.Forms.ContextMenuStrip cmsFormHistory;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetFormHistory;
        private System.Windows.Forms.ContextMenuStrip cmsAppaHistory;
        private System.Windows.Forms.ToolStripMenuItem tsmi_appahistory;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbOutPutApparatus;
        private System.Windows.Forms.TabControl tcQuery;
        private System.Windows.Forms.TabPage tpByForm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.CheckBox chkFormNoEquals;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbCompanyNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbCompanyShortName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbCompanyName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txbCertCompanyName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbFeeState;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbDepartment;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbTeam;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudMaxRecordByForm;
        private System.Windows.Forms.Button btnQueryByForm;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.TabPage tpByAppa;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txbAppa_Name;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txbAppa_Model;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txbAppa_ProductNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker DateFromQueryByA;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker DateToQueryByA;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nudMaxByApparatus;
        private System.Windows.Forms.Button btnQueryByApparatus;
        private System.Windows.Forms.TabPage tpByMul;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txbAgencyFA;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txbCompanyNameFA;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txbAppaNameFA;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txbAppModelFA;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txbAppaProductNoFA;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker dateFromFA;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dateToFA;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown nudMaxByMul;
        private System.Windows.Forms.Button btnQueryByFA;
        private System.Windows.Forms.Panel pnlSta;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txbAll_Sta_Quantity;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txbAll_Sta_QuantityFinished;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txbAll_Sta_QuantityNotFinish;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txbAll_Sta_Fee_Test;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txbAll_Sta_Fee_Maintain;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txbAll_Sta_Fee_Others;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txbAll_Sta_FeeTestTotal;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txbAll_DisSta_FeeTestTotal;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txbAll_Sta_FeeTraffic;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txbAll_Sta_FeeCtrip;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txbAll_Sta_FeePostBack;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txbAll_Sta_FeeAll;
        private System.Windows.Forms.CheckBox chkFQuery_ShowApparatusCycle;
        private System.Windows.Forms.TabControl tcA;
        private System.Windows.Forms.TabPage tpForm;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgv_Form;
        private System.Windows.Forms.SplitContainer sca;
        private System.Windows.Forms.DataGridView dgv_Apparatus;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tpTrack;
        private System.Windows.Forms.DataGridView dgvApparatusTrack;
        private System.Windows.Forms.TabPage tpAppaHistory;
        private System.Windows.Forms.DataGridView dgvApparatusHistory;
        private System.Windows.Forms.TabPage tpFormHistory;
        private System.Windows.Forms.DataGridView dgvFormHistory;
        private System.Windows.Forms.TabPage tpCert;
        private System.Windows.Forms.DataGridView dgv_AppaCertInfo;
        private System.Windows.Forms.DataGridViewLinkColumn ac_CertNo;
        private System.Windows.Forms.TabPage tpChargeInfo;
        private System.Windows.Forms.Label lblChargeInfo_Total;
        private System.Windows.Forms.DataGridView dgvCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cChargeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cChargeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFeeCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNameOfCharger;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDateOfCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMemo;
    }
}
