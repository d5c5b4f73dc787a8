// Stands in for Microsoft Office Word automation (Microsoft.Office.Interop.Word): the constants the callers name.
namespace Microsoft.Office.Interop.Word
{
    public enum WdStatistic
    {
        wdStatisticPages = 2
    }

    public enum WdHeaderFooterIndex
    {
        wdHeaderFooterPrimary = 1
    }

    public enum WdFieldType
    {
        wdFieldPage = 33
    }

    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1
    }

    public enum WdViewType
    {
        wdPrintView = 3
    }
}
