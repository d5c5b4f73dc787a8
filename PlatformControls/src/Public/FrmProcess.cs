using System.Windows.Forms;

namespace Platform.Controls.Public
{
    /// <summary>
    /// 进度窗口：非模式显示，调用方在 Application.DoEvents() 之间设置 Progress 的 Maximum 和 Value。
    /// </summary>
    public partial class FrmProcess : Form
    {
        public FrmProcess()
        {
            InitializeComponent();
        }
    }
}
