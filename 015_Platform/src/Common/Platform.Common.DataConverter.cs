/*
 * Turns strings into int, short, decimal, bool and DateTime values, cuts a string at a separator,
 * and maps a DayOfWeek to a Chinese weekday label. Each conversion trims its input first and never
 * throws for bad text. A failed number parse is logged through the database event logger and
 * yields 0. A failed date yields DateTime.MinValue without logging. Callers therefore cannot tell
 * a stored zero or MinValue from text that failed to parse.
 */
using System;
using Platform.EventLog;

namespace Platform.Common
{
    /// <summary>
    /// 數据转换类
    /// </summary>
    public class DataConverter
    {
        /// <summary>
        /// 转换成整型
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int ToInt(string data)
        {
            // Null and empty return 0 without logging. Whitespace-only text passes this check,
            // trims to empty and then fails in Convert.ToInt32, so that case is logged.
            if (string.IsNullOrEmpty(data))
                return 0;
            data = data.Trim();
            try
            {
                // Text that is not an integer, such as "12a", throws here and ends in the catch.
                // So does a number out of Int32 range, such as "3000000000".
                return Convert.ToInt32(data);
            }
            catch (Exception ex)
            {
                EventLoger.GetDBLoger().Save(ex.Message, EventTypes.数据转换, "DataConverter.ToInt");
                return 0;
            }
        }

        /// <summary>
        /// 转换成小整型
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static short ToInt16(string data)
        {
            if (string.IsNullOrEmpty(data))
                return 0;
            data = data.Trim();
            try
            {
                // The range is -32768 to 32767, so "40000" overflows and returns 0 after being
                // logged.
                return Convert.ToInt16(data);
            }
            catch (Exception ex)
            {
                EventLoger.GetDBLoger().Save(ex.Message, EventTypes.数据转换, "DataConverter.ToInt16");
                return 0;
            }
        }

        /// <summary>
        /// 转换成大数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static decimal ToDecimal(string data)
        {
            if (string.IsNullOrEmpty(data))
                return 0M;
            data = data.Trim();
            try
            {
                // Convert.ToDecimal(string) parses with the current culture, so the decimal
                // separator it expects depends on the machine's settings.
                return Convert.ToDecimal(data);
            }
            catch (Exception ex)
            {
                EventLoger.GetDBLoger().Save(ex.Message, EventTypes.数据转换, "DataConverter.ToDecimal");
                return 0M;
            }
        }

        /// <summary>
        /// 转换成布尔型数值
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool ToBool(string data)
        {
            if (string.IsNullOrEmpty(data))
                return false;
            data = data.Trim();
            // Only "0", "false" in any letter case and "否" give false. Because the text is trimmed
            // first, " False " also gives false. Any other non-empty text, such as "no" or "abc",
            // gives true.
            if (data == "0" || data.ToLower() == "false"||data=="否")
                return false;
            return true;
        }

        /// <summary>
        /// 转换成日期
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DateTime ToDateTime(string data)
        {
            if (string.IsNullOrEmpty(data))
                return DateTime.MinValue;
            data = data.Trim();
            DateTime dfv;
            try
            {
                dfv = Convert.ToDateTime(data);
            }
            catch
            {
                dfv = DateTime.MinValue;
            }
            return dfv;
        }

        /// <summary>
        /// 从指定的字符处裁开
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="splireChar"></param>
        /// <param name="isLeft"></param>
        /// <returns></returns>
        public static string SplireString(string txt, string splireChar, bool isLeft)
        {
            if (string.IsNullOrEmpty(txt))
            {
                return String.Empty;
            }

            // IndexOf finds the first occurrence, so "a=b=c" cut at "=" gives "a" as the left part
            // and "b=c" as the right part. With no match, the left part is the whole text and the
            // right part is empty.
            int splireIndex = txt.IndexOf(splireChar);

            if (splireIndex < 0)
            {
                if (isLeft)
                    return txt;
                else
                    return String.Empty;
            }
            else
            {
                if (isLeft)
                {
                    return txt.Substring(0, splireIndex);
                }
                else
                {
                    if (splireIndex == (txt.Length-1))//在末号之后
                    {
                        return string.Empty;
                    }
                    else
                    {
                        // This skips exactly one character past the start of the match. A
                        // separator of several characters therefore leaves the rest of the
                        // separator at the front of the result: "a--b" cut at "--" gives "-b".
                        return txt.Substring(splireIndex + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 日期转换为中文周
        /// </summary>
        /// <param name="dow"></param>
        /// <returns></returns>
        public static string ConvertToCNDateOfWeek(DayOfWeek dow)
        {
            switch (dow)
            {
                case DayOfWeek.Monday: return "周一";
                case DayOfWeek.Tuesday:  return "周二";
                case DayOfWeek.Wednesday: return "周三";
                case DayOfWeek.Thursday: return "周四";
                case DayOfWeek.Friday:  return "周五";
                case DayOfWeek.Saturday: return "周六";
                // The default branch covers Sunday and any value outside the six named days.
                default: return "周日";                
            }
        }
    }
}
