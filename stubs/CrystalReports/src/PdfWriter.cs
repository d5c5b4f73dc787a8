// Stands in for the PDF export of SAP Crystal Reports for .NET: writes a minimal PDF 1.4 file with one page per report
// page, each page a JPEG image of the drawn page (so Chinese text needs no embedded font).
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class PdfWriter
    {
        private const float Dpi = 150f;

        public static void Write(Stream output, ReportLayout layout, SizeF paperMm)
        {
            float wPt = paperMm.Width / 25.4f * 72f, hPt = paperMm.Height / 25.4f * 72f;
            int pages = layout.PageCount;
            var offsets = new List<long>();
            long pos = 0;
            // objects: 1 catalog, 2 pages, 3 info, then per page: page, contents, image
            System.Action<byte[]> put = delegate(byte[] b) { output.Write(b, 0, b.Length); pos += b.Length; };
            System.Action<string> puts = delegate(string s) { put(Encoding.GetEncoding(28591).GetBytes(s)); };
            System.Action<int> begin = delegate(int id) { while (offsets.Count < id) offsets.Add(0); offsets[id - 1] = pos; puts(id + " 0 obj\n"); };

            puts("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            begin(1);
            puts("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            begin(2);
            var kids = new StringBuilder();
            for (int i = 0; i < pages; i++) kids.Append(4 + i * 3).Append(" 0 R ");
            puts("<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>\nendobj\n");
            begin(3);
            puts("<< /Producer (CrystalDecisions stand-in) >>\nendobj\n");
            string size = F(wPt) + " " + F(hPt);
            for (int i = 0; i < pages; i++)
            {
                int pageId = 4 + i * 3;
                byte[] jpeg;
                int pw, ph;
                // Pages are drawn at 150 dpi and stored as JPEG, so the PDF has no selectable
                // text, unlike Crystal's export, which writes the text itself.
                using (Bitmap bmp = layout.RenderPage(i, Dpi))
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                    jpeg = ms.ToArray();
                    pw = bmp.Width;
                    ph = bmp.Height;
                }
                begin(pageId);
                puts("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + size + "] /Resources << /XObject << /Im0 " + (pageId + 2)
                    + " 0 R >> >> /Contents " + (pageId + 1) + " 0 R >>\nendobj\n");
                string content = "q " + F(wPt) + " 0 0 " + F(hPt) + " 0 0 cm /Im0 Do Q\n";
                begin(pageId + 1);
                puts("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream\nendobj\n");
                begin(pageId + 2);
                puts("<< /Type /XObject /Subtype /Image /Width " + pw + " /Height " + ph
                    + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                put(jpeg);
                puts("\nendstream\nendobj\n");
            }
            long xref = pos;
            var sb = new StringBuilder();
            sb.Append("xref\n0 ").Append(offsets.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long o in offsets) sb.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(offsets.Count + 1).Append(" /Root 1 0 R /Info 3 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            puts(sb.ToString());
        }

        private static string F(float v)
        {
            return v.ToString("0.##", CultureInfo.InvariantCulture);
        }
    }
}
