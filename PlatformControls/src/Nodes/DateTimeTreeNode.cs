/*
 * Tree nodes that each stand for a date or a span of dates, with children built only on expansion.
 * A history node lists one year node per year from Quotation.GetYears, a year node lists twelve
 * month nodes, and a week node lists seven day nodes. Each set is created in OnExtending before
 * the base call continues. Date always holds midnight of the span's first day, and children copy
 * their parent's image indexes.
 */
using System;
using Platform.Components;
using Platform.LinQData.BusinessData;

namespace Platform.Controls
{
    /// <summary>
    /// 日期树节点的基类：节点对应的日期（日、周的第一天、月的第一天、年的第一天）。
    /// </summary>
    public class DateTimeTreeNode : IDKeyNode
    {
        /// <summary>
        /// Indexed by DayOfWeek, which counts Sunday as 0, so the order must stay Sunday first.
        /// </summary>
        private static readonly string[] WeekNames = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

        public DateTime Date { get; set; }

        public DateTimeTreeNode()
        {
        }

        public DateTimeTreeNode(DateTime date, string text)
        {
            Date = date;
            Text = text;
        }

        /// <summary>
        /// 日期的显示文字，如“05-12 星期一”
        /// </summary>
        protected static string DayText(DateTime date)
        {
            return date.ToString("MM-dd") + " " + WeekNames[(int)date.DayOfWeek];
        }
    }

    /// <summary>
    /// 某一天
    /// </summary>
    public class DateTreeNode : DateTimeTreeNode
    {
        /// <summary>
        /// The time of day is dropped from Date; the text shows month, day and weekday.
        /// </summary>
        public DateTreeNode(DateTime date)
            : base(date.Date, DayText(date))
        {
        }

        public DateTreeNode(DateTime date, string text)
            : base(date.Date, text)
        {
        }

        /// <summary>
        /// 上周的第一天（本周从星期日开始，上周为其前七天）
        /// </summary>
        public static DateTime GetLastWeekStartDate(DateTime date)
        {
            // Example: on a Wednesday DayOfWeek is 3, so the result is 10 days back: three days to
            // this week's Sunday, then seven more to last week's Sunday.
            return date.Date.AddDays(-(int)date.DayOfWeek - 7);
        }
    }

    /// <summary>
    /// 一周：展开时先建好七天的子节点，再引发 Extending。
    /// </summary>
    public class WeekTreeNode : DateTimeTreeNode
    {
        public WeekTreeNode(DateTime start, string text)
            : base(start.Date, text)
        {
        }

        protected override void OnExtending()
        {
            // Day nodes run from Date to Date plus six days, so the week starts on Sunday only if
            // the caller's start date is one.
            for (int i = 0; i < 7; i++)
            {
                DateTreeNode node = new DateTreeNode(Date.AddDays(i))
                {
                    ImageIndex = ImageIndex,
                    SelectedImageIndex = SelectedImageIndex,
                };
                Nodes.Add(node);
            }
            base.OnExtending();
        }
    }

    /// <summary>
    /// 历史：展开时先为每个有报价单的年份建好年节点，再引发 Extending。
    /// </summary>
    public class HistoryTreeNode : DateTimeTreeNode
    {
        public HistoryTreeNode()
            : base(DateTime.MinValue, "历史")
        {
        }

        protected override void OnExtending()
        {
            foreach (int year in Quotation.GetYears())
            {
                YearTreeNode node = new YearTreeNode(new DateTime(year, 1, 1))
                {
                    ImageIndex = ImageIndex,
                    SelectedImageIndex = SelectedImageIndex,
                };
                Nodes.Add(node);
            }
            base.OnExtending();
        }
    }

    /// <summary>
    /// 一年：展开时先建好十二个月的子节点，再引发 Extending。
    /// </summary>
    public class YearTreeNode : DateTimeTreeNode
    {
        public YearTreeNode(DateTime date)
            : base(new DateTime(date.Year, 1, 1), date.Year + "年")
        {
        }

        protected override void OnExtending()
        {
            for (int m = 1; m <= 12; m++)
            {
                MonthTreeNode node = new MonthTreeNode(new DateTime(Date.Year, m, 1))
                {
                    ImageIndex = ImageIndex,
                    SelectedImageIndex = SelectedImageIndex,
                };
                Nodes.Add(node);
            }
            base.OnExtending();
        }
    }

    /// <summary>
    /// 一个月
    /// </summary>
    public class MonthTreeNode : DateTimeTreeNode
    {
        public MonthTreeNode(DateTime date)
            : base(new DateTime(date.Year, date.Month, 1), date.Month.ToString("00") + "月")
        {
        }
    }
}
