/*
 * Keeps a process-wide table of allowed languages, keyed by language code, pairing each code with
 * its CultureInfo and with a display text, and reads the master language, culture and time-zone
 * codes from app settings. It also provides helpers that turn codes into neutral cultures and that
 * build number and date format patterns. The static constructor fills the table from the
 * comma-separated "AllowedLanguages" setting, but only when CommonSettings.RunTranslator is false.
 * Otherwise LoadAllowedLanguages fills it later from a caller's dictionary. That load only happens
 * while the table is empty, so ClearAllowedLanguages must run first to replace a loaded set. A
 * ReaderWriterLockSlim guards swapping and filling the two dictionaries, and is held only while a
 * getter reads the field reference; callers then use the dictionary object itself.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class CommonCultureHelper
    {
        public const short FLOAT_DEFAULT_DECIMAL_DIGITS = 2;
        public const short DOUBLE_DEFAULT_DECIMAL_DIGITS = 4;

        /// <summary>
        /// One lock covers both dictionaries together, so they are always replaced or filled as a
        /// pair under the write lock.
        /// </summary>
        private static readonly ReaderWriterLockSlim _allowedLanguagesLock = new ReaderWriterLockSlim();

        /// <summary>
        /// Uses the default case-sensitive string comparer, so "en" and "EN" would be separate
        /// keys; the keys are stored exactly as supplied.
        /// </summary>
        private static Dictionary<string, CultureInfo> _allowedLanguages = new Dictionary<string, CultureInfo>();

        /// <summary>
        /// Holds the same keys as _allowedLanguages; on the configuration path each display text is
        /// simply the code itself, while LoadAllowedLanguages supplies real display texts.
        /// </summary>
        private static Dictionary<string, string> _allowedLanguagesToDisplay = new Dictionary<string, string>();
        public static Dictionary<string, CultureInfo> AllowedLanguages
        {
            get
            {
                _allowedLanguagesLock.EnterReadLock();
                try
                {
                    return _allowedLanguages;
                }
                finally
                {
                    _allowedLanguagesLock.ExitReadLock();
                }
            }
        }

        public static Dictionary<string, string> AllowedLanguagesToDisplay
        {
            get
            {
                _allowedLanguagesLock.EnterReadLock();
                try
                {
                    return _allowedLanguagesToDisplay;
                }
                finally
                {
                    _allowedLanguagesLock.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// These are read once, at type initialization. A missing setting yields null, and on the
        /// next lines CultureInfo.GetCultureInfo(null) throws, which fails type initialization and
        /// makes every member of this class unusable.
        /// </summary>
        public static readonly string MasterLanguageCode = ConfigurationManager.AppSettings["MasterLanguageCode"];
        public static readonly string MasterCultureCode = ConfigurationManager.AppSettings["MasterCultureCode"];
        public static readonly string MasterTimeZoneCode = ConfigurationManager.AppSettings["MasterTimeZoneCode"];

        /// <summary>
        /// Static field initializers run in textual order, before the static constructor body, so
        /// MasterLanguageCode is already assigned when this line reads it.
        /// </summary>
        public static readonly CultureInfo MasterLanguage = CultureInfo.GetCultureInfo(MasterLanguageCode);
        public static readonly CultureInfo MasterCulture = CultureInfo.GetCultureInfo(MasterCultureCode);

        static CommonCultureHelper()
        {
            // In translator mode both tables stay empty here and are left for LoadAllowedLanguages
            // to fill.
            if (CommonSettings.RunTranslator == false)
            {
                string allowedLanguages = ConfigurationManager.AppSettings["AllowedLanguages"];

                if (!string.IsNullOrEmpty(allowedLanguages))
                {
                    // Split does no trimming: "en, pt" yields " pt", which GetCultureInfo rejects.
                    // A repeated code makes Dictionary.Add throw. Either failure escapes the
                    // static constructor and breaks the whole type.
                    string[] langs = allowedLanguages.Split(',');
                    if (langs != null && langs.Length > 0)
                    {
                        _allowedLanguagesLock.EnterWriteLock();
                        try
                        {
                            foreach (string lang in langs)
                            {
                                _allowedLanguagesToDisplay.Add(lang, lang);
                                _allowedLanguages.Add(lang, CultureInfo.GetCultureInfo(lang));
                            }
                        }
                        finally
                        {
                            _allowedLanguagesLock.ExitWriteLock();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns a new array on each call, in the dictionary's enumeration order; the array is
        /// built after the read lock has been released.
        /// </summary>
        public static string[] AllowedLanguageCodes
        {
            get
            {
                return AllowedLanguages.Keys.ToArray();
            }
        }
        public static string[] AllowedLanguageCodesToDisplay
        {
            get
            {
                return AllowedLanguagesToDisplay.Keys.ToArray();
            }
        }

        /// <summary>
        /// Swaps in fresh empty dictionaries rather than clearing the old ones, so callers still
        /// holding a reference from AllowedLanguages keep the old contents. This has to run before
        /// LoadAllowedLanguages will accept a new set.
        /// </summary>
        public static void ClearAllowedLanguages()
        {
            _allowedLanguagesLock.EnterWriteLock();
            _allowedLanguages = new Dictionary<string, CultureInfo>();
            _allowedLanguagesToDisplay = new Dictionary<string, string>();
            _allowedLanguagesLock.ExitWriteLock();
        }

        /// <summary>
        /// Does nothing for null or empty input, or when entries are already present; that
        /// emptiness check reads the field before the write lock is taken. Each key goes through
        /// GetCultureInfo, so an unknown code throws after the new dictionaries are assigned and
        /// leaves them partly filled. Each value becomes that code's display text.
        /// </summary>
        public static void LoadAllowedLanguages(Dictionary<string, string> langs)
        {
            if(langs!= null && langs.Count > 0)
            {
                if (_allowedLanguages == null || _allowedLanguages.Count == 0)
                {
                    _allowedLanguagesLock.EnterWriteLock();
                    try
                    {
                        _allowedLanguages = new Dictionary<string, CultureInfo>();
                        _allowedLanguagesToDisplay = new Dictionary<string, string>();
                        foreach (var lang in langs)
                        {
                            _allowedLanguages.Add(lang.Key, CultureInfo.GetCultureInfo(lang.Key));
                            _allowedLanguagesToDisplay.Add(lang.Key, lang.Value);
                        }
                    }
                    finally
                    {
                        _allowedLanguagesLock.ExitWriteLock();
                    }
                }
            }
        }

        public static CultureInfo Invariant
        {
            get { return CultureInfo.InvariantCulture; }
        }
        /// <summary>
        /// Scans every culture the system knows and matches Name ignoring case, returning null when
        /// nothing matches; a null code never matches and so also gives null.
        /// </summary>
        public static CultureInfo CultureInfoIsValidOrNull(string languageCode)
        {
            return CultureInfo.GetCultures(CultureTypes.AllCultures).SingleOrDefault(item => item.Name.Equals(languageCode, StringComparison.InvariantCultureIgnoreCase));
        }
        /// <summary>
        /// Example: "pt-BR" resolves to a specific culture, so its Parent "pt" is returned; "pt" is
        /// already neutral and comes back unchanged. An unknown code gives null.
        /// </summary>
        public static CultureInfo CultureInfoOrParentIfNonNeutral(string languageCode)
        {
            CultureInfo culInfo = CultureInfoIsValidOrNull(languageCode);
            if(culInfo != null)
            {
                if (culInfo.IsNeutralCulture)
                {
                    return culInfo;
                }
                else
                {
                    return culInfo.Parent;
                }
            }
            return null;
        }
        /// <summary>
        /// The neutral branch returns the caller's own string, not the resolved culture's name.
        /// Trace for "pt-BR": the helper yields neutral "pt", so this method returns "pt-BR"
        /// unchanged. The ISO-name branch runs only when the culture from the helper is not
        /// neutral.
        /// </summary>
        public static string LanguageOrParentIfNonNeutral(string languageCode)
        {
            CultureInfo culInfo = CultureInfoOrParentIfNonNeutral(languageCode);
            if (culInfo != null)
            {
                if (!culInfo.IsNeutralCulture)
                {
                    return culInfo.Parent.TwoLetterISOLanguageName;
                }
                else
                {
                    return languageCode;
                }
            }
            return null;
        }

        /// <summary>
        /// Method used to format a object(Number intended) to the current culture info
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static string FormatNumber(object number, CultureInfo provider, bool useThousandSeparator, bool useFixedDecimalDigits, int? decimalDigits)
        {
            // A null number gives an empty string instead of an exception; string.Format with a
            // non-numeric object ignores the numeric format and uses its ToString.
            string result = string.Empty;
            if (number != null)
            {
                // hasValue is always true here, so a pattern requesting thousands separators
                // starts with "#,0".
                var formatPattern = CreateNumberFormatPattern(true, useThousandSeparator, useFixedDecimalDigits, decimalDigits);
                result = string.Format(provider, formatPattern, number);
            }
            return result;
        }
        /// <summary>
        /// Creates a respective format pattern for a number value
        /// </summary>
        /// <param name="hasValue">True, if the pattern will be used to format a number, otherwise, False</param>
        /// <param name="useThousandSeparator">True, if thousands separator must be shown, otherwise, False</param>
        /// <param name="useFixedDecimalDigits">True, use '0', False to use '#'</param>
        /// <param name="decimalDigits">The number of decimal digits to be shown.</param>
        /// <returns>The new pattern</returns>
        public static string CreateNumberFormatPattern(bool hasValue, bool useThousandSeparator, bool useFixedDecimalDigits, int? decimalDigits)
        {
            // A null or non-positive decimalDigits produces a pattern with no decimal part.
            int digitsValue = decimalDigits.HasValue ? decimalDigits.Value : 0;

            System.Text.StringBuilder result = new System.Text.StringBuilder();
            // Example with hasValue, separator, fixed digits and 2 decimals: "{0:#,0.00}", so
            // 1234.5 in en-US gives "1,234.50"; with non-fixed digits "{0:#,0.##}" gives
            // "1,234.5". Without hasValue the prefix "0,0" forces at least two integer digits, so
            // 5 becomes "05".
            if (hasValue && useThousandSeparator)
            {
                result.Append("{0:#,0");
            }
            else if (!hasValue && useThousandSeparator)
            {
                result.Append("{0:0,0");
            }
            else
            {
                // With no separator, "0" guarantees at least one integer digit, so 0.5 with two
                // fixed decimals prints "0.50".
                result.Append("{0:0");
            }
            if (digitsValue > 0)
            {
                result.Append(".");
                if (useFixedDecimalDigits)
                {
                    result.Append('0', digitsValue);
                }
                else
                {
                    result.Append('#', digitsValue);
                }
            }
            // The closing brace completes composite item {0}, so the result must be passed to
            // string.Format rather than to ToString(format).
            result.Append("}");
            return result.ToString();
        }
        
        /// <summary>
        /// Joins the culture's short date and short time patterns with a space; for en-US this
        /// gives "M/d/yyyy h:mm tt".
        /// </summary>
        public static string GetDateTimePattern(CultureInfo cult)
        {
            return string.Format("{0} {1}", cult.DateTimeFormat.ShortDatePattern, cult.DateTimeFormat.ShortTimePattern);
        }
        /// <summary>
        /// Same as GetDateTimePattern but with the long time pattern, so seconds are included;
        /// en-US gives "M/d/yyyy h:mm:ss tt".
        /// </summary>
        public static string GetDateLongTimePattern(CultureInfo cult)
        {
            return string.Format("{0} {1}", cult.DateTimeFormat.ShortDatePattern, cult.DateTimeFormat.LongTimePattern);
        }
    }
}
