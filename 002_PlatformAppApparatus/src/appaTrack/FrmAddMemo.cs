/*
 * Lets a user look up apparatus rows by work-order key or order number, tick some in the left grid
 * and save a memo for each ticked row as a track entry. Clicking a left-grid row shows that row's
 * saved memos in the right grid. Saving and listing both use the operation value "增加备注", so the
 * two methods must keep it identical. The memo category list is filled from an enum group when the
 * form loads.
 */
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using PublicData = Platform.LinQData.PublicData;
using Platform.Users;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Platform.App.Apparatus.appaTrack
{
    /// <summary>
    /// 功能描述：标签添加与查询
    /// </summary>
    public partial class FrmAddMemo : Form
    {
        public FrmAddMemo()
        {
            InitializeComponent();
            InitUI();
            // Turning off auto-generation keeps only the designer columns, which bind through
            // their DataPropertyName when a DataSource is assigned later.
            dgvAddMemo.AutoGenerateColumns = false;
            dgvAppa4Memo.AutoGenerateColumns = false;
        }
        private void InitUI()
        {
            Icon = PublicData.SoftIcon.GetIcon(PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            tsb_SelectAll1.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("quanxuan").Icon.ToArray());
            tsb_SelectAll1.ImageScaling = ToolStripItemImageScaling.None;
            tsbSelectAlert1.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("fanxuan").Icon.ToArray());
            tsbSelectAlert1.ImageScaling = ToolStripItemImageScaling.None;
            tsb_SelectNo1.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("buxuan").Icon.ToArray());
            tsb_SelectNo1.ImageScaling = ToolStripItemImageScaling.None;
        }

        private void FrmAddMemo_Load(object sender, EventArgs e)
        {
            // Defaulting to the first item, "按工单", makes the switch in btnQuery_Click match a case
            // from the start.
            cmbType.SelectedIndex = 0;
            // If the enum group has no items, the category box starts empty.
            IQueryable<TEnum> ienum = TEnum.GetItem("Apparatus.Memo");
            if (ienum != null && ienum.Count() > 0)
            {
                foreach (TEnum item in ienum)
                {
                    ts_txb_memo_action.Items.Add(item.String);
                }
            }
        }

        private void tsb_SelectAll1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa4Memo.Rows)
            {
                row.Cells["c3_Selected"].Value = true;
            }
        }

        private void tsbSelectAlert1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dgvAppa4Memo.Rows)
            {
                object val = row.Cells["c3_Selected"].Value;
                // Convert.ToBoolean(null) returns false, so an untouched checkbox cell flips to
                // true.
                bool flag = Convert.ToBoolean(val);
                row.Cells["c3_Selected"].Value = !flag;
            }
        }

        private void tsb_SelectNo1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dgvAppa4Memo.Rows)
            {
                row.Cells["c3_Selected"].Value = false;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Starting from an empty list means a blank, malformed or unmatched query binds
            // nothing and clears the left grid.
            List<TApparatus> apps = new List<TApparatus>();
            switch (cmbType.Text)
            {
                case "按工单":
                    string condition = txbQuery.Text;
                    if (!string.IsNullOrEmpty(condition))
                    {
                        // The key must split on '-' into exactly two parts: "F001-3" queries
                        // formNo "F001" with "3" as the second argument, while "F001" or "A-B-C"
                        // leave the list empty.
                        string[] args = condition.Split('-');
                        if (args.Length == 2)
                        {
                            string formNo = args[0];
                            string itemName = args[1];
                            apps= new TApparatus().GetList(formNo, itemName);
                        }
                    }
                    break;
                case "按订单":
                    if (!string.IsNullOrEmpty(txbQuery.Text))
                    {
                        apps= new TApparatus().GetList(txbQuery.Text);
                    }
                    break;
            }
            dgvAppa4Memo.DataSource = apps;
        }

        private void btnAddMemo_Click(object sender, EventArgs e)
        {
        }

        private void dgvAppa4Memo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1) and on column 0 are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex > 0)
            {
                // The cast relies on the DataSource being the List<TApparatus> bound by
                // btnQuery_Click.
                TApparatus app = (TApparatus)dgvAppa4Memo.Rows[e.RowIndex].DataBoundItem;
                // Clearing the binding first drops the previous row's memo list before the new one
                // is bound.
                this.dgvAddMemo.DataSource = null;
                // Only entries whose Operation equals the value written by ts_btn_addmemo_Click
                // are listed.
                this.dgvAddMemo.DataSource = TTrack.GetList(app.FormNo, app.ItemNo).FindAll(p => p.Operation.Equals("增加备注"));
            }

        }

        private void ts_btn_addmemo_Click(object sender, EventArgs e)
        {
            bool failed = false;
            foreach (DataGridViewRow row in dgvAppa4Memo.Rows)
            {
                try
                {
                    // A row whose checkbox was never touched holds null, so ToString throws and
                    // the empty catch skips it just like an unticked row; any other failure before
                    // the insert is also silently skipped.
                    bool sel = Convert.ToBoolean(row.Cells["c3_Selected"].Value.ToString());
                    if (!sel)
                    {
                        continue;
                    }
                    string formno = row.Cells["c3_FormNo"].Value.ToString();
                    int itemNo = Convert.ToInt32(row.Cells["c3_ItemNo"].Value.ToString());
                    // The category goes into Object, which the right grid shows as its content
                    // column, while the memo text goes into ShelfNo, which that grid does not
                    // show.
                    TTrack track = new TTrack()
                    {
                        FName = ((UserOrderedObject)User.CurrentUser).Name,
                        FormNo = formno,
                        FTime = DateTime.Now,
                        ItemNo = itemNo,
                        Operation = "增加备注",
                        Object = ts_txb_memo_action.Text,
                        ShelfNo = ts_txb_memo.Text,
                        LocationFrom = "",
                        LocationTo = "",
                        OtherNo = ""
                    };
                    // A failed insert is only recorded, so the loop still tries the remaining
                    // ticked rows.
                    if (!track.Insert())
                        failed = true;
                }
                catch { }
            }
            // Any failed row shows the partial-failure message instead of the completion message.
            if (failed)
            {
                MessageBox.Show("部分标记保存失败！");
                return;
            }
            // This message appears even when no row was ticked.
            MessageBox.Show("标记完毕！");
        }
    }
}
