namespace Platform.App.Mail.Dialog
{
    partial class DlgLinkman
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
            this.pEdit = new System.Windows.Forms.Panel();
            this.lblTORVODEXUserLinkmanName = new System.Windows.Forms.Label();
            this.txbTORVODEXUserLinkmanName = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txbEmail = new System.Windows.Forms.TextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txbMobile = new System.Windows.Forms.TextBox();
            this.lblTelephone = new System.Windows.Forms.Label();
            this.txbTelephone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txbFax = new System.Windows.Forms.TextBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txbCompanyName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txbAddress = new System.Windows.Forms.TextBox();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.txbZipCode = new System.Windows.Forms.TextBox();
            this.lblListOrder = new System.Windows.Forms.Label();
            this.txbListOrder = new System.Windows.Forms.TextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txbMemo = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pEdit
            // 
            this.pEdit.Controls.Add(this.lblTORVODEXUserLinkmanName);
            this.pEdit.Controls.Add(this.txbTORVODEXUserLinkmanName);
            this.pEdit.Controls.Add(this.lblEmail);
            this.pEdit.Controls.Add(this.txbEmail);
            this.pEdit.Controls.Add(this.lblMobile);
            this.pEdit.Controls.Add(this.txbMobile);
            this.pEdit.Controls.Add(this.lblTelephone);
            this.pEdit.Controls.Add(this.txbTelephone);
            this.pEdit.Controls.Add(this.lblFax);
            this.pEdit.Controls.Add(this.txbFax);
            this.pEdit.Controls.Add(this.lblCompanyName);
            this.pEdit.Controls.Add(this.txbCompanyName);
            this.pEdit.Controls.Add(this.lblAddress);
            this.pEdit.Controls.Add(this.txbAddress);
            this.pEdit.Controls.Add(this.lblZipCode);
            this.pEdit.Controls.Add(this.txbZipCode);
            this.pEdit.Controls.Add(this.lblListOrder);
            this.pEdit.Controls.Add(this.txbListOrder);
            this.pEdit.Controls.Add(this.lblMemo);
            this.pEdit.Controls.Add(this.txbMemo);
            this.pEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pEdit.Location = new System.Drawing.Point(6, 6);
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new System.Drawing.Size(792, 200);
            this.pEdit.TabIndex = 0;
            // 
            // lblTORVODEXUserLinkmanName
            // 
            this.lblTORVODEXUserLinkmanName.Location = new System.Drawing.Point(10, 14);
            this.lblTORVODEXUserLinkmanName.Name = "lblTORVODEXUserLinkmanName";
            this.lblTORVODEXUserLinkmanName.Size = new System.Drawing.Size(110, 29);
            this.lblTORVODEXUserLinkmanName.Text = "联系人*：";
            this.lblTORVODEXUserLinkmanName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbTORVODEXUserLinkmanName
            // 
            this.txbTORVODEXUserLinkmanName.Location = new System.Drawing.Point(122, 14);
            this.txbTORVODEXUserLinkmanName.Name = "txbTORVODEXUserLinkmanName";
            this.txbTORVODEXUserLinkmanName.Size = new System.Drawing.Size(260, 29);
            this.txbTORVODEXUserLinkmanName.TabIndex = 0;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(400, 14);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(110, 29);
            this.lblEmail.Text = "电子邮箱：";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbEmail
            // 
            this.txbEmail.Location = new System.Drawing.Point(512, 14);
            this.txbEmail.Name = "txbEmail";
            this.txbEmail.Size = new System.Drawing.Size(260, 29);
            this.txbEmail.TabIndex = 1;
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new System.Drawing.Point(10, 52);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(110, 29);
            this.lblMobile.Text = "手机：";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbMobile
            // 
            this.txbMobile.Location = new System.Drawing.Point(122, 52);
            this.txbMobile.Name = "txbMobile";
            this.txbMobile.Size = new System.Drawing.Size(260, 29);
            this.txbMobile.TabIndex = 2;
            // 
            // lblTelephone
            // 
            this.lblTelephone.Location = new System.Drawing.Point(400, 52);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(110, 29);
            this.lblTelephone.Text = "电话：";
            this.lblTelephone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbTelephone
            // 
            this.txbTelephone.Location = new System.Drawing.Point(512, 52);
            this.txbTelephone.Name = "txbTelephone";
            this.txbTelephone.Size = new System.Drawing.Size(260, 29);
            this.txbTelephone.TabIndex = 3;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(10, 90);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(110, 29);
            this.lblFax.Text = "传真：";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbFax
            // 
            this.txbFax.Location = new System.Drawing.Point(122, 90);
            this.txbFax.Name = "txbFax";
            this.txbFax.Size = new System.Drawing.Size(260, 29);
            this.txbFax.TabIndex = 4;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Location = new System.Drawing.Point(400, 90);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(110, 29);
            this.lblCompanyName.Text = "客户：";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbCompanyName
            // 
            this.txbCompanyName.Location = new System.Drawing.Point(512, 90);
            this.txbCompanyName.Name = "txbCompanyName";
            this.txbCompanyName.Size = new System.Drawing.Size(260, 29);
            this.txbCompanyName.TabIndex = 5;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(10, 128);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(110, 29);
            this.lblAddress.Text = "地址：";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbAddress
            // 
            this.txbAddress.Location = new System.Drawing.Point(122, 128);
            this.txbAddress.Name = "txbAddress";
            this.txbAddress.Size = new System.Drawing.Size(260, 29);
            this.txbAddress.TabIndex = 6;
            // 
            // lblZipCode
            // 
            this.lblZipCode.Location = new System.Drawing.Point(400, 128);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Size = new System.Drawing.Size(110, 29);
            this.lblZipCode.Text = "邮编：";
            this.lblZipCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbZipCode
            // 
            this.txbZipCode.Location = new System.Drawing.Point(512, 128);
            this.txbZipCode.Name = "txbZipCode";
            this.txbZipCode.Size = new System.Drawing.Size(260, 29);
            this.txbZipCode.TabIndex = 7;
            // 
            // lblListOrder
            // 
            this.lblListOrder.Location = new System.Drawing.Point(10, 166);
            this.lblListOrder.Name = "lblListOrder";
            this.lblListOrder.Size = new System.Drawing.Size(110, 29);
            this.lblListOrder.Text = "顺序：";
            this.lblListOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbListOrder
            // 
            this.txbListOrder.Location = new System.Drawing.Point(122, 166);
            this.txbListOrder.Name = "txbListOrder";
            this.txbListOrder.Size = new System.Drawing.Size(260, 29);
            this.txbListOrder.TabIndex = 8;
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(400, 166);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(110, 29);
            this.lblMemo.Text = "备注：";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbMemo
            // 
            this.txbMemo.Location = new System.Drawing.Point(512, 166);
            this.txbMemo.Name = "txbMemo";
            this.txbMemo.Size = new System.Drawing.Size(260, 29);
            this.txbMemo.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(562, 216);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 34);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(682, 216);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 34);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DlgLinkman
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(804, 260);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pEdit);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLinkman";
            this.Padding = new System.Windows.Forms.Padding(6, 6, 6, 54);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "联系人";
            this.Load += new System.EventHandler(this.DlgLinkman_Load);
            this.pEdit.ResumeLayout(false);
            this.pEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pEdit;
        private System.Windows.Forms.Label lblTORVODEXUserLinkmanName;
        private System.Windows.Forms.TextBox txbTORVODEXUserLinkmanName;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txbEmail;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txbMobile;
        private System.Windows.Forms.Label lblTelephone;
        private System.Windows.Forms.TextBox txbTelephone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txbFax;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox txbCompanyName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txbAddress;
        private System.Windows.Forms.Label lblZipCode;
        private System.Windows.Forms.TextBox txbZipCode;
        private System.Windows.Forms.Label lblListOrder;
        private System.Windows.Forms.TextBox txbListOrder;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TextBox txbMemo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
