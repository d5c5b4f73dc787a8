using System.Windows.Forms;

namespace Platform.App.Cert
{
    /// <summary>
    /// 批量修改报告
    /// </summary>
    public partial class FormEditMulCert : Form
    {
    }
}
