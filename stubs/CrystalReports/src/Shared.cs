// Stands in for SAP Crystal Reports for .NET, namespace CrystalDecisions.Shared: the paper, margin and export
// option types the program sets on a report.
using System;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Paper size of a report; the values are the RawKind of System.Drawing.Printing.PaperKind, so a printer's
    /// RawKind casts to it. 0 is the report's own paper.
    /// </summary>
    public enum PaperSize
    {
        DefaultPaperSize = 0,
        PaperLetter = 1,
        PaperLegal = 5,
        PaperA3 = 8,
        PaperA4 = 9,
        PaperA5 = 11,
        PaperB4 = 12,
        PaperB5 = 13,
    }

    /// <summary>
    /// Page margins in twips (1/1440 inch).
    /// </summary>
    public struct PageMargins
    {
        public int leftMargin;
        public int topMargin;
        public int rightMargin;
        public int bottomMargin;

        public PageMargins(int leftMargin, int topMargin, int rightMargin, int bottomMargin)
        {
            this.leftMargin = leftMargin;
            this.topMargin = topMargin;
            this.rightMargin = rightMargin;
            this.bottomMargin = bottomMargin;
        }
    }

    public enum ExportDestinationType
    {
        NoDestination = 0,
        DiskFile = 1,
    }

    public enum ExportFormatType
    {
        NoFormat = 0,
        PortableDocFormat = 5,
    }

    public class ExportDestinationOptions
    {
    }

    public class DiskFileDestinationOptions : ExportDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public ExportDestinationOptions DestinationOptions { get; set; }
    }
}
