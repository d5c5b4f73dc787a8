/*
 * Reads an embedded spreadsheet resource fully into memory and returns it as bytes on every
 * property access.
 */
using System.IO;

namespace Platform.App.Business.Properties
{
    /// <summary>
    /// 程序集资源：报价单导入模板（嵌入的 报价单模板.xls，工作表“单位信息”和“样品信息”）
    /// </summary>
    internal class Resources
    {
        internal static byte[] 报价单模板
        {
            get
            {
                // A mismatched manifest name yields a null stream, so CopyTo throws.
                using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Platform.App.Business.Properties.报价单模板.xls"))
                using (MemoryStream ms = new MemoryStream())
                {
                    s.CopyTo(ms);
                    // ToArray gives each caller a fresh array.
                    return ms.ToArray();
                }
            }
        }
    }
}
