/*
 * Attribute placed on enum members that carries one display string; the constructor sets it once,
 * and Text reads it back because its setter is private.
 */
using System;

namespace Platform.LinQData
{
    /// <summary>
    /// 枚举项的显示文字
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumTextAttribute : Attribute
    {
        /// <summary>
        /// 显示文字
        /// </summary>
        public string Text { get; private set; }

        public EnumTextAttribute(string text)
        {
            Text = text;
        }
    }
}
