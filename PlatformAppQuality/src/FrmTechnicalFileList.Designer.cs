namespace Platform.App.Quality
{
    partial class FrmTechnicalFileList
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
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.splitTop = new System.Windows.Forms.SplitContainer();
            this.dgvFile = new System.Windows.Forms.DataGridView();
            this.tfNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tfName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tfType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tfPublishYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tfQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tfCopyNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tfDateOfImplement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tfMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pgFile = new System.Windows.Forms.PropertyGrid();
            this.tabDetail = new System.Windows.Forms.TabControl();
            this.tpRecipient = new System.Windows.Forms.TabPage();
            this.dgvRecipient = new System.Windows.Forms.DataGridView();
            this.rcpFType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rcpDateOfReg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rcpNameOfReg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rcpQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rcpIsUnderControl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.rcpNoOfUnderControl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rcpIsRecycling = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.rcpDateOfRecycling = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rcpMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsRecipient = new System.Windows.Forms.ToolStrip();
            this.tslNameOfReg = new System.Windows.Forms.ToolStripLabel();
            this.tbNameOfReg = new System.Windows.Forms.ToolStripTextBox();
            this.tslQuantity = new System.Windows.Forms.ToolStripLabel();
            this.tbQuantity = new System.Windows.Forms.ToolStripTextBox();
            this.tslControlNo = new System.Windows.Forms.ToolStripLabel();
            this.tbControlNo = new System.Windows.Forms.ToolStripTextBox();
            this.btnIssue = new System.Windows.Forms.ToolStripButton();
            this.btnRecycle = new System.Windows.Forms.ToolStripButton();
            this.btnDelRecipient = new System.Windows.Forms.ToolStripButton();
            this.tsFile = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.panQuery = new System.Windows.Forms.Panel();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.tbNo = new System.Windows.Forms.TextBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.tbYear = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecipient)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitTop.Panel1.SuspendLayout();
            this.splitTop.Panel2.SuspendLayout();
            this.splitTop.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tpRecipient.SuspendLayout();
            this.tsRecipient.SuspendLayout();
            this.tsFile.SuspendLayout();
            this.panQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Panel1.Controls.Add(this.splitTop);
            this.splitMain.Panel2.Controls.Add(this.tabDetail);
            this.splitMain.Size = new System.Drawing.Size(1000, 660);
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.SplitterDistance = 380;
            this.splitMain.Name = "splitMain";
            this.splitMain.TabIndex = 0;
            // 
            // splitTop
            // 
            this.splitTop.Panel1.Controls.Add(this.dgvFile);
            this.splitTop.Panel2.Controls.Add(this.pgFile);
            this.splitTop.Size = new System.Drawing.Size(1000, 660);
            this.splitTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTop.SplitterDistance = 640;
            this.splitTop.Name = "splitTop";
            this.splitTop.TabIndex = 1;
            // 
            // dgvFile
            // 
            this.dgvFile.AllowUserToAddRows = false;
            this.dgvFile.AutoGenerateColumns = false;
            this.dgvFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tfNo,
            this.tfName,
            this.tfType,
            this.tfPublishYear,
            this.tfQuantity,
            this.tfCopyNumber,
            this.tfDateOfImplement,
            this.tfMemo});
            this.dgvFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFile.ReadOnly = true;
            this.dgvFile.Name = "dgvFile";
            this.dgvFile.TabIndex = 2;
            this.dgvFile.SelectionChanged += new System.EventHandler(this.dgvFile_SelectionChanged);
            // 
            // tfNo
            // 
            this.tfNo.DataPropertyName = "No";
            this.tfNo.HeaderText = "文件编号";
            this.tfNo.Name = "tfNo";
            // 
            // tfName
            // 
            this.tfName.DataPropertyName = "Name";
            this.tfName.HeaderText = "文件名称";
            this.tfName.Name = "tfName";
            // 
            // tfType
            // 
            this.tfType.DataPropertyName = "Type";
            this.tfType.HeaderText = "类型";
            this.tfType.Name = "tfType";
            // 
            // tfPublishYear
            // 
            this.tfPublishYear.DataPropertyName = "PublishYear";
            this.tfPublishYear.HeaderText = "年份";
            this.tfPublishYear.Name = "tfPublishYear";
            // 
            // tfQuantity
            // 
            this.tfQuantity.DataPropertyName = "Quantity";
            this.tfQuantity.HeaderText = "数量";
            this.tfQuantity.Name = "tfQuantity";
            // 
            // tfCopyNumber
            // 
            this.tfCopyNumber.DataPropertyName = "CopyNumber";
            this.tfCopyNumber.HeaderText = "份数";
            this.tfCopyNumber.Name = "tfCopyNumber";
            // 
            // tfDateOfImplement
            // 
            this.tfDateOfImplement.DataPropertyName = "DateOfImplement";
            this.tfDateOfImplement.HeaderText = "实施日期";
            this.tfDateOfImplement.Name = "tfDateOfImplement";
            this.tfDateOfImplement.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // tfMemo
            // 
            this.tfMemo.DataPropertyName = "Memo";
            this.tfMemo.HeaderText = "备注";
            this.tfMemo.Name = "tfMemo";
            // 
            // pgFile
            // 
            this.pgFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgFile.ToolbarVisible = false;
            this.pgFile.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.pgFile.Name = "pgFile";
            this.pgFile.TabIndex = 3;
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.tpRecipient);
            this.tabDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.TabIndex = 4;
            // 
            // tpRecipient
            // 
            this.tpRecipient.Controls.Add(this.dgvRecipient);
            this.tpRecipient.Controls.Add(this.tsRecipient);
            this.tpRecipient.Text = "发放";
            this.tpRecipient.UseVisualStyleBackColor = true;
            this.tpRecipient.Name = "tpRecipient";
            this.tpRecipient.TabIndex = 5;
            // 
            // dgvRecipient
            // 
            this.dgvRecipient.AllowUserToAddRows = false;
            this.dgvRecipient.AutoGenerateColumns = false;
            this.dgvRecipient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecipient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rcpFType,
            this.rcpDateOfReg,
            this.rcpNameOfReg,
            this.rcpQuantity,
            this.rcpIsUnderControl,
            this.rcpNoOfUnderControl,
            this.rcpIsRecycling,
            this.rcpDateOfRecycling,
            this.rcpMemo});
            this.dgvRecipient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecipient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecipient.ReadOnly = true;
            this.dgvRecipient.Name = "dgvRecipient";
            this.dgvRecipient.TabIndex = 6;
            // 
            // rcpFType
            // 
            this.rcpFType.DataPropertyName = "FType";
            this.rcpFType.HeaderText = "类别";
            this.rcpFType.Name = "rcpFType";
            // 
            // rcpDateOfReg
            // 
            this.rcpDateOfReg.DataPropertyName = "DateOfReg";
            this.rcpDateOfReg.HeaderText = "发放日期";
            this.rcpDateOfReg.Name = "rcpDateOfReg";
            this.rcpDateOfReg.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // rcpNameOfReg
            // 
            this.rcpNameOfReg.DataPropertyName = "NameOfReg";
            this.rcpNameOfReg.HeaderText = "领用";
            this.rcpNameOfReg.Name = "rcpNameOfReg";
            // 
            // rcpQuantity
            // 
            this.rcpQuantity.DataPropertyName = "Quantity";
            this.rcpQuantity.HeaderText = "数量";
            this.rcpQuantity.Name = "rcpQuantity";
            // 
            // rcpIsUnderControl
            // 
            this.rcpIsUnderControl.DataPropertyName = "IsUnderControl";
            this.rcpIsUnderControl.HeaderText = "受控";
            this.rcpIsUnderControl.Name = "rcpIsUnderControl";
            // 
            // rcpNoOfUnderControl
            // 
            this.rcpNoOfUnderControl.DataPropertyName = "NoOfUnderControl";
            this.rcpNoOfUnderControl.HeaderText = "受控号";
            this.rcpNoOfUnderControl.Name = "rcpNoOfUnderControl";
            // 
            // rcpIsRecycling
            // 
            this.rcpIsRecycling.DataPropertyName = "IsRecycling";
            this.rcpIsRecycling.HeaderText = "已回收";
            this.rcpIsRecycling.Name = "rcpIsRecycling";
            // 
            // rcpDateOfRecycling
            // 
            this.rcpDateOfRecycling.DataPropertyName = "DateOfRecycling";
            this.rcpDateOfRecycling.HeaderText = "回收日期";
            this.rcpDateOfRecycling.Name = "rcpDateOfRecycling";
            this.rcpDateOfRecycling.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // rcpMemo
            // 
            this.rcpMemo.DataPropertyName = "Memo";
            this.rcpMemo.HeaderText = "备注";
            this.rcpMemo.Name = "rcpMemo";
            // 
            // tsRecipient
            // 
            this.tsRecipient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslNameOfReg,
            this.tbNameOfReg,
            this.tslQuantity,
            this.tbQuantity,
            this.tslControlNo,
            this.tbControlNo,
            this.btnIssue,
            this.btnRecycle,
            this.btnDelRecipient});
            this.tsRecipient.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRecipient.Name = "tsRecipient";
            this.tsRecipient.TabIndex = 7;
            // 
            // tslNameOfReg
            // 
            this.tslNameOfReg.Text = "领用";
            this.tslNameOfReg.Name = "tslNameOfReg";
            // 
            // tbNameOfReg
            // 
            this.tbNameOfReg.Size = new System.Drawing.Size(100, 25);
            this.tbNameOfReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNameOfReg.Name = "tbNameOfReg";
            // 
            // tslQuantity
            // 
            this.tslQuantity.Text = "数量";
            this.tslQuantity.Name = "tslQuantity";
            // 
            // tbQuantity
            // 
            this.tbQuantity.Size = new System.Drawing.Size(40, 25);
            this.tbQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbQuantity.Name = "tbQuantity";
            // 
            // tslControlNo
            // 
            this.tslControlNo.Text = "受控号";
            this.tslControlNo.Name = "tslControlNo";
            // 
            // tbControlNo
            // 
            this.tbControlNo.Size = new System.Drawing.Size(80, 25);
            this.tbControlNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbControlNo.Name = "tbControlNo";
            // 
            // btnIssue
            // 
            this.btnIssue.Text = "发放";
            this.btnIssue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnIssue.Name = "btnIssue";
            this.btnIssue.Click += new System.EventHandler(this.btnIssue_Click);
            // 
            // btnRecycle
            // 
            this.btnRecycle.Text = "回收";
            this.btnRecycle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnRecycle.Name = "btnRecycle";
            this.btnRecycle.Click += new System.EventHandler(this.btnRecycle_Click);
            // 
            // btnDelRecipient
            // 
            this.btnDelRecipient.Text = "删除";
            this.btnDelRecipient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelRecipient.Name = "btnDelRecipient";
            this.btnDelRecipient.Click += new System.EventHandler(this.btnDelRecipient_Click);
            // 
            // tsFile
            // 
            this.tsFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnDelete});
            this.tsFile.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsFile.Name = "tsFile";
            this.tsFile.TabIndex = 8;
            // 
            // btnNew
            // 
            this.btnNew.Text = "新建";
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Text = "保存";
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "删除";
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panQuery
            // 
            this.panQuery.Controls.Add(this.lblType);
            this.panQuery.Controls.Add(this.cbType);
            this.panQuery.Controls.Add(this.lblNo);
            this.panQuery.Controls.Add(this.tbNo);
            this.panQuery.Controls.Add(this.lblYear);
            this.panQuery.Controls.Add(this.tbYear);
            this.panQuery.Controls.Add(this.lblName);
            this.panQuery.Controls.Add(this.tbName);
            this.panQuery.Controls.Add(this.btnQuery);
            this.panQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panQuery.Size = new System.Drawing.Size(1000, 36);
            this.panQuery.Name = "panQuery";
            this.panQuery.TabIndex = 9;
            // 
            // lblType
            // 
            this.lblType.Text = "类型";
            this.lblType.Location = new System.Drawing.Point(8, 12);
            this.lblType.AutoSize = true;
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 10;
            // 
            // cbType
            // 
            this.cbType.Location = new System.Drawing.Point(44, 8);
            this.cbType.Size = new System.Drawing.Size(100, 20);
            this.cbType.Items.AddRange(new object[] {
            "",
            "检定规程",
            "校准规范",
            "检测标准",
            "管理文件"});
            this.cbType.Name = "cbType";
            this.cbType.TabIndex = 11;
            // 
            // lblNo
            // 
            this.lblNo.Text = "编号";
            this.lblNo.Location = new System.Drawing.Point(156, 12);
            this.lblNo.AutoSize = true;
            this.lblNo.Name = "lblNo";
            this.lblNo.TabIndex = 12;
            // 
            // tbNo
            // 
            this.tbNo.Location = new System.Drawing.Point(192, 8);
            this.tbNo.Size = new System.Drawing.Size(100, 21);
            this.tbNo.Name = "tbNo";
            this.tbNo.TabIndex = 13;
            // 
            // lblYear
            // 
            this.lblYear.Text = "年份";
            this.lblYear.Location = new System.Drawing.Point(304, 12);
            this.lblYear.AutoSize = true;
            this.lblYear.Name = "lblYear";
            this.lblYear.TabIndex = 14;
            // 
            // tbYear
            // 
            this.tbYear.Location = new System.Drawing.Point(340, 8);
            this.tbYear.Size = new System.Drawing.Size(50, 21);
            this.tbYear.Name = "tbYear";
            this.tbYear.TabIndex = 15;
            // 
            // lblName
            // 
            this.lblName.Text = "名称";
            this.lblName.Location = new System.Drawing.Point(402, 12);
            this.lblName.AutoSize = true;
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 16;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(438, 8);
            this.tbName.Size = new System.Drawing.Size(140, 21);
            this.tbName.Name = "tbName";
            this.tbName.TabIndex = 17;
            // 
            // btnQuery
            // 
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new System.Drawing.Point(590, 7);
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.TabIndex = 18;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // FrmTechnicalFileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.tsFile);
            this.Controls.Add(this.panQuery);
            this.Name = "FrmTechnicalFileList";
            this.Text = "技术文件";
            this.splitTop.Panel1.ResumeLayout(false);
            this.splitTop.Panel2.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecipient)).EndInit();
            this.panQuery.ResumeLayout(false);
            this.panQuery.PerformLayout();
            this.tsFile.ResumeLayout(false);
            this.tsFile.PerformLayout();
            this.tsRecipient.ResumeLayout(false);
            this.tsRecipient.PerformLayout();
            this.tpRecipient.ResumeLayout(false);
            this.tpRecipient.PerformLayout();
            this.tabDetail.ResumeLayout(false);
            this.splitTop.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitTop;
        private System.Windows.Forms.DataGridView dgvFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn tfNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tfName;
        private System.Windows.Forms.DataGridViewTextBoxColumn tfType;
        private System.Windows.Forms.DataGridViewTextBoxColumn tfPublishYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn tfQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn tfCopyNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn tfDateOfImplement;
        private System.Windows.Forms.DataGridViewTextBoxColumn tfMemo;
        private System.Windows.Forms.PropertyGrid pgFile;
        private System.Windows.Forms.TabControl tabDetail;
        private System.Windows.Forms.TabPage tpRecipient;
        private System.Windows.Forms.DataGridView dgvRecipient;
        private System.Windows.Forms.DataGridViewTextBoxColumn rcpFType;
        private System.Windows.Forms.DataGridViewTextBoxColumn rcpDateOfReg;
        private System.Windows.Forms.DataGridViewTextBoxColumn rcpNameOfReg;
        private System.Windows.Forms.DataGridViewTextBoxColumn rcpQuantity;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rcpIsUnderControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn rcpNoOfUnderControl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rcpIsRecycling;
        private System.Windows.Forms.DataGridViewTextBoxColumn rcpDateOfRecycling;
        private System.Windows.Forms.DataGridViewTextBoxColumn rcpMemo;
        private System.Windows.Forms.ToolStrip tsRecipient;
        private System.Windows.Forms.ToolStripLabel tslNameOfReg;
        private System.Windows.Forms.ToolStripTextBox tbNameOfReg;
        private System.Windows.Forms.ToolStripLabel tslQuantity;
        private System.Windows.Forms.ToolStripTextBox tbQuantity;
        private System.Windows.Forms.ToolStripLabel tslControlNo;
        private System.Windows.Forms.ToolStripTextBox tbControlNo;
        private System.Windows.Forms.ToolStripButton btnIssue;
        private System.Windows.Forms.ToolStripButton btnRecycle;
        private System.Windows.Forms.ToolStripButton btnDelRecipient;
        private System.Windows.Forms.ToolStrip tsFile;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.Panel panQuery;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.TextBox tbNo;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox tbYear;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnQuery;
    }
}
