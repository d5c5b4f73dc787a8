namespace Platform.App.Apparatus.PrintForm
{
    partial class frmPrintCert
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
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbPrinted = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvCert = new System.Windows.Forms.DataGridView();
            this.ColCertNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tsbOpen,
            this.tsbPrinted});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbOpen
            // 
            this.tsbOpen.Text = "打开报告(&O)";
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbPrinted
            // 
            this.tsbPrinted.Text = "记为已打印(&P)";
            this.tsbPrinted.Name = "tsbPrinted";
            this.tsbPrinted.Click += new System.EventHandler(this.tsbPrinted_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.lblCount);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.txbFormNo);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1100, 44);
            this.pnlQuery.Name = "pnlQuery";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 11);
            this.label4.AutoSize = true;
            this.label4.Text = "订单号:";
            this.label4.Name = "label4";
            // 
            // txbFormNo
            // 
            this.txbFormNo.Location = new System.Drawing.Point(76, 8);
            this.txbFormNo.Size = new System.Drawing.Size(140, 26);
            this.txbFormNo.Name = "txbFormNo";
            this.txbFormNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFormNo_KeyDown);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(230, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(350, 11);
            this.lblCount.AutoSize = true;
            this.lblCount.Text = "";
            this.lblCount.Name = "lblCount";
            // 
            // dgvCert
            // 
            this.dgvCert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCertNo,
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
            this.dgvCert.MultiSelect = false;
            this.dgvCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCert.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCert.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCert.RowTemplate.Height = 26;
            this.dgvCert.AllowUserToAddRows = false;
            this.dgvCert.AllowUserToDeleteRows = false;
            this.dgvCert.RowHeadersWidth = 5;
            this.dgvCert.AutoGenerateColumns = false;
            this.dgvCert.Name = "dgvCert";
            // 
            // ColCertNo
            // 
            this.ColCertNo.DataPropertyName = "CertNo";
            this.ColCertNo.HeaderText = "报告号";
            this.ColCertNo.Width = 130;
            this.ColCertNo.ReadOnly = true;
            this.ColCertNo.Name = "ColCertNo";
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
            // frmPrintCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.dgvCert);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmPrintCert";
            this.Text = "打印报告";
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
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbPrinted;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView dgvCert;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCertNo;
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
