/*
 * Edits one TShelf owned by the caller. The constructor fills the category list from the TEnum
 * entries "货架分类" and copies the shelf's fields into the controls. OK checks the shelf number,
 * writes the fields back onto the same object and saves it. Cancel only sets the dialog result.
 */
using System;
using System.Windows.Forms;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;

namespace Platform.App.Apparatus.PrintForm
{
    /// <summary>
    /// 新建或编辑货架：确定时把输入写入传入的货架对象并保存（新建 Insert，编辑 update），保存成功才返回 OK。
    /// </summary>
    public partial class DlgShelf : Form
    {
        /// <summary>
        /// The caller's own instance. Edits land on it directly, so after OK the caller already
        /// holds the saved values.
        /// </summary>
        private readonly TShelf _shelf;
        private readonly DoDataType _type;

        public DlgShelf(TShelf shelf, DoDataType type)
        {
            InitializeComponent();
            InitUI();
            _shelf = shelf;
            _type = type;
            Text = type == DoDataType.DoAdd ? "新建货架" : "编辑货架";

            // The combo keeps the default DropDown style, so a typed category not in this list is
            // still accepted and saved from Text.
            foreach (TEnum item in TEnum.GetItem("货架分类"))
            {
                cmbShelfType.Items.Add(item.String);
            }
            cmbShelfType.Text = shelf.ShelfType;
            txbShelfNo.Text = shelf.ShelfNo;
            txbTitle.Text = shelf.Title;
            // NumericUpDown throws if Value falls outside Minimum..Maximum, so the stored order is
            // clamped first. Null shows as 0, and 250000 shows as 100000. The clamped value is
            // what gets saved on OK.
            nudListOrder.Value = Math.Max(nudListOrder.Minimum, Math.Min(nudListOrder.Maximum, shelf.ListOrder ?? 0));
        }

        private void InitUI()
        {
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the shelf number is required, and whitespace alone counts as empty. Category
            // and title may be blank.
            if (string.IsNullOrEmpty(txbShelfNo.Text.Trim()))
            {
                MessageBox.Show("货架号不能为空！");
                txbShelfNo.Focus();
                return;
            }
            // Snapshot taken before overwriting, so the failure path below can put the old values
            // back.
            string shelfType = _shelf.ShelfType, shelfNo = _shelf.ShelfNo, title = _shelf.Title;
            int? listOrder = _shelf.ListOrder;
            _shelf.ShelfType = cmbShelfType.Text;
            _shelf.ShelfNo = txbShelfNo.Text.Trim();
            _shelf.Title = txbTitle.Text;
            _shelf.ListOrder = (int)nudListOrder.Value;

            // Every type other than DoAdd takes the update path.
            bool ok = _type == DoDataType.DoAdd ? _shelf.Insert() : _shelf.update();
            if (ok)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // A failed save leaves the caller's object as it was.
            _shelf.ShelfType = shelfType;
            _shelf.ShelfNo = shelfNo;
            _shelf.Title = title;
            _shelf.ListOrder = listOrder;
            MessageBox.Show("保存失败！");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
