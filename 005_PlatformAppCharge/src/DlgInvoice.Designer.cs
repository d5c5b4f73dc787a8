namespace Platform.App.Charge
{
    partial class DlgInvoice
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnInputCZ = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txbCZKeyColumn = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOpenCZ = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGrid();
            this.txbCZTable = new System.Windows.Forms.TextBox();
            this.btnInput = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txbKeyColumn = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txbSheet = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInputCZ
            // 
            this.btnInputCZ.Location = new System.Drawing.Point(663, 52);
            this.btnInputCZ.Name = "btnInputCZ";
            this.btnInputCZ.Size = new System.Drawing.Size(87, 31);
            this.btnInputCZ.TabIndex = 15;
            this.btnInputCZ.Text = "确定导入";
            this.btnInputCZ.UseVisualStyleBackColor = true;
            this.btnInputCZ.Click += new System.EventHandler(this.btnInputCZ_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(294, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "关键字段";
            // 
            // txbCZKeyColumn
            // 
            this.txbCZKeyColumn.Location = new System.Drawing.Point(365, 54);
            this.txbCZKeyColumn.Name = "txbCZKeyColumn";
            this.txbCZKeyColumn.Size = new System.Drawing.Size(182, 21);
            this.txbCZKeyColumn.TabIndex = 13;
            this.txbCZKeyColumn.Text = "缴款书号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "财政专票Excel表名";
            // 
            // btnOpenCZ
            // 
            this.btnOpenCZ.Location = new System.Drawing.Point(566, 51);
            this.btnOpenCZ.Name = "btnOpenCZ";
            this.btnOpenCZ.Size = new System.Drawing.Size(82, 33);
            this.btnOpenCZ.TabIndex = 12;
            this.btnOpenCZ.Text = "打开Excel";
            this.btnOpenCZ.UseVisualStyleBackColor = true;
            this.btnOpenCZ.Click += new System.EventHandler(this.btnOpenCZ_Click);
            // 
            // dgv
            // 
            this.dgv.CaptionVisible = false;
            this.dgv.DataMember = "";
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgv.Location = new System.Drawing.Point(0, 99);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(986, 302);
            this.dgv.TabIndex = 10;
            // 
            // txbCZTable
            // 
            this.txbCZTable.Location = new System.Drawing.Point(115, 55);
            this.txbCZTable.Name = "txbCZTable";
            this.txbCZTable.Size = new System.Drawing.Size(159, 21);
            this.txbCZTable.TabIndex = 10;
            this.txbCZTable.Text = "new sheet 1";
            // 
            // btnInput
            // 
            this.btnInput.Location = new System.Drawing.Point(663, 9);
            this.btnInput.Name = "btnInput";
            this.btnInput.Size = new System.Drawing.Size(87, 31);
            this.btnInput.TabIndex = 9;
            this.btnInput.Text = "确定导入";
            this.btnInput.UseVisualStyleBackColor = true;
            this.btnInput.Click += new System.EventHandler(this.btnInput_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "关键字段";
            // 
            // txbKeyColumn
            // 
            this.txbKeyColumn.Location = new System.Drawing.Point(365, 11);
            this.txbKeyColumn.Name = "txbKeyColumn";
            this.txbKeyColumn.Size = new System.Drawing.Size(182, 21);
            this.txbKeyColumn.TabIndex = 7;
            this.txbKeyColumn.Text = "发票号码";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(566, 8);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(82, 33);
            this.btnOpen.TabIndex = 6;
            this.btnOpen.Text = "打开Excel";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "发票Excel表名";
            // 
            // txbSheet
            // 
            this.txbSheet.Location = new System.Drawing.Point(92, 12);
            this.txbSheet.Name = "txbSheet";
            this.txbSheet.Size = new System.Drawing.Size(182, 21);
            this.txbSheet.TabIndex = 4;
            this.txbSheet.Text = "发票列表";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnInputCZ);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txbCZKeyColumn);
            this.panel1.Controls.Add(this.btnOpenCZ);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txbCZTable);
            this.panel1.Controls.Add(this.btnInput);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txbKeyColumn);
            this.panel1.Controls.Add(this.btnOpen);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txbSheet);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(986, 99);
            this.panel1.TabIndex = 11;
            // 
            // DlgInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 401);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Name = "DlgInvoice";
            this.Text = "发票信息";
            this.Load += new System.EventHandler(this.DlgInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnInputCZ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbCZKeyColumn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnOpenCZ;
        private System.Windows.Forms.DataGrid dgv;
        private System.Windows.Forms.TextBox txbCZTable;
        private System.Windows.Forms.Button btnInput;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbKeyColumn;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbSheet;
        private System.Windows.Forms.Panel panel1;
    }
}
