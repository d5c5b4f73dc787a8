// Stands in for Microsoft Office Excel automation (Microsoft.Office.Interop.Excel): a worksheet of an NPOI workbook, its
// page setup (margins, header and footer texts stored in the file) and a page count estimated from the row heights.
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The worksheet interface.
    /// </summary>
    public interface _Worksheet
    {
        Range Cells { get; }
    }

    /// <summary>
    /// One worksheet.
    /// </summary>
    public class Worksheet : _Worksheet
    {
        internal readonly Workbook _wb;
        internal readonly ISheet _sheet;

        internal Worksheet(Workbook wb, ISheet sheet)
        {
            _wb = wb;
            _sheet = sheet;
        }

        internal int MaxRow
        {
            get { return _wb._book.SpreadsheetVersion.MaxRows; }
        }

        internal int MaxColumn
        {
            get { return _wb._book.SpreadsheetVersion.MaxColumns; }
        }

        /// <summary>
        /// Kept only: the page count does not depend on it.
        /// </summary>
        public bool DisplayPageBreaks { get; set; }

        public HPageBreaks HPageBreaks
        {
            get { return new HPageBreaks(this); }
        }

        public PageSetup PageSetup
        {
            get { return new PageSetup(_sheet); }
        }

        /// <summary>
        /// All cells; Cells[row, column] is one cell.
        /// </summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRow, MaxColumn, false); }
        }

        /// <summary>
        /// All rows.
        /// </summary>
        public Range Rows
        {
            get { return new Range(this, 1, 1, MaxRow, MaxColumn, false); }
        }

        /// <summary>
        /// The range from Cell1 to Cell2, both in A1 notation ("A1", "H12").
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            CellReference a = new CellReference((string)Cell1);
            CellReference b = Cell2 is string ? new CellReference((string)Cell2) : a;
            return new Range(this, Math.Min(a.Row, b.Row) + 1, Math.Min(a.Col, b.Col) + 1, Math.Max(a.Row, b.Row) + 1, Math.Max(a.Col, b.Col) + 1, false);
        }

        /// <summary>
        /// There is no printer: the call is accepted and nothing is printed.
        /// </summary>
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
        }
    }

    /// <summary>
    /// The horizontal page breaks that printing the sheet gives: manual row breaks, and automatic ones where the rows
    /// (heights scaled by the print scale) no longer fit between the top and bottom margins of the paper.
    /// </summary>
    public class HPageBreaks
    {
        private readonly Worksheet _ws;

        internal HPageBreaks(Worksheet ws)
        {
            _ws = ws;
        }

        public int Count
        {
            get
            {
                ISheet sheet = _ws._sheet;
                IPrintSetup ps = sheet.PrintSetup;
                double height;
                switch (ps.PaperSize)
                {
                    case 1: height = ps.Landscape ? 612 : 792; break;      // Letter
                    case 5: height = ps.Landscape ? 612 : 1008; break;     // Legal
                    case 8: height = ps.Landscape ? 842 : 1191; break;     // A3
                    case 11: height = ps.Landscape ? 420 : 595; break;     // A5
                    default: height = ps.Landscape ? 595 : 842; break;     // A4
                }
                double space = height - (sheet.GetMargin(MarginType.TopMargin) + sheet.GetMargin(MarginType.BottomMargin)) * 72;
                double scale = ps.Scale >= 10 && ps.Scale <= 400 ? ps.Scale / 100.0 : 1;
                List<int> manual = new List<int>(sheet.RowBreaks);
                int breaks = 0;
                double y = 0;
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    double h = row == null ? sheet.DefaultRowHeightInPoints : (row.ZeroHeight ? 0 : row.HeightInPoints);
                    h *= scale;
                    if (y > 0 && y + h > space)
                    {
                        breaks++;
                        y = 0;
                    }
                    y += h;
                    if (manual.Contains(r) && r < sheet.LastRowNum)
                    {
                        breaks++;
                        y = 0;
                    }
                }
                if (sheet.FitToPage && ps.FitHeight > 0) breaks = Math.Min(breaks, ps.FitHeight - 1);
                return breaks;
            }
        }
    }

    /// <summary>
    /// Page setup stored in the sheet: margins in points (the file keeps inches), header and footer texts with Excel's
    /// &amp;-codes as they are.
    /// </summary>
    public class PageSetup
    {
        private readonly ISheet _sheet;

        internal PageSetup(ISheet sheet)
        {
            _sheet = sheet;
        }

        public double LeftMargin
        {
            get { return _sheet.GetMargin(MarginType.LeftMargin) * 72; }
            set { _sheet.SetMargin(MarginType.LeftMargin, value / 72); }
        }

        public double RightMargin
        {
            get { return _sheet.GetMargin(MarginType.RightMargin) * 72; }
            set { _sheet.SetMargin(MarginType.RightMargin, value / 72); }
        }

        public double TopMargin
        {
            get { return _sheet.GetMargin(MarginType.TopMargin) * 72; }
            set { _sheet.SetMargin(MarginType.TopMargin, value / 72); }
        }

        public double BottomMargin
        {
            get { return _sheet.GetMargin(MarginType.BottomMargin) * 72; }
            set { _sheet.SetMargin(MarginType.BottomMargin, value / 72); }
        }

        public double HeaderMargin
        {
            get { return _sheet.GetMargin(MarginType.HeaderMargin) * 72; }
            set { _sheet.SetMargin(MarginType.HeaderMargin, value / 72); }
        }

        public double FooterMargin
        {
            get { return _sheet.GetMargin(MarginType.FooterMargin) * 72; }
            set { _sheet.SetMargin(MarginType.FooterMargin, value / 72); }
        }

        public string LeftHeader
        {
            get { return _sheet.Header.Left; }
            set { _sheet.Header.Left = value; }
        }

        public string CenterHeader
        {
            get { return _sheet.Header.Center; }
            set { _sheet.Header.Center = value; }
        }

        public string RightHeader
        {
            get { return _sheet.Header.Right; }
            set { _sheet.Header.Right = value; }
        }

        public string LeftFooter
        {
            get { return _sheet.Footer.Left; }
            set { _sheet.Footer.Left = value; }
        }
    }
}
