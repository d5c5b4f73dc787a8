namespace Platform.App.Cert.Controls
{
    partial class UCModel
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTeam = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbResultSign = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numPages = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numEquipmentSign = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbModelPrint = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpEquipment = new System.Windows.Forms.GroupBox();
            this.dgvEquipment = new System.Windows.Forms.DataGridView();
            this.colEItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEEquipmentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colECertificationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEDateOfValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpAccording = new System.Windows.Forms.GroupBox();
            this.dgvAccording = new System.Windows.Forms.DataGridView();
            this.colAItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colANo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpEquipment.SuspendLayout();
            this.grpAccording.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEquipmentSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccording)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.Controls.Add(this.label1, 0, 0);
            this.tlpMain.Controls.Add(this.txtName, 1, 0);
            this.tlpMain.Controls.Add(this.label2, 2, 0);
            this.tlpMain.Controls.Add(this.cmbTeam, 3, 0);
            this.tlpMain.Controls.Add(this.label3, 4, 0);
            this.tlpMain.Controls.Add(this.cmbResultSign, 5, 0);
            this.tlpMain.Controls.Add(this.label4, 0, 1);
            this.tlpMain.Controls.Add(this.numPages, 1, 1);
            this.tlpMain.Controls.Add(this.label5, 2, 1);
            this.tlpMain.Controls.Add(this.numEquipmentSign, 3, 1);
            this.tlpMain.Controls.Add(this.label6, 4, 1);
            this.tlpMain.Controls.Add(this.cmbModelPrint, 5, 1);
            this.tlpMain.ColumnCount = 6;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.Size = new System.Drawing.Size(848, 64);
            this.tlpMain.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "模板名称";
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "专业组";
            // 
            // cmbTeam
            // 
            this.cmbTeam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTeam.Name = "cmbTeam";
            this.cmbTeam.TabIndex = 2;
            this.cmbTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeam.FormattingEnabled = true;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "结果页";
            // 
            // cmbResultSign
            // 
            this.cmbResultSign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbResultSign.Name = "cmbResultSign";
            this.cmbResultSign.TabIndex = 3;
            this.cmbResultSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResultSign.FormattingEnabled = true;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "页数";
            // 
            // numPages
            // 
            this.numPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numPages.Name = "numPages";
            this.numPages.TabIndex = 4;
            this.numPages.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "设备标志";
            // 
            // numEquipmentSign
            // 
            this.numEquipmentSign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numEquipmentSign.Name = "numEquipmentSign";
            this.numEquipmentSign.TabIndex = 5;
            this.numEquipmentSign.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "页眉模板";
            // 
            // cmbModelPrint
            // 
            this.cmbModelPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbModelPrint.Name = "cmbModelPrint";
            this.cmbModelPrint.TabIndex = 6;
            this.cmbModelPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelPrint.FormattingEnabled = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpEquipment);
            this.splitContainer1.Panel2.Controls.Add(this.grpAccording);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 64);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(848, 486);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 10;
            // 
            // grpEquipment
            // 
            this.grpEquipment.Controls.Add(this.dgvEquipment);
            this.grpEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEquipment.Name = "grpEquipment";
            this.grpEquipment.Text = "计量标准器具";
            this.grpEquipment.TabIndex = 0;
            // 
            // dgvEquipment
            // 
            this.dgvEquipment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEItemNo,
            this.colEEquipmentNo,
            this.colEName,
            this.colEModel,
            this.colECertificationNo,
            this.colEDateOfValid});
            this.dgvEquipment.AllowUserToAddRows = false;
            this.dgvEquipment.AllowUserToDeleteRows = false;
            this.dgvEquipment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEquipment.Location = new System.Drawing.Point(0, 0);
            this.dgvEquipment.Name = "dgvEquipment";
            this.dgvEquipment.RowTemplate.Height = 23;
            this.dgvEquipment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEquipment.Size = new System.Drawing.Size(400, 300);
            this.dgvEquipment.TabIndex = 0;
            // 
            // colEItemNo
            // 
            this.colEItemNo.DataPropertyName = "ItemNo";
            this.colEItemNo.HeaderText = "序号";
            this.colEItemNo.Name = "colEItemNo";
            this.colEItemNo.Width = 50;
            this.colEItemNo.ValueType = typeof(short);
            // 
            // colEEquipmentNo
            // 
            this.colEEquipmentNo.DataPropertyName = "EquipmentNo";
            this.colEEquipmentNo.HeaderText = "设备编号";
            this.colEEquipmentNo.Name = "colEEquipmentNo";
            this.colEEquipmentNo.Width = 110;
            // 
            // colEName
            // 
            this.colEName.DataPropertyName = "Name";
            this.colEName.HeaderText = "名称";
            this.colEName.Name = "colEName";
            this.colEName.ReadOnly = true;
            this.colEName.Width = 160;
            // 
            // colEModel
            // 
            this.colEModel.DataPropertyName = "Model";
            this.colEModel.HeaderText = "型号";
            this.colEModel.Name = "colEModel";
            this.colEModel.ReadOnly = true;
            this.colEModel.Width = 110;
            // 
            // colECertificationNo
            // 
            this.colECertificationNo.DataPropertyName = "CertificationNo";
            this.colECertificationNo.HeaderText = "证书编号";
            this.colECertificationNo.Name = "colECertificationNo";
            this.colECertificationNo.ReadOnly = true;
            this.colECertificationNo.Width = 110;
            // 
            // colEDateOfValid
            // 
            this.colEDateOfValid.DataPropertyName = "DateOfValid";
            this.colEDateOfValid.HeaderText = "有效期至";
            this.colEDateOfValid.Name = "colEDateOfValid";
            this.colEDateOfValid.ReadOnly = true;
            this.colEDateOfValid.Width = 100;
            // 
            // grpAccording
            // 
            this.grpAccording.Controls.Add(this.dgvAccording);
            this.grpAccording.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAccording.Name = "grpAccording";
            this.grpAccording.Text = "技术依据";
            this.grpAccording.TabIndex = 0;
            // 
            // dgvAccording
            // 
            this.dgvAccording.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAItemNo,
            this.colANo,
            this.colAName});
            this.dgvAccording.AllowUserToAddRows = false;
            this.dgvAccording.AllowUserToDeleteRows = false;
            this.dgvAccording.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccording.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccording.Location = new System.Drawing.Point(0, 0);
            this.dgvAccording.Name = "dgvAccording";
            this.dgvAccording.RowTemplate.Height = 23;
            this.dgvAccording.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccording.Size = new System.Drawing.Size(400, 300);
            this.dgvAccording.TabIndex = 0;
            // 
            // colAItemNo
            // 
            this.colAItemNo.DataPropertyName = "ItemNo";
            this.colAItemNo.HeaderText = "序号";
            this.colAItemNo.Name = "colAItemNo";
            this.colAItemNo.Width = 50;
            this.colAItemNo.ValueType = typeof(short);
            // 
            // colANo
            // 
            this.colANo.DataPropertyName = "No";
            this.colANo.HeaderText = "编号";
            this.colANo.Name = "colANo";
            this.colANo.Width = 140;
            // 
            // colAName
            // 
            this.colAName.DataPropertyName = "Name";
            this.colAName.HeaderText = "名称";
            this.colAName.Name = "colAName";
            this.colAName.ReadOnly = true;
            this.colAName.Width = 300;
            // 
            // UCModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tlpMain);
            this.Name = "UCModel";
            this.Size = new System.Drawing.Size(848, 550);
            this.grpAccording.ResumeLayout(false);
            this.grpAccording.PerformLayout();
            this.grpEquipment.ResumeLayout(false);
            this.grpEquipment.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEquipmentSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccording)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTeam;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbResultSign;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numPages;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numEquipmentSign;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbModelPrint;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grpEquipment;
        private System.Windows.Forms.DataGridView dgvEquipment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEEquipmentNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colECertificationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEDateOfValid;
        private System.Windows.Forms.GroupBox grpAccording;
        private System.Windows.Forms.DataGridView dgvAccording;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colANo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAName;
    }
}
