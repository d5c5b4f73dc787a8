/*
 * Wraps MessageBox.Show so every prompt uses the caption "提示" with an OK button.
 */
using System.Windows.Forms;

namespace Platform.App.Business
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class DY_MessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示");
        }
    }
}
