namespace Platform.App.Apparatus.appaTrack
{
    partial class frmTake
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsApparatus1 = new Platform.LinQData.ApparatusData.dsApparatus();
            this.dsOutAppa = new Platform.LinQData.ApparatusData.dsApparatus();
            this.bsAppaOut = new System.Windows.Forms.BindingSource(this.components);
            this.cmsForm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_SetForm = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAppa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSetAppa = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlQuery = new System.Windows.Forms.Panel();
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
            this.chkFQuery_ShowApparatusCycle = new System.Windows.Forms.CheckBox();
            this.btnQueryByForm = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_Form = new System.Windows.Forms.DataGridView();
            this.sca = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_SelectAll1 = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectAlert1 = new System.Windows.Forms.ToolStripButton();
            this.tsb_SelectNo1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbConfirm = new System.Windows.Forms.ToolStripButton();
            this.tsbAddTo = new System.Windows.Forms.ToolStripButton();
            this.tsbOneKey = new System.Windows.Forms.ToolStripButton();
            this.dgv_Apparatus = new System.Windows.Forms.DataGridView();
            this.pnlOut = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.txbFeeListNo = new System.Windows.Forms.TextBox();
            this.btnInput = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.txbTakeCompany = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txbTakeMan = new System.Windows.Forms.TextBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbConfirmMul = new System.Windows.Forms.ToolStripButton();
            this.tsbReSet = new System.Windows.Forms.ToolStripButton();
            this.dgvAppaOut = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOutAppa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAppaOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRecordByForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Form)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Apparatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppaOut)).BeginInit();
            this.cmsForm.SuspendLayout();
            this.cmsAppa.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.sca.Panel1.SuspendLayout();
            this.sca.Panel2.SuspendLayout();
            this.sca.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlOut.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsApparatus1
            // 
            this.dsApparatus1.DataSetName = "dsApparatus";
            // 
            // dsOutAppa
            // 
            this.dsOutAppa.DataSetName = "dsApparatus";
            // 
            // bsAppaOut
            // 
            this.bsAppaOut.DataMember = "pdGetAppaListForQuery";
            this.bsAppaOut.DataSource = this.dsOutAppa;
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
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.btnReset);
            this.pnlQuery.Controls.Add(this.btnQueryByForm);
            this.pnlQuery.Controls.Add(this.chkFQuery_ShowApparatusCycle);
            this.pnlQuery.Controls.Add(this.nudMaxRecordByForm);
            this.pnlQuery.Controls.Add(this.label12);
            this.pnlQuery.Controls.Add(this.cmbTeam);
            this.pnlQuery.Controls.Add(this.label11);
            this.pnlQuery.Controls.Add(this.cmbDepartment);
            this.pnlQuery.Controls.Add(this.label10);
            this.pnlQuery.Controls.Add(this.cmbFeeState);
            this.pnlQuery.Controls.Add(this.label9);
            this.pnlQuery.Controls.Add(this.cmbType);
            this.pnlQuery.Controls.Add(this.label8);
            this.pnlQuery.Controls.Add(this.DateTo);
            this.pnlQuery.Controls.Add(this.label7);
            this.pnlQuery.Controls.Add(this.DateFrom);
            this.pnlQuery.Controls.Add(this.label6);
            this.pnlQuery.Controls.Add(this.txbCertCompanyName);
            this.pnlQuery.Controls.Add(this.label5);
            this.pnlQuery.Controls.Add(this.txbCompanyName);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.txbCompanyShortName);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.txbCompanyNo);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.chkFormNoEquals);
            this.pnlQuery.Controls.Add(this.txbFormNo);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1200, 84);
            this.pnlQuery.Name = "pnlQuery";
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
            this.cmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbDepartment_SelectedIndexChanged_1);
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
            // chkFQuery_ShowApparatusCycle
            // 
            this.chkFQuery_ShowApparatusCycle.Location = new System.Drawing.Point(980, 46);
            this.chkFQuery_ShowApparatusCycle.AutoSize = true;
            this.chkFQuery_ShowApparatusCycle.Text = "显示提货栏";
            this.chkFQuery_ShowApparatusCycle.Checked = true;
            this.chkFQuery_ShowApparatusCycle.Name = "chkFQuery_ShowApparatusCycle";
            this.chkFQuery_ShowApparatusCycle.CheckedChanged += new System.EventHandler(this.chkFQuery_ShowApparatusCycle_CheckedChanged);
            // 
            // btnQueryByForm
            // 
            this.btnQueryByForm.Location = new System.Drawing.Point(1090, 7);
            this.btnQueryByForm.Size = new System.Drawing.Size(100, 28);
            this.btnQueryByForm.Text = "查询(&Q)";
            this.btnQueryByForm.UseVisualStyleBackColor = true;
            this.btnQueryByForm.Name = "btnQueryByForm";
            this.btnQueryByForm.Click += new System.EventHandler(this.btnQueryByForm_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(1090, 43);
            this.btnReset.Size = new System.Drawing.Size(100, 28);
            this.btnReset.Text = "重置(&R)";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgv_Form);
            this.splitContainer1.Panel2.Controls.Add(this.sca);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 220;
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
            this.sca.Panel1.Controls.Add(this.toolStrip1);
            this.sca.Panel2.Controls.Add(this.dgvAppaOut);
            this.sca.Panel2.Controls.Add(this.toolStrip2);
            this.sca.Panel2.Controls.Add(this.pnlOut);
            this.sca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sca.SplitterDistance = 620;
            this.sca.Name = "sca";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_SelectAll1,
            this.tsbSelectAlert1,
            this.tsb_SelectNo1,
            this.toolStripSeparator1,
            this.tsbConfirm,
            this.tsbAddTo,
            this.tsbOneKey});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsb_SelectAll1
            // 
            this.tsb_SelectAll1.Text = "全选(&S)";
            this.tsb_SelectAll1.Name = "tsb_SelectAll1";
            this.tsb_SelectAll1.Click += new System.EventHandler(this.tsb_SelectAll1_Click);
            // 
            // tsbSelectAlert1
            // 
            this.tsbSelectAlert1.Text = "反选(&A)";
            this.tsbSelectAlert1.Name = "tsbSelectAlert1";
            this.tsbSelectAlert1.Click += new System.EventHandler(this.tsbSelectAlert1_Click);
            // 
            // tsb_SelectNo1
            // 
            this.tsb_SelectNo1.Text = "不选(&C)";
            this.tsb_SelectNo1.Name = "tsb_SelectNo1";
            this.tsb_SelectNo1.Click += new System.EventHandler(this.tsb_SelectNo1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbConfirm
            // 
            this.tsbConfirm.Text = "直接提货(&T)";
            this.tsbConfirm.Name = "tsbConfirm";
            this.tsbConfirm.Click += new System.EventHandler(this.tsbConfirm_Click);
            // 
            // tsbAddTo
            // 
            this.tsbAddTo.Text = "加入(&J)";
            this.tsbAddTo.Name = "tsbAddTo";
            this.tsbAddTo.Click += new System.EventHandler(this.tsbAddTo_Click);
            // 
            // tsbOneKey
            // 
            this.tsbOneKey.Text = "一键出仓(&O)";
            this.tsbOneKey.Name = "tsbOneKey";
            this.tsbOneKey.Click += new System.EventHandler(this.tsbOneKey_Click);
            // 
            // dgv_Apparatus
            // 
            this.dgv_Apparatus.AutoGenerateColumns = false;
            this.dgv_Apparatus.ContextMenuStrip = this.cmsAppa;
            this.dgv_Apparatus.DataMember = "pdGetAppaListForQuery";
            this.dgv_Apparatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Apparatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Apparatus.ReadOnly = false;
            this.dgv_Apparatus.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_Apparatus.RowTemplate.Height = 26;
            this.dgv_Apparatus.AllowUserToAddRows = false;
            this.dgv_Apparatus.AllowUserToDeleteRows = false;
            this.dgv_Apparatus.RowHeadersWidth = 5;
            this.dgv_Apparatus.DataSource = this.dsApparatus1;
            this.dgv_Apparatus.Name = "dgv_Apparatus";
            // 
            // pnlOut
            // 
            this.pnlOut.Controls.Add(this.txbTakeMan);
            this.pnlOut.Controls.Add(this.label15);
            this.pnlOut.Controls.Add(this.txbTakeCompany);
            this.pnlOut.Controls.Add(this.label14);
            this.pnlOut.Controls.Add(this.btnInput);
            this.pnlOut.Controls.Add(this.txbFeeListNo);
            this.pnlOut.Controls.Add(this.label13);
            this.pnlOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOut.Size = new System.Drawing.Size(560, 76);
            this.pnlOut.Name = "pnlOut";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(4, 9);
            this.label13.AutoSize = true;
            this.label13.Text = "收费清单:";
            this.label13.Name = "label13";
            // 
            // txbFeeListNo
            // 
            this.txbFeeListNo.Location = new System.Drawing.Point(87, 6);
            this.txbFeeListNo.Size = new System.Drawing.Size(140, 26);
            this.txbFeeListNo.Name = "txbFeeListNo";
            this.txbFeeListNo.TextChanged += new System.EventHandler(this.txbFeeListNo_TextChanged);
            // 
            // btnInput
            // 
            this.btnInput.Location = new System.Drawing.Point(232, 5);
            this.btnInput.Size = new System.Drawing.Size(80, 28);
            this.btnInput.Text = "读入(&I)";
            this.btnInput.UseVisualStyleBackColor = true;
            this.btnInput.Name = "btnInput";
            this.btnInput.Click += new System.EventHandler(this.btnInput_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(4, 45);
            this.label14.AutoSize = true;
            this.label14.Text = "提货单位:";
            this.label14.Name = "label14";
            // 
            // txbTakeCompany
            // 
            this.txbTakeCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.txbTakeCompany.Location = new System.Drawing.Point(87, 42);
            this.txbTakeCompany.Size = new System.Drawing.Size(180, 26);
            this.txbTakeCompany.Name = "txbTakeCompany";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(280, 45);
            this.label15.AutoSize = true;
            this.label15.Text = "提货人:";
            this.label15.Name = "label15";
            // 
            // txbTakeMan
            // 
            this.txbTakeMan.Location = new System.Drawing.Point(348, 42);
            this.txbTakeMan.Size = new System.Drawing.Size(100, 26);
            this.txbTakeMan.Name = "txbTakeMan";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbConfirmMul,
            this.tsbReSet});
            this.toolStrip2.Name = "toolStrip2";
            // 
            // tsbConfirmMul
            // 
            this.tsbConfirmMul.Text = "批量提货(&M)";
            this.tsbConfirmMul.Name = "tsbConfirmMul";
            this.tsbConfirmMul.Click += new System.EventHandler(this.tsbConfirmMul_Click);
            // 
            // tsbReSet
            // 
            this.tsbReSet.Text = "清空(&E)";
            this.tsbReSet.Name = "tsbReSet";
            this.tsbReSet.Click += new System.EventHandler(this.tsbReSet_Click);
            // 
            // dgvAppaOut
            // 
            this.dgvAppaOut.AutoGenerateColumns = false;
            this.dgvAppaOut.ReadOnly = true;
            this.dgvAppaOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppaOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAppaOut.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAppaOut.RowTemplate.Height = 26;
            this.dgvAppaOut.AllowUserToAddRows = false;
            this.dgvAppaOut.AllowUserToDeleteRows = false;
            this.dgvAppaOut.RowHeadersWidth = 5;
            this.dgvAppaOut.DataSource = this.bsAppaOut;
            this.dgvAppaOut.Name = "dgvAppaOut";
            // 
            // frmTake
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlQuery);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmTake";
            this.Text = "发件";
            this.Load += new System.EventHandler(this.frmTake_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOutAppa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAppaOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRecordByForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Form)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Apparatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppaOut)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pnlOut.ResumeLayout(false);
            this.pnlOut.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.sca.Panel1.ResumeLayout(false);
            this.sca.Panel2.ResumeLayout(false);
            this.sca.ResumeLayout(false);
            this.sca.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.PerformLayout();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.cmsAppa.ResumeLayout(false);
            this.cmsAppa.PerformLayout();
            this.cmsForm.ResumeLayout(false);
            this.cmsForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Platform.LinQData.ApparatusData.dsApparatus dsApparatus1;
        private Platform.LinQData.ApparatusData.dsApparatus dsOutAppa;
        private System.Windows.Forms.BindingSource bsAppaOut;
        private System.Windows.Forms.ContextMenuStrip cmsForm;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetForm;
        private System.Windows.Forms.ContextMenuStrip cmsAppa;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetAppa;
        private System.Windows.Forms.Panel pnlQuery;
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
        private System.Windows.Forms.CheckBox chkFQuery_ShowApparatusCycle;
        private System.Windows.Forms.Button btnQueryByForm;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgv_Form;
        private System.Windows.Forms.SplitContainer sca;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb_SelectAll1;
        private System.Windows.Forms.ToolStripButton tsbSelectAlert1;
        private System.Windows.Forms.ToolStripButton tsb_SelectNo1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbConfirm;
        private System.Windows.Forms.ToolStripButton tsbAddTo;
        private System.Windows.Forms.ToolStripButton tsbOneKey;
        private System.Windows.Forms.DataGridView dgv_Apparatus;
        private System.Windows.Forms.Panel pnlOut;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txbFeeListNo;
        private System.Windows.Forms.Button btnInput;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox txbTakeCompany;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txbTakeMan;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbConfirmMul;
        private System.Windows.Forms.ToolStripButton tsbReSet;
        private System.Windows.Forms.DataGridView dgvAppaOut;
    }
}
