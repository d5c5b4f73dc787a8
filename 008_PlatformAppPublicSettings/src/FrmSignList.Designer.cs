namespace Platform.App.PublicSettings
{
    partial class FrmSignList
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbReg = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSignID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSignSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSign = new System.Windows.Forms.DataGridViewImageColumn();
            this.grpBottom = new System.Windows.Forms.GroupBox();
            this.dgvSign = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbReg,
            this.tsbDelete,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 29);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsbReg
            // 
            this.tsbReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbReg.Name = "tsbReg";
            this.tsbReg.Text = "注册";
            this.tsbReg.Click += new System.EventHandler(this.tsbReg_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 29);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgvList);
            this.splitContainer1.Panel2.Controls.Add(this.grpBottom);
            this.splitContainer1.Size = new System.Drawing.Size(984, 632);
            this.splitContainer1.SplitterDistance = 480;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colDept});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 24;
            this.dgvList.RowTemplate.Height = 27;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.TabIndex = 0;
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            // 
            // colID
            // 
            this.colID.DataPropertyName = "UserID";
            this.colID.HeaderText = "编号";
            this.colID.Name = "colID";
            this.colID.Width = 80;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "UserName";
            this.colName.HeaderText = "姓名";
            this.colName.Name = "colName";
            this.colName.Width = 120;
            // 
            // colDept
            // 
            this.colDept.DataPropertyName = "DeptID";
            this.colDept.HeaderText = "部门";
            this.colDept.Name = "colDept";
            this.colDept.Width = 60;
            // 
            // grpBottom
            // 
            this.grpBottom.Controls.Add(this.dgvSign);
            this.grpBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBottom.Name = "grpBottom";
            this.grpBottom.TabIndex = 1;
            this.grpBottom.TabStop = false;
            this.grpBottom.Text = "签章";
            // 
            // dgvSign
            // 
            this.dgvSign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSign.Name = "dgvSign";
            this.dgvSign.TabIndex = 0;
            this.dgvSign.AllowUserToAddRows = false;
            this.dgvSign.AllowUserToDeleteRows = false;
            this.dgvSign.AutoGenerateColumns = false;
            this.dgvSign.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSign.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSignID,
            this.colSignSN,
            this.colSign});
            this.dgvSign.MultiSelect = false;
            this.dgvSign.RowHeadersWidth = 24;
            this.dgvSign.RowTemplate.Height = 64;
            this.dgvSign.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // colSignID
            // 
            this.colSignID.DataPropertyName = "ID";
            this.colSignID.HeaderText = "ID";
            this.colSignID.Name = "colSignID";
            this.colSignID.Width = 50;
            this.colSignID.ReadOnly = true;
            // 
            // colSignSN
            // 
            this.colSignSN.DataPropertyName = "SignSN";
            this.colSignSN.HeaderText = "序号";
            this.colSignSN.Name = "colSignSN";
            this.colSignSN.Width = 50;
            this.colSignSN.ReadOnly = true;
            // 
            // colSign
            // 
            this.colSign.DataPropertyName = "Sign";
            this.colSign.HeaderText = "签章";
            this.colSign.Name = "colSign";
            this.colSign.Width = 200;
            this.colSign.ReadOnly = true;
            this.colSign.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // FrmSignList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "FrmSignList";
            this.Text = "电子签名";
            this.Load += new System.EventHandler(this.FrmSignList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbReg;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDept;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSignID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSignSN;
        private System.Windows.Forms.DataGridViewImageColumn colSign;
        private System.Windows.Forms.GroupBox grpBottom;
        private System.Windows.Forms.DataGridView dgvSign;
    }
}
