namespace Platform.App.Apparatus.Query
{
    partial class frmFormQueryBase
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
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvForm = new System.Windows.Forms.DataGridView();
            this.ColFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLinkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQuantityFinished = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFee_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFee_DisAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAppa = new System.Windows.Forms.DataGridView();
            this.ColAItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAProductNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAAppaLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsApparatus1
            // 
            this.dsApparatus1.DataSetName = "dsApparatus";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbPrint
            // 
            this.tsbPrint.Text = "打印订单(&P)";
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // pnlQuery
            // 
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
            this.label3.Text = "收件日期:";
            this.label3.Name = "label3";
            // 
            // DateFrom
            // 
            this.DateFrom.Location = new System.Drawing.Point(553, 8);
            this.DateFrom.Size = new System.Drawing.Size(110, 26);
            this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom.Name = "DateFrom";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(672, 11);
            this.label4.AutoSize = true;
            this.label4.Text = "至";
            this.label4.Name = "label4";
            // 
            // DateTo
            // 
            this.DateTo.Location = new System.Drawing.Point(695, 8);
            this.DateTo.Size = new System.Drawing.Size(110, 26);
            this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTo.Name = "DateTo";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(810, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvForm);
            this.splitContainer1.Panel2.Controls.Add(this.dgvAppa);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // dgvForm
            // 
            this.dgvForm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFormNo,
            this.ColCompanyName,
            this.ColLinkName,
            this.ColQuantity,
            this.ColQuantityFinished,
            this.ColFee_Amount,
            this.ColFee_DisAmount});
            this.dgvForm.AutoGenerateColumns = false;
            this.dgvForm.ReadOnly = true;
            this.dgvForm.DataMember = "pdGetFormListForQuery";
            this.dgvForm.MultiSelect = false;
            this.dgvForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvForm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvForm.RowTemplate.Height = 26;
            this.dgvForm.AllowUserToAddRows = false;
            this.dgvForm.AllowUserToDeleteRows = false;
            this.dgvForm.RowHeadersWidth = 5;
            this.dgvForm.DataSource = this.dsApparatus1;
            this.dgvForm.Name = "dgvForm";
            this.dgvForm.SelectionChanged += new System.EventHandler(this.dgvForm_SelectionChanged);
            // 
            // ColFormNo
            // 
            this.ColFormNo.DataPropertyName = "FormNo";
            this.ColFormNo.HeaderText = "订单号";
            this.ColFormNo.Width = 120;
            this.ColFormNo.ReadOnly = true;
            this.ColFormNo.Name = "ColFormNo";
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
            // ColQuantity
            // 
            this.ColQuantity.DataPropertyName = "Quantity";
            this.ColQuantity.HeaderText = "数量";
            this.ColQuantity.Width = 60;
            this.ColQuantity.ReadOnly = true;
            this.ColQuantity.Name = "ColQuantity";
            // 
            // ColQuantityFinished
            // 
            this.ColQuantityFinished.DataPropertyName = "QuantityFinished";
            this.ColQuantityFinished.HeaderText = "完成";
            this.ColQuantityFinished.Width = 60;
            this.ColQuantityFinished.ReadOnly = true;
            this.ColQuantityFinished.Name = "ColQuantityFinished";
            // 
            // ColFee_Amount
            // 
            this.ColFee_Amount.DataPropertyName = "Fee_Amount";
            this.ColFee_Amount.HeaderText = "检测费";
            this.ColFee_Amount.Width = 90;
            this.ColFee_Amount.ReadOnly = true;
            this.ColFee_Amount.Name = "ColFee_Amount";
            // 
            // ColFee_DisAmount
            // 
            this.ColFee_DisAmount.DataPropertyName = "Fee_DisAmount";
            this.ColFee_DisAmount.HeaderText = "折后";
            this.ColFee_DisAmount.Width = 90;
            this.ColFee_DisAmount.ReadOnly = true;
            this.ColFee_DisAmount.Name = "ColFee_DisAmount";
            // 
            // dgvAppa
            // 
            this.dgvAppa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAItemNo,
            this.ColAName,
            this.ColAModel,
            this.ColAProductNo,
            this.ColAGroup,
            this.ColAState,
            this.ColAAppaLocation});
            this.dgvAppa.AutoGenerateColumns = false;
            this.dgvAppa.ReadOnly = true;
            this.dgvAppa.DataMember = "pdGetAppaListForQuery";
            this.dgvAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAppa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAppa.RowTemplate.Height = 26;
            this.dgvAppa.AllowUserToAddRows = false;
            this.dgvAppa.AllowUserToDeleteRows = false;
            this.dgvAppa.RowHeadersWidth = 5;
            this.dgvAppa.DataSource = this.dsApparatus1;
            this.dgvAppa.Name = "dgvAppa";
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
            this.ColAName.Width = 180;
            this.ColAName.ReadOnly = true;
            this.ColAName.Name = "ColAName";
            // 
            // ColAModel
            // 
            this.ColAModel.DataPropertyName = "Model";
            this.ColAModel.HeaderText = "型号规格";
            this.ColAModel.Width = 140;
            this.ColAModel.ReadOnly = true;
            this.ColAModel.Name = "ColAModel";
            // 
            // ColAProductNo
            // 
            this.ColAProductNo.DataPropertyName = "ProductNo";
            this.ColAProductNo.HeaderText = "出厂编号";
            this.ColAProductNo.Width = 120;
            this.ColAProductNo.ReadOnly = true;
            this.ColAProductNo.Name = "ColAProductNo";
            // 
            // ColAGroup
            // 
            this.ColAGroup.DataPropertyName = "Group";
            this.ColAGroup.HeaderText = "工作组";
            this.ColAGroup.Width = 90;
            this.ColAGroup.ReadOnly = true;
            this.ColAGroup.Name = "ColAGroup";
            // 
            // ColAState
            // 
            this.ColAState.DataPropertyName = "State";
            this.ColAState.HeaderText = "状态";
            this.ColAState.Width = 60;
            this.ColAState.ReadOnly = true;
            this.ColAState.Name = "ColAState";
            // 
            // ColAAppaLocation
            // 
            this.ColAAppaLocation.DataPropertyName = "AppaLocation";
            this.ColAAppaLocation.HeaderText = "位置";
            this.ColAAppaLocation.Width = 80;
            this.ColAAppaLocation.ReadOnly = true;
            this.ColAAppaLocation.Name = "ColAAppaLocation";
            // 
            // frmFormQueryBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmFormQueryBase";
            this.Text = "订单";
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).EndInit();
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

        private Platform.LinQData.ApparatusData.dsApparatus dsApparatus1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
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
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLinkName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQuantityFinished;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFee_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFee_DisAmount;
        private System.Windows.Forms.DataGridView dgvAppa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAProductNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAAppaLocation;
    }
}
