namespace Platform.Controls.Business
{
    partial class UCCompany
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
            this.bsTCompany = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblNo = new System.Windows.Forms.Label();
            this.txbNo = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.lblShortName = new System.Windows.Forms.Label();
            this.txbShortName = new System.Windows.Forms.TextBox();
            this.lblFType = new System.Windows.Forms.Label();
            this.cmbFType = new System.Windows.Forms.ComboBox();
            this.lblProvince = new System.Windows.Forms.Label();
            this.cmbProvince = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.cmbCity = new System.Windows.Forms.ComboBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.cmbTown = new System.Windows.Forms.ComboBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txbAddress = new System.Windows.Forms.TextBox();
            this.lblZipcode = new System.Windows.Forms.Label();
            this.txbZipcode = new System.Windows.Forms.TextBox();
            this.lblIndustry = new System.Windows.Forms.Label();
            this.txbIndustry = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.nudDiscount = new System.Windows.Forms.NumericUpDown();
            this.lblBalance = new System.Windows.Forms.Label();
            this.nudBalance = new System.Windows.Forms.NumericUpDown();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txbMemo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsTCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalance)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNo
            // 
            this.lblNo.Location = new System.Drawing.Point(4, 10);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(70, 17);
            this.lblNo.TabIndex = 0;
            this.lblNo.Text = "企业编号";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbNo
            // 
            this.txbNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "No", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbNo.Location = new System.Drawing.Point(78, 6);
            this.txbNo.Name = "txbNo";
            this.txbNo.Size = new System.Drawing.Size(189, 23);
            this.txbNo.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(275, 10);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(70, 17);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "企业名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbName
            // 
            this.txbName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbName.Location = new System.Drawing.Point(349, 6);
            this.txbName.Name = "txbName";
            this.txbName.Size = new System.Drawing.Size(460, 23);
            this.txbName.TabIndex = 3;
            // 
            // lblShortName
            // 
            this.lblShortName.Location = new System.Drawing.Point(817, 10);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(70, 17);
            this.lblShortName.TabIndex = 4;
            this.lblShortName.Text = "简称";
            this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbShortName
            // 
            this.txbShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "ShortName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbShortName.Location = new System.Drawing.Point(891, 6);
            this.txbShortName.Name = "txbShortName";
            this.txbShortName.Size = new System.Drawing.Size(189, 23);
            this.txbShortName.TabIndex = 5;
            // 
            // lblFType
            // 
            this.lblFType.Location = new System.Drawing.Point(1088, 10);
            this.lblFType.Name = "lblFType";
            this.lblFType.Size = new System.Drawing.Size(70, 17);
            this.lblFType.TabIndex = 6;
            this.lblFType.Text = "企业类型";
            this.lblFType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFType
            // 
            this.cmbFType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsTCompany, "FType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFType.FormattingEnabled = true;
            this.cmbFType.Location = new System.Drawing.Point(1162, 6);
            this.cmbFType.Name = "cmbFType";
            this.cmbFType.Size = new System.Drawing.Size(189, 23);
            this.cmbFType.TabIndex = 7;
            this.cmbFType.SelectionChangeCommitted += new System.EventHandler(this.cmbFType_SelectionChangeCommitted);
            // 
            // lblProvince
            // 
            this.lblProvince.Location = new System.Drawing.Point(4, 40);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(70, 17);
            this.lblProvince.TabIndex = 8;
            this.lblProvince.Text = "省";
            this.lblProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbProvince
            // 
            this.cmbProvince.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Province", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbProvince.FormattingEnabled = true;
            this.cmbProvince.Location = new System.Drawing.Point(78, 36);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Size = new System.Drawing.Size(189, 23);
            this.cmbProvince.TabIndex = 9;
            this.cmbProvince.SelectedIndexChanged += new System.EventHandler(this.cmbProvince_SelectedIndexChanged);
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(275, 40);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(70, 17);
            this.lblCity.TabIndex = 10;
            this.lblCity.Text = "市";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCity
            // 
            this.cmbCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "City", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(349, 36);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(189, 23);
            this.cmbCity.TabIndex = 11;
            this.cmbCity.SelectedIndexChanged += new System.EventHandler(this.cmbCity_SelectedIndexChanged);
            // 
            // lblTown
            // 
            this.lblTown.Location = new System.Drawing.Point(546, 40);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(70, 17);
            this.lblTown.TabIndex = 12;
            this.lblTown.Text = "区/县";
            this.lblTown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTown
            // 
            this.cmbTown.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Town", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTown.FormattingEnabled = true;
            this.cmbTown.Location = new System.Drawing.Point(620, 36);
            this.cmbTown.Name = "cmbTown";
            this.cmbTown.Size = new System.Drawing.Size(189, 23);
            this.cmbTown.TabIndex = 13;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(817, 40);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(70, 17);
            this.lblAddress.TabIndex = 14;
            this.lblAddress.Text = "地址";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbAddress
            // 
            this.txbAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbAddress.Location = new System.Drawing.Point(891, 36);
            this.txbAddress.Name = "txbAddress";
            this.txbAddress.Size = new System.Drawing.Size(460, 23);
            this.txbAddress.TabIndex = 15;
            // 
            // lblZipcode
            // 
            this.lblZipcode.Location = new System.Drawing.Point(4, 70);
            this.lblZipcode.Name = "lblZipcode";
            this.lblZipcode.Size = new System.Drawing.Size(70, 17);
            this.lblZipcode.TabIndex = 16;
            this.lblZipcode.Text = "邮编";
            this.lblZipcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbZipcode
            // 
            this.txbZipcode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Zipcode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbZipcode.Location = new System.Drawing.Point(78, 66);
            this.txbZipcode.Name = "txbZipcode";
            this.txbZipcode.Size = new System.Drawing.Size(189, 23);
            this.txbZipcode.TabIndex = 17;
            // 
            // lblIndustry
            // 
            this.lblIndustry.Location = new System.Drawing.Point(275, 70);
            this.lblIndustry.Name = "lblIndustry";
            this.lblIndustry.Size = new System.Drawing.Size(70, 17);
            this.lblIndustry.TabIndex = 18;
            this.lblIndustry.Text = "行业";
            this.lblIndustry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbIndustry
            // 
            this.txbIndustry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Industry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbIndustry.Location = new System.Drawing.Point(349, 66);
            this.txbIndustry.Name = "txbIndustry";
            this.txbIndustry.Size = new System.Drawing.Size(189, 23);
            this.txbIndustry.TabIndex = 19;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(546, 70);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(70, 17);
            this.lblDiscount.TabIndex = 20;
            this.lblDiscount.Text = "折扣(%)";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudDiscount
            // 
            this.nudDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTCompany, "Discount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudDiscount.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDiscount.Location = new System.Drawing.Point(620, 66);
            this.nudDiscount.Name = "nudDiscount";
            this.nudDiscount.Size = new System.Drawing.Size(189, 23);
            this.nudDiscount.TabIndex = 21;
            // 
            // lblBalance
            // 
            this.lblBalance.Location = new System.Drawing.Point(817, 70);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(70, 17);
            this.lblBalance.TabIndex = 22;
            this.lblBalance.Text = "余额";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudBalance
            // 
            this.nudBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTCompany, "Balance", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudBalance.DecimalPlaces = 2;
            this.nudBalance.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudBalance.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.nudBalance.Location = new System.Drawing.Point(891, 66);
            this.nudBalance.Name = "nudBalance";
            this.nudBalance.Size = new System.Drawing.Size(189, 23);
            this.nudBalance.TabIndex = 23;
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(1088, 70);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(70, 17);
            this.lblMemo.TabIndex = 24;
            this.lblMemo.Text = "备注";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbMemo
            // 
            this.txbMemo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Memo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbMemo.Location = new System.Drawing.Point(1162, 66);
            this.txbMemo.Name = "txbMemo";
            this.txbMemo.Size = new System.Drawing.Size(189, 23);
            this.txbMemo.TabIndex = 25;
            // 
            // bsTCompany
            // 
            this.bsTCompany.DataSource = typeof(Platform.LinQData.BusinessData.TCompany);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // UCCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbMemo);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.nudBalance);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.nudDiscount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.txbIndustry);
            this.Controls.Add(this.lblIndustry);
            this.Controls.Add(this.txbZipcode);
            this.Controls.Add(this.lblZipcode);
            this.Controls.Add(this.txbAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.cmbTown);
            this.Controls.Add(this.lblTown);
            this.Controls.Add(this.cmbCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.cmbProvince);
            this.Controls.Add(this.lblProvince);
            this.Controls.Add(this.cmbFType);
            this.Controls.Add(this.lblFType);
            this.Controls.Add(this.txbShortName);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.txbName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txbNo);
            this.Controls.Add(this.lblNo);
            this.Name = "UCCompany";
            this.Size = new System.Drawing.Size(1361, 136);
            ((System.ComponentModel.ISupportInitialize)(this.bsTCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource bsTCompany;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.TextBox txbNo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txbName;
        private System.Windows.Forms.Label lblShortName;
        private System.Windows.Forms.TextBox txbShortName;
        private System.Windows.Forms.Label lblFType;
        private System.Windows.Forms.ComboBox cmbFType;
        private System.Windows.Forms.Label lblProvince;
        private System.Windows.Forms.ComboBox cmbProvince;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.ComboBox cmbCity;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.ComboBox cmbTown;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txbAddress;
        private System.Windows.Forms.Label lblZipcode;
        private System.Windows.Forms.TextBox txbZipcode;
        private System.Windows.Forms.Label lblIndustry;
        private System.Windows.Forms.TextBox txbIndustry;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.NumericUpDown nudDiscount;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.NumericUpDown nudBalance;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TextBox txbMemo;
    }
}
