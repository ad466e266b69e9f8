/*
 * Converts UTC instants into time-zone- and culture-specific values and text, and formats numbers
 * using per-portal digit settings. Every public date method first checks DateTime.Kind, then
 * resolves a zone (UTC when no code is given) and a culture, and converts the instant with
 * ConvertTimeFromUtc. It then passes the local value to an abstract *Internal hook that a subclass
 * implements. FormatToShortTime and FormatToHourOfDayOrDayOfMonth format the value here instead.
 * Number formatting reads a PortalNumberSettingItem for the portal, mask and enabled state, caps
 * the requested decimal digits with it, and builds a composite format string for string.Format.
 */
using System;
using System.Globalization;
using System.Text;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Settings.Portals;

namespace Fenlalio.CommonLibrary.Services
{
    public abstract class DataFormatServiceBase : IDataFormatService
    {
        /// <summary>
        /// Zone id that GetTimeZoneInfo falls back to when the caller passes no code.
        /// </summary>
        private const string TIMEZONEINFO_DEFAULT_CODE = "UTC";

        /// <summary>
        /// Resolved through ServiceLocator on every access and not cached here, so it returns
        /// whatever implementation is registered for IDataFormatService at that moment.
        /// </summary>
        public static IDataFormatService Instance
        {
            get
            {
                return ServiceLocator.GetService<IDataFormatService>(); ;
            }
        }

        /// <summary>
        /// Every public date method funnels its zone code through here, so the fallback rule
        /// applies to all of them.
        /// </summary>
        protected TimeZoneInfo GetTimeZoneInfo(string timeZoneCode)
        {
            TimeZoneInfo timeZoneInfo = null;

            if (!string.IsNullOrEmpty(timeZoneCode)) {
                timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode);
            }

            // A null or empty code leaves timeZoneInfo null, so GetTimeZoneInfo("") returns the
            // UTC zone.
            if (timeZoneInfo == null) {
                timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(TIMEZONEINFO_DEFAULT_CODE);
            }

            return timeZoneInfo;
        }

        protected string GetDatePattern(CultureInfo cult)
        {
            return cult.DateTimeFormat.ShortDatePattern;
        }

        /// <summary>
        /// Short date and short time joined by one space, e.g. "M/d/yyyy h:mm tt" for en-US;
        /// FormatToShortTime formats with this pattern.
        /// </summary>
        protected string GetDateShortTimePattern(CultureInfo cult)
        {
            return (cult.DateTimeFormat.ShortDatePattern + " " + cult.DateTimeFormat.ShortTimePattern);
        }

        /// <summary>
        /// Same as the short form but with seconds, e.g. "M/d/yyyy h:mm:ss tt" for en-US.
        /// </summary>
        protected string GetDateLongTimePattern(CultureInfo cult)
        {
            return (cult.DateTimeFormat.ShortDatePattern + " " + cult.DateTimeFormat.LongTimePattern);
        }

        /// <summary>
        /// Returns only the short date pattern, the same string GetDatePattern gives.
        /// </summary>
        protected string GetDateOnlyTimePattern(CultureInfo cult)
        {
            return (cult.DateTimeFormat.ShortDatePattern);
        }

        /// <summary>
        /// Looks up the localized zone name by the zone's Id and the culture's name, e.g. "UTC" and
        /// "pt-PT", resolving ILanguageService on each call.
        /// </summary>
        protected string GetTimeZoneDescription(CultureInfo cultureInfo,
            TimeZoneInfo zoneInfo)
        {
            ILanguageService languageService = ServiceLocator.GetService<ILanguageService>();
            string description = languageService.GetTimeZoneRefDataDescriptionByCode(zoneInfo.Id, cultureInfo.Name);

            return description;
        }

        /// <summary>
        /// Appends a localized daylight label in parentheses when daylight saving is in effect at
        /// zoneDateTime, e.g. "&lt;zone name&gt; (Summer Daylight)" when the resource service
        /// returns its default text.
        /// </summary>
        protected string GetTimeZoneDescription(DateTime zoneDateTime,
            CultureInfo cultureInfo,
            TimeZoneInfo zoneInfo)
        {
            string timeZoneDescription = GetTimeZoneDescription(cultureInfo, zoneInfo);

            if (zoneInfo.IsDaylightSavingTime(zoneDateTime)) {
                string daylightLabel = ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.Actions.DaylightName", "Summer Daylight");
                timeZoneDescription = string.Format("{0} ({1})", timeZoneDescription, daylightLabel);
            }
            return timeZoneDescription;
        }

        #region Date and Time converters

        #region IDataFormatService Members

        /// <summary>
        /// Rejects Local and Unspecified kinds with a plain Exception. The result is the zone's
        /// wall-clock time, e.g. 12:00 UTC in a zone at +01:00 gives 13:00.
        /// </summary>
        public DateTime ConvertToTimeZone(DateTime dateTime, string cultureCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(cultureCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            return zoneDateTime;
        }

        public string FormatToHowLongAgoDatePattern(DateTime dateTime, string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongDateString());
            }

            // UtcNow is read once, so the past/future test and the subtraction below use the same
            // instant.
            DateTime utcNow = DateTime.UtcNow;

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            TimeSpan elapsedTime;
            string elapsedTimeDescription;
            // The span is always non-negative: a past value gives now minus value with the "ago"
            // label, otherwise value minus now with "left". An exactly equal value takes the
            // "left" branch with a zero span. E.g. a value two hours before now gives 02:00:00 and
            // "ago".
            if (dateTime.CompareTo(utcNow) < 0) {
                elapsedTime = utcNow.Subtract(dateTime);
                elapsedTimeDescription = ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.TimeAgo", "ago");
            } else {
                elapsedTime = dateTime.Subtract(utcNow);
                elapsedTimeDescription = ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.TimeLeft", "left");
            }

            // The span is computed from UTC values, so the zone offset does not change it. Only
            // zoneDateTime carries the local time.
            return FormatToHowLongAgoDatePatternInternal(zoneDateTime, elapsedTime, elapsedTimeDescription, timeZoneInfo, cultureInfo);
        }

        /// <summary>
        /// Same past/future rules as FormatToHowLongAgoDatePattern, but the result comes from the
        /// date-time hook instead of the date hook.
        /// </summary>
        public string FormatToHowLongAgoDateTimePattern(DateTime dateTime, string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            DateTime utcNow = DateTime.UtcNow;

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            TimeSpan elapsedTime;
            string elapsedTimeDescription;
            if (dateTime.CompareTo(utcNow) < 0) {
                elapsedTime = utcNow.Subtract(dateTime);
                elapsedTimeDescription = ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.TimeAgo", "ago");
            } else {
                elapsedTime = dateTime.Subtract(utcNow);
                elapsedTimeDescription = ResourceServiceBase.Instance.GetGlobalSentenceValue("Global.MvcResources.TimeLeft", "left");
            }

            return FormatToHowLongAgoDateTimePatternInternal(zoneDateTime, elapsedTime, elapsedTimeDescription, timeZoneInfo, cultureInfo);
        }

        /// <summary>
        /// Implemented by subclasses. They receive the local zone time, a non-negative span and the
        /// already localized "ago" or "left" word.
        /// </summary>
        protected abstract string FormatToHowLongAgoDatePatternInternal(DateTime zoneDateTime,
            TimeSpan elapsedTime, string elapsedTimeDescription,
            TimeZoneInfo zoneInfo, CultureInfo cultureInfo);

        protected abstract string FormatToHowLongAgoDateTimePatternInternal(DateTime zoneDateTime,
            TimeSpan elapsedTime, string elapsedTimeDescription,
            TimeZoneInfo zoneInfo, CultureInfo cultureInfo);

        /// <summary>
        /// Converts to the zone and leaves the short date layout to
        /// FormatToShortDatePatternInternal.
        /// </summary>
        public string FormatToShortDatePattern(DateTime dateTime, string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            return FormatToShortDatePatternInternal(zoneDateTime, timeZoneInfo, cultureInfo);
        }

        /// <summary>
        /// Formats here without a subclass hook. Despite the name, the output holds the short date
        /// followed by the short time of the converted value.
        /// </summary>
        public string FormatToShortTime(DateTime dateTime, string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            string fullPattern = GetDateShortTimePattern(cultureInfo);
            // The pattern, month names and separators all come from the given culture.
            return zoneDateTime.ToString(fullPattern, cultureInfo);
        }

        /// <summary>
        /// Converts to the zone and leaves the layout to FormatToShortTimePatternInternal.
        /// </summary>
        public string FormatToShortTimePattern(DateTime dateTime, string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            return FormatToShortTimePatternInternal(zoneDateTime, timeZoneInfo, cultureInfo);
        }

        public string FormatToShortUTCTimePattern(DateTime dateTime, string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            // The offset in effect at the converted time, so it reflects daylight saving where the
            // zone applies it.
            TimeSpan utcOffSet = timeZoneInfo.GetUtcOffset(zoneDateTime);

            return FormatToShortUTCTimePatternInternal(zoneDateTime, utcOffSet,
                timeZoneInfo, cultureInfo);
        }

        protected abstract string FormatToShortTimePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo,
            CultureInfo cultureInfo);

        protected abstract string FormatToShortDatePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo,
            CultureInfo cultureInfo);

        protected abstract string FormatToShortUTCTimePatternInternal(DateTime zoneDateTime,
            TimeSpan utcOffSet,
            TimeZoneInfo zoneInfo, CultureInfo cultureInfo);

        /// <summary>
        /// Converts to the zone and delegates the long date layout to
        /// FormatToLongUTCDatePatternInternal.
        /// </summary>
        public string FormatToLongUTCDatePattern(DateTime dateTime,
            string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            return FormatToLongUTCDatePatternInternal(zoneDateTime, timeZoneInfo, cultureInfo);
        }

        /// <summary>
        /// Converts to the zone and delegates the long time layout to
        /// FormatToLongUTCTimePatternInternal.
        /// </summary>
        public string FormatToLongUTCTimePattern(DateTime dateTime,
            string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            return FormatToLongUTCTimePatternInternal(zoneDateTime, timeZoneInfo, cultureInfo);
        }

        public string FormatToLongUTCDateTimePattern(DateTime dateTime,
            string languageCode, string timeZoneCode)
        {
            // Unlike the other methods, this one also accepts Unspecified kind. ConvertTimeFromUtc
            // treats such a value as UTC, and only Local throws here.
            if (dateTime.Kind != DateTimeKind.Utc && dateTime.Kind != DateTimeKind.Unspecified) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            return FormatToLongUTCDateTimePatternInternal(zoneDateTime, timeZoneInfo, cultureInfo);
        }

        /// <summary>
        /// Converts to the zone and delegates to the unstyled long date-time hook.
        /// </summary>
        public string FormatToLongUTCDateTimePatternNoStyle(DateTime dateTime, string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            return FormatToLongUTCDateTimePatternNoStyleInternal(zoneDateTime, timeZoneInfo, cultureInfo);
        }        

        /// <summary>
        /// Each of these hooks receives a value already converted into zoneInfo, along with the
        /// resolved culture.
        /// </summary>
        protected abstract string FormatToLongUTCDatePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo,
            CultureInfo cultureInfo);

        protected abstract string FormatToLongUTCTimePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo,
                CultureInfo cultureInfo);

        protected abstract string FormatToLongUTCDateTimePatternInternal(DateTime zoneDateTime, TimeZoneInfo zoneInfo,
            CultureInfo cultureInfo);

        protected abstract string FormatToLongUTCDateTimePatternNoStyleInternal(DateTime zoneDateTime,
            TimeZoneInfo zoneInfo, CultureInfo cultureInfo);

        /// <summary>
        /// Converts to the zone and delegates the date-only layout to
        /// FormatToDateOnlyPatternInternal.
        /// </summary>
        public string FormatToDateOnlyPattern(DateTime dateTime, string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new Exception("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            return FormatToDateOnlyPatternInternal(zoneDateTime, timeZoneInfo, cultureInfo);
        }

        protected abstract string FormatToDateOnlyPatternInternal(DateTime zoneDateTime,
            TimeZoneInfo zoneInfo, CultureInfo cultureInfo);

        #endregion

        #endregion

        /// <summary>
        /// Throws ArgumentException for a non-UTC kind, whereas the other date methods throw a
        /// plain Exception.
        /// </summary>
        public string FormatToHourOfDayOrDayOfMonth(DateTime dateTime, string languageCode, string timeZoneCode)
        {
            if (dateTime.Kind != DateTimeKind.Utc) {
                throw new ArgumentException("Date must be provided in UTC! Current value : " + dateTime.ToLongTimeString());
            }

            TimeZoneInfo timeZoneInfo = GetTimeZoneInfo(timeZoneCode);
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(languageCode);

            DateTime zoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZoneInfo);

            return FormatToHourOfDayOrDayOfMonth(zoneDateTime, timeZoneInfo, cultureInfo);
        }

        /// <summary>
        /// Chooses a layout by whether the value falls on today's calendar date in the same zone.
        /// Today gives 24-hour "HH:mm"; any other date, past or future, gives two-digit day plus
        /// the culture's abbreviated month.
        /// </summary>
        private string FormatToHourOfDayOrDayOfMonth(DateTime zoneDateTime, TimeZoneInfo zoneInfo,
            CultureInfo cultureInfo)
        {
            string formatted = string.Empty;

            //get UTC now to compare days
            DateTime dateToCompare = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, zoneInfo);
            // Compares full dates, so the same day and month in another year counts as a different
            // day.
            if (zoneDateTime.Date.CompareTo(dateToCompare.Date) == 0) {
                //Same day
                formatted = zoneDateTime.ToString("HH:mm", cultureInfo);
            } else {
                //Not same date
                formatted = zoneDateTime.ToString("dd MMM", cultureInfo);
            }

            return formatted;
        }

        /// <summary>
        /// Builds a composite format string for string.Format. With UseThousandsSeparator the
        /// integer part is "#,0" when there is a value and "0,0" when there is none; otherwise it
        /// is "0". E.g. hasValue, 2 digits, thousands and FixedDecimalDigits gives "{0:#,0.00}",
        /// which renders 1234.5 as "1,234.50" in en-US.
        /// </summary>
        protected string CreateNumberFormatMask(bool hasValue, int decimalPartDigits,
            NumberFormatOptions formatOptions)
        {
            StringBuilder formatBuilder = new StringBuilder();

            if (hasValue && ((formatOptions & NumberFormatOptions.UseThousandsSeparator) == NumberFormatOptions.UseThousandsSeparator)) {
                //use thousands and always show 0
                formatBuilder.Append("{0:#,0");
            } else if (!hasValue && ((formatOptions & NumberFormatOptions.UseThousandsSeparator) == NumberFormatOptions.UseThousandsSeparator)) {
                //use thousands and use it also if there is no value and always show null
                formatBuilder.Append("{0:0,0");
            } else {
                //simple format
                formatBuilder.Append("{0:0");
            }

            //attach decimal part
            if (decimalPartDigits > 0) {
                // Added only when decimal digits are positive. With zero or a negative count there
                // is no decimal part, so values are rounded to a whole number.
                formatBuilder.Append(".");
                // FixedDecimalDigits pads with '0', always showing that many digits. Otherwise '#'
                // drops trailing zeros, e.g. "{0:#,0.##}" renders 1234.5 as "1,234.5".
                if ((formatOptions & NumberFormatOptions.FixedDecimalDigits) == NumberFormatOptions.FixedDecimalDigits) {
                    formatBuilder.Append('0', decimalPartDigits);
                } else {
                    formatBuilder.Append('#', decimalPartDigits);
                }
            }

            //finish format
            formatBuilder.Append("}");

            return formatBuilder.ToString();
        }

        public string CreateNumberFormatPattern(bool hasValue, int? decimalPartDigits, 
            NumberDataMask dataMask, NumberFormatOptions formatOptions)
        {
            // isEnabled is false exactly when the Disabled flag is set. Together with the portal
            // code and mask, it selects the settings item.
            bool isEnabled = ((formatOptions & NumberFormatOptions.Disabled) != NumberFormatOptions.Disabled);
            PortalNumberSettingItem numberSettings = PortalSettingsCollection.GetNumberSettings(
                CommonSettings.PortalCode, dataMask, isEnabled);
            // GetDecimalPartDigits uses the request only when it is not above the configured
            // count. With a setting of 2, a request of 1 gives 1, while 4 or null gives 2.
            return CreateNumberFormatMask(hasValue, numberSettings.GetDecimalPartDigits(decimalPartDigits), formatOptions);
        }

        /// <summary>
        /// This overload always uses the configured DecimalPartDigits and ignores any caller
        /// preference.
        /// </summary>
        public string FormatNumber(object number, string cultureCode, NumberDataMask dataMask, NumberFormatOptions formatOptions)
        {
            bool isEnabled = ((formatOptions & NumberFormatOptions.Disabled) != NumberFormatOptions.Disabled);
            PortalNumberSettingItem numberSettings = PortalSettingsCollection.GetNumberSettings(CommonSettings.PortalCode, dataMask, isEnabled);
            return FormatNumber(number, numberSettings.DecimalPartDigits, cultureCode,formatOptions);
        }

        /// <summary>
        /// Requested digits are capped by the settings item as in CreateNumberFormatPattern.
        /// </summary>
        public string FormatNumber(object number, string cultureCode, int? decimalPartDigits, NumberDataMask dataMask, NumberFormatOptions formatOptions)
        {
            bool isEnabled = ((formatOptions & NumberFormatOptions.Disabled) != NumberFormatOptions.Disabled);
            PortalNumberSettingItem numberSettings = PortalSettingsCollection.GetNumberSettings(CommonSettings.PortalCode, dataMask, isEnabled);
            return FormatNumber(number, numberSettings.GetDecimalPartDigits(decimalPartDigits), cultureCode, formatOptions);
        }

        private string FormatNumber(object number, int decimalPartDigits, string cultureCode, NumberFormatOptions formatOptions)
        {
            // The culture supplies the separators, e.g. de-DE renders the "#,0.00" mask of 1234.5
            // as "1.234,50".
            CultureInfo cInfo = CultureInfo.GetCultureInfo(cultureCode);

            // Passing number != null as hasValue picks the "0,0" integer part for a null number.
            // string.Format then renders the null argument as an empty string.
            string format = CreateNumberFormatMask(number != null, decimalPartDigits, formatOptions);
            return string.Format(cInfo, format, number);
        }
    }
}
