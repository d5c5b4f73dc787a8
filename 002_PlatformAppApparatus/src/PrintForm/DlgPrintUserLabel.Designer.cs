namespace Platform.App.Apparatus.PrintForm
{
    partial class DlgPrintUserLabel
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txbLine1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbLine2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txbLine3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudCopies = new System.Windows.Forms.NumericUpDown();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.AutoSize = true;
            this.label1.Text = "订单号:";
            this.label1.Name = "label1";
            // 
            // txbFormNo
            // 
            this.txbFormNo.Location = new System.Drawing.Point(84, 16);
            this.txbFormNo.Size = new System.Drawing.Size(160, 26);
            this.txbFormNo.Name = "txbFormNo";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(300, 15);
            this.btnLoad.Size = new System.Drawing.Size(100, 28);
            this.btnLoad.Text = "调入(&L)";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 59);
            this.label2.AutoSize = true;
            this.label2.Text = "第一行:";
            this.label2.Name = "label2";
            // 
            // txbLine1
            // 
            this.txbLine1.Location = new System.Drawing.Point(84, 56);
            this.txbLine1.Size = new System.Drawing.Size(400, 26);
            this.txbLine1.Name = "txbLine1";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 95);
            this.label3.AutoSize = true;
            this.label3.Text = "第二行:";
            this.label3.Name = "label3";
            // 
            // txbLine2
            // 
            this.txbLine2.Location = new System.Drawing.Point(84, 92);
            this.txbLine2.Size = new System.Drawing.Size(400, 26);
            this.txbLine2.Name = "txbLine2";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 131);
            this.label4.AutoSize = true;
            this.label4.Text = "第三行:";
            this.label4.Name = "label4";
            // 
            // txbLine3
            // 
            this.txbLine3.Location = new System.Drawing.Point(84, 128);
            this.txbLine3.Size = new System.Drawing.Size(400, 26);
            this.txbLine3.Name = "txbLine3";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 171);
            this.label5.AutoSize = true;
            this.label5.Text = "份数:";
            this.label5.Name = "label5";
            // 
            // nudCopies
            // 
            this.nudCopies.Value = new decimal(new int[] {1, 0, 0, 0});
            this.nudCopies.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nudCopies.Location = new System.Drawing.Point(69, 168);
            this.nudCopies.Size = new System.Drawing.Size(80, 26);
            this.nudCopies.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.nudCopies.Name = "nudCopies";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(400, 219);
            this.btnPrint.Size = new System.Drawing.Size(110, 28);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // DlgPrintUserLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.nudCopies);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txbLine3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txbLine2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txbLine1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.txbFormNo);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "DlgPrintUserLabel";
            this.Text = "用户标签";
            this.Activated += new System.EventHandler(this.DlgPrintUserLabel_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbLine1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbLine2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbLine3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudCopies;
        private System.Windows.Forms.Button btnPrint;
    }
}
