// Stand-in for Microsoft.VisualBasic.DateAndTime, which Debian's Mono lacks: DateDiff and the enums it takes.
using System;

namespace Microsoft.VisualBasic
{
    /// <summary>
    /// The unit in which DateDiff counts.
    /// </summary>
    public enum DateInterval
    {
        Year,
        Quarter,
        Month,
        DayOfYear,
        Day,
        WeekOfYear,
        Weekday,
        Hour,
        Minute,
        Second
    }

    /// <summary>
    /// The first day of a week.
    /// </summary>
    public enum FirstDayOfWeek
    {
        System,
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }

    /// <summary>
    /// The first week of a year.
    /// </summary>
    public enum FirstWeekOfYear
    {
        System,
        Jan1,
        FirstFourDays,
        FirstFullWeek
    }

    /// <summary>
    /// Date and time functions.
    /// </summary>
    public static class DateAndTime
    {
        /// <summary>
        /// Counts the whole days from date1 to date2; LicenseNumber asks for no other interval.
        /// </summary>
        public static long DateDiff(DateInterval interval, DateTime date1, DateTime date2,
            FirstDayOfWeek dayOfWeek = FirstDayOfWeek.Sunday, FirstWeekOfYear weekOfYear = FirstWeekOfYear.Jan1)
        {
            if (interval != DateInterval.Day)
            {
                throw new NotSupportedException("Only DateInterval.Day is supported.");
            }

            return (long)(date2 - date1).TotalDays;
        }
    }
}
