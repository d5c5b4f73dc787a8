using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.FingerPrint.Forms
{
    /// <summary>
    /// 指纹：已登记的指纹模板（T_User_FP），登记（模板文件）、删除，以及用检验窗体测试所选用户的指纹。
    /// </summary>
    public partial class FrmFPList : Form
    {
        private DSPlatformUsers.UsersDataTable _users = new DSPlatformUsers.UsersDataTable();

        public FrmFPList()
        {
            InitializeComponent();
        }

        private void FrmFPList_Load(object sender, EventArgs e)
        {
            User.FillUserTable(_users);
            tscUser.ComboBox.DisplayMember = "UserName";
            tscUser.ComboBox.ValueMember = "UserID";
            tscUser.ComboBox.DataSource = _users;
            LoadData();
        }

        private void tscUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 登记用的用户，列表不随之筛选
        }

        private void LoadData()
        {
            Dictionary<string, string> names = _users.ToDictionary(r => r.UserID, r => r.UserName);
            DataTable t = new DataTable();
            t.Columns.Add("UserID");
            t.Columns.Add("UserName");
            t.Columns.Add("FPType");
            DCUsersDataContext dc = DCUsersDataContext.GetContext();
            foreach (EDMUserFP fp in dc.EDMUserFP.OrderBy(p => p.UserID).ThenBy(p => p.FPType))
            {
                string name;
                names.TryGetValue(fp.UserID, out name);
                t.Rows.Add(fp.UserID, name, fp.FPType);
            }
            dgvList.DataSource = t;
        }

        /// <summary>
        /// 表格中所选的用户，没有时为用户框中的用户
        /// </summary>
        private string SelectedUserID
        {
            get
            {
                if (dgvList.CurrentRow != null)
                    return Convert.ToString(dgvList.CurrentRow.Cells["colUserID"].Value);
                return tscUser.ComboBox.SelectedValue == null ? null : tscUser.ComboBox.SelectedValue.ToString();
            }
        }

        private void tsbReg_Click(object sender, EventArgs e)
        {
            if (tscUser.ComboBox.SelectedValue == null)
            {
                MsgBox.Info("请选择用户。", Text);
                return;
            }
            User u = User.GetUser(tscUser.ComboBox.SelectedValue.ToString());
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "指纹模板|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // 指纹编号为该用户已登记的最大编号加 1（删除过指纹时登记数加 1 可能已被占用）
                string fpType = (DCUsersDataContext.GetContext().EDMUserFP.Where(p => p.UserID == u.ID).ToList().Select(p => int.Parse(p.FPType)).DefaultIfEmpty().Max() + 1).ToString();
                if (!u.RegFP(fpType, File.ReadAllBytes(dlg.FileName)))
                    MsgBox.Error("登记指纹失败。", Text);
            }
            LoadData();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null || !MsgBox.Question("是否删除该指纹？", Text))
                return;
            User u = User.GetUser(SelectedUserID);
            if (!u.DelFP(Convert.ToString(dgvList.CurrentRow.Cells["colFPType"].Value)))
                MsgBox.Error("删除失败。", Text);
            LoadData();
        }

        private void tsbTest_Click(object sender, EventArgs e)
        {
            if (SelectedUserID == null) return;
            using (FrmFPSignZKCheck frm = new FrmFPSignZKCheck())
            {
                if (!frm.SetUser(User.GetUser(SelectedUserID)))
                {
                    MsgBox.Info("该用户没有登记指纹。", Text);
                    return;
                }
                // 测试员模式：每次比对都显示结果，不关闭窗体
                frm.SetMode(false);
                frm.ShowDialog(this);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
