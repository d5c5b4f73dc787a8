using System;
using System.Data;
using System.Windows.Forms;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 已加入 / 未加入两个列表，加入、移出按钮各调用一次给定的数据方法。
    /// </summary>
    public partial class UCSelector : UserControl
    {
        /// <summary>已加入的项</summary>
        public Func<DataTable> LoadIn;
        /// <summary>未加入的项</summary>
        public Func<DataTable> LoadOut;
        /// <summary>加入一项（参数为 ValueMember 的值）</summary>
        public Func<string, bool> AddItem;
        /// <summary>移出一项（参数为 ValueMember 的值）</summary>
        public Func<string, bool> RemoveItem;

        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }

        public UCSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重新读取两个列表
        /// </summary>
        public void Reload()
        {
            Bind(lstIn, LoadIn);
            Bind(lstOut, LoadOut);
            btnAdd.Enabled = AddItem != null && LoadIn != null;
            btnRemove.Enabled = RemoveItem != null && LoadIn != null;
        }

        private void Bind(ListBox list, Func<DataTable> load)
        {
            list.DataSource = null;
            if (load == null)
                return;
            list.DisplayMember = DisplayMember;
            list.ValueMember = ValueMember;
            list.DataSource = load();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lstOut.SelectedValue == null || AddItem == null)
                return;
            if (!AddItem(lstOut.SelectedValue.ToString()))
                Platform.Components.MsgBox.Error("加入失败。");
            Reload();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lstIn.SelectedValue == null || RemoveItem == null)
                return;
            if (!RemoveItem(lstIn.SelectedValue.ToString()))
                Platform.Components.MsgBox.Error("移出失败。");
            Reload();
        }
    }
}
