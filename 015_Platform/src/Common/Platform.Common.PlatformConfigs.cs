/*
 * Holds the platform's database names, connection strings, company name and certificate printer
 * settings, read from an XML file that is stored encrypted. Default loads the file once through
 * GetConfig and then hands out that same instance. GetConfig passes the file through
 * Security.DESDecryptStream into memory and deserializes it. SaveSettings serializes the current
 * instance and writes it back through Security.DESEncryptStream to the same path. When loading
 * fails, the failure is logged and an instance holding the constructor's defaults is used instead.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

using Platform.EventLog;

using Platform.Global;

namespace Platform.Common
{
    /// <summary>
    /// 平台配置类型
    /// </summary>
    [Serializable]
    [XmlRoot("PlatformConfig")]
    public class PlatformConfigs
    {
        /// <summary>
        /// 平台配置可以序列化的，但不需要序列化。
        /// </summary>
        [NonSerialized]
        static PlatformConfigs _config;

        /// <summary>
        /// 目录数据库名称
        /// </summary>
        public string DbCatalog = "";
        /// <summary>
        /// 平台数据库名称
        /// </summary>
        public string DbMain = "";
        /// <summary>
        /// 辅助功能数据库
        /// </summary>
        public string DbOA = "";
        /// <summary>
        /// 目录数据库链接
        /// </summary>
        public string ConnectionStringDbCatalog = "";
        /// <summary>
        /// 平台数据库链接
        /// </summary>
        public string ConnectionStringDbMain = "";
        /// <summary>
        /// 辅助数据库链接
        /// </summary>
        public string ConnectionStringDbOa;

        /// <summary>
        /// 企业名称
        /// </summary>
        public string CompanyName = "";

        /// <summary>
        /// 自适应
        /// </summary>
        public string AutoFitCertPrinter = "false";
        /// <summary>
        /// 检测证书打印机
        /// </summary>
        public string CertVerifyPrinterName = "";
        /// <summary>
        /// 有资质认定证书打印机
        /// </summary>
        public string CertCnasPrinterName = "";
        /// <summary>
        /// 无资质认定证书打印机
        /// </summary>
        public string CertUnCnasPrinterName = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        private PlatformConfigs()
        {
            // These values match the field initializers, and an instance with them is what
            // GetConfig returns when the file is missing or cannot be deserialized.
            // ConnectionStringDbOa has no initializer and is not set here, so it stays null unless
            // the file supplies it.
            this.DbCatalog = "";
            this.DbMain = "";
            this.DbOA = "";
            this.ConnectionStringDbCatalog = "";
            this.ConnectionStringDbMain = "";            
            this.CompanyName = "";
            this.AutoFitCertPrinter = "false";
            this.CertVerifyPrinterName = "";
            this.CertCnasPrinterName = "";
            this.CertUnCnasPrinterName = "";
        }

        /// <summary>
        /// 获取全局配置
        /// </summary>
        public static PlatformConfigs Default
        {
            get
            {
                // The first access fills the cache, and the cached instance is handed out from
                // then on, even when it holds only defaults because the file was missing. Later
                // changes to the file are not seen through Default; only a direct GetConfig call
                // reads the file again.
                if (_config == null)
                {
                    _config = GetConfig();
                }
                return _config;
            }
        }

        /// <summary>
        /// 从XML文件中加载配置项
        /// </summary>
        public static PlatformConfigs GetConfig()
        {
            PlatformConfigs retConfig = new PlatformConfigs();
            // A missing file is logged through the XML logger and yields the defaults instance.
            if (!File.Exists(Platform.Global.Software.Config.DbConfigFileName))
            {
                EventLoger.GetXMLLoger().Save("找不到配置文件", EventTypes.读取文件, "PlatformConfigs.LoadSettings()");
                return retConfig;
            }

            using (MemoryStream mStream = new MemoryStream())
            {
                // Opening and decryption run before the try, so an I/O or decryption error
                // propagates to the caller instead of being logged.
                FileStream readData = new FileStream(Platform.Global.Software.Config.DbConfigFileName,FileMode.Open);
                Security.DESDecryptStream(readData, mStream);
                // Rewinds the decrypted bytes so the serializer reads them from the start.
                mStream.Position = 0;
                XmlSerializer xmlFormat = new XmlSerializer(typeof(PlatformConfigs));
                try
                {
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // DTDs are refused and no resolver is set, so the decrypted XML cannot pull in
                    // external entities or documents.
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    // On a deserialize error the assignment never happens, and retConfig keeps the
                    // defaults instance created above.
                    retConfig = xmlFormat.Deserialize(XmlReader.Create(mStream, readerSettings)) as PlatformConfigs;
                }
                catch (Exception ex)
                {
                    EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.数据转换, "PlatformConfigs.LoadSettings()");
                }
                readData.Close();
                mStream.Close();
            }
            return retConfig;
        }

        /// <summary>
        /// 保存配置项到指定的Xml文件中。
        /// </summary>
        public void SaveSettings()
        {
            using (MemoryStream mStream = new MemoryStream())
            {
                XmlSerializer xmlFormat = new XmlSerializer(typeof(PlatformConfigs));
                try
                {
                    xmlFormat.Serialize(mStream, this);
                    // Rewinds so that encryption reads the serialized XML from its first byte.
                    mStream.Position = 0;

                    if (File.Exists(Platform.Global.Software.Config.DbConfigFileName))
                    {
                        // FileMode.CreateNew below throws if the file already exists, so the old
                        // file is removed first.
                        File.Delete(Platform.Global.Software.Config.DbConfigFileName);
                    }
                    FileStream xmlFile = new FileStream(Platform.Global.Software.Config.DbConfigFileName, FileMode.CreateNew, FileAccess.Write);
                    Security.DESEncryptStream(mStream, xmlFile);
                    xmlFile.Close();
                }
                catch (Exception ex)
                {
                    EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.XML操作, "PlatformConfigs.SaveSettings()");
                }
                mStream.Close();
            }
        }
    }
}
