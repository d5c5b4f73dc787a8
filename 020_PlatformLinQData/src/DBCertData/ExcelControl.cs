/*
 * Drives Excel through COM interop to create, open, add a header to, print and close a result
 * workbook. CreateResultFile writes an embedded byte resource to disk, and CheckFile resolves a
 * bare name to a temp path. Open starts or reuses one Excel instance, opens the workbook and keeps
 * its first worksheet in _ws, then optionally writes the certificate header. InsertCertHeader,
 * GetTotalPage and Print depend on _ws being set by Open, and Close saves or discards every open
 * workbook, quits Excel and kills its process. OpenWorkBook and GetColumnIndexByTitle work on
 * objects the caller supplies; OfficeControl.FillCertByXls uses the column lookup to match
 * bookmark names.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Data.Linq;
using System.Drawing.Printing;

using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Diagnostics;

using Platform.EventLog;
using Platform.Data;
using Platform.Common;

namespace Platform.LinQData.DBCertData
{
   /// <summary>
   /// _excel, _wb and _ws are null until Open succeeds and are set back to null by Close; the
   /// methods that use them return early when they are null.
   /// </summary>
   public class ExcelControl
    {
        
        /// <summary>
        /// One application instance, reused by later Open calls until Close sets it back to null.
        /// </summary>
        protected Microsoft.Office.Interop.Excel.ApplicationClass _excel;
        protected Excel.Workbook _wb;
        protected Excel.Worksheet _ws;

        /// <summary>
        /// Set to Type.Missing in Open and passed for every optional COM argument; it is null
        /// before the first Open.
        /// </summary>
        protected Object _missing;
        /// <summary>
        /// Holds the save flag, boxed, for the workbook Close calls.
        /// </summary>
        protected Object _save;

        /// <summary>
        /// Set only when CheckFile returns 0, to the resolved full path.
        /// </summary>
        protected string _fileName;

        /// <summary>
        /// Win32 call that returns the id of the process owning a window; Close uses it on Excel's
        /// main window handle.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        /// <summary>
        /// 根据结果路径，在临时目录检查模式文件是否存在，如果不存在则新建
        /// </summary>
        public bool CreateResultFile(string filename)
        {
            // Writes the embedded workbook bytes to filename unconditionally, replacing any
            // existing file; returns false only when the write fails.
            if (CreatNewCert(filename, Resource1.报告结果页EXCEL))
            {
                return true;
            }

            return false;
        }

        public bool CreatNewCert(String fileName, byte[] newFile)
        {
            try
            {
                // File.WriteAllBytes creates or overwrites the file; failures such as a bad path
                // or a locked file are logged and give false.
                File.WriteAllBytes(fileName, newFile);// Create the new file.
                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.File, "OfficeControler.CreatNewCert");
            }
            return false;
        }

        /// <summary>
        /// 打开Excel并显示
        /// </summary>
        public bool Open(TCertDetail cert, string fileName, bool IsShow)
        {
            try
            {
                // Every running process named EXCEL is killed before opening, including processes
                // not started by this class.
                System.Diagnostics.Process[] pss = System.Diagnostics.Process.GetProcessesByName("EXCEL");
                foreach (System.Diagnostics.Process process in pss)
                {
                        process.Kill();
                }

                // A non-null _excel from an earlier Open is reused rather than replaced.
                if (_excel == null ) _excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

                _excel.Visible = IsShow;
                // Turning alerts off keeps Excel prompts from blocking later calls such as the row
                // delete and workbook close.
                _excel.DisplayAlerts = false;

                _missing = Type.Missing;

                // The fourteen optional arguments after the file name are passed as Type.Missing,
                // so Excel uses its defaults.
                _wb = _excel.Workbooks.Open(fileName, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing, _missing);

                // Worksheets is 1-based; only the first sheet is kept and used by the other
                // methods.
                _ws = _wb.Worksheets[1] as Excel.Worksheet;
                // Page breaks are switched on here and again in GetTotalPage before HPageBreaks is
                // read.
                _ws.DisplayPageBreaks = true;

                if(IsShow)
                {
                    _wb.Activate();
                }

                // The header is written only when a cert is supplied, and always as non-draft.
                if (cert != null)
                {
                    InsertCertHeader(cert, false);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged and Open returns false; fields already set, such as
                // _excel, keep their values.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "CertExcelControler.Open", ex.StackTrace, fileName);
            }

            return false;
        }

        /// <summary>
        /// 如果没有打开文件，不执行任何操作
        /// </summary>
        public void Show()
        {
            // Makes the application visible even when no workbook is open, and activates the
            // workbook only if one exists.
            if (_excel == null) return;

            _excel.Visible = true;
            if (_wb == null) return ;

            _wb.Activate();
        }

        /// <summary>
        /// 检查文件是否存在及可用
        /// 返回:
        /// -1: 文件名为空
        /// -2: 报告不正确
        /// 0:报告正常
        /// </summary>
        public int CheckFile(string fileName)
        {
            // Returns -1 for a null or empty name. A name containing no backslash is treated as a
            // bare file name and resolved through TempFileControlers.GetTempFileName, so "a.xls"
            // is looked up in the temp area while "C:\x\a.xls" is used as given.
            if (string.IsNullOrEmpty(fileName))
            {
                return -1;
            }
            if (!fileName.Contains("\\"))
                fileName = TempFileControlers.GetTempFileName(fileName);

            // A path that does not exist returns -2, and _fileName is left unchanged.
            if (!File.Exists(fileName))
            {
                return -2;
            }

            _fileName = fileName;

            return 0;
        }

        public int GetPages()
        {
            // Adds 2 to the sheet's page count, matching the header's &P+2 numbering in which the
            // first printed page is shown as page 3; with 1 page break, GetTotalPage gives 2 and
            // this returns 4. With no sheet it returns 2.
            int totalpage= GetTotalPage();
            return totalpage+2;
        }

        public int GetTotalPage()
        {
            if (_ws == null) return 0;

            try
            {
                _ws.DisplayPageBreaks = true;
                // Counts only horizontal page breaks plus one, so 3 breaks give 4 pages; vertical
                // breaks are not counted. Errors are logged and give 0.
                int totalPages = _ws.HPageBreaks.Count + 1;
                return totalPages;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "CertExcelControler.GetTotalPage", ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// 自动生成证书头
        /// </summary>
        public Boolean InsertCertHeader(TCertDetail cert,Boolean isDraft)
        {
            // Without a sheet it returns false; a null cert throws inside the try, so the
            // exception is logged and the method returns false.
            if (_ws == null) return false;

            try
            {
                string leftHeader;
                StringBuilder centerHeader=new StringBuilder();
                // In Excel header codes, &24 and &11 set the font size in points and \n starts a
                // new line; only the two report types listed get the "Report No." label, and every
                // other type gets "Certificate No.".
                if (cert.CertType == "测试报告"||cert.CertType=="检测报告")
                {
                    leftHeader = string.Format("&24\n&11\n\n报告编号 {0}\nReport No.\n{1}", cert.CertNo, "————————————————————————————————————————————");
                }
                else
                {
                    leftHeader = string.Format("&24\n&11\n\n报告编号 {0}\nCertificate No.\n{1}", cert.CertNo, "————————————————————————————————————————————");
                }
                string typeName;
                string typeName2;
                // Each listed CertType maps to a Chinese title and an English subtitle; any other
                // value, null included, falls to the default pair.
                switch (cert.CertType)
                {
                    case "校准报告":
                        typeName = "校 准 结 果";
                        typeName2 = "RESULTS OF CALIBRATION";
                        break;
                    case "测试报告":
                        typeName = "测 试 结 果";
                        typeName2 = "RESULTS OF TEST";
                        break;
                    case "检测报告":
                        typeName = "检 测 结 果";
                        typeName2 = "RESULTS OF TEST";
                        break;
                    default:
                        typeName = "检 定 结 果";
                        typeName2 = "RESULTS OF VERIFICATION";
                        break;
                }

                // Excel PageSetup margins are in points; the large top and header margins give the
                // multi-line header its space.
                _ws.PageSetup.LeftMargin = 55;
                _ws.PageSetup.RightMargin = 45;
                _ws.PageSetup.TopMargin = 210;
                _ws.PageSetup.BottomMargin = 60;
                _ws.PageSetup.HeaderMargin = 120;
                _ws.PageSetup.FooterMargin = 60;

                // The draft marker is added only to the Chinese title line.
                if (isDraft) typeName += "(草稿)";

                centerHeader.AppendFormat("&24{0}&11\n", typeName);
                // The &"font,style" code switches the font for the text that follows, so the
                // English subtitle is printed in Times New Roman.
                centerHeader.Append(" &\"Times New Roman,常规\"&14");
                centerHeader.Append(typeName2);
                centerHeader.Append("&\"宋体,常规\"&11\n&6\n&11原始记录号 ");
                centerHeader.AppendFormat("{0}\nRecord No.        ﹡", cert.RecordNo);
                // &P+2 prints the current page number plus 2, so sheet page 1 shows as 3. The
                // total is cert.Pages as stored, not recomputed: with Pages 5, the first page
                // reads 3 of 5.
                string rightHeader = string.Format("&24\n&11\n\n第 &P+2 页,共 {0} 页\nPage   of    ﹡", cert.Pages.ToString());

                _ws.PageSetup.LeftHeader = leftHeader;
                _ws.PageSetup.CenterHeader = centerHeader.ToString();
                _ws.PageSetup.RightHeader = rightHeader;
                _ws.PageSetup.LeftFooter = "&\"Times New Roman,常规\"&11___________________________________________________________________________________";


                // When cell A1 holds text containing "Certificate No" or "Report No", the whole of
                // row 1 is deleted and the rows below move up.
                Excel.Range rg = _ws.get_Range("A1", "A1") as Excel.Range;
                if (rg!=null&&rg.Value2 != null && (rg.Value2.ToString().Contains("Certificate No") || rg.Value2.ToString().Contains("Report No")))//证书第一行是否需要删除
                {
                    rg.EntireRow.Delete(_missing);
                }

                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "CertExcelControler.InsertCertHeader", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 直接打印，不显示界面
        /// </summary>
        /// <param name="ps"></param>
        public void Print(PrinterSettings ps)
        {
            if (_ws == null) return;
            // The printer name goes in PrintOut's fifth argument, ActivePrinter; a null ps leaves
            // it missing, so Excel uses its current printer.
            _ws.PrintOut(_missing, _missing, _missing, _missing, ps == null ? _missing : ps.PrinterName, _missing, _missing, _missing);
        }

        /// <summary>
        /// 关闭Excel
        /// </summary>
        /// <param name="save">是否保存</param>
        public void Close(Boolean save)
        {
            // Does nothing when no application exists.
            if (_excel == null) return;

            _save = save;

            int id =0;
            try
            {
                // The window handle is read before Quit, because after Quit there is no window
                // left to map to a process id.
                IntPtr t = new IntPtr(_excel.Hwnd);	//取windows进程id 
                foreach (Excel.Workbook wb in _excel.Workbooks)
                {
                    // Closes every workbook in this Excel instance, not only _wb, using the same
                    // save flag for each.
                    wb.Close(_save, _missing, _missing);
                }
                // If an exception happens before this line, id stays 0, and the kill attempt in
                // finally throws and is ignored.
                GetWindowThreadProcessId(t,out id);
                _excel.Quit();
                _excel = null;
                _wb = null;
                _ws = null;
            }
            catch (Exception ex)
            {
                // References are dropped even on error, so the next Open creates a new
                // application.
                EventLoger.GetXMLLoger().Save(ex.Message + "\r\n" + ex.StackTrace, EventTypes.Error, "CertExcelControler.Close");
                _excel = null;
                _wb = null;
                _ws = null;
            }
            finally
            {
                try
                {
                    // Kills the Excel process after Quit so that it does not linger; any
                    // exception, including one for a process that has already exited, is
                    // swallowed.
                    Process p = Process.GetProcessById(id);
                    p.Kill();
                }
                catch
                {
                }

            }

        }
        /// <summary>
        /// 打开选中物行对应报告
        /// </summary>
        /// <param name="fileName">完整文件名：含路径，方便放入临时文件夹</param>
        /// <param name="visible">是否显示Excel</param>
       public Excel.Workbook OpenWorkBook(ref Excel.ApplicationClass ea, string fileName, Boolean visible)
        {
            // Only the empty string is checked here; a null name fails File.Exists and gets the
            // "file does not exist" message. Every failure shows a message box and returns null
            // rather than logging.
            if (fileName == "")
            {
                MessageBox.Show("指定文件名为空。");
                return null;
            }
            else if (!File.Exists(fileName))
            {

                MessageBox.Show("指定文件不存在。");
                return null;
            }

            try
            {
                // The caller's application is used as passed and is not reassigned, even though it
                // is taken by ref; Visible is set only after the open succeeds.
                object missing = Missing.Value;
                Excel.Workbook wb = ea.Workbooks.Open(fileName, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                ea.Visible = visible;
                return wb;
            }
            catch (Exception ex)
            {
               
                MessageBox.Show("打开Excel出错。原因是：" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 通过Excel列标题的文字获取列号,列号从1开始
        /// </summary>
        public int GetColumnIndexByTitle(Excel.Worksheet ws, string title)
        {
            // Scans row 1 from column 1 to 99 and returns the first column whose displayed text
            // equals title exactly; a title in C1 returns 3, and a title found nowhere, or only
            // beyond column 99, returns 0.
            int col = 0;

            for (col = 1; col < 100; col++)
            {
                // Text is the cell's displayed, formatted value, so number formatting and column
                // width can affect the match.
                if (((Excel.Range)ws.Cells[1, col]).Text.ToString() == title)//根据列名称查找列号。
                {
                    return col;
                }
            }
            // The loop exits without returning only when col reaches 100, so this branch is how
            // "not found" becomes 0.
            if (col == 100) return 0;
            return col;
        }
    }
}
