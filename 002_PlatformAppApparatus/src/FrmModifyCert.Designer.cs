namespace Platform.App.Apparatus
{
    partial class FrmModifyCert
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txbNewFormNo = new System.Windows.Forms.ToolStripTextBox();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpenCert = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txbCompanyName = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.ColFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColManuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOldCertNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCertNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColExprieDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColErrorClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColErrorInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pgItem = new System.Windows.Forms.PropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.toolStripLabel1,
            this.txbNewFormNo,
            this.tsbSave,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbOpenCert});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Text = "新增(&N)";
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Text = "变动单号(空为新单):";
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // txbNewFormNo
            // 
            this.txbNewFormNo.Size = new System.Drawing.Size(110, 25);
            this.txbNewFormNo.Name = "txbNewFormNo";
            // 
            // tsbSave
            // 
            this.tsbSave.Text = "保存(&S)";
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Text = "删除(&D)";
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbOpenCert
            // 
            this.tsbOpenCert.Text = "打开原报告(&O)";
            this.tsbOpenCert.Name = "tsbOpenCert";
            this.tsbOpenCert.Click += new System.EventHandler(this.tsbOpenCert_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.txbCompanyName);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.txbFormNo);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.DateTo);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.DateFrom);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1200, 44);
            this.pnlQuery.Name = "pnlQuery";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.AutoSize = true;
            this.label1.Text = "申请日期:";
            this.label1.Name = "label1";
            // 
            // DateFrom
            // 
            this.DateFrom.Location = new System.Drawing.Point(91, 8);
            this.DateFrom.Size = new System.Drawing.Size(110, 26);
            this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom.Name = "DateFrom";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(210, 11);
            this.label2.AutoSize = true;
            this.label2.Text = "至";
            this.label2.Name = "label2";
            // 
            // DateTo
            // 
            this.DateTo.Location = new System.Drawing.Point(233, 8);
            this.DateTo.Size = new System.Drawing.Size(110, 26);
            this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTo.Name = "DateTo";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(350, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "订单号:";
            this.label3.Name = "label3";
            // 
            // txbFormNo
            // 
            this.txbFormNo.Location = new System.Drawing.Point(418, 8);
            this.txbFormNo.Size = new System.Drawing.Size(120, 26);
            this.txbFormNo.Name = "txbFormNo";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(540, 11);
            this.label4.AutoSize = true;
            this.label4.Text = "委托单位:";
            this.label4.Name = "label4";
            // 
            // txbCompanyName
            // 
            this.txbCompanyName.Location = new System.Drawing.Point(623, 8);
            this.txbCompanyName.Size = new System.Drawing.Size(180, 26);
            this.txbCompanyName.Name = "txbCompanyName";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(820, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvList);
            this.splitContainer1.Panel2.Controls.Add(this.pgItem);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 760;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // dgvList
            // 
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFormNo,
            this.ColItemNo,
            this.ColManuName,
            this.ColOldCertNo,
            this.ColCertNo,
            this.ColExprieDays,
            this.ColErrorClient,
            this.ColErrorInfo});
            this.dgvList.ReadOnly = true;
            this.dgvList.MultiSelect = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.RowTemplate.Height = 26;
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.RowHeadersWidth = 5;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            // 
            // ColFormNo
            // 
            this.ColFormNo.DataPropertyName = "FormNo";
            this.ColFormNo.HeaderText = "变动单号";
            this.ColFormNo.Width = 100;
            this.ColFormNo.ReadOnly = true;
            this.ColFormNo.Name = "ColFormNo";
            // 
            // ColItemNo
            // 
            this.ColItemNo.DataPropertyName = "ItemNo";
            this.ColItemNo.HeaderText = "序号";
            this.ColItemNo.Width = 50;
            this.ColItemNo.ReadOnly = true;
            this.ColItemNo.Name = "ColItemNo";
            // 
            // ColManuName
            // 
            this.ColManuName.DataPropertyName = "ManuName";
            this.ColManuName.HeaderText = "委托单位";
            this.ColManuName.Width = 160;
            this.ColManuName.ReadOnly = true;
            this.ColManuName.Name = "ColManuName";
            // 
            // ColOldCertNo
            // 
            this.ColOldCertNo.DataPropertyName = "OldCertNo";
            this.ColOldCertNo.HeaderText = "原报告号";
            this.ColOldCertNo.Width = 120;
            this.ColOldCertNo.ReadOnly = true;
            this.ColOldCertNo.Name = "ColOldCertNo";
            // 
            // ColCertNo
            // 
            this.ColCertNo.DataPropertyName = "CertNo";
            this.ColCertNo.HeaderText = "新报告号";
            this.ColCertNo.Width = 120;
            this.ColCertNo.ReadOnly = true;
            this.ColCertNo.Name = "ColCertNo";
            // 
            // ColExprieDays
            // 
            this.ColExprieDays.DataPropertyName = "ExprieDays";
            this.ColExprieDays.HeaderText = "天数";
            this.ColExprieDays.Width = 50;
            this.ColExprieDays.ReadOnly = true;
            this.ColExprieDays.Name = "ColExprieDays";
            // 
            // ColErrorClient
            // 
            this.ColErrorClient.DataPropertyName = "ErrorClient";
            this.ColErrorClient.HeaderText = "责任方";
            this.ColErrorClient.Width = 100;
            this.ColErrorClient.ReadOnly = true;
            this.ColErrorClient.Name = "ColErrorClient";
            // 
            // ColErrorInfo
            // 
            this.ColErrorInfo.DataPropertyName = "ErrorInfo";
            this.ColErrorInfo.HeaderText = "责任说明";
            this.ColErrorInfo.Width = 150;
            this.ColErrorInfo.ReadOnly = true;
            this.ColErrorInfo.Name = "ColErrorInfo";
            // 
            // pgItem
            // 
            this.pgItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgItem.ToolbarVisible = false;
            this.pgItem.Name = "pgItem";
            // 
            // FrmModifyCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmModifyCert";
            this.Text = "修改报告";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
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

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txbNewFormNo;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbOpenCert;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbCompanyName;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColManuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOldCertNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCertNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColExprieDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColErrorClient;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColErrorInfo;
        private System.Windows.Forms.PropertyGrid pgItem;
    }
}
