/*
 * Declares locale-aware formatting of dates and numbers. Most date methods take a DateTime plus
 * language and time zone codes and return text. ConvertToTimeZone instead returns a shifted
 * DateTime and takes a culture code. Number formatting takes a value typed as object, a culture
 * code, and a mask and options from the common library. One overload adds a nullable decimal digit
 * count, which CreateNumberFormatPattern also accepts when it builds a pattern string.
 */
using System;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services
{
    public interface IDataFormatService
    {
        DateTime ConvertToTimeZone(DateTime dateTime, string cultureCode, string timeZoneCode);

        string FormatToShortDatePattern(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToShortTime(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToShortTimePattern(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToShortUTCTimePattern(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToLongUTCTimePattern(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToLongUTCDatePattern(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToLongUTCDateTimePattern(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToLongUTCDateTimePatternNoStyle(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToHowLongAgoDatePattern(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToHowLongAgoDateTimePattern(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToHourOfDayOrDayOfMonth(DateTime dateTime, string languageCode, string timeZoneCode);
        string FormatToDateOnlyPattern(DateTime dateTime, string languageCode, string timeZoneCode);

        /// <summary>
        /// The digit count is nullable, so callers can ask for a pattern without fixing a number of
        /// decimals.
        /// </summary>
        string CreateNumberFormatPattern(bool hasValue, int? decimalPartDigits, NumberDataMask dataMask, NumberFormatOptions formatOptions);

        /// <summary>
        /// The number is typed as object, so boxed values of any numeric type fit this one
        /// signature.
        /// </summary>
        string FormatNumber(object number, string cultureCode, NumberDataMask dataMask, NumberFormatOptions formatOptions);
        string FormatNumber(object number, string cultureCode, int? decimalPartDigits, NumberDataMask dataMask, NumberFormatOptions formatOptions);
    }
}
