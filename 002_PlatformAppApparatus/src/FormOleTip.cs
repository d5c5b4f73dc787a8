/*
 * Borderless topmost tip that moves to the top right of its screen's working area on load;
 * clicking its icon or either label ends it with OK.
 */
using System;
using System.Windows.Forms;

namespace Platform.App.Apparatus
{
    public partial class FormOleTip : Form
    {
        public FormOleTip()
        {
            InitializeComponent();
        }

        private void btnBackToApp_Click(object sender, EventArgs e)
        {
            // When shown via ShowDialog, setting this closes the form and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void FormOleTip_Load(object sender, EventArgs e)
        {
            // 获取屏幕工作区域
            var workingArea = Screen.GetWorkingArea(this);

            // Y轴坐标始终固定
            Left = workingArea.Width - Width;
            Top = 0;
        }

    }
}
