namespace Platform.App.Cert
{
    partial class frmCertHead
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
            this.cmbCertType = new System.Windows.Forms.ComboBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvHead = new System.Windows.Forms.DataGridView();
            this.colCertType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExcuteX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExcuteY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheckX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheckY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApproveX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApproveY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.p_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.SuspendLayout();
            // 
            // p_query
            // 
            this.p_query.Controls.Add(this.label1);
            this.p_query.Controls.Add(this.cmbCertType);
            this.p_query.Controls.Add(this.btnImport);
            this.p_query.Controls.Add(this.btnSave);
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
            this.label1.Text = "报告类型";
            // 
            // cmbCertType
            // 
            this.cmbCertType.Location = new System.Drawing.Point(70, 7);
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.Size = new System.Drawing.Size(160, 23);
            this.cmbCertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCertType.FormattingEnabled = true;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnImport.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnImport.Location = new System.Drawing.Point(240, 2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 28);
            this.btnImport.Text = "导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSave.Location = new System.Drawing.Point(330, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvHead);
            this.splitContainer1.Panel2.Controls.Add(this.picHead);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(900, 500);
            this.splitContainer1.SplitterDistance = 500;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgvHead
            // 
            this.dgvHead.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCertType,
            this.colExcuteX,
            this.colExcuteY,
            this.colCheckX,
            this.colCheckY,
            this.colApproveX,
            this.colApproveY});
            this.dgvHead.AllowUserToAddRows = false;
            this.dgvHead.AllowUserToDeleteRows = false;
            this.dgvHead.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHead.Location = new System.Drawing.Point(0, 0);
            this.dgvHead.Name = "dgvHead";
            this.dgvHead.RowTemplate.Height = 23;
            this.dgvHead.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHead.Size = new System.Drawing.Size(400, 300);
            this.dgvHead.TabIndex = 0;
            this.dgvHead.MultiSelect = false;
            this.dgvHead.SelectionChanged += new System.EventHandler(this.dgvHead_SelectionChanged);
            // 
            // colCertType
            // 
            this.colCertType.DataPropertyName = "CertType";
            this.colCertType.HeaderText = "报告类型";
            this.colCertType.Name = "colCertType";
            this.colCertType.ReadOnly = true;
            this.colCertType.Width = 100;
            // 
            // colExcuteX
            // 
            this.colExcuteX.DataPropertyName = "ExcuteX";
            this.colExcuteX.HeaderText = "检定X";
            this.colExcuteX.Name = "colExcuteX";
            this.colExcuteX.Width = 60;
            // 
            // colExcuteY
            // 
            this.colExcuteY.DataPropertyName = "ExcuteY";
            this.colExcuteY.HeaderText = "检定Y";
            this.colExcuteY.Name = "colExcuteY";
            this.colExcuteY.Width = 60;
            // 
            // colCheckX
            // 
            this.colCheckX.DataPropertyName = "CheckX";
            this.colCheckX.HeaderText = "复核X";
            this.colCheckX.Name = "colCheckX";
            this.colCheckX.Width = 60;
            // 
            // colCheckY
            // 
            this.colCheckY.DataPropertyName = "CheckY";
            this.colCheckY.HeaderText = "复核Y";
            this.colCheckY.Name = "colCheckY";
            this.colCheckY.Width = 60;
            // 
            // colApproveX
            // 
            this.colApproveX.DataPropertyName = "ApproveX";
            this.colApproveX.HeaderText = "批准X";
            this.colApproveX.Name = "colApproveX";
            this.colApproveX.Width = 60;
            // 
            // colApproveY
            // 
            this.colApproveY.DataPropertyName = "ApproveY";
            this.colApproveY.HeaderText = "批准Y";
            this.colApproveY.Name = "colApproveY";
            this.colApproveY.Width = 60;
            // 
            // picHead
            // 
            this.picHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picHead.Location = new System.Drawing.Point(0, 0);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(400, 500);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picHead.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图片|*.jpg;*.png;*.bmp;*.gif";
            // 
            // frmCertHead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.p_query);
            this.Name = "frmCertHead";
            this.Text = "报告页眉模版";
            this.Load += new System.EventHandler(this.frmCertHead_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.p_query.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel p_query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCertType;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvHead;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCertType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExcuteX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExcuteY;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCheckX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCheckY;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApproveX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApproveY;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
