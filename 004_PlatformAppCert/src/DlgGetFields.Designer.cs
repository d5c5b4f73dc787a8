namespace Platform.App.Cert
{
    partial class DlgGetFields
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
            this.button1 = new System.Windows.Forms.Button();
            this.chkCompany = new System.Windows.Forms.CheckBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkAddress = new System.Windows.Forms.CheckBox();
            this.chkProductNo = new System.Windows.Forms.CheckBox();
            this.chkModel = new System.Windows.Forms.CheckBox();
            this.chkAppa = new System.Windows.Forms.CheckBox();
            this.chkEquipmentNo = new System.Windows.Forms.CheckBox();
            this.chkManufacturer = new System.Windows.Forms.CheckBox();
            this.chkFinishDate = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.chkPlace = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(159, 206);
            this.button1.Margin = new System.Windows.Forms.Padding(5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 34);
            this.button1.TabIndex = 16;
            this.button1.Text = "确定(&O)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chkCompany
            // 
            this.chkCompany.AutoSize = true;
            this.chkCompany.Location = new System.Drawing.Point(5, 5);
            this.chkCompany.Margin = new System.Windows.Forms.Padding(5);
            this.chkCompany.Name = "chkCompany";
            this.chkCompany.Size = new System.Drawing.Size(77, 25);
            this.chkCompany.TabIndex = 1;
            this.chkCompany.Tag = "IsCopyCompany";
            this.chkCompany.Text = "委托方";
            this.chkCompany.UseVisualStyleBackColor = true;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(8, 212);
            this.chkAll.Margin = new System.Windows.Forms.Padding(5);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(61, 25);
            this.chkAll.TabIndex = 15;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.chkCompany, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkAddress, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkProductNo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkModel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkAppa, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkEquipmentNo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkManufacturer, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkFinishDate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkPlace, 2, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(396, 193);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // chkAddress
            // 
            this.chkAddress.AutoSize = true;
            this.chkAddress.Location = new System.Drawing.Point(136, 5);
            this.chkAddress.Margin = new System.Windows.Forms.Padding(5);
            this.chkAddress.Name = "chkAddress";
            this.chkAddress.Size = new System.Drawing.Size(61, 25);
            this.chkAddress.TabIndex = 2;
            this.chkAddress.Tag = "IsCopyAddress";
            this.chkAddress.Text = "地址";
            this.chkAddress.UseVisualStyleBackColor = true;
            // 
            // chkProductNo
            // 
            this.chkProductNo.AutoSize = true;
            this.chkProductNo.Location = new System.Drawing.Point(268, 53);
            this.chkProductNo.Margin = new System.Windows.Forms.Padding(5);
            this.chkProductNo.Name = "chkProductNo";
            this.chkProductNo.Size = new System.Drawing.Size(93, 25);
            this.chkProductNo.TabIndex = 5;
            this.chkProductNo.Tag = "IsCopySerialNo";
            this.chkProductNo.Text = "出厂编号";
            this.chkProductNo.UseVisualStyleBackColor = true;
            // 
            // chkModel
            // 
            this.chkModel.AutoSize = true;
            this.chkModel.Location = new System.Drawing.Point(136, 53);
            this.chkModel.Margin = new System.Windows.Forms.Padding(5);
            this.chkModel.Name = "chkModel";
            this.chkModel.Size = new System.Drawing.Size(93, 25);
            this.chkModel.TabIndex = 4;
            this.chkModel.Tag = "IsCopyModel";
            this.chkModel.Text = "型号规格";
            this.chkModel.UseVisualStyleBackColor = true;
            // 
            // chkAppa
            // 
            this.chkAppa.AutoSize = true;
            this.chkAppa.Location = new System.Drawing.Point(5, 53);
            this.chkAppa.Margin = new System.Windows.Forms.Padding(5);
            this.chkAppa.Name = "chkAppa";
            this.chkAppa.Size = new System.Drawing.Size(93, 25);
            this.chkAppa.TabIndex = 3;
            this.chkAppa.Tag = "IsCopyAppa";
            this.chkAppa.Text = "样品名称";
            this.chkAppa.UseVisualStyleBackColor = true;
            // 
            // chkEquipmentNo
            // 
            this.chkEquipmentNo.AutoSize = true;
            this.chkEquipmentNo.Location = new System.Drawing.Point(5, 101);
            this.chkEquipmentNo.Margin = new System.Windows.Forms.Padding(5);
            this.chkEquipmentNo.Name = "chkEquipmentNo";
            this.chkEquipmentNo.Size = new System.Drawing.Size(77, 25);
            this.chkEquipmentNo.TabIndex = 11;
            this.chkEquipmentNo.Tag = "IsCopyEquipmentNo";
            this.chkEquipmentNo.Text = "设备号";
            this.chkEquipmentNo.UseVisualStyleBackColor = true;
            // 
            // chkManufacturer
            // 
            this.chkManufacturer.AutoSize = true;
            this.chkManufacturer.Location = new System.Drawing.Point(136, 101);
            this.chkManufacturer.Margin = new System.Windows.Forms.Padding(5);
            this.chkManufacturer.Name = "chkManufacturer";
            this.chkManufacturer.Size = new System.Drawing.Size(93, 25);
            this.chkManufacturer.TabIndex = 6;
            this.chkManufacturer.Tag = "IsCopyFactory";
            this.chkManufacturer.Text = "制造厂家";
            this.chkManufacturer.UseVisualStyleBackColor = true;
            // 
            // chkFinishDate
            // 
            this.chkFinishDate.AutoSize = true;
            this.chkFinishDate.Location = new System.Drawing.Point(268, 5);
            this.chkFinishDate.Margin = new System.Windows.Forms.Padding(5);
            this.chkFinishDate.Name = "chkFinishDate";
            this.chkFinishDate.Size = new System.Drawing.Size(93, 25);
            this.chkFinishDate.TabIndex = 12;
            this.chkFinishDate.Tag = "IsCopyFinishDate";
            this.chkFinishDate.Text = "检测日期";
            this.chkFinishDate.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(284, 206);
            this.button2.Margin = new System.Windows.Forms.Padding(5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(115, 34);
            this.button2.TabIndex = 17;
            this.button2.Text = "取消(&C)";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // chkPlace
            // 
            this.chkPlace.AutoSize = true;
            this.chkPlace.Location = new System.Drawing.Point(268, 101);
            this.chkPlace.Margin = new System.Windows.Forms.Padding(5);
            this.chkPlace.Name = "chkPlace";
            this.chkPlace.Size = new System.Drawing.Size(93, 25);
            this.chkPlace.TabIndex = 13;
            this.chkPlace.Tag = "IsCopyPlace";
            this.chkPlace.Text = "检验地点";
            this.chkPlace.UseVisualStyleBackColor = true;
            // 
            // DlgGetFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 248);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.button2);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "DlgGetFields";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辅助设置";
            this.Load += new System.EventHandler(this.DlgGetFields_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chkCompany;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkAddress;
        private System.Windows.Forms.CheckBox chkProductNo;
        private System.Windows.Forms.CheckBox chkModel;
        private System.Windows.Forms.CheckBox chkAppa;
        private System.Windows.Forms.CheckBox chkEquipmentNo;
        private System.Windows.Forms.CheckBox chkManufacturer;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox chkFinishDate;
        private System.Windows.Forms.CheckBox chkPlace;
    }
}
