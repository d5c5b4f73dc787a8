namespace Platform.App.Cert
{
    partial class frmCert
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
            this.ts = new System.Windows.Forms.ToolStrip();
            this.tsbnNew = new System.Windows.Forms.ToolStripButton();
            this.tsbnCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbnModify = new System.Windows.Forms.ToolStripButton();
            this.tsbnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbnFields = new System.Windows.Forms.ToolStripButton();
            this.tsbnPDF = new System.Windows.Forms.ToolStripButton();
            this.p_query = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.cmbColumn = new System.Windows.Forms.ComboBox();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvCert = new System.Windows.Forms.DataGridView();
            this.colCertNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCertCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinishDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInputMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucPreview1 = new Platform.App.Cert.Controls.UCPreview();
            this.ts.SuspendLayout();
            this.p_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCert)).BeginInit();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbnNew,
            this.tsbnCopy,
            this.tsbnModify,
            this.tsbnDelete,
            this.toolStripSeparator1,
            this.tsbnFields,
            this.tsbnPDF});
            this.ts.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(900, 28);
            this.ts.TabIndex = 0;
            this.ts.Text = "ts";
            // 
            // tsbnNew
            // 
            this.tsbnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnNew.Name = "tsbnNew";
            this.tsbnNew.Size = new System.Drawing.Size(60, 25);
            this.tsbnNew.Text = "新建";
            this.tsbnNew.Click += new System.EventHandler(this.tsbnNew_Click);
            // 
            // tsbnCopy
            // 
            this.tsbnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnCopy.Name = "tsbnCopy";
            this.tsbnCopy.Size = new System.Drawing.Size(60, 25);
            this.tsbnCopy.Text = "复制";
            this.tsbnCopy.Click += new System.EventHandler(this.tsbnCopy_Click);
            // 
            // tsbnModify
            // 
            this.tsbnModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnModify.Name = "tsbnModify";
            this.tsbnModify.Size = new System.Drawing.Size(60, 25);
            this.tsbnModify.Text = "修改";
            this.tsbnModify.Click += new System.EventHandler(this.tsbnModify_Click);
            // 
            // tsbnDelete
            // 
            this.tsbnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnDelete.Name = "tsbnDelete";
            this.tsbnDelete.Size = new System.Drawing.Size(60, 25);
            this.tsbnDelete.Text = "删除";
            this.tsbnDelete.Click += new System.EventHandler(this.tsbnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbnFields
            // 
            this.tsbnFields.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnFields.Name = "tsbnFields";
            this.tsbnFields.Size = new System.Drawing.Size(60, 25);
            this.tsbnFields.Text = "辅助设置";
            this.tsbnFields.Click += new System.EventHandler(this.tsbnFields_Click);
            // 
            // tsbnPDF
            // 
            this.tsbnPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbnPDF.Name = "tsbnPDF";
            this.tsbnPDF.Size = new System.Drawing.Size(60, 25);
            this.tsbnPDF.Text = "签章报告";
            this.tsbnPDF.Click += new System.EventHandler(this.tsbnPDF_Click);
            // 
            // p_query
            // 
            this.p_query.Controls.Add(this.label1);
            this.p_query.Controls.Add(this.dtpFrom);
            this.p_query.Controls.Add(this.label2);
            this.p_query.Controls.Add(this.dtpTo);
            this.p_query.Controls.Add(this.label3);
            this.p_query.Controls.Add(this.cmbGroup);
            this.p_query.Controls.Add(this.cmbColumn);
            this.p_query.Controls.Add(this.txtKeyword);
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
            this.label1.Text = "完成日期";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(70, 7);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 23);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(186, 11);
            this.label2.Name = "label2";
            this.label2.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(206, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 23);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(326, 11);
            this.label3.Name = "label3";
            this.label3.Text = "专业组";
            // 
            // cmbGroup
            // 
            this.cmbGroup.Location = new System.Drawing.Point(374, 7);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(130, 23);
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            // 
            // cmbColumn
            // 
            this.cmbColumn.Location = new System.Drawing.Point(514, 7);
            this.cmbColumn.Name = "cmbColumn";
            this.cmbColumn.Size = new System.Drawing.Size(100, 23);
            this.cmbColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColumn.FormattingEnabled = true;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(620, 7);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(140, 23);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnQuery.Location = new System.Drawing.Point(770, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 28);
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvCert);
            this.splitContainer1.Panel2.Controls.Add(this.ucPreview1);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(900, 500);
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgvCert
            // 
            this.dgvCert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCertNo,
            this.colFormNo,
            this.colFormItemNo,
            this.colName,
            this.colModel,
            this.colCertCompanyName,
            this.colFinishDate,
            this.colStep,
            this.colInputMan});
            this.dgvCert.AllowUserToAddRows = false;
            this.dgvCert.AllowUserToDeleteRows = false;
            this.dgvCert.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCert.Location = new System.Drawing.Point(0, 0);
            this.dgvCert.Name = "dgvCert";
            this.dgvCert.RowTemplate.Height = 23;
            this.dgvCert.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCert.Size = new System.Drawing.Size(400, 300);
            this.dgvCert.TabIndex = 0;
            this.dgvCert.MultiSelect = false;
            this.dgvCert.ReadOnly = true;
            this.dgvCert.SelectionChanged += new System.EventHandler(this.dgvCert_SelectionChanged);
            // 
            // colCertNo
            // 
            this.colCertNo.DataPropertyName = "CertNo";
            this.colCertNo.HeaderText = "报告编号";
            this.colCertNo.Name = "colCertNo";
            this.colCertNo.ReadOnly = true;
            this.colCertNo.Width = 110;
            // 
            // colFormNo
            // 
            this.colFormNo.DataPropertyName = "FormNo";
            this.colFormNo.HeaderText = "订单号";
            this.colFormNo.Name = "colFormNo";
            this.colFormNo.ReadOnly = true;
            this.colFormNo.Width = 100;
            // 
            // colFormItemNo
            // 
            this.colFormItemNo.DataPropertyName = "FormItemNo";
            this.colFormItemNo.HeaderText = "序号";
            this.colFormItemNo.Name = "colFormItemNo";
            this.colFormItemNo.ReadOnly = true;
            this.colFormItemNo.Width = 45;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "样品名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 120;
            // 
            // colModel
            // 
            this.colModel.DataPropertyName = "Model";
            this.colModel.HeaderText = "型号规格";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Width = 90;
            // 
            // colCertCompanyName
            // 
            this.colCertCompanyName.DataPropertyName = "CertCompanyName";
            this.colCertCompanyName.HeaderText = "委托方";
            this.colCertCompanyName.Name = "colCertCompanyName";
            this.colCertCompanyName.ReadOnly = true;
            this.colCertCompanyName.Width = 150;
            // 
            // colFinishDate
            // 
            this.colFinishDate.DataPropertyName = "FinishDate";
            this.colFinishDate.HeaderText = "完成日期";
            this.colFinishDate.Name = "colFinishDate";
            this.colFinishDate.ReadOnly = true;
            this.colFinishDate.Width = 90;
            // 
            // colStep
            // 
            this.colStep.DataPropertyName = "Step";
            this.colStep.HeaderText = "状态";
            this.colStep.Name = "colStep";
            this.colStep.ReadOnly = true;
            this.colStep.Width = 80;
            // 
            // colInputMan
            // 
            this.colInputMan.DataPropertyName = "InputMan";
            this.colInputMan.HeaderText = "录入人";
            this.colInputMan.Name = "colInputMan";
            this.colInputMan.ReadOnly = true;
            this.colInputMan.Width = 70;
            // 
            // ucPreview1
            // 
            this.ucPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPreview1.Location = new System.Drawing.Point(0, 0);
            this.ucPreview1.Name = "ucPreview1";
            this.ucPreview1.Size = new System.Drawing.Size(500, 500);
            this.ucPreview1.TabIndex = 0;
            // 
            // frmCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.p_query);
            this.Controls.Add(this.ts);
            this.Name = "frmCert";
            this.Text = "报告编辑";
            this.Load += new System.EventHandler(this.frmCert_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.p_query.ResumeLayout(false);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton tsbnNew;
        private System.Windows.Forms.ToolStripButton tsbnCopy;
        private System.Windows.Forms.ToolStripButton tsbnModify;
        private System.Windows.Forms.ToolStripButton tsbnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbnFields;
        private System.Windows.Forms.ToolStripButton tsbnPDF;
        private System.Windows.Forms.Panel p_query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.ComboBox cmbColumn;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvCert;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCertNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCertCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinishDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStep;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInputMan;
        private Platform.App.Cert.Controls.UCPreview ucPreview1;
    }
}
