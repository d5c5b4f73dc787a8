// Stands in for Microsoft Office Excel automation (Microsoft.Office.Interop.Excel): a workbook held in memory by NPOI and
// written back to its file on Save/SaveAs/Close(true).
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// One open workbook.
    /// </summary>
    public class Workbook
    {
        internal readonly IWorkbook _book;
        internal string _fullName;
        private readonly Application _app;
        private readonly Sheets _sheets;
        private readonly Dictionary<string, ICellStyle> _styles = new Dictionary<string, ICellStyle>();

        internal Workbook(Application app, IWorkbook book, string fullName)
        {
            _app = app;
            _book = book;
            _fullName = fullName;
            _sheets = new Sheets(this);
        }

        public Sheets Worksheets
        {
            get { return _sheets; }
        }

        /// <summary>
        /// No window: nothing to bring to the front.
        /// </summary>
        public void Activate()
        {
        }

        /// <summary>
        /// Writes the workbook to Filename and keeps that name; the file keeps the workbook's own format (.xls or .xlsx),
        /// the other options are not used.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            _fullName = (string)Filename;
            Write();
        }

        /// <summary>
        /// Closes the workbook; SaveChanges true writes it first (to Filename when one is given). Otherwise the file
        /// stays as it was.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename is string) _fullName = (string)Filename;
                Write();
            }
            _app.Workbooks._list.Remove(this);
        }

        private void Write()
        {
            if (_fullName == null) throw new IOException("The workbook has no file name.");
            using (FileStream fs = new FileStream(_fullName, FileMode.Create, FileAccess.Write))
            {
                _book.Write(fs);
            }
        }

        /// <summary>
        /// Gives each cell of the range a copy of its style changed by change; copies are shared between cells that had
        /// the same style and get the same change (key).
        /// </summary>
        internal void Restyle(Range range, string key, Action<ICellStyle> change)
        {
            foreach (ICell cell in range.StyleCells())
            {
                string k = cell.CellStyle.Index + "|" + key;
                ICellStyle style;
                if (!_styles.TryGetValue(k, out style))
                {
                    style = _book.CreateCellStyle();
                    style.CloneStyleFrom(cell.CellStyle);
                    change(style);
                    _styles[k] = style;
                    _styles[style.Index + "|" + key] = style;
                }
                cell.CellStyle = style;
            }
        }

        /// <summary>
        /// A new font copied from the style's font, set on the style, for a change of one of its properties.
        /// </summary>
        internal IFont NewFont(ICellStyle style)
        {
            IFont old = style.GetFont(_book);
            IFont font = _book.CreateFont();
            font.FontName = old.FontName;
            font.FontHeight = old.FontHeight;
            font.IsBold = old.IsBold;
            font.IsItalic = old.IsItalic;
            font.IsStrikeout = old.IsStrikeout;
            font.Underline = old.Underline;
            font.TypeOffset = old.TypeOffset;
            font.Charset = old.Charset;
            font.Color = old.Color;
            style.SetFont(font);
            return font;
        }

        /// <summary>
        /// Sets a font colour given as an OLE colour (0x00BBGGRR).
        /// </summary>
        internal void SetColor(IFont font, int ole)
        {
            byte r = (byte)(ole & 0xFF), g = (byte)((ole >> 8) & 0xFF), b = (byte)((ole >> 16) & 0xFF);
            if (_book is HSSFWorkbook)
                font.Color = ((HSSFWorkbook)_book).GetCustomPalette().FindSimilarColor(r, g, b).Indexed;
            else
                ((XSSFFont)font).SetColor(new XSSFColor(new byte[] { r, g, b }));
        }
    }

    /// <summary>
    /// The worksheets of a workbook, by 1-based number or by name (case-insensitive, as in Excel).
    /// </summary>
    public class Sheets
    {
        private readonly Workbook _wb;
        private readonly Dictionary<ISheet, Worksheet> _sheets = new Dictionary<ISheet, Worksheet>();

        internal Sheets(Workbook wb)
        {
            _wb = wb;
        }

        public object this[object Index]
        {
            get
            {
                ISheet sheet = null;
                if (Index is string)
                {
                    for (int i = 0; i < _wb._book.NumberOfSheets; i++)
                        if (string.Equals(_wb._book.GetSheetName(i), (string)Index, StringComparison.OrdinalIgnoreCase))
                            sheet = _wb._book.GetSheetAt(i);
                    if (sheet == null) throw new ArgumentException("No worksheet named " + Index + ".");
                }
                else
                {
                    sheet = _wb._book.GetSheetAt(Convert.ToInt32(Index) - 1);
                }
                Worksheet ws;
                if (!_sheets.TryGetValue(sheet, out ws))
                {
                    ws = new Worksheet(_wb, sheet);
                    _sheets[sheet] = ws;
                }
                return ws;
            }
        }
    }
}
