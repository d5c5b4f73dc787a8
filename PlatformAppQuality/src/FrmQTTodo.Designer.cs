namespace Platform.App.Quality
{
    partial class FrmQTTodo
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
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tpExcute = new System.Windows.Forms.TabPage();
            this.splitExcute = new System.Windows.Forms.SplitContainer();
            this.gbExcuteSample = new System.Windows.Forms.GroupBox();
            this.dgvExcuteSample = new System.Windows.Forms.DataGridView();
            this.gbExcuteSpot = new System.Windows.Forms.GroupBox();
            this.dgvExcuteSpot = new System.Windows.Forms.DataGridView();
            this.tpCheck = new System.Windows.Forms.TabPage();
            this.splitCheck = new System.Windows.Forms.SplitContainer();
            this.gbCheckSample = new System.Windows.Forms.GroupBox();
            this.dgvCheckSample = new System.Windows.Forms.DataGridView();
            this.gbCheckSpot = new System.Windows.Forms.GroupBox();
            this.dgvCheckSpot = new System.Windows.Forms.DataGridView();
            this.tpApprove = new System.Windows.Forms.TabPage();
            this.splitApprove = new System.Windows.Forms.SplitContainer();
            this.gbApproveSample = new System.Windows.Forms.GroupBox();
            this.dgvApproveSample = new System.Windows.Forms.DataGridView();
            this.gbApproveSpot = new System.Windows.Forms.GroupBox();
            this.dgvApproveSpot = new System.Windows.Forms.DataGridView();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tslNo = new System.Windows.Forms.ToolStripLabel();
            this.tbNo = new System.Windows.Forms.ToolStripTextBox();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.tssMain = new System.Windows.Forms.ToolStripSeparator();
            this.btnSign = new System.Windows.Forms.ToolStripButton();
            this.btnBack = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitExcute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcuteSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcuteSpot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckSpot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitApprove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproveSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproveSpot)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpExcute.SuspendLayout();
            this.splitExcute.Panel1.SuspendLayout();
            this.splitExcute.Panel2.SuspendLayout();
            this.splitExcute.SuspendLayout();
            this.gbExcuteSample.SuspendLayout();
            this.gbExcuteSpot.SuspendLayout();
            this.tpCheck.SuspendLayout();
            this.splitCheck.Panel1.SuspendLayout();
            this.splitCheck.Panel2.SuspendLayout();
            this.splitCheck.SuspendLayout();
            this.gbCheckSample.SuspendLayout();
            this.gbCheckSpot.SuspendLayout();
            this.tpApprove.SuspendLayout();
            this.splitApprove.Panel1.SuspendLayout();
            this.splitApprove.Panel2.SuspendLayout();
            this.splitApprove.SuspendLayout();
            this.gbApproveSample.SuspendLayout();
            this.gbApproveSpot.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpExcute);
            this.tabMain.Controls.Add(this.tpCheck);
            this.tabMain.Controls.Add(this.tpApprove);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.TabIndex = 0;
            // 
            // tpExcute
            // 
            this.tpExcute.Controls.Add(this.splitExcute);
            this.tpExcute.Text = "待检验";
            this.tpExcute.UseVisualStyleBackColor = true;
            this.tpExcute.Name = "tpExcute";
            this.tpExcute.TabIndex = 1;
            // 
            // splitExcute
            // 
            this.splitExcute.Panel1.Controls.Add(this.gbExcuteSample);
            this.splitExcute.Panel2.Controls.Add(this.gbExcuteSpot);
            this.splitExcute.Size = new System.Drawing.Size(1000, 660);
            this.splitExcute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitExcute.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitExcute.SplitterDistance = 300;
            this.splitExcute.Name = "splitExcute";
            this.splitExcute.TabIndex = 2;
            // 
            // gbExcuteSample
            // 
            this.gbExcuteSample.Controls.Add(this.dgvExcuteSample);
            this.gbExcuteSample.Text = "委托检验";
            this.gbExcuteSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbExcuteSample.Name = "gbExcuteSample";
            this.gbExcuteSample.TabIndex = 3;
            // 
            // dgvExcuteSample
            // 
            this.dgvExcuteSample.AllowUserToAddRows = false;
            this.dgvExcuteSample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcuteSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExcuteSample.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExcuteSample.ReadOnly = true;
            this.dgvExcuteSample.Name = "dgvExcuteSample";
            this.dgvExcuteSample.TabIndex = 4;
            this.dgvExcuteSample.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // gbExcuteSpot
            // 
            this.gbExcuteSpot.Controls.Add(this.dgvExcuteSpot);
            this.gbExcuteSpot.Text = "监督抽查";
            this.gbExcuteSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbExcuteSpot.Name = "gbExcuteSpot";
            this.gbExcuteSpot.TabIndex = 5;
            // 
            // dgvExcuteSpot
            // 
            this.dgvExcuteSpot.AllowUserToAddRows = false;
            this.dgvExcuteSpot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcuteSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExcuteSpot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExcuteSpot.ReadOnly = true;
            this.dgvExcuteSpot.Name = "dgvExcuteSpot";
            this.dgvExcuteSpot.TabIndex = 6;
            this.dgvExcuteSpot.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // tpCheck
            // 
            this.tpCheck.Controls.Add(this.splitCheck);
            this.tpCheck.Text = "待核验";
            this.tpCheck.UseVisualStyleBackColor = true;
            this.tpCheck.Name = "tpCheck";
            this.tpCheck.TabIndex = 7;
            // 
            // splitCheck
            // 
            this.splitCheck.Panel1.Controls.Add(this.gbCheckSample);
            this.splitCheck.Panel2.Controls.Add(this.gbCheckSpot);
            this.splitCheck.Size = new System.Drawing.Size(1000, 660);
            this.splitCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCheck.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitCheck.SplitterDistance = 300;
            this.splitCheck.Name = "splitCheck";
            this.splitCheck.TabIndex = 8;
            // 
            // gbCheckSample
            // 
            this.gbCheckSample.Controls.Add(this.dgvCheckSample);
            this.gbCheckSample.Text = "委托检验";
            this.gbCheckSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCheckSample.Name = "gbCheckSample";
            this.gbCheckSample.TabIndex = 9;
            // 
            // dgvCheckSample
            // 
            this.dgvCheckSample.AllowUserToAddRows = false;
            this.dgvCheckSample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheckSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCheckSample.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckSample.ReadOnly = true;
            this.dgvCheckSample.Name = "dgvCheckSample";
            this.dgvCheckSample.TabIndex = 10;
            this.dgvCheckSample.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // gbCheckSpot
            // 
            this.gbCheckSpot.Controls.Add(this.dgvCheckSpot);
            this.gbCheckSpot.Text = "监督抽查";
            this.gbCheckSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCheckSpot.Name = "gbCheckSpot";
            this.gbCheckSpot.TabIndex = 11;
            // 
            // dgvCheckSpot
            // 
            this.dgvCheckSpot.AllowUserToAddRows = false;
            this.dgvCheckSpot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheckSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCheckSpot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckSpot.ReadOnly = true;
            this.dgvCheckSpot.Name = "dgvCheckSpot";
            this.dgvCheckSpot.TabIndex = 12;
            this.dgvCheckSpot.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // tpApprove
            // 
            this.tpApprove.Controls.Add(this.splitApprove);
            this.tpApprove.Text = "待批准";
            this.tpApprove.UseVisualStyleBackColor = true;
            this.tpApprove.Name = "tpApprove";
            this.tpApprove.TabIndex = 13;
            // 
            // splitApprove
            // 
            this.splitApprove.Panel1.Controls.Add(this.gbApproveSample);
            this.splitApprove.Panel2.Controls.Add(this.gbApproveSpot);
            this.splitApprove.Size = new System.Drawing.Size(1000, 660);
            this.splitApprove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitApprove.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitApprove.SplitterDistance = 300;
            this.splitApprove.Name = "splitApprove";
            this.splitApprove.TabIndex = 14;
            // 
            // gbApproveSample
            // 
            this.gbApproveSample.Controls.Add(this.dgvApproveSample);
            this.gbApproveSample.Text = "委托检验";
            this.gbApproveSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbApproveSample.Name = "gbApproveSample";
            this.gbApproveSample.TabIndex = 15;
            // 
            // dgvApproveSample
            // 
            this.dgvApproveSample.AllowUserToAddRows = false;
            this.dgvApproveSample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvApproveSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvApproveSample.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApproveSample.ReadOnly = true;
            this.dgvApproveSample.Name = "dgvApproveSample";
            this.dgvApproveSample.TabIndex = 16;
            this.dgvApproveSample.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // gbApproveSpot
            // 
            this.gbApproveSpot.Controls.Add(this.dgvApproveSpot);
            this.gbApproveSpot.Text = "监督抽查";
            this.gbApproveSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbApproveSpot.Name = "gbApproveSpot";
            this.gbApproveSpot.TabIndex = 17;
            // 
            // dgvApproveSpot
            // 
            this.dgvApproveSpot.AllowUserToAddRows = false;
            this.dgvApproveSpot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvApproveSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvApproveSpot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApproveSpot.ReadOnly = true;
            this.dgvApproveSpot.Name = "dgvApproveSpot";
            this.dgvApproveSpot.TabIndex = 18;
            this.dgvApproveSpot.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslNo,
            this.tbNo,
            this.btnQuery,
            this.tssMain,
            this.btnSign,
            this.btnBack});
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Name = "tsMain";
            this.tsMain.TabIndex = 19;
            // 
            // tslNo
            // 
            this.tslNo.Text = "单号";
            this.tslNo.Name = "tslNo";
            // 
            // tbNo
            // 
            this.tbNo.Size = new System.Drawing.Size(100, 25);
            this.tbNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNo.Name = "tbNo";
            // 
            // btnQuery
            // 
            this.btnQuery.Text = "查询";
            this.btnQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // tssMain
            // 
            this.tssMain.Name = "tssMain";
            // 
            // btnSign
            // 
            this.btnSign.Text = "签字";
            this.btnSign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSign.Name = "btnSign";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnBack
            // 
            this.btnBack.Text = "退回";
            this.btnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // FrmQTTodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.tsMain);
            this.Name = "FrmQTTodo";
            this.Text = "待办签字";
            this.splitApprove.Panel1.ResumeLayout(false);
            this.splitApprove.Panel2.ResumeLayout(false);
            this.splitCheck.Panel1.ResumeLayout(false);
            this.splitCheck.Panel2.ResumeLayout(false);
            this.splitExcute.Panel1.ResumeLayout(false);
            this.splitExcute.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitExcute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcuteSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcuteSpot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckSpot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitApprove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproveSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproveSpot)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.gbApproveSpot.ResumeLayout(false);
            this.gbApproveSample.ResumeLayout(false);
            this.splitApprove.ResumeLayout(false);
            this.tpApprove.ResumeLayout(false);
            this.tpApprove.PerformLayout();
            this.gbCheckSpot.ResumeLayout(false);
            this.gbCheckSample.ResumeLayout(false);
            this.splitCheck.ResumeLayout(false);
            this.tpCheck.ResumeLayout(false);
            this.tpCheck.PerformLayout();
            this.gbExcuteSpot.ResumeLayout(false);
            this.gbExcuteSample.ResumeLayout(false);
            this.splitExcute.ResumeLayout(false);
            this.tpExcute.ResumeLayout(false);
            this.tpExcute.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tpExcute;
        private System.Windows.Forms.SplitContainer splitExcute;
        private System.Windows.Forms.GroupBox gbExcuteSample;
        private System.Windows.Forms.DataGridView dgvExcuteSample;
        private System.Windows.Forms.GroupBox gbExcuteSpot;
        private System.Windows.Forms.DataGridView dgvExcuteSpot;
        private System.Windows.Forms.TabPage tpCheck;
        private System.Windows.Forms.SplitContainer splitCheck;
        private System.Windows.Forms.GroupBox gbCheckSample;
        private System.Windows.Forms.DataGridView dgvCheckSample;
        private System.Windows.Forms.GroupBox gbCheckSpot;
        private System.Windows.Forms.DataGridView dgvCheckSpot;
        private System.Windows.Forms.TabPage tpApprove;
        private System.Windows.Forms.SplitContainer splitApprove;
        private System.Windows.Forms.GroupBox gbApproveSample;
        private System.Windows.Forms.DataGridView dgvApproveSample;
        private System.Windows.Forms.GroupBox gbApproveSpot;
        private System.Windows.Forms.DataGridView dgvApproveSpot;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripLabel tslNo;
        private System.Windows.Forms.ToolStripTextBox tbNo;
        private System.Windows.Forms.ToolStripButton btnQuery;
        private System.Windows.Forms.ToolStripSeparator tssMain;
        private System.Windows.Forms.ToolStripButton btnSign;
        private System.Windows.Forms.ToolStripButton btnBack;
    }
}
