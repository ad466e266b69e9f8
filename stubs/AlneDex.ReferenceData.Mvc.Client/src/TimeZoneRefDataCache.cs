// Stand-in for the AlneDex reference data MVC client's time zone cache: a small working replacement
// that reads the time zone from the host's time zone database (TimeZoneInfo); the description is its
// display name in every language. Only the members this project calls.
using System;

namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    public sealed partial class TimeZoneRefDataCache
    {
        private static readonly TimeZoneRefDataCache _instance = new TimeZoneRefDataCache();

        public static TimeZoneRefDataCache Instance
        {
            get { return _instance; }
        }

        /// <summary>The time zone with the given code; null when the host doesn't know it.</summary>
        public TimeZoneRefData Get(string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;
            try
            {
                TimeZoneInfo zone = TimeZoneInfo.FindSystemTimeZoneById(code);
                return new TimeZoneRefData { Code = code, Description = new MultiLanguageDescription(zone.DisplayName) };
            }
            catch (TimeZoneNotFoundException)
            {
                return null;
            }
            catch (InvalidTimeZoneException)
            {
                return null;
            }
        }
    }

    public partial class TimeZoneRefData
    {
        public string Code { get; set; }

        public MultiLanguageDescription Description { get; set; }
    }

    public partial class MultiLanguageDescription
    {
        public MultiLanguageDescription(string value)
        {
            Value = value;
        }

        /// <summary>The text in the current culture.</summary>
        public string Value { get; private set; }

        /// <summary>The text in the given culture; the host has one text for all.</summary>
        public string GetValueFromCulture(string cultureCode, bool useFallback)
        {
            return Value;
        }
    }
}
