/*
 * Picks a printer for a print page by the paper it holds. The page kind gives a size in
 * millimetres, and each installed printer's paper list is scanned in order. The first printer with
 * a matching paper becomes the Windows default through WMI. The caller gets that paper's RawKind
 * for its print job, or 0 when the page kind is unknown, nothing matches or the printer query
 * throws.
 */
using System;
using System.Drawing.Printing;
using System.Management;
using Platform.EventLog;
using Platform.LinQData;

namespace Platform.Controls
{
    /// <summary>
    /// 智能打印：按打印页面找出装有对应纸张的打印机
    /// </summary>
    public class CPrinter
    {
        /// <summary>
        /// 找出装有该页面纸张的打印机并设为默认打印机
        /// </summary>
        /// <param name="page">打印页面</param>
        /// <returns>该纸张的 RawKind；没有这样的打印机时返回 0，不做任何改变</returns>
        public int SetDefaultPrinterByName(EPrintPage page)
        {
            float width, height;
            // Only these page kinds have a known size; any other value returns 0 before any
            // printer is queried.
            switch (page)
            {
                case EPrintPage.A4:
                case EPrintPage.WorkForm:
                    width = 210f; height = 297f;
                    break;
                case EPrintPage.Xp50mm30mm:
                    width = 50f; height = 30f;
                    break;
                default:
                    return 0;
            }
            try
            {
                foreach (string name in PrinterSettings.InstalledPrinters)
                {
                    PrinterSettings ps = new PrinterSettings { PrinterName = name };
                    // Example: A4 listed as 827 x 1169 hundredths gives 210.06 x 296.93 mm, within
                    // 1.5 mm of 210 x 297, so it matches. Sides are compared as listed, so a size
                    // given with width and height swapped does not match.
                    foreach (PaperSize paper in ps.PaperSizes)
                    {
                        // PaperSize is in hundredths of an inch; a label matches within 1.5 mm.
                        if (Math.Abs(paper.Width * 0.254f - width) < 1.5f && Math.Abs(paper.Height * 0.254f - height) < 1.5f)
                        {
                            // WMI is called only when this printer is not already the default. If
                            // that call fails, it is logged inside SetDefaultPrinter and the
                            // RawKind is still returned.
                            if (!ps.IsDefaultPrinter) SetDefaultPrinter(name);
                            return paper.RawKind;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CPrinter.SetDefaultPrinterByName");
            }
            return 0;
        }

        /// <summary>
        /// 设为 Windows 默认打印机（WMI）；没有 WMI 的系统上不做改变。
        /// </summary>
        private static void SetDefaultPrinter(string name)
        {
            try
            {
                // Backslashes and single quotes in the name are escaped so a network name such as
                // \\host\queue still fits inside the quoted DeviceID key.
                using (ManagementObject printer = new ManagementObject("Win32_Printer.DeviceID='" + name.Replace("\\", "\\\\").Replace("'", "\\'") + "'"))
                {
                    printer.InvokeMethod("SetDefaultPrinter", null);
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Warning, "CPrinter.SetDefaultPrinter");
            }
        }
    }
}
