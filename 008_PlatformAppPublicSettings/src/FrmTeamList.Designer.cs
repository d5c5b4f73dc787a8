namespace Platform.App.PublicSettings
{
    partial class FrmTeamList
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
            this.tscDeptLabel = new System.Windows.Forms.ToolStripLabel();
            this.tscDept = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDept = new System.Windows.Forms.Label();
            this.cmbDept = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblCompID = new System.Windows.Forms.Label();
            this.txtCompID = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.Insert(0, this.tscDeptLabel);
            this.toolStrip1.Items.Insert(1, this.tscDept);
            this.toolStrip1.Items.Insert(2, this.toolStripSeparator1);
            // 
            // tscDeptLabel
            // 
            this.tscDeptLabel.Name = "tscDeptLabel";
            this.tscDeptLabel.Text = "部门:";
            // 
            // tscDept
            // 
            this.tscDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscDept.Name = "tscDept";
            this.tscDept.Size = new System.Drawing.Size(200, 29);
            this.tscDept.SelectedIndexChanged += new System.EventHandler(this.tscDept_SelectedIndexChanged);
            // 
            // dgvList
            // 
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colDept,
            this.colOrder,
            this.colLocation,
            this.colCompID});
            // 
            // colID
            // 
            this.colID.DataPropertyName = "TeamID";
            this.colID.HeaderText = "编号";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Width = 80;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "TeamName";
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 160;
            // 
            // colDept
            // 
            this.colDept.DataPropertyName = "DepartmentID";
            this.colDept.HeaderText = "部门";
            this.colDept.Name = "colDept";
            this.colDept.ReadOnly = true;
            this.colDept.Width = 60;
            // 
            // colOrder
            // 
            this.colOrder.DataPropertyName = "ListOrder";
            this.colOrder.HeaderText = "排序";
            this.colOrder.Name = "colOrder";
            this.colOrder.ReadOnly = true;
            this.colOrder.Width = 60;
            // 
            // colLocation
            // 
            this.colLocation.DataPropertyName = "Location";
            this.colLocation.HeaderText = "地点";
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            this.colLocation.Width = 80;
            // 
            // colCompID
            // 
            this.colCompID.DataPropertyName = "DepartmentCompID";
            this.colCompID.HeaderText = "机构";
            this.colCompID.Name = "colCompID";
            this.colCompID.ReadOnly = true;
            this.colCompID.Width = 60;
            // 
            // grpEdit
            // 
            this.grpEdit.Controls.Add(this.lblDept);
            this.grpEdit.Controls.Add(this.cmbDept);
            this.grpEdit.Controls.Add(this.lblLocation);
            this.grpEdit.Controls.Add(this.txtLocation);
            this.grpEdit.Controls.Add(this.lblCompID);
            this.grpEdit.Controls.Add(this.txtCompID);
            this.grpEdit.Size = new System.Drawing.Size(500, 234);
            // 
            // lblDept
            // 
            this.lblDept.AutoSize = true;
            this.lblDept.Location = new System.Drawing.Point(12, 132);
            this.lblDept.Name = "lblDept";
            this.lblDept.Text = "部门";
            // 
            // cmbDept
            // 
            this.cmbDept.Location = new System.Drawing.Point(110, 128);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new System.Drawing.Size(240, 26);
            this.cmbDept.TabIndex = 4;
            this.cmbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(12, 166);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "地点";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(110, 162);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(240, 26);
            this.txtLocation.TabIndex = 5;
            // 
            // lblCompID
            // 
            this.lblCompID.AutoSize = true;
            this.lblCompID.Location = new System.Drawing.Point(12, 200);
            this.lblCompID.Name = "lblCompID";
            this.lblCompID.Text = "机构编号";
            // 
            // txtCompID
            // 
            this.txtCompID.Location = new System.Drawing.Point(110, 196);
            this.txtCompID.Name = "txtCompID";
            this.txtCompID.Size = new System.Drawing.Size(240, 26);
            this.txtCompID.TabIndex = 6;
            // 
            // FrmTeamList
            // 
            this.Name = "FrmTeamList";
            this.Text = "组";
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripLabel tscDeptLabel;
        private System.Windows.Forms.ToolStripComboBox tscDept;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDept;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompID;
        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.ComboBox cmbDept;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label lblCompID;
        private System.Windows.Forms.TextBox txtCompID;
    }
}
