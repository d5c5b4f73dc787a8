namespace Platform.App.Sta
{
    partial class FrmMonthSta
    {
        private System.ComponentModel.IContainer components = null;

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
            this.gBCondition = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.dgv_TeamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_TeamCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RecDesignCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ActualDesignCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DesignCostRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RecTransOutCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ActualTransOutCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_TransOutCostRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_FSNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SHNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsSta1 = new Platform.LinQData.StaData.DSSta();
            this.gBCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSta1)).BeginInit();
            this.SuspendLayout();
            // 
            // gBCondition
            // 
            this.gBCondition.Controls.Add(this.label1);
            this.gBCondition.Controls.Add(this.dtpFrom);
            this.gBCondition.Controls.Add(this.label3);
            this.gBCondition.Controls.Add(this.cbxType);
            this.gBCondition.Controls.Add(this.btnQuery);
            this.gBCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.gBCondition.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.gBCondition.Location = new System.Drawing.Point(0, 0);
            this.gBCondition.Name = "gBCondition";
            this.gBCondition.Size = new System.Drawing.Size(884, 64);
            this.gBCondition.TabIndex = 0;
            this.gBCondition.TabStop = false;
            this.gBCondition.Text = "统计条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.Text = "统计月份:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.CustomFormat = "yyyy-MM";
            this.dtpFrom.Location = new System.Drawing.Point(84, 24);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(120, 26);
            this.dtpFrom.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(376, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 20);
            this.label3.Text = "类型:";
            // 
            // cbxType
            // 
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.Items.AddRange(new object[] {
            "全部",
            "外检",
            "内检",
            "巡检"});
            this.cbxType.Location = new System.Drawing.Point(418, 24);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(90, 28);
            this.cbxType.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnQuery.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnQuery.Location = new System.Drawing.Point(530, 20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(100, 32);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "统    计";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_TeamName,
            this.dgv_TeamCode,
            this.dgv_RecDesignCost,
            this.dgv_ActualDesignCost,
            this.dgv_DesignCostRate,
            this.dgv_RecTransOutCost,
            this.dgv_ActualTransOutCost,
            this.dgv_TransOutCostRate,
            this.dgv_FSNumber,
            this.dgv_SHNumber,
            this.dgv_Count});
            this.dgv.ColumnHeadersHeight = 32;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 64);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.Size = new System.Drawing.Size(884, 497);
            this.dgv.TabIndex = 5;
            // 
            // dgv_TeamName
            // 
            this.dgv_TeamName.DataPropertyName = "TeamName";
            this.dgv_TeamName.HeaderText = "小组";
            this.dgv_TeamName.Name = "dgv_TeamName";
            this.dgv_TeamName.ReadOnly = true;
            this.dgv_TeamName.Width = 110;
            // 
            // dgv_TeamCode
            // 
            this.dgv_TeamCode.DataPropertyName = "TeamCode";
            this.dgv_TeamCode.HeaderText = "小组编号";
            this.dgv_TeamCode.Name = "dgv_TeamCode";
            this.dgv_TeamCode.ReadOnly = true;
            this.dgv_TeamCode.Width = 90;
            // 
            // dgv_RecDesignCost
            // 
            this.dgv_RecDesignCost.DataPropertyName = "RecDesignCost";
            this.dgv_RecDesignCost.HeaderText = "应收金额";
            this.dgv_RecDesignCost.Name = "dgv_RecDesignCost";
            this.dgv_RecDesignCost.ReadOnly = true;
            this.dgv_RecDesignCost.Width = 90;
            // 
            // dgv_ActualDesignCost
            // 
            this.dgv_ActualDesignCost.DataPropertyName = "ActualDesignCost";
            this.dgv_ActualDesignCost.HeaderText = "实收金额";
            this.dgv_ActualDesignCost.Name = "dgv_ActualDesignCost";
            this.dgv_ActualDesignCost.ReadOnly = true;
            this.dgv_ActualDesignCost.Width = 90;
            // 
            // dgv_DesignCostRate
            // 
            this.dgv_DesignCostRate.DataPropertyName = "DesignCostRate";
            this.dgv_DesignCostRate.HeaderText = "差额比";
            this.dgv_DesignCostRate.Name = "dgv_DesignCostRate";
            this.dgv_DesignCostRate.ReadOnly = true;
            this.dgv_DesignCostRate.Width = 80;
            // 
            // dgv_RecTransOutCost
            // 
            this.dgv_RecTransOutCost.DataPropertyName = "RecTransOutCost";
            this.dgv_RecTransOutCost.HeaderText = "外检应收";
            this.dgv_RecTransOutCost.Name = "dgv_RecTransOutCost";
            this.dgv_RecTransOutCost.ReadOnly = true;
            this.dgv_RecTransOutCost.Width = 90;
            // 
            // dgv_ActualTransOutCost
            // 
            this.dgv_ActualTransOutCost.DataPropertyName = "ActualTransOutCost";
            this.dgv_ActualTransOutCost.HeaderText = "外检实收";
            this.dgv_ActualTransOutCost.Name = "dgv_ActualTransOutCost";
            this.dgv_ActualTransOutCost.ReadOnly = true;
            this.dgv_ActualTransOutCost.Width = 90;
            // 
            // dgv_TransOutCostRate
            // 
            this.dgv_TransOutCostRate.DataPropertyName = "TransOutCostRate";
            this.dgv_TransOutCostRate.HeaderText = "差额比";
            this.dgv_TransOutCostRate.Name = "dgv_TransOutCostRate";
            this.dgv_TransOutCostRate.ReadOnly = true;
            this.dgv_TransOutCostRate.Width = 80;
            // 
            // dgv_FSNumber
            // 
            this.dgv_FSNumber.DataPropertyName = "FSNumber";
            this.dgv_FSNumber.HeaderText = "完成台件";
            this.dgv_FSNumber.Name = "dgv_FSNumber";
            this.dgv_FSNumber.ReadOnly = true;
            this.dgv_FSNumber.Width = 80;
            // 
            // dgv_SHNumber
            // 
            this.dgv_SHNumber.DataPropertyName = "SHNumber";
            this.dgv_SHNumber.HeaderText = "收件台件";
            this.dgv_SHNumber.Name = "dgv_SHNumber";
            this.dgv_SHNumber.ReadOnly = true;
            this.dgv_SHNumber.Width = 80;
            // 
            // dgv_Count
            // 
            this.dgv_Count.DataPropertyName = "Count";
            this.dgv_Count.HeaderText = "样品条数";
            this.dgv_Count.Name = "dgv_Count";
            this.dgv_Count.ReadOnly = true;
            this.dgv_Count.Width = 80;
            // 
            // dsSta1
            // 
            this.dsSta1.DataSetName = "DSSta";
            this.dsSta1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmMonthSta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.gBCondition);
            this.Name = "FrmMonthSta";
            this.Text = "月统计";
            this.Load += new System.EventHandler(this.FrmMonthSta_Load);
            this.gBCondition.ResumeLayout(false);
            this.gBCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSta1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gBCondition;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_TeamName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_TeamCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RecDesignCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ActualDesignCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DesignCostRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RecTransOutCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ActualTransOutCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_TransOutCostRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_FSNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SHNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Count;
        private Platform.LinQData.StaData.DSSta dsSta1;
    }
}
