namespace Platform.App.Charge
{
    partial class frmCharge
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
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lbldtpFrom = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lbldtpTo = new System.Windows.Forms.Label();
            this.txbCompany = new System.Windows.Forms.TextBox();
            this.lbltxbCompany = new System.Windows.Forms.Label();
            this.txbShortName = new System.Windows.Forms.TextBox();
            this.lbltxbShortName = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.lbltxbFormNo = new System.Windows.Forms.Label();
            this.btnQueryForm = new System.Windows.Forms.Button();
            this.txbFeeListNo = new System.Windows.Forms.TextBox();
            this.lbltxbFeeListNo = new System.Windows.Forms.Label();
            this.btnReadFeeList = new System.Windows.Forms.Button();
            this.dgvChargeForm = new System.Windows.Forms.DataGridView();
            this.dgvChargeAppa = new System.Windows.Forms.DataGridView();
            this.txbCompanyNo = new System.Windows.Forms.TextBox();
            this.lbltxbCompanyNo = new System.Windows.Forms.Label();
            this.txbCompanyName = new System.Windows.Forms.TextBox();
            this.lbltxbCompanyName = new System.Windows.Forms.Label();
            this.cmbChargeType = new System.Windows.Forms.ComboBox();
            this.lblcmbChargeType = new System.Windows.Forms.Label();
            this.txbBillNo = new System.Windows.Forms.TextBox();
            this.lbltxbBillNo = new System.Windows.Forms.Label();
            this.nudGetMoney = new System.Windows.Forms.NumericUpDown();
            this.lblnudGetMoney = new System.Windows.Forms.Label();
            this.txbMemo = new System.Windows.Forms.TextBox();
            this.lbltxbMemo = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpCharge = new System.Windows.Forms.TabPage();
            this.tpList = new System.Windows.Forms.TabPage();
            this.dtpListFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpListTo = new System.Windows.Forms.DateTimePicker();
            this.txbListChargeNo = new System.Windows.Forms.TextBox();
            this.txbListCompany = new System.Windows.Forms.TextBox();
            this.txbListFormNo = new System.Windows.Forms.TextBox();
            this.lblListFrom = new System.Windows.Forms.Label();
            this.lblListChargeNo = new System.Windows.Forms.Label();
            this.lblListCompany = new System.Windows.Forms.Label();
            this.lblListFormNo = new System.Windows.Forms.Label();
            this.btnQueryList = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvChargeList = new System.Windows.Forms.DataGridView();
            this.dgvListForm = new System.Windows.Forms.DataGridView();
            this.dgvListAppa = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.tpCharge.SuspendLayout();
            this.tpList.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbldtpFrom
            // 
            this.lbldtpFrom.AutoSize = true;
            this.lbldtpFrom.Location = new System.Drawing.Point(2, 14);
            this.lbldtpFrom.Name = "lbldtpFrom";
            this.lbldtpFrom.Text = "接收日期";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(80, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(130, 21);
            this.dtpFrom.TabIndex = 0;
            // 
            // lbldtpTo
            // 
            this.lbldtpTo.AutoSize = true;
            this.lbldtpTo.Location = new System.Drawing.Point(212, 14);
            this.lbldtpTo.Name = "lbldtpTo";
            this.lbldtpTo.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(290, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(130, 21);
            this.dtpTo.TabIndex = 1;
            // 
            // lbltxbCompany
            // 
            this.lbltxbCompany.AutoSize = true;
            this.lbltxbCompany.Location = new System.Drawing.Point(422, 14);
            this.lbltxbCompany.Name = "lbltxbCompany";
            this.lbltxbCompany.Text = "单位名称";
            // 
            // txbCompany
            // 
            this.txbCompany.Location = new System.Drawing.Point(500, 10);
            this.txbCompany.Name = "txbCompany";
            this.txbCompany.Size = new System.Drawing.Size(180, 21);
            this.txbCompany.TabIndex = 2;
            // 
            // lbltxbShortName
            // 
            this.lbltxbShortName.AutoSize = true;
            this.lbltxbShortName.Location = new System.Drawing.Point(682, 14);
            this.lbltxbShortName.Name = "lbltxbShortName";
            this.lbltxbShortName.Text = "单位简称";
            // 
            // txbShortName
            // 
            this.txbShortName.Location = new System.Drawing.Point(760, 10);
            this.txbShortName.Name = "txbShortName";
            this.txbShortName.Size = new System.Drawing.Size(120, 21);
            this.txbShortName.TabIndex = 3;
            // 
            // lbltxbFormNo
            // 
            this.lbltxbFormNo.AutoSize = true;
            this.lbltxbFormNo.Location = new System.Drawing.Point(2, 44);
            this.lbltxbFormNo.Name = "lbltxbFormNo";
            this.lbltxbFormNo.Text = "订单号";
            // 
            // txbFormNo
            // 
            this.txbFormNo.Location = new System.Drawing.Point(80, 40);
            this.txbFormNo.Name = "txbFormNo";
            this.txbFormNo.Size = new System.Drawing.Size(130, 21);
            this.txbFormNo.TabIndex = 4;
            // 
            // btnQueryForm
            // 
            this.btnQueryForm.Location = new System.Drawing.Point(290, 38);
            this.btnQueryForm.Name = "btnQueryForm";
            this.btnQueryForm.Size = new System.Drawing.Size(90, 26);
            this.btnQueryForm.Text = "查询订单";
            this.btnQueryForm.TabIndex = 5;
            this.btnQueryForm.Click += new System.EventHandler(this.btnQueryForm_Click);
            // 
            // lbltxbFeeListNo
            // 
            this.lbltxbFeeListNo.AutoSize = true;
            this.lbltxbFeeListNo.Location = new System.Drawing.Point(422, 44);
            this.lbltxbFeeListNo.Name = "lbltxbFeeListNo";
            this.lbltxbFeeListNo.Text = "费用清单号";
            // 
            // txbFeeListNo
            // 
            this.txbFeeListNo.Location = new System.Drawing.Point(500, 40);
            this.txbFeeListNo.Name = "txbFeeListNo";
            this.txbFeeListNo.Size = new System.Drawing.Size(180, 21);
            this.txbFeeListNo.TabIndex = 6;
            // 
            // btnReadFeeList
            // 
            this.btnReadFeeList.Location = new System.Drawing.Point(700, 38);
            this.btnReadFeeList.Name = "btnReadFeeList";
            this.btnReadFeeList.Size = new System.Drawing.Size(90, 26);
            this.btnReadFeeList.Text = "读取清单";
            this.btnReadFeeList.TabIndex = 7;
            this.btnReadFeeList.Click += new System.EventHandler(this.btnReadFeeList_Click);
            // 
            // dgvChargeForm
            // 
            this.dgvChargeForm.Location = new System.Drawing.Point(10, 75);
            this.dgvChargeForm.Name = "dgvChargeForm";
            this.dgvChargeForm.Size = new System.Drawing.Size(420, 300);
            this.dgvChargeForm.TabIndex = 8;
            this.dgvChargeForm.AllowUserToAddRows = false;
            this.dgvChargeForm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChargeForm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvChargeForm.MultiSelect = false;
            this.dgvChargeForm.AllowUserToDeleteRows = true;
            this.dgvChargeForm.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvCharge_UserDeletedRow);
            this.dgvChargeForm.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCharge_CellEndEdit);
            // 
            // dgvChargeAppa
            // 
            this.dgvChargeAppa.Location = new System.Drawing.Point(440, 75);
            this.dgvChargeAppa.Name = "dgvChargeAppa";
            this.dgvChargeAppa.Size = new System.Drawing.Size(520, 300);
            this.dgvChargeAppa.TabIndex = 9;
            this.dgvChargeAppa.AllowUserToAddRows = false;
            this.dgvChargeAppa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChargeAppa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvChargeAppa.MultiSelect = false;
            this.dgvChargeAppa.AllowUserToDeleteRows = true;
            this.dgvChargeAppa.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvCharge_UserDeletedRow);
            this.dgvChargeAppa.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCharge_CellEndEdit);
            // 
            // lbltxbCompanyNo
            // 
            this.lbltxbCompanyNo.AutoSize = true;
            this.lbltxbCompanyNo.Location = new System.Drawing.Point(2, 394);
            this.lbltxbCompanyNo.Name = "lbltxbCompanyNo";
            this.lbltxbCompanyNo.Text = "单位编号";
            // 
            // txbCompanyNo
            // 
            this.txbCompanyNo.Location = new System.Drawing.Point(80, 390);
            this.txbCompanyNo.Name = "txbCompanyNo";
            this.txbCompanyNo.Size = new System.Drawing.Size(130, 21);
            this.txbCompanyNo.TabIndex = 10;
            // 
            // lbltxbCompanyName
            // 
            this.lbltxbCompanyName.AutoSize = true;
            this.lbltxbCompanyName.Location = new System.Drawing.Point(212, 394);
            this.lbltxbCompanyName.Name = "lbltxbCompanyName";
            this.lbltxbCompanyName.Text = "缴费单位";
            // 
            // txbCompanyName
            // 
            this.txbCompanyName.Location = new System.Drawing.Point(290, 390);
            this.txbCompanyName.Name = "txbCompanyName";
            this.txbCompanyName.Size = new System.Drawing.Size(390, 21);
            this.txbCompanyName.TabIndex = 11;
            // 
            // lblcmbChargeType
            // 
            this.lblcmbChargeType.AutoSize = true;
            this.lblcmbChargeType.Location = new System.Drawing.Point(2, 424);
            this.lblcmbChargeType.Name = "lblcmbChargeType";
            this.lblcmbChargeType.Text = "收费方式";
            // 
            // cmbChargeType
            // 
            this.cmbChargeType.Location = new System.Drawing.Point(80, 420);
            this.cmbChargeType.Name = "cmbChargeType";
            this.cmbChargeType.Size = new System.Drawing.Size(130, 20);
            this.cmbChargeType.TabIndex = 12;
            this.cmbChargeType.Items.AddRange(new object[] {"现金", "转账", "支票", "刷卡"});
            // 
            // lbltxbBillNo
            // 
            this.lbltxbBillNo.AutoSize = true;
            this.lbltxbBillNo.Location = new System.Drawing.Point(212, 424);
            this.lbltxbBillNo.Name = "lbltxbBillNo";
            this.lbltxbBillNo.Text = "票据号";
            // 
            // txbBillNo
            // 
            this.txbBillNo.Location = new System.Drawing.Point(290, 420);
            this.txbBillNo.Name = "txbBillNo";
            this.txbBillNo.Size = new System.Drawing.Size(130, 21);
            this.txbBillNo.TabIndex = 13;
            // 
            // lblnudGetMoney
            // 
            this.lblnudGetMoney.AutoSize = true;
            this.lblnudGetMoney.Location = new System.Drawing.Point(422, 424);
            this.lblnudGetMoney.Name = "lblnudGetMoney";
            this.lblnudGetMoney.Text = "实收金额";
            // 
            // nudGetMoney
            // 
            this.nudGetMoney.Location = new System.Drawing.Point(500, 420);
            this.nudGetMoney.Name = "nudGetMoney";
            this.nudGetMoney.Size = new System.Drawing.Size(180, 21);
            this.nudGetMoney.TabIndex = 14;
            this.nudGetMoney.DecimalPlaces = 2;
            this.nudGetMoney.Maximum = new decimal(new int[] {99999999, 0, 0, 0});
            // 
            // lbltxbMemo
            // 
            this.lbltxbMemo.AutoSize = true;
            this.lbltxbMemo.Location = new System.Drawing.Point(2, 454);
            this.lbltxbMemo.Name = "lbltxbMemo";
            this.lbltxbMemo.Text = "备注";
            // 
            // txbMemo
            // 
            this.txbMemo.Location = new System.Drawing.Point(80, 450);
            this.txbMemo.Name = "txbMemo";
            this.txbMemo.Size = new System.Drawing.Size(600, 21);
            this.txbMemo.TabIndex = 15;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(700, 393);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(200, 20);
            this.lblTotal.Text = "应收合计：0.00";
            this.lblTotal.AutoSize = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(700, 445);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.TabIndex = 16;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(800, 445);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.Text = "清空";
            this.btnClear.TabIndex = 17;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);

            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpCharge);
            this.tabControl1.Controls.Add(this.tpList);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            // 
            // tpCharge
            // 
            this.tpCharge.Name = "tpCharge";
            this.tpCharge.Text = "缴费登记";
            this.tpCharge.UseVisualStyleBackColor = true;
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.dgvListAppa);
            this.tpList.Controls.Add(this.dgvListForm);
            this.tpList.Controls.Add(this.dgvChargeList);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnQueryList);
            this.tpList.Controls.Add(this.txbListFormNo);
            this.tpList.Controls.Add(this.txbListCompany);
            this.tpList.Controls.Add(this.txbListChargeNo);
            this.tpList.Controls.Add(this.dtpListTo);
            this.tpList.Controls.Add(this.dtpListFrom);
            this.tpList.Controls.Add(this.lblListFormNo);
            this.tpList.Controls.Add(this.lblListCompany);
            this.tpList.Controls.Add(this.lblListChargeNo);
            this.tpList.Controls.Add(this.lblListFrom);
            this.tpList.Name = "tpList";
            this.tpList.Text = "收费记录";
            this.tpList.UseVisualStyleBackColor = true;
            // 
            // lblListFrom
            // 
            this.lblListFrom.AutoSize = true;
            this.lblListFrom.Location = new System.Drawing.Point(2, 14);
            this.lblListFrom.Name = "lblListFrom";
            this.lblListFrom.Text = "收费日期";
            // 
            // dtpListFrom
            // 
            this.dtpListFrom.Location = new System.Drawing.Point(80, 10);
            this.dtpListFrom.Name = "dtpListFrom";
            this.dtpListFrom.Size = new System.Drawing.Size(130, 21);
            this.dtpListFrom.TabIndex = 0;
            // 
            // dtpListTo
            // 
            this.dtpListTo.Location = new System.Drawing.Point(220, 10);
            this.dtpListTo.Name = "dtpListTo";
            this.dtpListTo.Size = new System.Drawing.Size(130, 21);
            this.dtpListTo.TabIndex = 1;
            // 
            // lblListChargeNo
            // 
            this.lblListChargeNo.AutoSize = true;
            this.lblListChargeNo.Location = new System.Drawing.Point(362, 14);
            this.lblListChargeNo.Name = "lblListChargeNo";
            this.lblListChargeNo.Text = "收费单号";
            // 
            // txbListChargeNo
            // 
            this.txbListChargeNo.Location = new System.Drawing.Point(420, 10);
            this.txbListChargeNo.Name = "txbListChargeNo";
            this.txbListChargeNo.Size = new System.Drawing.Size(110, 21);
            this.txbListChargeNo.TabIndex = 2;
            // 
            // lblListCompany
            // 
            this.lblListCompany.AutoSize = true;
            this.lblListCompany.Location = new System.Drawing.Point(542, 14);
            this.lblListCompany.Name = "lblListCompany";
            this.lblListCompany.Text = "单位";
            // 
            // txbListCompany
            // 
            this.txbListCompany.Location = new System.Drawing.Point(575, 10);
            this.txbListCompany.Name = "txbListCompany";
            this.txbListCompany.Size = new System.Drawing.Size(150, 21);
            this.txbListCompany.TabIndex = 3;
            // 
            // lblListFormNo
            // 
            this.lblListFormNo.AutoSize = true;
            this.lblListFormNo.Location = new System.Drawing.Point(2, 44);
            this.lblListFormNo.Name = "lblListFormNo";
            this.lblListFormNo.Text = "订单号";
            // 
            // txbListFormNo
            // 
            this.txbListFormNo.Location = new System.Drawing.Point(80, 40);
            this.txbListFormNo.Name = "txbListFormNo";
            this.txbListFormNo.Size = new System.Drawing.Size(130, 21);
            this.txbListFormNo.TabIndex = 4;
            // 
            // btnQueryList
            // 
            this.btnQueryList.Location = new System.Drawing.Point(740, 8);
            this.btnQueryList.Name = "btnQueryList";
            this.btnQueryList.Size = new System.Drawing.Size(90, 26);
            this.btnQueryList.TabIndex = 5;
            this.btnQueryList.Text = "查询";
            this.btnQueryList.Click += new System.EventHandler(this.btnQueryList_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(840, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 26);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "作废收费单";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvChargeList
            // 
            this.dgvChargeList.AllowUserToAddRows = false;
            this.dgvChargeList.AllowUserToDeleteRows = false;
            this.dgvChargeList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvChargeList.Location = new System.Drawing.Point(10, 72);
            this.dgvChargeList.MultiSelect = false;
            this.dgvChargeList.Name = "dgvChargeList";
            this.dgvChargeList.ReadOnly = true;
            this.dgvChargeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChargeList.Size = new System.Drawing.Size(950, 220);
            this.dgvChargeList.TabIndex = 7;
            this.dgvChargeList.SelectionChanged += new System.EventHandler(this.dgvChargeList_SelectionChanged);
            // 
            // dgvListForm
            // 
            this.dgvListForm.AllowUserToAddRows = false;
            this.dgvListForm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvListForm.Location = new System.Drawing.Point(10, 300);
            this.dgvListForm.Name = "dgvListForm";
            this.dgvListForm.ReadOnly = true;
            this.dgvListForm.Size = new System.Drawing.Size(420, 160);
            this.dgvListForm.TabIndex = 8;
            // 
            // dgvListAppa
            // 
            this.dgvListAppa.AllowUserToAddRows = false;
            this.dgvListAppa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvListAppa.Location = new System.Drawing.Point(440, 300);
            this.dgvListAppa.Name = "dgvListAppa";
            this.dgvListAppa.ReadOnly = true;
            this.dgvListAppa.Size = new System.Drawing.Size(520, 160);
            this.dgvListAppa.TabIndex = 9;
            // 
            // frmCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.tpCharge.Controls.Add(this.btnClear);
            this.tpCharge.Controls.Add(this.btnSave);
            this.tpCharge.Controls.Add(this.lblTotal);
            this.tpCharge.Controls.Add(this.txbMemo);
            this.tpCharge.Controls.Add(this.lbltxbMemo);
            this.tpCharge.Controls.Add(this.nudGetMoney);
            this.tpCharge.Controls.Add(this.lblnudGetMoney);
            this.tpCharge.Controls.Add(this.txbBillNo);
            this.tpCharge.Controls.Add(this.lbltxbBillNo);
            this.tpCharge.Controls.Add(this.cmbChargeType);
            this.tpCharge.Controls.Add(this.lblcmbChargeType);
            this.tpCharge.Controls.Add(this.txbCompanyName);
            this.tpCharge.Controls.Add(this.lbltxbCompanyName);
            this.tpCharge.Controls.Add(this.txbCompanyNo);
            this.tpCharge.Controls.Add(this.lbltxbCompanyNo);
            this.tpCharge.Controls.Add(this.dgvChargeAppa);
            this.tpCharge.Controls.Add(this.dgvChargeForm);
            this.tpCharge.Controls.Add(this.btnReadFeeList);
            this.tpCharge.Controls.Add(this.txbFeeListNo);
            this.tpCharge.Controls.Add(this.lbltxbFeeListNo);
            this.tpCharge.Controls.Add(this.btnQueryForm);
            this.tpCharge.Controls.Add(this.txbFormNo);
            this.tpCharge.Controls.Add(this.lbltxbFormNo);
            this.tpCharge.Controls.Add(this.txbShortName);
            this.tpCharge.Controls.Add(this.lbltxbShortName);
            this.tpCharge.Controls.Add(this.txbCompany);
            this.tpCharge.Controls.Add(this.lbltxbCompany);
            this.tpCharge.Controls.Add(this.dtpTo);
            this.tpCharge.Controls.Add(this.lbldtpTo);
            this.tpCharge.Controls.Add(this.dtpFrom);
            this.tpCharge.Controls.Add(this.lbldtpFrom);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmCharge";
            this.ClientSize = new System.Drawing.Size(980, 500);
            this.Text = "缴费登记";
            this.tpCharge.ResumeLayout(false);
            this.tpCharge.PerformLayout();
            this.tpList.ResumeLayout(false);
            this.tpList.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpCharge;
        private System.Windows.Forms.TabPage tpList;
        private System.Windows.Forms.DateTimePicker dtpListFrom;
        private System.Windows.Forms.DateTimePicker dtpListTo;
        private System.Windows.Forms.TextBox txbListChargeNo;
        private System.Windows.Forms.TextBox txbListCompany;
        private System.Windows.Forms.TextBox txbListFormNo;
        private System.Windows.Forms.Label lblListFrom;
        private System.Windows.Forms.Label lblListChargeNo;
        private System.Windows.Forms.Label lblListCompany;
        private System.Windows.Forms.Label lblListFormNo;
        private System.Windows.Forms.Button btnQueryList;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView dgvChargeList;
        private System.Windows.Forms.DataGridView dgvListForm;
        private System.Windows.Forms.DataGridView dgvListAppa;
        private System.Windows.Forms.Label lbldtpFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lbldtpTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lbltxbCompany;
        private System.Windows.Forms.TextBox txbCompany;
        private System.Windows.Forms.Label lbltxbShortName;
        private System.Windows.Forms.TextBox txbShortName;
        private System.Windows.Forms.Label lbltxbFormNo;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Button btnQueryForm;
        private System.Windows.Forms.Label lbltxbFeeListNo;
        private System.Windows.Forms.TextBox txbFeeListNo;
        private System.Windows.Forms.Button btnReadFeeList;
        private System.Windows.Forms.DataGridView dgvChargeForm;
        private System.Windows.Forms.DataGridView dgvChargeAppa;
        private System.Windows.Forms.Label lbltxbCompanyNo;
        private System.Windows.Forms.TextBox txbCompanyNo;
        private System.Windows.Forms.Label lbltxbCompanyName;
        private System.Windows.Forms.TextBox txbCompanyName;
        private System.Windows.Forms.Label lblcmbChargeType;
        private System.Windows.Forms.ComboBox cmbChargeType;
        private System.Windows.Forms.Label lbltxbBillNo;
        private System.Windows.Forms.TextBox txbBillNo;
        private System.Windows.Forms.Label lblnudGetMoney;
        private System.Windows.Forms.NumericUpDown nudGetMoney;
        private System.Windows.Forms.Label lbltxbMemo;
        private System.Windows.Forms.TextBox txbMemo;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;

    }
}
