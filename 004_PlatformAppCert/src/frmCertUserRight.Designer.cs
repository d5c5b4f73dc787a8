namespace Platform.App.Cert
{
    partial class frmCertUserRight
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
            this.p_query = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTeam = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.btnByUser = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvRight = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInputRight = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTestRight = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colApprovalRight = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSearchRight = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.p_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRight)).BeginInit();
            this.SuspendLayout();
            // 
            // p_query
            // 
            this.p_query.Controls.Add(this.label1);
            this.p_query.Controls.Add(this.cmbTeam);
            this.p_query.Controls.Add(this.label2);
            this.p_query.Controls.Add(this.txtUserID);
            this.p_query.Controls.Add(this.btnByUser);
            this.p_query.Controls.Add(this.btnSave);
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
            this.label1.Text = "专业组";
            // 
            // cmbTeam
            // 
            this.cmbTeam.Location = new System.Drawing.Point(60, 7);
            this.cmbTeam.Name = "cmbTeam";
            this.cmbTeam.Size = new System.Drawing.Size(160, 23);
            this.cmbTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeam.FormattingEnabled = true;
            this.cmbTeam.SelectedIndexChanged += new System.EventHandler(this.cmbTeam_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 11);
            this.label2.Name = "label2";
            this.label2.Text = "用户ID";
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(290, 7);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(110, 23);
            // 
            // btnByUser
            // 
            this.btnByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnByUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnByUser.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnByUser.Location = new System.Drawing.Point(410, 2);
            this.btnByUser.Name = "btnByUser";
            this.btnByUser.Size = new System.Drawing.Size(110, 28);
            this.btnByUser.Text = "按人员查看";
            this.btnByUser.UseVisualStyleBackColor = true;
            this.btnByUser.Click += new System.EventHandler(this.btnByUser_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSave.Location = new System.Drawing.Point(530, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvRight
            // 
            this.dgvRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colTeamID,
            this.colTeamName,
            this.colInputRight,
            this.colTestRight,
            this.colApprovalRight,
            this.colSearchRight});
            this.dgvRight.AllowUserToAddRows = false;
            this.dgvRight.AllowUserToDeleteRows = false;
            this.dgvRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRight.Location = new System.Drawing.Point(0, 0);
            this.dgvRight.Name = "dgvRight";
            this.dgvRight.RowTemplate.Height = 23;
            this.dgvRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRight.Size = new System.Drawing.Size(400, 300);
            this.dgvRight.TabIndex = 0;
            this.dgvRight.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRight_CellValueChanged);
            // 
            // colUserID
            // 
            this.colUserID.DataPropertyName = "UserID";
            this.colUserID.HeaderText = "用户ID";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            this.colUserID.Width = 90;
            // 
            // colUserName
            // 
            this.colUserName.DataPropertyName = "UserName";
            this.colUserName.HeaderText = "姓名";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            this.colUserName.Width = 90;
            // 
            // colTeamID
            // 
            this.colTeamID.DataPropertyName = "TeamID";
            this.colTeamID.HeaderText = "专业组";
            this.colTeamID.Name = "colTeamID";
            this.colTeamID.ReadOnly = true;
            this.colTeamID.Width = 70;
            // 
            // colTeamName
            // 
            this.colTeamName.DataPropertyName = "TeamName";
            this.colTeamName.HeaderText = "专业组名称";
            this.colTeamName.Name = "colTeamName";
            this.colTeamName.ReadOnly = true;
            this.colTeamName.Width = 120;
            // 
            // colInputRight
            // 
            this.colInputRight.DataPropertyName = "InputRight";
            this.colInputRight.HeaderText = "录入";
            this.colInputRight.Name = "colInputRight";
            this.colInputRight.Width = 60;
            // 
            // colTestRight
            // 
            this.colTestRight.DataPropertyName = "TestRight";
            this.colTestRight.HeaderText = "检定";
            this.colTestRight.Name = "colTestRight";
            this.colTestRight.Width = 60;
            // 
            // colApprovalRight
            // 
            this.colApprovalRight.DataPropertyName = "ApprovalRight";
            this.colApprovalRight.HeaderText = "批准";
            this.colApprovalRight.Name = "colApprovalRight";
            this.colApprovalRight.Width = 60;
            // 
            // colSearchRight
            // 
            this.colSearchRight.DataPropertyName = "SearchRight";
            this.colSearchRight.HeaderText = "查看";
            this.colSearchRight.Name = "colSearchRight";
            this.colSearchRight.Width = 60;
            // 
            // frmCertUserRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvRight);
            this.Controls.Add(this.p_query);
            this.Name = "frmCertUserRight";
            this.Text = "报告权限";
            this.Load += new System.EventHandler(this.frmCertUserRight_Load);
            this.p_query.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel p_query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTeam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.Button btnByUser;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgvRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeamID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeamName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInputRight;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTestRight;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colApprovalRight;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSearchRight;
    }
}
