/*
 * Edits a TLinkman through the designer's binding source; SetItem swaps the bound object and
 * refreshes the controls, so edits land on it.
 */
using System.Windows.Forms;
using Platform.LinQData.BusinessData;

namespace Platform.Controls.Business
{
    /// <summary>
    /// 联系人（TLinkman）：所有修改直接写入绑定的对象。
    /// </summary>
    public partial class UCLinkman : UserControl
    {
        public UCLinkman()
        {
            InitializeComponent();
        }

        public void SetItem(TLinkman item)
        {
            bsTLinkman.DataSource = item;
            bsTLinkman.ResetBindings(false);
        }
    }
}
