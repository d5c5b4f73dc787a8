namespace Platform.App.Apparatus
{
    partial class frmQueryDetail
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
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txbCompanyName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.ColFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOperation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLocationFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLocationTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColShelfNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOtherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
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
            this.pnlQuery.Controls.Add(this.DateTo);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.DateFrom);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.txbCompanyName);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.txbFormNo);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1100, 44);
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
            this.label2.Text = "委托单位:";
            this.label2.Name = "label2";
            // 
            // txbCompanyName
            // 
            this.txbCompanyName.Location = new System.Drawing.Point(283, 8);
            this.txbCompanyName.Size = new System.Drawing.Size(180, 26);
            this.txbCompanyName.Name = "txbCompanyName";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(470, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "日期:";
            this.label3.Name = "label3";
            // 
            // DateFrom
            // 
            this.DateFrom.Location = new System.Drawing.Point(523, 8);
            this.DateFrom.Size = new System.Drawing.Size(110, 26);
            this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom.Name = "DateFrom";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(640, 11);
            this.label4.AutoSize = true;
            this.label4.Text = "至";
            this.label4.Name = "label4";
            // 
            // DateTo
            // 
            this.DateTo.Location = new System.Drawing.Point(663, 8);
            this.DateTo.Size = new System.Drawing.Size(110, 26);
            this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTo.Name = "DateTo";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(780, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(900, 11);
            this.lblCount.AutoSize = true;
            this.lblCount.Text = "";
            this.lblCount.Name = "lblCount";
            // 
            // dgvDetail
            // 
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFormNo,
            this.ColItemNo,
            this.ColCompanyName,
            this.ColOperation,
            this.ColLocationFrom,
            this.ColLocationTo,
            this.ColShelfNo,
            this.ColOtherNo,
            this.ColFName,
            this.ColFTime});
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDetail.RowTemplate.Height = 26;
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.RowHeadersWidth = 5;
            this.dgvDetail.AutoGenerateColumns = false;
            this.dgvDetail.Name = "dgvDetail";
            // 
            // ColFormNo
            // 
            this.ColFormNo.DataPropertyName = "FormNo";
            this.ColFormNo.HeaderText = "订单号";
            this.ColFormNo.Width = 110;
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
            // ColCompanyName
            // 
            this.ColCompanyName.DataPropertyName = "CompanyName";
            this.ColCompanyName.HeaderText = "委托单位";
            this.ColCompanyName.Width = 200;
            this.ColCompanyName.ReadOnly = true;
            this.ColCompanyName.Name = "ColCompanyName";
            // 
            // ColOperation
            // 
            this.ColOperation.DataPropertyName = "Operation";
            this.ColOperation.HeaderText = "操作";
            this.ColOperation.Width = 80;
            this.ColOperation.ReadOnly = true;
            this.ColOperation.Name = "ColOperation";
            // 
            // ColLocationFrom
            // 
            this.ColLocationFrom.DataPropertyName = "LocationFrom";
            this.ColLocationFrom.HeaderText = "从";
            this.ColLocationFrom.Width = 80;
            this.ColLocationFrom.ReadOnly = true;
            this.ColLocationFrom.Name = "ColLocationFrom";
            // 
            // ColLocationTo
            // 
            this.ColLocationTo.DataPropertyName = "LocationTo";
            this.ColLocationTo.HeaderText = "到";
            this.ColLocationTo.Width = 80;
            this.ColLocationTo.ReadOnly = true;
            this.ColLocationTo.Name = "ColLocationTo";
            // 
            // ColShelfNo
            // 
            this.ColShelfNo.DataPropertyName = "ShelfNo";
            this.ColShelfNo.HeaderText = "货架号";
            this.ColShelfNo.Width = 80;
            this.ColShelfNo.ReadOnly = true;
            this.ColShelfNo.Name = "ColShelfNo";
            // 
            // ColOtherNo
            // 
            this.ColOtherNo.DataPropertyName = "OtherNo";
            this.ColOtherNo.HeaderText = "单号";
            this.ColOtherNo.Width = 110;
            this.ColOtherNo.ReadOnly = true;
            this.ColOtherNo.Name = "ColOtherNo";
            // 
            // ColFName
            // 
            this.ColFName.DataPropertyName = "FName";
            this.ColFName.HeaderText = "操作人";
            this.ColFName.Width = 80;
            this.ColFName.ReadOnly = true;
            this.ColFName.Name = "ColFName";
            // 
            // ColFTime
            // 
            this.ColFTime.DataPropertyName = "FTime";
            this.ColFTime.HeaderText = "时间";
            this.ColFTime.Width = 150;
            this.ColFTime.ReadOnly = true;
            this.ColFTime.Name = "ColFTime";
            // 
            // frmQueryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmQueryDetail";
            this.Text = "派送情况";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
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
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbCompanyName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOperation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocationFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocationTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColShelfNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOtherNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFTime;
    }
}
