namespace Platform.App.Mail
{
    partial class FrmMail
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
            this.label1 = new System.Windows.Forms.Label();
            this.txbTitle = new System.Windows.Forms.TextBox();
            this.txbLinkman = new System.Windows.Forms.TextBox();
            this.p_top = new System.Windows.Forms.Panel();
            this.gb_receiver = new System.Windows.Forms.GroupBox();
            this.btnSelectReceiver = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.gb_outbox = new System.Windows.Forms.GroupBox();
            this.cmbOutBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnsetting = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.btnSend = new System.Windows.Forms.Button();
            this.txbContent = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.p_attachment = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbClear = new System.Windows.Forms.ToolStripButton();
            this.p_content = new System.Windows.Forms.Panel();
            this.gb_content = new System.Windows.Forms.GroupBox();
            this.gb_attachment = new System.Windows.Forms.GroupBox();
            this.dgvAtta = new System.Windows.Forms.DataGridView();
            this.cListOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAttachmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFileType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTORVODEXUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p_top.SuspendLayout();
            this.gb_receiver.SuspendLayout();
            this.gb_outbox.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.p_attachment.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.p_content.SuspendLayout();
            this.gb_content.SuspendLayout();
            this.gb_attachment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtta)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "标题:";
            // 
            // txbTitle
            // 
            this.txbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txbTitle.Location = new System.Drawing.Point(108, 29);
            this.txbTitle.Margin = new System.Windows.Forms.Padding(4);
            this.txbTitle.Name = "txbTitle";
            this.txbTitle.Size = new System.Drawing.Size(658, 29);
            this.txbTitle.TabIndex = 1;
            // 
            // txbLinkman
            // 
            this.txbLinkman.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txbLinkman.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txbLinkman.Location = new System.Drawing.Point(108, 26);
            this.txbLinkman.Margin = new System.Windows.Forms.Padding(4);
            this.txbLinkman.Name = "txbLinkman";
            this.txbLinkman.Size = new System.Drawing.Size(536, 29);
            this.txbLinkman.TabIndex = 3;
            this.txbLinkman.Enter += new System.EventHandler(this.txbLinkman_Enter);
            this.txbLinkman.Leave += new System.EventHandler(this.txbLinkman_Leave);
            // 
            // p_top
            // 
            this.p_top.Controls.Add(this.gb_receiver);
            this.p_top.Controls.Add(this.gb_outbox);
            this.p_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_top.Location = new System.Drawing.Point(6, 6);
            this.p_top.Margin = new System.Windows.Forms.Padding(4);
            this.p_top.Name = "p_top";
            this.p_top.Size = new System.Drawing.Size(772, 142);
            this.p_top.TabIndex = 14;
            // 
            // gb_receiver
            // 
            this.gb_receiver.Controls.Add(this.btnSelectReceiver);
            this.gb_receiver.Controls.Add(this.txbLinkman);
            this.gb_receiver.Controls.Add(this.label4);
            this.gb_receiver.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_receiver.Location = new System.Drawing.Point(0, 74);
            this.gb_receiver.Name = "gb_receiver";
            this.gb_receiver.Size = new System.Drawing.Size(772, 68);
            this.gb_receiver.TabIndex = 6;
            this.gb_receiver.TabStop = false;
            this.gb_receiver.Text = "【2】选择或输入收件人";
            // 
            // btnSelectReceiver
            // 
            this.btnSelectReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectReceiver.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectReceiver.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSelectReceiver.Location = new System.Drawing.Point(647, 25);
            this.btnSelectReceiver.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectReceiver.Name = "btnSelectReceiver";
            this.btnSelectReceiver.Size = new System.Drawing.Size(120, 31);
            this.btnSelectReceiver.TabIndex = 5;
            this.btnSelectReceiver.Text = "选择(&C)";
            this.btnSelectReceiver.UseVisualStyleBackColor = true;
            this.btnSelectReceiver.Click += new System.EventHandler(this.btnSelectReceiver_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 28);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 21);
            this.label4.TabIndex = 5;
            this.label4.Text = "收件人:";
            // 
            // gb_outbox
            // 
            this.gb_outbox.Controls.Add(this.cmbOutBox);
            this.gb_outbox.Controls.Add(this.label3);
            this.gb_outbox.Controls.Add(this.btnsetting);
            this.gb_outbox.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_outbox.Location = new System.Drawing.Point(0, 0);
            this.gb_outbox.Name = "gb_outbox";
            this.gb_outbox.Size = new System.Drawing.Size(772, 74);
            this.gb_outbox.TabIndex = 5;
            this.gb_outbox.TabStop = false;
            this.gb_outbox.Text = "【1】选择发件箱";
            // 
            // cmbOutBox
            // 
            this.cmbOutBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOutBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutBox.FormattingEnabled = true;
            this.cmbOutBox.Location = new System.Drawing.Point(108, 26);
            this.cmbOutBox.Margin = new System.Windows.Forms.Padding(4);
            this.cmbOutBox.Name = "cmbOutBox";
            this.cmbOutBox.Size = new System.Drawing.Size(536, 29);
            this.cmbOutBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 28);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "发件箱:";
            // 
            // btnsetting
            // 
            this.btnsetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnsetting.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnsetting.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnsetting.Location = new System.Drawing.Point(647, 25);
            this.btnsetting.Margin = new System.Windows.Forms.Padding(4);
            this.btnsetting.Name = "btnsetting";
            this.btnsetting.Size = new System.Drawing.Size(120, 31);
            this.btnsetting.TabIndex = 4;
            this.btnsetting.Text = "设置(&E)";
            this.btnsetting.UseVisualStyleBackColor = true;
            this.btnsetting.Click += new System.EventHandler(this.btnsetting_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.pb);
            this.panelBottom.Controls.Add(this.btnSend);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(6, 519);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(4);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(772, 36);
            this.panelBottom.TabIndex = 17;
            // 
            // pb
            // 
            this.pb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pb.Location = new System.Drawing.Point(3, 4);
            this.pb.Margin = new System.Windows.Forms.Padding(4);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(641, 28);
            this.pb.TabIndex = 10;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSend.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSend.Location = new System.Drawing.Point(647, 2);
            this.btnSend.Margin = new System.Windows.Forms.Padding(4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(120, 31);
            this.btnSend.TabIndex = 7;
            this.btnSend.Text = "发送(&S)";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txbContent
            // 
            this.txbContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txbContent.Location = new System.Drawing.Point(108, 66);
            this.txbContent.Margin = new System.Windows.Forms.Padding(4);
            this.txbContent.Multiline = true;
            this.txbContent.Name = "txbContent";
            this.txbContent.Size = new System.Drawing.Size(657, 115);
            this.txbContent.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 67);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 21);
            this.label2.TabIndex = 9;
            this.label2.Text = "内容:";
            // 
            // p_attachment
            // 
            this.p_attachment.Controls.Add(this.gb_attachment);
            this.p_attachment.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_attachment.Location = new System.Drawing.Point(6, 336);
            this.p_attachment.Name = "p_attachment";
            this.p_attachment.Size = new System.Drawing.Size(772, 183);
            this.p_attachment.TabIndex = 18;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbDelete,
            this.tsbClear});
            this.toolStrip1.Location = new System.Drawing.Point(3, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(766, 28);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(83, 25);
            this.tsbAdd.Text = "添加(&A)";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(84, 25);
            this.tsbDelete.Text = "删除(&D)";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbClear
            // 
            this.tsbClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClear.Name = "tsbClear";
            this.tsbClear.Size = new System.Drawing.Size(83, 25);
            this.tsbClear.Text = "清空(&C)";
            this.tsbClear.Click += new System.EventHandler(this.tsbClear_Click);
            // 
            // p_content
            // 
            this.p_content.Controls.Add(this.gb_content);
            this.p_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_content.Location = new System.Drawing.Point(6, 148);
            this.p_content.Name = "p_content";
            this.p_content.Size = new System.Drawing.Size(772, 188);
            this.p_content.TabIndex = 19;
            // 
            // gb_content
            // 
            this.gb_content.Controls.Add(this.txbTitle);
            this.gb_content.Controls.Add(this.label1);
            this.gb_content.Controls.Add(this.txbContent);
            this.gb_content.Controls.Add(this.label2);
            this.gb_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_content.Location = new System.Drawing.Point(0, 0);
            this.gb_content.Name = "gb_content";
            this.gb_content.Size = new System.Drawing.Size(772, 188);
            this.gb_content.TabIndex = 10;
            this.gb_content.TabStop = false;
            this.gb_content.Text = "【3】写邮件";
            // 
            // gb_attachment
            // 
            this.gb_attachment.Controls.Add(this.dgvAtta);
            this.gb_attachment.Controls.Add(this.toolStrip1);
            this.gb_attachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_attachment.Location = new System.Drawing.Point(0, 0);
            this.gb_attachment.Name = "gb_attachment";
            this.gb_attachment.Size = new System.Drawing.Size(772, 183);
            this.gb_attachment.TabIndex = 7;
            this.gb_attachment.TabStop = false;
            this.gb_attachment.Text = "【4】附件";
            // 
            // dgvAtta
            // 
            this.dgvAtta.AllowUserToAddRows = false;
            this.dgvAtta.AllowUserToOrderColumns = true;
            this.dgvAtta.ColumnHeadersHeight = 32;
            this.dgvAtta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cListOrder,
            this.cAttachmentName,
            this.cFileType,
            this.cFileName,
            this.cID,
            this.cMailID,
            this.cTORVODEXUserName});
            this.dgvAtta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAtta.Location = new System.Drawing.Point(3, 53);
            this.dgvAtta.Margin = new System.Windows.Forms.Padding(4);
            this.dgvAtta.MultiSelect = false;
            this.dgvAtta.Name = "dgvAtta";
            this.dgvAtta.RowTemplate.Height = 32;
            this.dgvAtta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAtta.Size = new System.Drawing.Size(766, 127);
            this.dgvAtta.TabIndex = 7;
            // 
            // cListOrder
            // 
            this.cListOrder.DataPropertyName = "ListOrder";
            this.cListOrder.HeaderText = "顺序";
            this.cListOrder.Name = "cListOrder";
            this.cListOrder.Width = 70;
            // 
            // cAttachmentName
            // 
            this.cAttachmentName.DataPropertyName = "AttachmentName";
            this.cAttachmentName.HeaderText = "附件";
            this.cAttachmentName.Name = "cAttachmentName";
            this.cAttachmentName.Width = 280;
            // 
            // cFileType
            // 
            this.cFileType.DataPropertyName = "FileType";
            this.cFileType.HeaderText = "类型";
            this.cFileType.Name = "cFileType";
            this.cFileType.Width = 70;
            // 
            // cFileName
            // 
            this.cFileName.DataPropertyName = "FileName";
            this.cFileName.HeaderText = "路径";
            this.cFileName.Name = "cFileName";
            this.cFileName.Width = 400;
            // 
            // cID
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            this.cID.Width = 46;
            // 
            // cMailID
            // 
            this.cMailID.DataPropertyName = "MailID";
            this.cMailID.HeaderText = "邮件ID";
            this.cMailID.Name = "cMailID";
            this.cMailID.Visible = false;
            // 
            // cTORVODEXUserName
            // 
            this.cTORVODEXUserName.DataPropertyName = "TORVODEXUserName";
            this.cTORVODEXUserName.HeaderText = "TORVODEXUserName";
            this.cTORVODEXUserName.Name = "cTORVODEXUserName";
            this.cTORVODEXUserName.Visible = false;
            // 
            // FrmMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.p_content);
            this.Controls.Add(this.p_attachment);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.p_top);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmMail";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "邮件";
            this.Load += new System.EventHandler(this.FrmMail_Load);
            this.p_top.ResumeLayout(false);
            this.gb_receiver.ResumeLayout(false);
            this.gb_receiver.PerformLayout();
            this.gb_outbox.ResumeLayout(false);
            this.gb_outbox.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.p_attachment.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.p_content.ResumeLayout(false);
            this.gb_content.ResumeLayout(false);
            this.gb_content.PerformLayout();
            this.gb_attachment.ResumeLayout(false);
            this.gb_attachment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtta)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbTitle;
        private System.Windows.Forms.TextBox txbLinkman;
        private System.Windows.Forms.Panel p_top;
        private System.Windows.Forms.Button btnsetting;
        private System.Windows.Forms.ComboBox cmbOutBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.TextBox txbContent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.GroupBox gb_receiver;
        private System.Windows.Forms.Button btnSelectReceiver;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gb_outbox;
        private System.Windows.Forms.Panel p_attachment;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbClear;
        private System.Windows.Forms.Panel p_content;
        private System.Windows.Forms.GroupBox gb_content;
        private System.Windows.Forms.GroupBox gb_attachment;
        private System.Windows.Forms.DataGridView dgvAtta;
        private System.Windows.Forms.DataGridViewTextBoxColumn cListOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAttachmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFileType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTORVODEXUserName;
    }
}
