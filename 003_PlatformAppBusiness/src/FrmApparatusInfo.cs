/*
 * Edits the Apparatus object the caller passes in and closes with DialogResult.OK without saving
 * it. In Modify mode the constructor first copies the stored record, found by the object's ID,
 * onto that same object, so the editor opens on stored values. If no stored record exists, the
 * passed values are kept. SetItem only appends the quotation number and company to the title, so
 * it must be called after the constructor has set the base title.
 */
using System;
using System.Windows.Forms;
using Platform.LinQData;
using Platform.LinQData.BusinessData;
using Platform.LinQData.PublicData;

namespace Platform.App.Business
{
    /// <summary>
    /// 样品信息对话框：编辑传入的样品对象，确定时不保存（新增由调用方插入，修改由调用方更新）。
    /// 修改时调用方只给出样品 ID，先读出已存的样品再编辑。
    /// </summary>
    public partial class FrmApparatusInfo : Form
    {
        /// <summary>
        /// The caller's own object; btnOK_Click validates its Name.
        /// </summary>
        private Apparatus _item;

        public FrmApparatusInfo(Apparatus item, DoDataType type)
        {
            InitializeComponent();
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            _item = item;
            if (type == DoDataType.Modify)
            {
                // Fields are copied onto item instead of replacing the reference, so the caller's
                // instance holds the stored values; ID, the lookup key, is not copied.
                Apparatus stored = Apparatus.GetApparatus(item.ID);
                if (stored != null)
                {
                    item.QuotationID = stored.QuotationID;
                    item.SN = stored.SN;
                    item.Name = stored.Name;
                    item.Model = stored.Model;
                    item.ProductNo = stored.ProductNo;
                    item.Quantity = stored.Quantity;
                    item.Unit = stored.Unit;
                    item.Calibration = stored.Calibration;
                    item.Discount = stored.Discount;
                    item.TotCost = stored.TotCost;
                    item.DisCost = stored.DisCost;
                    item.WorkDay = stored.WorkDay;
                    item.WorkMode = stored.WorkMode;
                    item.Force = stored.Force;
                    item.CNAL = stored.CNAL;
                    item.Department = stored.Department;
                    item.Remark = stored.Remark;
                    item.Team = stored.Team;
                }
                this.Text = "修改样品";
            }
            else
            {
                this.Text = "新增样品";
            }
            // Runs after the Modify refresh, so the editor receives the stored values.
            ucQuoAppaInfo1.InitAppAll(_item);
        }

        /// <summary>
        /// 所属报价单（显示在标题中）
        /// </summary>
        public void SetItem(Quotation item)
        {
            // The title is extended only when the quotation is non-null and has a FileNum; Company
            // is appended even when empty.
            if (item != null && !string.IsNullOrEmpty(item.FileNum))
                this.Text = this.Text + " - [" + item.FileNum + "]" + item.Company;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The check reads _item.Name, not a text box; a null or empty name keeps the dialog
            // open.
            if (string.IsNullOrEmpty(_item.Name))
            {
                MessageBox.Show("请输入样品名称！");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
