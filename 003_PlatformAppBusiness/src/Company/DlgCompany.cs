/*
 * Modal editor for one TCompany record. The constructor prepares the embedded UCCompany control
 * and hands it the item and the New/Update mode. The OK handler checks the item, writes it with
 * Insert or update, and closes with OK only when the write succeeds. A failed write keeps the
 * dialog open and shows a message; for an update it looks the company number up again so the
 * message can name the other company already holding it. Cancel closes with DialogResult.Cancel
 * without touching the item.
 */
namespace Platform.App.Business.Company
{
    using Platform.Controls.Business;
    using Platform.LinQData;
    using Platform.LinQData.BusinessData;
    using Platform.LinQData.PublicData;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DlgCompany : Form
    {
        private IContainer components = null;
        /// <summary>
        /// The record being edited; it is public, so callers can read it after the dialog closes
        /// with OK.
        /// </summary>
        public TCompany _item;
        private DoDataType _type;
        private Button btnCancel;
        private Button btnOK;
        private Panel p_bottom;
        public UCCompany ucCompany1;

        public DlgCompany(TCompany item, DoDataType type)
        {
            this.InitializeComponent();
            this.InitUI();
            // Combo box data and the mode are set on the control before SetItem, so the item is
            // shown with its choices already loaded.
            this.ucCompany1.LoadComboBoxData();
            this.ucCompany1._type = type;
            this._item = item;
            this._type = type;
            this.ucCompany1.SetItem(this._item);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Name and No are read from _item itself, not from the text boxes. If either is empty,
            // the matching field is marked in error and the dialog stays open.
            if (string.IsNullOrEmpty(this._item.Name))
            {
                this.ucCompany1.SettxbNameEror();
            }
            else if (string.IsNullOrEmpty(this._item.No))
            {
                this.ucCompany1.SettxbNoEror();
            }
            else
            {
                switch (this._type)
                {
                    case DoDataType.New:
                        // A false result from Insert is reported to the user as duplicate
                        // information, and the dialog stays open for correction.
                        if (this._item.Insert())
                        {
                            base.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show("信息重复，请确认后再重新录入！");
                        }
                        break;

                    case DoDataType.Update:
                        if (!this._item.update())
                        {
                            // After a failed update the No is looked up again. If it belongs to a
                            // different ID, for example editing ID 5 to a number held by ID 9, the
                            // message names company 9. If no record or this same record holds it,
                            // a generic failure is shown.
                            TCompany item = TCompany.GetItem(this._item.No);
                            if (item == null)
                            {
                                MessageBox.Show("修改失败！");
                            }
                            else if (item.ID == this._item.ID)
                            {
                                MessageBox.Show("修改失败！");
                            }
                            else
                            {
                                MessageBox.Show("修改失败！企业编号已被：" + item.Name + "使用");
                            }
                        }
                        else
                        {
                            base.DialogResult = DialogResult.OK;
                        }
                        break;
                }
            }
        }

        private void DlgCompany_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.p_bottom = new Panel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.ucCompany1 = new UCCompany();
            this.p_bottom.SuspendLayout();
            base.SuspendLayout();
            this.p_bottom.Controls.Add(this.btnCancel);
            this.p_bottom.Controls.Add(this.btnOK);
            this.p_bottom.Dock = DockStyle.Bottom;
            this.p_bottom.Location = new Point(4, 0x8c);
            this.p_bottom.Margin = new Padding(4);
            this.p_bottom.Name = "p_bottom";
            this.p_bottom.Size = new Size(0x551, 0x2d);
            this.p_bottom.TabIndex = 2;
            this.btnCancel.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnCancel.ForeColor = SystemColors.WindowFrame;
            this.btnCancel.Location = new Point(0x2eb, 2);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(160, 40);
            this.btnCancel.TabIndex = 0x17;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnOK.ForeColor = SystemColors.HotTrack;
            this.btnOK.Location = new Point(520, 2);
            this.btnOK.Margin = new Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(160, 40);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ucCompany1.Dock = DockStyle.Fill;
            this.ucCompany1.Location = new Point(4, 4);
            this.ucCompany1.Margin = new Padding(5);
            this.ucCompany1.Name = "ucCompany1";
            this.ucCompany1.Size = new Size(0x551, 0x88);
            this.ucCompany1.TabIndex = 3;
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x561, 0xbd);
            base.Controls.Add(this.ucCompany1);
            base.Controls.Add(this.p_bottom);
            this.Margin = new Padding(4);
            base.Name = "DlgCompany";
            this.Padding = new Padding(4);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "客户";
            base.Load += new EventHandler(this.DlgCompany_Load);
            this.p_bottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void InitUI()
        {
            // Replaces the designer's button captions and adds icons loaded by key from SoftIcon;
            // this runs after InitializeComponent, so these values win.
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            this.btnOK.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("baocun").Icon.ToArray());
            this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOK.Text = "   确定";
            this.btnCancel.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("fangqibaocun").Icon.ToArray());
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.Text = "  取消";
        }
    }
}
