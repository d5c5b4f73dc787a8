namespace Platform.App.PublicSettings
{
    partial class FrmGroupList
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
            this.tscSoftLabel = new System.Windows.Forms.ToolStripLabel();
            this.tscSoft = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpEdit = new System.Windows.Forms.GroupBox();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.numOrder = new System.Windows.Forms.NumericUpDown();
            this.colMenuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMenuGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCanShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCanSearch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCanAdd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ucMembers = new Platform.App.PublicSettings.UCSelector();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvRight = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscSoftLabel,
            this.tscSoft,
            this.toolStripSeparator1,
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 29);
            this.toolStrip1.TabIndex = 0;
            // 
            // tscSoftLabel
            // 
            this.tscSoftLabel.Name = "tscSoftLabel";
            this.tscSoftLabel.Text = "平台:";
            // 
            // tscSoft
            // 
            this.tscSoft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscSoft.Name = "tscSoft";
            this.tscSoft.Size = new System.Drawing.Size(200, 29);
            this.tscSoft.SelectedIndexChanged += new System.EventHandler(this.tscSoft_SelectedIndexChanged);
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "新建";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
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
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.grpEdit);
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
            this.colOrder});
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
            this.colID.DataPropertyName = "GroupID";
            this.colID.HeaderText = "编号";
            this.colID.Name = "colID";
            this.colID.Width = 80;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "GroupName";
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.Width = 200;
            // 
            // colOrder
            // 
            this.colOrder.DataPropertyName = "ListOrder";
            this.colOrder.HeaderText = "排序";
            this.colOrder.Name = "colOrder";
            this.colOrder.Width = 60;
            // 
            // grpEdit
            // 
            this.grpEdit.Controls.Add(this.lblID);
            this.grpEdit.Controls.Add(this.txtID);
            this.grpEdit.Controls.Add(this.lblName);
            this.grpEdit.Controls.Add(this.txtName);
            this.grpEdit.Controls.Add(this.lblOrder);
            this.grpEdit.Controls.Add(this.numOrder);
            this.grpEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEdit.Name = "grpEdit";
            this.grpEdit.Size = new System.Drawing.Size(500, 132);
            this.grpEdit.TabIndex = 0;
            this.grpEdit.TabStop = false;
            this.grpEdit.Text = "编辑";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(12, 30);
            this.lblID.Name = "lblID";
            this.lblID.Text = "编号";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(110, 26);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(240, 26);
            this.txtID.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 64);
            this.lblName.Name = "lblName";
            this.lblName.Text = "名称";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(240, 26);
            this.txtName.TabIndex = 2;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(12, 98);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Text = "排序";
            // 
            // numOrder
            // 
            this.numOrder.Location = new System.Drawing.Point(110, 94);
            this.numOrder.Name = "numOrder";
            this.numOrder.Size = new System.Drawing.Size(100, 26);
            this.numOrder.TabIndex = 3;
            this.numOrder.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ucMembers);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Text = "成员";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvRight);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Text = "权限";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucMembers
            // 
            this.ucMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMembers.Name = "ucMembers";
            this.ucMembers.TabIndex = 0;
            // 
            // dgvRight
            // 
            this.dgvRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRight.Name = "dgvRight";
            this.dgvRight.TabIndex = 0;
            this.dgvRight.AllowUserToAddRows = false;
            this.dgvRight.AllowUserToDeleteRows = false;
            this.dgvRight.AutoGenerateColumns = false;
            this.dgvRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMenuName,
            this.colMenuGrade,
            this.colCanShow,
            this.colCanSearch,
            this.colCanAdd});
            this.dgvRight.MultiSelect = false;
            this.dgvRight.RowHeadersWidth = 24;
            this.dgvRight.RowTemplate.Height = 27;
            this.dgvRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // colMenuName
            // 
            this.colMenuName.DataPropertyName = "MenuName";
            this.colMenuName.HeaderText = "菜单";
            this.colMenuName.Name = "colMenuName";
            this.colMenuName.Width = 120;
            this.colMenuName.ReadOnly = true;
            // 
            // colMenuGrade
            // 
            this.colMenuGrade.DataPropertyName = "MenuGrade";
            this.colMenuGrade.HeaderText = "权限键";
            this.colMenuGrade.Name = "colMenuGrade";
            this.colMenuGrade.Width = 160;
            this.colMenuGrade.ReadOnly = true;
            // 
            // colCanShow
            // 
            this.colCanShow.DataPropertyName = "CanShow";
            this.colCanShow.HeaderText = "显示";
            this.colCanShow.Name = "colCanShow";
            this.colCanShow.Width = 50;
            this.colCanShow.ReadOnly = false;
            // 
            // colCanSearch
            // 
            this.colCanSearch.DataPropertyName = "CanSearch";
            this.colCanSearch.HeaderText = "启用";
            this.colCanSearch.Name = "colCanSearch";
            this.colCanSearch.Width = 50;
            this.colCanSearch.ReadOnly = false;
            // 
            // colCanAdd
            // 
            this.colCanAdd.DataPropertyName = "CanAdd";
            this.colCanAdd.HeaderText = "执行";
            this.colCanAdd.Name = "colCanAdd";
            this.colCanAdd.Width = 50;
            this.colCanAdd.ReadOnly = false;
            // 
            // FrmGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "FrmGroupList";
            this.Text = "角色";
            this.Load += new System.EventHandler(this.FrmGroupList_Load);
            this.grpEdit.ResumeLayout(false);
            this.grpEdit.PerformLayout();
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
        private System.Windows.Forms.ToolStripLabel tscSoftLabel;
        private System.Windows.Forms.ToolStripComboBox tscSoft;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder;
        private System.Windows.Forms.GroupBox grpEdit;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.NumericUpDown numOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMenuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMenuGrade;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCanShow;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCanSearch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCanAdd;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Platform.App.PublicSettings.UCSelector ucMembers;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvRight;
    }
}
