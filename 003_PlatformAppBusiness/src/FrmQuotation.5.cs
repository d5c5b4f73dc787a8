namespace Platform.App.Business
{
    using Microsoft.Office.Interop.Excel;
    using Microsoft.CSharp.RuntimeBinder;
    using Platform;
    using Platform.Components.WinFormControl;
    using Platform.Controls;
    using Platform.Controls.Business;
    using Platform.LinQData;
    using Platform.LinQData.BusinessData;
    using Platform.LinQData.PublicData;
    using Platform.PlugIn;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmQuotation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Edit mode of the quotation form; only the declared members are shown, so nothing here
        /// fixes what each mode allows.
        /// </summary>
        internal enum InputState
        {
            Normal,
            New,
            Edit,
            Copy,
            AppCopy
        }
    }
}
