namespace Platform.App.Apparatus.appaTrack
{
    partial class frmOut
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
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbOut = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbQueryType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDateType = new System.Windows.Forms.ComboBox();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txbTakeCompany = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txbOutNo = new System.Windows.Forms.TextBox();
            this.lblNotice = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvOut = new System.Windows.Forms.DataGridView();
            this.ColOutNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTakeCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTakeMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOfApply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNameOfApply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOfPrint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOfOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutAppa = new System.Windows.Forms.DataGridView();
            this.ColAFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAShelfNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAAppaLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutAppa)).BeginInit();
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
            this.tsbRefresh,
            this.toolStripSeparator1,
            this.tsbPrint,
            this.tsbOut,
            this.tsbDelete});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Text = "待出仓(&W)";
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbPrint
            // 
            this.tsbPrint.Text = "打印出仓单(&P)";
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbOut
            // 
            this.tsbOut.Text = "出仓(&O)";
            this.tsbOut.Name = "tsbOut";
            this.tsbOut.Click += new System.EventHandler(this.tsbOut_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Text = "作废(&D)";
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.lblNotice);
            this.pnlQuery.Controls.Add(this.txbOutNo);
            this.pnlQuery.Controls.Add(this.label6);
            this.pnlQuery.Controls.Add(this.txbFormNo);
            this.pnlQuery.Controls.Add(this.label5);
            this.pnlQuery.Controls.Add(this.txbTakeCompany);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.DateTo);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.DateFrom);
            this.pnlQuery.Controls.Add(this.cmbDateType);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.cmbQueryType);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1100, 80);
            this.pnlQuery.Name = "pnlQuery";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.AutoSize = true;
            this.label1.Text = "状态:";
            this.label1.Name = "label1";
            // 
            // cmbQueryType
            // 
            this.cmbQueryType.Location = new System.Drawing.Point(61, 8);
            this.cmbQueryType.Size = new System.Drawing.Size(90, 26);
            this.cmbQueryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryType.Name = "cmbQueryType";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(150, 11);
            this.label2.AutoSize = true;
            this.label2.Text = "日期:";
            this.label2.Name = "label2";
            // 
            // cmbDateType
            // 
            this.cmbDateType.Location = new System.Drawing.Point(203, 8);
            this.cmbDateType.Size = new System.Drawing.Size(130, 26);
            this.cmbDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateType.Name = "cmbDateType";
            // 
            // DateFrom
            // 
            this.DateFrom.Location = new System.Drawing.Point(340, 8);
            this.DateFrom.Size = new System.Drawing.Size(110, 26);
            this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom.Name = "DateFrom";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(460, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "至";
            this.label3.Name = "label3";
            // 
            // DateTo
            // 
            this.DateTo.Location = new System.Drawing.Point(483, 8);
            this.DateTo.Size = new System.Drawing.Size(110, 26);
            this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTo.Name = "DateTo";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(620, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 47);
            this.label4.AutoSize = true;
            this.label4.Text = "提货单位:";
            this.label4.Name = "label4";
            // 
            // txbTakeCompany
            // 
            this.txbTakeCompany.Location = new System.Drawing.Point(91, 44);
            this.txbTakeCompany.Size = new System.Drawing.Size(160, 26);
            this.txbTakeCompany.Name = "txbTakeCompany";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(260, 47);
            this.label5.AutoSize = true;
            this.label5.Text = "订单号:";
            this.label5.Name = "label5";
            // 
            // txbFormNo
            // 
            this.txbFormNo.Location = new System.Drawing.Point(328, 44);
            this.txbFormNo.Size = new System.Drawing.Size(110, 26);
            this.txbFormNo.Name = "txbFormNo";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(440, 47);
            this.label6.AutoSize = true;
            this.label6.Text = "出仓单号:";
            this.label6.Name = "label6";
            // 
            // txbOutNo
            // 
            this.txbOutNo.Location = new System.Drawing.Point(523, 44);
            this.txbOutNo.Size = new System.Drawing.Size(120, 26);
            this.txbOutNo.Name = "txbOutNo";
            // 
            // lblNotice
            // 
            this.lblNotice.Location = new System.Drawing.Point(740, 11);
            this.lblNotice.AutoSize = true;
            this.lblNotice.Text = "";
            this.lblNotice.Name = "lblNotice";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvOut);
            this.splitContainer1.Panel2.Controls.Add(this.dgvOutAppa);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 640;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // dgvOut
            // 
            this.dgvOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColOutNo,
            this.ColTakeCompany,
            this.ColTakeMan,
            this.ColDateOfApply,
            this.ColNameOfApply,
            this.ColDateOfPrint,
            this.ColDateOfOut});
            this.dgvOut.ReadOnly = true;
            this.dgvOut.MultiSelect = false;
            this.dgvOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOut.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvOut.RowTemplate.Height = 26;
            this.dgvOut.AllowUserToAddRows = false;
            this.dgvOut.AllowUserToDeleteRows = false;
            this.dgvOut.RowHeadersWidth = 5;
            this.dgvOut.AutoGenerateColumns = false;
            this.dgvOut.Name = "dgvOut";
            this.dgvOut.SelectionChanged += new System.EventHandler(this.dgvOut_SelectionChanged);
            // 
            // ColOutNo
            // 
            this.ColOutNo.DataPropertyName = "OutNo";
            this.ColOutNo.HeaderText = "出仓单号";
            this.ColOutNo.Width = 120;
            this.ColOutNo.ReadOnly = true;
            this.ColOutNo.Name = "ColOutNo";
            // 
            // ColTakeCompany
            // 
            this.ColTakeCompany.DataPropertyName = "TakeCompany";
            this.ColTakeCompany.HeaderText = "提货单位";
            this.ColTakeCompany.Width = 180;
            this.ColTakeCompany.ReadOnly = true;
            this.ColTakeCompany.Name = "ColTakeCompany";
            // 
            // ColTakeMan
            // 
            this.ColTakeMan.DataPropertyName = "TakeMan";
            this.ColTakeMan.HeaderText = "提货人";
            this.ColTakeMan.Width = 80;
            this.ColTakeMan.ReadOnly = true;
            this.ColTakeMan.Name = "ColTakeMan";
            // 
            // ColDateOfApply
            // 
            this.ColDateOfApply.DataPropertyName = "DateOfApply";
            this.ColDateOfApply.HeaderText = "申请时间";
            this.ColDateOfApply.Width = 140;
            this.ColDateOfApply.ReadOnly = true;
            this.ColDateOfApply.Name = "ColDateOfApply";
            // 
            // ColNameOfApply
            // 
            this.ColNameOfApply.DataPropertyName = "NameOfApply";
            this.ColNameOfApply.HeaderText = "申请人";
            this.ColNameOfApply.Width = 80;
            this.ColNameOfApply.ReadOnly = true;
            this.ColNameOfApply.Name = "ColNameOfApply";
            // 
            // ColDateOfPrint
            // 
            this.ColDateOfPrint.DataPropertyName = "DateOfPrint";
            this.ColDateOfPrint.HeaderText = "打印时间";
            this.ColDateOfPrint.Width = 140;
            this.ColDateOfPrint.ReadOnly = true;
            this.ColDateOfPrint.Name = "ColDateOfPrint";
            // 
            // ColDateOfOut
            // 
            this.ColDateOfOut.DataPropertyName = "DateOfOut";
            this.ColDateOfOut.HeaderText = "出仓时间";
            this.ColDateOfOut.Width = 140;
            this.ColDateOfOut.ReadOnly = true;
            this.ColDateOfOut.Name = "ColDateOfOut";
            // 
            // dgvOutAppa
            // 
            this.dgvOutAppa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAFormNo,
            this.ColAItemNo,
            this.ColAShelfNo,
            this.ColAAppaLocation});
            this.dgvOutAppa.ReadOnly = true;
            this.dgvOutAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutAppa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOutAppa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvOutAppa.RowTemplate.Height = 26;
            this.dgvOutAppa.AllowUserToAddRows = false;
            this.dgvOutAppa.AllowUserToDeleteRows = false;
            this.dgvOutAppa.RowHeadersWidth = 5;
            this.dgvOutAppa.AutoGenerateColumns = false;
            this.dgvOutAppa.Name = "dgvOutAppa";
            // 
            // ColAFormNo
            // 
            this.ColAFormNo.DataPropertyName = "FormNo";
            this.ColAFormNo.HeaderText = "订单号";
            this.ColAFormNo.Width = 110;
            this.ColAFormNo.ReadOnly = true;
            this.ColAFormNo.Name = "ColAFormNo";
            // 
            // ColAItemNo
            // 
            this.ColAItemNo.DataPropertyName = "ItemNo";
            this.ColAItemNo.HeaderText = "序号";
            this.ColAItemNo.Width = 50;
            this.ColAItemNo.ReadOnly = true;
            this.ColAItemNo.Name = "ColAItemNo";
            // 
            // ColAShelfNo
            // 
            this.ColAShelfNo.DataPropertyName = "ShelfNo";
            this.ColAShelfNo.HeaderText = "货架号";
            this.ColAShelfNo.Width = 80;
            this.ColAShelfNo.ReadOnly = true;
            this.ColAShelfNo.Name = "ColAShelfNo";
            // 
            // ColAAppaLocation
            // 
            this.ColAAppaLocation.DataPropertyName = "AppaLocation";
            this.ColAAppaLocation.HeaderText = "位置";
            this.ColAAppaLocation.Width = 90;
            this.ColAAppaLocation.ReadOnly = true;
            this.ColAAppaLocation.Name = "ColAAppaLocation";
            // 
            // frmOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmOut";
            this.Text = "出仓";
            this.Load += new System.EventHandler(this.frmOut_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOut_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutAppa)).EndInit();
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
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbOut;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbQueryType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDateType;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbTakeCompany;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txbOutNo;
        private System.Windows.Forms.Label lblNotice;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOutNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTakeCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTakeMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateOfApply;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNameOfApply;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateOfPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateOfOut;
        private System.Windows.Forms.DataGridView dgvOutAppa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAShelfNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAAppaLocation;
    }
}
