namespace Platform.WorkDay
{
    partial class FormSetHoliday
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsCmbYear = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tlsCmbMonth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsBtnInitHoliday = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tlsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tlsBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.tlsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.dgvHoliday = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoliday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsHoliday = new System.Windows.Forms.BindingSource(this.components);
            this.dSHoliday = new Platform.WorkDay.DSHoliday();
            this.dtpHoliday = new System.Windows.Forms.DateTimePicker();
            this.holidayTableAdapter = new Platform.WorkDay.DSHolidayTableAdapters.HolidayTableAdapter();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSHoliday)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsCmbYear,
            this.toolStripLabel1,
            this.tlsCmbMonth,
            this.toolStripLabel2,
            this.toolStripSeparator1,
            this.tlsBtnInitHoliday,
            this.toolStripSeparator2,
            this.tlsBtnEdit,
            this.tlsBtnDelete,
            this.tlsBtnUpdate,
            this.tlsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(6, 6);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(772, 29);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsCmbYear
            // 
            this.tlsCmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tlsCmbYear.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tlsCmbYear.Name = "tlsCmbYear";
            this.tlsCmbYear.Size = new System.Drawing.Size(80, 29);
            this.tlsCmbYear.SelectedIndexChanged += new System.EventHandler(this.tlsCmbYear_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(26, 26);
            this.toolStripLabel1.Text = "年";
            // 
            // tlsCmbMonth
            // 
            this.tlsCmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tlsCmbMonth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tlsCmbMonth.Items.AddRange(new object[] {
            "全部",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.tlsCmbMonth.Name = "tlsCmbMonth";
            this.tlsCmbMonth.Size = new System.Drawing.Size(75, 29);
            this.tlsCmbMonth.SelectedIndexChanged += new System.EventHandler(this.tlsCmbMonth_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(26, 26);
            this.toolStripLabel2.Text = "月";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tlsBtnInitHoliday
            // 
            this.tlsBtnInitHoliday.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnInitHoliday.Name = "tlsBtnInitHoliday";
            this.tlsBtnInitHoliday.Size = new System.Drawing.Size(62, 26);
            this.tlsBtnInitHoliday.Text = "初始化";
            this.tlsBtnInitHoliday.Click += new System.EventHandler(this.tlsBtnInitHoliday_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // tlsBtnEdit
            // 
            this.tlsBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnEdit.Name = "tlsBtnEdit";
            this.tlsBtnEdit.Size = new System.Drawing.Size(46, 26);
            this.tlsBtnEdit.Text = "编辑";
            this.tlsBtnEdit.Click += new System.EventHandler(this.tlsBtnEdit_Click);
            // 
            // tlsBtnDelete
            // 
            this.tlsBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnDelete.Name = "tlsBtnDelete";
            this.tlsBtnDelete.Size = new System.Drawing.Size(46, 26);
            this.tlsBtnDelete.Text = "删除";
            this.tlsBtnDelete.Click += new System.EventHandler(this.tlsBtnDelete_Click);
            // 
            // tlsBtnUpdate
            // 
            this.tlsBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnUpdate.Name = "tlsBtnUpdate";
            this.tlsBtnUpdate.Size = new System.Drawing.Size(46, 26);
            this.tlsBtnUpdate.Text = "更新";
            this.tlsBtnUpdate.Click += new System.EventHandler(this.tlsBtnUpdate_Click);
            // 
            // tlsBtnCancel
            // 
            this.tlsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnCancel.Name = "tlsBtnCancel";
            this.tlsBtnCancel.Size = new System.Drawing.Size(46, 26);
            this.tlsBtnCancel.Text = "取消";
            this.tlsBtnCancel.Click += new System.EventHandler(this.tlsBtnCancel_Click);
            // 
            // dgvHoliday
            // 
            this.dgvHoliday.AllowUserToDeleteRows = false;
            this.dgvHoliday.AllowUserToOrderColumns = true;
            this.dgvHoliday.AutoGenerateColumns = false;
            this.dgvHoliday.ColumnHeadersHeight = 32;
            this.dgvHoliday.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.colHoliday});
            this.dgvHoliday.DataSource = this.bsHoliday;
            this.dgvHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHoliday.Location = new System.Drawing.Point(6, 35);
            this.dgvHoliday.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvHoliday.Name = "dgvHoliday";
            this.dgvHoliday.RowTemplate.Height = 32;
            this.dgvHoliday.Size = new System.Drawing.Size(772, 520);
            this.dgvHoliday.TabIndex = 1;
            this.dgvHoliday.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoliday_CellClick);
            this.dgvHoliday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvHoliday_MouseDown);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colHoliday
            // 
            this.colHoliday.DataPropertyName = "Holiday";
            this.colHoliday.HeaderText = "节假日";
            this.colHoliday.Name = "colHoliday";
            this.colHoliday.ReadOnly = true;
            // 
            // bsHoliday
            // 
            this.bsHoliday.DataMember = "Holiday";
            this.bsHoliday.DataSource = this.dSHoliday;
            // 
            // dSHoliday
            // 
            this.dSHoliday.DataSetName = "DSHoliday";
            this.dSHoliday.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dtpHoliday
            // 
            this.dtpHoliday.Location = new System.Drawing.Point(187, 156);
            this.dtpHoliday.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dtpHoliday.Name = "dtpHoliday";
            this.dtpHoliday.Size = new System.Drawing.Size(215, 29);
            this.dtpHoliday.TabIndex = 2;
            this.dtpHoliday.Visible = false;
            this.dtpHoliday.ValueChanged += new System.EventHandler(this.dtpHoliday_ValueChanged);
            // 
            // holidayTableAdapter
            // 
            this.holidayTableAdapter.ClearBeforeFill = true;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(485, 99);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 3;
            this.monthCalendar1.Visible = false;
            // 
            // FormSetHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.dtpHoliday);
            this.Controls.Add(this.dgvHoliday);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormSetHoliday";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置节假日";
            this.Load += new System.EventHandler(this.FormSetHoliday_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSHoliday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tlsCmbYear;
        private System.Windows.Forms.ToolStripComboBox tlsCmbMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tlsBtnInitHoliday;
        private System.Windows.Forms.ToolStripButton tlsBtnUpdate;
        private System.Windows.Forms.ToolStripButton tlsBtnCancel;
        private System.Windows.Forms.DataGridView dgvHoliday;
        private System.Windows.Forms.ToolStripButton tlsBtnEdit;
        private System.Windows.Forms.DateTimePicker dtpHoliday;
        private DSHoliday dSHoliday;
        private System.Windows.Forms.BindingSource bsHoliday;
        private Platform.WorkDay.DSHolidayTableAdapters.HolidayTableAdapter holidayTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoliday;
        private System.Windows.Forms.ToolStripButton tlsBtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
    }
}
