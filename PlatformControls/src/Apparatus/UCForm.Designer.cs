namespace Platform.Controls.Apparatus
{
    partial class UCForm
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
            this.bsTForm = new System.Windows.Forms.BindingSource(this.components);
            this.bsTCompany = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblFormNo = new System.Windows.Forms.Label();
            this.txbFormNo = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblTestType = new System.Windows.Forms.Label();
            this.cmbTestType = new System.Windows.Forms.ComboBox();
            this.lblDateReceive = new System.Windows.Forms.Label();
            this.dtpDateReceive = new System.Windows.Forms.DateTimePicker();
            this.lblName = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.lblCompanyNo = new System.Windows.Forms.Label();
            this.txbCompanyNo = new System.Windows.Forms.TextBox();
            this.lblFType = new System.Windows.Forms.Label();
            this.cmbFType = new System.Windows.Forms.ComboBox();
            this.lblCertCompanyName = new System.Windows.Forms.Label();
            this.txbCertCompanyName = new System.Windows.Forms.TextBox();
            this.lblShortName = new System.Windows.Forms.Label();
            this.txbShortName = new System.Windows.Forms.TextBox();
            this.lblIndustry = new System.Windows.Forms.Label();
            this.txbIndustry = new System.Windows.Forms.TextBox();
            this.lblCertCompanyAddress = new System.Windows.Forms.Label();
            this.txbCertCompanyAddress = new System.Windows.Forms.TextBox();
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
            this.lblLinkName = new System.Windows.Forms.Label();
            this.txbLinkName = new System.Windows.Forms.TextBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.txbDepartment = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txbTel = new System.Windows.Forms.TextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txbMobile = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txbFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txbEmail = new System.Windows.Forms.TextBox();
            this.lblBillType = new System.Windows.Forms.Label();
            this.cmbBillType = new System.Windows.Forms.ComboBox();
            this.lblBillName = new System.Windows.Forms.Label();
            this.txbBillName = new System.Windows.Forms.TextBox();
            this.lblFeeDiscount = new System.Windows.Forms.Label();
            this.nudFeeDiscount = new System.Windows.Forms.NumericUpDown();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.nudDiscount = new System.Windows.Forms.NumericUpDown();
            this.lblRequire = new System.Windows.Forms.Label();
            this.txbRequire = new System.Windows.Forms.TextBox();
            this.chkIsPostBack = new System.Windows.Forms.CheckBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txbRemark = new System.Windows.Forms.TextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txbMemo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsTForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFeeDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormNo
            // 
            this.lblFormNo.Location = new System.Drawing.Point(4, 10);
            this.lblFormNo.Name = "lblFormNo";
            this.lblFormNo.Size = new System.Drawing.Size(76, 22);
            this.lblFormNo.TabIndex = 0;
            this.lblFormNo.Text = "订单号";
            this.lblFormNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbFormNo
            // 
            this.txbFormNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "FormNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbFormNo.Location = new System.Drawing.Point(84, 6);
            this.txbFormNo.Name = "txbFormNo";
            this.txbFormNo.Size = new System.Drawing.Size(155, 28);
            this.txbFormNo.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(247, 10);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(76, 22);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "订单类型";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbType
            // 
            this.cmbType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "Type", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(327, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(155, 28);
            this.cmbType.TabIndex = 3;
            // 
            // lblTestType
            // 
            this.lblTestType.Location = new System.Drawing.Point(490, 10);
            this.lblTestType.Name = "lblTestType";
            this.lblTestType.Size = new System.Drawing.Size(76, 22);
            this.lblTestType.TabIndex = 4;
            this.lblTestType.Text = "检测类型";
            this.lblTestType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTestType
            // 
            this.cmbTestType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "TestType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTestType.FormattingEnabled = true;
            this.cmbTestType.Location = new System.Drawing.Point(570, 6);
            this.cmbTestType.Name = "cmbTestType";
            this.cmbTestType.Size = new System.Drawing.Size(155, 28);
            this.cmbTestType.TabIndex = 5;
            // 
            // lblDateReceive
            // 
            this.lblDateReceive.Location = new System.Drawing.Point(733, 10);
            this.lblDateReceive.Name = "lblDateReceive";
            this.lblDateReceive.Size = new System.Drawing.Size(76, 22);
            this.lblDateReceive.TabIndex = 6;
            this.lblDateReceive.Text = "收件日期";
            this.lblDateReceive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateReceive
            // 
            this.dtpDateReceive.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTForm, "DateReceive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDateReceive.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateReceive.Location = new System.Drawing.Point(813, 6);
            this.dtpDateReceive.Name = "dtpDateReceive";
            this.dtpDateReceive.Size = new System.Drawing.Size(155, 28);
            this.dtpDateReceive.TabIndex = 7;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(4, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(76, 22);
            this.lblName.TabIndex = 8;
            this.lblName.Text = "单位名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbName
            // 
            this.txbName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "CompanyName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbName.Location = new System.Drawing.Point(84, 36);
            this.txbName.Name = "txbName";
            this.txbName.Size = new System.Drawing.Size(398, 28);
            this.txbName.TabIndex = 9;
            // 
            // lblCompanyNo
            // 
            this.lblCompanyNo.Location = new System.Drawing.Point(490, 40);
            this.lblCompanyNo.Name = "lblCompanyNo";
            this.lblCompanyNo.Size = new System.Drawing.Size(76, 22);
            this.lblCompanyNo.TabIndex = 10;
            this.lblCompanyNo.Text = "企业代码";
            this.lblCompanyNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbCompanyNo
            // 
            this.txbCompanyNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "CompanyNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbCompanyNo.Location = new System.Drawing.Point(570, 36);
            this.txbCompanyNo.Name = "txbCompanyNo";
            this.txbCompanyNo.Size = new System.Drawing.Size(155, 28);
            this.txbCompanyNo.TabIndex = 11;
            // 
            // lblFType
            // 
            this.lblFType.Location = new System.Drawing.Point(733, 40);
            this.lblFType.Name = "lblFType";
            this.lblFType.Size = new System.Drawing.Size(76, 22);
            this.lblFType.TabIndex = 12;
            this.lblFType.Text = "企业类型";
            this.lblFType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFType
            // 
            this.cmbFType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsTCompany, "FType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFType.FormattingEnabled = true;
            this.cmbFType.Location = new System.Drawing.Point(813, 36);
            this.cmbFType.Name = "cmbFType";
            this.cmbFType.Size = new System.Drawing.Size(155, 28);
            this.cmbFType.TabIndex = 13;
            // 
            // lblCertCompanyName
            // 
            this.lblCertCompanyName.Location = new System.Drawing.Point(4, 70);
            this.lblCertCompanyName.Name = "lblCertCompanyName";
            this.lblCertCompanyName.Size = new System.Drawing.Size(76, 22);
            this.lblCertCompanyName.TabIndex = 14;
            this.lblCertCompanyName.Text = "报告单位";
            this.lblCertCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbCertCompanyName
            // 
            this.txbCertCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "CertCompanyName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbCertCompanyName.Location = new System.Drawing.Point(84, 66);
            this.txbCertCompanyName.Name = "txbCertCompanyName";
            this.txbCertCompanyName.Size = new System.Drawing.Size(398, 28);
            this.txbCertCompanyName.TabIndex = 15;
            // 
            // lblShortName
            // 
            this.lblShortName.Location = new System.Drawing.Point(490, 70);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(76, 22);
            this.lblShortName.TabIndex = 16;
            this.lblShortName.Text = "简称";
            this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbShortName
            // 
            this.txbShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "ShortName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbShortName.Location = new System.Drawing.Point(570, 66);
            this.txbShortName.Name = "txbShortName";
            this.txbShortName.Size = new System.Drawing.Size(155, 28);
            this.txbShortName.TabIndex = 17;
            // 
            // lblIndustry
            // 
            this.lblIndustry.Location = new System.Drawing.Point(733, 70);
            this.lblIndustry.Name = "lblIndustry";
            this.lblIndustry.Size = new System.Drawing.Size(76, 22);
            this.lblIndustry.TabIndex = 18;
            this.lblIndustry.Text = "行业";
            this.lblIndustry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbIndustry
            // 
            this.txbIndustry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Industry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbIndustry.Location = new System.Drawing.Point(813, 66);
            this.txbIndustry.Name = "txbIndustry";
            this.txbIndustry.Size = new System.Drawing.Size(155, 28);
            this.txbIndustry.TabIndex = 19;
            // 
            // lblCertCompanyAddress
            // 
            this.lblCertCompanyAddress.Location = new System.Drawing.Point(4, 100);
            this.lblCertCompanyAddress.Name = "lblCertCompanyAddress";
            this.lblCertCompanyAddress.Size = new System.Drawing.Size(76, 22);
            this.lblCertCompanyAddress.TabIndex = 20;
            this.lblCertCompanyAddress.Text = "报告地址";
            this.lblCertCompanyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbCertCompanyAddress
            // 
            this.txbCertCompanyAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "CertCompanyAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbCertCompanyAddress.Location = new System.Drawing.Point(84, 96);
            this.txbCertCompanyAddress.Name = "txbCertCompanyAddress";
            this.txbCertCompanyAddress.Size = new System.Drawing.Size(398, 28);
            this.txbCertCompanyAddress.TabIndex = 21;
            // 
            // lblProvince
            // 
            this.lblProvince.Location = new System.Drawing.Point(490, 100);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(76, 22);
            this.lblProvince.TabIndex = 22;
            this.lblProvince.Text = "省";
            this.lblProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbProvince
            // 
            this.cmbProvince.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Province", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbProvince.FormattingEnabled = true;
            this.cmbProvince.Location = new System.Drawing.Point(570, 96);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Size = new System.Drawing.Size(155, 28);
            this.cmbProvince.TabIndex = 23;
            this.cmbProvince.SelectedIndexChanged += new System.EventHandler(this.cmbProvince_SelectedIndexChanged);
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(733, 100);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(76, 22);
            this.lblCity.TabIndex = 24;
            this.lblCity.Text = "市";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCity
            // 
            this.cmbCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "City", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(813, 96);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(155, 28);
            this.cmbCity.TabIndex = 25;
            this.cmbCity.SelectedIndexChanged += new System.EventHandler(this.cmbCity_SelectedIndexChanged);
            // 
            // lblTown
            // 
            this.lblTown.Location = new System.Drawing.Point(4, 130);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(76, 22);
            this.lblTown.TabIndex = 26;
            this.lblTown.Text = "区/县";
            this.lblTown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTown
            // 
            this.cmbTown.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Town", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTown.FormattingEnabled = true;
            this.cmbTown.Location = new System.Drawing.Point(84, 126);
            this.cmbTown.Name = "cmbTown";
            this.cmbTown.Size = new System.Drawing.Size(155, 28);
            this.cmbTown.TabIndex = 27;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(247, 130);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(76, 22);
            this.lblAddress.TabIndex = 28;
            this.lblAddress.Text = "地址";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbAddress
            // 
            this.txbAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbAddress.Location = new System.Drawing.Point(327, 126);
            this.txbAddress.Name = "txbAddress";
            this.txbAddress.Size = new System.Drawing.Size(398, 28);
            this.txbAddress.TabIndex = 29;
            // 
            // lblZipcode
            // 
            this.lblZipcode.Location = new System.Drawing.Point(733, 130);
            this.lblZipcode.Name = "lblZipcode";
            this.lblZipcode.Size = new System.Drawing.Size(76, 22);
            this.lblZipcode.TabIndex = 30;
            this.lblZipcode.Text = "邮编";
            this.lblZipcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbZipcode
            // 
            this.txbZipcode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Zipcode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbZipcode.Location = new System.Drawing.Point(813, 126);
            this.txbZipcode.Name = "txbZipcode";
            this.txbZipcode.Size = new System.Drawing.Size(155, 28);
            this.txbZipcode.TabIndex = 31;
            // 
            // lblLinkName
            // 
            this.lblLinkName.Location = new System.Drawing.Point(4, 160);
            this.lblLinkName.Name = "lblLinkName";
            this.lblLinkName.Size = new System.Drawing.Size(76, 22);
            this.lblLinkName.TabIndex = 32;
            this.lblLinkName.Text = "联系人";
            this.lblLinkName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbLinkName
            // 
            this.txbLinkName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "LinkName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbLinkName.Location = new System.Drawing.Point(84, 156);
            this.txbLinkName.Name = "txbLinkName";
            this.txbLinkName.Size = new System.Drawing.Size(155, 28);
            this.txbLinkName.TabIndex = 33;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(247, 160);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(76, 22);
            this.lblDepartment.TabIndex = 34;
            this.lblDepartment.Text = "部门";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbDepartment
            // 
            this.txbDepartment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "Department", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbDepartment.Location = new System.Drawing.Point(327, 156);
            this.txbDepartment.Name = "txbDepartment";
            this.txbDepartment.Size = new System.Drawing.Size(155, 28);
            this.txbDepartment.TabIndex = 35;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(490, 160);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(76, 22);
            this.lblTel.TabIndex = 36;
            this.lblTel.Text = "电话";
            this.lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbTel
            // 
            this.txbTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "Tel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbTel.Location = new System.Drawing.Point(570, 156);
            this.txbTel.Name = "txbTel";
            this.txbTel.Size = new System.Drawing.Size(155, 28);
            this.txbTel.TabIndex = 37;
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new System.Drawing.Point(733, 160);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(76, 22);
            this.lblMobile.TabIndex = 38;
            this.lblMobile.Text = "手机";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbMobile
            // 
            this.txbMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "Mobile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbMobile.Location = new System.Drawing.Point(813, 156);
            this.txbMobile.Name = "txbMobile";
            this.txbMobile.Size = new System.Drawing.Size(155, 28);
            this.txbMobile.TabIndex = 39;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(4, 190);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(76, 22);
            this.lblFax.TabIndex = 40;
            this.lblFax.Text = "传真";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbFax
            // 
            this.txbFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "Fax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbFax.Location = new System.Drawing.Point(84, 186);
            this.txbFax.Name = "txbFax";
            this.txbFax.Size = new System.Drawing.Size(155, 28);
            this.txbFax.TabIndex = 41;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(247, 190);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(76, 22);
            this.lblEmail.TabIndex = 42;
            this.lblEmail.Text = "邮箱";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbEmail
            // 
            this.txbEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbEmail.Location = new System.Drawing.Point(327, 186);
            this.txbEmail.Name = "txbEmail";
            this.txbEmail.Size = new System.Drawing.Size(155, 28);
            this.txbEmail.TabIndex = 43;
            // 
            // lblBillType
            // 
            this.lblBillType.Location = new System.Drawing.Point(490, 190);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(76, 22);
            this.lblBillType.TabIndex = 44;
            this.lblBillType.Text = "发票类型";
            this.lblBillType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBillType
            // 
            this.cmbBillType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "BillType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.Location = new System.Drawing.Point(570, 186);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(155, 28);
            this.cmbBillType.TabIndex = 45;
            // 
            // lblBillName
            // 
            this.lblBillName.Location = new System.Drawing.Point(733, 190);
            this.lblBillName.Name = "lblBillName";
            this.lblBillName.Size = new System.Drawing.Size(76, 22);
            this.lblBillName.TabIndex = 46;
            this.lblBillName.Text = "发票抬头";
            this.lblBillName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbBillName
            // 
            this.txbBillName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "BillName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbBillName.Location = new System.Drawing.Point(813, 186);
            this.txbBillName.Name = "txbBillName";
            this.txbBillName.Size = new System.Drawing.Size(155, 28);
            this.txbBillName.TabIndex = 47;
            // 
            // lblFeeDiscount
            // 
            this.lblFeeDiscount.Location = new System.Drawing.Point(4, 220);
            this.lblFeeDiscount.Name = "lblFeeDiscount";
            this.lblFeeDiscount.Size = new System.Drawing.Size(76, 22);
            this.lblFeeDiscount.TabIndex = 48;
            this.lblFeeDiscount.Text = "折扣(%)";
            this.lblFeeDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudFeeDiscount
            // 
            this.nudFeeDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTForm, "FeeDiscount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudFeeDiscount.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudFeeDiscount.Location = new System.Drawing.Point(84, 216);
            this.nudFeeDiscount.Name = "nudFeeDiscount";
            this.nudFeeDiscount.Size = new System.Drawing.Size(155, 28);
            this.nudFeeDiscount.TabIndex = 49;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(247, 220);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(76, 22);
            this.lblDiscount.TabIndex = 50;
            this.lblDiscount.Text = "企业折扣";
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
            this.nudDiscount.Location = new System.Drawing.Point(327, 216);
            this.nudDiscount.Name = "nudDiscount";
            this.nudDiscount.Size = new System.Drawing.Size(155, 28);
            this.nudDiscount.TabIndex = 51;
            // 
            // lblRequire
            // 
            this.lblRequire.Location = new System.Drawing.Point(490, 220);
            this.lblRequire.Name = "lblRequire";
            this.lblRequire.Size = new System.Drawing.Size(76, 22);
            this.lblRequire.TabIndex = 52;
            this.lblRequire.Text = "要求";
            this.lblRequire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbRequire
            // 
            this.txbRequire.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "Require", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbRequire.Location = new System.Drawing.Point(570, 216);
            this.txbRequire.Name = "txbRequire";
            this.txbRequire.Size = new System.Drawing.Size(155, 28);
            this.txbRequire.TabIndex = 53;
            // 
            // chkIsPostBack
            // 
            this.chkIsPostBack.AutoSize = true;
            this.chkIsPostBack.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsTForm, "IsPostBack", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIsPostBack.Location = new System.Drawing.Point(813, 216);
            this.chkIsPostBack.Name = "chkIsPostBack";
            this.chkIsPostBack.Size = new System.Drawing.Size(80, 28);
            this.chkIsPostBack.TabIndex = 54;
            this.chkIsPostBack.Text = "回寄";
            this.chkIsPostBack.UseVisualStyleBackColor = true;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(4, 250);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(76, 22);
            this.lblRemark.TabIndex = 55;
            this.lblRemark.Text = "备注";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbRemark
            // 
            this.txbRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTForm, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbRemark.Location = new System.Drawing.Point(84, 246);
            this.txbRemark.Name = "txbRemark";
            this.txbRemark.Size = new System.Drawing.Size(398, 28);
            this.txbRemark.TabIndex = 56;
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(490, 250);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(76, 22);
            this.lblMemo.TabIndex = 57;
            this.lblMemo.Text = "企业备注";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbMemo
            // 
            this.txbMemo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTCompany, "Memo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txbMemo.Location = new System.Drawing.Point(570, 246);
            this.txbMemo.Name = "txbMemo";
            this.txbMemo.Size = new System.Drawing.Size(398, 28);
            this.txbMemo.TabIndex = 58;
            // 
            // bsTForm
            // 
            this.bsTForm.DataSource = typeof(Platform.LinQData.ApparatusData.TForm);
            // 
            // bsTCompany
            // 
            this.bsTCompany.DataSource = typeof(Platform.LinQData.BusinessData.TCompany);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // UCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.txbMemo);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.txbRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.chkIsPostBack);
            this.Controls.Add(this.txbRequire);
            this.Controls.Add(this.lblRequire);
            this.Controls.Add(this.nudDiscount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.nudFeeDiscount);
            this.Controls.Add(this.lblFeeDiscount);
            this.Controls.Add(this.txbBillName);
            this.Controls.Add(this.lblBillName);
            this.Controls.Add(this.cmbBillType);
            this.Controls.Add(this.lblBillType);
            this.Controls.Add(this.txbEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txbFax);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txbMobile);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txbTel);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.txbDepartment);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.txbLinkName);
            this.Controls.Add(this.lblLinkName);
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
            this.Controls.Add(this.txbCertCompanyAddress);
            this.Controls.Add(this.lblCertCompanyAddress);
            this.Controls.Add(this.txbIndustry);
            this.Controls.Add(this.lblIndustry);
            this.Controls.Add(this.txbShortName);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.txbCertCompanyName);
            this.Controls.Add(this.lblCertCompanyName);
            this.Controls.Add(this.cmbFType);
            this.Controls.Add(this.lblFType);
            this.Controls.Add(this.txbCompanyNo);
            this.Controls.Add(this.lblCompanyNo);
            this.Controls.Add(this.txbName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.dtpDateReceive);
            this.Controls.Add(this.lblDateReceive);
            this.Controls.Add(this.cmbTestType);
            this.Controls.Add(this.lblTestType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txbFormNo);
            this.Controls.Add(this.lblFormNo);
            this.Name = "UCForm";
            this.Size = new System.Drawing.Size(976, 283);
            ((System.ComponentModel.ISupportInitialize)(this.bsTForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFeeDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiscount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource bsTForm;
        public System.Windows.Forms.BindingSource bsTCompany;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblFormNo;
        private System.Windows.Forms.TextBox txbFormNo;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblTestType;
        private System.Windows.Forms.ComboBox cmbTestType;
        private System.Windows.Forms.Label lblDateReceive;
        private System.Windows.Forms.DateTimePicker dtpDateReceive;
        private System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox txbName;
        private System.Windows.Forms.Label lblCompanyNo;
        private System.Windows.Forms.TextBox txbCompanyNo;
        private System.Windows.Forms.Label lblFType;
        public System.Windows.Forms.ComboBox cmbFType;
        private System.Windows.Forms.Label lblCertCompanyName;
        private System.Windows.Forms.TextBox txbCertCompanyName;
        private System.Windows.Forms.Label lblShortName;
        private System.Windows.Forms.TextBox txbShortName;
        private System.Windows.Forms.Label lblIndustry;
        private System.Windows.Forms.TextBox txbIndustry;
        private System.Windows.Forms.Label lblCertCompanyAddress;
        private System.Windows.Forms.TextBox txbCertCompanyAddress;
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
        private System.Windows.Forms.Label lblLinkName;
        private System.Windows.Forms.TextBox txbLinkName;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.TextBox txbDepartment;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox txbTel;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txbMobile;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txbFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txbEmail;
        private System.Windows.Forms.Label lblBillType;
        private System.Windows.Forms.ComboBox cmbBillType;
        private System.Windows.Forms.Label lblBillName;
        private System.Windows.Forms.TextBox txbBillName;
        private System.Windows.Forms.Label lblFeeDiscount;
        private System.Windows.Forms.NumericUpDown nudFeeDiscount;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.NumericUpDown nudDiscount;
        private System.Windows.Forms.Label lblRequire;
        private System.Windows.Forms.TextBox txbRequire;
        private System.Windows.Forms.CheckBox chkIsPostBack;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txbRemark;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TextBox txbMemo;
    }
}
