namespace Platform.Controls.Public
{
    partial class DlgDataGridViewSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.p_top = new System.Windows.Forms.Panel();
            this.cmbFSettingName = new System.Windows.Forms.ComboBox();
            this.lblSettingName = new System.Windows.Forms.Label();
            this.dgvSetting = new System.Windows.Forms.DataGridView();
            this.colFColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFHeardText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFIsVisual = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFListOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsSetting = new System.Windows.Forms.BindingSource(this.components);
            this.p_bottom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.p_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSetting)).BeginInit();
            this.p_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_top
            // 
            this.p_top.Controls.Add(this.cmbFSettingName);
            this.p_top.Controls.Add(this.lblSettingName);
            this.p_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_top.Location = new System.Drawing.Point(0, 0);
            this.p_top.Name = "p_top";
            this.p_top.Size = new System.Drawing.Size(584, 40);
            this.p_top.TabIndex = 0;
            // 
            // cmbFSettingName
            // 
            this.cmbFSettingName.FormattingEnabled = true;
            this.cmbFSettingName.Location = new System.Drawing.Point(90, 8);
            this.cmbFSettingName.Name = "cmbFSettingName";
            this.cmbFSettingName.Size = new System.Drawing.Size(240, 25);
            this.cmbFSettingName.TabIndex = 1;
            this.cmbFSettingName.SelectionChangeCommitted += new System.EventHandler(this.cmbFSettingName_SelectionChangeCommitted);
            // 
            // lblSettingName
            // 
            this.lblSettingName.AutoSize = true;
            this.lblSettingName.Location = new System.Drawing.Point(12, 11);
            this.lblSettingName.Name = "lblSettingName";
            this.lblSettingName.Size = new System.Drawing.Size(68, 17);
            this.lblSettingName.TabIndex = 0;
            this.lblSettingName.Text = "设置名称：";
            // 
            // dgvSetting
            // 
            this.dgvSetting.AllowUserToAddRows = false;
            this.dgvSetting.AllowUserToDeleteRows = false;
            this.dgvSetting.AutoGenerateColumns = false;
            this.dgvSetting.ColumnHeadersHeight = 28;
            this.dgvSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFColName,
            this.colFHeardText,
            this.colFWidth,
            this.colFIsVisual,
            this.colFListOrder});
            this.dgvSetting.DataSource = this.bsSetting;
            this.dgvSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSetting.Location = new System.Drawing.Point(0, 40);
            this.dgvSetting.Name = "dgvSetting";
            this.dgvSetting.RowHeadersWidth = 24;
            this.dgvSetting.RowTemplate.Height = 24;
            this.dgvSetting.Size = new System.Drawing.Size(584, 371);
            this.dgvSetting.TabIndex = 1;
            // 
            // colFColName
            // 
            this.colFColName.DataPropertyName = "FColName";
            this.colFColName.HeaderText = "列名";
            this.colFColName.Name = "colFColName";
            this.colFColName.ReadOnly = true;
            this.colFColName.Width = 140;
            // 
            // colFHeardText
            // 
            this.colFHeardText.DataPropertyName = "FHeardText";
            this.colFHeardText.HeaderText = "标题";
            this.colFHeardText.Name = "colFHeardText";
            this.colFHeardText.Width = 160;
            // 
            // colFWidth
            // 
            this.colFWidth.DataPropertyName = "FWidth";
            this.colFWidth.HeaderText = "宽度";
            this.colFWidth.Name = "colFWidth";
            this.colFWidth.Width = 70;
            // 
            // colFIsVisual
            // 
            this.colFIsVisual.DataPropertyName = "FIsVisual";
            this.colFIsVisual.HeaderText = "显示";
            this.colFIsVisual.Name = "colFIsVisual";
            this.colFIsVisual.Width = 60;
            // 
            // colFListOrder
            // 
            this.colFListOrder.DataPropertyName = "FListOrder";
            this.colFListOrder.HeaderText = "顺序";
            this.colFListOrder.Name = "colFListOrder";
            this.colFListOrder.Width = 70;
            // 
            // bsSetting
            // 
            this.bsSetting.DataSource = typeof(Platform.LinQData.PublicData.TDataGridViewSetting);
            // 
            // p_bottom
            // 
            this.p_bottom.Controls.Add(this.btnCancel);
            this.p_bottom.Controls.Add(this.btnOK);
            this.p_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_bottom.Location = new System.Drawing.Point(0, 411);
            this.p_bottom.Name = "p_bottom";
            this.p_bottom.Size = new System.Drawing.Size(584, 50);
            this.p_bottom.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(472, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnOK.Location = new System.Drawing.Point(360, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // DlgDataGridViewSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.dgvSetting);
            this.Controls.Add(this.p_bottom);
            this.Controls.Add(this.p_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinimizeBox = false;
            this.Name = "DlgDataGridViewSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "表格设置";
            this.p_top.ResumeLayout(false);
            this.p_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSetting)).EndInit();
            this.p_bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel p_top;
        private System.Windows.Forms.Label lblSettingName;
        public System.Windows.Forms.ComboBox cmbFSettingName;
        private System.Windows.Forms.DataGridView dgvSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFHeardText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFWidth;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFIsVisual;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFListOrder;
        private System.Windows.Forms.BindingSource bsSetting;
        private System.Windows.Forms.Panel p_bottom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
