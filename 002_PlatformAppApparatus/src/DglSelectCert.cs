/*
 * A modal dialog that lets the user look up records by the report number typed in the toolbar and
 * pick one. The search button binds the grid to whatever
 * CCertModifyInfo.GetCertModifyInfoFromCertDetail returns. Clicking a row's link column stores
 * that row's bound object in the public item field and sets DialogResult to OK, which closes the
 * form. The caller reads item after ShowDialog returns OK.
 */
namespace Platform.App.Apparatus
{
    using Platform.LinQData;
    using Platform.LinQData.ApparatusData;
    using Platform.LinQData.PublicData;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class DglSelectCert : Form
    {
        private IContainer components = null;
        private DataGridView dgvMain;
        /// <summary>
        /// Only a link click sets this. It stays null if the dialog closes any other way, so
        /// callers should check DialogResult first.
        /// </summary>
        public CCertModifyInfo item = null;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel3;
        private ToolStripTextBox txtCertNo;
        private ToolStripButton tlsBtnSearch;
        private DataGridViewLinkColumn cSelect;
        private DataGridViewTextBoxColumn cManuName;
        private DataGridViewTextBoxColumn cCertSign;
        private DataGridViewTextBoxColumn cTeamCode;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cType;
        private DataGridViewTextBoxColumn cSN;
        private DataGridViewTextBoxColumn cExcuteMan;
        private DataGridViewTextBoxColumn cCheckMan;
        private DataGridViewTextBoxColumn cApprove;
        private DataGridViewTextBoxColumn cOldFormNo;
        private DataGridViewTextBoxColumn cOldItemNo;
        private DataGridViewTextBoxColumn cOldCertNo;

        public DglSelectCert()
        {
            this.InitializeComponent();
            base.Icon = SoftIcon.GetIcon((Binary) SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            this.tlsBtnSearch.Image = SoftIcon.GetImage((Binary) SoftIcon.GetSoftIcon("chaxun").Icon.ToArray());
            this.tlsBtnSearch.ImageScaling = ToolStripItemImageScaling.None;
        }

        private void dgvMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int columnIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;
            // A row index of -1 means the header row. The column is matched by name, so the check
            // still works if columns are reordered.
            if ((rowIndex > -1) && (this.dgvMain.Columns[columnIndex].Name == "cSelect"))
            {
                DataGridViewRow row = this.dgvMain.Rows[e.RowIndex];
                // The cast assumes the grid's data source holds CCertModifyInfo objects, as the
                // search handler sets it.
                this.item = (CCertModifyInfo) row.DataBoundItem;
                base.DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The link column shows fixed text through UseColumnTextForLinkValue. The other columns
        /// bind to properties by DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip2 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel3 = new ToolStripLabel();
            this.txtCertNo = new ToolStripTextBox();
            this.tlsBtnSearch = new ToolStripButton();
            this.dgvMain = new DataGridView();
            this.cSelect = new DataGridViewLinkColumn();
            this.cManuName = new DataGridViewTextBoxColumn();
            this.cCertSign = new DataGridViewTextBoxColumn();
            this.cTeamCode = new DataGridViewTextBoxColumn();
            this.cName = new DataGridViewTextBoxColumn();
            this.cType = new DataGridViewTextBoxColumn();
            this.cSN = new DataGridViewTextBoxColumn();
            this.cExcuteMan = new DataGridViewTextBoxColumn();
            this.cCheckMan = new DataGridViewTextBoxColumn();
            this.cApprove = new DataGridViewTextBoxColumn();
            this.cOldFormNo = new DataGridViewTextBoxColumn();
            this.cOldItemNo = new DataGridViewTextBoxColumn();
            this.cOldCertNo = new DataGridViewTextBoxColumn();
            this.toolStrip2.SuspendLayout();
            ((ISupportInitialize) this.dgvMain).BeginInit();
            base.SuspendLayout();
            this.toolStrip2.Font = new Font("微软雅黑", 12f);
            this.toolStrip2.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripLabel3, this.txtCertNo, this.tlsBtnSearch });
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x310, 0x1c);
            this.toolStrip2.TabIndex = 0x1f8;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0, 0x19);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(0x4e, 0x19);
            this.toolStripLabel3.Text = "报告编号:";
            this.txtCertNo.AcceptsTab = true;
            this.txtCertNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtCertNo.Name = "txtCertNo";
            this.txtCertNo.Size = new Size(120, 0x1c);
            this.tlsBtnSearch.ImageTransparentColor = Color.Magenta;
            this.tlsBtnSearch.Name = "tlsBtnSearch";
            this.tlsBtnSearch.Size = new Size(0x43, 0x19);
            this.tlsBtnSearch.Text = "查询(&C)";
            this.tlsBtnSearch.Click += new EventHandler(this.tlsBtnSearch_Click);
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvMain.ColumnHeadersHeight = 30;
            this.dgvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMain.Columns.AddRange(new DataGridViewColumn[] { this.cSelect, this.cManuName, this.cCertSign, this.cTeamCode, this.cName, this.cType, this.cSN, this.cExcuteMan, this.cCheckMan, this.cApprove, this.cOldFormNo, this.cOldItemNo, this.cOldCertNo });
            this.dgvMain.Location = new Point(11, 0x21);
            this.dgvMain.Margin = new Padding(5);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersWidth = 0x33;
            this.dgvMain.RowTemplate.Height = 0x17;
            this.dgvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvMain.Size = new Size(0x2f7, 0x202);
            this.dgvMain.TabIndex = 0x1f9;
            this.dgvMain.CellContentClick += new DataGridViewCellEventHandler(this.dgvMain_CellContentClick);
            this.cSelect.HeaderText = "选择";
            this.cSelect.MinimumWidth = 6;
            this.cSelect.Name = "cSelect";
            this.cSelect.ReadOnly = true;
            this.cSelect.Text = "选择";
            this.cSelect.UseColumnTextForLinkValue = true;
            this.cSelect.Width = 60;
            this.cManuName.DataPropertyName = "ManuName";
            this.cManuName.HeaderText = "企业名称";
            this.cManuName.MinimumWidth = 6;
            this.cManuName.Name = "cManuName";
            this.cManuName.ReadOnly = true;
            this.cManuName.Width = 0x7d;
            this.cCertSign.DataPropertyName = "CertSign";
            this.cCertSign.HeaderText = "报告类型";
            this.cCertSign.MinimumWidth = 6;
            this.cCertSign.Name = "cCertSign";
            this.cCertSign.ReadOnly = true;
            this.cCertSign.Resizable = DataGridViewTriState.True;
            this.cCertSign.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cCertSign.Visible = false;
            this.cCertSign.Width = 0x7d;
            this.cTeamCode.DataPropertyName = "TeamCode";
            this.cTeamCode.HeaderText = "专业组";
            this.cTeamCode.MinimumWidth = 6;
            this.cTeamCode.Name = "cTeamCode";
            this.cTeamCode.ReadOnly = true;
            this.cTeamCode.Resizable = DataGridViewTriState.True;
            this.cTeamCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cTeamCode.Width = 0x7d;
            this.cName.DataPropertyName = "Name";
            this.cName.HeaderText = "样品名称";
            this.cName.MinimumWidth = 6;
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Width = 0x7d;
            this.cType.DataPropertyName = "Type";
            this.cType.HeaderText = "型号规格";
            this.cType.MinimumWidth = 6;
            this.cType.Name = "cType";
            this.cType.ReadOnly = true;
            this.cType.Width = 0x7d;
            this.cSN.DataPropertyName = "SN";
            this.cSN.HeaderText = "出厂编号";
            this.cSN.MinimumWidth = 6;
            this.cSN.Name = "cSN";
            this.cSN.ReadOnly = true;
            this.cSN.Width = 0x7d;
            this.cExcuteMan.DataPropertyName = "ExcuteMan";
            this.cExcuteMan.HeaderText = "检定员";
            this.cExcuteMan.MinimumWidth = 6;
            this.cExcuteMan.Name = "cExcuteMan";
            this.cExcuteMan.ReadOnly = true;
            this.cExcuteMan.Width = 0x7d;
            this.cCheckMan.DataPropertyName = "CheckMan";
            this.cCheckMan.HeaderText = "核验员";
            this.cCheckMan.MinimumWidth = 6;
            this.cCheckMan.Name = "cCheckMan";
            this.cCheckMan.ReadOnly = true;
            this.cCheckMan.Width = 0x7d;
            this.cApprove.DataPropertyName = "Approve";
            this.cApprove.HeaderText = "批准人";
            this.cApprove.MinimumWidth = 6;
            this.cApprove.Name = "cApprove";
            this.cApprove.ReadOnly = true;
            this.cApprove.Width = 0x7d;
            this.cOldFormNo.DataPropertyName = "OldFormNo";
            this.cOldFormNo.HeaderText = "订单号";
            this.cOldFormNo.MinimumWidth = 6;
            this.cOldFormNo.Name = "cOldFormNo";
            this.cOldFormNo.ReadOnly = true;
            this.cOldFormNo.Width = 0x7d;
            this.cOldItemNo.DataPropertyName = "OldItemNo";
            this.cOldItemNo.HeaderText = "序号";
            this.cOldItemNo.MinimumWidth = 6;
            this.cOldItemNo.Name = "cOldItemNo";
            this.cOldItemNo.ReadOnly = true;
            this.cOldItemNo.Width = 0x7d;
            this.cOldCertNo.DataPropertyName = "OldCertNo";
            this.cOldCertNo.HeaderText = "旧报告号";
            this.cOldCertNo.MinimumWidth = 6;
            this.cOldCertNo.Name = "cOldCertNo";
            this.cOldCertNo.ReadOnly = true;
            this.cOldCertNo.Width = 0x7d;
            base.AutoScaleDimensions = new SizeF(10f, 21f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x310, 0x231);
            base.Controls.Add(this.dgvMain);
            base.Controls.Add(this.toolStrip2);
            base.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Margin = new Padding(5);
            base.Name = "DglSelectCert";
            this.Text = "选择报告";
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((ISupportInitialize) this.dgvMain).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void tlsBtnSearch_Click(object sender, EventArgs e)
        {
            // Each search replaces the whole data source. The typed text is passed through
            // unchanged, even when empty.
            this.dgvMain.DataSource = CCertModifyInfo.GetCertModifyInfoFromCertDetail(this.txtCertNo.Text);
        }
    }
}
