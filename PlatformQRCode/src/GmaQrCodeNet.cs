using QRCoder;
using Platform.Common;

namespace Platform.QRCode
{
    /// <summary>
    /// 二维码：文本生成 PNG 图像（QRCoder）
    /// </summary>
    public static class GmaQrCodeNet
    {
        /// <summary>
        /// 生成二维码图像
        /// </summary>
        /// <param name="text">二维码内容</param>
        /// <returns>PNG 图像的字节</returns>
        public static byte[] CreateQRCode(string text)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
            {
                return new PngByteQRCode(data).GetGraphic(10);
            }
        }

        /// <summary>
        /// 字符串的 Base64 编码
        /// </summary>
        public static string EncodeBase64(this string text)
        {
            return Security.EncodeBase64(text);
        }
    }
}
