namespace Platform.App.Apparatus.appaTrack
{
    partial class FrmAddMemo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddMemo));
            this.tsb_SelectAll1 = new System.Windows.Forms.ToolStripButton();
            this.dgvAppa4Memo = new System.Windows.Forms.DataGridView();
            this.c3_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3_Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.c3_FormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3_ItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3_Model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3_ProductNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3_GroupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSelectAlert1 = new System.Windows.Forms.ToolStripButton();
            this.tsb_SelectNo1 = new System.Windows.Forms.ToolStripButton();
            this.tssTipLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ts_txb_memo_action = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.ts_txb_memo = new System.Windows.Forms.ToolStripTextBox();
            this.ts_btn_addmemo = new System.Windows.Forms.ToolStripButton();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgvAddMemo = new System.Windows.Forms.DataGridView();
            this.c4_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c4MemoAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c4Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c4DateOfMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c4NameOfMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.txbQuery = new System.Windows.Forms.TextBox();
            this.gb_query = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gb_main = new System.Windows.Forms.GroupBox();
            this.sc = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa4Memo)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddMemo)).BeginInit();
            this.gb_query.SuspendLayout();
            this.gb_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc)).BeginInit();
            this.sc.Panel1.SuspendLayout();
            this.sc.Panel2.SuspendLayout();
            this.sc.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsb_SelectAll1
            // 
            this.tsb_SelectAll1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SelectAll1.Name = "tsb_SelectAll1";
            this.tsb_SelectAll1.Size = new System.Drawing.Size(65, 26);
            this.tsb_SelectAll1.Text = "全选(&S)";
            this.tsb_SelectAll1.Click += new System.EventHandler(this.tsb_SelectAll1_Click);
            // 
            // dgvAppa4Memo
            // 
            this.dgvAppa4Memo.AllowUserToAddRows = false;
            this.dgvAppa4Memo.ColumnHeadersHeight = 32;
            this.dgvAppa4Memo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c3_ID,
            this.c3_Selected,
            this.c3_FormNo,
            this.c3_ItemNo,
            this.c3_Name,
            this.c3_Model,
            this.c3_ProductNo,
            this.c3_GroupCode});
            this.dgvAppa4Memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppa4Memo.Location = new System.Drawing.Point(0, 0);
            this.dgvAppa4Memo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvAppa4Memo.Name = "dgvAppa4Memo";
            this.dgvAppa4Memo.RowHeadersVisible = false;
            this.dgvAppa4Memo.RowTemplate.Height = 32;
            this.dgvAppa4Memo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAppa4Memo.Size = new System.Drawing.Size(400, 436);
            this.dgvAppa4Memo.TabIndex = 6;
            this.dgvAppa4Memo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAppa4Memo_CellClick);
            // 
            // c3_ID
            // 
            this.c3_ID.DataPropertyName = "ID";
            this.c3_ID.HeaderText = "ID";
            this.c3_ID.Name = "c3_ID";
            this.c3_ID.Visible = false;
            // 
            // c3_Selected
            // 
            this.c3_Selected.HeaderText = "选择";
            this.c3_Selected.Name = "c3_Selected";
            this.c3_Selected.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.c3_Selected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.c3_Selected.Width = 55;
            // 
            // c3_FormNo
            // 
            this.c3_FormNo.DataPropertyName = "FormNo";
            this.c3_FormNo.HeaderText = "订单号";
            this.c3_FormNo.Name = "c3_FormNo";
            this.c3_FormNo.ReadOnly = true;
            // 
            // c3_ItemNo
            // 
            this.c3_ItemNo.DataPropertyName = "ItemNo";
            this.c3_ItemNo.HeaderText = "序号";
            this.c3_ItemNo.Name = "c3_ItemNo";
            this.c3_ItemNo.ReadOnly = true;
            this.c3_ItemNo.Width = 55;
            // 
            // c3_Name
            // 
            this.c3_Name.DataPropertyName = "Name";
            this.c3_Name.HeaderText = "样品名称";
            this.c3_Name.Name = "c3_Name";
            this.c3_Name.ReadOnly = true;
            this.c3_Name.Width = 80;
            // 
            // c3_Model
            // 
            this.c3_Model.DataPropertyName = "Model";
            this.c3_Model.HeaderText = "规格型号";
            this.c3_Model.Name = "c3_Model";
            this.c3_Model.ReadOnly = true;
            this.c3_Model.Width = 80;
            // 
            // c3_ProductNo
            // 
            this.c3_ProductNo.DataPropertyName = "ProductNo";
            this.c3_ProductNo.HeaderText = "出厂编号";
            this.c3_ProductNo.Name = "c3_ProductNo";
            this.c3_ProductNo.ReadOnly = true;
            this.c3_ProductNo.Width = 80;
            // 
            // c3_GroupCode
            // 
            this.c3_GroupCode.DataPropertyName = "GroupCode";
            this.c3_GroupCode.HeaderText = "工作组";
            this.c3_GroupCode.Name = "c3_GroupCode";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_SelectAll1,
            this.tsbSelectAlert1,
            this.tsb_SelectNo1,
            this.tssTipLabel,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.ts_txb_memo_action,
            this.toolStripLabel2,
            this.ts_txb_memo,
            this.ts_btn_addmemo});
            this.toolStrip1.Location = new System.Drawing.Point(3, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(772, 29);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSelectAlert1
            // 
            this.tsbSelectAlert1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectAlert1.Name = "tsbSelectAlert1";
            this.tsbSelectAlert1.Size = new System.Drawing.Size(67, 26);
            this.tsbSelectAlert1.Text = "反选(&A)";
            this.tsbSelectAlert1.Click += new System.EventHandler(this.tsbSelectAlert1_Click);
            // 
            // tsb_SelectNo1
            // 
            this.tsb_SelectNo1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SelectNo1.Name = "tsb_SelectNo1";
            this.tsb_SelectNo1.Size = new System.Drawing.Size(67, 26);
            this.tsb_SelectNo1.Text = "取消(&C)";
            this.tsb_SelectNo1.Click += new System.EventHandler(this.tsb_SelectNo1_Click);
            // 
            // tssTipLabel
            // 
            this.tssTipLabel.Name = "tssTipLabel";
            this.tssTipLabel.Size = new System.Drawing.Size(0, 26);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(78, 26);
            this.toolStripLabel1.Text = "标签类别:";
            // 
            // ts_txb_memo_action
            // 
            this.ts_txb_memo_action.Name = "ts_txb_memo_action";
            this.ts_txb_memo_action.Size = new System.Drawing.Size(100, 29);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(78, 26);
            this.toolStripLabel2.Text = "标签内容:";
            // 
            // ts_txb_memo
            // 
            this.ts_txb_memo.Name = "ts_txb_memo";
            this.ts_txb_memo.Size = new System.Drawing.Size(100, 29);
            // 
            // ts_btn_addmemo
            // 
            this.ts_btn_addmemo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_btn_addmemo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.ts_btn_addmemo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ts_btn_addmemo.Image = ((System.Drawing.Image)(resources.GetObject("ts_btn_addmemo.Image")));
            this.ts_btn_addmemo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_btn_addmemo.Name = "ts_btn_addmemo";
            this.ts_btn_addmemo.Size = new System.Drawing.Size(85, 26);
            this.ts_btn_addmemo.Text = "贴标签(&P)";
            this.ts_btn_addmemo.Click += new System.EventHandler(this.ts_btn_addmemo_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnQuery.Location = new System.Drawing.Point(446, 19);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(148, 34);
            this.btnQuery.TabIndex = 199;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvAddMemo
            // 
            this.dgvAddMemo.AllowUserToAddRows = false;
            this.dgvAddMemo.AllowUserToDeleteRows = false;
            this.dgvAddMemo.AllowUserToResizeRows = false;
            this.dgvAddMemo.ColumnHeadersHeight = 32;
            this.dgvAddMemo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c4_ID,
            this.c4MemoAction,
            this.c4Memo,
            this.c4DateOfMemo,
            this.c4NameOfMemo});
            this.dgvAddMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAddMemo.Location = new System.Drawing.Point(0, 0);
            this.dgvAddMemo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvAddMemo.Name = "dgvAddMemo";
            this.dgvAddMemo.ReadOnly = true;
            this.dgvAddMemo.RowHeadersVisible = false;
            this.dgvAddMemo.RowTemplate.Height = 32;
            this.dgvAddMemo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAddMemo.Size = new System.Drawing.Size(368, 436);
            this.dgvAddMemo.TabIndex = 5;
            // 
            // c4_ID
            // 
            this.c4_ID.DataPropertyName = "ID";
            this.c4_ID.HeaderText = "ID";
            this.c4_ID.Name = "c4_ID";
            this.c4_ID.ReadOnly = true;
            this.c4_ID.Visible = false;
            // 
            // c4MemoAction
            // 
            this.c4MemoAction.DataPropertyName = "Operation";
            this.c4MemoAction.HeaderText = "标注动作";
            this.c4MemoAction.Name = "c4MemoAction";
            this.c4MemoAction.ReadOnly = true;
            // 
            // c4Memo
            // 
            this.c4Memo.DataPropertyName = "Object";
            this.c4Memo.HeaderText = "标注内容";
            this.c4Memo.Name = "c4Memo";
            this.c4Memo.ReadOnly = true;
            this.c4Memo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // c4DateOfMemo
            // 
            this.c4DateOfMemo.DataPropertyName = "FTime";
            this.c4DateOfMemo.HeaderText = "标注时间";
            this.c4DateOfMemo.Name = "c4DateOfMemo";
            this.c4DateOfMemo.ReadOnly = true;
            this.c4DateOfMemo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.c4DateOfMemo.Width = 80;
            // 
            // c4NameOfMemo
            // 
            this.c4NameOfMemo.DataPropertyName = "FName";
            this.c4NameOfMemo.HeaderText = "标注人";
            this.c4NameOfMemo.Name = "c4NameOfMemo";
            this.c4NameOfMemo.ReadOnly = true;
            this.c4NameOfMemo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.c4NameOfMemo.Width = 55;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "按工单",
            "按订单"});
            this.cmbType.Location = new System.Drawing.Point(81, 20);
            this.cmbType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(146, 29);
            this.cmbType.TabIndex = 200;
            // 
            // txbQuery
            // 
            this.txbQuery.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbQuery.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txbQuery.Location = new System.Drawing.Point(288, 20);
            this.txbQuery.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txbQuery.MaxLength = 0;
            this.txbQuery.Name = "txbQuery";
            this.txbQuery.Size = new System.Drawing.Size(146, 32);
            this.txbQuery.TabIndex = 198;
            // 
            // gb_query
            // 
            this.gb_query.Controls.Add(this.cmbType);
            this.gb_query.Controls.Add(this.label1);
            this.gb_query.Controls.Add(this.btnQuery);
            this.gb_query.Controls.Add(this.txbQuery);
            this.gb_query.Controls.Add(this.label2);
            this.gb_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_query.Location = new System.Drawing.Point(3, 3);
            this.gb_query.Name = "gb_query";
            this.gb_query.Size = new System.Drawing.Size(778, 62);
            this.gb_query.TabIndex = 10;
            this.gb_query.TabStop = false;
            this.gb_query.Text = "【查询】";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 21);
            this.label1.TabIndex = 201;
            this.label1.Text = "查询项:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(229, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 21);
            this.label2.TabIndex = 202;
            this.label2.Text = "关键字:";
            // 
            // gb_main
            // 
            this.gb_main.Controls.Add(this.sc);
            this.gb_main.Controls.Add(this.toolStrip1);
            this.gb_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_main.Location = new System.Drawing.Point(3, 65);
            this.gb_main.Name = "gb_main";
            this.gb_main.Size = new System.Drawing.Size(778, 493);
            this.gb_main.TabIndex = 11;
            this.gb_main.TabStop = false;
            this.gb_main.Text = "【查询结果】";
            // 
            // sc
            // 
            this.sc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc.Location = new System.Drawing.Point(3, 54);
            this.sc.Name = "sc";
            // 
            // sc.Panel1
            // 
            this.sc.Panel1.Controls.Add(this.dgvAppa4Memo);
            // 
            // sc.Panel2
            // 
            this.sc.Panel2.Controls.Add(this.dgvAddMemo);
            this.sc.Size = new System.Drawing.Size(772, 436);
            this.sc.SplitterDistance = 400;
            this.sc.TabIndex = 4;
            // 
            // FrmAddMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gb_main);
            this.Controls.Add(this.gb_query);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmAddMemo";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "贴标签";
            this.Load += new System.EventHandler(this.FrmAddMemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa4Memo)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddMemo)).EndInit();
            this.gb_query.ResumeLayout(false);
            this.gb_query.PerformLayout();
            this.gb_main.ResumeLayout(false);
            this.gb_main.PerformLayout();
            this.sc.Panel1.ResumeLayout(false);
            this.sc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc)).EndInit();
            this.sc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripButton tsb_SelectAll1;
        private System.Windows.Forms.DataGridView dgvAppa4Memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3_ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn c3_Selected;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3_FormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3_ItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3_Model;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3_ProductNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3_GroupCode;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSelectAlert1;
        private System.Windows.Forms.ToolStripButton tsb_SelectNo1;
        private System.Windows.Forms.ToolStripLabel tssTipLabel;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgvAddMemo;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.TextBox txbQuery;
        private System.Windows.Forms.DataGridViewTextBoxColumn c4_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn c4MemoAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn c4Memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn c4DateOfMemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn c4NameOfMemo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox ts_txb_memo;
        private System.Windows.Forms.ToolStripButton ts_btn_addmemo;
        private System.Windows.Forms.GroupBox gb_query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gb_main;
        private System.Windows.Forms.SplitContainer sc;
        private System.Windows.Forms.ToolStripComboBox ts_txb_memo_action;
    }
}
