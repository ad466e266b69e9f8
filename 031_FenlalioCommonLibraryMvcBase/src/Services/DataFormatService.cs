/*
 * Turns a date into display text, mostly HTML, for several layouts. The text is built from
 * culture-specific patterns, a time zone description and localized unit words. Each override
 * formats the given DateTime as it is, picks a pattern from the base class getters for the
 * culture, and fills one of the template constants or an inline span. The relative "how long ago"
 * variants use the elapsed TimeSpan to choose a count and a unit word. The unit words come from
 * the shared ResourceServiceBase.Instance, with English fallbacks.
 */
using System;
using System.Globalization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace Fenlalio.CommonLibrary.MvcBase.Services
{
    public class DataFormatService : DataFormatServiceBase
    {
        /// <summary>
        /// The formatted date is followed by the time zone description in parentheses, inside a
        /// font element with the DateTimeDetail class.
        /// </summary>
        private const string DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN = "{0} <font class=\"DateTimeDetail\">({1})</font>";
        private const string DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN_NO_STYLE = "{0} ({1})";
        /// <summary>
        /// Placeholders are count, unit word, elapsed description, formatted date and time zone
        /// description; {3}{4} sit side by side, so the zone text follows the date with no
        /// separator.
        /// </summary>
        private const string DATETIME_HOW_LONG_AGO_PATTERN = "{0} {1} {2} <font class=\"DateTimeDetail\">({3}{4})</font>";


        /// <summary>
        /// Date-only relative format: only whole days can produce a relative prefix; anything else
        /// falls back to the plain date and zone.
        /// </summary>
        protected override string FormatToHowLongAgoDatePatternInternal(DateTime zoneDateTime,
            TimeSpan elapsedTime, string elapsedTimeDescription,
            TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            // The value is floored, so 1.9 days counts as 1 and 0.9 days counts as 0.
            double days = Math.Floor(elapsedTime.TotalDays);
            // The date pattern is used unless the 1 to 30 day branch below replaces it.
            string formatPattern = GetDatePattern(cultureInfo);
            string result = zoneDateTime.ToString(formatPattern, cultureInfo);
            // This uses the overload without the DateTime, unlike the other methods here.
            string timeZoneDescription = GetTimeZoneDescription(cultureInfo, zoneInfo);

            // The singular word is used only when days is exactly 1; 0 and 2 and above all take
            // the plural key.
            string dayStr = days == 1 ?
                ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Day", "day") :
                ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Days", "days");

            // For example, 12.4 days gives "12 days ..." with a short time added to the date. Both
            // 0 days and 45 days return the date-only default form.
            if (days >= 1 && days <= 30)
            {
                formatPattern = GetDateShortTimePattern(cultureInfo);
                result = zoneDateTime.ToString(formatPattern, cultureInfo);

                return String.Format(DATETIME_HOW_LONG_AGO_PATTERN, days, dayStr, elapsedTimeDescription, result, timeZoneDescription);
            }

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, result, timeZoneDescription);
        }

        /// <summary>
        /// Date-and-time relative format: checks run from largest to smallest unit, so only the
        /// first whole unit of at least 1 is shown.
        /// </summary>
        protected override string FormatToHowLongAgoDateTimePatternInternal(DateTime zoneDateTime,
            TimeSpan elapsedTime, string elapsedTimeDescription,
            TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            string formatPattern = GetDateLongTimePattern(cultureInfo);
            string result = zoneDateTime.ToString(formatPattern, cultureInfo);
            string timeZoneDescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);


            // Each total is floored on its own, so 2.5 hours gives days 0, hours 2 and minutes
            // 150; the hours branch wins and shows "2 hours".
            double days = Math.Floor(elapsedTime.TotalDays);
            double hours = Math.Floor(elapsedTime.TotalHours);
            double minutes = Math.Floor(elapsedTime.TotalMinutes);

            string dayStr = days == 1 ?
                ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Day", "day") :
                ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Days", "days");

            string hourStr = hours == 1 ?
                ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Hour", "hour") :
                ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Hours", "hours");

            string minutesStr = minutes == 1 ?
               ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Minute", "minute") :
               ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Minutes", "minutes");

            // Past 30 whole days the relative part is dropped and only the long date-time and zone
            // are shown.
            if (days > 30)
            {
                return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, result, timeZoneDescription);
            }
            else if (days >= 1)
            {
                return String.Format(DATETIME_HOW_LONG_AGO_PATTERN, days, dayStr, elapsedTimeDescription, result, timeZoneDescription);
            }
            else if (hours >= 1)
            {
                return String.Format(DATETIME_HOW_LONG_AGO_PATTERN, hours, hourStr, elapsedTimeDescription, result, timeZoneDescription);
            }
            else if (minutes >= 1)
            {
                return String.Format(DATETIME_HOW_LONG_AGO_PATTERN, minutes, minutesStr, elapsedTimeDescription, result, timeZoneDescription);
            }

            // Reached when less than one whole minute has passed, including zero or negative
            // spans.
            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, result, timeZoneDescription);
        }

        /// <summary>
        /// Returns plain text with no HTML; zoneInfo is not used here.
        /// </summary>
        protected override string FormatToShortDatePatternInternal(DateTime zoneDateTime,
        TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            string formatPattern = GetDatePattern(cultureInfo);
            string result = zoneDateTime.ToString(formatPattern, cultureInfo);

            return result;
        }

        /// <summary>
        /// The time zone description goes into the span's title attribute, where browsers show it
        /// as a tooltip, not inline.
        /// </summary>
        protected override string FormatToShortTimePatternInternal(DateTime zoneDateTime,
            TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            string formatPattern = GetDateShortTimePattern(cultureInfo);
            string result = zoneDateTime.ToString(formatPattern, cultureInfo);
            string timeZoneDescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);

            return String.Format("<span title=\"{1}\">{0}</span>", result, timeZoneDescription);
        }

        /// <summary>
        /// Formats with the ToStringExtended extension and no culture argument, unlike the
        /// culture-aware ToString calls elsewhere.
        /// </summary>
        protected override string FormatToLongUTCDatePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo,
            CultureInfo cultureInfo)
        {
            string formatPattern = GetDateLongTimePattern(cultureInfo);
            string result = zoneDateTime.ToStringExtended(formatPattern);
            string timeZoneDescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, result, timeZoneDescription);
        }

        protected override string FormatToShortUTCTimePatternInternal(DateTime zoneDateTime, TimeSpan utcOffSet,
            TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            string formatPattern = GetDateShortTimePattern(cultureInfo);
            string result = zoneDateTime.ToString(formatPattern, cultureInfo);
            string timeZoneDescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);
            // The "+" is added only for a positive offset; a negative Hours value already carries
            // its own minus sign. For example, 5:30 gives "UTC +5", -3:00 gives "UTC -3" and zero
            // gives "UTC 0".
            string offsetDesc = String.Format("UTC {0}{1}", utcOffSet > TimeSpan.Zero ? "+" : "", utcOffSet.Hours);

            // The singular word applies only when Hours is exactly 1, so an offset of -1 takes the
            // plural.
            string hourStr = utcOffSet.Hours == 1 ?
                         ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Hour", "hour") :
                         ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.Hours", "hours");

            // The zone description is the tooltip, and the offset and unit word sit in the
            // DateTimeDetail parentheses after the time.
            return String.Format("<span title=\"{3}\">{0} <font class=\"DateTimeDetail\">({1} {2})</font></span>",
                result, offsetDesc, hourStr, timeZoneDescription);
        }

        /// <summary>
        /// Same output shape as the long UTC date method; only the zone-aware description call and
        /// the pattern getter are shared.
        /// </summary>
        protected override string FormatToLongUTCTimePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo,
            CultureInfo cultureInfo)
        {
            string formatPattern = GetDateLongTimePattern(cultureInfo);
            string result = zoneDateTime.ToStringExtended(formatPattern);
            string timeZoneDescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, result, timeZoneDescription);
        }

        /// <summary>
        /// Matches the previous method except that the culture-aware ToString is used.
        /// </summary>
        protected override string FormatToLongUTCDateTimePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            string formatPattern = GetDateLongTimePattern(cultureInfo);
            string result = zoneDateTime.ToString(formatPattern, cultureInfo);
            string timeZoneDescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN, result, timeZoneDescription);
        }

        /// <summary>
        /// The parenthesised zone text carries no font markup.
        /// </summary>
        protected override string FormatToLongUTCDateTimePatternNoStyleInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            string formatPattern = GetDateLongTimePattern(cultureInfo);
            string result = zoneDateTime.ToString(formatPattern, cultureInfo);
            string timeZoneDescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);

            return String.Format(DATETIME_HOW_LONG_AGO_DEFAULT_PATTERN_NO_STYLE, result, timeZoneDescription);
        }

        /// <summary>
        /// Formats with the date-only pattern getter and puts the zone description in a tooltip
        /// span.
        /// </summary>
        protected override string FormatToDateOnlyPatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo, CultureInfo cultureInfo)
        {
            string formatPattern = GetDateOnlyTimePattern(cultureInfo);
            string result = zoneDateTime.ToString(formatPattern, cultureInfo);
            string timeZoneDescription = GetTimeZoneDescription(zoneDateTime, cultureInfo, zoneInfo);

            return String.Format("<span title=\"{1}\">{0}</span>", result, timeZoneDescription);
        }
    }
}
