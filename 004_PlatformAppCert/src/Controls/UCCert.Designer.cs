namespace Platform.App.Cert.Controls
{
    partial class UCCert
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.tsbnGetOrder = new System.Windows.Forms.ToolStripButton();
            this.tsbnModel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbnResult = new System.Windows.Forms.ToolStripButton();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCertNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFormNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numFormItemNo = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRecordNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpAcceptDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpFinishDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpValidDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCertCompanyName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCertCompanyAddress = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtProductNo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtManufacturer = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbCertType = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtConclusion = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPlace = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.numPeriod = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTemperature = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtHumidity = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPressure = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtOthers = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtLimited = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtChangeCertNo = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbExcuteMan = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbCheckMan = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtEquipmentNo = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numPages = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbResultSign = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.numFeePrice = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.numFeeMaintain = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.numFeeOther = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.txtFeeMemo = new System.Windows.Forms.TextBox();
            this.chkIsCnas = new System.Windows.Forms.CheckBox();
            this.chkIsAuthorization = new System.Windows.Forms.CheckBox();
            this.chkIsImport = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpEquipment = new System.Windows.Forms.GroupBox();
            this.dgvEquipment = new System.Windows.Forms.DataGridView();
            this.colEItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEEquipmentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colECertificationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEDateOfValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colERange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colETech = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpAccording = new System.Windows.Forms.GroupBox();
            this.dgvAccording = new System.Windows.Forms.DataGridView();
            this.colAItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colANo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ts.SuspendLayout();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpEquipment.SuspendLayout();
            this.grpAccording.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFormItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeeMaintain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeeOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbnGetOrder,
            this.tsbnModel,
            this.toolStripSeparator1,
            this.tsbnResult});
            this.ts.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(968, 28);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            // 
            // tsbnGetOrder
            // 
            this.tsbnGetOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnGetOrder.Name = "tsbnGetOrder";
            this.tsbnGetOrder.Size = new System.Drawing.Size(60, 25);
            this.tsbnGetOrder.Text = "读取订单";
            this.tsbnGetOrder.Click += new System.EventHandler(this.tsbnGetOrder_Click);
            // 
            // tsbnModel
            // 
            this.tsbnModel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnModel.Name = "tsbnModel";
            this.tsbnModel.Size = new System.Drawing.Size(60, 25);
            this.tsbnModel.Text = "选择模板";
            this.tsbnModel.Click += new System.EventHandler(this.tsbnModel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbnResult
            // 
            this.tsbnResult.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnResult.Name = "tsbnResult";
            this.tsbnResult.Size = new System.Drawing.Size(60, 25);
            this.tsbnResult.Text = "结果录入";
            this.tsbnResult.Click += new System.EventHandler(this.tsbnResult_Click);
            // 
            // tlpMain
            // 
            this.tlpMain.Controls.Add(this.label1, 0, 0);
            this.tlpMain.Controls.Add(this.txtCertNo, 1, 0);
            this.tlpMain.Controls.Add(this.label2, 2, 0);
            this.tlpMain.Controls.Add(this.cmbGroup, 3, 0);
            this.tlpMain.Controls.Add(this.label3, 4, 0);
            this.tlpMain.Controls.Add(this.txtFormNo, 5, 0);
            this.tlpMain.Controls.Add(this.label4, 6, 0);
            this.tlpMain.Controls.Add(this.numFormItemNo, 7, 0);
            this.tlpMain.Controls.Add(this.label5, 0, 1);
            this.tlpMain.Controls.Add(this.txtRecordNo, 1, 1);
            this.tlpMain.Controls.Add(this.label6, 2, 1);
            this.tlpMain.Controls.Add(this.dtpAcceptDate, 3, 1);
            this.tlpMain.Controls.Add(this.label7, 4, 1);
            this.tlpMain.Controls.Add(this.dtpFinishDate, 5, 1);
            this.tlpMain.Controls.Add(this.label8, 6, 1);
            this.tlpMain.Controls.Add(this.dtpValidDate, 7, 1);
            this.tlpMain.Controls.Add(this.label9, 0, 2);
            this.tlpMain.Controls.Add(this.txtCertCompanyName, 1, 2);
            this.tlpMain.Controls.Add(this.label10, 2, 2);
            this.tlpMain.Controls.Add(this.txtCertCompanyAddress, 3, 2);
            this.tlpMain.Controls.Add(this.label11, 4, 2);
            this.tlpMain.Controls.Add(this.txtName, 5, 2);
            this.tlpMain.Controls.Add(this.label12, 6, 2);
            this.tlpMain.Controls.Add(this.txtModel, 7, 2);
            this.tlpMain.Controls.Add(this.label13, 0, 3);
            this.tlpMain.Controls.Add(this.txtProductNo, 1, 3);
            this.tlpMain.Controls.Add(this.label14, 2, 3);
            this.tlpMain.Controls.Add(this.txtManufacturer, 3, 3);
            this.tlpMain.Controls.Add(this.label15, 4, 3);
            this.tlpMain.Controls.Add(this.cmbCertType, 5, 3);
            this.tlpMain.Controls.Add(this.label16, 6, 3);
            this.tlpMain.Controls.Add(this.txtConclusion, 7, 3);
            this.tlpMain.Controls.Add(this.label17, 0, 4);
            this.tlpMain.Controls.Add(this.txtPlace, 1, 4);
            this.tlpMain.Controls.Add(this.label18, 2, 4);
            this.tlpMain.Controls.Add(this.numPeriod, 3, 4);
            this.tlpMain.Controls.Add(this.label19, 4, 4);
            this.tlpMain.Controls.Add(this.txtTemperature, 5, 4);
            this.tlpMain.Controls.Add(this.label20, 6, 4);
            this.tlpMain.Controls.Add(this.txtHumidity, 7, 4);
            this.tlpMain.Controls.Add(this.label21, 0, 5);
            this.tlpMain.Controls.Add(this.txtPressure, 1, 5);
            this.tlpMain.Controls.Add(this.label22, 2, 5);
            this.tlpMain.Controls.Add(this.txtOthers, 3, 5);
            this.tlpMain.Controls.Add(this.label23, 4, 5);
            this.tlpMain.Controls.Add(this.txtLimited, 5, 5);
            this.tlpMain.Controls.Add(this.label24, 6, 5);
            this.tlpMain.Controls.Add(this.txtChangeCertNo, 7, 5);
            this.tlpMain.Controls.Add(this.label25, 0, 6);
            this.tlpMain.Controls.Add(this.cmbExcuteMan, 1, 6);
            this.tlpMain.Controls.Add(this.label26, 2, 6);
            this.tlpMain.Controls.Add(this.cmbCheckMan, 3, 6);
            this.tlpMain.Controls.Add(this.label27, 4, 6);
            this.tlpMain.Controls.Add(this.txtEquipmentNo, 5, 6);
            this.tlpMain.Controls.Add(this.label28, 6, 6);
            this.tlpMain.Controls.Add(this.numPages, 7, 6);
            this.tlpMain.Controls.Add(this.label29, 0, 7);
            this.tlpMain.Controls.Add(this.cmbResultSign, 1, 7);
            this.tlpMain.Controls.Add(this.label30, 2, 7);
            this.tlpMain.Controls.Add(this.numFeePrice, 3, 7);
            this.tlpMain.Controls.Add(this.label31, 4, 7);
            this.tlpMain.Controls.Add(this.numFeeMaintain, 5, 7);
            this.tlpMain.Controls.Add(this.label32, 6, 7);
            this.tlpMain.Controls.Add(this.numFeeOther, 7, 7);
            this.tlpMain.Controls.Add(this.label33, 0, 8);
            this.tlpMain.Controls.Add(this.txtFeeMemo, 1, 8);
            this.tlpMain.Controls.Add(this.chkIsCnas, 3, 8);
            this.tlpMain.Controls.Add(this.chkIsAuthorization, 5, 8);
            this.tlpMain.Controls.Add(this.chkIsImport, 7, 8);
            this.tlpMain.ColumnCount = 8;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.AutoSize = true;
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpMain.Location = new System.Drawing.Point(0, 28);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 9;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.Size = new System.Drawing.Size(968, 292);
            this.tlpMain.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "报告编号";
            // 
            // txtCertNo
            // 
            this.txtCertNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCertNo.Name = "txtCertNo";
            this.txtCertNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "专业组";
            // 
            // cmbGroup
            // 
            this.cmbGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.TabIndex = 2;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "订单号";
            // 
            // txtFormNo
            // 
            this.txtFormNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFormNo.Name = "txtFormNo";
            this.txtFormNo.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "序号";
            // 
            // numFormItemNo
            // 
            this.numFormItemNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numFormItemNo.Name = "numFormItemNo";
            this.numFormItemNo.TabIndex = 4;
            this.numFormItemNo.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "原始记录号";
            // 
            // txtRecordNo
            // 
            this.txtRecordNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecordNo.Name = "txtRecordNo";
            this.txtRecordNo.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "送检日期";
            // 
            // dtpAcceptDate
            // 
            this.dtpAcceptDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAcceptDate.Name = "dtpAcceptDate";
            this.dtpAcceptDate.TabIndex = 6;
            this.dtpAcceptDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "检测日期";
            // 
            // dtpFinishDate
            // 
            this.dtpFinishDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFinishDate.Name = "dtpFinishDate";
            this.dtpFinishDate.TabIndex = 7;
            this.dtpFinishDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "有效期至";
            // 
            // dtpValidDate
            // 
            this.dtpValidDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpValidDate.Name = "dtpValidDate";
            this.dtpValidDate.TabIndex = 8;
            this.dtpValidDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidDate.ShowCheckBox = true;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "委托方";
            // 
            // txtCertCompanyName
            // 
            this.txtCertCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCertCompanyName.Name = "txtCertCompanyName";
            this.txtCertCompanyName.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "委托方地址";
            // 
            // txtCertCompanyAddress
            // 
            this.txtCertCompanyAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCertCompanyAddress.Name = "txtCertCompanyAddress";
            this.txtCertCompanyAddress.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "样品名称";
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Text = "型号规格";
            // 
            // txtModel
            // 
            this.txtModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtModel.Name = "txtModel";
            this.txtModel.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Text = "出厂编号";
            // 
            // txtProductNo
            // 
            this.txtProductNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductNo.Name = "txtProductNo";
            this.txtProductNo.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.Text = "制造厂";
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.Text = "报告类型";
            // 
            // cmbCertType
            // 
            this.cmbCertType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.TabIndex = 15;
            this.cmbCertType.FormattingEnabled = true;
            this.cmbCertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.Text = "结论";
            // 
            // txtConclusion
            // 
            this.txtConclusion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConclusion.Name = "txtConclusion";
            this.txtConclusion.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.Text = "检测地点";
            // 
            // txtPlace
            // 
            this.txtPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.Text = "周期(月)";
            // 
            // numPeriod
            // 
            this.numPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numPeriod.Name = "numPeriod";
            this.numPeriod.TabIndex = 18;
            this.numPeriod.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Name = "label19";
            this.label19.Text = "温度";
            // 
            // txtTemperature
            // 
            this.txtTemperature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Name = "label20";
            this.label20.Text = "湿度";
            // 
            // txtHumidity
            // 
            this.txtHumidity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHumidity.Name = "txtHumidity";
            this.txtHumidity.TabIndex = 20;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Name = "label21";
            this.label21.Text = "气压";
            // 
            // txtPressure
            // 
            this.txtPressure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPressure.Name = "txtPressure";
            this.txtPressure.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Name = "label22";
            this.label22.Text = "其他";
            // 
            // txtOthers
            // 
            this.txtOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOthers.Name = "txtOthers";
            this.txtOthers.TabIndex = 22;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Name = "label23";
            this.label23.Text = "限用说明";
            // 
            // txtLimited
            // 
            this.txtLimited.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLimited.Name = "txtLimited";
            this.txtLimited.TabIndex = 23;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Name = "label24";
            this.label24.Text = "原报告号";
            // 
            // txtChangeCertNo
            // 
            this.txtChangeCertNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChangeCertNo.Name = "txtChangeCertNo";
            this.txtChangeCertNo.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Name = "label25";
            this.label25.Text = "检定员";
            // 
            // cmbExcuteMan
            // 
            this.cmbExcuteMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbExcuteMan.Name = "cmbExcuteMan";
            this.cmbExcuteMan.TabIndex = 25;
            this.cmbExcuteMan.FormattingEnabled = true;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Name = "label26";
            this.label26.Text = "复核员";
            // 
            // cmbCheckMan
            // 
            this.cmbCheckMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCheckMan.Name = "cmbCheckMan";
            this.cmbCheckMan.TabIndex = 26;
            this.cmbCheckMan.FormattingEnabled = true;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Name = "label27";
            this.label27.Text = "设备号";
            // 
            // txtEquipmentNo
            // 
            this.txtEquipmentNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEquipmentNo.Name = "txtEquipmentNo";
            this.txtEquipmentNo.TabIndex = 27;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.Name = "label28";
            this.label28.Text = "页数";
            // 
            // numPages
            // 
            this.numPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numPages.Name = "numPages";
            this.numPages.TabIndex = 28;
            this.numPages.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label29.AutoSize = true;
            this.label29.Name = "label29";
            this.label29.Text = "结果页";
            // 
            // cmbResultSign
            // 
            this.cmbResultSign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbResultSign.Name = "cmbResultSign";
            this.cmbResultSign.TabIndex = 29;
            this.cmbResultSign.FormattingEnabled = true;
            this.cmbResultSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.Name = "label30";
            this.label30.Text = "检定费";
            // 
            // numFeePrice
            // 
            this.numFeePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numFeePrice.Name = "numFeePrice";
            this.numFeePrice.TabIndex = 30;
            this.numFeePrice.DecimalPlaces = 2;
            this.numFeePrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label31.AutoSize = true;
            this.label31.Name = "label31";
            this.label31.Text = "修理费";
            // 
            // numFeeMaintain
            // 
            this.numFeeMaintain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numFeeMaintain.Name = "numFeeMaintain";
            this.numFeeMaintain.TabIndex = 31;
            this.numFeeMaintain.DecimalPlaces = 2;
            this.numFeeMaintain.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label32.AutoSize = true;
            this.label32.Name = "label32";
            this.label32.Text = "其他费";
            // 
            // numFeeOther
            // 
            this.numFeeOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numFeeOther.Name = "numFeeOther";
            this.numFeeOther.TabIndex = 32;
            this.numFeeOther.DecimalPlaces = 2;
            this.numFeeOther.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label33.AutoSize = true;
            this.label33.Name = "label33";
            this.label33.Text = "费用说明";
            // 
            // txtFeeMemo
            // 
            this.txtFeeMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFeeMemo.Name = "txtFeeMemo";
            this.txtFeeMemo.TabIndex = 33;
            // 
            // chkIsCnas
            // 
            this.chkIsCnas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCnas.Name = "chkIsCnas";
            this.chkIsCnas.TabIndex = 34;
            this.chkIsCnas.AutoSize = true;
            this.chkIsCnas.Text = "CNAS";
            this.chkIsCnas.UseVisualStyleBackColor = true;
            // 
            // chkIsAuthorization
            // 
            this.chkIsAuthorization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsAuthorization.Name = "chkIsAuthorization";
            this.chkIsAuthorization.TabIndex = 35;
            this.chkIsAuthorization.AutoSize = true;
            this.chkIsAuthorization.Text = "授权";
            this.chkIsAuthorization.UseVisualStyleBackColor = true;
            // 
            // chkIsImport
            // 
            this.chkIsImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsImport.Name = "chkIsImport";
            this.chkIsImport.TabIndex = 36;
            this.chkIsImport.AutoSize = true;
            this.chkIsImport.Text = "进口";
            this.chkIsImport.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpEquipment);
            this.splitContainer1.Panel2.Controls.Add(this.grpAccording);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 320);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(968, 300);
            this.splitContainer1.SplitterDistance = 600;
            this.splitContainer1.TabIndex = 40;
            // 
            // grpEquipment
            // 
            this.grpEquipment.Controls.Add(this.dgvEquipment);
            this.grpEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEquipment.Name = "grpEquipment";
            this.grpEquipment.Text = "计量标准器具";
            this.grpEquipment.TabIndex = 0;
            // 
            // dgvEquipment
            // 
            this.dgvEquipment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEItemNo,
            this.colEEquipmentNo,
            this.colEName,
            this.colEModel,
            this.colECertificationNo,
            this.colEDateOfValid,
            this.colERange,
            this.colETech});
            this.dgvEquipment.AllowUserToDeleteRows = false;
            this.dgvEquipment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEquipment.Location = new System.Drawing.Point(0, 0);
            this.dgvEquipment.Name = "dgvEquipment";
            this.dgvEquipment.RowTemplate.Height = 23;
            this.dgvEquipment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEquipment.Size = new System.Drawing.Size(400, 300);
            this.dgvEquipment.TabIndex = 0;
            this.dgvEquipment.AllowUserToAddRows = true;
            // 
            // colEItemNo
            // 
            this.colEItemNo.DataPropertyName = "ItemNo";
            this.colEItemNo.HeaderText = "序号";
            this.colEItemNo.Name = "colEItemNo";
            this.colEItemNo.ValueType = typeof(short);
            this.colEItemNo.Width = 50;
            // 
            // colEEquipmentNo
            // 
            this.colEEquipmentNo.DataPropertyName = "EquipmentNo";
            this.colEEquipmentNo.HeaderText = "设备编号";
            this.colEEquipmentNo.Name = "colEEquipmentNo";
            this.colEEquipmentNo.Width = 90;
            // 
            // colEName
            // 
            this.colEName.DataPropertyName = "Name";
            this.colEName.HeaderText = "名称";
            this.colEName.Name = "colEName";
            this.colEName.Width = 120;
            // 
            // colEModel
            // 
            this.colEModel.DataPropertyName = "Model";
            this.colEModel.HeaderText = "型号";
            this.colEModel.Name = "colEModel";
            this.colEModel.Width = 90;
            // 
            // colECertificationNo
            // 
            this.colECertificationNo.DataPropertyName = "CertificationNo";
            this.colECertificationNo.HeaderText = "证书编号";
            this.colECertificationNo.Name = "colECertificationNo";
            this.colECertificationNo.Width = 100;
            // 
            // colEDateOfValid
            // 
            this.colEDateOfValid.DataPropertyName = "DateOfValid";
            this.colEDateOfValid.HeaderText = "有效期至";
            this.colEDateOfValid.Name = "colEDateOfValid";
            this.colEDateOfValid.ValueType = typeof(System.DateTime);
            this.colEDateOfValid.Width = 90;
            // 
            // colERange
            // 
            this.colERange.DataPropertyName = "Range";
            this.colERange.HeaderText = "测量范围";
            this.colERange.Name = "colERange";
            this.colERange.Width = 100;
            // 
            // colETech
            // 
            this.colETech.DataPropertyName = "Tech";
            this.colETech.HeaderText = "技术指标";
            this.colETech.Name = "colETech";
            this.colETech.Width = 100;
            // 
            // grpAccording
            // 
            this.grpAccording.Controls.Add(this.dgvAccording);
            this.grpAccording.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAccording.Name = "grpAccording";
            this.grpAccording.Text = "技术依据";
            this.grpAccording.TabIndex = 0;
            // 
            // dgvAccording
            // 
            this.dgvAccording.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAItemNo,
            this.colANo,
            this.colAName});
            this.dgvAccording.AllowUserToDeleteRows = false;
            this.dgvAccording.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccording.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccording.Location = new System.Drawing.Point(0, 0);
            this.dgvAccording.Name = "dgvAccording";
            this.dgvAccording.RowTemplate.Height = 23;
            this.dgvAccording.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccording.Size = new System.Drawing.Size(400, 300);
            this.dgvAccording.TabIndex = 0;
            this.dgvAccording.AllowUserToAddRows = true;
            // 
            // colAItemNo
            // 
            this.colAItemNo.DataPropertyName = "ItemNo";
            this.colAItemNo.HeaderText = "序号";
            this.colAItemNo.Name = "colAItemNo";
            this.colAItemNo.ValueType = typeof(short);
            this.colAItemNo.Width = 50;
            // 
            // colANo
            // 
            this.colANo.DataPropertyName = "No";
            this.colANo.HeaderText = "编号";
            this.colANo.Name = "colANo";
            this.colANo.Width = 100;
            // 
            // colAName
            // 
            this.colAName.DataPropertyName = "Name";
            this.colAName.HeaderText = "名称";
            this.colAName.Name = "colAName";
            this.colAName.Width = 160;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // UCCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ts);
            this.Name = "UCCert";
            this.Size = new System.Drawing.Size(968, 623);
            this.grpAccording.ResumeLayout(false);
            this.grpAccording.PerformLayout();
            this.grpEquipment.ResumeLayout(false);
            this.grpEquipment.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFormItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeeMaintain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeeOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton tsbnGetOrder;
        private System.Windows.Forms.ToolStripButton tsbnModel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbnResult;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCertNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFormNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numFormItemNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRecordNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpAcceptDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpFinishDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpValidDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCertCompanyName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCertCompanyAddress;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtProductNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtManufacturer;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbCertType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtConclusion;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPlace;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numPeriod;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtTemperature;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtHumidity;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPressure;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtOthers;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtLimited;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtChangeCertNo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbExcuteMan;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbCheckMan;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtEquipmentNo;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numPages;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbResultSign;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown numFeePrice;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown numFeeMaintain;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown numFeeOther;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtFeeMemo;
        private System.Windows.Forms.CheckBox chkIsCnas;
        private System.Windows.Forms.CheckBox chkIsAuthorization;
        private System.Windows.Forms.CheckBox chkIsImport;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grpEquipment;
        private System.Windows.Forms.DataGridView dgvEquipment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEEquipmentNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colECertificationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEDateOfValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colERange;
        private System.Windows.Forms.DataGridViewTextBoxColumn colETech;
        private System.Windows.Forms.GroupBox grpAccording;
        private System.Windows.Forms.DataGridView dgvAccording;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colANo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
