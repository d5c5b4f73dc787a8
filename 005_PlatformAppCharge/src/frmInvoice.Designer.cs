namespace Platform.App.Charge
{
    partial class frmInvoice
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
            this.txbBuyName = new System.Windows.Forms.TextBox();
            this.lbltxbBuyName = new System.Windows.Forms.Label();
            this.txbBillNo = new System.Windows.Forms.TextBox();
            this.lbltxbBillNo = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // lbldtpFrom
            // 
            this.lbldtpFrom.AutoSize = true;
            this.lbldtpFrom.Location = new System.Drawing.Point(2, 14);
            this.lbldtpFrom.Name = "lbldtpFrom";
            this.lbldtpFrom.Text = "开票日期";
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
            // lbltxbBuyName
            // 
            this.lbltxbBuyName.AutoSize = true;
            this.lbltxbBuyName.Location = new System.Drawing.Point(422, 14);
            this.lbltxbBuyName.Name = "lbltxbBuyName";
            this.lbltxbBuyName.Text = "购方名称";
            // 
            // txbBuyName
            // 
            this.txbBuyName.Location = new System.Drawing.Point(500, 10);
            this.txbBuyName.Name = "txbBuyName";
            this.txbBuyName.Size = new System.Drawing.Size(180, 21);
            this.txbBuyName.TabIndex = 2;
            // 
            // lbltxbBillNo
            // 
            this.lbltxbBillNo.AutoSize = true;
            this.lbltxbBillNo.Location = new System.Drawing.Point(682, 14);
            this.lbltxbBillNo.Name = "lbltxbBillNo";
            this.lbltxbBillNo.Text = "发票号码";
            // 
            // txbBillNo
            // 
            this.txbBillNo.Location = new System.Drawing.Point(760, 10);
            this.txbBillNo.Name = "txbBillNo";
            this.txbBillNo.Size = new System.Drawing.Size(120, 21);
            this.txbBillNo.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(80, 40);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 26);
            this.btnQuery.Text = "查询";
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(180, 40);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 26);
            this.btnImport.Text = "导入";
            this.btnImport.TabIndex = 5;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(290, 46);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(200, 20);
            this.lblCount.Text = "";
            this.lblCount.AutoSize = true;
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.Location = new System.Drawing.Point(5, 75);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.Size = new System.Drawing.Size(970, 420);
            this.dgvInvoice.TabIndex = 6;
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));

            // 
            // frmInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvInvoice);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txbBillNo);
            this.Controls.Add(this.lbltxbBillNo);
            this.Controls.Add(this.txbBuyName);
            this.Controls.Add(this.lbltxbBuyName);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lbldtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lbldtpFrom);
            this.Name = "frmInvoice";
            this.ClientSize = new System.Drawing.Size(980, 500);
            this.Text = "发票导入";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbldtpFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lbldtpTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lbltxbBuyName;
        private System.Windows.Forms.TextBox txbBuyName;
        private System.Windows.Forms.Label lbltxbBillNo;
        private System.Windows.Forms.TextBox txbBillNo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView dgvInvoice;

    }
}
