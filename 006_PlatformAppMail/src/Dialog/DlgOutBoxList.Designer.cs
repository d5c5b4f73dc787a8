namespace Platform.App.Mail.Dialog
{
    partial class DlgOutBoxList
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
            this.cOutBoxName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEmailUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSMTP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPOP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cListOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsbg = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.pEdit = new System.Windows.Forms.Panel();
            this.lblOutBoxName = new System.Windows.Forms.Label();
            this.txbOutBoxName = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txbEmail = new System.Windows.Forms.TextBox();
            this.lblEmailUserName = new System.Windows.Forms.Label();
            this.txbEmailUserName = new System.Windows.Forms.TextBox();
            this.lblEmailUserPassword = new System.Windows.Forms.Label();
            this.txbEmailUserPassword = new System.Windows.Forms.TextBox();
            this.lblSMTP = new System.Windows.Forms.Label();
            this.txbSMTP = new System.Windows.Forms.TextBox();
            this.lblPOP3 = new System.Windows.Forms.Label();
            this.txbPOP3 = new System.Windows.Forms.TextBox();
            this.lblListOrder = new System.Windows.Forms.Label();
            this.txbListOrder = new System.Windows.Forms.TextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txbMemo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tsbg.SuspendLayout();
            this.pEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeight = 32;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cOutBoxName,
            this.cEmail,
            this.cEmailUserName,
            this.cSMTP,
            this.cPOP3,
            this.cListOrder,
            this.cMemo});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(6, 34);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.Height = 32;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(772, 281);
            this.dgv.TabIndex = 5;
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // cOutBoxName
            // 
            this.cOutBoxName.DataPropertyName = "OutBoxName";
            this.cOutBoxName.HeaderText = "名称";
            this.cOutBoxName.Name = "cOutBoxName";
            this.cOutBoxName.ReadOnly = true;
            this.cOutBoxName.Width = 120;
            // 
            // cEmail
            // 
            this.cEmail.DataPropertyName = "Email";
            this.cEmail.HeaderText = "电子邮箱";
            this.cEmail.Name = "cEmail";
            this.cEmail.ReadOnly = true;
            this.cEmail.Width = 200;
            // 
            // cEmailUserName
            // 
            this.cEmailUserName.DataPropertyName = "EmailUserName";
            this.cEmailUserName.HeaderText = "用户名";
            this.cEmailUserName.Name = "cEmailUserName";
            this.cEmailUserName.ReadOnly = true;
            this.cEmailUserName.Width = 120;
            // 
            // cSMTP
            // 
            this.cSMTP.DataPropertyName = "SMTP";
            this.cSMTP.HeaderText = "SMTP";
            this.cSMTP.Name = "cSMTP";
            this.cSMTP.ReadOnly = true;
            this.cSMTP.Width = 140;
            // 
            // cPOP3
            // 
            this.cPOP3.DataPropertyName = "POP3";
            this.cPOP3.HeaderText = "POP3";
            this.cPOP3.Name = "cPOP3";
            this.cPOP3.ReadOnly = true;
            this.cPOP3.Width = 120;
            // 
            // cListOrder
            // 
            this.cListOrder.DataPropertyName = "ListOrder";
            this.cListOrder.HeaderText = "顺序";
            this.cListOrder.Name = "cListOrder";
            this.cListOrder.ReadOnly = true;
            this.cListOrder.Width = 66;
            // 
            // cMemo
            // 
            this.cMemo.DataPropertyName = "Memo";
            this.cMemo.HeaderText = "备注";
            this.cMemo.Name = "cMemo";
            this.cMemo.ReadOnly = true;
            this.cMemo.Width = 120;
            // 
            // tsbg
            // 
            this.tsbg.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tsbg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete});
            this.tsbg.Location = new System.Drawing.Point(6, 6);
            this.tsbg.Name = "tsbg";
            this.tsbg.Size = new System.Drawing.Size(772, 28);
            this.tsbg.TabIndex = 4;
            this.tsbg.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(66, 25);
            this.tsbNew.Text = "新建(&N)";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(66, 25);
            this.tsbSave.Text = "保存(&B)";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(65, 25);
            this.tsbDelete.Text = "删除(&S)";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // pEdit
            // 
            this.pEdit.Controls.Add(this.lblOutBoxName);
            this.pEdit.Controls.Add(this.txbOutBoxName);
            this.pEdit.Controls.Add(this.lblEmail);
            this.pEdit.Controls.Add(this.txbEmail);
            this.pEdit.Controls.Add(this.lblEmailUserName);
            this.pEdit.Controls.Add(this.txbEmailUserName);
            this.pEdit.Controls.Add(this.lblEmailUserPassword);
            this.pEdit.Controls.Add(this.txbEmailUserPassword);
            this.pEdit.Controls.Add(this.lblSMTP);
            this.pEdit.Controls.Add(this.txbSMTP);
            this.pEdit.Controls.Add(this.lblPOP3);
            this.pEdit.Controls.Add(this.txbPOP3);
            this.pEdit.Controls.Add(this.lblListOrder);
            this.pEdit.Controls.Add(this.txbListOrder);
            this.pEdit.Controls.Add(this.lblMemo);
            this.pEdit.Controls.Add(this.txbMemo);
            this.pEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pEdit.Location = new System.Drawing.Point(6, 315);
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new System.Drawing.Size(772, 160);
            this.pEdit.TabIndex = 6;
            // 
            // lblOutBoxName
            // 
            this.lblOutBoxName.Location = new System.Drawing.Point(10, 10);
            this.lblOutBoxName.Name = "lblOutBoxName";
            this.lblOutBoxName.Size = new System.Drawing.Size(110, 29);
            this.lblOutBoxName.Text = "名称：";
            this.lblOutBoxName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbOutBoxName
            // 
            this.txbOutBoxName.Location = new System.Drawing.Point(122, 10);
            this.txbOutBoxName.Name = "txbOutBoxName";
            this.txbOutBoxName.Size = new System.Drawing.Size(260, 29);
            this.txbOutBoxName.TabIndex = 0;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(400, 10);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(110, 29);
            this.lblEmail.Text = "电子邮箱：";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbEmail
            // 
            this.txbEmail.Location = new System.Drawing.Point(512, 10);
            this.txbEmail.Name = "txbEmail";
            this.txbEmail.Size = new System.Drawing.Size(260, 29);
            this.txbEmail.TabIndex = 1;
            // 
            // lblEmailUserName
            // 
            this.lblEmailUserName.Location = new System.Drawing.Point(10, 48);
            this.lblEmailUserName.Name = "lblEmailUserName";
            this.lblEmailUserName.Size = new System.Drawing.Size(110, 29);
            this.lblEmailUserName.Text = "用户名：";
            this.lblEmailUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbEmailUserName
            // 
            this.txbEmailUserName.Location = new System.Drawing.Point(122, 48);
            this.txbEmailUserName.Name = "txbEmailUserName";
            this.txbEmailUserName.Size = new System.Drawing.Size(260, 29);
            this.txbEmailUserName.TabIndex = 2;
            // 
            // lblEmailUserPassword
            // 
            this.lblEmailUserPassword.Location = new System.Drawing.Point(400, 48);
            this.lblEmailUserPassword.Name = "lblEmailUserPassword";
            this.lblEmailUserPassword.Size = new System.Drawing.Size(110, 29);
            this.lblEmailUserPassword.Text = "密码：";
            this.lblEmailUserPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbEmailUserPassword
            // 
            this.txbEmailUserPassword.Location = new System.Drawing.Point(512, 48);
            this.txbEmailUserPassword.Name = "txbEmailUserPassword";
            this.txbEmailUserPassword.PasswordChar = '*';
            this.txbEmailUserPassword.Size = new System.Drawing.Size(260, 29);
            this.txbEmailUserPassword.TabIndex = 3;
            // 
            // lblSMTP
            // 
            this.lblSMTP.Location = new System.Drawing.Point(10, 86);
            this.lblSMTP.Name = "lblSMTP";
            this.lblSMTP.Size = new System.Drawing.Size(110, 29);
            this.lblSMTP.Text = "SMTP：";
            this.lblSMTP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbSMTP
            // 
            this.txbSMTP.Location = new System.Drawing.Point(122, 86);
            this.txbSMTP.Name = "txbSMTP";
            this.txbSMTP.Size = new System.Drawing.Size(260, 29);
            this.txbSMTP.TabIndex = 4;
            // 
            // lblPOP3
            // 
            this.lblPOP3.Location = new System.Drawing.Point(400, 86);
            this.lblPOP3.Name = "lblPOP3";
            this.lblPOP3.Size = new System.Drawing.Size(110, 29);
            this.lblPOP3.Text = "POP3：";
            this.lblPOP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbPOP3
            // 
            this.txbPOP3.Location = new System.Drawing.Point(512, 86);
            this.txbPOP3.Name = "txbPOP3";
            this.txbPOP3.Size = new System.Drawing.Size(260, 29);
            this.txbPOP3.TabIndex = 5;
            // 
            // lblListOrder
            // 
            this.lblListOrder.Location = new System.Drawing.Point(10, 124);
            this.lblListOrder.Name = "lblListOrder";
            this.lblListOrder.Size = new System.Drawing.Size(110, 29);
            this.lblListOrder.Text = "顺序：";
            this.lblListOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbListOrder
            // 
            this.txbListOrder.Location = new System.Drawing.Point(122, 124);
            this.txbListOrder.Name = "txbListOrder";
            this.txbListOrder.Size = new System.Drawing.Size(260, 29);
            this.txbListOrder.TabIndex = 6;
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(400, 124);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(110, 29);
            this.lblMemo.Text = "备注：";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbMemo
            // 
            this.txbMemo.Location = new System.Drawing.Point(512, 124);
            this.txbMemo.Name = "txbMemo";
            this.txbMemo.Size = new System.Drawing.Size(260, 29);
            this.txbMemo.TabIndex = 7;
            // 
            // DlgOutBoxList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 481);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pEdit);
            this.Controls.Add(this.tsbg);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOutBoxList";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发件箱";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgOutBoxList_FormClosing);
            this.Load += new System.EventHandler(this.DlgOutBoxList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tsbg.ResumeLayout(false);
            this.tsbg.PerformLayout();
            this.pEdit.ResumeLayout(false);
            this.pEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOutBoxName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEmailUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSMTP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPOP3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cListOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMemo;
        private System.Windows.Forms.ToolStrip tsbg;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Panel pEdit;
        private System.Windows.Forms.Label lblOutBoxName;
        private System.Windows.Forms.TextBox txbOutBoxName;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txbEmail;
        private System.Windows.Forms.Label lblEmailUserName;
        private System.Windows.Forms.TextBox txbEmailUserName;
        private System.Windows.Forms.Label lblEmailUserPassword;
        private System.Windows.Forms.TextBox txbEmailUserPassword;
        private System.Windows.Forms.Label lblSMTP;
        private System.Windows.Forms.TextBox txbSMTP;
        private System.Windows.Forms.Label lblPOP3;
        private System.Windows.Forms.TextBox txbPOP3;
        private System.Windows.Forms.Label lblListOrder;
        private System.Windows.Forms.TextBox txbListOrder;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TextBox txbMemo;
    }
}
