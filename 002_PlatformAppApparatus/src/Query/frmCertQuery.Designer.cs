namespace Platform.App.Apparatus.Query
{
    partial class frmCertQuery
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
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.cmbColumn = new System.Windows.Forms.ComboBox();
            this.txbKeyword = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvCert = new System.Windows.Forms.DataGridView();
            this.ac_CertNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFormItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProductNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCertCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinishDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrintTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCert)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExport});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbExport
            // 
            this.tsbExport.Text = "导出(&E)";
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.lblCount);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.txbKeyword);
            this.pnlQuery.Controls.Add(this.cmbColumn);
            this.pnlQuery.Controls.Add(this.cmbGroup);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.DateTo);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.DateFrom);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1100, 44);
            this.pnlQuery.Name = "pnlQuery";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.AutoSize = true;
            this.label1.Text = "完成日期:";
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
            this.label3.Text = "字头:";
            this.label3.Name = "label3";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DisplayMember = "Name";
            this.cmbGroup.ValueMember = "ID";
            this.cmbGroup.Location = new System.Drawing.Point(403, 8);
            this.cmbGroup.Size = new System.Drawing.Size(100, 26);
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Name = "cmbGroup";
            // 
            // cmbColumn
            // 
            this.cmbColumn.Location = new System.Drawing.Point(510, 8);
            this.cmbColumn.Size = new System.Drawing.Size(100, 26);
            this.cmbColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColumn.Name = "cmbColumn";
            // 
            // txbKeyword
            // 
            this.txbKeyword.Location = new System.Drawing.Point(620, 8);
            this.txbKeyword.Size = new System.Drawing.Size(160, 26);
            this.txbKeyword.Name = "txbKeyword";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(800, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(920, 11);
            this.lblCount.AutoSize = true;
            this.lblCount.Text = "";
            this.lblCount.Name = "lblCount";
            // 
            // dgvCert
            // 
            this.dgvCert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ac_CertNo,
            this.ColFormNo,
            this.ColFormItemNo,
            this.ColName,
            this.ColModel,
            this.ColProductNo,
            this.ColCertCompanyName,
            this.ColGroup,
            this.ColFinishDate,
            this.ColPrintTimes});
            this.dgvCert.ReadOnly = true;
            this.dgvCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCert.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCert.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCert.RowTemplate.Height = 26;
            this.dgvCert.AllowUserToAddRows = false;
            this.dgvCert.AllowUserToDeleteRows = false;
            this.dgvCert.RowHeadersWidth = 5;
            this.dgvCert.AutoGenerateColumns = false;
            this.dgvCert.Name = "dgvCert";
            this.dgvCert.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCert_CellContentClick);
            // 
            // ac_CertNo
            // 
            this.ac_CertNo.DataPropertyName = "CertNo";
            this.ac_CertNo.HeaderText = "报告号";
            this.ac_CertNo.Width = 130;
            this.ac_CertNo.ReadOnly = true;
            this.ac_CertNo.Name = "ac_CertNo";
            // 
            // ColFormNo
            // 
            this.ColFormNo.DataPropertyName = "FormNo";
            this.ColFormNo.HeaderText = "订单号";
            this.ColFormNo.Width = 110;
            this.ColFormNo.ReadOnly = true;
            this.ColFormNo.Name = "ColFormNo";
            // 
            // ColFormItemNo
            // 
            this.ColFormItemNo.DataPropertyName = "FormItemNo";
            this.ColFormItemNo.HeaderText = "序号";
            this.ColFormItemNo.Width = 50;
            this.ColFormItemNo.ReadOnly = true;
            this.ColFormItemNo.Name = "ColFormItemNo";
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = "Name";
            this.ColName.HeaderText = "样品名称";
            this.ColName.Width = 160;
            this.ColName.ReadOnly = true;
            this.ColName.Name = "ColName";
            // 
            // ColModel
            // 
            this.ColModel.DataPropertyName = "Model";
            this.ColModel.HeaderText = "型号规格";
            this.ColModel.Width = 120;
            this.ColModel.ReadOnly = true;
            this.ColModel.Name = "ColModel";
            // 
            // ColProductNo
            // 
            this.ColProductNo.DataPropertyName = "ProductNo";
            this.ColProductNo.HeaderText = "出厂编号";
            this.ColProductNo.Width = 110;
            this.ColProductNo.ReadOnly = true;
            this.ColProductNo.Name = "ColProductNo";
            // 
            // ColCertCompanyName
            // 
            this.ColCertCompanyName.DataPropertyName = "CertCompanyName";
            this.ColCertCompanyName.HeaderText = "委托方";
            this.ColCertCompanyName.Width = 200;
            this.ColCertCompanyName.ReadOnly = true;
            this.ColCertCompanyName.Name = "ColCertCompanyName";
            // 
            // ColGroup
            // 
            this.ColGroup.DataPropertyName = "Group";
            this.ColGroup.HeaderText = "字头";
            this.ColGroup.Width = 60;
            this.ColGroup.ReadOnly = true;
            this.ColGroup.Name = "ColGroup";
            // 
            // ColFinishDate
            // 
            this.ColFinishDate.DataPropertyName = "FinishDate";
            this.ColFinishDate.HeaderText = "完成日期";
            this.ColFinishDate.Width = 140;
            this.ColFinishDate.ReadOnly = true;
            this.ColFinishDate.Name = "ColFinishDate";
            // 
            // ColPrintTimes
            // 
            this.ColPrintTimes.DataPropertyName = "PrintTimes";
            this.ColPrintTimes.HeaderText = "打印次数";
            this.ColPrintTimes.Width = 70;
            this.ColPrintTimes.ReadOnly = true;
            this.ColPrintTimes.Name = "ColPrintTimes";
            // 
            // frmCertQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.dgvCert);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmCertQuery";
            this.Text = "报告查询";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCert)).EndInit();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.ComboBox cmbColumn;
        private System.Windows.Forms.TextBox txbKeyword;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView dgvCert;
        private System.Windows.Forms.DataGridViewLinkColumn ac_CertNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProductNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCertCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFinishDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrintTimes;
    }
}
