namespace Platform.App.Apparatus.appaTrack
{
    partial class DlgSend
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvAppa = new System.Windows.Forms.DataGridView();
            this.ColFormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColApplyMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSend = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvAppa
            // 
            this.dgvAppa.AllowUserToAddRows = false;
            this.dgvAppa.AllowUserToDeleteRows = false;
            this.dgvAppa.ColumnHeadersHeight = 32;
            this.dgvAppa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAppa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFormNo,
            this.ColItemNo,
            this.ColFType,
            this.ColGroup,
            this.ColApplyMemo});
            this.dgvAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppa.Location = new System.Drawing.Point(0, 68);
            this.dgvAppa.Margin = new System.Windows.Forms.Padding(4);
            this.dgvAppa.Name = "dgvAppa";
            this.dgvAppa.RowHeadersWidth = 5;
            this.dgvAppa.RowTemplate.Height = 32;
            this.dgvAppa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAppa.Size = new System.Drawing.Size(784, 493);
            this.dgvAppa.TabIndex = 14;
            // 
            // ColFormNo
            // 
            this.ColFormNo.DataPropertyName = "FormNo";
            this.ColFormNo.HeaderText = "单号";
            this.ColFormNo.Name = "ColFormNo";
            this.ColFormNo.Visible = false;
            // 
            // ColItemNo
            // 
            this.ColItemNo.DataPropertyName = "ItemNo";
            this.ColItemNo.HeaderText = "序号";
            this.ColItemNo.Name = "ColItemNo";
            this.ColItemNo.Visible = false;
            // 
            // ColFType
            // 
            this.ColFType.DataPropertyName = "FType";
            this.ColFType.HeaderText = "操作";
            this.ColFType.Name = "ColFType";
            // 
            // ColGroup
            // 
            this.ColGroup.DataPropertyName = "Group";
            this.ColGroup.HeaderText = "专业组";
            this.ColGroup.Name = "ColGroup";
            this.ColGroup.Visible = false;
            // 
            // ColApplyMemo
            // 
            this.ColApplyMemo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColApplyMemo.DataPropertyName = "ApplyMemo";
            this.ColApplyMemo.HeaderText = "内容";
            this.ColApplyMemo.Name = "ColApplyMemo";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 68);
            this.panel1.TabIndex = 15;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Location = new System.Drawing.Point(651, 13);
            this.btnSend.Margin = new System.Windows.Forms.Padding(4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(120, 32);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "派件(&P)";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // DlgSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgvAppa);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DlgSend";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "派件";
            this.Load += new System.EventHandler(this.DlgSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvAppa;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColApplyMemo;
    }
}
