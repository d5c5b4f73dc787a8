namespace Platform.App.Apparatus.PrintForm
{
    partial class DlgShelf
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
            this.lblShelfType = new System.Windows.Forms.Label();
            this.cmbShelfType = new System.Windows.Forms.ComboBox();
            this.lblShelfNo = new System.Windows.Forms.Label();
            this.txbShelfNo = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txbTitle = new System.Windows.Forms.TextBox();
            this.lblListOrder = new System.Windows.Forms.Label();
            this.nudListOrder = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudListOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // lblShelfType
            // 
            this.lblShelfType.AutoSize = true;
            this.lblShelfType.Location = new System.Drawing.Point(20, 23);
            this.lblShelfType.Name = "lblShelfType";
            this.lblShelfType.Size = new System.Drawing.Size(74, 21);
            this.lblShelfType.TabIndex = 0;
            this.lblShelfType.Text = "货架分类";
            // 
            // cmbShelfType
            // 
            this.cmbShelfType.FormattingEnabled = true;
            this.cmbShelfType.Location = new System.Drawing.Point(110, 20);
            this.cmbShelfType.Name = "cmbShelfType";
            this.cmbShelfType.Size = new System.Drawing.Size(220, 29);
            this.cmbShelfType.TabIndex = 1;
            // 
            // lblShelfNo
            // 
            this.lblShelfNo.AutoSize = true;
            this.lblShelfNo.Location = new System.Drawing.Point(20, 63);
            this.lblShelfNo.Name = "lblShelfNo";
            this.lblShelfNo.Size = new System.Drawing.Size(58, 21);
            this.lblShelfNo.TabIndex = 2;
            this.lblShelfNo.Text = "货架号";
            // 
            // txbShelfNo
            // 
            this.txbShelfNo.Location = new System.Drawing.Point(110, 60);
            this.txbShelfNo.Name = "txbShelfNo";
            this.txbShelfNo.Size = new System.Drawing.Size(220, 29);
            this.txbShelfNo.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(20, 103);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(42, 21);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "标题";
            // 
            // txbTitle
            // 
            this.txbTitle.Location = new System.Drawing.Point(110, 100);
            this.txbTitle.Name = "txbTitle";
            this.txbTitle.Size = new System.Drawing.Size(220, 29);
            this.txbTitle.TabIndex = 5;
            // 
            // lblListOrder
            // 
            this.lblListOrder.AutoSize = true;
            this.lblListOrder.Location = new System.Drawing.Point(20, 143);
            this.lblListOrder.Name = "lblListOrder";
            this.lblListOrder.Size = new System.Drawing.Size(42, 21);
            this.lblListOrder.TabIndex = 6;
            this.lblListOrder.Text = "排序";
            // 
            // nudListOrder
            // 
            this.nudListOrder.Location = new System.Drawing.Point(110, 140);
            this.nudListOrder.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudListOrder.Name = "nudListOrder";
            this.nudListOrder.Size = new System.Drawing.Size(120, 29);
            this.nudListOrder.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnOK.Location = new System.Drawing.Point(110, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(105, 36);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(225, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 36);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DlgShelf
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 246);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudListOrder);
            this.Controls.Add(this.lblListOrder);
            this.Controls.Add(this.txbTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txbShelfNo);
            this.Controls.Add(this.lblShelfNo);
            this.Controls.Add(this.cmbShelfType);
            this.Controls.Add(this.lblShelfType);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgShelf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "货架";
            ((System.ComponentModel.ISupportInitialize)(this.nudListOrder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblShelfType;
        private System.Windows.Forms.ComboBox cmbShelfType;
        private System.Windows.Forms.Label lblShelfNo;
        private System.Windows.Forms.TextBox txbShelfNo;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txbTitle;
        private System.Windows.Forms.Label lblListOrder;
        private System.Windows.Forms.NumericUpDown nudListOrder;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
