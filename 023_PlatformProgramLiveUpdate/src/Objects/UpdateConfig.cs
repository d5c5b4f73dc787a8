/*
 * Holds the update server URI, credentials and transfer type, and stores them as XML under a
 * liveupdate root in the file named by the ConfigFile setting. Default loads the settings once and
 * caches them for the process. When the file is missing, it writes a new one with type 1 and the
 * platform's default server URI. Read and write errors are shown in a message box instead of
 * thrown.
 */
using System;
using System.IO;
using Platform.Version.DataSet;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Platform.Program.LiveUpdate.Objects
{
    [XmlRootAttribute("liveupdate")]
    [Serializable]
    public class UpdateConfig
    {
        public string ServerURI;
        public string UserID; 
        public string Pwd;

        public int DownloadType;

        private UpdateConfig()
        {
            this.ServerURI = "";
            this.UserID = "";
            this.Pwd = "";
            this.DownloadType = 0;
        }

        public static UpdateConfig Default
        {
            get
            {
                // GetConfig returns null when reading fails. A null result is not cached, so the
                // next access reads the file again.
                if (_updateConfig == null) _updateConfig = GetConfig();
                return _updateConfig;
            }
        }

        [NonSerialized]
        private static UpdateConfig _updateConfig = null;

        private static UpdateConfig GetConfig()
        {
            UpdateConfig setting = null;

            if (!File.Exists(Properties.Settings.Default.ConfigFile))
            {
                setting = new UpdateConfig();
                setting.DownloadType = 1;//设置更新类型默认Http传输
                setting.ServerURI = Platform.Global.Software.UpdateServer.ServerURI_Default;//设置更新服务器默认Url

                setting.SaveSettings();

                return setting;
            }
            try
            {
                XmlSerializer xmlFormat = new XmlSerializer(typeof(UpdateConfig));
                FileStream fStream = File.OpenRead(Properties.Settings.Default.ConfigFile);
                setting = xmlFormat.Deserialize(fStream) as UpdateConfig;
                fStream.Close();
                fStream.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return setting;
        }

        public void SaveSettings()
        {
           
            try
            {
                // The old file is deleted first because OpenOrCreate does not truncate. Without
                // the delete, a shorter new serialization would leave stray bytes from the
                // previous content.
                File.Delete(Properties.Settings.Default.ConfigFile);

                XmlSerializer xSerializer = new XmlSerializer(typeof(UpdateConfig));
                FileStream fstream = File.Open(Properties.Settings.Default.ConfigFile, FileMode.OpenOrCreate, FileAccess.Write);
                xSerializer.Serialize(fstream, this);

                fstream.Close();
                fstream.Dispose();
            }
            catch(Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
