/*
 * Saves an object as XML encrypted with the default DES key and IV from Config, and loads it back.
 * Both directions use Security's stream helpers, with an in-memory buffer between the serializer
 * and the file. The two methods are a pair: a file written by one can be read by the other only
 * with the same type and the same default key. Failures are logged to the XML event log rather
 * than thrown.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Platform.EventLog;

namespace Platform.Common
{
    public class Serializer
    {
        /// <summary>
        /// 序列化泛型对象为DES加噪为文件
        /// </summary>
        /// <typeparam name="T">泛型</typeparam>
        /// <param name="item">保持的对象</param>
        /// <param name="fileName">对象保存到文件名</param>
        public static void SaveToDESFile<T>(T item, string fileName)
        {
            using (System.IO.MemoryStream stream = new MemoryStream())
            {
                XmlSerializer ser = new XmlSerializer(typeof(T));
                try
                {
                    ser.Serialize(stream, item);
                    // Rewinds the buffer because DESCryptStream reads from the current position.
                    stream.Position = 0;

                    if (File.Exists(fileName))
                    {
                        // An existing file is deleted first because the stream is opened with
                        // CreateNew, which fails if the file exists.
                        File.Delete(fileName);
                    }

                    FileStream fs = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                    Security.DESEncryptStream(stream, fs);
                    fs.Close();
                }
                catch (Exception e)
                {
                    EventLoger.GetXMLLoger().Save(e.Message, EventTypes.XML操作, "Serializer.SaveToDESFile()");
                }

                stream.Close();
            }
        }

        /// <summary>
        /// 反序列化泛型对象
        /// </summary>
        /// <typeparam name="T">泛型</typeparam>
        /// <param name="fileName">输入文件名</param>
        /// <returns>泛型对象</returns>
        public static T LoadFromDESFile<T>(string fileName)
        {
            T result;
            // A missing file gives default(T), the same result as a failed deserialization, so
            // callers cannot tell the two apart.
            if (!File.Exists(fileName)) return default(T);
            result = default(T);
            using (MemoryStream mm = new MemoryStream())
            {
                FileStream fin = new FileStream(fileName, FileMode.Open);
                Security.DESDecryptStream(fin, mm);                

                mm.Position = 0;
                XmlSerializer ser = new XmlSerializer(typeof(T));
                try
                {
                    result = (T)ser.Deserialize(mm);                   
                }
                catch (Exception e)
                {
                    EventLoger.GetXMLLoger().Save(e.Message, EventTypes.数据转换, "Serializer.LoadFromDESFile()");
                }
                fin.Close();
                mm.Close();
            }

            return result;
        }
    }
}
