namespace Platform.App.Sta
{
    partial class FrmDIYSta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gBCondition = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.dgvCondition = new System.Windows.Forms.DataGridView();
            this.gBData = new System.Windows.Forms.GroupBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btnOut = new System.Windows.Forms.Button();
            this.gBCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCondition)).BeginInit();
            this.gBData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // gBCondition
            // 
            this.gBCondition.Controls.Add(this.btnOut);
            this.gBCondition.Controls.Add(this.btnOK);
            this.gBCondition.Controls.Add(this.dgvCondition);
            this.gBCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.gBCondition.Location = new System.Drawing.Point(0, 0);
            this.gBCondition.Name = "gBCondition";
            this.gBCondition.Size = new System.Drawing.Size(652, 136);
            this.gBCondition.TabIndex = 9;
            this.gBCondition.TabStop = false;
            this.gBCondition.Text = "查询条件";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.SystemColors.Window;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnOK.Location = new System.Drawing.Point(412, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(115, 32);
            this.btnOK.TabIndex = 601;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "查    询";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvCondition
            // 
            this.dgvCondition.AllowUserToAddRows = false;
            this.dgvCondition.AllowUserToDeleteRows = false;
            this.dgvCondition.ColumnHeadersHeight = 32;
            this.dgvCondition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCondition.Location = new System.Drawing.Point(3, 25);
            this.dgvCondition.Name = "dgvCondition";
            this.dgvCondition.RowHeadersVisible = false;
            this.dgvCondition.RowTemplate.Height = 32;
            this.dgvCondition.Size = new System.Drawing.Size(646, 75);
            this.dgvCondition.TabIndex = 9;
            // 
            // gBData
            // 
            this.gBData.Controls.Add(this.dgv);
            this.gBData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBData.Location = new System.Drawing.Point(0, 136);
            this.gBData.Name = "gBData";
            this.gBData.Size = new System.Drawing.Size(652, 352);
            this.gBData.TabIndex = 10;
            this.gBData.TabStop = false;
            this.gBData.Text = "查询结果";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeight = 32;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 25);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.Height = 32;
            this.dgv.Size = new System.Drawing.Size(646, 324);
            this.dgv.TabIndex = 9;
            // 
            // btnOut
            // 
            this.btnOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOut.BackColor = System.Drawing.SystemColors.Window;
            this.btnOut.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOut.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnOut.Location = new System.Drawing.Point(534, 104);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(115, 32);
            this.btnOut.TabIndex = 602;
            this.btnOut.TabStop = false;
            this.btnOut.Text = "导    出";
            this.btnOut.UseVisualStyleBackColor = false;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // FrmDIYSta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 488);
            this.Controls.Add(this.gBData);
            this.Controls.Add(this.gBCondition);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmDIYSta";
            this.Text = "FrmDIYSta";
            this.Load += new System.EventHandler(this.FrmDIYSta_Load);
            this.gBCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCondition)).EndInit();
            this.gBData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gBCondition;
        private System.Windows.Forms.DataGridView dgvCondition;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox gBData;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnOut;
    }
}
