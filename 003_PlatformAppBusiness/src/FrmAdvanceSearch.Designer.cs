namespace Platform.App.Business
{
    partial class FrmAdvanceSearch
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
            this.txbFileNum = new System.Windows.Forms.TextBox();
            this.lbltxbFileNum = new System.Windows.Forms.Label();
            this.txbCompany = new System.Windows.Forms.TextBox();
            this.lbltxbCompany = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.lbltxbName = new System.Windows.Forms.Label();
            this.txbModel = new System.Windows.Forms.TextBox();
            this.lbltxbModel = new System.Windows.Forms.Label();
            this.txbProductNo = new System.Windows.Forms.TextBox();
            this.lbltxbProductNo = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // lbltxbFileNum
            // 
            this.lbltxbFileNum.AutoSize = true;
            this.lbltxbFileNum.Location = new System.Drawing.Point(2, 14);
            this.lbltxbFileNum.Name = "lbltxbFileNum";
            this.lbltxbFileNum.Text = "报价单号";
            // 
            // txbFileNum
            // 
            this.txbFileNum.Location = new System.Drawing.Point(80, 10);
            this.txbFileNum.Name = "txbFileNum";
            this.txbFileNum.Size = new System.Drawing.Size(140, 21);
            this.txbFileNum.TabIndex = 0;
            // 
            // lbltxbCompany
            // 
            this.lbltxbCompany.AutoSize = true;
            this.lbltxbCompany.Location = new System.Drawing.Point(242, 14);
            this.lbltxbCompany.Name = "lbltxbCompany";
            this.lbltxbCompany.Text = "客户单位";
            // 
            // txbCompany
            // 
            this.txbCompany.Location = new System.Drawing.Point(320, 10);
            this.txbCompany.Name = "txbCompany";
            this.txbCompany.Size = new System.Drawing.Size(200, 21);
            this.txbCompany.TabIndex = 1;
            // 
            // lbltxbName
            // 
            this.lbltxbName.AutoSize = true;
            this.lbltxbName.Location = new System.Drawing.Point(522, 14);
            this.lbltxbName.Name = "lbltxbName";
            this.lbltxbName.Text = "样品名称";
            // 
            // txbName
            // 
            this.txbName.Location = new System.Drawing.Point(600, 10);
            this.txbName.Name = "txbName";
            this.txbName.Size = new System.Drawing.Size(140, 21);
            this.txbName.TabIndex = 2;
            // 
            // lbltxbModel
            // 
            this.lbltxbModel.AutoSize = true;
            this.lbltxbModel.Location = new System.Drawing.Point(2, 44);
            this.lbltxbModel.Name = "lbltxbModel";
            this.lbltxbModel.Text = "型号规格";
            // 
            // txbModel
            // 
            this.txbModel.Location = new System.Drawing.Point(80, 40);
            this.txbModel.Name = "txbModel";
            this.txbModel.Size = new System.Drawing.Size(140, 21);
            this.txbModel.TabIndex = 3;
            // 
            // lbltxbProductNo
            // 
            this.lbltxbProductNo.AutoSize = true;
            this.lbltxbProductNo.Location = new System.Drawing.Point(242, 44);
            this.lbltxbProductNo.Name = "lbltxbProductNo";
            this.lbltxbProductNo.Text = "产品编号";
            // 
            // txbProductNo
            // 
            this.txbProductNo.Location = new System.Drawing.Point(320, 40);
            this.txbProductNo.Name = "txbProductNo";
            this.txbProductNo.Size = new System.Drawing.Size(200, 21);
            this.txbProductNo.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(600, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 26);
            this.btnSearch.Text = "查询";
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(690, 38);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "关闭";
            this.btnClose.TabIndex = 6;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // dgvResult
            // 
            this.dgvResult.Location = new System.Drawing.Point(0, 75);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.Size = new System.Drawing.Size(900, 400);
            this.dgvResult.TabIndex = 7;
            this.dgvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.ReadOnly = true;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.BackgroundColor = System.Drawing.SystemColors.Window;

            // 
            // FrmAdvanceSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txbProductNo);
            this.Controls.Add(this.lbltxbProductNo);
            this.Controls.Add(this.txbModel);
            this.Controls.Add(this.lbltxbModel);
            this.Controls.Add(this.txbName);
            this.Controls.Add(this.lbltxbName);
            this.Controls.Add(this.txbCompany);
            this.Controls.Add(this.lbltxbCompany);
            this.Controls.Add(this.txbFileNum);
            this.Controls.Add(this.lbltxbFileNum);
            this.AcceptButton = this.btnSearch;
            this.CancelButton = this.btnClose;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmAdvanceSearch";
            this.ClientSize = new System.Drawing.Size(900, 475);
            this.Text = "高级查询";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbltxbFileNum;
        private System.Windows.Forms.TextBox txbFileNum;
        private System.Windows.Forms.Label lbltxbCompany;
        private System.Windows.Forms.TextBox txbCompany;
        private System.Windows.Forms.Label lbltxbName;
        private System.Windows.Forms.TextBox txbName;
        private System.Windows.Forms.Label lbltxbModel;
        private System.Windows.Forms.TextBox txbModel;
        private System.Windows.Forms.Label lbltxbProductNo;
        private System.Windows.Forms.TextBox txbProductNo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvResult;

    }
}
