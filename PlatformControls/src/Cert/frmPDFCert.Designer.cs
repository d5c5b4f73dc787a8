namespace Platform.Controls.Cert
{
    partial class frmPDFCert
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
            this.axFoxitReaderSDK1 = new AxFoxitReaderSDKProLib.AxFoxitReaderSDK();
            ((System.ComponentModel.ISupportInitialize)(this.axFoxitReaderSDK1)).BeginInit();
            this.SuspendLayout();
            // 
            // axFoxitReaderSDK1
            // 
            this.axFoxitReaderSDK1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axFoxitReaderSDK1.Enabled = true;
            this.axFoxitReaderSDK1.Location = new System.Drawing.Point(0, 0);
            this.axFoxitReaderSDK1.Name = "axFoxitReaderSDK1";
            this.axFoxitReaderSDK1.Size = new System.Drawing.Size(784, 761);
            this.axFoxitReaderSDK1.TabIndex = 0;
            // 
            // frmPDFCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(784, 761);
            this.Controls.Add(this.axFoxitReaderSDK1);
            this.Name = "frmPDFCert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报告";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPDFCert_FormClosed);
            this.Load += new System.EventHandler(this.frmPDFCert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axFoxitReaderSDK1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxFoxitReaderSDKProLib.AxFoxitReaderSDK axFoxitReaderSDK1;
    }
}
