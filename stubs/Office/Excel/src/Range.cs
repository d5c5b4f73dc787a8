// Stands in for Microsoft Office Excel automation (Microsoft.Office.Interop.Excel): a block of cells of an NPOI sheet,
// with values (Value2), displayed text (Text), row deletion and the formatting the callers set.
using System;
using System.Collections.Generic;
using System.Globalization;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Rows _r1.._r2 and columns _c1.._c2 (1-based, inclusive) of a worksheet.
    /// </summary>
    public class Range
    {
        private readonly Worksheet _ws;
        private readonly int _r1, _c1, _r2, _c2;
        private readonly bool _columns;

        internal Range(Worksheet ws, int r1, int c1, int r2, int c2, bool columns)
        {
            _ws = ws;
            _r1 = r1;
            _c1 = c1;
            _r2 = r2;
            _c2 = c2;
            _columns = columns;
        }

        /// <summary>
        /// The cell at RowIndex, ColumnIndex counted from the range's top-left cell (1, 1); setting it sets the cell's
        /// value as <see cref="Value2"/> does.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = _r1 + Convert.ToInt32(RowIndex) - 1, c = _c1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(_ws, r, c, r, c, false);
            }
            set
            {
                ((Range)this[RowIndex, ColumnIndex]).Value2 = value;
            }
        }

        /// <summary>
        /// The value of the top-left cell: double for numbers and dates, string, bool, or null for an empty cell;
        /// formulas give their last computed value. Setting it sets every cell of the range; a string that reads as a
        /// number becomes a number as when typed into Excel, unless the cell is formatted as text.
        /// </summary>
        public object Value2
        {
            get
            {
                ICell cell = GetCell(_r1, _c1, false);
                if (cell == null) return null;
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.Error: return (int)cell.ErrorCellValue;
                    default: return null;
                }
            }
            set
            {
                for (int r = _r1; r <= _r2; r++)
                    for (int c = _c1; c <= _c2; c++)
                        SetValue(GetCell(r, c, true), value);
            }
        }

        /// <summary>
        /// The text the top-left cell shows: its value formatted by its number format in the current culture (formulas
        /// computed again), "" for an empty cell.
        /// </summary>
        public object Text
        {
            get
            {
                ICell cell = GetCell(_r1, _c1, false);
                if (cell == null) return "";
                DataFormatter formatter = new DataFormatter(CultureInfo.CurrentCulture);
                if (cell.CellType != CellType.Formula) return formatter.FormatCellValue(cell);
                try
                {
                    return formatter.FormatCellValue(cell, _ws._wb._book.GetCreationHelper().CreateFormulaEvaluator());
                }
                catch (Exception)
                {
                    if (cell.CachedFormulaResultType == CellType.Numeric)
                        return formatter.FormatRawCellContents(cell.NumericCellValue, cell.CellStyle.DataFormat, cell.CellStyle.GetDataFormatString());
                    return cell.CachedFormulaResultType == CellType.String ? cell.StringCellValue : "";
                }
            }
        }

        /// <summary>
        /// The whole rows of the range.
        /// </summary>
        public Range EntireRow
        {
            get { return new Range(_ws, _r1, 1, _r2, _ws.MaxColumn, false); }
        }

        /// <summary>
        /// The whole columns of the range.
        /// </summary>
        public Range EntireColumn
        {
            get { return new Range(_ws, 1, _c1, _ws.MaxRow, _c2, true); }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        /// <summary>
        /// Sets the horizontal alignment of the cells: <see cref="XlHAlign.xlHAlignLeft"/>, anything else is general.
        /// </summary>
        public object HorizontalAlignment
        {
            set
            {
                NPOI.SS.UserModel.HorizontalAlignment align = value is XlHAlign && (XlHAlign)value == XlHAlign.xlHAlignLeft
                    ? NPOI.SS.UserModel.HorizontalAlignment.Left : NPOI.SS.UserModel.HorizontalAlignment.General;
                _ws._wb.Restyle(this, "h" + align, delegate(ICellStyle s) { s.Alignment = align; });
            }
        }

        /// <summary>
        /// Deletes the rows of the range; the rows below move up.
        /// </summary>
        public object Delete(object Shift)
        {
            ISheet sheet = _ws._sheet;
            int first = _r1 - 1, last = Math.Min(_r2 - 1, sheet.LastRowNum);
            if (first > sheet.LastRowNum) return true;
            for (int r = first; r <= last; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null) sheet.RemoveRow(row);
            }
            if (last < sheet.LastRowNum) sheet.ShiftRows(last + 1, sheet.LastRowNum, first - last - 1);
            return true;
        }

        /// <summary>
        /// Columns (a range from EntireColumn) get the width of their longest shown text (a character of the CJK
        /// ideograph range counts twice); rows go back to the default height, which follows their font.
        /// </summary>
        public object AutoFit()
        {
            ISheet sheet = _ws._sheet;
            if (!_columns)
            {
                for (int r = _r1 - 1; r <= Math.Min(_r2 - 1, sheet.LastRowNum); r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null) row.Height = -1;
                }
                return true;
            }
            for (int c = _c1; c <= _c2 && c <= LastColumn(); c++)
            {
                int width = 0;
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    int w = 0;
                    foreach (char ch in (string)new Range(_ws, r + 1, c, r + 1, c, false).Text)
                        w += ch >= '\u2E80' ? 2 : 1;
                    width = Math.Max(width, w);
                }
                if (width > 0) sheet.SetColumnWidth(c - 1, Math.Min(255, width + 2) * 256);
            }
            return true;
        }

        internal Worksheet Worksheet
        {
            get { return _ws; }
        }

        internal int Row
        {
            get { return _r1; }
        }

        internal int Column
        {
            get { return _c1; }
        }

        /// <summary>
        /// The cells of the range, made where missing, for a change of style; whole rows and columns only as far as
        /// rows and columns are in use.
        /// </summary>
        internal IEnumerable<ICell> StyleCells()
        {
            int lastRow = _r2 < _ws.MaxRow ? _r2 : _ws._sheet.LastRowNum + 1, lastCol = _c2 < _ws.MaxColumn ? _c2 : LastColumn();
            for (int r = _r1; r <= lastRow; r++)
                for (int c = _c1; c <= lastCol; c++)
                    yield return GetCell(r, c, true);
        }

        internal ICell GetCell(int r, int c, bool create)
        {
            ISheet sheet = _ws._sheet;
            IRow row = sheet.GetRow(r - 1);
            if (row == null && create) row = sheet.CreateRow(r - 1);
            if (row == null) return null;
            ICell cell = row.GetCell(c - 1);
            if (cell == null && create) cell = row.CreateCell(c - 1);
            return cell;
        }

        /// <summary>
        /// The last column (1-based) that has a cell in any row.
        /// </summary>
        private int LastColumn()
        {
            int last = 0;
            for (int r = 0; r <= _ws._sheet.LastRowNum; r++)
            {
                IRow row = _ws._sheet.GetRow(r);
                if (row != null) last = Math.Max(last, row.LastCellNum);
            }
            return last;
        }

        private static void SetValue(ICell cell, object value)
        {
            double number;
            if (value == null || (value is string && (string)value == ""))
                cell.SetBlank();
            else if (value is string)
            {
                if (cell.CellStyle.GetDataFormatString() != "@" && double.TryParse((string)value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                    cell.SetCellValue(number);
                else
                    cell.SetCellValue((string)value);
            }
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is DateTime)
                cell.SetCellValue(((DateTime)value).ToOADate());
            else if (value is IConvertible && !(value is char))
                cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            else
                cell.SetCellValue(value.ToString());
        }
    }

    /// <summary>
    /// The font of a range's cells.
    /// </summary>
    public class Font
    {
        private readonly Range _range;

        internal Font(Range range)
        {
            _range = range;
        }

        private Workbook Book
        {
            get { return _range.Worksheet._wb; }
        }

        /// <summary>
        /// Bold of the top-left cell; setting it changes every cell of the range.
        /// </summary>
        public object Bold
        {
            get
            {
                ICell cell = _range.GetCell(_range.Row, _range.Column, false);
                return cell != null && cell.CellStyle.GetFont(Book._book).IsBold;
            }
            set
            {
                bool bold = Convert.ToBoolean(value);
                Book.Restyle(_range, "b" + bold, delegate(ICellStyle s) { Book.NewFont(s).IsBold = bold; });
            }
        }

        /// <summary>
        /// Sets the colour, given as an OLE colour (0x00BBGGRR); .xls files take the nearest colour of their palette.
        /// </summary>
        public object Color
        {
            set
            {
                int ole = Convert.ToInt32(value);
                Book.Restyle(_range, "c" + ole, delegate(ICellStyle s) { Book.SetColor(Book.NewFont(s), ole); });
            }
        }
    }
}
