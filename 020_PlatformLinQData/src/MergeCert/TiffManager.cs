using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Platform.LinQData.MergeCert
{
    /// <summary>
    /// 多页 TIFF 文件的分页读取
    /// </summary>
    public class TiffManager
    {
        private string _imageFileName;
        private int _pageNumber;
        private Image _image;

        /// <summary>
        /// 打开 TIFF 文件
        /// </summary>
        /// <param name="imageFileName">TIFF 文件名</param>
        public TiffManager(string imageFileName)
        {
            this._imageFileName = imageFileName;
            // The whole file is read into memory, so the file itself stays free; GDI+ needs the
            // stream open for as long as the image lives.
            this._image = Image.FromStream(new MemoryStream(File.ReadAllBytes(imageFileName)));
            this._pageNumber = this._image.GetFrameCount(FrameDimension.Page);
        }

        /// <summary>
        /// TIFF 文件名
        /// </summary>
        public string ImageFileName
        {
            get { return this._imageFileName; }
        }

        /// <summary>
        /// 页数
        /// </summary>
        public int PageNumber
        {
            get { return this._pageNumber; }
        }

        /// <summary>
        /// 获取指定页（从 0 开始）的图像
        /// </summary>
        /// <param name="pageNumber">页号，0 为第一页</param>
        /// <returns>该页的独立副本</returns>
        public Image GetSpecificPage(int pageNumber)
        {
            // SelectActiveFrame switches the shared image, so each page is handed out as a copy.
            this._image.SelectActiveFrame(FrameDimension.Page, pageNumber);
            return new Bitmap(this._image);
        }
    }
}
