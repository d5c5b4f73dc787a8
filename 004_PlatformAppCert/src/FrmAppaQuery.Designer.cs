namespace Platform.App.Cert
{
    partial class FrmAppaQuery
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.p_query = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbColumn = new System.Windows.Forms.ComboBox();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgvPrice = new System.Windows.Forms.DataGridView();
            this.colSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAppaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalibration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // p_query
            // 
            this.p_query.Controls.Add(this.label1);
            this.p_query.Controls.Add(this.cmbColumn);
            this.p_query.Controls.Add(this.txtValue);
            this.p_query.Controls.Add(this.btnQuery);
            this.p_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_query.Location = new System.Drawing.Point(0, 0);
            this.p_query.Name = "p_query";
            this.p_query.Size = new System.Drawing.Size(900, 36);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Text = "查询字段";
            // 
            // cmbColumn
            // 
            this.cmbColumn.Location = new System.Drawing.Point(70, 7);
            this.cmbColumn.Name = "cmbColumn";
            this.cmbColumn.Size = new System.Drawing.Size(120, 23);
            this.cmbColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColumn.FormattingEnabled = true;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(200, 7);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(160, 23);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnQuery.Location = new System.Drawing.Point(370, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 28);
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvPrice
            // 
            this.dgvPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSN,
            this.colAppaName,
            this.colModel,
            this.colPrec,
            this.colCalibration,
            this.colUnit,
            this.colDepartment,
            this.colTeam,
            this.colRemark});
            this.dgvPrice.AllowUserToAddRows = false;
            this.dgvPrice.AllowUserToDeleteRows = false;
            this.dgvPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrice.Location = new System.Drawing.Point(0, 0);
            this.dgvPrice.Name = "dgvPrice";
            this.dgvPrice.RowTemplate.Height = 23;
            this.dgvPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrice.Size = new System.Drawing.Size(400, 300);
            this.dgvPrice.TabIndex = 0;
            this.dgvPrice.ReadOnly = true;
            // 
            // colSN
            // 
            this.colSN.DataPropertyName = "SN";
            this.colSN.HeaderText = "编号";
            this.colSN.Name = "colSN";
            this.colSN.ReadOnly = true;
            this.colSN.Width = 80;
            // 
            // colAppaName
            // 
            this.colAppaName.DataPropertyName = "AppaName";
            this.colAppaName.HeaderText = "名称";
            this.colAppaName.Name = "colAppaName";
            this.colAppaName.ReadOnly = true;
            this.colAppaName.Width = 160;
            // 
            // colModel
            // 
            this.colModel.DataPropertyName = "Model";
            this.colModel.HeaderText = "型号规格";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Width = 120;
            // 
            // colPrec
            // 
            this.colPrec.DataPropertyName = "Prec";
            this.colPrec.HeaderText = "准确度";
            this.colPrec.Name = "colPrec";
            this.colPrec.ReadOnly = true;
            this.colPrec.Width = 90;
            // 
            // colCalibration
            // 
            this.colCalibration.DataPropertyName = "Calibration";
            this.colCalibration.HeaderText = "检定费";
            this.colCalibration.Name = "colCalibration";
            this.colCalibration.ReadOnly = true;
            this.colCalibration.Width = 70;
            // 
            // colUnit
            // 
            this.colUnit.DataPropertyName = "Unit";
            this.colUnit.HeaderText = "单位";
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            this.colUnit.Width = 50;
            // 
            // colDepartment
            // 
            this.colDepartment.DataPropertyName = "Department";
            this.colDepartment.HeaderText = "部门";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.ReadOnly = true;
            this.colDepartment.Width = 90;
            // 
            // colTeam
            // 
            this.colTeam.DataPropertyName = "Team";
            this.colTeam.HeaderText = "专业组";
            this.colTeam.Name = "colTeam";
            this.colTeam.ReadOnly = true;
            this.colTeam.Width = 70;
            // 
            // colRemark
            // 
            this.colRemark.DataPropertyName = "Remark";
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.Width = 120;
            // 
            // FrmAppaQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.dgvPrice);
            this.Controls.Add(this.p_query);
            this.Name = "FrmAppaQuery";
            this.Text = "价格查询";
            this.p_query.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel p_query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbColumn;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgvPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAppaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrec;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalibration;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeam;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
    }
}
