namespace Platform.Controls.Business
{
    partial class UCLinkman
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsTLinkman = new System.Windows.Forms.BindingSource(this.components);
            this.lblLinkmanName = new System.Windows.Forms.Label();
            this.txbLinkmanName = new System.Windows.Forms.TextBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.txbDepartment = new System.Windows.Forms.TextBox();
            this.lblListOrder = new System.Windows.Forms.Label();
            this.nudListOrder = new System.Windows.Forms.NumericUpDown();
            this.lblTel = new System.Windows.Forms.Label();
            this.txbTel = new System.Windows.Forms.TextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txbMobile = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txbFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txbEmail = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsTLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudListOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLinkmanName
            // 
            this.lblLinkmanName.Location = new System.Drawing.Point(4, 10);
            this.lblLinkmanName.Name = "lblLinkmanName";
            this.lblLinkmanName.Size = new System.Drawing.Size(70, 17);
            this.lblLinkmanName.TabIndex = 0;
            this.lblLinkmanName.Text = "联系人";
            this.lblLinkmanName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbLinkmanName
            // 
            this.txbLinkmanName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTLinkman, "LinkmanName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbLinkmanName.Location = new System.Drawing.Point(78, 6);
            this.txbLinkmanName.Name = "txbLinkmanName";
            this.txbLinkmanName.Size = new System.Drawing.Size(216, 23);
            this.txbLinkmanName.TabIndex = 1;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(302, 10);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(70, 17);
            this.lblDepartment.TabIndex = 2;
            this.lblDepartment.Text = "部门";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbDepartment
            // 
            this.txbDepartment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTLinkman, "Department", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbDepartment.Location = new System.Drawing.Point(376, 6);
            this.txbDepartment.Name = "txbDepartment";
            this.txbDepartment.Size = new System.Drawing.Size(216, 23);
            this.txbDepartment.TabIndex = 3;
            // 
            // lblListOrder
            // 
            this.lblListOrder.Location = new System.Drawing.Point(600, 10);
            this.lblListOrder.Name = "lblListOrder";
            this.lblListOrder.Size = new System.Drawing.Size(70, 17);
            this.lblListOrder.TabIndex = 4;
            this.lblListOrder.Text = "排序";
            this.lblListOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudListOrder
            // 
            this.nudListOrder.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTLinkman, "ListOrder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudListOrder.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudListOrder.Location = new System.Drawing.Point(674, 6);
            this.nudListOrder.Name = "nudListOrder";
            this.nudListOrder.Size = new System.Drawing.Size(216, 23);
            this.nudListOrder.TabIndex = 5;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(4, 40);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(70, 17);
            this.lblTel.TabIndex = 6;
            this.lblTel.Text = "电话";
            this.lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbTel
            // 
            this.txbTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTLinkman, "Tel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbTel.Location = new System.Drawing.Point(78, 36);
            this.txbTel.Name = "txbTel";
            this.txbTel.Size = new System.Drawing.Size(216, 23);
            this.txbTel.TabIndex = 7;
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new System.Drawing.Point(302, 40);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(70, 17);
            this.lblMobile.TabIndex = 8;
            this.lblMobile.Text = "手机";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbMobile
            // 
            this.txbMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTLinkman, "Mobile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbMobile.Location = new System.Drawing.Point(376, 36);
            this.txbMobile.Name = "txbMobile";
            this.txbMobile.Size = new System.Drawing.Size(216, 23);
            this.txbMobile.TabIndex = 9;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(600, 40);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(70, 17);
            this.lblFax.TabIndex = 10;
            this.lblFax.Text = "传真";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbFax
            // 
            this.txbFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTLinkman, "Fax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbFax.Location = new System.Drawing.Point(674, 36);
            this.txbFax.Name = "txbFax";
            this.txbFax.Size = new System.Drawing.Size(216, 23);
            this.txbFax.TabIndex = 11;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(4, 70);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(70, 17);
            this.lblEmail.TabIndex = 12;
            this.lblEmail.Text = "邮箱";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbEmail
            // 
            this.txbEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTLinkman, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbEmail.Location = new System.Drawing.Point(78, 66);
            this.txbEmail.Name = "txbEmail";
            this.txbEmail.Size = new System.Drawing.Size(514, 23);
            this.txbEmail.TabIndex = 13;
            // 
            // bsTLinkman
            // 
            this.bsTLinkman.DataSource = typeof(Platform.LinQData.BusinessData.TLinkman);
            // 
            // UCLinkman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txbFax);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txbMobile);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txbTel);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.nudListOrder);
            this.Controls.Add(this.lblListOrder);
            this.Controls.Add(this.txbDepartment);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.txbLinkmanName);
            this.Controls.Add(this.lblLinkmanName);
            this.Name = "UCLinkman";
            this.Size = new System.Drawing.Size(902, 143);
            ((System.ComponentModel.ISupportInitialize)(this.bsTLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudListOrder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource bsTLinkman;
        private System.Windows.Forms.Label lblLinkmanName;
        private System.Windows.Forms.TextBox txbLinkmanName;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.TextBox txbDepartment;
        private System.Windows.Forms.Label lblListOrder;
        private System.Windows.Forms.NumericUpDown nudListOrder;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox txbTel;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txbMobile;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txbFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txbEmail;
    }
}
