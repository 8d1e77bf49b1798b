using System;

namespace IdPhotos.Statistics
{
    /// <summary>
    /// The periods the statistics date filter offers.
    /// </summary>
    public enum DateFilterType
    {
        AllTime,
        PeriodLast500,
        PeriodLast1000,
        PeriodLast7Days,
        PeriodCurrentMonth,
        PeriodLast30Days,
        PeriodLast12Months,
        PeriodInterval,
        Week,
        Month,
        Year,
        Decade,
        Day
    }

    /// <summary>
    /// Which periods a date filter control lets the user choose.
    /// </summary>
    [Flags]
    public enum DateFilterAllowTypes
    {
        None = 0,
        AllTime = 1 << DateFilterType.AllTime,
        PeriodLast500 = 1 << DateFilterType.PeriodLast500,
        PeriodLast1000 = 1 << DateFilterType.PeriodLast1000,
        PeriodLast7Days = 1 << DateFilterType.PeriodLast7Days,
        PeriodCurrentMonth = 1 << DateFilterType.PeriodCurrentMonth,
        PeriodLast30Days = 1 << DateFilterType.PeriodLast30Days,
        PeriodLast12Months = 1 << DateFilterType.PeriodLast12Months,
        PeriodInterval = 1 << DateFilterType.PeriodInterval,
        Week = 1 << DateFilterType.Week,
        Month = 1 << DateFilterType.Month,
        Year = 1 << DateFilterType.Year,
        Decade = 1 << DateFilterType.Decade,
        Day = 1 << DateFilterType.Day
    }

    /// <summary>
    /// Chart grouping, in the order of the grouping combo box items.
    /// </summary>
    public enum AgrTypes
    {
        Hourly,
        Daily,
        Weekly,
        Monthly
    }

    public static class MonthsHelper
    {
        public static int GetDaysInMonth(int month, int year)
        {
            return DateTime.DaysInMonth(year, month);
        }
    }

    /// <summary>
    /// A month is cut into three ten-day periods: days 1-10, 11-20 and 21 to the month's end.
    /// </summary>
    public static class TenDayPeriodHelper
    {
        /// <summary>
        /// The number of days of the month before the period that holds the day (0, 10 or 20).
        /// </summary>
        public static int GetDaysWithoutOneDay(int month, int day)
        {
            return day <= 10 ? 0 : day <= 20 ? 10 : 20;
        }

        /// <summary>
        /// The last day of the period that holds the day; the third period runs to the end of
        /// the month in the current year.
        /// </summary>
        public static int GetCountDaysInDecade(int month, int day)
        {
            return day <= 10 ? 10 : day <= 20 ? 20 : DateTime.DaysInMonth(DateTime.Today.Year, month);
        }
    }
}

namespace IdPhotos.Common.Date
{
    /// <summary>
    /// Days of the week in a fixed order starting on Monday, whatever the system's numbering.
    /// </summary>
    public enum KnownDayOfWeek
    {
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday
    }

    public static class DayOfWeekConverter
    {
        public static KnownDayOfWeek ConvertSystemToKnown(DayOfWeek day)
        {
            return day == DayOfWeek.Sunday ? KnownDayOfWeek.Sunday : (KnownDayOfWeek)((int)day - 1);
        }
    }
}
