namespace Platform.App.Business
{
    partial class FrmApparatusInfo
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
            this.ucQuoAppaInfo1 = new Platform.App.Business.UCQuoAppaInfo();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ucQuoAppaInfo1
            // 
            this.ucQuoAppaInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucQuoAppaInfo1.Name = "ucQuoAppaInfo1";
            this.ucQuoAppaInfo1.Size = new System.Drawing.Size(930, 150);
            this.ucQuoAppaInfo1.TabIndex = 0;
            this.ucQuoAppaInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(640, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 32);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(780, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 32);
            this.btnCancel.Text = "取消";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // 
            // FrmApparatusInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ucQuoAppaInfo1);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmApparatusInfo";
            this.ClientSize = new System.Drawing.Size(930, 200);
            this.Text = "样品信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Platform.App.Business.UCQuoAppaInfo ucQuoAppaInfo1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

    }
}
