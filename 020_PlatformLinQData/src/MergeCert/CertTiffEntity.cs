using System;
using System.Drawing;

namespace Platform.LinQData.MergeCert
{
    /// <summary>
    /// 合并后的证书 TIFF 文件
    /// </summary>
    public class CertTiffEntity
    {
        private TifPreviewHelper _helper;

        /// <summary>
        /// 装入 TIFF 文件内容；null 表示没有文件
        /// </summary>
        /// <param name="tiffFile">TIFF 文件内容</param>
        protected void Load(byte[] tiffFile)
        {
            this._helper = (tiffFile == null) ? null : new TifPreviewHelper(tiffFile);
        }

        /// <summary>
        /// 获取指定页（从 0 开始）的图像；没有文件时为 null
        /// </summary>
        /// <param name="page">页号，0 为第一页</param>
        /// <returns></returns>
        public Image GetPage(int page)
        {
            return (this._helper == null) ? null : this._helper.GetImageForView(page);
        }
    }
}
