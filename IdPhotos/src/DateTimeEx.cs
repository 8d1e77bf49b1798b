/*
 * Calendar helpers on DateTime for quarters, ten-day periods and Monday-first weeks. Week logic
 * rests on GetEuropeanDayOfWeek (Monday 0 to Sunday 6): CalcWeekRange steps back by it to reach
 * Monday, and GetWeekOfYear uses January 1's value to size the first week. Range methods give the
 * start at midnight and the end at 23:59:59 through SetEndOfDay.
 */
using System;

public static class DateTimeEx
{
    public static int GetQuarterOfYear(this DateTime dateTime)
    {
        // Decimal division keeps the fraction for Ceiling: May gives 5/3 = 1.67, so quarter 2.
        return (int)Math.Ceiling(dateTime.Month / 3M);
    }

    public static int GetDecadeOfYear(this DateTime dateTime)
    {
        // Ten-day blocks counted from January 1: day 365 gives 36.5, rounded up to 37.
        return (int)Math.Ceiling(dateTime.DayOfYear / 10M);
    }

    public static int GetDecadeOfMonth(this DateTime dateTime)
    {
        return (int)Math.Ceiling(dateTime.Day / 10M);
    }

    /// <summary>
    /// Week 1 runs from January 1 to the first Sunday, so it may be shorter than seven days; later
    /// weeks run Monday to Sunday.
    /// </summary>
    public static WeekOfYear GetWeekOfYear(this DateTime dateTime)
    {
        WeekOfYear weekOfYear;

        var daysInWeek = 7;
        var daysDelta = daysInWeek - 1;

        var jan1 = new DateTime(dateTime.Year, 1, 1);
        var dec31 = new DateTime(dateTime.Year, 12, 31);

        var startDayOfWeek = jan1.GetEuropeanDayOfWeek();
        var endDayOfWeek = dec31.GetEuropeanDayOfWeek();

        var daysInYear = dec31.DayOfYear - jan1.DayOfYear + 1;
        // Padding by January 1's offset lets ceiling division by 7 count the weeks: 2023 starts on
        // a Sunday (6), and 365 + 6 = 371 gives 53 weeks.
        var daysInYearAdj = daysInYear + startDayOfWeek;

        if (daysDelta - endDayOfWeek < daysDelta && dec31.DayOfYear > daysInYearAdj)
        {
            daysInYearAdj -= (daysInWeek + endDayOfWeek - 1);
        }

        var weeks = daysInYearAdj / daysInWeek;

        if (daysInYearAdj % daysInWeek > 0)
        {
            weeks = weeks + 1;
        }

        if (weeks == 0)
        {
            weekOfYear.Year = dateTime.Year - 1;
            weekOfYear.WeekNumber = dateTime.GetWeekOfYear().WeekNumber;

            return weekOfYear;
        }

        var weekNumStart = 1;
        // In 2023 week 1 is day 1 alone, so Monday 2 January is week 2.
        var weekNumEnd = weekNumStart + (daysDelta - startDayOfWeek);

        for (var i = 1; i <= weeks; i++)
        {
            if (dateTime.DayOfYear >= weekNumStart && dateTime.DayOfYear <= weekNumEnd)
            {
                weekOfYear.Year = dateTime.Year;
                weekOfYear.WeekNumber = i;

                return weekOfYear;
            }

            weekNumStart = weekNumEnd + 1;
            weekNumEnd = weekNumStart + (daysInWeek - 1);

            // In 2024, week 53 would reach day 371 and is cut to day 366.
            if (weekNumEnd > dec31.DayOfYear)
            {
                weekNumEnd = dec31.DayOfYear;
            }
        }

        return new WeekOfYear() { Year = -1, WeekNumber = -1 };
    }

    public struct WeekOfYear
    {
        public int WeekNumber;
        public int Year;

        public override string ToString()
        {
            return string.Format("{0}/{1}", WeekNumber, Year);
        }
    }

    /// <summary>
    /// Null stays null; otherwise the result is the same date at 23:59:59 with zero milliseconds.
    /// </summary>
    public static DateTime? SetEndOfDay(this DateTime? dateTime)
    {
        if (!dateTime.HasValue)
            return null;

        return new DateTime(dateTime.Value.Year,
            dateTime.Value.Month,
            dateTime.Value.Day,
            23,
            59,
            59);
    }

    public static int GetEuropeanDayOfWeek(this DateTime dateTime)
    {
        return (int)dateTime.DayOfWeek == 0 ? 6 : (int)dateTime.DayOfWeek - 1;
    }

    public static void CalcWeekRange(this DateTime dateTime, out DateTime weekStartDate, out DateTime weekEndDate)
    {
        // Wednesday 4 January 2023 15:00 gives Monday 2 January 00:00 to Sunday 8 January
        // 23:59:59.
        weekStartDate = dateTime.AddDays(-(dateTime.GetEuropeanDayOfWeek())).Date;
        weekEndDate = SetEndOfDay(weekStartDate.AddDays(6)).Value;
    }

    public static void CalcDecadeRange(this DateTime dateTime, out DateTime decadeStartDate, out DateTime decadeEndDate)
    {
        var day = dateTime.Day;

        if (day <= 10)
        {
            decadeStartDate = new DateTime(dateTime.Year, dateTime.Month, 1);
            decadeEndDate = new DateTime(dateTime.Year, dateTime.Month, 10);
        }
        else if (day > 10 && day <= 20)
        {
            decadeStartDate = new DateTime(dateTime.Year, dateTime.Month, 11);
            decadeEndDate = new DateTime(dateTime.Year, dateTime.Month, 20);
        }
        else
        {
            decadeStartDate = new DateTime(dateTime.Year, dateTime.Month, 21);
            // 25 February 2024 gives 21 February to 29 February 23:59:59.
            decadeEndDate = new DateTime(dateTime.Year, dateTime.Month, DateTime.DaysInMonth(dateTime.Year, dateTime.Month));
        }

        decadeStartDate = decadeStartDate.Date;
        decadeEndDate = SetEndOfDay(decadeEndDate).Value;
    }
}
