/*
 * Builds paths in the user's temp folder and deletes leftover temp files whose names match a few
 * fixed patterns.
 */
using System;
using System.IO;
using Platform.EventLog;

namespace Platform.Common
{
    public class TempFileControlers
    {
        public static string GetTempFileName(string filename)
        {
            // Only combines the path; no file is created.
            return Path.Combine(Path.GetTempPath(), filename);
        }

        public static string GeneralTempFileName()
        {
            // Path.GetTempFileName creates an empty, uniquely named file and returns its full
            // path.
            return Path.GetTempFileName();
        }

        public static void Clean()
        {
            DeleteTempFiles("Cert*.*");
            DeleteTempFiles("Scm*.*");
            DeleteTempFiles("*.rpt");
        }

        private static void DeleteTempFiles(string searchPattern)
        {
            // Each pattern has its own try, so one failing delete stops the rest of that pattern
            // but not the other patterns.
            try
            {
                string[] files = Directory.GetFiles(Path.GetTempPath(), searchPattern);
                foreach (string file in files)
                {
                    File.Delete(file);
                }
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.读写文件, "TempFileControlers.DeleteTempFiles");
            }
        }
    }
}
