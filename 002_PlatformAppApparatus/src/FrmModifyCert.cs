/*
 * Registers changes to issued reports. A query fills a read-only grid, and selecting a row reloads
 * that record into the property grid for editing. The toolbar then creates, saves or deletes the
 * held record, or opens its original report. _item, set only through SetItem, is the record every
 * toolbar action works on. A new record gets its FormNo and ItemNo before it is saved. Saving a
 * new record first writes the order and its sample row, then the record itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using Platform.Users;
using DBCertData = Platform.LinQData.DBCertData;

namespace Platform.App.Apparatus
{
    /// <summary>
    /// 修改报告登记：按报告号找出原报告（DglSelectCert）登记一项报告变动（订单号 GS+年月+3 位，同时是一个订单的样品），
    /// 填写原因、责任方和费用后保存；列出、修改、删除变动登记，打开原报告。
    /// </summary>
    public partial class FrmModifyCert : Form
    {
        /// <summary>
        /// Record shown in pgItem, or null when nothing is held; an ID of 0 marks a record not yet
        /// saved.
        /// </summary>
        private CCertModifyInfo _item;

        public FrmModifyCert()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dgvList.AutoGenerateColumns = false;
            // The query range defaults to the last month, up to today.
            DateFrom.Value = DateTime.Today.AddMonths(-1);
            DateTo.Value = DateTime.Today;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Rebinds the grid on every query; the columns pick FormNo, ItemNo and the other
            // fields by DataPropertyName.
            dgvList.DataSource = CCertModifyInfo.GetCertModifyInfoList(txbFormNo.Text, DateFrom.Value, DateTo.Value, txbCompanyName.Text);
        }

        private void SetItem(CCertModifyInfo item)
        {
            // The field and the property grid always point at the same object, so edits made in
            // pgItem are what Save writes.
            _item = item;
            pgItem.SelectedObject = item;
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            // The grid rows are DataRowViews, so each is read as a DataRow; the record is reloaded
            // by FormNo and ItemNo rather than taken from the row.
            DataRow row = ((DataRowView)dgvList.CurrentRow.DataBoundItem).Row;
            SetItem(CCertModifyInfo.GetCertModifyInfoByFormNo(row["FormNo"].ToString(), Convert.ToInt32(row["ItemNo"])));
        }

        /// <summary>
        /// 新增：选出原报告，给出变动单号和序号
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            using (DglSelectCert dlg = new DglSelectCert())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK || dlg.item == null) return;
                CCertModifyInfo item = dlg.item;
                // An empty order-number box asks for a new number; otherwise the item joins the
                // typed order.
                item.FormNo = string.IsNullOrEmpty(txbNewFormNo.Text) ? CCertModifyInfo.NewCertModifyFormNo() : txbNewFormNo.Text;
                // ItemNo is the value returned for this FormNo plus one; for example, 2 gives 3.
                item.ItemNo = CCertModifyInfo.GetNextItemNoFormCertModify(item.FormNo) + 1;
                item.DateOfApply = DateTime.Now;
                item.DateOfRecovery = DateTime.Today;
                item.DateOfConnect = DateTime.Today;
                item.NameOfZLB = User.CurrentUser.Name;
                item.State = "未完成";
                // The record is only shown, not stored, until Save is pressed.
                SetItem(item);
            }
        }

        /// <summary>
        /// 保存：新登记连同订单的样品一起写入，已有的登记修改
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (_item == null) return;
            if (string.IsNullOrEmpty(_item.Reason))
            {
                MessageBox.Show("请填写修改原因。");
                return;
            }
            bool ok;
            // ID 0 means never saved; && skips DataInsert when writing the order or sample fails.
            if (_item.ID == 0)
            {
                ok = InsertFormItem(_item) && _item.DataInsert();
            }
            else
            {
                ok = _item.DataUpdate();
            }
            MessageBox.Show(ok ? "保存成功！" : "保存失败！");
            // Requery so the list shows the saved row.
            if (ok) btnQuery_Click(sender, e);
        }

        /// <summary>
        /// 变动项同时是订单 FormNo 的第 ItemNo 件样品（报告按订单的样品出具）
        /// </summary>
        private static bool InsertFormItem(CCertModifyInfo item)
        {
            // The order is created only when it is absent, so several items added to one FormNo
            // share one order.
            if (TForm.GetItem(item.FormNo) == null)
            {
                TForm form = new TForm();
                form.New();
                form.FormNo = item.FormNo;
                form.Type = "修改报告";
                form.TestType = "校准";
                form.CompanyName = item.ManuName;
                form.CertCompanyName = item.ManuName;
                form.LinkName = item.Connecter;
                form.Remark = "修改报告 " + item.OldCertNo;
                if (!form.Insert()) return false;
            }
            TApparatus appa = new TApparatus();
            appa.New();
            appa.FormNo = item.FormNo;
            appa.ItemNo = item.ItemNo;
            // Null fields become empty strings before the insert.
            appa.Name = item.Name ?? "";
            appa.Model = item.Type ?? "";
            appa.ProductNo = item.SN ?? "";
            appa.Quantity = item.Quantity;
            appa.Group = item.TeamCode ?? "";
            appa.State = "在检";
            appa.AppaLocation = "实验室";
            appa.Memo = "原报告 " + item.OldCertNo;
            return appa.Insert();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // An unsaved record has nothing to delete.
            if (_item == null || _item.ID == 0) return;
            if (MessageBox.Show("删除修改登记 " + _item.FormNo + "-" + _item.ItemNo + "？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (_item.DataDelete())
            {
                SetItem(null);
                btnQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// 打开原报告
        /// </summary>
        private void tsbOpenCert_Click(object sender, EventArgs e)
        {
            if (_item == null) return;
            DBCertData.TCertDetail cert = DBCertData.TCertDetail.GetItem(_item.OldCertNo);
            if (cert == null) return;
            // Only reports at step 4 are opened; any other step shows a message instead.
            if (cert.Step != 4)
            {
                MessageBox.Show(cert.CertNo + "尚未完成签名");
                return;
            }
            using (Controls.Cert.frmPDFCert frm = new Controls.Cert.frmPDFCert(cert))
            {
                frm.ShowDialog();
            }
        }
    }
}
