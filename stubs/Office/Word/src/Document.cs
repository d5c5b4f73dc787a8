// Stands in for Microsoft Office Word automation (Microsoft.Office.Interop.Word): a document held in memory by NPOI
// (XWPF) with its page setup, primary header and footer, bookmarks and an estimated page count; written back to its
// file on Save/Close(true).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.XWPF.Model;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// One open document.
    /// </summary>
    public class Document
    {
        internal readonly XWPFDocument _doc;
        private readonly string _fullName;
        private readonly Window _window = new Window();

        internal Document(string fileName)
        {
            _fullName = fileName;
            _doc = new XWPFDocument(new MemoryStream(File.ReadAllBytes(fileName)));
        }

        /// <summary>
        /// The properties of the document's (last) section, made when missing.
        /// </summary>
        internal CT_SectPr SectPr
        {
            get
            {
                CT_Body body = _doc.Document.body;
                if (body.sectPr == null) body.sectPr = new CT_SectPr();
                return body.sectPr;
            }
        }

        public PageSetup PageSetup
        {
            get { return new PageSetup(this); }
        }

        /// <summary>
        /// The document is taken as one section.
        /// </summary>
        public Sections Sections
        {
            get { return new Sections(this); }
        }

        public Window ActiveWindow
        {
            get { return _window; }
        }

        public Bookmarks Bookmarks
        {
            get { return new Bookmarks(this); }
        }

        /// <summary>
        /// The page count, estimated from the content (there is no layout engine): paragraphs take lines of their font
        /// size (a character of the CJK ideograph range one em wide, others half) over the width between the margins,
        /// table rows the height of their tallest cell, and page breaks start a new page. At least 1.
        /// </summary>
        public int ComputeStatistics(WdStatistic Statistic, ref object IncludeFootnotesAndEndnotes)
        {
            CT_SectPr s = SectPr;
            CT_PageMar m = s.pgMar;
            double pageHeight = s.pgSz != null && s.pgSz.h > 0 ? s.pgSz.h : 16838;
            double pageWidth = s.pgSz != null && s.pgSz.w > 0 ? s.pgSz.w : 11906;
            double space = (pageHeight - (m != null ? m.top + m.bottom : 2880.0)) / 20;
            double width = (pageWidth - (m != null ? m.left + m.right : 3600.0)) / 20;
            int pages = 1;
            double y = 0;
            foreach (IBodyElement e in _doc.BodyElements)
            {
                y += Height(e, width);
                while (y > space)
                {
                    pages++;
                    y -= space;
                }
                if (e is XWPFParagraph && HasPageBreak((XWPFParagraph)e))
                {
                    pages++;
                    y = 0;
                }
            }
            return pages;
        }

        /// <summary>
        /// A range of the main text; only its text between the two character positions is read from it.
        /// </summary>
        public Range Range(ref object Start, ref object End)
        {
            int start = Start is int ? (int)Start : 0;
            return new Range(this, _doc, start, End is int ? (int)End - start : -1);
        }

        /// <summary>
        /// Writes the document to its file (OOXML, under the name it was opened with).
        /// </summary>
        public void Save()
        {
            using (FileStream fs = new FileStream(_fullName, FileMode.Create, FileAccess.Write))
            {
                _doc.Write(fs);
            }
        }

        /// <summary>
        /// Closes the document; SaveChanges true (or wdSaveChanges, -1) saves it first, otherwise the file stays as it was.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            if ((SaveChanges is bool && (bool)SaveChanges) || (SaveChanges is int && (int)SaveChanges == -1))
                Save();
        }

        /// <summary>
        /// There is no printer: the call is accepted and nothing is printed.
        /// </summary>
        public void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From,
            ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile,
            ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn,
            ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
        }

        /// <summary>
        /// Every paragraph of a body, those in table cells included, in document order.
        /// </summary>
        internal static IEnumerable<XWPFParagraph> AllParagraphs(IBody body)
        {
            foreach (IBodyElement e in body.BodyElements)
            {
                if (e is XWPFParagraph)
                    yield return (XWPFParagraph)e;
                else if (e is XWPFTable)
                    foreach (XWPFTableRow row in ((XWPFTable)e).Rows)
                        foreach (XWPFTableCell cell in row.GetTableCells())
                            foreach (XWPFParagraph p in AllParagraphs(cell))
                                yield return p;
            }
        }

        private static double Height(IBodyElement e, double width)
        {
            if (e is XWPFParagraph)
            {
                CT_P p = ((XWPFParagraph)e).GetCTP();
                double size = 0, units = 0;
                foreach (CT_R r in Microsoft.Office.Interop.Word.Range.Runs(p))
                    if (r.rPr != null && r.rPr.sz != null) size = Math.Max(size, r.rPr.sz.val / 2.0);
                if (size == 0) size = 10.5;
                foreach (char ch in Microsoft.Office.Interop.Word.Range.TextOf(p))
                    units += ch >= '\u2E80' ? 1 : 0.5;
                return Math.Max(1, Math.Ceiling(units * size / width)) * size * 1.3;
            }
            double height = 0;
            if (e is XWPFTable)
            {
                foreach (XWPFTableRow row in ((XWPFTable)e).Rows)
                {
                    List<XWPFTableCell> cells = row.GetTableCells();
                    double rowHeight = 0;
                    foreach (XWPFTableCell cell in cells)
                    {
                        double h = 0;
                        foreach (IBodyElement ce in cell.BodyElements)
                            h += Height(ce, width / cells.Count);
                        rowHeight = Math.Max(rowHeight, h);
                    }
                    height += rowHeight;
                }
            }
            return height;
        }

        private static bool HasPageBreak(XWPFParagraph p)
        {
            foreach (CT_R r in Microsoft.Office.Interop.Word.Range.Runs(p.GetCTP()))
                foreach (object o in r.Items)
                    if (o is CT_Br && ((CT_Br)o).type == ST_BrType.page) return true;
            return false;
        }
    }

    /// <summary>
    /// Margins of the document in points (the file keeps twips).
    /// </summary>
    public class PageSetup
    {
        private readonly Document _doc;

        internal PageSetup(Document doc)
        {
            _doc = doc;
        }

        private CT_PageMar Mar
        {
            get
            {
                CT_SectPr s = _doc.SectPr;
                if (s.pgMar == null) s.pgMar = new CT_PageMar { top = 1440, bottom = 1440, left = 1800, right = 1800, header = 851, footer = 992 };
                return s.pgMar;
            }
        }

        public float LeftMargin
        {
            get { return Mar.left / 20f; }
            set { Mar.left = (ulong)Math.Round(value * 20); }
        }

        public float RightMargin
        {
            get { return Mar.right / 20f; }
            set { Mar.right = (ulong)Math.Round(value * 20); }
        }

        public float TopMargin
        {
            get { return Mar.top / 20f; }
            set { Mar.top = (ulong)Math.Round(value * 20); }
        }

        public float BottomMargin
        {
            get { return Mar.bottom / 20f; }
            set { Mar.bottom = (ulong)Math.Round(value * 20); }
        }

        public float HeaderDistance
        {
            get { return Mar.header / 20f; }
            set { Mar.header = (ulong)Math.Round(value * 20); }
        }

        public float FooterDistance
        {
            get { return Mar.footer / 20f; }
            set { Mar.footer = (ulong)Math.Round(value * 20); }
        }
    }

    /// <summary>
    /// Sections of the document; the whole document counts as section 1.
    /// </summary>
    public class Sections
    {
        private readonly Document _doc;

        internal Sections(Document doc)
        {
            _doc = doc;
        }

        public Section this[int Index]
        {
            get
            {
                if (Index != 1) throw new ArgumentOutOfRangeException("Index");
                return new Section(_doc);
            }
        }
    }

    public class Section
    {
        private readonly Document _doc;

        internal Section(Document doc)
        {
            _doc = doc;
        }

        public HeadersFooters Headers
        {
            get { return new HeadersFooters(_doc, true); }
        }

        public HeadersFooters Footers
        {
            get { return new HeadersFooters(_doc, false); }
        }
    }

    public class HeadersFooters
    {
        private readonly Document _doc;
        private readonly bool _header;

        internal HeadersFooters(Document doc, bool header)
        {
            _doc = doc;
            _header = header;
        }

        public HeaderFooter this[WdHeaderFooterIndex Index]
        {
            get { return new HeaderFooter(_doc, _header); }
        }
    }

    /// <summary>
    /// The primary (default) header or footer of the section; its part is made in the file when first used.
    /// </summary>
    public class HeaderFooter
    {
        private readonly Document _doc;
        private readonly bool _header;

        internal HeaderFooter(Document doc, bool header)
        {
            _doc = doc;
            _header = header;
        }

        public Range Range
        {
            get
            {
                XWPFHeaderFooterPolicy policy = _doc._doc.GetHeaderFooterPolicy() ?? _doc._doc.CreateHeaderFooterPolicy();
                XWPFHeaderFooter part;
                if (_header)
                    part = policy.GetDefaultHeader() ?? policy.CreateHeader(XWPFHeaderFooterPolicy.DEFAULT);
                else
                    part = policy.GetDefaultFooter() ?? policy.CreateFooter(XWPFHeaderFooterPolicy.DEFAULT);
                return new Range(_doc, part, 0, -1);
            }
        }

        public PageNumbers PageNumbers
        {
            get { return new PageNumbers(_doc); }
        }
    }

    /// <summary>
    /// Page numbering of the section (w:pgNumType/@w:start).
    /// </summary>
    public class PageNumbers
    {
        private readonly Document _doc;

        internal PageNumbers(Document doc)
        {
            _doc = doc;
        }

        private CT_PageNumber Type
        {
            get
            {
                CT_SectPr s = _doc.SectPr;
                if (s.pgNumType == null) s.pgNumType = new CT_PageNumber();
                return s.pgNumType;
            }
        }

        public bool RestartNumberingAtSection
        {
            get { return Type.start != null; }
            set
            {
                if (!value) Type.start = null;
                else if (Type.start == null) Type.start = "1";
            }
        }

        public int StartingNumber
        {
            get { return Type.start == null ? 0 : int.Parse(Type.start); }
            set { Type.start = value.ToString(); }
        }
    }

    /// <summary>
    /// The document window; there is none, its view is kept only.
    /// </summary>
    public class Window
    {
        private readonly View _view = new View();

        public View View
        {
            get { return _view; }
        }
    }

    public class View
    {
        public WdViewType Type { get; set; }
    }

    /// <summary>
    /// The bookmarks of the document (hidden ones, named "_...", left out), read when enumerating starts.
    /// </summary>
    public class Bookmarks : IEnumerable
    {
        private readonly Document _doc;

        internal Bookmarks(Document doc)
        {
            _doc = doc;
        }

        public IEnumerator GetEnumerator()
        {
            List<Bookmark> list = new List<Bookmark>();
            foreach (XWPFParagraph p in Document.AllParagraphs(_doc._doc))
                foreach (CT_Bookmark mark in p.GetCTP().GetBookmarkStartList())
                    if (mark.name != null && !mark.name.StartsWith("_"))
                        list.Add(new Bookmark(_doc, p, mark));
            return list.GetEnumerator();
        }
    }

    public class Bookmark
    {
        private readonly Document _doc;
        private readonly XWPFParagraph _para;
        private readonly CT_Bookmark _mark;

        internal Bookmark(Document doc, XWPFParagraph para, CT_Bookmark mark)
        {
            _doc = doc;
            _para = para;
            _mark = mark;
        }

        public string Name
        {
            get { return _mark.name; }
        }

        public Range Range
        {
            get { return new Range(_doc, _para, _mark); }
        }
    }
}
