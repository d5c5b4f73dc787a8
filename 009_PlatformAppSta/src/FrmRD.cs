/*
 * A window with only a title and size set, and no controls.
 */
using System.Windows.Forms;

namespace Platform.App.Sta
{
    /// <summary>
    /// 收件统计（FSta中的打开方法未接到任何菜单项，窗口暂无内容）
    /// </summary>
    public partial class FrmRD : Form
    {
        public FrmRD()
        {
            InitializeComponent();
        }
    }
}
