/*
 * Turns text into PNG bytes of a QR code with QRCoder at error-correction level M, using a module
 * size and quiet-zone choice fixed in the constructor.
 */
using QRCoder;

namespace Platform.Controls
{
    /// <summary>
    /// 标签二维码
    /// </summary>
    public class QRLabel
    {
        private readonly int _pixelsPerModule;
        private readonly int _quietZone;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pixelsPerModule">每个模块的像素数</param>
        /// <param name="quietZone">四周留白；大于 0 时留出二维码标准的 4 个模块宽的空白</param>
        public QRLabel(int pixelsPerModule, int quietZone)
        {
            _pixelsPerModule = pixelsPerModule;
            // Only whether this is above zero matters, so every positive value gives the same
            // border.
            _quietZone = quietZone;
        }

        /// <summary>
        /// 生成货架标签的二维码图像
        /// </summary>
        /// <param name="text">二维码内容，如“@A01”</param>
        /// <returns>PNG 图像的字节</returns>
        public byte[] CreateQRCodeImage4ShelfLabel(string text)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
            {
                // Image side is modules × pixels: a 21-module code at 10 pixels with the quiet
                // zone (4 modules each side) is (21 + 8) × 10 = 290 pixels.
                return new PngByteQRCode(data).GetGraphic(_pixelsPerModule, _quietZone > 0);
            }
        }
    }
}
