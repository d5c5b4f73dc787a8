/*
 * Stores each workstation's certificate print and lookup settings as XML text in the base-data
 * database, keyed by the machine's host name. Default loads the settings once through GetConfig
 * and caches the instance in a static field. SaveSettings serializes the current instance with
 * XmlSerializer and passes the text to a stored procedure. When nothing comes back, or the XML
 * cannot be read, the field initializers below act as the settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using Platform.Data;
using Platform.EventLog;
using System.Data;

namespace Platform.LinQData.DBCertData
{
    [Serializable]
    public class DTOCertSettings
    {
        /// <summary>
        /// Nested flag set, serialized as a child element of the settings XML; it is replaced as a
        /// whole when GetConfig deserializes stored text.
        /// </summary>
        public DTOGetFields GetFields = new DTOGetFields();
        public bool IsAutoCountPages = true;
        public bool IsDefaultGetAll = true;
        public int SuggestCount = 20;

        public bool IsUseDefaultPrinter = true;
        public string PrinterName = string.Empty;
        public List<string> PaperSource = new List<string>();
        public List<string> PrinterSource = new List<string>();

        /// <summary>
        /// The two margin groups share the same default values; nothing in this file reads or
        /// converts them.
        /// </summary>
        public int MarginFLeft = 454;
        public int MarginFTop = 397;
        public int MarginFBottom = 340;
        public int MarginFRight = 737;

        public int MarginBLeft = 454;
        public int MarginBTop = 397;
        public int MarginBBottom = 340;
        public int MarginBRight = 737;

        public bool IsDulpex = false;
        public int DulpexType = 0;
        public int MergePrinter = 0;

        public int NewResultType = 0;

        public Boolean IsConfirm = false;
        
        /// <summary>
        /// Cache behind Default; it stays null until the first read and nothing here resets it, so
        /// one load serves the whole process.
        /// </summary>
        [NonSerialized]
        private static DTOCertSettings _config;
        /// <summary>
        /// Private, so code outside this class gets instances only through Default.
        /// </summary>
        private DTOCertSettings()
        {

        }

        public static DTOCertSettings Default
        {
            get
            {
                // The first access runs a database query and deserialization; every later access
                // returns the same object, so changes made to it are shared by all callers until
                // SaveSettings stores them.
                if (_config == null) _config = GetConfig();
                return _config;
            }
        }

        private static DTOCertSettings GetConfig()
        {
            DTOCertSettings config = new DTOCertSettings();
            // The host name is the lookup key, so each machine keeps its own stored settings.
            String hostName = Dns.GetHostName();
            PlatformDBExecuter prc = new PlatformDBExecuter(PlatformDataBases.db_BaseData);
            prc.AddPara("host", hostName);
            Object value = prc.ExecuteScalar("pdSelectTCertSettings", CommandType.StoredProcedure);
            // A null scalar leaves the default instance built above in place.
            if (value == null) return config;

            //转化成xml
            using (TextReader reader = new StringReader(value.ToString()))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DTOCertSettings));
                try
                {

                    // If the text is not valid settings XML, the exception is logged and the
                    // default instance built above is returned.
                    config = serializer.Deserialize(reader) as DTOCertSettings;
                }
                catch (Exception ex)
                {
                    EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "DTOCertSettings.GetConfig()");
                }
                reader.Close();
            }
            return config;
        }

        public void SaveSettings()
        {

            // Uses the same host-name key as GetConfig, so the next load on this machine reads
            // what is saved here.
            String hostName = Dns.GetHostName();
            XmlSerializer serializer = new XmlSerializer(typeof(DTOCertSettings));
            StringBuilder sb = new StringBuilder();
            using (TextWriter writer = new StringWriter(sb))
            {
                try
                {

                    // XmlSerializer writes the public fields and properties of this instance,
                    // including GetFields; the static cache is not written.
                    serializer.Serialize(writer, this);
                }
                catch (Exception ex)
                {
                    EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "DTOCertSettings.SaveSettings()");
                }
            }

            PlatformDBExecuter prc = new PlatformDBExecuter(PlatformDataBases.db_BaseData);
            prc.AddPara("host", hostName);
            prc.AddPara("setting", sb.ToString());
            prc.ExecutePrc("pdInsertTCertSettings");
        }

    }

    /// <summary>
    /// Nine boolean flags carried inside DTOCertSettings.GetFields; each is false unless it is set
    /// in code or loaded from stored XML.
    /// </summary>
    [Serializable]
    public class DTOGetFields
    {
        public Boolean IsCopyCompany { get; set; }
        public Boolean IsCopyAddress { get; set; }
        public Boolean IsCopyAppa { get; set; }
        public Boolean IsCopyModel { get; set; }
        public Boolean IsCopySerialNo { get; set; }
        public Boolean IsCopyFactory { get; set; }
        public Boolean IsCopyEquipmentNo { get; set; }
        public Boolean IsCopyFinishDate { get; set; }
        public Boolean IsCopyPlace { get; set; }
    }

}
