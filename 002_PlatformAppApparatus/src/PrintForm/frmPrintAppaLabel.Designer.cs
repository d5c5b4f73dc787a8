namespace Platform.App.Apparatus.PrintForm
{
    partial class frmPrintAppaLabel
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
            this.tsbSelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectNo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgvAppa = new System.Windows.Forms.DataGridView();
            this.ColIsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProductNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColShelfNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.SuspendLayout();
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
            this.pnlQuery.Controls.Add(this.txbFormNo);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1000, 44);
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
            // dgvAppa
            // 
            this.dgvAppa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIsSelect,
            this.ColFormNo,
            this.ColItemNo,
            this.ColName,
            this.ColModel,
            this.ColProductNo,
            this.ColShelfNo});
            this.dgvAppa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppa.ReadOnly = false;
            this.dgvAppa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAppa.RowTemplate.Height = 26;
            this.dgvAppa.AllowUserToAddRows = false;
            this.dgvAppa.AllowUserToDeleteRows = false;
            this.dgvAppa.RowHeadersWidth = 5;
            this.dgvAppa.AutoGenerateColumns = false;
            this.dgvAppa.Name = "dgvAppa";
            // 
            // ColIsSelect
            // 
            this.ColIsSelect.DataPropertyName = "IsSelect";
            this.ColIsSelect.HeaderText = "选择";
            this.ColIsSelect.Width = 50;
            this.ColIsSelect.ReadOnly = false;
            this.ColIsSelect.Name = "ColIsSelect";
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
            // ColName
            // 
            this.ColName.DataPropertyName = "Name";
            this.ColName.HeaderText = "样品名称";
            this.ColName.Width = 180;
            this.ColName.ReadOnly = true;
            this.ColName.Name = "ColName";
            // 
            // ColModel
            // 
            this.ColModel.DataPropertyName = "Model";
            this.ColModel.HeaderText = "型号规格";
            this.ColModel.Width = 140;
            this.ColModel.ReadOnly = true;
            this.ColModel.Name = "ColModel";
            // 
            // ColProductNo
            // 
            this.ColProductNo.DataPropertyName = "ProductNo";
            this.ColProductNo.HeaderText = "出厂编号";
            this.ColProductNo.Width = 120;
            this.ColProductNo.ReadOnly = true;
            this.ColProductNo.Name = "ColProductNo";
            // 
            // ColShelfNo
            // 
            this.ColShelfNo.DataPropertyName = "ShelfNo";
            this.ColShelfNo.HeaderText = "货架号";
            this.ColShelfNo.Width = 80;
            this.ColShelfNo.ReadOnly = true;
            this.ColShelfNo.Name = "ColShelfNo";
            // 
            // frmPrintAppaLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.dgvAppa);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmPrintAppaLabel";
            this.Text = "样品标签";
            this.Activated += new System.EventHandler(this.frmPrintAppaLabel_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).EndInit();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSelectAll;
        private System.Windows.Forms.ToolStripButton tsbSelectNo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgvAppa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColIsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProductNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColShelfNo;
    }
}
