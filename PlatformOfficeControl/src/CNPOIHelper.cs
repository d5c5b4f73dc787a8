/*
 * Moves tabular data between Excel files and the program with NPOI, choosing XSSF for .xlsx and
 * HSSF for every other extension. Import reads a named sheet into a DataTable of string columns.
 * It turns every cell, including formula results and dates, into text through CellText and IsDate.
 * ExportTo writes a DataGridView's visible columns to a new workbook. The dialog overload only
 * asks for a file name and reports the outcome, while the three-argument overload does the
 * writing.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Platform.OfficeControl
{
    /// <summary>
    /// Excel 导入导出（NPOI）：.xls 为 HSSF，.xlsx 为 XSSF，按扩展名区分。
    /// </summary>
    public class CNPOIHelper
    {
        #region 导入
        /// <summary>
        /// 读取 Excel 文件中指定名称的工作表：第一行为列名，其后每行为一条记录，值为单元格显示的文字
        /// （日期为 yyyy-MM-dd，带时间时为 yyyy-MM-dd HH:mm:ss）。整行为空的行跳过。
        /// </summary>
        /// <param name="fileName">Excel 文件</param>
        /// <param name="sheetName">工作表名称，如“发票列表”</param>
        /// <returns>文件或工作表不存在时返回 null</returns>
        public static DataTable Import(string fileName, string sheetName)
        {
            // A missing file returns null, just like a missing sheet, so callers cannot tell the
            // two apart.
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return null;
            IWorkbook workbook;
            // FileShare.ReadWrite lets the file open while another program holds it; the stream is
            // closed once the workbook is built, and everything after that reads the in-memory
            // workbook.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // The extension check ignores case, so ".XLSX" is read as XSSF.
                if (Path.GetExtension(fileName).Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    workbook = new XSSFWorkbook(fs);
                else
                    workbook = new HSSFWorkbook(fs);
            }
            ISheet sheet = workbook.GetSheet(sheetName);
            if (sheet == null) return null;

            // One formatter and evaluator are shared by every cell of the sheet.
            DataFormatter formatter = new DataFormatter();
            IFormulaEvaluator evaluator = workbook.GetCreationHelper().CreateFormulaEvaluator();
            DataTable table = new DataTable(sheetName);
            // The heading row is the first physical row, which need not be row 0.
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null) return table;
            // LastCellNum is one past the last cell index. The column count is fixed here, so data
            // cells to the right of the last heading are ignored.
            for (int c = 0; c < header.LastCellNum; c++)
            {
                string name = CellText(header.GetCell(c), formatter, evaluator).Trim();
                // An empty or repeated heading still gets a column, so that positions (dr[4]) stay right.
                if (name.Length == 0) name = "Column" + (c + 1);
                while (table.Columns.Contains(name)) name += "_" + (c + 1);
                table.Columns.Add(name, typeof(string));
            }
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                // Rows that were never created are skipped.
                if (row == null) continue;
                DataRow dr = table.NewRow();
                bool empty = true;
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    string text = CellText(row.GetCell(c), formatter, evaluator);
                    if (text.Length > 0) empty = false;
                    dr[c] = text;
                }
                // Rows whose cells all read as empty are dropped, so the row count can be lower
                // than the sheet's row span.
                if (!empty) table.Rows.Add(dr);
            }
            return table;
        }

        private static string CellText(ICell cell, DataFormatter formatter, IFormulaEvaluator evaluator)
        {
            if (cell == null) return "";
            // A formula is evaluated to its result type, so a formula that yields a date is
            // printed as a date.
            CellType type = cell.CellType == CellType.Formula ? evaluator.EvaluateFormulaCell(cell) : cell.CellType;
            if (type == CellType.Numeric && IsDate(cell))
            {
                // A null date value becomes DateTime.MinValue.
                DateTime d = cell.DateCellValue ?? DateTime.MinValue;
                // A value whose time is exactly midnight prints as the date only; any other time
                // adds HH:mm:ss.
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // All other cells give the text Excel would display under their format, with formulas
            // evaluated.
            return formatter.FormatCellValue(cell, evaluator) ?? "";
        }
        /// <summary>
        /// 日期单元格：NPOI 认出的日期格式，以及中文 Excel 的内置日期格式（27-36、50-58）和含“年”“月”“日”的格式。
        /// </summary>
        private static bool IsDate(ICell cell)
        {
            if (DateUtil.IsCellDateFormatted(cell)) return true;
            short index = cell.CellStyle.DataFormat;
            string format = cell.CellStyle.GetDataFormatString() ?? "";
            // These style checks catch date formats that DateUtil misses. Any numeric cell whose
            // format contains 年, 月 or 日 counts as a date.
            return (index >= 27 && index <= 36) || (index >= 50 && index <= 58) || format.IndexOfAny(new[] { '年', '月', '日' }) >= 0;
        }
        #endregion

        #region 导出
        /// <summary>
        /// 导出表格：选择文件名（默认“标题.xls”）后，把可见列的列标题和每行显示的值写入名为标题的工作表。
        /// </summary>
        /// <param name="dgv">表格</param>
        /// <param name="title">标题，作为默认文件名和工作表名</param>
        public static void ExportTo(DataGridView dgv, string title)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // The default name ends in .xls, so HSSF is used unless the user picks the .xlsx
                // filter.
                dlg.Filter = "Excel文件(*.xls)|*.xls|Excel 2007文件(*.xlsx)|*.xlsx";
                dlg.FileName = title + ".xls";
                // Cancelling returns without writing or showing anything.
                if (dlg.ShowDialog() != DialogResult.OK) return;
                try
                {
                    ExportTo(dgv, title, dlg.FileName);
                    MessageBox.Show("导出成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (IOException ex)
                {
                    // Only IOException is caught and reported; any other exception propagates to
                    // the caller.
                    MessageBox.Show("导出失败！\r\n" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 把表格的可见列（按显示顺序）写入文件 fileName 中名为标题的工作表：第一行为列标题，其后每行为显示的值，数值列写为数字。
        /// </summary>
        public static void ExportTo(DataGridView dgv, string title, string fileName)
        {
            IWorkbook workbook = Path.GetExtension(fileName).Equals(".xlsx", StringComparison.OrdinalIgnoreCase)
                ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            // An empty title falls back to "Sheet1", and CreateSafeSheetName makes the title a
            // valid sheet name.
            ISheet sheet = workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(string.IsNullOrEmpty(title) ? "Sheet1" : title));
            // Columns follow their display order, so the sheet matches what the user sees. Sheet
            // column c therefore differs from the grid column's Index, which is why the cell is
            // looked up through columns[c].Index.
            var columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();

            // A single bold style is created and shared by all header cells, because each
            // CreateCellStyle adds a style to the workbook.
            ICellStyle bold = workbook.CreateCellStyle();
            IFont font = workbook.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                ICell cell = header.CreateCell(c);
                cell.SetCellValue(columns[c].HeaderText);
                cell.CellStyle = bold;
            }

            int r = 1;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The placeholder row for new entries is not exported.
                if (row.IsNewRow) continue;
                IRow xr = sheet.CreateRow(r++);
                for (int c = 0; c < columns.Count; c++)
                {
                    DataGridViewCell cell = row.Cells[columns[c].Index];
                    object value = cell.Value;
                    // Null, DBNull and binary values leave the cell absent, so it appears blank.
                    if (value == null || value is DBNull || value is byte[]) continue;
                    // Signed integer, float and decimal values are written as numbers Excel can
                    // calculate with. Every other type, including unsigned integers, is written as
                    // the grid's formatted display text.
                    switch (Type.GetTypeCode(value.GetType()))
                    {
                        case TypeCode.Byte: case TypeCode.Int16: case TypeCode.Int32: case TypeCode.Int64:
                        case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                            xr.CreateCell(c).SetCellValue(Convert.ToDouble(value));
                            break;
                        default:
                            object shown = cell.FormattedValue;
                            xr.CreateCell(c).SetCellValue(shown == null ? "" : shown.ToString());
                            break;
                    }
                }
            }
            // Width from the header text (a Chinese character counts two), as AutoSizeColumn needs the sheet's fonts.
            for (int c = 0; c < columns.Count; c++)
            {
                // For example, "样品名称" counts 4 × 2 = 8, plus 2 gives 10; "Memo" gives 4 + 2 = 6
                // and is raised to the minimum of 10. Widths are clamped to 10–60 characters, in
                // units of 1/256 of a character.
                int chars = (columns[c].HeaderText ?? "").Sum(ch => ch > 255 ? 2 : 1);
                sheet.SetColumnWidth(c, Math.Min(60, Math.Max(10, chars + 2)) * 256);
            }

            // FileMode.Create overwrites an existing file.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }
        #endregion
    }
}
