// Stands in for Microsoft Office Excel automation (Microsoft.Office.Interop.Excel): the constants the callers name.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignLeft = -4131
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }
}
