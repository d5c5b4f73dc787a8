/*
 * Delegate for handlers that receive a form, such as FrmDoUpdate's BeforeDownload event.
 */
using System.Windows.Forms;

namespace Platform.Program.LiveUpdate
{
    public delegate void BeforeDownloadEventHandler(Form f);
}
