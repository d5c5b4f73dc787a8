namespace Platform.App.Apparatus
{
    partial class frmForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.dsApparatus1 = new Platform.LinQData.ApparatusData.dsApparatus();
            this.bsAppa = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNewForm = new System.Windows.Forms.ToolStripButton();
            this.tsbEditForm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddAppa = new System.Windows.Forms.ToolStripButton();
            this.tsbCopyAppa = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteAppa = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveAppa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsbMulModify = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txbCertCompanyName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvForm = new System.Windows.Forms.DataGridView();
            this.cFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDateReceive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCertCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLinkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFeeState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFormInfo = new System.Windows.Forms.Label();
            this.dgvAppa = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAppa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsApparatus1
            // 
            this.dsApparatus1.DataSetName = "dsApparatus";
            // 
            // bsAppa
            // 
            this.bsAppa.DataSource = typeof(Platform.LinQData.ApparatusData.TApparatus);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewForm,
            this.tsbEditForm,
            this.toolStripSeparator1,
            this.tsbAddAppa,
            this.tsbCopyAppa,
            this.tsbDeleteAppa,
            this.tsbSaveAppa,
            this.toolStripSeparator2,
            this.tsbSelectAll,
            this.tsbMulModify});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNewForm
            // 
            this.tsbNewForm.Text = "新建订单(&N)";
            this.tsbNewForm.Name = "tsbNewForm";
            this.tsbNewForm.Click += new System.EventHandler(this.tsbNewForm_Click);
            // 
            // tsbEditForm
            // 
            this.tsbEditForm.Text = "修改订单(&E)";
            this.tsbEditForm.Name = "tsbEditForm";
            this.tsbEditForm.Click += new System.EventHandler(this.tsbEditForm_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbAddAppa
            // 
            this.tsbAddAppa.Text = "新增样品(&A)";
            this.tsbAddAppa.Name = "tsbAddAppa";
            this.tsbAddAppa.Click += new System.EventHandler(this.tsbAddAppa_Click);
            // 
            // tsbCopyAppa
            // 
            this.tsbCopyAppa.Text = "复制样品(&C)";
            this.tsbCopyAppa.Name = "tsbCopyAppa";
            this.tsbCopyAppa.Click += new System.EventHandler(this.tsbCopyAppa_Click);
            // 
            // tsbDeleteAppa
            // 
            this.tsbDeleteAppa.Text = "删除样品(&D)";
            this.tsbDeleteAppa.Name = "tsbDeleteAppa";
            this.tsbDeleteAppa.Click += new System.EventHandler(this.tsbDeleteAppa_Click);
            // 
            // tsbSaveAppa
            // 
            this.tsbSaveAppa.Text = "保存样品(&S)";
            this.tsbSaveAppa.Name = "tsbSaveAppa";
            this.tsbSaveAppa.Click += new System.EventHandler(this.tsbSaveAppa_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbSelectAll
            // 
            this.tsbSelectAll.Text = "全选";
            this.tsbSelectAll.Name = "tsbSelectAll";
            this.tsbSelectAll.Click += new System.EventHandler(this.tsbSelectAll_Click);
            // 
            // tsbMulModify
            // 
            this.tsbMulModify.Text = "批量修改(&M)";
            this.tsbMulModify.Name = "tsbMulModify";
            this.tsbMulModify.Click += new System.EventHandler(this.tsbMulModify_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.DateTo);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.DateFrom);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.txbCertCompanyName);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.txbFormNo);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1200, 44);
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
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(200, 11);
            this.label2.AutoSize = true;
            this.label2.Text = "报告单位:";
            this.label2.Name = "label2";
            // 
            // txbCertCompanyName
            // 
            this.txbCertCompanyName.Location = new System.Drawing.Point(283, 8);
            this.txbCertCompanyName.Size = new System.Drawing.Size(200, 26);
            this.txbCertCompanyName.Name = "txbCertCompanyName";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(490, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "收件日期:";
            this.label3.Name = "label3";
            // 
            // DateFrom
            // 
            this.DateFrom.Location = new System.Drawing.Point(573, 8);
            this.DateFrom.Size = new System.Drawing.Size(110, 26);
            this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom.Name = "DateFrom";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(692, 11);
            this.label4.AutoSize = true;
            this.label4.Text = "至";
            this.label4.Name = "label4";
            // 
            // DateTo
            // 
            this.DateTo.Location = new System.Drawing.Point(715, 8);
            this.DateTo.Size = new System.Drawing.Size(110, 26);
            this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTo.Name = "DateTo";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(840, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvForm);
            this.splitContainer1.Panel2.Controls.Add(this.dgvAppa);
            this.splitContainer1.Panel2.Controls.Add(this.lblFormInfo);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // dgvForm
            // 
            this.dgvForm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cFormNo,
            this.cType,
            this.cDateReceive,
            this.cCompanyName,
            this.cCertCompanyName,
            this.cLinkName,
            this.cTel,
            this.cFeeState,
            this.cRemark});
            this.dgvForm.AutoGenerateColumns = false;
            this.dgvForm.ReadOnly = true;
            this.dgvForm.DataMember = "pdGetFormList";
            this.dgvForm.MultiSelect = false;
            this.dgvForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvForm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvForm.RowTemplate.Height = 26;
            this.dgvForm.AllowUserToAddRows = false;
            this.dgvForm.AllowUserToDeleteRows = false;
            this.dgvForm.RowHeadersWidth = 5;
            this.dgvForm.DataSource = this.dsApparatus1;
            this.dgvForm.Name = "dgvForm";
            this.dgvForm.SelectionChanged += new System.EventHandler(this.dgvForm_SelectionChanged);
            // 
            // cFormNo
            // 
            this.cFormNo.DataPropertyName = "FormNo";
            this.cFormNo.HeaderText = "订单号";
            this.cFormNo.Width = 120;
            this.cFormNo.ReadOnly = true;
            this.cFormNo.Name = "cFormNo";
            // 
            // cType
            // 
            this.cType.DataPropertyName = "Type";
            this.cType.HeaderText = "类型";
            this.cType.Width = 60;
            this.cType.ReadOnly = true;
            this.cType.Name = "cType";
            // 
            // cDateReceive
            // 
            this.cDateReceive.DataPropertyName = "DateReceive";
            this.cDateReceive.HeaderText = "收件日期";
            this.cDateReceive.Width = 140;
            this.cDateReceive.ReadOnly = true;
            this.cDateReceive.Name = "cDateReceive";
            // 
            // cCompanyName
            // 
            this.cCompanyName.DataPropertyName = "CompanyName";
            this.cCompanyName.HeaderText = "委托单位";
            this.cCompanyName.Width = 220;
            this.cCompanyName.ReadOnly = true;
            this.cCompanyName.Name = "cCompanyName";
            // 
            // cCertCompanyName
            // 
            this.cCertCompanyName.DataPropertyName = "CertCompanyName";
            this.cCertCompanyName.HeaderText = "报告单位";
            this.cCertCompanyName.Width = 220;
            this.cCertCompanyName.ReadOnly = true;
            this.cCertCompanyName.Name = "cCertCompanyName";
            // 
            // cLinkName
            // 
            this.cLinkName.DataPropertyName = "LinkName";
            this.cLinkName.HeaderText = "联系人";
            this.cLinkName.Width = 80;
            this.cLinkName.ReadOnly = true;
            this.cLinkName.Name = "cLinkName";
            // 
            // cTel
            // 
            this.cTel.DataPropertyName = "Tel";
            this.cTel.HeaderText = "电话";
            this.cTel.Width = 110;
            this.cTel.ReadOnly = true;
            this.cTel.Name = "cTel";
            // 
            // cFeeState
            // 
            this.cFeeState.DataPropertyName = "FeeState";
            this.cFeeState.HeaderText = "收费状态";
            this.cFeeState.Width = 80;
            this.cFeeState.ReadOnly = true;
            this.cFeeState.Name = "cFeeState";
            // 
            // cRemark
            // 
            this.cRemark.DataPropertyName = "Remark";
            this.cRemark.HeaderText = "备注";
            this.cRemark.Width = 200;
            this.cRemark.ReadOnly = true;
            this.cRemark.Name = "cRemark";
            // 
            // lblFormInfo
            // 
            this.lblFormInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFormInfo.Size = new System.Drawing.Size(1200, 24);
            this.lblFormInfo.Name = "lblFormInfo";
            // 
            // dgvAppa
            // 
            this.dgvAppa.AutoGenerateColumns = false;
            this.dgvAppa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppa.ReadOnly = false;
            this.dgvAppa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAppa.RowTemplate.Height = 26;
            this.dgvAppa.AllowUserToAddRows = false;
            this.dgvAppa.AllowUserToDeleteRows = false;
            this.dgvAppa.RowHeadersWidth = 5;
            this.dgvAppa.DataSource = this.bsAppa;
            this.dgvAppa.Name = "dgvAppa";
            this.dgvAppa.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAppa_CellEndEdit);
            // 
            // frmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmForm";
            this.Text = "内检";
            this.Load += new System.EventHandler(this.frmForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAppa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.PerformLayout();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Platform.LinQData.ApparatusData.dsApparatus dsApparatus1;
        private System.Windows.Forms.BindingSource bsAppa;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNewForm;
        private System.Windows.Forms.ToolStripButton tsbEditForm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbAddAppa;
        private System.Windows.Forms.ToolStripButton tsbCopyAppa;
        private System.Windows.Forms.ToolStripButton tsbDeleteAppa;
        private System.Windows.Forms.ToolStripButton tsbSaveAppa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbSelectAll;
        private System.Windows.Forms.ToolStripButton tsbMulModify;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbCertCompanyName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDateReceive;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCertCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLinkName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFeeState;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRemark;
        private System.Windows.Forms.Label lblFormInfo;
        private System.Windows.Forms.DataGridView dgvAppa;
    }
}
