/*
 * Lists users in the upper grid and the selected user's signature images in the lower one.
 * Selecting a row, registering, deleting and refreshing all end by calling LoadSigns, which
 * rebuilds the lower grid from Sign.GetSigns. Registration gives the new sign a sequence number of
 * the current count plus one, and stops above five.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 电子签名：每个用户的电子签章（序号 1~5），从图片文件注册，列出，删除。
    /// </summary>
    public partial class FrmSignList : Form
    {
        private DSPlatformUsers.UsersDataTable _table = new DSPlatformUsers.UsersDataTable();

        public FrmSignList()
        {
            InitializeComponent();
        }

        private void FrmSignList_Load(object sender, EventArgs e)
        {
            User.FillUserTable(_table);
            dgvList.DataSource = _table;
        }

        private string UserID
        {
            // Returns null when no row is current; LoadSigns and tsbReg_Click both treat that as
            // no user selected.
            get { return dgvList.CurrentRow == null ? null : Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value); }
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            LoadSigns();
        }

        /// <summary>
        /// 所选用户的签章
        /// </summary>
        private void LoadSigns()
        {
            // A new table is built on every call, so the lower grid shows a fresh snapshot; its
            // column names match the DataPropertyName values set in the designer.
            DataTable t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("SignSN", typeof(int));
            t.Columns.Add("Sign", typeof(Image));
            if (UserID != null)
            {
                foreach (EDMUserSign s in Sign.GetSigns(UserID))
                {
                    // 表格的图片列不接受空值：没有或不是图片时为空白图
                    Image img = new Bitmap(1, 1);
                    // An ArgumentException from Image.FromStream means the bytes are not a
                    // readable image, so the 1x1 blank bitmap is kept and the row still shows.
                    try
                    {
                        if (s.Sign != null)
                            img = Image.FromStream(new MemoryStream(s.Sign.ToArray()));
                    }
                    catch (ArgumentException)
                    {
                    }
                    t.Rows.Add(s.ID, s.SignSN, img);
                }
            }
            dgvSign.DataSource = t;
        }

        private void tsbReg_Click(object sender, EventArgs e)
        {
            if (UserID == null) return;
            // Example: with three signs already registered, sn becomes 4; with five, sn is 6 and
            // registration is refused before any file dialog opens.
            int sn = Sign.GetSigns(UserID).Count() + 1;
            if (sn > 5)
            {
                MsgBox.Info("每人最多注册5个签章。", Text);
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "图片文件|*.png;*.bmp;*.jpg;*.gif|所有文件|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // A return value of zero is treated as failure.
                if (Sign.RegSign(UserID, sn, dlg.FileName) == 0)
                    MsgBox.Error("注册签章失败。", Text);
            }
            LoadSigns();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (dgvSign.CurrentRow == null || !MsgBox.Question("是否删除该签章？", Text))
                return;
            // Deletion goes by the sign's ID column, not by its sequence number.
            if (!Sign.DelSign(Convert.ToInt32(dgvSign.CurrentRow.Cells["colSignID"].Value)))
                MsgBox.Error("删除失败。", Text);
            LoadSigns();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadSigns();
        }
    }
}
