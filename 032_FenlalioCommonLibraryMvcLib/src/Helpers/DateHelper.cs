/*
 * Converts UTC DateTime values into a system time zone, formats them, and does day arithmetic that
 * can skip weekends. The one-argument overloads read UserTimeZoneCode from
 * STS.UserContext.CurrentUserContext, so they require a current user context, and then forward.
 * Calls pass from the StringValueWrapper and string forms through the nullable form down to
 * ConvertToTimeZone(DateTime, string), which does the actual conversion. The two methods marked
 * obsolete with the error flag cannot be called from compiled code.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class DateHelper
    {
        public static StringValueWrapper ConvertToTimeZoneToStringValueWrapper(DateTime? p_dateTime)
        {
            return ConvertToTimeZoneToStringValueWrapper
                 (p_dateTime, STS.UserContext.CurrentUserContext.UserTimeZoneCode);
        }

        public static StringValueWrapper ConvertToTimeZoneToStringValueWrapper(DateTime? p_dateTime, string p_timeZone)
        {
            return new StringValueWrapper(ConvertToTimeZoneToString(p_dateTime, p_timeZone));
        }

        public static string ConvertToTimeZoneToString(DateTime? p_dateTime)
        {
            return ConvertToTimeZoneToString(p_dateTime, STS.UserContext.CurrentUserContext.UserTimeZoneCode);
        }

        /// <summary>
        /// Null gives an empty string, not null; otherwise the converted value is formatted with
        /// MvcCultureHelper.GetDateTimePattern.
        /// </summary>
        public static string ConvertToTimeZoneToString(DateTime? p_dateTime, string p_timeZone)
        {
            if (p_dateTime == null)
            {
                return String.Empty;
            }

            return ConvertToTimeZone(p_dateTime.Value, p_timeZone).ToString(MvcCultureHelper.GetDateTimePattern());
        }

        public static DateTime? ConvertToTimeZone(DateTime? p_dateTime)
        {
            return ConvertToTimeZone(p_dateTime, STS.UserContext.CurrentUserContext.UserTimeZoneCode);
        }

        /// <summary>
        /// Passes null through, so nullable values need no check at the call site.
        /// </summary>
        public static DateTime? ConvertToTimeZone(DateTime? p_dateTime, string p_timeZone)
        {
            if (p_dateTime == null)
            {
                return null;
            }

            return ConvertToTimeZone(p_dateTime.Value, p_timeZone);
        }

        public static DateTime ConvertToTimeZone(DateTime p_dateTime)
        {
            return ConvertToTimeZone(p_dateTime, STS.UserContext.CurrentUserContext.UserTimeZoneCode);
        }

        /// <summary>
        /// Kind must be Utc or a plain Exception is thrown, even for Local values. A blank zone
        /// returns the input unchanged and still marked Utc. An id that FindSystemTimeZoneById
        /// cannot resolve throws TimeZoneNotFoundException.
        /// </summary>
        public static DateTime ConvertToTimeZone(DateTime p_dateTime, string p_timeZone)
        {
            if (p_dateTime.Kind != DateTimeKind.Utc)
            {
                throw new Exception("Dates must be provided in UTC!");
            }

            if (!String.IsNullOrWhiteSpace(p_timeZone))
            {
                return TimeZoneInfo.ConvertTimeFromUtc(p_dateTime, TimeZoneInfo.FindSystemTimeZoneById(p_timeZone));
            }
            else
            {
                return p_dateTime;
            }
        }

        [Obsolete("Refactored method. will be removed", true)]
        public static string GetHowLongAgo(DateTime givenDate, string timeZoneCode, MVCControllerBase controller)
        {
            if (givenDate.Kind != System.DateTimeKind.Utc)
            {
                throw new System.Exception("Dates must be provided in UTC!");
            }
            var serverNow = System.DateTime.UtcNow;
            
            var givenDateAux = givenDate;
            System.TimeZoneInfo tzInfo = null;
            if (!string.IsNullOrEmpty(timeZoneCode)) {                
                tzInfo = System.TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode);
                givenDateAux = System.TimeZoneInfo.ConvertTimeFromUtc(givenDate, tzInfo);
            }

            // The difference is taken on the UTC values, so the zone changes only the displayed
            // date. Whole days are floored: 2.7 days before now gives "2 days ago", while more
            // than 30 days or less than one day shows only the date.
            bool negative = (givenDate.CompareTo(serverNow) < 0);
            System.TimeSpan diff = negative == true ? serverNow.Subtract(givenDate) : givenDate.Subtract(serverNow);

            double days = System.Math.Floor(diff.TotalDays);

            if (days > 30)
            {
                return string.Format("{0}{1}", givenDateAux.ToString(MvcCultureHelper.GetDatePattern()), tzInfo != null ? " <font css=\"DateTimeDetail\">(" + controller.GetTimezoneDisplayName() + ")</font>" : "");
            }
            else if (days >= 1)
            {
                return string.Format("{0} {2} {3} <font css=\"DateTimeDetail\">({1}{4})</font>", days, givenDateAux.ToString(MvcCultureHelper.GetDateTimePattern()), days == 1 ? controller.GetGlobalSentenceValue("Global.MvcResources.Day", "day") : controller.GetGlobalSentenceValue("Global.MvcResources.Days", "days"), negative == true ? controller.GetGlobalSentenceValue("Global.MvcResources.DateAgo", "ago") : controller.GetGlobalSentenceValue("Global.MvcResources.DateLeft", "left"), tzInfo != null ? " " + controller.GetTimezoneDisplayName() : "");
            }
                            
            return string.Format("{0}{1}", givenDateAux.ToString(MvcCultureHelper.GetDatePattern()), tzInfo != null ? " <font css=\"DateTimeDetail\">(" + controller.GetTimezoneDisplayName() + ")</font>" : "");
        }

        /// <summary>
        /// Returns fractional days. For example, 36 hours is 1.5. In working-day mode, every
        /// Saturday or Sunday start point passed before secondDate takes 1 from the result, or only
        /// the part of that day before secondDate. Friday 00:00 to Monday 00:00 gives 3 - 2 = 1.
        /// </summary>
        public static double GetNumberOfDaysBetweenDates(DateTime firstDate, DateTime secondDate, bool WorkingDays = false)
        {
            DateTime tempOperationDate = firstDate;
            double nonWorkingDays = 0;

            // Equal dates give 0. When secondDate is earlier, the loop never runs and the result
            // is negative, with no weekend deduction.
            if (DateTime.Compare(firstDate, secondDate) == 0)
            {
                return nonWorkingDays;
            }

            if (WorkingDays)
            {
                while (DateTime.Compare(tempOperationDate, secondDate) < 0)
                {
                    if (tempOperationDate.DayOfWeek == DayOfWeek.Saturday || tempOperationDate.DayOfWeek == DayOfWeek.Sunday)
                    {
                        // Math.Min caps the deduction at one day, so a Saturday point 12 hours
                        // before secondDate subtracts 0.5. The points step one whole day from
                        // firstDate and so keep its time of day.
                        nonWorkingDays += Math.Min(1, secondDate.Subtract(tempOperationDate).TotalHours / 24);
                    }
                    tempOperationDate = tempOperationDate.AddDays(1);
                }
            }

            return (secondDate.Subtract(firstDate).TotalHours / 24) - nonWorkingDays;

        }

        /// <summary>
        /// Without working-day mode the returned value is baseDate plus nDays. In working-day mode,
        /// Saturdays and Sundays are skipped when counting days.
        /// </summary>
        public static DateTime AddDaysToDate(DateTime baseDate, double nDays, bool WorkingDays = false)
        {
            double actualNumberOfDaysAdded = 0;
            // Computed up front. This is the result when working-day mode is off, and also in that
            // mode for nDays of zero or less, because the loop then does not run; for example -2
            // gives baseDate minus 2 days.
            var result = baseDate.AddDays(nDays);

            if (WorkingDays)
            {
                // Steps whole days and counts only weekdays until the count reaches nDays; the
                // line after the loop moves back by any overshoot from fractional input. From
                // Friday 00:00 with 1.5: Saturday and Sunday do not count, Monday makes 1, Tuesday
                // makes 2, and going back 0.5 days gives Monday 12:00.
                while (actualNumberOfDaysAdded < nDays)
                {
                    baseDate = baseDate.AddDays(1);
                    if (baseDate.DayOfWeek != DayOfWeek.Saturday && baseDate.DayOfWeek != DayOfWeek.Sunday)
                    {
                        actualNumberOfDaysAdded = actualNumberOfDaysAdded + 1;
                    }
                }
                baseDate = baseDate.AddDays(nDays - actualNumberOfDaysAdded);
                result = baseDate;
            }
            return result;         
        }

        /// <summary>
        /// An empty zone falls back to the controller user's time zone code. When the converted
        /// time is in daylight saving, a localized marker is appended. showTime selects the
        /// date-time pattern through ToStringExtended; otherwise
        /// MvcCultureHelper.GetDateLongTimePattern is used.
        /// </summary>
        [Obsolete("Refactored method. will be removed", true)]
        public static string ConvertToTimeZoneUTCLongToString(DateTime givenDate, bool showTime, string timeZoneCode, MVCControllerBase controller)
        {
            if (givenDate.Kind != System.DateTimeKind.Utc)
            {
                throw new System.Exception("Dates must be provided in UTC! Current value:" + givenDate.ToLongTimeString());
            }

            System.DateTime vDate = givenDate;
            TimeZoneInfo tzInfo = null;
            if (!string.IsNullOrEmpty(timeZoneCode))
            {
                tzInfo = TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode);
            }
            else
            {
                tzInfo = TimeZoneInfo.FindSystemTimeZoneById(controller.CurrentUserContext.GetTimeZoneCode());
            }
            vDate = TimeZoneInfo.ConvertTimeFromUtc(givenDate, tzInfo); // use the user timezone                    

            string daylightString = controller.GetGlobalSentenceValue(@"Global.Actions.DaylightName", "Summer Daylight");
            string isDaylight = tzInfo.IsDaylightSavingTime(vDate) ? " (" + daylightString + ")" : "";

            string formattedDate = showTime ? vDate.ToStringExtended(MvcCultureHelper.GetDateTimePattern()) : vDate.ToString(MvcCultureHelper.GetDateLongTimePattern());

            return string.Format("{0} <font class=\"DateTimeDetail\">({1})</font></span>", formattedDate, tzInfo != null ? tzInfo.DisplayName + isDaylight : "");
        }
    }
}
