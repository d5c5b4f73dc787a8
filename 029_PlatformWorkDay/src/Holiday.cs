/*
 * Reads and writes holiday dates through a typed table adapter, with each call building a fresh
 * adapter on the main database connection. Writes report success only when exactly one row
 * changes, and a failure is logged and returned as false instead of thrown. Queries fill a table
 * that the caller passes in, and narrow the range from a whole year to a single month when one is
 * given.
 */
using System;
using Platform.Data;
using Platform.EventLog;
using Platform.WorkDay.DSHolidayTableAdapters;

namespace Platform.WorkDay
{
    /// <summary>
    /// 节假日（dbo.Holiday）的读写。
    /// </summary>
    public class Holiday
    {
        /// <summary>
        /// Each call gets its own adapter, and ClearBeforeFill makes a fill replace the table's
        /// rows rather than append to them.
        /// </summary>
        private HolidayTableAdapter GetAdapter()
        {
            HolidayTableAdapter adapter = new HolidayTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.DbMain);
            adapter.ClearBeforeFill = true;
            return adapter;
        }

        /// <summary>
        /// 初始化某年的假期：删除该年所有假期设置。
        /// </summary>
        /// <param name="year">年份</param>
        /// <returns>成败</returns>
        public bool InitHolidy(int year)
        {
            try
            {
                // Bounds are January 1 of the year and January 1 of the next year; a year outside
                // 1 to 9999 throws inside the try, so it returns false.
                GetAdapter().DeleteByDateRange(new DateTime(year, 1, 1), new DateTime(year + 1, 1, 1));
                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "Holiday.InitHolidy");
                return false;
            }
        }

        /// <summary>
        /// 按年份和月份（“全部”或 1~12）查询假期，按日期排列。
        /// </summary>
        public void SelectHoliday(int year, string month, DSHoliday.HolidayDataTable table)
        {
            // These lines run outside the try, so an invalid year throws to the caller.
            DateTime from = new DateTime(year, 1, 1);
            DateTime to = from.AddYears(1);
            int m;
            // "全部", an empty string or an out-of-range value like "13" fails this test and leaves
            // the whole year. For example, year 2024 with "2" gives 2024-02-01 to 2024-03-01.
            if (int.TryParse(month, out m) && m >= 1 && m <= 12)
            {
                from = new DateTime(year, m, 1);
                to = from.AddMonths(1);
            }
            try
            {
                GetAdapter().FillByDateRange(table, from, to);
            }
            catch (Exception ex)
            {
                // Clearing on failure means the caller never sees rows left over from an earlier
                // fill.
                table.Clear();
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "Holiday.SelectHoliday");
            }
        }

        /// <summary>
        /// 新增假期
        /// </summary>
        public bool InsertHoliday(DateTime date)
        {
            try
            {
                // The time of day is dropped so only the date is stored.
                return GetAdapter().InsertHoliday(date.Date) == 1;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "Holiday.InsertHoliday");
                return false;
            }
        }

        /// <summary>
        /// 修改假期
        /// </summary>
        public bool UpdateHoliday(int id, DateTime date)
        {
            try
            {
                // Affecting zero rows (no such id) returns false without logging.
                return GetAdapter().UpdateHoliday(date.Date, id) == 1;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "Holiday.UpdateHoliday");
                return false;
            }
        }

        /// <summary>
        /// 删除假期
        /// </summary>
        public bool DeleteHoliday(int id)
        {
            try
            {
                // Returns false when no row has this id.
                return GetAdapter().DeleteByID(id) == 1;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "Holiday.DeleteHoliday");
                return false;
            }
        }
    }
}
