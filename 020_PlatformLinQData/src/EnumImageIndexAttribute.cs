/*
 * Attribute placed on enum members that holds one integer image index; the constructor fixes the
 * value, and ImageIndex reads it back because its setter is private.
 */
using System;

namespace Platform.LinQData
{
    /// <summary>
    /// 枚举项对应的图标序号
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumImageIndexAttribute : Attribute
    {
        /// <summary>
        /// 图标序号
        /// </summary>
        public int ImageIndex { get; private set; }

        public EnumImageIndexAttribute(int imageIndex)
        {
            ImageIndex = imageIndex;
        }
    }
}
