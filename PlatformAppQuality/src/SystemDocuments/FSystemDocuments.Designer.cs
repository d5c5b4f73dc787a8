namespace Platform.App.Quality.SystemDocuments
{
    partial class FSystemDocuments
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
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.tvDocuments = new System.Windows.Forms.TreeView();
            this.axPDF = new AxFoxitReaderSDKProLib.AxFoxitReaderSDK();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.tsslNotice = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPDF)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Panel1.Controls.Add(this.tvDocuments);
            this.splitMain.Panel2.Controls.Add(this.axPDF);
            this.splitMain.Size = new System.Drawing.Size(1000, 660);
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.SplitterDistance = 260;
            this.splitMain.Name = "splitMain";
            this.splitMain.TabIndex = 0;
            // 
            // tvDocuments
            // 
            this.tvDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDocuments.HideSelection = false;
            this.tvDocuments.Name = "tvDocuments";
            this.tvDocuments.TabIndex = 1;
            this.tvDocuments.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvDocuments_BeforeExpand);
            this.tvDocuments.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvDocuments_NodeMouseDoubleClick);
            // 
            // axPDF
            // 
            this.axPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axPDF.Name = "axPDF";
            this.axPDF.TabIndex = 2;
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslNotice});
            this.ssMain.Name = "ssMain";
            this.ssMain.TabIndex = 3;
            // 
            // tsslNotice
            // 
            this.tsslNotice.Text = "";
            this.tsslNotice.Name = "tsslNotice";
            // 
            // FSystemDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.ssMain);
            this.Name = "FSystemDocuments";
            this.Text = "质量体系文件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FSystemDocuments_FormClosed);
            this.Load += new System.EventHandler(this.FSystemDocuments_Load);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPDF)).EndInit();
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.TreeView tvDocuments;
        private AxFoxitReaderSDKProLib.AxFoxitReaderSDK axPDF;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripStatusLabel tsslNotice;
    }
}
