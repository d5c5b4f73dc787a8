/*
 * Tests the shared platform library: the encrypted database configuration file, the XML event log,
 * MD5, Base64 and DES helpers, DES-file serialization, and the field and data converters. Tests
 * that need a configuration file point the static Software.Config.DbConfigFileName at a path
 * inside a TestFolder, and restore the old value in finally so later tests see it unchanged. The
 * event log file is shared and never cleared. Log tests therefore read it through LoggedEvents and
 * count new entries against the number already there.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using Platform.Common;
using Platform.EventLog;
using Platform.Global;
using Xunit;

namespace Enterprise.Tests
{
    public class PlatformCommonTests
    {
        /// <summary>
        /// Loads the whole event log file again on every call and returns its Event elements in
        /// document order. XmlDocument.Load throws when the file is absent, so callers check
        /// File.Exists before the first read.
        /// </summary>
        private static XmlNodeList LoggedEvents()
        {
            var doc = new XmlDocument();
            doc.Load(Software.FileName.File_EventLog);
            return doc.SelectNodes("/EventLog/Event");
        }

        [Fact]
        public void ConfigSavesEncryptedAndLoadsBack()
        {
            using (var dir = new TestFolder())
            {
                string shipped = Software.Config.DbConfigFileName;
                // The file does not exist yet, so the first GetConfig falls back to defaults, with
                // an empty connection string.
                Software.Config.DbConfigFileName = dir["PlatformConfig.dat"];
                try
                {
                    PlatformConfigs config = PlatformConfigs.GetConfig();
                    Assert.Equal("", config.ConnectionStringDbMain);
                    config.DbMain = "Platform";
                    config.ConnectionStringDbMain = "Data Source=127.0.0.1,14330;Initial Catalog=Platform";
                    config.CompanyName = "计量检测实验室";
                    config.SaveSettings();

                    // Read as UTF-8 text, the saved bytes must not contain the root element name,
                    // so the settings are not stored as readable XML.
                    Assert.DoesNotContain("PlatformConfig", Encoding.UTF8.GetString(File.ReadAllBytes(dir["PlatformConfig.dat"])));
                    // Reloading from disk must give back every value set above, including the
                    // non-ASCII company name.
                    PlatformConfigs loaded = PlatformConfigs.GetConfig();
                    Assert.Equal("Platform", loaded.DbMain);
                    Assert.Equal(config.ConnectionStringDbMain, loaded.ConnectionStringDbMain);
                    Assert.Equal("计量检测实验室", loaded.CompanyName);
                }
                finally
                {
                    // Runs even when an assertion fails, because the setting is static and shared
                    // by every test.
                    Software.Config.DbConfigFileName = shipped;
                }
            }
        }

        [Fact]
        public void MissingOrForeignConfigGivesDefaultsAndALogEntry()
        {
            using (var dir = new TestFolder())
            {
                string shipped = Software.Config.DbConfigFileName;
                Software.Config.DbConfigFileName = dir["none.dat"];
                try
                {
                    // Takes a baseline because earlier tests have already written to the shared
                    // log; a missing file counts as zero.
                    int before = File.Exists(Software.FileName.File_EventLog) ? LoggedEvents().Count : 0;
                    // With no file at the path, GetConfig still returns an object with defaults
                    // and appends exactly one event, whose EventType is 读取文件.
                    Assert.Equal("", PlatformConfigs.GetConfig().DbMain);
                    XmlNodeList events = LoggedEvents();
                    Assert.Equal(before + 1, events.Count);
                    Assert.Equal("读取文件", events[events.Count - 1]["EventType"].InnerText);

                    // A file encrypted with another key does not load: defaults again, and logged.
                    using (var plain = new MemoryStream(Encoding.UTF8.GetBytes("<PlatformConfig><DbMain>x</DbMain></PlatformConfig>")))
                    using (var file = File.Create(dir["none.dat"]))
                        Security.DESEncryptStream(plain, file, "OtherKey", "OtherIV8");
                    // The file now holds DES output made with another key and IV, so it cannot be
                    // read with the configuration's own key. GetConfig gives defaults again. The
                    // check below asks only for at least one more event, not an exact count.
                    Assert.Equal("", PlatformConfigs.GetConfig().DbMain);
                    Assert.True(LoggedEvents().Count > before + 1);
                }
                finally
                {
                    Software.Config.DbConfigFileName = shipped;
                }
            }
        }

        [Fact]
        public void XmlLogAppendsOneElementPerEvent()
        {
            int before = File.Exists(Software.FileName.File_EventLog) ? LoggedEvents().Count : 0;

            // The full overload fills every element. Its trailing arguments "a" and null become
            // ParamString "a;;": each argument is followed by ';', and null contributes an empty
            // part.
            EventLoger.GetXMLLoger("admin", "报告").Save("连接失败", EventTypes.数据库操作, "select 1", "Test.Method", "a", null);
            EventLoger.GetXMLLoger().Save("second", EventTypes.Error);

            XmlNodeList events = LoggedEvents();
            Assert.Equal(before + 2, events.Count);
            // events[before] is the first new event only because Save appends at the end of the
            // file.
            XmlNode first = events[before];
            Assert.Equal("连接失败", first["Event"].InnerText);
            Assert.Equal("数据库操作", first["EventType"].InnerText);
            Assert.Equal("select 1", first["Sentence"].InnerText);
            Assert.Equal("Test.Method", first["Remark"].InnerText);
            Assert.Equal("a;;", first["ParamString"].InnerText);
            Assert.Equal("admin", first["CurrentUser"].InnerText);
            Assert.Equal("报告", first["CurrentSystem"].InnerText);
            // A new logger per call: nothing of the first event is carried over.
            Assert.Equal("", events[before + 1]["Sentence"].InnerText);
            Assert.Equal("Error", events[before + 1]["EventType"].InnerText);
        }

        [Fact]
        public void SecurityHashesAndEncryptsRoundTrip()
        {
            // MD5Encrypt is expected to return the digest as 32 lowercase hexadecimal characters.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Security.MD5Encrypt("abc"));
            Assert.Equal("abc", Security.DescodeBase64(Security.EncodeBase64("abc")));

            byte[] data = Encoding.UTF8.GetBytes("管理员 admin 123456");
            var encrypted = new MemoryStream();
            // Uses the overloads without key and IV, so encryption and decryption must share the
            // same default key.
            Security.DESEncryptStream(new MemoryStream(data), encrypted);
            Assert.NotEqual(data, encrypted.ToArray());
            // Rewinds the output of the encryption; without this the decryption would start at the
            // end and read nothing.
            encrypted.Position = 0;
            var decrypted = new MemoryStream();
            Security.DESDecryptStream(encrypted, decrypted);
            Assert.Equal(data, decrypted.ToArray());
        }

        [Fact]
        public void SerializerKeepsObjectInDesFile()
        {
            using (var dir = new TestFolder())
            {
                var list = new CCertDirections { ID = 3, CertType = "校准", Directions1 = "说明", IsAuthorization = true };
                Serializer.SaveToDESFile(list, dir["user.dat"]);
                CCertDirections back = Serializer.LoadFromDESFile<CCertDirections>(dir["user.dat"]);
                Assert.Equal("校准", back.CertType);
                Assert.True(back.IsAuthorization);
                // For a missing file LoadFromDESFile returns null instead of throwing.
                Assert.Null(Serializer.LoadFromDESFile<CCertDirections>(dir["missing.dat"]));
            }
        }

        [Fact]
        public void ConvertersTreatNullsAndTextAsTheCodeSays()
        {
            // FieldConverter maps DBNull and null to zero, an empty string or DateTime.MinValue.
            // It narrows a long to int, and reads "1" and true as true and byte 0 as false.
            Assert.Equal(0, FieldConverter.ToInt(DBNull.Value));
            Assert.Equal(12, FieldConverter.ToInt(12L));
            Assert.Equal("", FieldConverter.ToString(null));
            Assert.Equal(DateTime.MinValue, FieldConverter.ToDateTime(DBNull.Value));
            Assert.True(FieldConverter.ToBool("1"));
            Assert.False(FieldConverter.ToBool((byte)0));
            Assert.True(FieldConverter.ToBool(true));
            // Going the other way, an empty string becomes DBNull.Value for storage.
            Assert.Equal(DBNull.Value, FieldConverter.ToObject(""));

            var table = new DataTable();
            table.Columns.Add("Price", typeof(decimal));
            table.Rows.Add(DBNull.Value);
            // The row-and-column overload reads a DBNull cell as 0m.
            Assert.Equal(0m, FieldConverter.ToDecimal(table.Rows[0], "Price"));

            // DataConverter trims the text before parsing, and treats null as 0.
            Assert.Equal(42, DataConverter.ToInt(" 42 "));
            Assert.Equal(0, DataConverter.ToInt(null));
            // Only the listed values count as false: "否" gives false, while the English "no" gives
            // true.
            Assert.False(DataConverter.ToBool("否"));
            Assert.True(DataConverter.ToBool("no"));
            Assert.Equal(new DateTime(2014, 3, 12), DataConverter.ToDateTime("2014-03-12"));
            // Text that does not parse as a date gives DateTime.MinValue rather than an exception.
            Assert.Equal(DateTime.MinValue, DataConverter.ToDateTime("not a date"));
            // Splits at the first separator only. true returns the part before it ("a"), false the
            // whole rest ("b=c").
            Assert.Equal("a", DataConverter.SplireString("a=b=c", "=", true));
            Assert.Equal("b=c", DataConverter.SplireString("a=b=c", "=", false));
            Assert.Equal("周日", DataConverter.ConvertToCNDateOfWeek(DayOfWeek.Sunday));
        }
    }
}
