namespace Platform.App.Mail.Dialog
{
    partial class DlgLinkmanList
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv = new System.Windows.Forms.DataGridView();
            this.tsbg = new System.Windows.Forms.ToolStrip();
            this.tsbSelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectAvert = new System.Windows.Forms.ToolStripButton();
            this.tsbUnSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.cIsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cListOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTORVODEXUserLinkmanName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTORVODEXUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tsbg.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeight = 32;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cIsSelected,
            this.cID,
            this.cListOrder,
            this.cCompanyName,
            this.cTORVODEXUserLinkmanName,
            this.cMobile,
            this.cEmail,
            this.cTelephone,
            this.cFax,
            this.cZipCode,
            this.cAddress,
            this.cMemo,
            this.cTORVODEXUserName});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(6, 34);
            this.dgv.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 32;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(772, 521);
            this.dgv.TabIndex = 5;
            // 
            // tsbg
            // 
            this.tsbg.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tsbg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSelectAll,
            this.tsbSelectAvert,
            this.tsbUnSelect,
            this.toolStripSeparator1,
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete});
            this.tsbg.Location = new System.Drawing.Point(6, 6);
            this.tsbg.Name = "tsbg";
            this.tsbg.Size = new System.Drawing.Size(772, 28);
            this.tsbg.TabIndex = 4;
            this.tsbg.Text = "toolStrip1";
            // 
            // tsbSelectAll
            // 
            this.tsbSelectAll.Name = "tsbSelectAll";
            this.tsbSelectAll.Size = new System.Drawing.Size(46, 25);
            this.tsbSelectAll.Text = "全选";
            this.tsbSelectAll.Click += new System.EventHandler(this.tsbSelectAll_Click);
            // 
            // tsbSelectAvert
            // 
            this.tsbSelectAvert.Name = "tsbSelectAvert";
            this.tsbSelectAvert.Size = new System.Drawing.Size(46, 25);
            this.tsbSelectAvert.Text = "反选";
            this.tsbSelectAvert.Click += new System.EventHandler(this.tsbSelectAvert_Click);
            // 
            // tsbUnSelect
            // 
            this.tsbUnSelect.Name = "tsbUnSelect";
            this.tsbUnSelect.Size = new System.Drawing.Size(46, 25);
            this.tsbUnSelect.Text = "取消";
            this.tsbUnSelect.Click += new System.EventHandler(this.tsbUnSelect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(66, 25);
            this.tsbAdd.Text = "新建(&X)";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(66, 25);
            this.tsbEdit.Text = "编辑(&B)";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(65, 25);
            this.tsbDelete.Text = "删除(&S)";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // cIsSelected
            // 
            this.cIsSelected.DataPropertyName = "IsSelected";
            this.cIsSelected.HeaderText = "选择";
            this.cIsSelected.Name = "cIsSelected";
            this.cIsSelected.Width = 56;
            // 
            // cID
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Width = 46;
            // 
            // cListOrder
            // 
            this.cListOrder.DataPropertyName = "ListOrder";
            this.cListOrder.HeaderText = "顺序";
            this.cListOrder.Name = "cListOrder";
            this.cListOrder.ReadOnly = true;
            this.cListOrder.Width = 66;
            // 
            // cCompanyName
            // 
            this.cCompanyName.DataPropertyName = "CompanyName";
            this.cCompanyName.HeaderText = "客户";
            this.cCompanyName.Name = "cCompanyName";
            this.cCompanyName.ReadOnly = true;
            // 
            // cTORVODEXUserLinkmanName
            // 
            this.cTORVODEXUserLinkmanName.DataPropertyName = "TORVODEXUserLinkmanName";
            this.cTORVODEXUserLinkmanName.HeaderText = "联系人";
            this.cTORVODEXUserLinkmanName.Name = "cTORVODEXUserLinkmanName";
            this.cTORVODEXUserLinkmanName.ReadOnly = true;
            // 
            // cMobile
            // 
            this.cMobile.DataPropertyName = "Mobile";
            this.cMobile.HeaderText = "手机";
            this.cMobile.Name = "cMobile";
            this.cMobile.ReadOnly = true;
            this.cMobile.Visible = false;
            // 
            // cEmail
            // 
            this.cEmail.DataPropertyName = "Email";
            this.cEmail.HeaderText = "电子邮箱";
            this.cEmail.Name = "cEmail";
            this.cEmail.ReadOnly = true;
            // 
            // cTelephone
            // 
            this.cTelephone.DataPropertyName = "Telephone";
            this.cTelephone.HeaderText = "电话";
            this.cTelephone.Name = "cTelephone";
            this.cTelephone.ReadOnly = true;
            // 
            // cFax
            // 
            this.cFax.DataPropertyName = "Fax";
            this.cFax.HeaderText = "传真";
            this.cFax.Name = "cFax";
            this.cFax.ReadOnly = true;
            // 
            // cZipCode
            // 
            this.cZipCode.DataPropertyName = "ZipCode";
            this.cZipCode.HeaderText = "邮编";
            this.cZipCode.Name = "cZipCode";
            this.cZipCode.ReadOnly = true;
            // 
            // cAddress
            // 
            this.cAddress.DataPropertyName = "Address";
            this.cAddress.HeaderText = "地址";
            this.cAddress.Name = "cAddress";
            this.cAddress.ReadOnly = true;
            // 
            // cMemo
            // 
            this.cMemo.DataPropertyName = "Memo";
            this.cMemo.HeaderText = "备注";
            this.cMemo.Name = "cMemo";
            this.cMemo.ReadOnly = true;
            // 
            // cTORVODEXUserName
            // 
            this.cTORVODEXUserName.DataPropertyName = "TORVODEXUserName";
            this.cTORVODEXUserName.HeaderText = "TORVODEXUserName";
            this.cTORVODEXUserName.Name = "cTORVODEXUserName";
            this.cTORVODEXUserName.ReadOnly = true;
            this.cTORVODEXUserName.Visible = false;
            // 
            // DlgLinkmanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.tsbg);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLinkmanList";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联系人";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgLinkmanList_FormClosing);
            this.Load += new System.EventHandler(this.DlgLinkmanList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tsbg.ResumeLayout(false);
            this.tsbg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStrip tsbg;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbSelectAll;
        private System.Windows.Forms.ToolStripButton tsbSelectAvert;
        private System.Windows.Forms.ToolStripButton tsbUnSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cIsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cListOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTORVODEXUserLinkmanName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFax;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZipCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTORVODEXUserName;
    }
}
