// Stands in for SAP Crystal Reports for .NET, namespace CrystalDecisions.CrystalReports.Engine: ReportDocument and
// ReportClass keep the data sources and parameter values that the program gives a report, and print, export and show
// plain pages drawn from them (see ReportLayout). A report class declares its tables, parameters, subreports, paper
// and sections in its constructor; a name it does not declare fails as it would in Crystal.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using CrystalDecisions.Shared;
using PaperSize = CrystalDecisions.Shared.PaperSize;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class EngineException : Exception
    {
        public EngineException(string message) : base(message) { }
    }

    /// <summary>A table, parameter or subreport name that the report does not have.</summary>
    public class InvalidArgumentException : EngineException
    {
        public InvalidArgumentException(string message) : base(message) { }
    }

    /// <summary>The data source does not hold any table of the report.</summary>
    public class DataSourceException : EngineException
    {
        public DataSourceException(string message) : base(message) { }
    }

    /// <summary>A parameter of the report has no value when the report is printed, exported or shown.</summary>
    public class ParameterFieldCurrentValueException : EngineException
    {
        public ParameterFieldCurrentValueException(string message) : base(message) { }
    }

    /// <summary>
    /// The printer and paper of a report.
    /// </summary>
    public class PrintOptions
    {
        internal PrinterSettings Printer;
        internal PageSettings Page;

        public PaperSize PaperSize { get; set; }
        public string PrinterName { get; set; }
        public PageMargins PageMargins { get; private set; }

        public void CopyFrom(PrinterSettings printer, PageSettings page)
        {
            Printer = printer;
            Page = page;
            PrinterName = printer == null ? null : printer.PrinterName;
        }

        public void ApplyPageMargins(PageMargins margins)
        {
            PageMargins = margins;
        }
    }

    /// <summary>
    /// One section of a report's pages (see ReportDocument.AddTitle, AddFields, AddRecord, AddGrid, AddLabels).
    /// </summary>
    public class Section
    {
        internal SectionKind Kind;
        internal string Text;
        internal string[] Names = new string[0];
        internal string Subreport;
        internal string Table;
        internal string ImageColumn;

        /// <summary>Name of a Boolean parameter: the section is printed only while it is true.</summary>
        public string ShowWhen { get; set; }
    }

    internal enum SectionKind { Title, Fields, Record, Grid, Labels, PageBreak }

    /// <summary>
    /// The subreports of a report, by name.
    /// </summary>
    public class Subreports : IEnumerable
    {
        private readonly List<KeyValuePair<string, ReportDocument>> _items = new List<KeyValuePair<string, ReportDocument>>();

        internal void Add(string name, ReportDocument report)
        {
            _items.Add(new KeyValuePair<string, ReportDocument>(name, report));
        }

        public int Count { get { return _items.Count; } }

        public ReportDocument this[int index] { get { return _items[index].Value; } }

        public ReportDocument this[string name]
        {
            get
            {
                foreach (var item in _items)
                    if (string.Equals(item.Key, name, StringComparison.OrdinalIgnoreCase))
                        return item.Value;
                throw new InvalidArgumentException("Invalid subreport name: " + name);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _items.Select(p => p.Value).GetEnumerator();
        }
    }

    /// <summary>
    /// A report: its data, parameter values, subreports, print and export options.
    /// </summary>
    public class ReportDocument : Component
    {
        private readonly DataSet _data = new DataSet("Report");
        private readonly List<string> _tables = new List<string>();
        private readonly List<string> _parameters = new List<string>();
        private readonly Dictionary<string, Type> _parameterTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _prompts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Subreports _subreports = new Subreports();
        internal readonly List<Section> Sections = new List<Section>();
        private readonly PrintOptions _printOptions = new PrintOptions();
        private readonly ExportOptions _exportOptions = new ExportOptions();

        /// <summary>The report's own paper in millimetres (A4 unless the report class sets another).</summary>
        internal SizeF Paper = new SizeF(210f, 297f);

        public PrintOptions PrintOptions { get { return _printOptions; } }
        public ExportOptions ExportOptions { get { return _exportOptions; } }
        public Subreports Subreports { get { return _subreports; } }

        #region 报表定义（报表类的构造函数调用）
        protected void AddTable(string name)
        {
            _tables.Add(name);
        }

        protected void AddParameter(string name, Type type, string prompt)
        {
            _parameters.Add(name);
            _parameterTypes[name] = type;
            _prompts[name] = prompt;
        }

        protected ReportDocument AddSubreport(string name, params string[] tables)
        {
            ReportDocument sub = new ReportDocument();
            foreach (string t in tables) sub.AddTable(t);
            _subreports.Add(name, sub);
            return sub;
        }

        /// <summary>The report's paper in millimetres.</summary>
        protected void SetPaper(float widthMm, float heightMm)
        {
            Paper = new SizeF(widthMm, heightMm);
        }

        /// <summary>A centred heading: the value of the parameter of that name, else the text itself.</summary>
        protected Section AddTitle(string textOrParameter)
        {
            return AddSection(new Section { Kind = SectionKind.Title, Text = textOrParameter });
        }

        /// <summary>One line per parameter: its prompt and value.</summary>
        protected Section AddFields(params string[] parameters)
        {
            return AddSection(new Section { Kind = SectionKind.Fields, Names = parameters });
        }

        /// <summary>Each row of a table as caption/value pairs ("Column|Caption"); byte[] columns are drawn as images.</summary>
        protected Section AddRecord(string table, params string[] columns)
        {
            return AddSection(new Section { Kind = SectionKind.Record, Table = table, Names = columns });
        }

        /// <summary>The rows of a table of this report (subreport null) or of a subreport, as a grid.</summary>
        protected Section AddGrid(string subreport, string table, params string[] columns)
        {
            return AddSection(new Section { Kind = SectionKind.Grid, Subreport = subreport, Table = table, Names = columns });
        }

        /// <summary>One page per row: the image column at the left, the text columns beside it.</summary>
        protected Section AddLabels(string table, string imageColumn, params string[] textColumns)
        {
            return AddSection(new Section { Kind = SectionKind.Labels, Table = table, ImageColumn = imageColumn, Names = textColumns });
        }

        protected Section AddPageBreak()
        {
            return AddSection(new Section { Kind = SectionKind.PageBreak });
        }

        private Section AddSection(Section section)
        {
            Sections.Add(section);
            return section;
        }
        #endregion

        #region 数据源与参数
        /// <summary>
        /// Takes a copy of the data: a DataSet gives the report's tables by name, a DataTable or a list of objects
        /// fills the report's first table.
        /// </summary>
        public void SetDataSource(object dataSource)
        {
            if (dataSource == null) throw new ArgumentNullException("dataSource");
            if (_tables.Count == 0) throw new DataSourceException("The report has no tables.");
            DataSet ds = dataSource as DataSet;
            if (ds != null)
            {
                bool found = false;
                foreach (string name in _tables)
                {
                    if (ds.Tables.Contains(name))
                    {
                        SetTable(name, ds.Tables[name]);
                        found = true;
                    }
                }
                if (!found)
                    throw new DataSourceException("The data source holds none of the report's tables: " + string.Join(", ", _tables));
                return;
            }
            DataTable dt = dataSource as DataTable;
            if (dt != null)
            {
                SetTable(_tables[0], dt);
                return;
            }
            IEnumerable list = dataSource as IEnumerable;
            if (list != null)
            {
                SetTable(_tables[0], ToTable(list));
                return;
            }
            throw new DataSourceException("Unsupported data source: " + dataSource.GetType().FullName);
        }

        private void SetTable(string name, DataTable source)
        {
            if (_data.Tables.Contains(name)) _data.Tables.Remove(name);
            DataTable copy = source.Copy();
            copy.TableName = name;
            _data.Tables.Add(copy);
        }

        /// <summary>The public simple-typed properties of the objects become the columns.</summary>
        private static DataTable ToTable(IEnumerable list)
        {
            DataTable table = new DataTable();
            List<PropertyInfo> props = null;
            foreach (object item in list)
            {
                if (item == null) continue;
                if (props == null)
                {
                    props = new List<PropertyInfo>();
                    foreach (PropertyInfo p in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (p.GetIndexParameters().Length > 0) continue;
                        Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        if (t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid))
                            table.Columns.Add(p.Name, t);
                        else if (t == typeof(byte[]) || t.GetMethod("ToArray", Type.EmptyTypes) != null && t.GetMethod("ToArray", Type.EmptyTypes).ReturnType == typeof(byte[]))
                            table.Columns.Add(p.Name, typeof(byte[]));
                        else
                            continue;
                        props.Add(p);
                    }
                }
                DataRow row = table.NewRow();
                foreach (PropertyInfo p in props)
                {
                    object v = p.GetValue(item, null);
                    if (v != null && table.Columns[p.Name].DataType == typeof(byte[]) && !(v is byte[]))
                        v = v.GetType().GetMethod("ToArray", Type.EmptyTypes).Invoke(v, null);
                    row[p.Name] = v ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        public void SetParameterValue(string name, object val)
        {
            Type type;
            if (name == null || !_parameterTypes.TryGetValue(name, out type))
                throw new InvalidArgumentException("Invalid parameter field name: " + name);
            _values[name] = val == null || val is DBNull || type.IsInstanceOfType(val) ? val : Convert.ChangeType(val, type);
        }

        internal DataTable GetTable(string name)
        {
            return _data.Tables.Contains(name) ? _data.Tables[name] : null;
        }

        internal bool IsParameter(string name)
        {
            return name != null && _parameterTypes.ContainsKey(name);
        }

        internal string GetPrompt(string name)
        {
            string prompt;
            return _prompts.TryGetValue(name, out prompt) && !string.IsNullOrEmpty(prompt) ? prompt : name;
        }

        internal object GetValue(string name)
        {
            object v;
            return _values.TryGetValue(name, out v) ? v : null;
        }

        /// <summary>Every parameter needs a value before the report is printed, exported or shown.</summary>
        internal void CheckParameters()
        {
            var missing = _parameters.Where(p => !_values.ContainsKey(p)).ToList();
            if (missing.Count > 0)
                throw new ParameterFieldCurrentValueException("Missing parameter values: " + string.Join(", ", missing));
        }
        #endregion

        #region 打印与导出
        /// <summary>The pages of the report; computed afresh from the current data and parameters.</summary>
        internal ReportLayout GetLayout()
        {
            CheckParameters();
            return new ReportLayout(this);
        }

        /// <summary>
        /// Prints pages startPage..endPage (0, 0: all) on the chosen printer, or the default one. Without an installed
        /// printer nothing is printed.
        /// </summary>
        public virtual void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            ReportLayout layout = GetLayout();
            if (PrinterSettings.InstalledPrinters.Count == 0) return;
            PrinterSettings ps = _printOptions.Printer != null ? (PrinterSettings)_printOptions.Printer.Clone() : new PrinterSettings();
            if (!string.IsNullOrEmpty(_printOptions.PrinterName)) ps.PrinterName = _printOptions.PrinterName;
            if (!ps.IsValid) return;
            ps.Copies = (short)Math.Max(1, nCopies);
            ps.Collate = collated;
            int first = startPageN > 0 ? startPageN : 1;
            int last = endPageN > 0 ? Math.Min(endPageN, layout.PageCount) : layout.PageCount;
            if (first > last) return;

            using (PrintDocument doc = new PrintDocument())
            {
                doc.PrinterSettings = ps;
                doc.PrintController = new StandardPrintController();
                doc.DocumentName = GetType().Name;
                System.Drawing.Printing.PaperSize paper = ChoosePaper(ps);
                if (paper != null) doc.DefaultPageSettings.PaperSize = paper;
                doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                int page = first;
                doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    // Margins in twips; the page is drawn in hundredths of an inch.
                    PageMargins m = _printOptions.PageMargins;
                    float left = m.leftMargin / 14.4f, top = m.topMargin / 14.4f;
                    float width = Paper.Width / 25.4f * 100f, height = Paper.Height / 25.4f * 100f;
                    using (Bitmap bmp = layout.RenderPage(page - 1, 300f))
                    {
                        e.Graphics.PageUnit = GraphicsUnit.Display;
                        e.Graphics.DrawImage(bmp, new RectangleF(left, top, width, height));
                    }
                    page++;
                    e.HasMorePages = page <= last;
                };
                doc.Print();
            }
        }

        /// <summary>The PrintOptions.PaperSize (RawKind) if the printer has it, else the printer paper of the report's size.</summary>
        private System.Drawing.Printing.PaperSize ChoosePaper(PrinterSettings ps)
        {
            System.Drawing.Printing.PaperSize bySize = null;
            foreach (System.Drawing.Printing.PaperSize p in ps.PaperSizes)
            {
                if (_printOptions.PaperSize != PaperSize.DefaultPaperSize && p.RawKind == (int)_printOptions.PaperSize)
                    return p;
                if (bySize == null && Math.Abs(p.Width * 0.254f - Paper.Width) < 1.5f && Math.Abs(p.Height * 0.254f - Paper.Height) < 1.5f)
                    bySize = p;
            }
            return bySize;
        }

        /// <summary>
        /// Writes the report to ExportOptions: PortableDocFormat to a disk file (one page image per PDF page).
        /// </summary>
        public virtual void Export()
        {
            if (_exportOptions.ExportFormatType != ExportFormatType.PortableDocFormat
                || _exportOptions.ExportDestinationType != ExportDestinationType.DiskFile)
                throw new EngineException("Only PortableDocFormat to DiskFile is supported.");
            DiskFileDestinationOptions disk = _exportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (disk == null || string.IsNullOrEmpty(disk.DiskFileName))
                throw new EngineException("No DiskFileName given.");
            ReportLayout layout = GetLayout();
            using (FileStream fs = new FileStream(disk.DiskFileName, FileMode.Create, FileAccess.Write))
            {
                PdfWriter.Write(fs, layout, Paper);
            }
        }
        #endregion
    }

    /// <summary>
    /// Base of the report classes.
    /// </summary>
    public class ReportClass : ReportDocument
    {
    }
}
