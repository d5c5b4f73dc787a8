namespace Platform.App.Apparatus
{
    partial class frmMakeBill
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txbAddFormNo = new System.Windows.Forms.ToolStripTextBox();
            this.tsbAddForm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txbFeeListNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvFeeList = new System.Windows.Forms.DataGridView();
            this.ColFeeListNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOfFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOfPrint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblItem = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvForm = new System.Windows.Forms.DataGridView();
            this.ColFFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFFeeTraffic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFFeeTravel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFFeePostBack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFFeeDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAppa = new System.Windows.Forms.DataGridView();
            this.ColAFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAFee_DisAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAFee_ActualPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAIsNotice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.txbAddFormNo,
            this.tsbAddForm,
            this.toolStripSeparator2,
            this.tsbPrint,
            this.tsbDelete});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Text = "新建清单(&N)";
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Text = "订单号:";
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // txbAddFormNo
            // 
            this.txbAddFormNo.Size = new System.Drawing.Size(120, 25);
            this.txbAddFormNo.Name = "txbAddFormNo";
            // 
            // tsbAddForm
            // 
            this.tsbAddForm.Text = "加入订单(&A)";
            this.tsbAddForm.Name = "tsbAddForm";
            this.tsbAddForm.Click += new System.EventHandler(this.tsbAddForm_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbPrint
            // 
            this.tsbPrint.Text = "打印(&P)";
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Text = "删除(&D)";
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.DateTo);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.DateFrom);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.txbFormNo);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.txbFeeListNo);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Size = new System.Drawing.Size(1100, 44);
            this.pnlQuery.Name = "pnlQuery";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.AutoSize = true;
            this.label1.Text = "清单号:";
            this.label1.Name = "label1";
            // 
            // txbFeeListNo
            // 
            this.txbFeeListNo.Location = new System.Drawing.Point(76, 8);
            this.txbFeeListNo.Size = new System.Drawing.Size(120, 26);
            this.txbFeeListNo.Name = "txbFeeListNo";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(200, 11);
            this.label2.AutoSize = true;
            this.label2.Text = "订单号:";
            this.label2.Name = "label2";
            // 
            // txbFormNo
            // 
            this.txbFormNo.Location = new System.Drawing.Point(268, 8);
            this.txbFormNo.Size = new System.Drawing.Size(120, 26);
            this.txbFormNo.Name = "txbFormNo";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(390, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "日期:";
            this.label3.Name = "label3";
            // 
            // DateFrom
            // 
            this.DateFrom.Location = new System.Drawing.Point(443, 8);
            this.DateFrom.Size = new System.Drawing.Size(110, 26);
            this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom.Name = "DateFrom";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(560, 11);
            this.label4.AutoSize = true;
            this.label4.Text = "至";
            this.label4.Name = "label4";
            // 
            // DateTo
            // 
            this.DateTo.Location = new System.Drawing.Point(583, 8);
            this.DateTo.Size = new System.Drawing.Size(110, 26);
            this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTo.Name = "DateTo";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(700, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvFeeList);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.lblItem);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // dgvFeeList
            // 
            this.dgvFeeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFeeListNo,
            this.ColCompanyName,
            this.ColDateOfFee,
            this.ColDateOfPrint});
            this.dgvFeeList.ReadOnly = true;
            this.dgvFeeList.MultiSelect = false;
            this.dgvFeeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFeeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFeeList.RowTemplate.Height = 26;
            this.dgvFeeList.AllowUserToAddRows = false;
            this.dgvFeeList.AllowUserToDeleteRows = false;
            this.dgvFeeList.RowHeadersWidth = 5;
            this.dgvFeeList.AutoGenerateColumns = false;
            this.dgvFeeList.Name = "dgvFeeList";
            this.dgvFeeList.SelectionChanged += new System.EventHandler(this.dgvFeeList_SelectionChanged);
            // 
            // ColFeeListNo
            // 
            this.ColFeeListNo.DataPropertyName = "FeeListNo";
            this.ColFeeListNo.HeaderText = "清单号";
            this.ColFeeListNo.Width = 110;
            this.ColFeeListNo.ReadOnly = true;
            this.ColFeeListNo.Name = "ColFeeListNo";
            // 
            // ColCompanyName
            // 
            this.ColCompanyName.DataPropertyName = "CompanyName";
            this.ColCompanyName.HeaderText = "委托单位";
            this.ColCompanyName.Width = 160;
            this.ColCompanyName.ReadOnly = true;
            this.ColCompanyName.Name = "ColCompanyName";
            // 
            // ColDateOfFee
            // 
            this.ColDateOfFee.DataPropertyName = "DateOfFee";
            this.ColDateOfFee.HeaderText = "日期";
            this.ColDateOfFee.Width = 100;
            this.ColDateOfFee.ReadOnly = true;
            this.ColDateOfFee.Name = "ColDateOfFee";
            // 
            // ColDateOfPrint
            // 
            this.ColDateOfPrint.DataPropertyName = "DateOfPrint";
            this.ColDateOfPrint.HeaderText = "打印";
            this.ColDateOfPrint.Width = 100;
            this.ColDateOfPrint.ReadOnly = true;
            this.ColDateOfPrint.Name = "ColDateOfPrint";
            // 
            // lblItem
            // 
            this.lblItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblItem.Size = new System.Drawing.Size(600, 26);
            this.lblItem.Name = "lblItem";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgvForm);
            this.splitContainer2.Panel2.Controls.Add(this.dgvAppa);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.SplitterDistance = 150;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // dgvForm
            // 
            this.dgvForm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFFormNo,
            this.ColFCompanyName,
            this.ColFFeeTraffic,
            this.ColFFeeTravel,
            this.ColFFeePostBack,
            this.ColFFeeDiscount});
            this.dgvForm.ReadOnly = true;
            this.dgvForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvForm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvForm.RowTemplate.Height = 26;
            this.dgvForm.AllowUserToAddRows = false;
            this.dgvForm.AllowUserToDeleteRows = false;
            this.dgvForm.RowHeadersWidth = 5;
            this.dgvForm.AutoGenerateColumns = false;
            this.dgvForm.Name = "dgvForm";
            // 
            // ColFFormNo
            // 
            this.ColFFormNo.DataPropertyName = "FormNo";
            this.ColFFormNo.HeaderText = "订单号";
            this.ColFFormNo.Width = 110;
            this.ColFFormNo.ReadOnly = true;
            this.ColFFormNo.Name = "ColFFormNo";
            // 
            // ColFCompanyName
            // 
            this.ColFCompanyName.DataPropertyName = "CompanyName";
            this.ColFCompanyName.HeaderText = "委托单位";
            this.ColFCompanyName.Width = 160;
            this.ColFCompanyName.ReadOnly = true;
            this.ColFCompanyName.Name = "ColFCompanyName";
            // 
            // ColFFeeTraffic
            // 
            this.ColFFeeTraffic.DataPropertyName = "FeeTraffic";
            this.ColFFeeTraffic.HeaderText = "交通费";
            this.ColFFeeTraffic.Width = 70;
            this.ColFFeeTraffic.ReadOnly = true;
            this.ColFFeeTraffic.Name = "ColFFeeTraffic";
            // 
            // ColFFeeTravel
            // 
            this.ColFFeeTravel.DataPropertyName = "FeeTravel";
            this.ColFFeeTravel.HeaderText = "差旅费";
            this.ColFFeeTravel.Width = 70;
            this.ColFFeeTravel.ReadOnly = true;
            this.ColFFeeTravel.Name = "ColFFeeTravel";
            // 
            // ColFFeePostBack
            // 
            this.ColFFeePostBack.DataPropertyName = "FeePostBack";
            this.ColFFeePostBack.HeaderText = "回寄费";
            this.ColFFeePostBack.Width = 70;
            this.ColFFeePostBack.ReadOnly = true;
            this.ColFFeePostBack.Name = "ColFFeePostBack";
            // 
            // ColFFeeDiscount
            // 
            this.ColFFeeDiscount.DataPropertyName = "FeeDiscount";
            this.ColFFeeDiscount.HeaderText = "折扣";
            this.ColFFeeDiscount.Width = 50;
            this.ColFFeeDiscount.ReadOnly = true;
            this.ColFFeeDiscount.Name = "ColFFeeDiscount";
            // 
            // dgvAppa
            // 
            this.dgvAppa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAFormNo,
            this.ColAItemNo,
            this.ColAName,
            this.ColAModel,
            this.ColAFee_DisAmount,
            this.ColAFee_ActualPay,
            this.ColAMemo,
            this.ColAIsNotice});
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
            this.dgvAppa.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAppa_CellEndEdit);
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
            // ColAName
            // 
            this.ColAName.DataPropertyName = "Name";
            this.ColAName.HeaderText = "样品名称";
            this.ColAName.Width = 140;
            this.ColAName.ReadOnly = true;
            this.ColAName.Name = "ColAName";
            // 
            // ColAModel
            // 
            this.ColAModel.DataPropertyName = "Model";
            this.ColAModel.HeaderText = "型号规格";
            this.ColAModel.Width = 100;
            this.ColAModel.ReadOnly = true;
            this.ColAModel.Name = "ColAModel";
            // 
            // ColAFee_DisAmount
            // 
            this.ColAFee_DisAmount.DataPropertyName = "Fee_DisAmount";
            this.ColAFee_DisAmount.HeaderText = "折后";
            this.ColAFee_DisAmount.Width = 80;
            this.ColAFee_DisAmount.ReadOnly = true;
            this.ColAFee_DisAmount.Name = "ColAFee_DisAmount";
            // 
            // ColAFee_ActualPay
            // 
            this.ColAFee_ActualPay.DataPropertyName = "Fee_ActualPay";
            this.ColAFee_ActualPay.HeaderText = "应缴";
            this.ColAFee_ActualPay.Width = 80;
            this.ColAFee_ActualPay.ReadOnly = true;
            this.ColAFee_ActualPay.Name = "ColAFee_ActualPay";
            // 
            // ColAMemo
            // 
            this.ColAMemo.DataPropertyName = "Memo";
            this.ColAMemo.HeaderText = "备注";
            this.ColAMemo.Width = 120;
            this.ColAMemo.ReadOnly = true;
            this.ColAMemo.Name = "ColAMemo";
            // 
            // ColAIsNotice
            // 
            this.ColAIsNotice.DataPropertyName = "IsNotice";
            this.ColAIsNotice.HeaderText = "通知";
            this.ColAIsNotice.Width = 50;
            this.ColAIsNotice.ReadOnly = false;
            this.ColAIsNotice.Name = "ColAIsNotice";
            // 
            // frmMakeBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmMakeBill";
            this.Text = "收费清单";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer2.PerformLayout();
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txbAddFormNo;
        private System.Windows.Forms.ToolStripButton tsbAddForm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbFeeListNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvFeeList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFeeListNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateOfFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateOfPrint;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dgvForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFFeeTraffic;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFFeeTravel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFFeePostBack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFFeeDiscount;
        private System.Windows.Forms.DataGridView dgvAppa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAFee_DisAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAFee_ActualPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAMemo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColAIsNotice;
    }
}
