/*
 * Reports whether a string is null, empty or only whitespace; for example " \t" gives true and " a
 * " gives false.
 */
using System;

namespace Platform.Common
{
    /// <summary>
    /// 爲空檢査器
    /// </summary>
    public class EmptyChecker
    {
        /// <summary>
        /// 爲空檢査
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsStringEmpty(string str)
        {
            if (str == null) return true;
            if (str == string.Empty) return true;
            if (str.Trim().Length == 0) return true;
            return false;
        }
    }
}
