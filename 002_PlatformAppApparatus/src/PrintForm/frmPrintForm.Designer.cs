namespace Platform.App.Apparatus.PrintForm
{
    partial class frmPrintForm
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
            this.dsApparatus1 = new Platform.LinQData.ApparatusData.dsApparatus();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectNo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgvForm = new System.Windows.Forms.DataGridView();
            this.ColIsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLinkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateReceive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsApparatus1
            // 
            this.dsApparatus1.DataSetName = "dsApparatus";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSelectAll,
            this.tsbSelectNo,
            this.toolStripSeparator1,
            this.tsbPrint});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbSelectAll
            // 
            this.tsbSelectAll.Text = "全选(&S)";
            this.tsbSelectAll.Name = "tsbSelectAll";
            this.tsbSelectAll.Click += new System.EventHandler(this.tsbSelectAll_Click);
            // 
            // tsbSelectNo
            // 
            this.tsbSelectNo.Text = "不选(&C)";
            this.tsbSelectNo.Name = "tsbSelectNo";
            this.tsbSelectNo.Click += new System.EventHandler(this.tsbSelectNo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbPrint
            // 
            this.tsbPrint.Text = "打印选中(&P)";
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.DateTo);
            this.pnlQuery.Controls.Add(this.label8);
            this.pnlQuery.Controls.Add(this.DateFrom);
            this.pnlQuery.Controls.Add(this.label7);
            this.pnlQuery.Controls.Add(this.txbFormNo);
            this.pnlQuery.Controls.Add(this.label6);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1000, 44);
            this.pnlQuery.Name = "pnlQuery";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 11);
            this.label6.AutoSize = true;
            this.label6.Text = "订单号:";
            this.label6.Name = "label6";
            // 
            // txbFormNo
            // 
            this.txbFormNo.Location = new System.Drawing.Point(76, 8);
            this.txbFormNo.Size = new System.Drawing.Size(120, 26);
            this.txbFormNo.Name = "txbFormNo";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(200, 11);
            this.label7.AutoSize = true;
            this.label7.Text = "收件日期:";
            this.label7.Name = "label7";
            // 
            // DateFrom
            // 
            this.DateFrom.Location = new System.Drawing.Point(283, 8);
            this.DateFrom.Size = new System.Drawing.Size(110, 26);
            this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom.Name = "DateFrom";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(402, 11);
            this.label8.AutoSize = true;
            this.label8.Text = "至";
            this.label8.Name = "label8";
            // 
            // DateTo
            // 
            this.DateTo.Location = new System.Drawing.Point(425, 8);
            this.DateTo.Size = new System.Drawing.Size(110, 26);
            this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTo.Name = "DateTo";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(560, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvForm
            // 
            this.dgvForm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIsSelect,
            this.ColFormNo,
            this.ColType,
            this.ColCompanyName,
            this.ColLinkName,
            this.ColDateReceive});
            this.dgvForm.AutoGenerateColumns = false;
            this.dgvForm.DataMember = "pdGetFormList";
            this.dgvForm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvForm.ReadOnly = false;
            this.dgvForm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvForm.RowTemplate.Height = 26;
            this.dgvForm.AllowUserToAddRows = false;
            this.dgvForm.AllowUserToDeleteRows = false;
            this.dgvForm.RowHeadersWidth = 5;
            this.dgvForm.DataSource = this.dsApparatus1;
            this.dgvForm.Name = "dgvForm";
            // 
            // ColIsSelect
            // 
            this.ColIsSelect.DataPropertyName = "";
            this.ColIsSelect.HeaderText = "选择";
            this.ColIsSelect.Width = 50;
            this.ColIsSelect.ReadOnly = false;
            this.ColIsSelect.Name = "ColIsSelect";
            // 
            // ColFormNo
            // 
            this.ColFormNo.DataPropertyName = "FormNo";
            this.ColFormNo.HeaderText = "订单号";
            this.ColFormNo.Width = 120;
            this.ColFormNo.ReadOnly = true;
            this.ColFormNo.Name = "ColFormNo";
            // 
            // ColType
            // 
            this.ColType.DataPropertyName = "Type";
            this.ColType.HeaderText = "类型";
            this.ColType.Width = 60;
            this.ColType.ReadOnly = true;
            this.ColType.Name = "ColType";
            // 
            // ColCompanyName
            // 
            this.ColCompanyName.DataPropertyName = "CompanyName";
            this.ColCompanyName.HeaderText = "委托单位";
            this.ColCompanyName.Width = 240;
            this.ColCompanyName.ReadOnly = true;
            this.ColCompanyName.Name = "ColCompanyName";
            // 
            // ColLinkName
            // 
            this.ColLinkName.DataPropertyName = "LinkName";
            this.ColLinkName.HeaderText = "联系人";
            this.ColLinkName.Width = 80;
            this.ColLinkName.ReadOnly = true;
            this.ColLinkName.Name = "ColLinkName";
            // 
            // ColDateReceive
            // 
            this.ColDateReceive.DataPropertyName = "DateReceive";
            this.ColDateReceive.HeaderText = "收件日期";
            this.ColDateReceive.Width = 140;
            this.ColDateReceive.ReadOnly = true;
            this.ColDateReceive.Name = "ColDateReceive";
            // 
            // frmPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.dgvForm);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmPrintForm";
            this.Text = "订单标签";
            this.Activated += new System.EventHandler(this.frmPrintForm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).EndInit();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Platform.LinQData.ApparatusData.dsApparatus dsApparatus1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSelectAll;
        private System.Windows.Forms.ToolStripButton tsbSelectNo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgvForm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColIsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLinkName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateReceive;
    }
}
