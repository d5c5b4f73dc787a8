// Stands in for the Foxit PDF SDK ActiveX viewer control (AxFoxitReaderSDKProLib.AxFoxitReaderSDK). It derives from
// Control (Mono's AxHost throws). OpenFile reads the PDF and shows its name, page count and one sheet per page; a page
// that is a single JPEG image (as the report stand-in exports them) is drawn, any other page is shown as a placeholder.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxFoxitReaderSDKProLib
{
    public class AxFoxitReaderSDK : Control, ISupportInitialize
    {
        private readonly Panel _area;
        private string _file;
        private int _pageCount;
        private SizeF _pageSize = new SizeF(595f, 842f);
        private readonly List<Image> _images = new List<Image>();

        public AxFoxitReaderSDK()
        {
            _area = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
            _area.Paint += Area_Paint;
            _area.Resize += delegate { UpdateScroll(); _area.Invalidate(); };
            Controls.Add(_area);
        }

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The file that is open, or null.</summary>
        public string FilePath { get { return _file; } }

        /// <summary>The number of pages of the open file.</summary>
        public int GetPageCount()
        {
            return _pageCount;
        }

        /// <summary>Opens a PDF file; false if it is missing or not a PDF.</summary>
        public bool OpenFile(string filePath, string password)
        {
            CloseFile();
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath)) return false;
            byte[] data = File.ReadAllBytes(filePath);
            string text = Encoding.GetEncoding(28591).GetString(data);
            if (!text.StartsWith("%PDF")) return false;
            _file = filePath;
            _pageCount = Math.Max(1, Regex.Matches(text, @"/Type\s*/Page(?!s)").Count);
            Match box = Regex.Match(text, @"/MediaBox\s*\[\s*([\d.]+)\s+([\d.]+)\s+([\d.]+)\s+([\d.]+)\s*\]");
            if (box.Success)
                _pageSize = new SizeF(float.Parse(box.Groups[3].Value, CultureInfo.InvariantCulture), float.Parse(box.Groups[4].Value, CultureInfo.InvariantCulture));
            // JPEG image streams, in file order.
            foreach (Match m in Regex.Matches(text, @"/Filter\s*/DCTDecode[^>]*/Length\s+(\d+)[^>]*>>\s*stream\r?\n"))
            {
                int start = m.Index + m.Length, length = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                if (start + length > data.Length) continue;
                try
                {
                    using (MemoryStream ms = new MemoryStream(data, start, length))
                        _images.Add(new Bitmap(Image.FromStream(ms)));
                }
                catch (ArgumentException) { }
            }
            if (_images.Count != _pageCount)
            {
                foreach (Image i in _images) i.Dispose();
                _images.Clear();
            }
            UpdateScroll();
            _area.Invalidate();
            return true;
        }

        public void CloseFile()
        {
            foreach (Image i in _images) i.Dispose();
            _images.Clear();
            _file = null;
            _pageCount = 0;
            UpdateScroll();
            _area.Invalidate();
        }

        private Size PageBox()
        {
            int w = Math.Max(100, _area.ClientSize.Width - 40);
            return new Size(w, (int)(w * _pageSize.Height / _pageSize.Width));
        }

        private void UpdateScroll()
        {
            Size page = PageBox();
            _area.AutoScrollMinSize = new Size(0, 30 + _pageCount * (page.Height + 20));
        }

        private void Area_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.TranslateTransform(_area.AutoScrollPosition.X, _area.AutoScrollPosition.Y);
            if (_file == null)
            {
                g.DrawString("没有打开的文件", Font, Brushes.White, 20, 10);
                return;
            }
            g.DrawString(Path.GetFileName(_file) + "    共 " + _pageCount + " 页", Font, Brushes.White, 20, 8);
            Size page = PageBox();
            for (int i = 0; i < _pageCount; i++)
            {
                Rectangle r = new Rectangle(20, 30 + i * (page.Height + 20), page.Width, page.Height);
                g.FillRectangle(Brushes.White, r);
                if (i < _images.Count)
                    g.DrawImage(_images[i], r);
                else
                    g.DrawString("第 " + (i + 1) + " 页", Font, Brushes.Gray, r, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseFile();
            base.Dispose(disposing);
        }
    }
}
