namespace Platform.App.Business.Company
{
    partial class frmCompany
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbFType = new System.Windows.Forms.ComboBox();
            this.lblcmbFType = new System.Windows.Forms.Label();
            this.txbNo = new System.Windows.Forms.TextBox();
            this.lbltxbNo = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.lbltxbName = new System.Windows.Forms.Label();
            this.txbShortName = new System.Windows.Forms.TextBox();
            this.lbltxbShortName = new System.Windows.Forms.Label();
            this.txbLinkmanName = new System.Windows.Forms.TextBox();
            this.lbltxbLinkmanName = new System.Windows.Forms.Label();
            this.txbMobile = new System.Windows.Forms.TextBox();
            this.lbltxbMobile = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnNewCompany = new System.Windows.Forms.Button();
            this.btnEditCompany = new System.Windows.Forms.Button();
            this.btnNewLinkman = new System.Windows.Forms.Button();
            this.btnEditLinkman = new System.Windows.Forms.Button();
            this.dgvCompany = new System.Windows.Forms.DataGridView();
            this.dgvLinkman = new System.Windows.Forms.DataGridView();
            this.lblCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblcmbFType
            // 
            this.lblcmbFType.AutoSize = true;
            this.lblcmbFType.Location = new System.Drawing.Point(2, 14);
            this.lblcmbFType.Name = "lblcmbFType";
            this.lblcmbFType.Text = "企业类型";
            // 
            // cmbFType
            // 
            this.cmbFType.Location = new System.Drawing.Point(80, 10);
            this.cmbFType.Name = "cmbFType";
            this.cmbFType.Size = new System.Drawing.Size(120, 20);
            this.cmbFType.TabIndex = 0;
            this.cmbFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbltxbNo
            // 
            this.lbltxbNo.AutoSize = true;
            this.lbltxbNo.Location = new System.Drawing.Point(202, 14);
            this.lbltxbNo.Name = "lbltxbNo";
            this.lbltxbNo.Text = "企业编号";
            // 
            // txbNo
            // 
            this.txbNo.Location = new System.Drawing.Point(280, 10);
            this.txbNo.Name = "txbNo";
            this.txbNo.Size = new System.Drawing.Size(120, 21);
            this.txbNo.TabIndex = 1;
            // 
            // lbltxbName
            // 
            this.lbltxbName.AutoSize = true;
            this.lbltxbName.Location = new System.Drawing.Point(402, 14);
            this.lbltxbName.Name = "lbltxbName";
            this.lbltxbName.Text = "企业名称";
            // 
            // txbName
            // 
            this.txbName.Location = new System.Drawing.Point(480, 10);
            this.txbName.Name = "txbName";
            this.txbName.Size = new System.Drawing.Size(200, 21);
            this.txbName.TabIndex = 2;
            // 
            // lbltxbShortName
            // 
            this.lbltxbShortName.AutoSize = true;
            this.lbltxbShortName.Location = new System.Drawing.Point(682, 14);
            this.lbltxbShortName.Name = "lbltxbShortName";
            this.lbltxbShortName.Text = "简称";
            // 
            // txbShortName
            // 
            this.txbShortName.Location = new System.Drawing.Point(760, 10);
            this.txbShortName.Name = "txbShortName";
            this.txbShortName.Size = new System.Drawing.Size(120, 21);
            this.txbShortName.TabIndex = 3;
            // 
            // lbltxbLinkmanName
            // 
            this.lbltxbLinkmanName.AutoSize = true;
            this.lbltxbLinkmanName.Location = new System.Drawing.Point(2, 44);
            this.lbltxbLinkmanName.Name = "lbltxbLinkmanName";
            this.lbltxbLinkmanName.Text = "联系人";
            // 
            // txbLinkmanName
            // 
            this.txbLinkmanName.Location = new System.Drawing.Point(80, 40);
            this.txbLinkmanName.Name = "txbLinkmanName";
            this.txbLinkmanName.Size = new System.Drawing.Size(120, 21);
            this.txbLinkmanName.TabIndex = 4;
            // 
            // lbltxbMobile
            // 
            this.lbltxbMobile.AutoSize = true;
            this.lbltxbMobile.Location = new System.Drawing.Point(202, 44);
            this.lbltxbMobile.Name = "lbltxbMobile";
            this.lbltxbMobile.Text = "手机号码";
            // 
            // txbMobile
            // 
            this.txbMobile.Location = new System.Drawing.Point(280, 40);
            this.txbMobile.Name = "txbMobile";
            this.txbMobile.Size = new System.Drawing.Size(120, 21);
            this.txbMobile.TabIndex = 5;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(480, 38);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 26);
            this.btnQuery.Text = "查询";
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(570, 38);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "清空";
            this.btnClear.TabIndex = 7;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnNewCompany
            // 
            this.btnNewCompany.Location = new System.Drawing.Point(80, 72);
            this.btnNewCompany.Name = "btnNewCompany";
            this.btnNewCompany.Size = new System.Drawing.Size(90, 28);
            this.btnNewCompany.Text = "新建客户";
            this.btnNewCompany.TabIndex = 8;
            this.btnNewCompany.Click += new System.EventHandler(this.btnNewCompany_Click);
            // 
            // btnEditCompany
            // 
            this.btnEditCompany.Location = new System.Drawing.Point(180, 72);
            this.btnEditCompany.Name = "btnEditCompany";
            this.btnEditCompany.Size = new System.Drawing.Size(90, 28);
            this.btnEditCompany.Text = "编辑客户";
            this.btnEditCompany.TabIndex = 9;
            this.btnEditCompany.Click += new System.EventHandler(this.btnEditCompany_Click);
            // 
            // btnNewLinkman
            // 
            this.btnNewLinkman.Location = new System.Drawing.Point(290, 72);
            this.btnNewLinkman.Name = "btnNewLinkman";
            this.btnNewLinkman.Size = new System.Drawing.Size(100, 28);
            this.btnNewLinkman.Text = "新建联系人";
            this.btnNewLinkman.TabIndex = 10;
            this.btnNewLinkman.Click += new System.EventHandler(this.btnNewLinkman_Click);
            // 
            // btnEditLinkman
            // 
            this.btnEditLinkman.Location = new System.Drawing.Point(400, 72);
            this.btnEditLinkman.Name = "btnEditLinkman";
            this.btnEditLinkman.Size = new System.Drawing.Size(100, 28);
            this.btnEditLinkman.Text = "编辑联系人";
            this.btnEditLinkman.TabIndex = 11;
            this.btnEditLinkman.Click += new System.EventHandler(this.btnEditLinkman_Click);
            // 
            // dgvCompany
            // 
            this.dgvCompany.Location = new System.Drawing.Point(5, 108);
            this.dgvCompany.Name = "dgvCompany";
            this.dgvCompany.Size = new System.Drawing.Size(1090, 330);
            this.dgvCompany.TabIndex = 12;
            this.dgvCompany.AllowUserToAddRows = false;
            this.dgvCompany.AllowUserToDeleteRows = false;
            this.dgvCompany.ReadOnly = true;
            this.dgvCompany.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompany.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCompany.MultiSelect = false;
            this.dgvCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCompany.SelectionChanged += new System.EventHandler(this.dgvCompany_SelectionChanged);
            this.dgvCompany.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCompany_CellDoubleClick);
            // 
            // dgvLinkman
            // 
            this.dgvLinkman.Location = new System.Drawing.Point(5, 445);
            this.dgvLinkman.Name = "dgvLinkman";
            this.dgvLinkman.Size = new System.Drawing.Size(1090, 210);
            this.dgvLinkman.TabIndex = 13;
            this.dgvLinkman.AllowUserToAddRows = false;
            this.dgvLinkman.AllowUserToDeleteRows = false;
            this.dgvLinkman.ReadOnly = true;
            this.dgvLinkman.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLinkman.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLinkman.MultiSelect = false;
            this.dgvLinkman.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLinkman.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLinkman_CellDoubleClick);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(520, 80);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(300, 20);
            this.lblCount.Text = "";
            this.lblCount.AutoSize = true;

            // 
            // frmCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.dgvLinkman);
            this.Controls.Add(this.dgvCompany);
            this.Controls.Add(this.btnEditLinkman);
            this.Controls.Add(this.btnNewLinkman);
            this.Controls.Add(this.btnEditCompany);
            this.Controls.Add(this.btnNewCompany);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txbMobile);
            this.Controls.Add(this.lbltxbMobile);
            this.Controls.Add(this.txbLinkmanName);
            this.Controls.Add(this.lbltxbLinkmanName);
            this.Controls.Add(this.txbShortName);
            this.Controls.Add(this.lbltxbShortName);
            this.Controls.Add(this.txbName);
            this.Controls.Add(this.lbltxbName);
            this.Controls.Add(this.txbNo);
            this.Controls.Add(this.lbltxbNo);
            this.Controls.Add(this.cmbFType);
            this.Controls.Add(this.lblcmbFType);
            this.Name = "frmCompany";
            this.ClientSize = new System.Drawing.Size(1100, 660);
            this.Text = "客户管理";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblcmbFType;
        private System.Windows.Forms.ComboBox cmbFType;
        private System.Windows.Forms.Label lbltxbNo;
        private System.Windows.Forms.TextBox txbNo;
        private System.Windows.Forms.Label lbltxbName;
        private System.Windows.Forms.TextBox txbName;
        private System.Windows.Forms.Label lbltxbShortName;
        private System.Windows.Forms.TextBox txbShortName;
        private System.Windows.Forms.Label lbltxbLinkmanName;
        private System.Windows.Forms.TextBox txbLinkmanName;
        private System.Windows.Forms.Label lbltxbMobile;
        private System.Windows.Forms.TextBox txbMobile;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnNewCompany;
        private System.Windows.Forms.Button btnEditCompany;
        private System.Windows.Forms.Button btnNewLinkman;
        private System.Windows.Forms.Button btnEditLinkman;
        private System.Windows.Forms.DataGridView dgvCompany;
        private System.Windows.Forms.DataGridView dgvLinkman;
        private System.Windows.Forms.Label lblCount;

    }
}
