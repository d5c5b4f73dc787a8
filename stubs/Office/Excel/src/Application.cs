// Stands in for Microsoft Office Excel automation (Microsoft.Office.Interop.Excel): an Excel "application" with no window
// and no process; the workbooks it opens are read and written through NPOI (.xls as HSSF, .xlsx as XSSF).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Excel application. Visible and DisplayAlerts are kept only: there is no window to show and no dialog to answer.
    /// </summary>
    public class Application
    {
        private readonly Workbooks _workbooks;

        public Application()
        {
            _workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        /// <summary>
        /// No window exists, so the handle is 0.
        /// </summary>
        public int Hwnd
        {
            get { return 0; }
        }

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        /// <summary>
        /// Ends the application; workbooks still open are dropped without saving, as with DisplayAlerts off.
        /// </summary>
        public void Quit()
        {
            _workbooks._list.Clear();
        }
    }

    /// <summary>
    /// The creatable class of <see cref="Application"/>.
    /// </summary>
    public class ApplicationClass : Application
    {
    }

    /// <summary>
    /// The open workbooks of an application, 1-based. Enumerating works on a copy, so a workbook may be closed inside
    /// the loop.
    /// </summary>
    public class Workbooks : IEnumerable
    {
        internal readonly List<Workbook> _list = new List<Workbook>();
        private readonly Application _app;

        internal Workbooks(Application app)
        {
            _app = app;
        }

        /// <summary>
        /// A workbook by its 1-based number.
        /// </summary>
        public Workbook this[object Index]
        {
            get { return _list[Convert.ToInt32(Index) - 1]; }
        }

        /// <summary>
        /// Reads the file into memory (the file stays closed until the workbook is saved). Only the file name is used;
        /// the other options keep their defaults.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad)
        {
            Workbook wb = new Workbook(_app, Load(Filename), Filename);
            _list.Add(wb);
            return wb;
        }

        /// <summary>
        /// A new workbook: from the template file when Template is a file name, otherwise blank with one sheet "Sheet1"
        /// in the .xls format. It has no file name until SaveAs.
        /// </summary>
        public Workbook Add(object Template)
        {
            IWorkbook book;
            if (Template is string)
            {
                book = Load((string)Template);
            }
            else
            {
                book = new HSSFWorkbook();
                book.CreateSheet("Sheet1");
            }
            Workbook wb = new Workbook(_app, book, null);
            _list.Add(wb);
            return wb;
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Workbook>(_list).GetEnumerator();
        }

        private static IWorkbook Load(string fileName)
        {
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(fileName)))
            {
                return WorkbookFactory.Create(ms);
            }
        }
    }
}
