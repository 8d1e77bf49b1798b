/*
 * Describes a reporting period for statistics and turns it into a half-open date range and a
 * localized label. A filter holds a kind plus a start and end date. FromDate gives the inclusive
 * first moment and ToDate the exclusive end, so callers can select items with from <= t < to.
 * Rolling presets are worked out against today on every read, so the same filter yields a
 * different range on another day, while the whole-time and last-N kinds ask the statistics
 * database for its first stored date. Equality and hashing use the kind and both stored dates, and
 * ToString builds the label through the localization lookup with English fallbacks.
 */
namespace IdPhotos.Statistics
{
    using System;
    using System.Globalization;
    using System.Linq;

    using MelnoLia;
    using IdPhotos.Common.Date;

    public class DateFilter
    {
        /// <summary>
        /// Selects which branch of FromDate, ToDate and ToString applies; the stored dates matter
        /// only for some kinds.
        /// </summary>
        private DateFilterType filterType;
        /// <summary>
        /// Start of a PeriodInterval, or for Week, Month, Year, Decade and Day any date inside the
        /// period, which FromDate widens to the period's first day.
        /// </summary>
        private DateTime startDate;
        /// <summary>
        /// Inclusive last day, read only for PeriodInterval by ToDate and ToString.
        /// </summary>
        private DateTime endDate;

        public DateFilter()
        {
        }

        public DateFilter(DateFilterType filterType)
        {
            this.filterType = filterType;
        }

        /// <summary>
        /// Builds an interval covering one whole calendar month, from day 1 to the last day
        /// reported by MonthsHelper, which takes the month before the year.
        /// </summary>
        public DateFilter(int year, int month)
        {
            filterType = DateFilterType.PeriodInterval;
            startDate = new DateTime(year, month, 1);
            endDate = new DateTime(year, month,MonthsHelper.GetDaysInMonth(month, year));
        }

        /// <summary>
        /// Dates are stored as given; FromDate and ToDate drop the time of day, so an end of 5 June
        /// 18:00 still includes all of 5 June.
        /// </summary>
        public DateFilter(DateTime _startDate, DateTime _endDate)
        {
            filterType = DateFilterType.PeriodInterval;
            startDate = _startDate;
            endDate = _endDate;
        }

        public DateFilterType FilterType
        {
            get { return filterType; }
            set { filterType = value; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        /// <summary>
        /// First moment of the period, inclusive. Presets count back from today; the whole-time
        /// and last-N periods start at the first stored order.
        /// </summary>
        public DateTime FromDate
        {
            get
            {
                DateTime today = DateTime.Today;
                switch (filterType)
                {
                    case DateFilterType.AllTime:
                    case DateFilterType.PeriodLast500:
                    case DateFilterType.PeriodLast1000:
                        DateTime first, last;
                        // If the statistics database is not initialized or reports no range, the
                        // period falls back to starting today.
                        return StatisticsStorage.StatisticsDb.IsInitialized && StatisticsStorage.StatisticsDb.TryGetDateRange(out first, out last) ? first.Date : today;
                    // Six days back plus today: on 10 March this gives 4 March, and with ToDate at
                    // 11 March exclusive the span is seven days.
                    case DateFilterType.PeriodLast7Days: return today.AddDays(-6);
                    // First day of the previous month, so the range covers last month and the
                    // current month up to today: on 15 May this gives 1 April.
                    case DateFilterType.PeriodCurrentMonth: return new DateTime(today.Year, today.Month, 1).AddMonths(-1);
                    // Same pattern as the seven-day preset: 29 days back plus today makes 30 days.
                    case DateFilterType.PeriodLast30Days: return today.AddDays(-29);
                    // On 15 May 2024 this gives 16 May 2023, so twelve months end with today
                    // included.
                    case DateFilterType.PeriodLast12Months: return today.AddMonths(-12).AddDays(1);
                    case DateFilterType.Week: return weekStart(startDate);
                    case DateFilterType.Month: return new DateTime(startDate.Year, startDate.Month, 1);
                    case DateFilterType.Year: return new DateTime(startDate.Year, 1, 1);
                    // The ten-day period's first day is one past the day count TenDayPeriodHelper
                    // returns for the anchor's month and day.
                    case DateFilterType.Decade: return new DateTime(startDate.Year, startDate.Month, 1 + TenDayPeriodHelper.GetDaysWithoutOneDay(startDate.Month, startDate.Day));
                    // PeriodInterval and Day start at the stored start date with its time removed.
                    default: return startDate.Date;
                }
            }
        }

        /// <summary>
        /// End of the period, exclusive: the start of the day after its last day.
        /// </summary>
        public DateTime ToDate
        {
            get
            {
                switch (filterType)
                {
                    // Adding a day turns the inclusive endDate into an exclusive bound: an
                    // interval ending 31 January yields 1 February 00:00.
                    case DateFilterType.PeriodInterval: return endDate.Date.AddDays(1);
                    case DateFilterType.Week: return weekStart(startDate).AddDays(7);
                    // FromDate is the first of the month, so this is the first of the next month;
                    // Year works the same way from 1 January.
                    case DateFilterType.Month: return FromDate.AddMonths(1);
                    case DateFilterType.Year: return FromDate.AddYears(1);
                    // The day TenDayPeriodHelper gives as the period's last is made exclusive by
                    // adding one day.
                    case DateFilterType.Decade: return new DateTime(startDate.Year, startDate.Month, TenDayPeriodHelper.GetCountDaysInDecade(startDate.Month, startDate.Day)).AddDays(1);
                    case DateFilterType.Day: return startDate.Date.AddDays(1);
                    // Rolling presets and the whole-time and last-N kinds end at tomorrow
                    // midnight, so all of today is included.
                    default: return DateTime.Today.AddDays(1);
                }
            }
        }

        /// <summary>
        /// An hour-of-day window inside the period (from IdFilter to ToFilter, hours); off unless
        /// IsFilterByTime is set.
        /// </summary>
        public bool IsFilterByTime { get; set; }

        public int IdFilter { get; set; }

        /// <summary>
        /// With IdFilter left at 0, the default window spans the whole day from hour 0 to 24.
        /// </summary>
        public int ToFilter { get; set; } = 24;

        /// <summary>
        /// The first day of the culture's week that holds the date.
        /// </summary>
        private static DateTime weekStart(DateTime date)
        {
            // Both sides go through DayOfWeekConverter so the culture's first day and the walked
            // date are compared in the same numbering.
            int firstDayOfWeek = (int)DayOfWeekConverter.ConvertSystemToKnown(CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
            DateTime weekStartDate = date.Date;
            // Walks back one day at a time; with Monday as the first day, a Thursday steps back
            // three days to Monday.
            while ((int)DayOfWeekConverter.ConvertSystemToKnown(weekStartDate.DayOfWeek) != firstDayOfWeek)
            {
                weekStartDate = weekStartDate.AddDays(-1);
            }
            return weekStartDate;
        }

        /// <summary>
        /// IsFilterByTime, IdFilter and ToFilter are not compared, so filters that differ only in
        /// the hour window count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            DateFilter dateFilterObj = obj as DateFilter;
            return dateFilterObj != null
                    && (dateFilterObj.FilterType == this.filterType)
                    && (dateFilterObj.StartDate == this.startDate)
                    && (dateFilterObj.EndDate  == this.endDate);
        }

        /// <summary>
        /// Combines the same three fields Equals compares, so equal filters produce equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return ((filterType != null ? filterType.GetHashCode() : 0) << 5)
                    + (startDate != null ? startDate.GetHashCode() : 0)
                    + (endDate != null ? endDate.GetHashCode() : 0);
        }

        public override string ToString()
        {
            // The short form leaves out the date suffix of the rolling presets.
            return this.ToString(false);
        }

        public string ToString(bool alwaysShowDates)
        {
            string result;

            switch (this.filterType)
            {
                case DateFilterType.AllTime:
                {
                    result = MelnoLia.Lng.ILGetString(262145, "All time");
                    break;
                }
                case DateFilterType.PeriodLast500:
                {
                    result = MelnoLia.Lng.ILGetString(262146, "Last 500");
                    break;
                }
                case DateFilterType.PeriodLast1000:
                {
                    result = MelnoLia.Lng.ILGetString(262147, "Last 1000");
                    break;
                }
                case DateFilterType.PeriodLast7Days:
                {
                    result = MelnoLia.Lng.ILGetString(262148, "Last 7 days");
                    // The suffix prints the stored StartDate rather than FromDate, followed by
                    // today, both as day and month name.
                    if (alwaysShowDates) result += " " + "(" + startDate.ToString("dd MMMM") + "-" + DateTime.Today.ToString("dd MMMM") + ")";
                    break;
                }
                case DateFilterType.PeriodCurrentMonth:
                {
                    result = MelnoLia.Lng.ILGetString(262149, "Current & last month");
                    if (alwaysShowDates) result += " " + "(" + startDate.ToString("dd MMMM") + "-" + DateTime.Today.ToString("dd MMMM") + ")";
                    break;
                }
                case DateFilterType.PeriodLast30Days:
                {
                    result = MelnoLia.Lng.ILGetString(262150, "Last 30 days");
                    if (alwaysShowDates) result += " " + "(" + startDate.ToString("dd MMMM") + "-" + DateTime.Today.ToString("dd MMMM") + ")";
                    break;
                }
                case DateFilterType.PeriodLast12Months:
                {
                    result = MelnoLia.Lng.ILGetString(262151, "Last 12 months");
                    if (alwaysShowDates) result += " " + "(" + startDate.ToString("dd MMMM") + "-" + DateTime.Today.ToString("dd MMMM") + ")";
                    break;
                }
                case DateFilterType.PeriodInterval:
                {
                    // Shows both stored dates as day.month.year, with the end date inclusive.
                    result = MelnoLia.Lng.ILGetString(262152, "Period from") + " "
                           + startDate.ToString("dd.MM.yyyy") + " "
                               + MelnoLia.Lng.ILGetString(262153, "to") + " "
                           + endDate.ToString("dd.MM.yyyy");
                    break;
                }
                case DateFilterType.Week:
                {
                    // Repeats the weekStart walk; the label shows the start day, the day six
                    // later, and the month and year of the start, so a week that crosses months is
                    // labeled with the earlier month.
                    int firstDayOfWeek = (int)DayOfWeekConverter.ConvertSystemToKnown(CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
                    DateTime weekStartDate = StartDate;
                    while ((int)DayOfWeekConverter.ConvertSystemToKnown(weekStartDate.DayOfWeek) != firstDayOfWeek)
                    {
                        weekStartDate = weekStartDate.AddDays(-1);
                    }

                    result = MelnoLia.Lng.ILGetString(262154, "Week ") + " "
                           + weekStartDate.ToString("dd")
                           + " - "
                           + weekStartDate.AddDays(6).ToString("dd")
                           + " " + weekStartDate.ToString("MMMM yyyy");
                    break;
                }
                case DateFilterType.Month:
                {
                    result = MelnoLia.Lng.ILGetString(262155, "Month ") + " "
                           + startDate.ToString("MMMM yyyy");
                    break;
                }
                case DateFilterType.Year:
                {
                    result = MelnoLia.Lng.ILGetString(262156, "Year") + " " + startDate.ToString("yyyy");
                    break;
                }
                case DateFilterType.Decade:
                {
                    // Builds the first and last day of the ten-day period the same way FromDate
                    // and ToDate do, then shows only their day numbers.
                    result = MelnoLia.Lng.ILGetString(262157, "Ten day") + " "
                           + new DateTime(startDate.Year, startDate.Month, 1 + TenDayPeriodHelper.GetDaysWithoutOneDay((int)startDate.Month, (int)startDate.Day)).Day.ToString()
                           + " - "
                           + new DateTime(startDate.Year, startDate.Month, TenDayPeriodHelper.GetCountDaysInDecade((int)startDate.Month, (int)startDate.Day)).Day.ToString()
                           + " " + startDate.ToString("MMMM yyyy");
                    break;
                }
                case DateFilterType.Day:
                {
                    result = MelnoLia.Lng.ILGetString(262158, "Day") + " " + startDate.ToString("dd.MM.yyyy");
                    break;
                }

                default:
                {
                    // Kinds without a label fall back to the enum member's name.
                    result = this.filterType.ToString();
                    break;
                }
            }
            return result;
        }
    }
}
