namespace Platform.App.PublicSettings
{
    partial class FrmUserList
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
            this.tscDeptLabel = new System.Windows.Forms.ToolStripLabel();
            this.tscDept = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbResetPwd = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllowUse = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grpEdit = new System.Windows.Forms.GroupBox();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.numOrder = new System.Windows.Forms.NumericUpDown();
            this.lblDept = new System.Windows.Forms.Label();
            this.cmbDept = new System.Windows.Forms.ComboBox();
            this.lblOfficeTel = new System.Windows.Forms.Label();
            this.txtOfficeTel = new System.Windows.Forms.TextBox();
            this.lblHomeTel = new System.Windows.Forms.Label();
            this.txtHomeTel = new System.Windows.Forms.TextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.lblOtherTel = new System.Windows.Forms.Label();
            this.txtOtherTel = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblAllowUse = new System.Windows.Forms.Label();
            this.chkAllowUse = new System.Windows.Forms.CheckBox();
            this.lblCompCode = new System.Windows.Forms.Label();
            this.txtCompCode = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ucGroup = new Platform.App.PublicSettings.UCSelector();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucJob = new Platform.App.PublicSettings.UCSelector();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ucTeam = new Platform.App.PublicSettings.UCSelector();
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
            this.tscDeptLabel,
            this.tscDept,
            this.toolStripSeparator1,
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete,
            this.tsbResetPwd,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 29);
            this.toolStrip1.TabIndex = 0;
            // 
            // tscDeptLabel
            // 
            this.tscDeptLabel.Name = "tscDeptLabel";
            this.tscDeptLabel.Text = "部门:";
            // 
            // tscDept
            // 
            this.tscDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscDept.Name = "tscDept";
            this.tscDept.Size = new System.Drawing.Size(200, 29);
            this.tscDept.SelectedIndexChanged += new System.EventHandler(this.tscDept_SelectedIndexChanged);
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
            // tsbResetPwd
            // 
            this.tsbResetPwd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbResetPwd.Name = "tsbResetPwd";
            this.tsbResetPwd.Text = "重置密码";
            this.tsbResetPwd.Click += new System.EventHandler(this.tsbResetPwd_Click);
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
            this.splitContainer1.SplitterDistance = 440;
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
            this.colDept,
            this.colOrder,
            this.colMobile,
            this.colAllowUse});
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
            this.colID.Width = 70;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "UserName";
            this.colName.HeaderText = "姓名";
            this.colName.Name = "colName";
            this.colName.Width = 90;
            // 
            // colDept
            // 
            this.colDept.DataPropertyName = "DeptID";
            this.colDept.HeaderText = "部门";
            this.colDept.Name = "colDept";
            this.colDept.Width = 50;
            // 
            // colOrder
            // 
            this.colOrder.DataPropertyName = "ListOrder";
            this.colOrder.HeaderText = "排序";
            this.colOrder.Name = "colOrder";
            this.colOrder.Width = 50;
            // 
            // colMobile
            // 
            this.colMobile.DataPropertyName = "Mobile";
            this.colMobile.HeaderText = "手机";
            this.colMobile.Name = "colMobile";
            this.colMobile.Width = 100;
            // 
            // colAllowUse
            // 
            this.colAllowUse.DataPropertyName = "AllowUse";
            this.colAllowUse.HeaderText = "启用";
            this.colAllowUse.Name = "colAllowUse";
            this.colAllowUse.Width = 40;
            // 
            // grpEdit
            // 
            this.grpEdit.Controls.Add(this.lblID);
            this.grpEdit.Controls.Add(this.txtID);
            this.grpEdit.Controls.Add(this.lblName);
            this.grpEdit.Controls.Add(this.txtName);
            this.grpEdit.Controls.Add(this.lblOrder);
            this.grpEdit.Controls.Add(this.numOrder);
            this.grpEdit.Controls.Add(this.lblDept);
            this.grpEdit.Controls.Add(this.cmbDept);
            this.grpEdit.Controls.Add(this.lblOfficeTel);
            this.grpEdit.Controls.Add(this.txtOfficeTel);
            this.grpEdit.Controls.Add(this.lblHomeTel);
            this.grpEdit.Controls.Add(this.txtHomeTel);
            this.grpEdit.Controls.Add(this.lblMobile);
            this.grpEdit.Controls.Add(this.txtMobile);
            this.grpEdit.Controls.Add(this.lblOtherTel);
            this.grpEdit.Controls.Add(this.txtOtherTel);
            this.grpEdit.Controls.Add(this.lblEmail);
            this.grpEdit.Controls.Add(this.txtEmail);
            this.grpEdit.Controls.Add(this.lblAllowUse);
            this.grpEdit.Controls.Add(this.chkAllowUse);
            this.grpEdit.Controls.Add(this.lblCompCode);
            this.grpEdit.Controls.Add(this.txtCompCode);
            this.grpEdit.Controls.Add(this.lblPassword);
            this.grpEdit.Controls.Add(this.txtPassword);
            this.grpEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEdit.Name = "grpEdit";
            this.grpEdit.Size = new System.Drawing.Size(500, 438);
            this.grpEdit.TabIndex = 0;
            this.grpEdit.TabStop = false;
            this.grpEdit.Text = "用户信息";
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
            this.lblName.Text = "姓名";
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
            // lblDept
            // 
            this.lblDept.AutoSize = true;
            this.lblDept.Location = new System.Drawing.Point(12, 132);
            this.lblDept.Name = "lblDept";
            this.lblDept.Text = "部门";
            // 
            // cmbDept
            // 
            this.cmbDept.Location = new System.Drawing.Point(110, 128);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new System.Drawing.Size(240, 26);
            this.cmbDept.TabIndex = 4;
            this.cmbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblOfficeTel
            // 
            this.lblOfficeTel.AutoSize = true;
            this.lblOfficeTel.Location = new System.Drawing.Point(12, 166);
            this.lblOfficeTel.Name = "lblOfficeTel";
            this.lblOfficeTel.Text = "办公电话";
            // 
            // txtOfficeTel
            // 
            this.txtOfficeTel.Location = new System.Drawing.Point(110, 162);
            this.txtOfficeTel.Name = "txtOfficeTel";
            this.txtOfficeTel.Size = new System.Drawing.Size(240, 26);
            this.txtOfficeTel.TabIndex = 5;
            // 
            // lblHomeTel
            // 
            this.lblHomeTel.AutoSize = true;
            this.lblHomeTel.Location = new System.Drawing.Point(12, 200);
            this.lblHomeTel.Name = "lblHomeTel";
            this.lblHomeTel.Text = "家庭电话";
            // 
            // txtHomeTel
            // 
            this.txtHomeTel.Location = new System.Drawing.Point(110, 196);
            this.txtHomeTel.Name = "txtHomeTel";
            this.txtHomeTel.Size = new System.Drawing.Size(240, 26);
            this.txtHomeTel.TabIndex = 6;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(12, 234);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Text = "手机";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(110, 230);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(240, 26);
            this.txtMobile.TabIndex = 7;
            // 
            // lblOtherTel
            // 
            this.lblOtherTel.AutoSize = true;
            this.lblOtherTel.Location = new System.Drawing.Point(12, 268);
            this.lblOtherTel.Name = "lblOtherTel";
            this.lblOtherTel.Text = "其他电话";
            // 
            // txtOtherTel
            // 
            this.txtOtherTel.Location = new System.Drawing.Point(110, 264);
            this.txtOtherTel.Name = "txtOtherTel";
            this.txtOtherTel.Size = new System.Drawing.Size(240, 26);
            this.txtOtherTel.TabIndex = 8;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 302);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "邮箱";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(110, 298);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(240, 26);
            this.txtEmail.TabIndex = 9;
            // 
            // lblAllowUse
            // 
            this.lblAllowUse.AutoSize = true;
            this.lblAllowUse.Location = new System.Drawing.Point(12, 336);
            this.lblAllowUse.Name = "lblAllowUse";
            this.lblAllowUse.Text = "启用";
            // 
            // chkAllowUse
            // 
            this.chkAllowUse.Location = new System.Drawing.Point(110, 332);
            this.chkAllowUse.Name = "chkAllowUse";
            this.chkAllowUse.Size = new System.Drawing.Size(240, 26);
            this.chkAllowUse.TabIndex = 10;
            this.chkAllowUse.Text = "";
            // 
            // lblCompCode
            // 
            this.lblCompCode.AutoSize = true;
            this.lblCompCode.Location = new System.Drawing.Point(12, 370);
            this.lblCompCode.Name = "lblCompCode";
            this.lblCompCode.Text = "单位代码";
            // 
            // txtCompCode
            // 
            this.txtCompCode.Location = new System.Drawing.Point(110, 366);
            this.txtCompCode.Name = "txtCompCode";
            this.txtCompCode.Size = new System.Drawing.Size(240, 26);
            this.txtCompCode.TabIndex = 11;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 404);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "新密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 400);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(240, 26);
            this.txtPassword.TabIndex = 12;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ucGroup);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Text = "角色";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucJob);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Text = "职位";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ucTeam);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Text = "组";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ucGroup
            // 
            this.ucGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroup.Name = "ucGroup";
            this.ucGroup.TabIndex = 0;
            // 
            // ucJob
            // 
            this.ucJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucJob.Name = "ucJob";
            this.ucJob.TabIndex = 0;
            // 
            // ucTeam
            // 
            this.ucTeam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTeam.Name = "ucTeam";
            this.ucTeam.TabIndex = 0;
            // 
            // FrmUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "FrmUserList";
            this.Text = "用户";
            this.Load += new System.EventHandler(this.FrmUserList_Load);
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
        private System.Windows.Forms.ToolStripLabel tscDeptLabel;
        private System.Windows.Forms.ToolStripComboBox tscDept;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbResetPwd;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDept;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllowUse;
        private System.Windows.Forms.GroupBox grpEdit;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.NumericUpDown numOrder;
        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.ComboBox cmbDept;
        private System.Windows.Forms.Label lblOfficeTel;
        private System.Windows.Forms.TextBox txtOfficeTel;
        private System.Windows.Forms.Label lblHomeTel;
        private System.Windows.Forms.TextBox txtHomeTel;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label lblOtherTel;
        private System.Windows.Forms.TextBox txtOtherTel;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblAllowUse;
        private System.Windows.Forms.CheckBox chkAllowUse;
        private System.Windows.Forms.Label lblCompCode;
        private System.Windows.Forms.TextBox txtCompCode;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Platform.App.PublicSettings.UCSelector ucGroup;
        private System.Windows.Forms.TabPage tabPage2;
        private Platform.App.PublicSettings.UCSelector ucJob;
        private System.Windows.Forms.TabPage tabPage3;
        private Platform.App.PublicSettings.UCSelector ucTeam;
    }
}
