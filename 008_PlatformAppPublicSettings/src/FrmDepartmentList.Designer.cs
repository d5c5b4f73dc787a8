namespace Platform.App.PublicSettings
{
    partial class FrmDepartmentList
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
            this.tscCompLabel = new System.Windows.Forms.ToolStripLabel();
            this.tscComp = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsLab = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblIsLab = new System.Windows.Forms.Label();
            this.chkIsLab = new System.Windows.Forms.CheckBox();
            this.lblComp = new System.Windows.Forms.Label();
            this.cmbComp = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.Insert(0, this.tscCompLabel);
            this.toolStrip1.Items.Insert(1, this.tscComp);
            this.toolStrip1.Items.Insert(2, this.toolStripSeparator1);
            // 
            // tscCompLabel
            // 
            this.tscCompLabel.Name = "tscCompLabel";
            this.tscCompLabel.Text = "机构:";
            // 
            // tscComp
            // 
            this.tscComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscComp.Name = "tscComp";
            this.tscComp.Size = new System.Drawing.Size(200, 29);
            this.tscComp.SelectedIndexChanged += new System.EventHandler(this.tscComp_SelectedIndexChanged);
            // 
            // dgvList
            // 
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colOrder,
            this.colIsLab,
            this.colCompID});
            // 
            // colID
            // 
            this.colID.DataPropertyName = "DepartmentID";
            this.colID.HeaderText = "编号";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Width = 80;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "DepartmentName";
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 180;
            // 
            // colOrder
            // 
            this.colOrder.DataPropertyName = "ListOrder";
            this.colOrder.HeaderText = "排序";
            this.colOrder.Name = "colOrder";
            this.colOrder.ReadOnly = true;
            this.colOrder.Width = 60;
            // 
            // colIsLab
            // 
            this.colIsLab.DataPropertyName = "IsLab";
            this.colIsLab.HeaderText = "实验室";
            this.colIsLab.Name = "colIsLab";
            this.colIsLab.ReadOnly = true;
            this.colIsLab.Width = 60;
            // 
            // colCompID
            // 
            this.colCompID.DataPropertyName = "CompID";
            this.colCompID.HeaderText = "机构";
            this.colCompID.Name = "colCompID";
            this.colCompID.ReadOnly = true;
            this.colCompID.Width = 60;
            // 
            // grpEdit
            // 
            this.grpEdit.Controls.Add(this.lblIsLab);
            this.grpEdit.Controls.Add(this.chkIsLab);
            this.grpEdit.Controls.Add(this.lblComp);
            this.grpEdit.Controls.Add(this.cmbComp);
            this.grpEdit.Size = new System.Drawing.Size(500, 200);
            // 
            // lblIsLab
            // 
            this.lblIsLab.AutoSize = true;
            this.lblIsLab.Location = new System.Drawing.Point(12, 132);
            this.lblIsLab.Name = "lblIsLab";
            this.lblIsLab.Text = "实验室";
            // 
            // chkIsLab
            // 
            this.chkIsLab.Location = new System.Drawing.Point(110, 128);
            this.chkIsLab.Name = "chkIsLab";
            this.chkIsLab.Size = new System.Drawing.Size(240, 26);
            this.chkIsLab.TabIndex = 4;
            this.chkIsLab.Text = "";
            // 
            // lblComp
            // 
            this.lblComp.AutoSize = true;
            this.lblComp.Location = new System.Drawing.Point(12, 166);
            this.lblComp.Name = "lblComp";
            this.lblComp.Text = "机构";
            // 
            // cmbComp
            // 
            this.cmbComp.Location = new System.Drawing.Point(110, 162);
            this.cmbComp.Name = "cmbComp";
            this.cmbComp.Size = new System.Drawing.Size(240, 26);
            this.cmbComp.TabIndex = 5;
            this.cmbComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // FrmDepartmentList
            // 
            this.Name = "FrmDepartmentList";
            this.Text = "部门";
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripLabel tscCompLabel;
        private System.Windows.Forms.ToolStripComboBox tscComp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsLab;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompID;
        private System.Windows.Forms.Label lblIsLab;
        private System.Windows.Forms.CheckBox chkIsLab;
        private System.Windows.Forms.Label lblComp;
        private System.Windows.Forms.ComboBox cmbComp;
    }
}
