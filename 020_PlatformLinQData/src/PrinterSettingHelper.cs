/*
 * Chooses the printer and paper tray for a certificate from DTOCertSettings, keyed by the
 * certificate's paper type, and can temporarily switch the Windows default printer. When
 * IsUseDefaultPrinter is set, the lookups return null and the switches do nothing. PrinterSource
 * and PaperSource are parallel lists indexed by paper type. In each PaperSource entry, the text
 * before the first colon is matched against a tray's RawKind. SetTargetPrinter saves the current
 * default in _defaultPrinter and RestorePrinter puts it back, so a second SetTargetPrinter before
 * RestorePrinter overwrites the saved name.
 */
using System;
using Platform.LinQData.DBCertData;
using System.Drawing.Printing;
using System.Runtime.InteropServices; 

namespace Platform.LinQData
{
    public class PrinterSettingHelper
    {

        #region 设置打印机默认打印机
        /// <summary>
        /// Default printer name saved by SetTargetPrinter for RestorePrinter. It is shared by all
        /// callers in the process.
        /// </summary>
        private static string _defaultPrinter;

        /// <summary>
        /// 设置打印机默认打印机
        /// </summary>
        /// <param name="Name">要设置的默认打印机</param>
        /// <returns></returns>
        [DllImport("winspool.drv")]
        public static extern bool SetDefaultPrinter(string Name);

        #endregion

        //获取证书打印真对应的纸张高度、宽度、边距、打印机属性等，如果启用本地计算机默认打印机，则返回Nll
        public static PrinterSettings Get(TCertDetail cert)
        {
            // The paper type must be a valid index into both PrinterSource and PaperSource here,
            // because this method does no bounds check.
            if (!DTOCertSettings.Default.IsUseDefaultPrinter)
            {
                PrinterSettings ps = new PrinterSettings();
                //拿到指定的打印机名称
                ps.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                int pType = cert.GetPaperType();
                int pt = Convert.ToInt32(pType);
                ps.PrinterName = DTOCertSettings.Default.PrinterSource[pt];
                string pStr = DTOCertSettings.Default.PaperSource[pt];//"Tray3:Paper cassette 3";
                // Takes the tray key before the first colon, so "7:Tray" gives "7". An entry with
                // no colon makes IndexOf return -1, and Substring then throws.
                string ppStr = pStr.Substring(0, pStr.IndexOf(":"));
                // The loop does not break, so if several trays share the RawKind the last one is
                // used. If none matches, the printer's default tray stays.
                foreach (PaperSource _ps in ps.PaperSources)
                {
                    if (!_ps.RawKind.ToString().Equals(ppStr))
                    {
                        continue;
                    }
                    ps.DefaultPageSettings.PaperSource = _ps;
                }
                return ps;
            }
            return null;
        }

        //获取证书打印真对应的纸张高度、宽度、边距、打印机属性等，如果启用本地计算机默认打印机，则返回Nll
        public static string GetPrinterName(TCertDetail cert)
        {
            if (!DTOCertSettings.Default.IsUseDefaultPrinter)
            {
                int pType = cert.GetPaperType();
                int pt = Convert.ToInt32(pType);
                // A paper type outside the list returns null, the same result as when the default
                // printer is in use.
                if (pt < DTOCertSettings.Default.PrinterSource.Count)
                {
                    return DTOCertSettings.Default.PrinterSource[pt];
                }
            }
            return null;
        }

        ///// <summary>
        ///// 获取证书打印时正面的边距
        ///// </summary>
        ///// <returns></returns>
        public static Margins GetFrontMargin()
        {
            //边距 
            return new Margins(DTOCertSettings.Default.MarginFLeft, DTOCertSettings.Default.MarginFRight, DTOCertSettings.Default.MarginFTop, DTOCertSettings.Default.MarginFBottom);
        }
        ///// <summary>
        ///// 获取证书打印反面的边距
        ///// </summary>
        ///// <returns></returns>
        public static Margins GetBackMargin()
        {
            //边距 
            return new Margins(DTOCertSettings.Default.MarginBLeft, DTOCertSettings.Default.MarginBRight, DTOCertSettings.Default.MarginBTop, DTOCertSettings.Default.MarginBBottom);
        }

        //设置某一特定中判定证书应该使用的打印机
        public static void SetTargetPrinter(TCertDetail cert)
        {
            if (DTOCertSettings.Default.IsUseDefaultPrinter) return;
            _defaultPrinter = GetCurrentPrinterName();
            int pType = cert.GetPaperType();
            int pt = Convert.ToInt32(pType);
            // The index must be below PrinterSource.Count. Otherwise the default is left
            // unchanged, although _defaultPrinter has already been saved.
            if (pt < DTOCertSettings.Default.PrinterSource.Count) SetDefaultPrinter(DTOCertSettings.Default.PrinterSource[pt]);
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="printerName"></param>
        public static void SetTargetPrinter(string printerName)
        {
            // Unlike the certificate overload, this one ignores IsUseDefaultPrinter.
            _defaultPrinter = GetCurrentPrinterName();
            SetDefaultPrinter(printerName);
        }

        public static void RestorePrinter()
        {
            if (DTOCertSettings.Default.IsUseDefaultPrinter) return;
            // Restores nothing if no printer name was saved.
            if (!string.IsNullOrEmpty(_defaultPrinter)) SetDefaultPrinter(_defaultPrinter);  
        }

        public static string GetCurrentPrinterName()
        {
            // A new PrinterSettings starts on the system default printer, so its name is the
            // current default.
            PrinterSettings ps = new PrinterSettings();
            return ps.PrinterName;
        }
        public static PrinterSettings GetCurrentPrinter()
        {
            if (DTOCertSettings.Default.IsUseDefaultPrinter) return null;
            PrinterSettings ps = new PrinterSettings();
            // Finds the first configured index whose printer is the current default, stopping at
            // the end of the shorter list, and applies that index's tray. If nothing matches, the
            // settings are returned unchanged.
            for (int i = 0; i < DTOCertSettings.Default.PrinterSource.Count && i < DTOCertSettings.Default.PaperSource.Count; i++)
            {
                if (DTOCertSettings.Default.PrinterSource[i].Equals(ps.PrinterName))
                {
                    string pStr = DTOCertSettings.Default.PaperSource[i];
                    string ppStr = pStr.Substring(0, pStr.IndexOf(":"));
                    foreach (PaperSource _ps in ps.PaperSources)
                    {
                        if (!_ps.RawKind.ToString().Equals(ppStr))
                        {
                            continue;
                        }
                        ps.DefaultPageSettings.PaperSource = _ps;
                    }
                    break;
                }
            }
            return ps;
        }
    }

}
