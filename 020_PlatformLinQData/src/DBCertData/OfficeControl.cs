/*
 * Drives Word through COM interop for the same open, header, print and close cycle as
 * ExcelControl, and also fills a Word template from a row of an Excel sheet. Open and
 * FillCertByXls create or reuse one ApplicationClass, open a document into _doc, and try to record
 * in _pid the id of a WINWORD process started after the call began. Close quits Word, and
 * KillWordProcess then kills that recorded process, or every WINWORD process when no id was
 * recorded. InsertCertHeader rewrites the first section's primary header and footer around a page
 * field, and GetPages adds 2 to match its numbering. _missing is set to Type.Missing by Open or
 * FillCertByXls and is passed by ref for optional arguments, so one of them has to run first.
 */
using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using  Microsoft.Office.Interop.Word;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Text;
using System.Management;
using Platform.EventLog;
using System.Reflection;

namespace Platform.LinQData.DBCertData
{
   /// <summary>
   /// _word and _doc are null until a document is opened; Close sets both back to null.
   /// </summary>
   public  class OfficeControl
    {
        /// <summary>
        /// Private and reused across opens; it is created only when null.
        /// </summary>
        private ApplicationClass _word;
        protected Document _doc;

        protected Object _missing;
        protected Object _save;

        /// <summary>
        /// 0 means no process id has been recorded, and KillWordProcess then kills all WINWORD
        /// processes.
        /// </summary>
        private int _pid=0;
        private string _fileName="";

        /// <summary>
        /// 打开选中物行对应报告
        /// </summary>
        /// <param name="cert"></param>
        /// <param name="fileName"></param>
        /// <param name="IsShow"></param>
        public Boolean Open(TCertDetail cert, String fileName, Boolean IsShow)
        {
            // The start time is captured before Word is created. A WINWORD process that started
            // later is taken as the one launched here; if Word was already running, nothing
            // matches and _pid keeps its earlier value.
            DateTime start = DateTime.Now;

            try
            {
                if (_word == null) _word = new ApplicationClass();

                _word.Visible = IsShow;

                _fileName = fileName;
                Object FileName = (Object)_fileName;
                _missing = Type.Missing;
                // Documents.Open takes every argument by ref, so the file name is boxed into an
                // object variable first.
                _doc = _word.Documents.Open(ref FileName, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing);
                try
                {
                    // Takes the first process that matches and stops; errors, such as a denied
                    // StartTime read, are swallowed, which leaves _pid unchanged.
                    System.Diagnostics.Process[] pss = System.Diagnostics.Process.GetProcessesByName("WINWORD");
                    foreach (System.Diagnostics.Process process in pss)
                    {
                        if (process.StartTime > start)
                        {
                            _pid = process.Id;
                            break;
                        }
                    }
                }
                catch
                {
                }

                if (IsShow)
                {
                    _word.Activate();
                }

                // A header is inserted only when a cert is supplied, and always as non-draft.
                if (cert != null)
                {
                    InsertCertHeader(cert, false);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Failures are logged and Open returns false.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CertWordControler.Open", ex.StackTrace, fileName);
            }

            return false;
        }

        /// <summary>
        /// 如果没有打开文件，不执行任何操作
        /// </summary>
        public void Show()
        {
            // Unlike the Excel version, this checks only the application and activates it even
            // when no document is open.
            if (_word == null) return ;

            _word.Visible = true;
            _word.Activate();
        }

        /// <summary>
        /// 根据结果路径，在临时目录检查模式文件是否存在，如果不存在则新建
        /// </summary>
        public bool CreateResultFile(string filename)
        {
            // Writes the embedded Word template bytes to filename, replacing any existing file;
            // returns false only when the write fails.
            if (CreatNewCert(filename, Resource1.报告结果页WORD))
            {
                return true;
            }

            return false;
        }

        public bool CreatNewCert(String fileName, byte[] newFile)
        {
            try
            {
                File.WriteAllBytes(fileName, newFile);// Create the new file.
                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.File,"OfficeControler.CreatNewCert");
            }
            return false;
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
            // Same rules as ExcelControl.CheckFile: -1 for null or empty, a bare name resolved
            // through the temp-file helper, -2 when the path is missing, and 0 with _fileName
            // stored.
            if (string.IsNullOrEmpty(fileName))
            {
                return -1;
            }
            if (!fileName.Contains("\\"))
                fileName = Platform.Common.TempFileControlers.GetTempFileName(fileName);

            if (!File.Exists(fileName))
            {
                return -2;
            }

            _fileName = fileName;

            return 0;
        }

        public int GetPages()
        {
            // Adds 2 to Word's page count, matching the header numbering that restarts at 3; 4
            // pages give 6. With no document, GetTotalPage gives 1, so this returns 3.
            int totalpage = GetTotalPage();
            return totalpage + 2;
        }

        public int GetTotalPage()
        {
            // Returns 1, not 0, when no document is open or when the statistic fails.
            if (_doc == null) return 1;

            try
            {
                // ComputeStatistics with wdStatisticPages returns the page count from Word's
                // current layout.
                int ct = _doc.ComputeStatistics(WdStatistic.wdStatisticPages, ref _missing);
                return ct;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CertWordControler.GetTotalPage", ex.StackTrace);
            }
            return 1;
        }

        public static void KillOfficeApp()
        {
            try
            {
                // Kills every WINWORD and then every EXCEL process on the machine; a single try
                // wraps both loops, so the first Kill that throws skips all remaining processes,
                // including every Excel one.
                foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName("WINWORD")) process.Kill();
                foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName("EXCEL")) process.Kill();
            }
            catch
            {
            }
        }

        protected virtual void KillWordProcess()
        {

            // With a recorded id, only that process is killed, and an error such as the process
            // having already exited is ignored.
            if (_pid != 0)
            {
                try
                {
                    Process pses = Process.GetProcessById(_pid);
                    pses.Kill();
                }
                catch
                {
                }
            }
            else
            {
                // With no recorded id, every WINWORD process is killed, each in its own try so
                // that one failure does not stop the rest.
                Process[] list = Process.GetProcessesByName("WINWORD");
                foreach (Process p in list)
                {
                    try
                    {
                        p.Kill();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 自动生成证书头
        /// </summary>
        public Boolean InsertCertHeader(TCertDetail cert, Boolean isDraft)
        {
            // The switch runs before the try, so a null cert throws to the caller instead of
            // returning false.
            if (_doc == null) return false;

            string typeName;
            string typeName2;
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
                // A CertType equal to "s" gets its own title pair; every other unlisted value,
                // null included, gets the default pair.
                case "s":
                    typeName = "检 查 结 果";
                    typeName2 = "RESULTS OF CERTIFICATION";
                    break;
                default:
                    typeName = "检 定 结 果";
                    typeName2 = "RESULTS OF VERIFICATION";
                    break;
            }

            if (isDraft) typeName += "(草稿)";

            try
            {
                // Word PageSetup margins and the header and footer distances are in points.
                _doc.PageSetup.LeftMargin = 60;
                _doc.PageSetup.RightMargin = 60;
                _doc.PageSetup.TopMargin = 200;
                _doc.PageSetup.BottomMargin = 60;
                _doc.PageSetup.HeaderDistance = 120;
                _doc.PageSetup.FooterDistance = 60;

                // The header is built as five paragraphs: title, subtitle, an empty line, the
                // number, record and page line, and the English label line. The paragraph indexes
                // used below depend on this order.
                StringBuilder leftHeader = new StringBuilder();
                leftHeader.AppendFormat("{0}\n", typeName);
                leftHeader.AppendFormat("{0}\n\n", typeName2);
                // Both branches append the same text; only the English label line later differs by
                // type.
                if (cert.CertType == "测试报告" || cert.CertType == "检测报告")
                {
                    leftHeader.AppendFormat("报告编号： {0}", cert.CertNo);
                }
                else
                {
                    leftHeader.AppendFormat("报告编号： {0}", cert.CertNo);
                }
                leftHeader.AppendFormat("          原始记录编号： {0}", cert.RecordNo);
                // [PageNum] is a placeholder that is replaced by a field below; the total is
                // cert.Pages, fixed when the text is written.
                leftHeader.AppendFormat("          第 [PageNum] 页，共 {0} 页\n", cert.Pages.ToString());
                if (cert.CertType == "测试报告" || cert.CertType == "检测报告")
                {
                    leftHeader.AppendFormat("Report No.                           Record No.                          Page    of");
                }
                else
                {
                    leftHeader.AppendFormat("Certification No.                    Record No.                          Page    of");
                }

                // Assigning Range.Text replaces the whole primary header of section 1.
                HeaderFooter headerFooter = _doc.Sections[1].Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary];
                headerFooter.Range.Text = leftHeader.ToString();

                // The search is limited to paragraph 4; when Find.Execute on a Range succeeds, the
                // range shrinks to the matched text, so range then covers only "[PageNum]".
                Range range = headerFooter.Range.Paragraphs[4].Range;
                Find myFind = range.Find;
                myFind.ClearFormatting();
                object forfind = "[PageNum]";
                myFind.Execute(ref forfind, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing);
                range.Select();
                Object pageName = WdFieldType.wdFieldPage;
                object name1 = "NUMPAGES";
                object value = true;
                // Adds a wdFieldPage field in place of the found placeholder, passing "NUMPAGES"
                // as the field text and true to keep formatting.
                headerFooter.Range.Fields.Add(range, ref pageName, ref name1, ref value);
                // Numbering restarts at 3, so the first page shows page 3, matching GetPages' +2.
                headerFooter.PageNumbers.RestartNumberingAtSection = true;
                headerFooter.PageNumbers.StartingNumber = 3;

                // Paragraph formats follow the five-paragraph layout: centred 24-point title,
                // centred 14-point subtitle, then left-aligned 11-point lines.
                headerFooter.Range.Font.Bold = 0;
                //报告
                headerFooter.Range.Paragraphs[1].Format.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                headerFooter.Range.Paragraphs[1].Range.Font.Size = 24;
                headerFooter.Range.Paragraphs[1].Range.Font.Name = "宋体";
                headerFooter.Range.Paragraphs[2].Format.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                headerFooter.Range.Paragraphs[2].Range.Font.Size = 14;
                headerFooter.Range.Paragraphs[2].Range.Font.Name = "Times New Roman";
                headerFooter.Range.Paragraphs[3].Range.Font.Size = 11;
                headerFooter.Range.Paragraphs[4].Format.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                headerFooter.Range.Paragraphs[4].Range.Font.Size = 11;
                headerFooter.Range.Paragraphs[4].Range.Font.Name = "宋体";
                headerFooter.Range.Paragraphs[5].Format.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                headerFooter.Range.Paragraphs[5].Range.Font.Size = 11;
                headerFooter.Range.Paragraphs[5].Range.Font.Name = "Times New Roman";

                // The footer text is replaced with a single line of underscores in 11-point type.
                HeaderFooter footerFooter = _doc.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary];
                footerFooter.Range.Font.Name = "宋体";
                footerFooter.Range.Font.Size = 11;
                footerFooter.Range.Text = "___________________________________________________________________________________";




                // Selecting a collapsed range at position 0 moves the cursor to the document start
                // before the view is switched to print layout.
                Object startpos = 0;
                Object endpos = 0;
                _doc.Range(ref startpos, ref endpos).Select();
                _doc.ActiveWindow.View.Type = WdViewType.wdPrintView;

                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CertWordControler.InsertCertHeader", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 关闭Word，并结束Word进程
        /// </summary>
        /// <param name="save">是否保存</param>
        public void Close(Boolean save)
        {
            // Nothing happens when no document is open, even if _word is set.
            if (_doc == null) return;

            _save = save;
            try
            {
                if (_doc != null)
                {
                    _doc.Close(ref _save, ref _missing, ref _missing);
                    // ReleaseComObject drops the runtime callable wrapper's reference before the
                    // field is cleared.
                    Marshal.ReleaseComObject(_doc);
                    _doc = null;
                }
                if (_word != null)
                {
                    _word.Quit(ref _missing, ref _missing, ref _missing);
                    Marshal.ReleaseComObject(_word);
                    _word = null;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CertWordControler.Close", ex.StackTrace);
                _doc = null;
                _word = null;
            }
            finally
            {
                // Runs after success or error, so the Word process is killed either way.
                KillWordProcess();
            }
        }

        /// <summary>
        /// 直接打印，不显示界面
        /// </summary>
        /// <param name="ps"></param>
        public void Print(PrinterSettings ps)
        {
            if (_doc == null) return;
            // With Background true, PrintOut can return before the job has finished spooling.
            Object background = true;
            // A null ps leaves Word's active printer unchanged.
            if (ps != null) _word.ActivePrinter = ps.PrinterName;
            _doc.PrintOut(ref background, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing);
        }

        /// <summary>
        /// 通过模板打开报告，用excel指定行的数据填充报告中的书签,完成后，返回报告的总页数
        /// </summary>
        /// <param name="certPath"></param>
        /// <param name="ws"></param>
        /// <param name="row"></param>
        public int FillCertByXls(String certPath, Excel.Worksheet ws, int row)
        {
            // Opens certPath hidden. For each bookmark, it looks up the column in row 1 of ws
            // whose text equals the bookmark's name and writes that column's text from the given
            // row into the bookmark. The document is saved only when every bookmark is processed.
            // Returns GetPages, or 0 on failure.
            DateTime start = DateTime.Now;
            int pages = 0;
            bool filled = false;
            try
            {
                if (_word == null) _word = new ApplicationClass();
                _word.Visible = false;

                _fileName = certPath;
                Object FileName = (Object)_fileName;
                _missing = Type.Missing;
                _doc = _word.Documents.Open(ref FileName, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing);
                try
                {
                    // Same process capture as Open: the first WINWORD process started after start
                    // supplies _pid.
                    foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName("WINWORD"))
                    {
                        if (process.StartTime > start)
                        {
                            _pid = process.Id;
                            break;
                        }
                    }

                    int col = 1;
                    // Used only for its column lookup; creating it does not start Excel.
                    ExcelControl excelControl = new ExcelControl();


                    //earch all the bookmarks loop each finded bookmarks
                    //and assign with named cell text value to each and every
                    //bookmarks
                    foreach (Bookmark doc_bookmark in _doc.Bookmarks.Cast<Bookmark>().ToList())
                    {
                        // A bookmark named "CertNo" whose title sits in column 4 takes the text of
                        // cell (row, 4); a bookmark with no matching title is left unchanged.
                        col = excelControl.GetColumnIndexByTitle(ws, doc_bookmark.Name);
                        if (col > 0)
                        {
                            // The bookmarks were copied into a list first, so the loop runs over a
                            // fixed snapshot while writing to bookmark ranges changes the
                            // collection.
                            string v = ((Excel.Range)ws.Cells[row, col]).Text.ToString();
                            doc_bookmark.Range.Text = v;
                        }
                    }
                    filled = true;
                }
                finally
                {
                    // Only after every bookmark is written are the pages counted and the document
                    // saved. On failure, the document is closed unsaved, the exception reaches the
                    // outer catch and is logged, and 0 is returned.
                    if (filled)
                    {
                        pages = GetPages();
                        _doc.Save();
                    }
                    // The document is closed without saving again, because any save needed has
                    // already been done above.
                    object saveChanges = false;
                    _doc.Close(ref saveChanges, ref _missing, ref _missing);
                }
                // pages is Word's page count plus 2, taken before the document is closed.
                return pages;

            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CertWordControler.Open", ex.StackTrace, certPath);
            }
            return pages;
        }

    }
}
