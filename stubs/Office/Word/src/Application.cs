// Stands in for Microsoft Office Word automation (Microsoft.Office.Interop.Word): a Word "application" with no window
// and no process; documents are read and written as OOXML through NPOI (XWPF), also under a .doc name.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Word application. Visible and ActivePrinter are kept only: there is no window and no printer.
    /// </summary>
    public class ApplicationClass
    {
        private readonly Documents _documents = new Documents();

        public bool Visible { get; set; }

        public string ActivePrinter { get; set; }

        public Documents Documents
        {
            get { return _documents; }
        }

        /// <summary>
        /// No window: nothing to bring to the front.
        /// </summary>
        public void Activate()
        {
        }

        /// <summary>
        /// Ends the application; there is no process to end.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    /// <summary>
    /// Opens documents.
    /// </summary>
    public class Documents
    {
        internal Documents()
        {
        }

        /// <summary>
        /// Reads the file (OOXML content, whatever its extension) into memory; the file stays closed until the document
        /// is saved. Only the file name is used; the other options keep their defaults.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return new Document((string)FileName);
        }
    }
}
