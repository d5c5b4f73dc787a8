using System;

namespace Platform.LinQData.PublicData
{
    /// <summary>
    /// 按数据类型组合查询的条件（字符、日期、数值、是否各一列）
    /// </summary>
    public class CQueryByDataType
    {
        /// <summary>
        /// 字符型查询列名
        /// </summary>
        public string StringColName { get; set; }
        /// <summary>
        /// 字符型查询关键字
        /// </summary>
        public string StringKeyWord { get; set; }
        /// <summary>
        /// 日期型查询列名
        /// </summary>
        public string DateColName { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime DateTo { get; set; }
        /// <summary>
        /// 数值型查询列名
        /// </summary>
        public string NumColName { get; set; }
        /// <summary>
        /// 数值下限
        /// </summary>
        public decimal NumValueMin { get; set; }
        /// <summary>
        /// 数值上限
        /// </summary>
        public decimal NumValueMax { get; set; }
        /// <summary>
        /// 是否型查询列名
        /// </summary>
        public string BoolColName { get; set; }
        /// <summary>
        /// 是否型查询值
        /// </summary>
        public bool BoolValue { get; set; }
    }
}
