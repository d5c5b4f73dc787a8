// Stands in for Microsoft Office Word automation (Microsoft.Office.Interop.Word): a range of an NPOI (XWPF) document
// (a story, a paragraph, found text or a bookmark) with its text, paragraphs, font, find/replace and fields.
using System;
using System.Collections.Generic;
using System.Text;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A whole story (main text, header, footer), or one paragraph of it, or the text from _start (length _length, -1
    /// to the end) in it, or the content of a bookmark. Find narrows the range to the text it finds. Its text is the
    /// text of the runs (w:t); paragraphs are joined with "\r".
    /// </summary>
    public class Range
    {
        private readonly Document _doc;
        private IBody _story;
        internal XWPFParagraph _para;
        internal int _start;
        internal int _length;
        private readonly CT_Bookmark _mark;

        internal Range(Document doc, IBody story, int start, int length)
        {
            _doc = doc;
            _story = story;
            _start = start;
            _length = length;
        }

        internal Range(Document doc, XWPFParagraph para)
            : this(doc, para.Body, 0, -1)
        {
            _para = para;
        }

        internal Range(Document doc, XWPFParagraph para, CT_Bookmark mark)
            : this(doc, para)
        {
            _mark = mark;
        }

        /// <summary>
        /// Setting the text of a header or footer makes one paragraph per line ("\n" or "\r"), in the font of its first
        /// run before; setting the text of a paragraph range or a bookmark replaces that text in place.
        /// </summary>
        public string Text
        {
            get
            {
                if (_mark != null)
                {
                    CT_P p = _para.GetCTP();
                    StringBuilder sb = new StringBuilder();
                    for (int i = p.Items.IndexOf(_mark) + 1; i < MarkEnd(p); i++)
                        if (p.Items[i] is CT_R) sb.Append(RunText((CT_R)p.Items[i]));
                    return sb.ToString();
                }
                List<string> texts = new List<string>();
                foreach (XWPFParagraph p in ParaList())
                    texts.Add(TextOf(p.GetCTP()));
                string text = string.Join("\r", texts.ToArray());
                int start = Math.Min(_start, text.Length);
                return _length < 0 ? text.Substring(start) : text.Substring(start, Math.Min(_length, text.Length - start));
            }
            set
            {
                if (value == null) value = "";
                if (_mark != null)
                {
                    SetMarkText(value);
                }
                else if (_para != null)
                {
                    Replace(_para.GetCTP(), _start, _length < 0 ? TextOf(_para.GetCTP()).Length - _start : _length, value);
                    _length = value.Length;
                }
                else if (_story is XWPFHeaderFooter && _start == 0 && _length < 0)
                {
                    XWPFHeaderFooter part = (XWPFHeaderFooter)_story;
                    CT_RPr first = null;
                    foreach (XWPFParagraph p in part.Paragraphs)
                        foreach (CT_R r in Runs(p.GetCTP()))
                            if (first == null) first = r.rPr;
                    part.SetHeaderFooter(part is XWPFHeader ? (CT_HdrFtr)new CT_Hdr() : new CT_Ftr());
                    foreach (string line in value.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None))
                    {
                        CT_P p = part.CreateParagraph().GetCTP();
                        Insert(p, p.Items.Count, NewRun(line, CopyRPr(first)), ParagraphItemsChoiceType.r);
                    }
                }
                else
                {
                    throw new NotSupportedException("Setting the text of the main story is not supported.");
                }
            }
        }

        public Paragraphs Paragraphs
        {
            get { return new Paragraphs(_doc, this); }
        }

        public Find Find
        {
            get { return new Find(this); }
        }

        public Fields Fields
        {
            get { return new Fields(); }
        }

        /// <summary>
        /// The font of the runs of the range's paragraphs.
        /// </summary>
        public Font Font
        {
            get { return new Font(this); }
        }

        /// <summary>
        /// There is no selection (no editor): nothing happens.
        /// </summary>
        public void Select()
        {
        }

        internal IBody Story
        {
            get { return _story; }
        }

        internal IList<XWPFParagraph> ParaList()
        {
            return _para != null ? new XWPFParagraph[] { _para } : _story.Paragraphs;
        }

        /// <summary>
        /// Narrows the range to length characters from start in paragraph para.
        /// </summary>
        internal void Narrow(XWPFParagraph para, int start, int length)
        {
            _para = para;
            _story = para.Body;
            _start = start;
            _length = length;
        }

        #region Runs and text of a paragraph (CT level, so edits need no reload)

        /// <summary>
        /// The runs of a paragraph, those in simple fields and hyperlinks included.
        /// </summary>
        internal static IEnumerable<CT_R> Runs(CT_P p)
        {
            foreach (object o in p.Items)
            {
                if (o is CT_R)
                    yield return (CT_R)o;
                else if (o is CT_SimpleField)
                    foreach (CT_R r in ((CT_SimpleField)o).GetRList()) yield return r;
                else if (o is CT_Hyperlink1)
                    foreach (CT_R r in ((CT_Hyperlink1)o).GetRList()) yield return r;
            }
        }

        /// <summary>
        /// The text of the paragraph's own runs.
        /// </summary>
        internal static string TextOf(CT_P p)
        {
            StringBuilder sb = new StringBuilder();
            foreach (object o in p.Items)
                if (o is CT_R) sb.Append(RunText((CT_R)o));
            return sb.ToString();
        }

        private static string RunText(CT_R r)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < r.Items.Count; i++)
                if (r.ItemsElementName[i] == RunItemsChoiceType.t) sb.Append(((CT_Text)r.Items[i]).Value);
            return sb.ToString();
        }

        /// <summary>
        /// Replaces length characters from start of the paragraph's text by text, inside the runs that hold them.
        /// </summary>
        internal static void Replace(CT_P p, int start, int length, string text)
        {
            int pos = 0;
            bool done = false;
            foreach (object o in p.Items)
            {
                CT_R r = o as CT_R;
                if (r == null) continue;
                for (int i = 0; i < r.Items.Count; i++)
                {
                    if (r.ItemsElementName[i] != RunItemsChoiceType.t) continue;
                    CT_Text t = (CT_Text)r.Items[i];
                    string v = t.Value ?? "";
                    int s = pos, e = pos + v.Length;
                    pos = e;
                    if (!done && start >= s && start <= e)
                    {
                        t.Value = v.Substring(0, start - s) + text + v.Substring(Math.Min(start + length, e) - s);
                        t.space = "preserve";
                        done = true;
                    }
                    else if (done && s < start + length)
                    {
                        t.Value = v.Substring(Math.Min(start + length, e) - s);
                    }
                }
            }
            if (!done) Insert(p, p.Items.Count, NewRun(text, null), ParagraphItemsChoiceType.r);
        }

        /// <summary>
        /// Puts a simple field with the code at character position pos of the paragraph, splitting the run there.
        /// </summary>
        internal static void InsertField(CT_P p, int pos, string code)
        {
            int offset = 0, at = -1;
            for (int i = 0; i < p.Items.Count && at < 0; i++)
            {
                CT_R r = p.Items[i] as CT_R;
                if (r == null) continue;
                for (int j = 0; j < r.Items.Count; j++)
                {
                    if (r.ItemsElementName[j] != RunItemsChoiceType.t) continue;
                    CT_Text t = (CT_Text)r.Items[j];
                    string v = t.Value ?? "";
                    if (pos > offset + v.Length)
                    {
                        offset += v.Length;
                        continue;
                    }
                    CT_R rest = NewRun(v.Substring(pos - offset), CopyRPr(r.rPr));
                    t.Value = v.Substring(0, pos - offset);
                    while (r.Items.Count > j + 1)
                    {
                        rest.Items.Add(r.Items[j + 1]);
                        rest.ItemsElementName.Add(r.ItemsElementName[j + 1]);
                        r.Items.RemoveAt(j + 1);
                        r.ItemsElementName.RemoveAt(j + 1);
                    }
                    Insert(p, i + 1, rest, ParagraphItemsChoiceType.r);
                    at = i + 1;
                    break;
                }
            }
            CT_SimpleField field = new CT_SimpleField();
            field.instr = code;
            field.Items.Add(NewRun("1", null));
            field.ItemsElementName.Add(ItemsChoiceType13.r);
            Insert(p, at < 0 ? p.Items.Count : at, field, ParagraphItemsChoiceType.fldSimple);
        }

        /// <summary>
        /// Replaces the runs between the bookmark's start and end (or the paragraph's end) by one run with the text,
        /// in the font of the first run replaced (or of the run before).
        /// </summary>
        private void SetMarkText(string text)
        {
            CT_P p = _para.GetCTP();
            int start = p.Items.IndexOf(_mark);
            CT_RPr rPr = null;
            for (int i = start - 1; i >= 0 && rPr == null; i--)
                if (p.Items[i] is CT_R) rPr = CopyRPr(((CT_R)p.Items[i]).rPr);
            for (int i = MarkEnd(p) - 1; i > start; i--)
            {
                if (!(p.Items[i] is CT_R)) continue;
                rPr = ((CT_R)p.Items[i]).rPr;
                p.Items.RemoveAt(i);
                p.ItemsElementName.RemoveAt(i);
            }
            Insert(p, start + 1, NewRun(text, rPr), ParagraphItemsChoiceType.r);
        }

        private int MarkEnd(CT_P p)
        {
            for (int i = p.Items.IndexOf(_mark) + 1; i < p.Items.Count; i++)
                if (p.ItemsElementName[i] == ParagraphItemsChoiceType.bookmarkEnd && ((CT_MarkupRange)p.Items[i]).id == _mark.id)
                    return i;
            return p.Items.Count;
        }

        internal static void Insert(CT_P p, int index, object item, ParagraphItemsChoiceType kind)
        {
            p.Items.Insert(index, item);
            p.ItemsElementName.Insert(index, kind);
        }

        private static CT_R NewRun(string text, CT_RPr rPr)
        {
            CT_R r = new CT_R();
            r.rPr = rPr;
            CT_Text t = r.AddNewT();
            t.Value = text;
            t.space = "preserve";
            return r;
        }

        /// <summary>
        /// A new run-properties element with the same font, size, bold, italic, underline, colour and style (the font
        /// setters below replace these parts, never change them in place).
        /// </summary>
        private static CT_RPr CopyRPr(CT_RPr a)
        {
            if (a == null) return null;
            CT_RPr b = new CT_RPr();
            b.rStyle = a.rStyle;
            b.rFonts = a.rFonts;
            b.b = a.b;
            b.bCs = a.bCs;
            b.i = a.i;
            b.color = a.color;
            b.sz = a.sz;
            b.szCs = a.szCs;
            b.u = a.u;
            return b;
        }

        #endregion
    }

    /// <summary>
    /// Paragraphs of a range, 1-based.
    /// </summary>
    public class Paragraphs
    {
        private readonly Document _doc;
        private readonly Range _range;

        internal Paragraphs(Document doc, Range range)
        {
            _doc = doc;
            _range = range;
        }

        public Paragraph this[int Index]
        {
            get { return new Paragraph(_doc, _range.ParaList()[Index - 1]); }
        }
    }

    public class Paragraph
    {
        private readonly Document _doc;
        private readonly XWPFParagraph _para;

        internal Paragraph(Document doc, XWPFParagraph para)
        {
            _doc = doc;
            _para = para;
        }

        public Range Range
        {
            get { return new Range(_doc, _para); }
        }

        public ParagraphFormat Format
        {
            get { return new ParagraphFormat(_para); }
        }
    }

    public class ParagraphFormat
    {
        private readonly XWPFParagraph _para;

        internal ParagraphFormat(XWPFParagraph para)
        {
            _para = para;
        }

        public WdParagraphAlignment Alignment
        {
            get { return _para.Alignment == ParagraphAlignment.CENTER ? WdParagraphAlignment.wdAlignParagraphCenter : WdParagraphAlignment.wdAlignParagraphLeft; }
            set { _para.Alignment = value == WdParagraphAlignment.wdAlignParagraphCenter ? ParagraphAlignment.CENTER : ParagraphAlignment.LEFT; }
        }
    }

    /// <summary>
    /// The font of the runs of a range's paragraphs; reading gives the first run's (Word's defaults where it sets none).
    /// </summary>
    public class Font
    {
        private readonly Range _range;

        internal Font(Range range)
        {
            _range = range;
        }

        private CT_RPr First
        {
            get
            {
                foreach (XWPFParagraph p in _range.ParaList())
                    foreach (CT_R r in Range.Runs(p.GetCTP()))
                        return r.rPr ?? new CT_RPr();
                return new CT_RPr();
            }
        }

        /// <summary>
        /// Changes every run; a range without runs gets an empty run carrying the font, for text set later.
        /// </summary>
        private void Set(Action<CT_RPr> change)
        {
            IList<XWPFParagraph> paras = _range.ParaList();
            bool any = false;
            foreach (XWPFParagraph p in paras)
                foreach (CT_R r in Range.Runs(p.GetCTP()))
                {
                    if (r.rPr == null) r.rPr = new CT_RPr();
                    change(r.rPr);
                    any = true;
                }
            if (!any && paras.Count == 0 && _range.Story is XWPFHeaderFooter)
                paras = new XWPFParagraph[] { ((XWPFHeaderFooter)_range.Story).CreateParagraph() };
            if (!any && paras.Count > 0)
            {
                CT_R r = new CT_R();
                r.rPr = new CT_RPr();
                change(r.rPr);
                Range.Insert(paras[0].GetCTP(), 0, r, ParagraphItemsChoiceType.r);
            }
        }

        /// <summary>
        /// 0 not bold, any other value bold.
        /// </summary>
        public int Bold
        {
            get { return First.b != null && (!First.b.valSpecified || First.b.val) ? -1 : 0; }
            set
            {
                Set(delegate(CT_RPr r)
                {
                    r.b = new CT_OnOff();
                    r.b.val = value != 0;
                    r.b.valSpecified = true;
                });
            }
        }

        /// <summary>
        /// Size in points (the file keeps half-points).
        /// </summary>
        public float Size
        {
            get { return First.sz != null ? First.sz.val / 2f : 10.5f; }
            set
            {
                Set(delegate(CT_RPr r)
                {
                    r.sz = new CT_HpsMeasure();
                    r.sz.val = (ulong)Math.Round(value * 2);
                    r.szCs = new CT_HpsMeasure();
                    r.szCs.val = r.sz.val;
                });
            }
        }

        /// <summary>
        /// Font name, for Latin and East Asian text alike.
        /// </summary>
        public string Name
        {
            get { return First.rFonts != null ? First.rFonts.eastAsia ?? First.rFonts.ascii : ""; }
            set
            {
                Set(delegate(CT_RPr r)
                {
                    r.rFonts = new CT_Fonts();
                    r.rFonts.ascii = value;
                    r.rFonts.hAnsi = value;
                    r.rFonts.eastAsia = value;
                    r.rFonts.cs = value;
                });
            }
        }
    }

    /// <summary>
    /// Find (and replace) in a range; a find narrows the range to the text found.
    /// </summary>
    public class Find
    {
        private readonly Range _range;

        internal Find(Range range)
        {
            _range = range;
        }

        /// <summary>
        /// No formatting is searched for: nothing to clear.
        /// </summary>
        public void ClearFormatting()
        {
        }

        /// <summary>
        /// Finds FindText (case-insensitive unless MatchCase is true) from the range's start in its paragraphs and
        /// narrows the range to the first match. With ReplaceWith and Replace 1 (one) or 2 (all) the match (or every
        /// match) is replaced. The other options are not used. Returns whether the text was found.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKana, ref object MatchDiacritics, ref object MatchAlefHamza,
            ref object MatchControl)
        {
            string what = FindText as string;
            if (string.IsNullOrEmpty(what)) return false;
            StringComparison compare = MatchCase is bool && (bool)MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string with = ReplaceWith as string;
            int mode = with != null && (Replace is int || Replace is Enum) ? Convert.ToInt32(Replace) : 0;
            bool found = false;
            XWPFParagraph first = _range._para;
            int from = _range._start;
            foreach (XWPFParagraph p in _range.ParaList())
            {
                CT_P ctp = p.GetCTP();
                int at = Range.TextOf(ctp).IndexOf(what, p == first ? Math.Max(0, from) : 0, compare);
                while (at >= 0)
                {
                    if (!found) _range.Narrow(p, at, what.Length);
                    found = true;
                    if (mode != 1 && mode != 2) return true;
                    Range.Replace(ctp, at, what.Length, with);
                    if (_range._para == p && _range._start == at) _range._length = with.Length;
                    if (mode == 1) return true;
                    at = Range.TextOf(ctp).IndexOf(what, at + with.Length, compare);
                }
            }
            return found;
        }
    }

    /// <summary>
    /// Fields: a field added replaces the text of the range it is given.
    /// </summary>
    public class Fields
    {
        internal Fields()
        {
        }

        /// <summary>
        /// Puts a simple field (w:fldSimple) in place of Range's text, with the code Word gives such a field: the
        /// type's keyword, Text, and "\* MERGEFORMAT" when PreserveFormatting is true. Only wdFieldPage is known.
        /// </summary>
        public Field Add(Range Range, ref object Type, ref object Text, ref object PreserveFormatting)
        {
            if (Convert.ToInt32(Type) != (int)WdFieldType.wdFieldPage) throw new NotSupportedException("Field type " + Type);
            if (Range._para == null) throw new NotSupportedException("A field goes into one paragraph.");
            string code = " PAGE " + (Text is string ? Text + " " : "") + (PreserveFormatting is bool && (bool)PreserveFormatting ? "\\* MERGEFORMAT " : "");
            CT_P p = Range._para.GetCTP();
            int length = Range._length < 0 ? Microsoft.Office.Interop.Word.Range.TextOf(p).Length - Range._start : Range._length;
            Microsoft.Office.Interop.Word.Range.Replace(p, Range._start, length, "");
            Microsoft.Office.Interop.Word.Range.InsertField(p, Range._start, code);
            Range._length = 0;
            return new Field();
        }
    }

    /// <summary>
    /// A field that was added.
    /// </summary>
    public class Field
    {
        internal Field()
        {
        }
    }
}
