namespace Platform.App.Apparatus.appaTrack
{
    partial class frmFinish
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
            this.components = new System.ComponentModel.Container();
            this.dsApparatus1 = new Platform.LinQData.ApparatusData.dsApparatus();
            this.bsAppa = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_SelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsb_SelectNo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFinish = new System.Windows.Forms.ToolStripButton();
            this.tsbFinishBack = new System.Windows.Forms.ToolStripButton();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.tsbReturnBack = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.chkFormNoEquals = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.DateTo = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txbMemo = new System.Windows.Forms.TextBox();
            this.dgvAppa = new System.Windows.Forms.DataGridView();
            this.ColIsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProductNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFee_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFee_Maintain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFee_Other = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateSend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAppa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsApparatus1
            // 
            this.dsApparatus1.DataSetName = "dsApparatus";
            // 
            // bsAppa
            // 
            this.bsAppa.DataMember = "pdGetAppaListByAppaLocation";
            this.bsAppa.DataSource = this.dsApparatus1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_SelectAll,
            this.tsb_SelectNo,
            this.toolStripSeparator1,
            this.tsbFinish,
            this.tsbFinishBack,
            this.tsbReturn,
            this.tsbReturnBack});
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
            // tsbFinish
            // 
            this.tsbFinish.Text = "完检(&F)";
            this.tsbFinish.Name = "tsbFinish";
            this.tsbFinish.Click += new System.EventHandler(this.tsbFinish_Click);
            // 
            // tsbFinishBack
            // 
            this.tsbFinishBack.Text = "完检退回(&B)";
            this.tsbFinishBack.Name = "tsbFinishBack";
            this.tsbFinishBack.Click += new System.EventHandler(this.tsbFinishBack_Click);
            // 
            // tsbReturn
            // 
            this.tsbReturn.Text = "退检(&R)";
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // 
            // tsbReturnBack
            // 
            this.tsbReturnBack.Text = "退回在检(&Z)";
            this.tsbReturnBack.Name = "tsbReturnBack";
            this.tsbReturnBack.Click += new System.EventHandler(this.tsbReturnBack_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.txbMemo);
            this.pnlQuery.Controls.Add(this.label5);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.cmbState);
            this.pnlQuery.Controls.Add(this.label4);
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
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(590, 11);
            this.label4.AutoSize = true;
            this.label4.Text = "状态:";
            this.label4.Name = "label4";
            // 
            // cmbState
            // 
            this.cmbState.Location = new System.Drawing.Point(643, 8);
            this.cmbState.Size = new System.Drawing.Size(80, 26);
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.Name = "cmbState";
            this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(720, 7);
            this.btnQuery.Size = new System.Drawing.Size(100, 28);
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(830, 11);
            this.label5.AutoSize = true;
            this.label5.Text = "退检原因:";
            this.label5.Name = "label5";
            // 
            // txbMemo
            // 
            this.txbMemo.Location = new System.Drawing.Point(913, 8);
            this.txbMemo.Size = new System.Drawing.Size(160, 26);
            this.txbMemo.Name = "txbMemo";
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
            this.ColGroup,
            this.ColState,
            this.ColFee_Price,
            this.ColFee_Maintain,
            this.ColFee_Other,
            this.ColDateSend,
            this.ColMemo});
            this.dgvAppa.AutoGenerateColumns = false;
            this.dgvAppa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppa.ReadOnly = false;
            this.dgvAppa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAppa.RowTemplate.Height = 26;
            this.dgvAppa.AllowUserToAddRows = false;
            this.dgvAppa.AllowUserToDeleteRows = false;
            this.dgvAppa.RowHeadersWidth = 5;
            this.dgvAppa.DataSource = this.bsAppa;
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
            // ColFee_Price
            // 
            this.ColFee_Price.DataPropertyName = "Fee_Price";
            this.ColFee_Price.HeaderText = "检测费";
            this.ColFee_Price.Width = 80;
            this.ColFee_Price.ReadOnly = true;
            this.ColFee_Price.Name = "ColFee_Price";
            // 
            // ColFee_Maintain
            // 
            this.ColFee_Maintain.DataPropertyName = "Fee_Maintain";
            this.ColFee_Maintain.HeaderText = "修理费";
            this.ColFee_Maintain.Width = 80;
            this.ColFee_Maintain.ReadOnly = true;
            this.ColFee_Maintain.Name = "ColFee_Maintain";
            // 
            // ColFee_Other
            // 
            this.ColFee_Other.DataPropertyName = "Fee_Other";
            this.ColFee_Other.HeaderText = "其他费";
            this.ColFee_Other.Width = 80;
            this.ColFee_Other.ReadOnly = true;
            this.ColFee_Other.Name = "ColFee_Other";
            // 
            // ColDateSend
            // 
            this.ColDateSend.DataPropertyName = "DateSend";
            this.ColDateSend.HeaderText = "派送时间";
            this.ColDateSend.Width = 140;
            this.ColDateSend.ReadOnly = true;
            this.ColDateSend.Name = "ColDateSend";
            // 
            // ColMemo
            // 
            this.ColMemo.DataPropertyName = "Memo";
            this.ColMemo.HeaderText = "备注";
            this.ColMemo.Width = 150;
            this.ColMemo.ReadOnly = true;
            this.ColMemo.Name = "ColMemo";
            // 
            // frmFinish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.dgvAppa);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmFinish";
            this.Text = "完检";
            this.Load += new System.EventHandler(this.frmFinish_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsApparatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAppa)).EndInit();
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
        private System.Windows.Forms.BindingSource bsAppa;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb_SelectAll;
        private System.Windows.Forms.ToolStripButton tsb_SelectNo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbFinish;
        private System.Windows.Forms.ToolStripButton tsbFinishBack;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.ToolStripButton tsbReturnBack;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.CheckBox chkFormNoEquals;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DateFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker DateTo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txbMemo;
        private System.Windows.Forms.DataGridView dgvAppa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColIsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProductNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFee_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFee_Maintain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFee_Other;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateSend;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMemo;
    }
}
