/*
 * Modal editor for one TLinkman record, shown through the embedded UCLinkman control. The
 * constructor hands the item to the control. OK writes it with Insert for New or update for
 * Update, and closes with OK only when that call returns true. There is no field check and no
 * message here, so a failed write just leaves the dialog open. Cancel, the Esc key and the
 * button's own DialogResult all close with Cancel.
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

    public class DlgLinkman : Form
    {
        private IContainer components = null;
        private TLinkman _item;
        private DoDataType _type;
        private Button btnCancel;
        private Button btnOK;
        private Panel panel1;
        public UCLinkman ucLinkman1;

        public DlgLinkman(TLinkman item, DoDataType type)
        {
            this.InitializeComponent();
            this.InitUI();
            this._item = item;
            this._type = type;
            // Only the item reaches the control; the mode stays in _type and is used only by the
            // OK handler.
            this.ucLinkman1.SetItem(this._item);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any mode other than New or Update falls through and does nothing, so the dialog
            // stays open.
            switch (this._type)
            {
                case DoDataType.New:
                    if (this._item.Insert())
                    {
                        base.DialogResult = DialogResult.OK;
                    }
                    return;

                case DoDataType.Update:
                    if (this._item.update())
                    {
                        base.DialogResult = DialogResult.OK;
                    }
                    return;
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

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.ucLinkman1 = new UCLinkman();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(4, 0x66);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x386, 0x2d);
            this.panel1.TabIndex = 3;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnCancel.ForeColor = SystemColors.WindowFrame;
            this.btnCancel.Location = new Point(0x1ef, 2);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(160, 40);
            this.btnCancel.TabIndex = 0x18;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnOK.ForeColor = SystemColors.HotTrack;
            this.btnOK.Location = new Point(0x14c, 2);
            this.btnOK.Margin = new Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(160, 40);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ucLinkman1.Dock = DockStyle.Fill;
            this.ucLinkman1.Location = new Point(4, 4);
            this.ucLinkman1.Margin = new Padding(5);
            this.ucLinkman1.Name = "ucLinkman1";
            this.ucLinkman1.Size = new Size(0x386, 0x8f);
            this.ucLinkman1.TabIndex = 0;
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x392, 0x97);
            base.Controls.Add(this.ucLinkman1);
            base.Controls.Add(this.panel1);
            this.Margin = new Padding(4);
            base.Name = "DlgLinkman";
            this.Padding = new Padding(4);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "联系人";
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void InitUI()
        {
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
