/*
 * Fills an Excel report template from a data row, sets up its page header, and on close can write
 * edited cell values back to the TSpotcheck table. The caller sets row and _setlst before Open.
 * Each TSettingQT entry whose FTableNum is above zero maps a column name to a sheet, a row, a
 * column and a data type. Open starts or reuses one Excel instance and keeps the workbook and its
 * first sheet in _excel, _wb and _ws, which Show, InsertCertHeader, GetTotalPage and Print then
 * use. Close saves if asked, quits Excel, clears those fields and kills the Excel process found
 * through its window handle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Data.SqlClient;
using Platform.LinQData.DBCertData;
using Platform.EventLog;
using Microsoft.Office.Interop.Excel;
using Platform.Data;
using Platform.Common;
using Platform.Users;
using System.Runtime.InteropServices;

namespace Platform.LinQData.QualityTesting
{
    public class CExcel
    {
        /// <summary>
        /// Open creates this instance only while it is null, and Close sets it back to null, so one
        /// instance lasts from Open to Close.
        /// </summary>
        protected ApplicationClass _excel = null;
        protected Microsoft.Office.Interop.Excel.Workbook _wb = null;
        protected Microsoft.Office.Interop.Excel.Worksheet _ws = null;
        /// <summary>
        /// Open sets this to System.Type.Missing, and InsertCertHeader and Print pass it afterwards
        /// for optional interop arguments.
        /// </summary>
        protected object _missing;
        protected object _save;
        protected string _fileName;
        /// <summary>
        /// 校准数据集
        /// </summary>
        public DataRow row;
        /// <summary>
        /// Win32 call that returns the ID of the process owning a window; Close passes it the Excel
        /// main window handle so it can kill that process.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetWindowThreadProcessId", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        #region 模板操作
        /// <summary>
        /// Writes the embedded result-page template resource to filename, replacing any file
        /// already there, and returns CreatNewCert's result.
        /// </summary>
        public bool CreateResultFile(string filename)
        {
            if (CreatNewCert(filename, Resource1.报告结果页EXCEL))
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Any write failure is logged and returned as false instead of being thrown to the caller.
        /// </summary>
        public bool CreatNewCert(string fileName, byte[] newFile)
        {
            try
            {
                File.WriteAllBytes(fileName, newFile);
                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Exception, "OfficeControler.CreatNewCert");
            }
            return false;
        }

        #endregion

        #region 证书操作
        /// <summary>
        /// Excel 打开，ws默认设置为第1页
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        public bool Open(string fileName, bool IsShow)
        {
            // Open needs row and _setlst set first. Each setting with FTableNum above zero copies
            // row[FColName] into cell (FRow, FCol) of that sheet, all 1-based. For example,
            // FTableNum 2, FRow 5 and FCol 3 write to C5 of the second sheet. A missing column, a
            // missing sheet or a null row throws; the exception is logged, false is returned and
            // Excel stays open.
            try
            {
                // Running EXCEL processes without a main window are killed before opening. Excel
                // windows the user has open are left alone.
                Process[] plist = Process.GetProcessesByName("EXCEL");
                foreach (Process p in plist)
                {
                    if (p.MainWindowHandle == IntPtr.Zero) p.Kill();
                }
                // Reuses an instance left by an earlier Open that had no Close after it; each call
                // opens one more workbook into it.
                if (_excel == null) _excel = new ApplicationClass();
                _excel.Visible = IsShow;
                // Turns off Excel prompts, such as the save prompt, so calls such as Quit in Close
                // do not wait for user input.
                _excel.DisplayAlerts = false;
                _missing = System.Type.Missing;
                _wb = _excel.Workbooks.Open(fileName, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing);
                #region 填充数据到表格
                List<TSettingQT> lsFil = _setlst.FindAll(
                    delegate(TSettingQT p)
                    { return (p.FTableNum > 0); }
                );
                string content;
                foreach (TSettingQT item in lsFil)
                {
                    content = row[item.FColName].ToString();
                    // Empty values are skipped, so the template's own content stays in those
                    // cells.
                    if (!string.IsNullOrEmpty(content))
                    {
                        ((Worksheet)((Microsoft.Office.Interop.Excel.Workbook)_wb).Worksheets[item.FTableNum]).Cells[item.FRow, item.FCol] = content;
                    }
                }
                #endregion
                // _ws is set to the first sheet even when the fill loop wrote to other sheets; the
                // header, page count and printing all act on it.
                _ws = ((Microsoft.Office.Interop.Excel.Workbook)_wb).Worksheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                if (IsShow)
                {
                    ((Microsoft.Office.Interop.Excel.Workbook)_wb).Activate();
                }
                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    Platform.EventLog.EventTypes.Error, "CertExcelControler.Open", ex.StackTrace, new string[] { fileName });
            }
            return false;
        }
        /// <summary>
        /// Does nothing before Open or after Close, because Close sets the fields back to null.
        /// </summary>
        public void Show()
        {
            if (_excel == null) return;
            _excel.Visible = true;
            if (_wb == null) return;
            _wb.Activate();
        }
        /// <summary>
        /// 检查CERT文件是否存在
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>0，文件正常，-1文件名为空，-2文件不存在</returns>
        public int CheckFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return -1;
            }
            // A bare name without a backslash is treated as a temp file name and resolved through
            // TempFileControlers before the existence check.
            if (!fileName.Contains("\\"))
                fileName = Common.TempFileControlers.GetTempFileName(fileName);
            if (!System.IO.File.Exists(fileName))
            {
                return -2;
            }
            // _fileName changes only on success; a failed check leaves the previous value in
            // place.
            _fileName = fileName;
            return 0;
        }

        /// <summary>
        /// Adds two to the sheet's page count, and the right header in InsertCertHeader shifts
        /// &amp;P by two as well. Example: 3 horizontal page breaks give 4 sheet pages and a result
        /// of 6.
        /// </summary>
        public int GetPages()
        {
            return GetTotalPage() + 2;
        }
        /// <summary>
        /// 获得总页数
        /// </summary>
        /// <returns></returns>
        public int GetTotalPage()
        {
            // Returns 0 before Open or when an interop call fails; otherwise returns the number of
            // horizontal page breaks plus one.
            if (_ws == null) return 0;
            try
            {
                _ws.DisplayPageBreaks = true;
                int totalPages = _ws.HPageBreaks.Count + 1;
                return totalPages;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error,
                    "CertExcelControler.GetTotalPage", ex.StackTrace);
                return 0;
            }
        }
        /// <param name="isDraft">是否草稿,是，在标题后面标识“草稿”</param>
        public bool InsertCertHeader(TCertDetail cert, bool isDraft)
        {

            // Returns false before Open. The total shown in the header is cert.Pages as passed in;
            // this method does not compute it.
            if (_ws == null) return false;
            try
            {
                string headerLeft;
                System.Text.StringBuilder headerFormat = new StringBuilder();
                headerLeft = string.Format("&24\n&11\n\n报告编号 {0}\nCertificate No.\n{1}", cert.CertNo,
                    "————————————————————————————————————————————");
                string htitle;
                string stitle;
                // Any CertType other than the two listed, null included, gets the verification
                // titles.
                switch (cert.CertType)
                {
                    case "校准报告":
                        htitle = "校 准 结 果";
                        stitle = "RESULTS OF CALIBRATION";
                        break;
                    case "测试报告":
                        htitle = "测 试 结 果";
                        stitle = "RESULTS OF TEST";
                        break;
                    default:
                        htitle = "检 定 结 果";
                        stitle = "RESULTS OF VERIFICATION";
                        break;
                }
                //设置边距为55、45、210、60、120、60
                _ws.PageSetup.LeftMargin = 55;
                _ws.PageSetup.RightMargin = 45;
                // PageSetup margins are in points; the header starts 120 points from the top and
                // the body at 210, which leaves room for the multi-line header.
                _ws.PageSetup.TopMargin = 210;
                _ws.PageSetup.BottomMargin = 60;
                _ws.PageSetup.HeaderMargin = 120;
                _ws.PageSetup.FooterMargin = 60;
                //进入标题
                if (isDraft) htitle += "(草稿)";
                // &24 and &11 are Excel header font-size codes, so the title prints at 24 point,
                // the English subtitle in Times New Roman at 14, and the record number at 11.
                headerFormat.AppendFormat("&24{0}&11\n", htitle);
                headerFormat.Append(" &\"Times New Roman,常规\"&14");
                headerFormat.Append(stitle);
                headerFormat.Append("&\"宋体,常规\"&11\n&6\n&11原始记录号 ");
                headerFormat.AppendFormat("{0}\nRecord No.        ﹎", cert.RecordNo);

                // &P is Excel's current page number code, and &P+2 shifts it by two to match
                // GetPages.
                string headerRight = string.Format("&24\n&11\n\n第 &P+2 页,共 {0} 页\nPage   of    ﹎",
                   cert.Pages.ToString());
                //页眉，页脚
                _ws.PageSetup.LeftHeader = headerLeft;
                _ws.PageSetup.CenterHeader = headerFormat.ToString();
                _ws.PageSetup.RightHeader = headerRight;
                _ws.PageSetup.LeftFooter = "&\"Times New Roman,常规\"&11___________________________________________________________________________________";
                //去掉第一行
                Range range = _ws.get_Range("A1", "A1");
                // A1 is deleted only when it contains "Certificate No", so a second call removes
                // another row only if the new A1 also contains that text.
                if (range.Value2 != null && range.Value2.ToString().Contains("Certificate No"))
                {
                    range.EntireRow.Delete(_missing);
                }
                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    Platform.EventLog.EventTypes.Error, "CertExcelControler.InsertCertHeader", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Cell mappings used by both Open and Close; fill them before Open. Only entries with
        /// FTableNum above zero are used.
        /// </summary>
        public List<TSettingQT> _setlst = new List<TSettingQT>();
        public void Print(System.Drawing.Printing.PrinterSettings ps)
        {
            // Does nothing before Open. A null ps leaves the printer argument missing, so Excel
            // prints to its active printer.
            if (_ws == null) return;
            //打印
            _ws.PrintOut(_missing, _missing, _missing, _missing, (ps == null) ? _missing : ps.PrinterName, _missing, _missing, _missing);
        }
        public void Close(bool save)
        {
            // Returns at once when Excel was never opened or is already closed.
            if (_excel == null) return;
            _save = save;
            int ID = 0;
            string sql = "";
            try
            {
                if (save)
                {
                    #region 保存数据

                    // Values are saved from the first workbook. Each setting reads its FRow/FCol
                    // from the sheet given by its FTableNum.
                    Microsoft.Office.Interop.Excel.Workbook wb = _excel.Workbooks[1];
                    Worksheet ws = (Worksheet)wb.Worksheets[1];

                    sql = "";
                    List<SqlParameter> valueParams = new List<SqlParameter>();
                    List<TSettingQT> lsFil = _setlst.FindAll(
                    delegate(TSettingQT p)
                    { return (p.FTableNum > 0); }
                    );
                    string datastr;
                    foreach (TSettingQT item in lsFil)
                    {
                        // The "No" column is never written back.
                        if (item.FColName.Equals("No"))
                            continue;
                        ws = (Worksheet)wb.Worksheets[item.FTableNum];
                        switch (item.FDataType)
                        {
                            case "Decimal":
                            case "Int32":
                            case "Boolean":
                                // Cell Value2 is the raw value, so numbers go to SQL Server
                                // as values rather than formatted text.
                                object cellValue = ((Range)ws.Cells[item.FRow, item.FCol]).Value2;
                                // The parameter name uses valueParams.Count before the Add, so the
                                // names run @v0, @v1 and so on in step with the SET list. Example:
                                // a Decimal column A and then a String column B build
                                // "[A]=@v0,[B]=@v1,".
                                sql += "[" + item.FColName + "]=@v" + valueParams.Count + ",";
                                // The null Value2 of an empty cell is sent as an empty string.
                                valueParams.Add(new SqlParameter("@v" + valueParams.Count, cellValue ?? (object)string.Empty));
                                continue;
                            case "String":
                                datastr = ((Range)ws.Cells[item.FRow, item.FCol]).Text.ToString();
                                sql += "[" + item.FColName + "]=@v" + valueParams.Count + ",";
                                valueParams.Add(new SqlParameter("@v" + valueParams.Count, datastr));
                                continue;
                            case "DateTime":
                                try
                                {
                                    // Date text that is empty or does not parse drops the column
                                    // from the update, leaving its database value as it was;
                                    // parsed dates are sent as yyyy-MM-dd text.
                                    datastr = DateTime.Parse(((Range)ws.Cells[item.FRow, item.FCol]).Text.ToString()).ToString("yyyy-MM-dd");
                                    sql += "[" + item.FColName + "]=@v" + valueParams.Count + ",";
                                    valueParams.Add(new SqlParameter("@v" + valueParams.Count, datastr));
                                }
                                catch { }
                                break;
                            default:
                                datastr = ((Range)ws.Cells[item.FRow, item.FCol]).Text.ToString();
                                sql += "[" + item.FColName + "]=@v" + valueParams.Count + ",";
                                valueParams.Add(new SqlParameter("@v" + valueParams.Count, datastr));
                                break;
                        }
                    }
                    // With no mapped columns nothing is written; otherwise the trailing comma is
                    // removed and the ID of row picks the record.
                    if (!string.IsNullOrEmpty(sql))
                    {
                        sql = sql.Substring(0, sql.Length - 1);
                        // row["ID"] must parse as an int; if it doesn't, the catch logs the error,
                        // the fields are cleared, and the process is still killed in finally.
                        valueParams.Add(new SqlParameter("ID", int.Parse(row["ID"].ToString())));
                        SqlParameter[] paramsl = valueParams.ToArray();
                        string updateaaa = "update TSpotcheck set " + sql + " where ID=@ID";
                        DBControler.Default.Execute(PlatformConfigs.Default.DbMain
                                    , updateaaa, CommandType.Text, paramsl);
                    }

                    #endregion
                }
                //获取进程ID

                IntPtr t = new IntPtr(_excel.Hwnd);

                // The process ID is read before Quit, while the window handle is still valid;
                // finally uses it.
                GetWindowThreadProcessId(t, out ID);

                _excel.Quit();
                _excel = null;
                _wb = null;
                _ws = null;
            }
            catch (Exception ex)
            {
                // The fields are cleared on any failure too, so the next Open starts a new Excel
                // instance.
                EventLoger.GetXMLLoger().Save(ex.Message,
                    Platform.EventLog.EventTypes.Critical, "CertExcelControler.Close", ex.StackTrace);
                _excel = null;
                _wb = null;
                _ws = null;
            }
            finally
            {
                // Kills the process even when Quit succeeded. If the process has already exited,
                // or the lookup or kill fails for any reason, the error is ignored.
                try
                {
                    //杀死进程
                    Process p = Process.GetProcessById(ID);
                    p.Kill();
                }
                catch { }
            }

        }
        /// <summary>
        /// Uses only the Excel instance passed in and leaves _excel, _wb and _ws alone. A null
        /// fileName fails File.Exists and gets the "not found" message. Errors show a message box
        /// and return null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook OpenWorkBook(ref ApplicationClass ea, string fileName, bool visible)
        {
            if (fileName == "")
            {
                System.Windows.Forms.MessageBox.Show("指定文件名为空。");
                return null;
            }
            else if (!System.IO.File.Exists(fileName))
            {
                System.Windows.Forms.MessageBox.Show("指定文件不存在。");
                return null;
            }
            else
            {
                try
                {
                    object missing = System.Reflection.Missing.Value;
                    Microsoft.Office.Interop.Excel.Workbook wb = ea.Workbooks.Open(fileName,
                        missing, missing, missing, missing, missing,
                        missing, missing, missing, missing, missing,
                        missing, missing, missing, missing);
                    ea.Visible = visible;
                    return wb;

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("打开Excel出错。原因是：" + ex.Message);
                    return null;
                }
            }
        }
        public int GetColumnIndexByTitle(Worksheet ws, string title)
        {
            int i = 0;//i为列

            // Compares the displayed text of header row 1, columns 1 to 99, for an exact match and
            // returns the first matching 1-based column, or 0 when none matches.
            for (i = 1; i < 100; i++)
            {
                if (((Range)((Microsoft.Office.Interop.Excel._Worksheet)ws).Cells[1, i]).Text.ToString() == title)
                {
                    return i;
                }
            }
            if (i == 100) return 0;
            return i;
        }
        #endregion
    }
}
