namespace Platform.App.Apparatus.PrintForm
{
    partial class frmPrintShelfNo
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
            this.dgvShelf = new System.Windows.Forms.DataGridView();
            this.bsTShelf = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip = new Platform.Components.RightCheckToolStrip();
            this.T_D_AddSheld = new Platform.Components.RightCheckToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.T_D_EditSheld = new Platform.Components.RightCheckToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.T_D_DelSheld = new Platform.Components.RightCheckToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSelectAll = new Platform.Components.RightCheckToolStripButton();
            this.tsbSelectAlert1 = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectNo = new Platform.Components.RightCheckToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.cmbShelfType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txbSheldNo = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txbTitle = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.T_D_QuerySheld = new Platform.Components.RightCheckToolStripButton();
            this.c_s_IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shelfTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shelfNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listOrderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShelf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTShelf)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvShelf
            // 
            this.dgvShelf.AllowUserToAddRows = false;
            this.dgvShelf.AllowUserToDeleteRows = false;
            this.dgvShelf.AllowUserToOrderColumns = true;
            this.dgvShelf.AutoGenerateColumns = false;
            this.dgvShelf.ColumnHeadersHeight = 32;
            this.dgvShelf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_s_IsSelected,
            this.iDDataGridViewTextBoxColumn,
            this.shelfTypeDataGridViewTextBoxColumn,
            this.shelfNoDataGridViewTextBoxColumn,
            this.titleDataGridViewTextBoxColumn,
            this.listOrderDataGridViewTextBoxColumn});
            this.dgvShelf.DataSource = this.bsTShelf;
            this.dgvShelf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShelf.Location = new System.Drawing.Point(3, 30);
            this.dgvShelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvShelf.MultiSelect = false;
            this.dgvShelf.Name = "dgvShelf";
            this.dgvShelf.RowTemplate.Height = 32;
            this.dgvShelf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShelf.Size = new System.Drawing.Size(778, 528);
            this.dgvShelf.TabIndex = 7;
            this.dgvShelf.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvShelf_CurrentCellDirtyStateChanged);
            // 
            // bsTShelf
            // 
            this.bsTShelf.AllowNew = false;
            this.bsTShelf.DataSource = typeof(Platform.LinQData.ApparatusData.TShelf);
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.T_D_AddSheld,
            this.toolStripSeparator1,
            this.T_D_EditSheld,
            this.toolStripSeparator2,
            this.T_D_DelSheld,
            this.toolStripSeparator3,
            this.tsbSelectAll,
            this.tsbSelectAlert1,
            this.tsbSelectNo,
            this.tsbPrint,
            this.toolStripLabel3,
            this.cmbShelfType,
            this.toolStripLabel1,
            this.txbSheldNo,
            this.toolStripLabel2,
            this.txbTitle,
            this.toolStripSeparator4,
            this.T_D_QuerySheld});
            this.toolStrip.Location = new System.Drawing.Point(3, 3);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(778, 27);
            this.toolStrip.SoftID = null;
            this.toolStrip.TabIndex = 6;
            // 
            // T_D_AddSheld
            // 
            this.T_D_AddSheld.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.T_D_AddSheld.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T_D_AddSheld.Name = "T_D_AddSheld";
            this.T_D_AddSheld.Size = new System.Drawing.Size(45, 24);
            this.T_D_AddSheld.Text = "新建";
            this.T_D_AddSheld.Click += new System.EventHandler(this.T_D_AddSheld_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // T_D_EditSheld
            // 
            this.T_D_EditSheld.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.T_D_EditSheld.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T_D_EditSheld.Name = "T_D_EditSheld";
            this.T_D_EditSheld.Size = new System.Drawing.Size(45, 24);
            this.T_D_EditSheld.Text = "编辑";
            this.T_D_EditSheld.Click += new System.EventHandler(this.T_D_EditSheld_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // T_D_DelSheld
            // 
            this.T_D_DelSheld.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.T_D_DelSheld.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T_D_DelSheld.Name = "T_D_DelSheld";
            this.T_D_DelSheld.Size = new System.Drawing.Size(45, 24);
            this.T_D_DelSheld.Text = "删除";
            this.T_D_DelSheld.Click += new System.EventHandler(this.T_D_DelSheld_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbSelectAll
            // 
            this.tsbSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectAll.Name = "tsbSelectAll";
            this.tsbSelectAll.Size = new System.Drawing.Size(45, 24);
            this.tsbSelectAll.Text = "全选";
            this.tsbSelectAll.Click += new System.EventHandler(this.tsbSelectAll_Click);
            // 
            // tsbSelectAlert1
            // 
            this.tsbSelectAlert1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectAlert1.Name = "tsbSelectAlert1";
            this.tsbSelectAlert1.Size = new System.Drawing.Size(45, 24);
            this.tsbSelectAlert1.Text = "反选";
            this.tsbSelectAlert1.Click += new System.EventHandler(this.tsbSelectAlert1_Click);
            // 
            // tsbSelectNo
            // 
            this.tsbSelectNo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectNo.Name = "tsbSelectNo";
            this.tsbSelectNo.Size = new System.Drawing.Size(45, 24);
            this.tsbSelectNo.Text = "不选";
            this.tsbSelectNo.Click += new System.EventHandler(this.tsbSelectNo_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(77, 24);
            this.tsbPrint.Text = "打印选中";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(73, 24);
            this.toolStripLabel3.Text = "货架分类";
            // 
            // cmbShelfType
            // 
            this.cmbShelfType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShelfType.Name = "cmbShelfType";
            this.cmbShelfType.Size = new System.Drawing.Size(80, 27);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(57, 24);
            this.toolStripLabel1.Text = "货架号";
            // 
            // txbSheldNo
            // 
            this.txbSheldNo.Name = "txbSheldNo";
            this.txbSheldNo.Size = new System.Drawing.Size(100, 27);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(73, 20);
            this.toolStripLabel2.Text = "货架标题";
            // 
            // txbTitle
            // 
            this.txbTitle.Name = "txbTitle";
            this.txbTitle.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // T_D_QuerySheld
            // 
            this.T_D_QuerySheld.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.T_D_QuerySheld.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T_D_QuerySheld.Name = "T_D_QuerySheld";
            this.T_D_QuerySheld.Size = new System.Drawing.Size(45, 24);
            this.T_D_QuerySheld.Text = "查询";
            this.T_D_QuerySheld.Click += new System.EventHandler(this.T_D_QuerySheld_Click);
            // 
            // c_s_IsSelected
            // 
            this.c_s_IsSelected.DataPropertyName = "IsSelected";
            this.c_s_IsSelected.FalseValue = "False";
            this.c_s_IsSelected.HeaderText = "选择";
            this.c_s_IsSelected.Name = "c_s_IsSelected";
            this.c_s_IsSelected.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.c_s_IsSelected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.c_s_IsSelected.TrueValue = "True";
            this.c_s_IsSelected.Width = 80;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // shelfTypeDataGridViewTextBoxColumn
            // 
            this.shelfTypeDataGridViewTextBoxColumn.DataPropertyName = "ShelfType";
            this.shelfTypeDataGridViewTextBoxColumn.HeaderText = "货架分类";
            this.shelfTypeDataGridViewTextBoxColumn.Name = "shelfTypeDataGridViewTextBoxColumn";
            // 
            // shelfNoDataGridViewTextBoxColumn
            // 
            this.shelfNoDataGridViewTextBoxColumn.DataPropertyName = "ShelfNo";
            this.shelfNoDataGridViewTextBoxColumn.HeaderText = "货架号";
            this.shelfNoDataGridViewTextBoxColumn.Name = "shelfNoDataGridViewTextBoxColumn";
            // 
            // titleDataGridViewTextBoxColumn
            // 
            this.titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
            this.titleDataGridViewTextBoxColumn.HeaderText = "标题";
            this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            // 
            // listOrderDataGridViewTextBoxColumn
            // 
            this.listOrderDataGridViewTextBoxColumn.DataPropertyName = "ListOrder";
            this.listOrderDataGridViewTextBoxColumn.HeaderText = "顺序";
            this.listOrderDataGridViewTextBoxColumn.Name = "listOrderDataGridViewTextBoxColumn";
            // 
            // frmPrintShelfNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgvShelf);
            this.Controls.Add(this.toolStrip);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmPrintShelfNo";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印货架标签";
            this.Activated += new System.EventHandler(this.frmPrintShelfNo_Activated);
            this.Load += new System.EventHandler(this.frmPrintShelfNo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShelf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTShelf)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Platform.Components.RightCheckToolStrip toolStrip;
        private Platform.Components.RightCheckToolStripButton T_D_AddSheld;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Platform.Components.RightCheckToolStripButton T_D_EditSheld;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Platform.Components.RightCheckToolStripButton T_D_DelSheld;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txbSheldNo;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txbTitle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private Platform.Components.RightCheckToolStripButton T_D_QuerySheld;
        private System.Windows.Forms.DataGridView dgvShelf;
        private System.Windows.Forms.ToolStripComboBox cmbShelfType;
        private System.Windows.Forms.BindingSource bsTShelf;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private Platform.Components.RightCheckToolStripButton tsbSelectAll;
        private Platform.Components.RightCheckToolStripButton tsbSelectNo;
        private System.Windows.Forms.ToolStripButton tsbSelectAlert1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn c_s_IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shelfTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shelfNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn listOrderDataGridViewTextBoxColumn;
    }
}
