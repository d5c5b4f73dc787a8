/*
 * A fixed-size modal dialog with only OK and Cancel. OK returns DialogResult.OK, and Cancel
 * returns through the form's CancelButton.
 */
using System;
using System.Windows.Forms;
using Platform.LinQData.PublicData;

namespace Platform.App.Apparatus
{
    /// <summary>
    /// 出仓设置。代码里没有说明它设置什么（打开它的菜单处理程序也没有接到菜单项上），只有标题和确定、取消。
    /// </summary>
    public partial class DlgSetOut : Form
    {
        public DlgSetOut()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
