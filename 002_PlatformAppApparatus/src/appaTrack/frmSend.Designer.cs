namespace Platform.App.Apparatus.appaTrack
{
    partial class frmSend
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
            this.tsb_SelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsb_SelectNo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbConfirm = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.chkFormNoEquals = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblLocation = new System.Windows.Forms.Label();
            this.dgvAppa = new System.Windows.Forms.DataGridView();
            this.ColIsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProductNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAppaLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateReceive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColShelfNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).BeginInit();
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
            this.tsb_SelectAll,
            this.tsb_SelectNo,
            this.toolStripSeparator1,
            this.tsbConfirm});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsb_SelectAll
            // 
            this.tsb_SelectAll.Text = "全选(&S)";
            this.tsb_SelectAll.Name = "tsb_SelectAll";
            this.tsb_SelectAll.Click += new System.EventHandler(this.tsb_SelectAll_Click);
            // 
            // tsb_SelectNo
            // 
            this.tsb_SelectNo.Text = "不选(&C)";
            this.tsb_SelectNo.Name = "tsb_SelectNo";
            this.tsb_SelectNo.Click += new System.EventHandler(this.tsb_SelectNo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbConfirm
            // 
            this.tsbConfirm.Text = "派送(&O)";
            this.tsbConfirm.Name = "tsbConfirm";
            this.tsbConfirm.Click += new System.EventHandler(this.tsbConfirm_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.lblLocation);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.DateTo);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.DateFrom);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.chkFormNoEquals);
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
            this.txbFormNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFormNo_KeyDown);
            // 
            // chkFormNoEquals
            // 
            this.chkFormNoEquals.Location = new System.Drawing.Point(200, 10);
            this.chkFormNoEquals.AutoSize = true;
            this.chkFormNoEquals.Text = "精确";
            this.chkFormNoEquals.Name = "chkFormNoEquals";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(260, 11);
            this.label2.AutoSize = true;
            this.label2.Text = "收件日期:";
            this.label2.Name = "label2";
            // 
            // DateFrom
            // 
            this.DateFrom.Location = new System.Drawing.Point(343, 8);
            this.DateFrom.Size = new System.Drawing.Size(110, 26);
            this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom.Name = "DateFrom";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(462, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "至";
            this.label3.Name = "label3";
            // 
            // DateTo
            // 
            this.DateTo.Location = new System.Drawing.Point(485, 8);
            this.DateTo.Size = new System.Drawing.Size(110, 26);
            this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTo.Name = "DateTo";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(600, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(720, 11);
            this.lblLocation.AutoSize = true;
            this.lblLocation.Text = "";
            this.lblLocation.Name = "lblLocation";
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
            this.ColQuantity,
            this.ColGroup,
            this.ColState,
            this.ColAppaLocation,
            this.ColDateReceive,
            this.ColMemo,
            this.ColShelfNo});
            this.dgvAppa.AutoGenerateColumns = false;
            this.dgvAppa.DataMember = "pdGetAppaListByAppaLocation";
            this.dgvAppa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppa.ReadOnly = false;
            this.dgvAppa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAppa.RowTemplate.Height = 26;
            this.dgvAppa.AllowUserToAddRows = false;
            this.dgvAppa.AllowUserToDeleteRows = false;
            this.dgvAppa.RowHeadersWidth = 5;
            this.dgvAppa.DataSource = this.dsApparatus1;
            this.dgvAppa.Name = "dgvAppa";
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
            // ColQuantity
            // 
            this.ColQuantity.DataPropertyName = "Quantity";
            this.ColQuantity.HeaderText = "数量";
            this.ColQuantity.Width = 50;
            this.ColQuantity.ReadOnly = true;
            this.ColQuantity.Name = "ColQuantity";
            // 
            // ColGroup
            // 
            this.ColGroup.DataPropertyName = "Group";
            this.ColGroup.HeaderText = "工作组";
            this.ColGroup.Width = 90;
            this.ColGroup.ReadOnly = true;
            this.ColGroup.Name = "ColGroup";
            // 
            // ColState
            // 
            this.ColState.DataPropertyName = "State";
            this.ColState.HeaderText = "状态";
            this.ColState.Width = 60;
            this.ColState.ReadOnly = true;
            this.ColState.Name = "ColState";
            // 
            // ColAppaLocation
            // 
            this.ColAppaLocation.DataPropertyName = "AppaLocation";
            this.ColAppaLocation.HeaderText = "位置";
            this.ColAppaLocation.Width = 80;
            this.ColAppaLocation.ReadOnly = true;
            this.ColAppaLocation.Name = "ColAppaLocation";
            // 
            // ColDateReceive
            // 
            this.ColDateReceive.DataPropertyName = "DateReceive";
            this.ColDateReceive.HeaderText = "收件日期";
            this.ColDateReceive.Width = 140;
            this.ColDateReceive.ReadOnly = true;
            this.ColDateReceive.Name = "ColDateReceive";
            // 
            // ColMemo
            // 
            this.ColMemo.DataPropertyName = "Memo";
            this.ColMemo.HeaderText = "备注";
            this.ColMemo.Width = 150;
            this.ColMemo.ReadOnly = true;
            this.ColMemo.Name = "ColMemo";
            // 
            // ColShelfNo
            // 
            this.ColShelfNo.DataPropertyName = "ShelfNo";
            this.ColShelfNo.HeaderText = "货架号";
            this.ColShelfNo.Width = 80;
            this.ColShelfNo.ReadOnly = false;
            this.ColShelfNo.Name = "ColShelfNo";
            // 
            // frmSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.dgvAppa);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmSend";
            this.Text = "派送";
            this.Load += new System.EventHandler(this.frmSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).EndInit();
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
        private System.Windows.Forms.ToolStripButton tsb_SelectAll;
        private System.Windows.Forms.ToolStripButton tsb_SelectNo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbConfirm;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.CheckBox chkFormNoEquals;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.DataGridView dgvAppa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColIsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProductNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAppaLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateReceive;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColShelfNo;
    }
}
