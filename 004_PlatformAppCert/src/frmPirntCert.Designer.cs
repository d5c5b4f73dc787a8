namespace Platform.App.Cert
{
    partial class frmPirntCert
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ts = new System.Windows.Forms.ToolStrip();
            this.tsbnMerge = new System.Windows.Forms.ToolStripButton();
            this.tsbnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbnAll = new System.Windows.Forms.ToolStripButton();
            this.p_query = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFormNo = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnNotPrint = new System.Windows.Forms.Button();
            this.chkForce = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvCert = new System.Windows.Forms.DataGridView();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCertNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApproveMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucPreview1 = new Platform.App.Cert.Controls.UCPreview();
            this.ts.SuspendLayout();
            this.p_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCert)).BeginInit();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbnMerge,
            this.tsbnPrint,
            this.toolStripSeparator1,
            this.tsbnAll});
            this.ts.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(900, 28);
            this.ts.TabIndex = 0;
            this.ts.Text = "ts";
            // 
            // tsbnMerge
            // 
            this.tsbnMerge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnMerge.Name = "tsbnMerge";
            this.tsbnMerge.Size = new System.Drawing.Size(60, 25);
            this.tsbnMerge.Text = "生成";
            this.tsbnMerge.Click += new System.EventHandler(this.tsbnMerge_Click);
            // 
            // tsbnPrint
            // 
            this.tsbnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnPrint.Name = "tsbnPrint";
            this.tsbnPrint.Size = new System.Drawing.Size(60, 25);
            this.tsbnPrint.Text = "打印";
            this.tsbnPrint.Click += new System.EventHandler(this.tsbnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbnAll
            // 
            this.tsbnAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnAll.Name = "tsbnAll";
            this.tsbnAll.Size = new System.Drawing.Size(60, 25);
            this.tsbnAll.Text = "全选";
            this.tsbnAll.Click += new System.EventHandler(this.tsbnAll_Click);
            // 
            // p_query
            // 
            this.p_query.Controls.Add(this.label1);
            this.p_query.Controls.Add(this.txtFormNo);
            this.p_query.Controls.Add(this.btnQuery);
            this.p_query.Controls.Add(this.btnNotPrint);
            this.p_query.Controls.Add(this.chkForce);
            this.p_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_query.Location = new System.Drawing.Point(0, 0);
            this.p_query.Name = "p_query";
            this.p_query.Size = new System.Drawing.Size(900, 36);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Text = "订单号";
            // 
            // txtFormNo
            // 
            this.txtFormNo.Location = new System.Drawing.Point(60, 7);
            this.txtFormNo.Name = "txtFormNo";
            this.txtFormNo.Size = new System.Drawing.Size(130, 23);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnQuery.Location = new System.Drawing.Point(200, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 28);
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnNotPrint
            // 
            this.btnNotPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNotPrint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNotPrint.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnNotPrint.Location = new System.Drawing.Point(290, 2);
            this.btnNotPrint.Name = "btnNotPrint";
            this.btnNotPrint.Size = new System.Drawing.Size(110, 28);
            this.btnNotPrint.Text = "全部未打印";
            this.btnNotPrint.UseVisualStyleBackColor = true;
            this.btnNotPrint.Click += new System.EventHandler(this.btnNotPrint_Click);
            // 
            // chkForce
            // 
            this.chkForce.Location = new System.Drawing.Point(420, 9);
            this.chkForce.Name = "chkForce";
            this.chkForce.Size = new System.Drawing.Size(120, 23);
            this.chkForce.AutoSize = true;
            this.chkForce.Text = "强制重新合并";
            this.chkForce.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvCert);
            this.splitContainer1.Panel2.Controls.Add(this.ucPreview1);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(900, 500);
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgvCert
            // 
            this.dgvCert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colCertNo,
            this.colFormNo,
            this.colName,
            this.colApproveMan,
            this.colPrintTimes});
            this.dgvCert.AllowUserToAddRows = false;
            this.dgvCert.AllowUserToDeleteRows = false;
            this.dgvCert.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCert.Location = new System.Drawing.Point(0, 0);
            this.dgvCert.Name = "dgvCert";
            this.dgvCert.RowTemplate.Height = 23;
            this.dgvCert.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCert.Size = new System.Drawing.Size(400, 300);
            this.dgvCert.TabIndex = 0;
            this.dgvCert.MultiSelect = false;
            this.dgvCert.SelectionChanged += new System.EventHandler(this.dgvCert_SelectionChanged);
            // 
            // colCheck
            // 
            this.colCheck.DataPropertyName = "";
            this.colCheck.HeaderText = "选择";
            this.colCheck.Name = "colCheck";
            this.colCheck.Width = 45;
            // 
            // colCertNo
            // 
            this.colCertNo.DataPropertyName = "CertNo";
            this.colCertNo.HeaderText = "报告编号";
            this.colCertNo.Name = "colCertNo";
            this.colCertNo.ReadOnly = true;
            this.colCertNo.Width = 110;
            // 
            // colFormNo
            // 
            this.colFormNo.DataPropertyName = "FormNo";
            this.colFormNo.HeaderText = "订单号";
            this.colFormNo.Name = "colFormNo";
            this.colFormNo.ReadOnly = true;
            this.colFormNo.Width = 100;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "样品名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 120;
            // 
            // colApproveMan
            // 
            this.colApproveMan.DataPropertyName = "ApproveMan";
            this.colApproveMan.HeaderText = "批准人";
            this.colApproveMan.Name = "colApproveMan";
            this.colApproveMan.ReadOnly = true;
            this.colApproveMan.Width = 90;
            // 
            // colPrintTimes
            // 
            this.colPrintTimes.DataPropertyName = "PrintTimes";
            this.colPrintTimes.HeaderText = "打印次数";
            this.colPrintTimes.Name = "colPrintTimes";
            this.colPrintTimes.ReadOnly = true;
            this.colPrintTimes.Width = 70;
            // 
            // ucPreview1
            // 
            this.ucPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPreview1.Location = new System.Drawing.Point(0, 0);
            this.ucPreview1.Name = "ucPreview1";
            this.ucPreview1.Size = new System.Drawing.Size(500, 500);
            this.ucPreview1.TabIndex = 0;
            // 
            // frmPirntCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.p_query);
            this.Controls.Add(this.ts);
            this.Name = "frmPirntCert";
            this.Text = "生成报告";
            this.Load += new System.EventHandler(this.frmPirntCert_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.p_query.ResumeLayout(false);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton tsbnMerge;
        private System.Windows.Forms.ToolStripButton tsbnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbnAll;
        private System.Windows.Forms.Panel p_query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFormNo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnNotPrint;
        private System.Windows.Forms.CheckBox chkForce;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvCert;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCertNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApproveMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintTimes;
        private Platform.App.Cert.Controls.UCPreview ucPreview1;
    }
}
