/*
 * Converts values read from data rows into .NET types, mapping null and DBNull.Value to a fixed
 * default (empty string, 0, DateTime.MinValue or false) instead of throwing. It also converts the
 * other way for saving: empty strings to DBNull.Value and files to byte arrays. Each DataRow
 * overload looks up the column and calls the object overload, so an unknown column name throws
 * from the row indexer rather than returning a default. Non-null values go through Convert, so a
 * value of an incompatible type still throws.
 */
using System;
using System.IO;
using System.Data;

namespace Platform.Common
{
    public class FieldConverter
    {
        public static string ToString(object fieldData)
        {
            if (fieldData != null && fieldData != DBNull.Value)
                return fieldData.ToString();
            else
                return "";
        }

        public static int ToInt(object fieldData)
        {
            // Convert.ToInt32 rounds fractional values to the nearest even integer, so 2.5 gives 2
            // and 3.5 gives 4. Values outside the Int32 range throw OverflowException.
            if (fieldData != null && fieldData != DBNull.Value)
                return Convert.ToInt32(fieldData);
            else
                return 0;
        }

        public static short ToInt16(object fieldData)
        {
            if (fieldData != null && fieldData != DBNull.Value)
                return Convert.ToInt16(fieldData);
            else
                return 0;
        }

        public static decimal ToDecimal(object fieldData)
        {
            if (fieldData != null && fieldData != DBNull.Value)
                return Convert.ToDecimal(fieldData);
            else
                return Decimal.Zero;
        }

        /// <summary>
        /// 将数据表中的字段按照DateTime返回。
        /// </summary>
        /// <param name="fieldData">数据表字段值</param>
        /// <returns></returns>
        public static DateTime ToDateTime(object fieldData)
        {
            if (fieldData != null && fieldData != DBNull.Value)
                return DataConverter.ToDateTime(fieldData.ToString());
            else
                return DateTime.MinValue;
        }

        /// <summary>
        /// 将数据表的字段按照bool返回
        /// </summary>
        /// <param name="fieldData">数据表字段值</param>
        /// <returns></returns>
        public static bool ToBool(object fieldData)
        {
            // Strings and bytes are switched on by type name. A string such as "True" or "false"
            // is parsed as a bool. Any other string goes through Convert.ToInt32, so "1" is true,
            // "0" and "-1" are false, and non-numeric text throws. A byte is true when above zero.
            switch (fieldData == null ? "" : fieldData.GetType().Name.ToUpper())
            {
                case "STRING":
                case "BYTE":
                    bool parsed;
                    if (fieldData is string && bool.TryParse((string)fieldData, out parsed))
                        return parsed;
                    if (Convert.ToInt32(fieldData) > 0)
                        return true;
                    else
                        return false;
            }

            // Null and DBNull, whose type name matches no case above, end here as false. Other
            // types use Convert.ToBoolean, so an Int32 -1 gives true although the string "-1"
            // gives false.
            if (fieldData != null && fieldData != DBNull.Value)
                return Convert.ToBoolean(fieldData);
            else return false;
        }

        /// <summary>
        /// 将数据表中的字段按照double类型返回
        /// </summary>
        /// <param name="fieldData">数据表字段值</param>
        /// <returns></returns>
        public static double ToDouble(object fieldData)
        {
            if (fieldData != null && fieldData != DBNull.Value)
                return Convert.ToDouble(fieldData);
            else
                return 0;
        }

        /// <summary>
        /// 将数据表中保存的文件按照给定的名称输出为文件
        /// </summary>
        /// <param name="fieldData">数据表字段值</param>
        /// <param name="fileName">输出为文件名</param>
        /// <returns></returns>
        public static bool ToFile(object fieldData, string fileName)
        {
            // Only DBNull is rejected up front. A value that is not a byte array fails the cast,
            // which is caught, logged to the database log and reported as false.
            if (fieldData != DBNull.Value)
            {
                try
                {
                    FileInfo rd = new FileInfo(fileName);
                    // FileMode.Create overwrites an existing file of that name.
                    FileStream sv = rd.Open(FileMode.Create);
                    byte[] strImg = (byte[])fieldData;
                    foreach (byte i in strImg)
                        sv.WriteByte(i);
                    sv.Close();
                    return true;
                }
                catch (Exception e) { Platform.EventLog.EventLoger.GetDBLoger().Save(e.Message, Platform.EventLog.EventTypes.数据转换, "FieldConverter.ToFile"); return false; }
            }
            else
            { Platform.EventLog.EventLoger.GetDBLoger().Save("DBNull", Platform.EventLog.EventTypes.数据转换, "FieldConverter.ToFile"); return false; }
        }

        /// <summary>
        /// 将数据表中保存的文件(存在DataRow中)按照给定的名称输出为文件
        /// </summary>
        /// <param name="dr">包含文件字段的DataRow</param>
        /// <param name="colName">存文件的字段</param>
        /// <param name="fileName">文件输出文件名</param>
        /// <returns></returns>
        public static bool ToFile(DataRow dr, string colName, string fileName)
        {
            return ToFile(dr[colName], fileName);
        }

        /// <summary>
        /// 将String字符串类型转为数据适配器
        /// </summary>
        /// <param name="strField">String类型</param>
        /// <returns>(DBNull.Value 或者 String)</returns>
        public static object ToObject(string strField)
        {
            // Null and empty strings both become DBNull.Value, so the database column receives
            // NULL rather than an empty string.
            if (strField == null || strField == string.Empty) return DBNull.Value;
            else return strField;
        }

        /// <summary>
        /// 将文件保存的二进制流ByteArray用于数据库存储(如VideoBinary)
        /// </summary>
        /// <param name="filePosition"></param>
        /// <returns></returns>
        public static Byte[] FileToByte(string filePosition)
        {
            // A missing file is logged and gives null, as does any read failure below, so callers
            // must check for null.
            if (!File.Exists(filePosition))
            { Platform.EventLog.EventLoger.GetDBLoger().Save("文件不存在！", Platform.EventLog.EventTypes.数据转换, "FieldConverter.FileToByte"); return null; }

            try
            {
                FileStream fs = File.Open(filePosition, FileMode.Open);
                // The length is cast to int and filled by a single Read call, so the whole file is
                // held in memory at once.
                int size = (int)fs.Length;
                Byte[] sendFile = new Byte[size];
                fs.Read(sendFile, 0, size);
                fs.Close();
                return sendFile;
            }

            catch (Exception e)
            {
                Platform.EventLog.EventLoger.GetDBLoger().Save(e.Message, Platform.EventLog.EventTypes.数据转换, "FieldConverter.FileToByte");
                return null;
            }
        }

        /// <summary>
        /// 只返回字符串，不能返回二进制文件流
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <param name="colName">保存值的col名称</param>
        /// <returns></returns>
        public static string ToString(DataRow dr, string colName)
        {
            return ToString(dr[colName]);
        }

        public static int ToInt(DataRow dr, string colName)
        {
            return ToInt(dr[colName]);
        }

        public static short ToInt16(DataRow dr, string colName)
        {
            return ToInt16(dr[colName]);
        }

        public static decimal ToDecimal(DataRow dr, string colName)
        {
            return ToDecimal(dr[colName]);
        }

        public static DateTime ToDateTime(DataRow dr, string colName)
        {
            return ToDateTime(dr[colName]);
        }

        public static bool ToBool(DataRow dr, string colName)
        {
            return ToBool(dr[colName]);
        }

        public static double ToDouble(DataRow dr, string colName)
        {
            return ToDouble(dr[colName]);
        }
    }
}
