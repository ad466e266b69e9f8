/*
 * Turns a date and time that is already in a given zone into display text, chosen by the calling
 * format method. Each method picks a pattern from the culture through the base class's pattern
 * getters, formats the value, and in most cases appends a time zone description in parentheses.
 * The two "how long ago" methods floor the elapsed span and prefix a count with a singular or
 * plural unit word taken from the resource service. The methods share no state besides the two
 * pattern constants.
 */
using System;
using System.Globalization;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.EntitiesBase.Services
{
    /// <summary>
    /// Holds no fields, so every override works only from its arguments and the inherited pattern
    /// and zone-description helpers.
    /// </summary>
    public class DataFormatService : DataFormatServiceBase
	{
		#region Constructors
		#endregion
		#region Constants
        /// <summary>
        /// Slots are count, unit word, elapsed-time description, formatted date, and zone
        /// description; the last two are joined with no separator inside the parentheses.
        /// </summary>
        private const string DATETIME_HOW_LONG_AGO_PATTERN = "{0} {1} {2} ({3}{4})";
        /// <summary>
        /// Slots are the formatted date and the zone description.
        /// </summary>
        private const string DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN = "{0} ({1})";
        #endregion
        #region Public Methods and Operators
        #endregion
        #region Methods

        protected override string FormatToHowLongAgoDatePatternInternal(DateTime zoneDateTime, TimeSpan elapsedTime, string elapsedTimeDescription, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            // Whole days only: an elapsed span of 2.7 days gives 2, and a negative span of half a
            // day gives -1.
            var days = Math.Floor(elapsedTime.TotalDays);
            // Sets up the fallback text, the date-only form, which is used when the day count
            // falls outside the range below.
            var datePattern = GetDatePattern(cultureInfo);
            var datetimestring = zoneDateTime.ToString(datePattern, cultureInfo);
            var timezonedescription = GetTimeZoneDescription(cultureInfo, zoneInfo);
            // The singular key is chosen only when the floored count is exactly 1; zero and
            // negative counts take the plural key.
            var daysdesc = days == 1 ? ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Day", "day") : ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Days", "days");

            // Only 1 to 30 whole days get the count prefix. For example, 3.2 days is floored to 3
            // and gives "3 <days> <description> (<date and short time><zone>)". A span of 45 days,
            // or one under a day, gets the plain date and zone.
            if (days >= 1 && days <= 30)
            {
                // The counted form shows the short time as well, so the date-only string built
                // earlier is replaced here.
                datePattern = GetDateShortTimePattern(cultureInfo);
                datetimestring = zoneDateTime.ToString(datePattern, cultureInfo);

                return String.Format(DATETIME_HOW_LONG_AGO_PATTERN, days, daysdesc, elapsedTimeDescription, datetimestring, timezonedescription);
            }

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, datetimestring, timezonedescription);
        }


        protected override string FormatToHowLongAgoDateTimePatternInternal(DateTime zoneDateTime, TimeSpan elapsedTime, string elapsedTimeDescription, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            var datePattern = GetDateLongTimePattern(cultureInfo);
            var datetimestring = zoneDateTime.ToString(datePattern, cultureInfo);
            var timezonedescription = GetTimeZoneDescription(cultureInfo, zoneInfo);

            // All three counts are totals of the whole span, not components. For 90 minutes, days
            // is 0, hours is 1 and minutes is 90.
            var days = (double)Math.Floor(elapsedTime.TotalDays);
            var hours = (double)Math.Floor(elapsedTime.TotalHours);
            var minutes = (double)Math.Floor(elapsedTime.TotalMinutes);
            var daysdesc = days == 1 ? ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Day", "day") : ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Days", "days");
            var hoursdesc = hours == 1 ? ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Hour", "hour") : ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Hours", "hours");
            var minuteshdesc = minutes == 1 ? ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Minute", "minute") : ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Minutes", "minutes");

            // Spans over 30 whole days drop the count and show only the date and zone.
            if (days > 30)
                return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, datetimestring, timezonedescription);

            // The checks run from the largest unit down, so the first unit with a count of at
            // least 1 wins. For 90 minutes, days fails and hours gives "1 <hour> ...". Reordering
            // the checks would change which unit is shown.
            if (days >= 1)
                return String.Format(DATETIME_HOW_LONG_AGO_PATTERN, days, daysdesc, elapsedTimeDescription, datetimestring, timezonedescription);

            if (hours >= 1)
                return String.Format(DATETIME_HOW_LONG_AGO_PATTERN, hours, hoursdesc, elapsedTimeDescription, datetimestring, timezonedescription);

            if (minutes >= 1)
                return String.Format(DATETIME_HOW_LONG_AGO_PATTERN, minutes, minuteshdesc, elapsedTimeDescription, datetimestring, timezonedescription);

            // Reached for spans under one minute, including negative spans, which show only the
            // date and zone.
            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, datetimestring, timezonedescription);
        }

        protected override string FormatToShortDatePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            // Gives the bare date text; the zone argument is not used.
            var datePattern = GetDatePattern(cultureInfo);
            var datetimestring = zoneDateTime.ToString(datePattern, cultureInfo);

            return datetimestring;
        }

        protected override string FormatToShortTimePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            var datePattern = GetDateShortTimePattern(cultureInfo);
            var datetimestring = zoneDateTime.ToString(datePattern, cultureInfo);
            var timezonedescription = GetTimeZoneDescription(cultureInfo, zoneInfo);

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, datetimestring, timezonedescription);
        }

        /// <summary>
        /// Adds the numeric UTC offset to the short date and time, followed by the zone
        /// description.
        /// </summary>
        protected override string FormatToShortUTCTimePatternInternal(DateTime zoneDateTime, TimeSpan utcOffSet, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            var datePattern = GetDateShortTimePattern(cultureInfo);
            var datetimestring = zoneDateTime.ToString(datePattern, cultureInfo);            
            var timezonedescription = GetTimeZoneDescription(cultureInfo, zoneInfo);            
            // Only the whole-hour part of the offset is printed. An offset of +5:30 gives "UTC
            // +5", and -3:00 gives "UTC -3" because the minus comes from the number itself. A zero
            // offset gives "UTC 0".
            var utcOffsetString = string.Format("UTC {0}{1}", utcOffSet > TimeSpan.Zero ? "+" : "", utcOffSet.Hours);            
            // The singular word is used only for an offset of exactly +1 hour; -1 takes the
            // plural.
            var hoursdesc = utcOffSet.Hours == 1 ? ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Hour", "hour") : ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Hours", "hours");

            return $"{datetimestring} ({utcOffsetString} {hoursdesc})({timezonedescription})";
        }

        protected override string FormatToLongUTCDatePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            var datePattern = GetDateLongTimePattern(cultureInfo);
            // Formats through the ToStringExtended extension with no culture passed; the culture
            // is used only for the zone description.
            var datetimestring = zoneDateTime.ToStringExtended(datePattern);
            var timezonedescription = GetTimeZoneDescription(cultureInfo, zoneInfo);

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, datetimestring, timezonedescription);
        }

        protected override string FormatToLongUTCTimePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            var datePattern = GetDateLongTimePattern(cultureInfo);
            var datetimestring = zoneDateTime.ToStringExtended(datePattern);
            var timezonedescription = GetTimeZoneDescription(cultureInfo, zoneInfo);

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, datetimestring, timezonedescription);
        }

        protected override string FormatToLongUTCDateTimePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            var datePattern = GetDateLongTimePattern(cultureInfo);
            // Uses the culture's formatting when one is given; otherwise it uses the thread's
            // current culture.
            var datetimestring = cultureInfo != null ? zoneDateTime.ToString(datePattern, cultureInfo) : zoneDateTime.ToString(datePattern);
            // Unlike the methods above, this call also passes the date itself to the
            // zone-description helper.
            var timezonedescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, datetimestring, timezonedescription);
        }

        protected override string FormatToDateOnlyPatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            // Uses the date-only pattern and the date-aware zone description.
            var datePattern = GetDateOnlyTimePattern(cultureInfo);
            var datetimestring = zoneDateTime.ToString(datePattern, cultureInfo);
            var timezonedescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, datetimestring, timezonedescription);
        }

        protected override string FormatToLongUTCDateTimePatternNoStyleInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            // Gives exactly the same text as the styled long date-time format.
            return this.FormatToLongUTCDateTimePatternInternal(zoneDateTime, zoneInfo, cultureInfo);
        }
        #endregion
    }
}
