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
            this.tscSoftLabel = new System.Windows.Forms.ToolStripLabel();
            this.tscSoft = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRightPage = new System.Windows.Forms.TabPage();
            this.dgvRight = new System.Windows.Forms.DataGridView();
            this.colMenuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMenuGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCanShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCanSearch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCanAdd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.Insert(0, this.tscSoftLabel);
            this.toolStrip1.Items.Insert(1, this.tscSoft);
            this.toolStrip1.Items.Insert(2, this.toolStripSeparator1);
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
            // dgvList
            // 
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colOrder});
            // 
            // colID
            // 
            this.colID.DataPropertyName = "GroupID";
            this.colID.HeaderText = "编号";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Width = 80;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "GroupName";
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 200;
            // 
            // colOrder
            // 
            this.colOrder.DataPropertyName = "ListOrder";
            this.colOrder.HeaderText = "排序";
            this.colOrder.Name = "colOrder";
            this.colOrder.ReadOnly = true;
            this.colOrder.Width = 60;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.dgvRightPage);
            // 
            // dgvRightPage
            // 
            this.dgvRightPage.Controls.Add(this.dgvRight);
            this.dgvRightPage.Name = "dgvRightPage";
            this.dgvRightPage.Padding = new System.Windows.Forms.Padding(3);
            this.dgvRightPage.Text = "权限";
            this.dgvRightPage.UseVisualStyleBackColor = true;
            // 
            // dgvRight
            // 
            this.dgvRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRight.Name = "dgvRight";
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
            this.dgvRight.RowHeadersWidth = 24;
            // 
            // colMenuName
            // 
            this.colMenuName.DataPropertyName = "MenuName";
            this.colMenuName.HeaderText = "菜单";
            this.colMenuName.Name = "colMenuName";
            this.colMenuName.ReadOnly = true;
            this.colMenuName.Width = 120;
            // 
            // colMenuGrade
            // 
            this.colMenuGrade.DataPropertyName = "MenuGrade";
            this.colMenuGrade.HeaderText = "权限键";
            this.colMenuGrade.Name = "colMenuGrade";
            this.colMenuGrade.ReadOnly = true;
            this.colMenuGrade.Width = 160;
            // 
            // colCanShow
            // 
            this.colCanShow.DataPropertyName = "CanShow";
            this.colCanShow.HeaderText = "显示";
            this.colCanShow.Name = "colCanShow";
            this.colCanShow.ReadOnly = false;
            this.colCanShow.Width = 50;
            // 
            // colCanSearch
            // 
            this.colCanSearch.DataPropertyName = "CanSearch";
            this.colCanSearch.HeaderText = "启用";
            this.colCanSearch.Name = "colCanSearch";
            this.colCanSearch.ReadOnly = false;
            this.colCanSearch.Width = 50;
            // 
            // colCanAdd
            // 
            this.colCanAdd.DataPropertyName = "CanAdd";
            this.colCanAdd.HeaderText = "执行";
            this.colCanAdd.Name = "colCanAdd";
            this.colCanAdd.ReadOnly = false;
            this.colCanAdd.Width = 50;
            // 
            // FrmGroupList
            // 
            this.Name = "FrmGroupList";
            this.Text = "角色";
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripLabel tscSoftLabel;
        private System.Windows.Forms.ToolStripComboBox tscSoft;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder;
        private System.Windows.Forms.TabPage dgvRightPage;
        private System.Windows.Forms.DataGridView dgvRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMenuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMenuGrade;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCanShow;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCanSearch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCanAdd;
    }
}
