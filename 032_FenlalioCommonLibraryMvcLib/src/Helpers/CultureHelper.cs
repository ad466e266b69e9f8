/*
 * Resolves which culture and language a request should use, and turns culture number and date
 * settings into mask, format and pattern strings for client-side input widgets. Current and
 * CurrentLanguage read STS.UserContext.CurrentUserContext on every call and fall back to the
 * thread culture or "en-US". The mask, format and jQuery UI helpers all build on Current. The
 * allowed-language list is shared static state: it is either built lazily from the
 * "AllowedLanguages" app setting on first read, or replaced wholesale by LoadAllowedLanguages,
 * which also supplies the dictionary behind the key list. DataFormatHelper reuses the format
 * strings to render raw values and builds option literals for input rules.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    /// <summary>
    /// Static holder whose cached state lives in static fields, so it is shared by every request in
    /// the process. The static constructor, LoadAllowedLanguages, LoadScopes and the lazy
    /// AllowedLanguages getter are the only writers.
    /// </summary>
    public static class CultureHelper
    {
        /// <summary>
        /// Digit count used by the float masks and formats when the caller passes none;
        /// DOUBLE_DEFAULT_DECIMAL_DIGITS plays the same part for double.
        /// </summary>
        public const short FLOAT_DEFAULT_DECIMAL_DIGITS = 2;
        public const short DOUBLE_DEFAULT_DECIMAL_DIGITS = 4;

        /// <summary>
        /// Invariant-culture number format with six decimal digits, built once in the static
        /// constructor and exposed through DecimalPlacesConfig.
        /// </summary>
        private static System.Globalization.NumberFormatInfo _6DecimalPlaces;
        /// <summary>
        /// Cache of allowed cultures; null until AllowedLanguages is first read or
        /// LoadAllowedLanguages runs, and never set back to null afterwards.
        /// </summary>
        private static Fenlalio.CommonLibrary.Entities.PagedList<System.Globalization.CultureInfo> _allowedLanguages;
        /// <summary>
        /// Dictionary exactly as passed to LoadAllowedLanguages; stays null until that call, and
        /// AllowedLanguagesToFillDDLKeys tests it to pick its source.
        /// </summary>
        private static Dictionary<string, string> _allowedLanguagesToFillDDL;

        /// <summary>
        /// Guards the lazy build in AllowedLanguages; LoadAllowedLanguages takes the separate lock
        /// below, so the two paths do not wait for each other.
        /// </summary>
        private static readonly object _allowedLanguagesLockAux = new object();

        private static readonly object _loadAllowedLanguagesLockAux = new object();

        /// <summary>
        /// Scope codes stored as given by LoadScopes; null until that call.
        /// </summary>
        private static string[] _scopes;

        /// <summary>
        /// Static field initializers, including the "en-US" default for _masterLanguageCode, run
        /// before this body. A non-blank MasterLanguageCode setting therefore overrides that
        /// default, even though the field is declared further down.
        /// </summary>
        static CultureHelper()
        {
            _6DecimalPlaces = GetDecimalDigitsConfig();
            if (!string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["MasterLanguageCode"]))
            {
                _masterLanguageCode = ConfigurationManager.AppSettings["MasterLanguageCode"];
            }
        }

        /// <summary>
        /// Returns the same shared instance on every read, so a caller that changes it changes it
        /// for every other caller.
        /// </summary>
        public static NumberFormatInfo DecimalPlacesConfig
        {
            get
            {
                return _6DecimalPlaces;
            }
        }

        public static Dictionary<string, string> AllowedLanguagesToFillDDL
        {
            get { return _allowedLanguagesToFillDDL; }
        }

        /// <summary>
        /// Before LoadAllowedLanguages has run, the codes come straight from the comma-separated
        /// AllowedLanguages setting, split without trimming: "en-US,fr-FR" gives two entries and a
        /// missing setting gives an empty array. Afterwards the keys of the loaded dictionary are
        /// returned instead.
        /// </summary>
        public static string[] AllowedLanguagesToFillDDLKeys
        {
            get
            {
                if(_allowedLanguagesToFillDDL == null)
                {
                    string allowedLanguages = ConfigurationManager.AppSettings["AllowedLanguages"];
                    List<string> lstReturn = new List<string>();
                    if (!string.IsNullOrEmpty(allowedLanguages))
                    {
                        lstReturn = allowedLanguages.ToString().Split(",".ToCharArray()).ToList();
                    }
                    return lstReturn.ToArray();
                }
                return _allowedLanguagesToFillDDL.Keys.ToArray();
            }
        }

        public static Fenlalio.CommonLibrary.Entities.PagedList<CultureInfo> AllowedLanguages
        {
            get
            {
                // Double-checked lock: the unlocked null test skips locking once the list exists,
                // and the second test inside the lock stops two threads that both saw null from
                // building it twice.
                if (_allowedLanguages == null)
                {
                    lock (_allowedLanguagesLockAux)
                    {
                        string allowedLanguages = ConfigurationManager.AppSettings["AllowedLanguages"];
                        // The setting is split on commas without trimming, and each piece goes to
                        // the CultureInfo constructor, which throws for a name it does not
                        // recognise; that exception reaches the caller of this getter.
                        if (_allowedLanguages == null && !string.IsNullOrEmpty(allowedLanguages))
                        {
                            _allowedLanguages = new Fenlalio.CommonLibrary.Entities.PagedList<System.Globalization.CultureInfo>();
                            List<string> lst = allowedLanguages.ToString().Split(",".ToCharArray()).ToList();
                            foreach (string item in lst)
                            {
                                CultureInfo cult = new CultureInfo(item);
                                _allowedLanguages.Add(cult);
                            }
                        }
                        else if (_allowedLanguages == null)
                        {
                            _allowedLanguages = new Fenlalio.CommonLibrary.Entities.PagedList<System.Globalization.CultureInfo>();
                        }
                    }
                }
                return _allowedLanguages;
            }
        }

        public static string[] AllowedLanguageCodes
        {
            get
            {
                // Maps each allowed culture to its Name, for example "en-US", keeping list order.
                return AllowedLanguages.ConvertAll<string>(delegate(CultureInfo item) { return item.Name; }).ToArray();
            }
        }

        public static string[] ScopeCodes
        {
            get
            {
                return _scopes;
            }
        }

        /// <summary>
        /// Builds a new CultureInfo from the user context's CurrentLanguage on each read. An empty
        /// language gives "en-US", regardless of MasterLanguageCode.
        /// </summary>
        public static CultureInfo CurrentLanguage { 
            get { 
                if(!String.IsNullOrEmpty(STS.UserContext.CurrentUserContext.CurrentLanguage)) {
                    return new CultureInfo(STS.UserContext.CurrentUserContext.CurrentLanguage); 
                } 
                return new CultureInfo("en-US"); 
            } 
        }

        /// <summary>
        /// Uses the user context's CultureCode when a context exists and the code is non-empty,
        /// otherwise the calling thread's CurrentCulture. A new CultureInfo is created per read,
        /// and several mask helpers below read it more than once per call.
        /// </summary>
        public static CultureInfo Current{ 
            get {
                if (STS.UserContext.CurrentUserContext == null || string.IsNullOrEmpty(STS.UserContext.CurrentUserContext.CultureCode))
                {
                    return System.Threading.Thread.CurrentThread.CurrentCulture;
                }
                return new CultureInfo(STS.UserContext.CurrentUserContext.CultureCode);
            }
        }
        
        public static CultureInfo CurrentUI {
            get { 
                return CultureInfo.CurrentUICulture; 
            }
        }

        /// <summary>
        /// CultureInfo.GetCultureInfo returns a cached read-only instance; DefaultLanguageCode
        /// exposes the same code as a string.
        /// </summary>
        public static CultureInfo DefaultLanguageCulture { get { return CultureInfo.GetCultureInfo(_masterLanguageCode); } }

        public static string DefaultLanguageCode { get { return _masterLanguageCode; } }

        /// <summary>
        /// Default used when MasterLanguageCode is missing or blank; otherwise the static
        /// constructor assigns it again.
        /// </summary>
        private static readonly String _masterLanguageCode = "en-US";

        private static NumberFormatInfo GetDecimalDigitsConfig()
        {
            // InvariantInfo is read-only, so it is cloned before NumberDecimalDigits can be set.
            NumberFormatInfo numberFormatInfo = (NumberFormatInfo)NumberFormatInfo.InvariantInfo.Clone();
            numberFormatInfo.NumberDecimalDigits = 6;
            return numberFormatInfo;
        }

        /// <summary>
        /// A null or empty dictionary is ignored and the previous state is kept. Keys must be
        /// culture names, because each goes to the CultureInfo constructor before any field
        /// changes; a bad key therefore throws and leaves the old values in place. Values are not
        /// read here and are kept only through the stored dictionary.
        /// </summary>
        public static void LoadAllowedLanguages(Dictionary<string, string> langs)
        {
            if (langs != null && langs.Count > 0)
            {
                var allowed = new Fenlalio.CommonLibrary.Entities.PagedList<System.Globalization.CultureInfo>();
                foreach (var item in langs.Keys)
                {
                    CultureInfo cult = new CultureInfo(item);
                    allowed.Add(cult);
                }

                // Both fields are swapped together under the lock. The dictionary is stored by
                // reference, so later changes by the caller show through AllowedLanguagesToFillDDL
                // and its keys, but not through AllowedLanguages.
                lock (_loadAllowedLanguagesLockAux)
                {
                    _allowedLanguages = allowed;
                    _allowedLanguagesToFillDDL = langs;
                }
            }
        }

        public static void LoadScopes(string[] scopes)
        {
            _scopes = scopes;
        }

        /// <summary>
        /// Translates the current culture's ShortDatePattern into jQuery UI datepicker notation,
        /// where "yy" is a four-digit year, "mm" a two-digit month and "m" an unpadded month; for
        /// example "M/d/yyyy" becomes "m/d/yy". Trailing dots and quoted literals are dropped, and
        /// several unpadded .NET day or month patterns map to padded forms. Any pattern not listed
        /// throws NotSupportedException naming it, so supporting a new culture means adding its
        /// pattern here.
        /// </summary>
        public static String GetDateFormatToJQueryUI()
        {
            var dateFormat = Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.DateTimeFormat.ShortDatePattern;

            switch (dateFormat)
            {
                case "M/d/yyyy": return "m/d/yy";
                case "M-d-yyyy": return "m-d-yy";
                case "dd-MM-yyyy": return "dd-mm-yy";
                case "dd/MM/yyyy": return "dd/mm/yy";
                case "d/MM/yyyy": return "dd/mm/yy";
                case "d/M/yyyy": return "dd/mm/yy";
                case "d.M.yyyy": return "dd.mm.yy";
                case "d.M.yyyy.": return "dd.mm.yy";
                case "d.M.yyyy 'г.'": return "dd.mm.yy";
                case "d. M. yyyy": return "dd.mm.yy";
                case "dd.MM.yyyy": return "dd.mm.yy";
                case "yyyy.MM.dd": return "yy.mm.dd";
                case "yyyy.MM.dd.": return "yy.mm.dd";
                case "yyyy-MM-dd": return "yy-mm-dd";
                case "yyyy/MM/dd": return "yy/mm/dd";
                case "yyyy/MM/d": return "yy/mm/dd";
                case "yyyy/M/d": return "yy/mm/dd";
                default: throw new System.NotSupportedException("Date format not supported \"" + dateFormat + "\"");                    
            }
        }

        /// <summary>
        /// Same translation for the combined pattern from GetDateTimePattern; for example "M/d/yyyy
        /// h:mm tt" becomes "m/d/yy hh:ii". Every result ends in "hh:ii", so AM/PM markers and
        /// quoted text are not carried over. The key must match the date and time patterns joined
        /// by one space exactly, otherwise NotSupportedException is thrown.
        /// </summary>
        public static String GetDateTimeFormatToJQueryUI()
        {
            var dateFormat = GetDateTimePattern(CultureHelper.Current);            

            switch (dateFormat)
            {
                case "M/d/yyyy h:mm tt": return "m/d/yy hh:ii";
                case "M-d-yyyy h:mm tt": return "m-d-yy hh:ii";
                case "dd/MM/yyyy HH:mm": return "dd/mm/yy hh:ii";
                case "dd-MM-yyyy HH:mm": return "dd-mm-yy hh:ii";
                case "d/MM/yyyy h:mm tt": return "dd/mm/yy hh:ii";
                case "d/M/yyyy h:mm tt": return "dd/mm/yy hh:ii";
                case "dd/MM/yyyy H:mm": return "dd/mm/yy hh:ii";
                case "d.M.yyyy H:mm": return "dd.mm.yy hh:ii";
                case "d.M.yyyy. H:mm": return "dd.mm.yy hh:ii";
                case "d.M.yyyy 'г.' HH:mm 'ч.'": return "dd.mm.yy hh:ii";
                case "d. M. yyyy H.mm 'goź.'": return "dd.mm.yy hh:ii";
                case "d. M. yyyy H.mm 'hodź.'": return "dd.mm.yy hh:ii";
                case "dd.MM.yyyy HH:mm": return "dd.mm.yy hh:ii";
                case "yyyy.MM.dd H:mm": return "yy.mm.dd hh:ii";
                case "yyyy.MM.dd. H:mm": return "yy.mm.dd hh:ii";
                case "yyyy-MM-dd H:mm": return "yy-mm-dd hh:ii";
                case "yyyy-MM-dd H:mm tt": return "yy-mm-dd hh:ii";
                case "yyyy-MM-dd tt h:mm": return "yy-mm-dd hh:ii";
                case "yyyy/MM/dd hh:mm tt": return "yy/mm/dd hh:ii";                
                case "yyyy/MM/d hh:mm tt": return "yy/mm/dd hh:ii";
                case "yyyy/M/d hh:mm tt": return "yy/mm/dd hh:ii";
                case "dd/MM/yyyy H:mm tt": return "dd/mm/yy hh:ii";
                default: throw new System.NotSupportedException("DateTime format not supported \"" + dateFormat + "\"");
            }
        }

        /// <summary>
        /// Joins ShortDatePattern and ShortTimePattern with a single space, for example "M/d/yyyy
        /// h:mm tt"; GetDateTimeFormatToJQueryUI matches on exactly this shape.
        /// </summary>
        public static string GetDateTimePattern(System.Globalization.CultureInfo cult)
        {
            return String.Format("{0} {1}", cult.DateTimeFormat.ShortDatePattern, cult.DateTimeFormat.ShortTimePattern);
        }

        public static string GetDatePattern(System.Globalization.CultureInfo cult)
        {
            return cult.DateTimeFormat.ShortDatePattern;
        }

        public static string GetCurrentDateTimePattern()
        {
            return CultureHelper.GetDatePattern(CultureHelper.Current);
        }

        public static string GetCurrentDatePattern()
        {
            return CultureHelper.GetDatePattern(CultureHelper.Current);
        }

        /// <summary>
        /// Needs an active HttpContext. Only the first entry of UserLanguages is used, and null is
        /// returned when the request carries no languages or the chosen name cannot be resolved.
        /// </summary>
        public static System.Globalization.CultureInfo ResolveBrowserLanguage()
        {
            string[] languages = System.Web.HttpContext.Current.Request.UserLanguages;
            if (languages == null || languages.Length == 0) {
                return null;
            }
            try {
                string latAm = ConfigurationManager.AppSettings["ForceLatinAmericaConversion"];
                string latAmCode = ConfigurationManager.AppSettings["LatinAmerican_Conversion"];
                
                // GetCultureInfo matches names case-insensitively, so lower-casing does not stop
                // "EN-us" from resolving.
                string userLang = languages[0].ToLowerInvariant().Trim();

                // The region code "es-419" is replaced by LatinAmerican_Conversion when that is
                // set, otherwise by MasterLanguageCode.
                if (userLang == "es-419")
                {
                    if (!string.IsNullOrEmpty(latAmCode))
                    {
                        userLang = latAmCode;
                    }
                    else
                    {
                        userLang = ConfigurationManager.AppSettings["MasterLanguageCode"];
                    }
                }
                bool parsedValue;
                // When ForceLatinAmericaConversion parses as true, every browser language is
                // replaced by LatinAmerican_Conversion, not just "es-419". A missing or
                // non-boolean setting leaves userLang unchanged.
                if(Boolean.TryParse(latAm, out parsedValue))
                {
                    if(parsedValue)
                    {
                        userLang = latAmCode;
                    }
                }
                // GetCultureInfo throws CultureNotFoundException for an unknown name such as
                // "en-us;q=0.8", and ArgumentNullException for null, for example when forcing is
                // on but LatinAmerican_Conversion is unset. Both derive from ArgumentException and
                // end in the null return below.
                return System.Globalization.CultureInfo.GetCultureInfo(userLang);
            }
            catch(ArgumentException)
            {
                return null;
            }
        }

        public static string GetCurrentShortMask()
        {
            //'_' = 999
            string _ = "999";

            // Runs of 9s split by the current group separator; with "," the result is "999,93".
            return string.Format("{1}{0}93", Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.NumberGroupSeparator, _);
        }

        public static string GetCurrentIntegerMask()
        {
            //'_' = 999
            string _ = "999";

            // With "," as separator this gives "999,999,999,2".
            return string.Format("{1}{0}{1}{0}{1}{0}2", Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.NumberGroupSeparator, _);
        }

        public static string GetCurrentLongMask()
        {
            //'_' = 999
            string _ = "999";

            // With "," this gives seven groups: "999,999,999,999,999,999,9".
            return string.Format("{1}{0}{1}{0}{1}{0}{1}{0}{1}{0}{1}{0}9", Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.NumberGroupSeparator, _);
        }

        /// <summary>
        /// Return MAsk for default float        
        /// </summary>
        public static string GetCurrentFloatMask(short? decimalDigits = null)
        {
            //'_' = 999
            string _ = "999";
            
            // A decimalDigits of 0 gives an empty run; a negative value makes the string
            // constructor throw ArgumentOutOfRangeException.
            string sharp = new string('9', decimalDigits ?? CultureHelper.FLOAT_DEFAULT_DECIMAL_DIGITS);

            // The decimal run comes first: with 2 digits, "." as decimal and "," as group
            // separator the mask is "99.999,9".
            return string.Format("{3}{1}{2}{0}9", Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.NumberGroupSeparator, Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.NumberDecimalSeparator, _, sharp);
        }

        /// <summary>
        /// Return MAsk for default double        
        /// </summary>
        public static string GetCurrentDoubleMask(short? decimalDigits = null)
        {
            //'_' = 999
            string _ = "999";

            string sharp = new string('9', decimalDigits ?? CultureHelper.DOUBLE_DEFAULT_DECIMAL_DIGITS);

            // Decimal run first again: with the default 4 digits, "." and "," the mask is
            // "9999.999,999,999".
            return string.Format("{3}{1}{2}{0}{2}{0}{2}", Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.NumberGroupSeparator, Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.NumberDecimalSeparator, _, sharp);
        }

        /// <summary>
        /// Return MAsk for default double        
        /// </summary>        
        public static string GetCurrentDoubleMask(System.Globalization.CultureInfo cult, short? decimalDigits = null)
        {
            //'_' = 999
            string _ = "999";

            string sharp = new string('9', decimalDigits ?? CultureHelper.DOUBLE_DEFAULT_DECIMAL_DIGITS);

            // Unlike the overload above, integer groups come first and the separators come from
            // the given culture: with 4 digits, "," and "." the mask is "999,999,999.9999".
            return string.Format("{2}{0}{2}{0}{2}{1}{3}", cult.NumberFormat.NumberGroupSeparator, cult.NumberFormat.NumberDecimalSeparator, _, sharp);
        }

        /// <summary>
        /// Return Mask for the decimal digits of the current culture
        /// </summary>
        public static string GetCurrentDecimalMask(short? decimalDigits = null)
        {
            //'_' = 999
            string _ = "999";

            // The default digit count is the current culture's NumberDecimalDigits, not a
            // constant.
            string sharp = new string('9', decimalDigits ?? CultureHelper.Current.NumberFormat.NumberDecimalDigits);

            // With 2 digits, "." and "," the mask is "99.999,999,99".
            return string.Format("{3}{1}{2}{0}{2}{0}99", Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.NumberGroupSeparator, Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.NumberDecimalSeparator, _, sharp);
        }

        public static string GetCurrentCurrencyMask(short? decimalDigits = null)
        {
            //'_' = 999
            string _ = "999";
            
            // Digit count and separators come from the culture's currency settings, which can
            // differ from its number settings.
            string sharp = new string('9', decimalDigits ?? CultureHelper.Current.NumberFormat.CurrencyDecimalDigits);

            return string.Format("{3}{1}{2}{0}{2}{0}99", Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.CurrencyGroupSeparator, Fenlalio.CommonLibrary.MvcLib.Helpers.CultureHelper.Current.NumberFormat.CurrencyDecimalSeparator, _, sharp);
        }

        public static string GetCurrentPhoneNumberMask()
        {
            //'_' = 999
            string _ = "999";

            // Fixed and culture-independent: "999 999 999 9999".
            return string.Format("{0} {0} {0} {0}9", _);
        }

        public static string GetCurrentFloatFormat(short? decimalDigits = null)
        {
            // Standard .NET "n" format: "n2" prints group separators and two decimals, so 1234.5
            // renders as "1,234.50" in a culture using "," and ".".
            return String.Format("n{0}", decimalDigits ?? CultureHelper.FLOAT_DEFAULT_DECIMAL_DIGITS);
        }

        public static string GetCurrentDoubleFormat(short? decimalDigits = null)
        {
            return String.Format("n{0}", decimalDigits ?? CultureHelper.DOUBLE_DEFAULT_DECIMAL_DIGITS);
        }

        public static string GetCurrentDecimalFormat(short? decimalDigits = null)
        {
            // The digit count falls back to the current culture's NumberDecimalDigits.
            return String.Format("n{0}", decimalDigits ?? CultureHelper.Current.NumberFormat.NumberDecimalDigits);
        }

        public static string GetCurrentCurrencyFormat(short? decimalDigits = null)
        {            
            // Uses "n", not "c", so no currency symbol appears; only CurrencyDecimalDigits comes
            // from the culture.
            return String.Format("n{0}", decimalDigits ?? CultureHelper.Current.NumberFormat.CurrencyDecimalDigits);
        }
        
        private static string InvertString(string text)
        {
            // Reverses char by char, so a surrogate pair would be split.
            char[] arr = text.ToCharArray();
            System.Array.Reverse(arr);
            return new string(arr);
        }

        /// <summary>
        /// Groups the digits in threes from the right. The string is reversed, the first three
        /// chunks are taken, and the result is reversed back. Everything past nine characters stays
        /// together on the left. For example "12345678901" becomes "12 345 678 901". Shorter
        /// leading groups keep their digits: "12345" gives "12 345".
        /// </summary>
        public static string GetCurrentPhoneNumberFormat(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty; 

            value = InvertString(value);
                 
            // Missing groups become empty strings and leave trailing spaces in the reversed text;
            // Trim removes them before the text is reversed back.
            return InvertString(String.Format("{0} {1} {2} {3}", value.Substring(0, Math.Min(3, value.Length)),
                                          value.Length > 3 ? value.Substring(3, Math.Min(3, value.Length - 3)) : string.Empty,
                                          value.Length > 6 ? value.Substring(6, Math.Min(3, value.Length - 6)) : string.Empty,
                                          value.Length > 9 ? value.Substring(9,value.Length-9) : string.Empty).Trim());
        }
    }

    /// <summary>
    /// Renders stored raw values for display and produces client-side input-rule literals. Parsing
    /// and formatting here use the calling thread's culture, while digit counts come from
    /// CultureHelper, which can read a different culture.
    /// </summary>
    public static class DataFormatHelper
    {
        [Obsolete("Deprecated method. Use MVCViewNumericBox instead.")]
        public static string Format(string value, MVCViewDataFormatEnum dataFormat, short? decimalDigits = null)
        {
            // Parse and ToString are called without a provider and so use the thread's current
            // culture. Invalid text throws FormatException, out-of-range numbers throw
            // OverflowException and null throws ArgumentNullException.
            switch (dataFormat)
            {
                case MVCViewDataFormatEnum.SHORT:
                    {
                        short val = short.Parse(value);
                        // "n0" adds group separators and no decimals, so "1234567" becomes
                        // "1,234,567" under a culture using ",".
                        return val.ToString("n0");
                    }
                case MVCViewDataFormatEnum.INTEGER:
                    {
                        int val = int.Parse(value);
                        return val.ToString("n0");
                    }
                case MVCViewDataFormatEnum.LONG:
                    {
                        long val = long.Parse(value);
                        return val.ToString("n0");
                    }
                case MVCViewDataFormatEnum.FLOAT:
                    {
                        float val = float.Parse(value);
                        return val.ToString(CultureHelper.GetCurrentFloatFormat(decimalDigits));
                    }
                case MVCViewDataFormatEnum.DOUBLE:
                    {
                        double val = double.Parse(value);
                        return val.ToString(CultureHelper.GetCurrentDoubleFormat(decimalDigits));
                    }
                case MVCViewDataFormatEnum.DECIMAL:
                    {
                        // Float plus AllowThousands accepts exponents and group separators, for
                        // example "1,234.5e2"; the other numeric branches use each type's default
                        // styles.
                        decimal val = decimal.Parse(value, NumberStyles.Float | NumberStyles.AllowThousands);
                        return val.ToString(CultureHelper.GetCurrentDecimalFormat(decimalDigits));
                    }
                case MVCViewDataFormatEnum.CURRENCY:
                    {
                        decimal val = decimal.Parse(value, NumberStyles.Float | NumberStyles.AllowThousands);
                        return val.ToString(CultureHelper.GetCurrentCurrencyFormat(decimalDigits));
                    }
                case MVCViewDataFormatEnum.DATE:
                    {
                        var dt = DateTime.Parse(value);
                        return dt.ToShortDateString();
                    }
                case MVCViewDataFormatEnum.TIME:
                    {
                        var dt = DateTime.Parse(value);
                        return dt.ToShortTimeString();
                    }
                case MVCViewDataFormatEnum.DATETIME:
                    {
                        // Default ToString gives the short date and long time of the thread
                        // culture.
                        return DateTime.Parse(value).ToString();
                    }
                case MVCViewDataFormatEnum.PHONE_NUMBER:
                    {
                        return CultureHelper.GetCurrentPhoneNumberFormat(value);
                    }
                default:
                    // Formats handled only by GetJQueryDataFormat, such as PCI or NUMERIC, end up
                    // here.
                    throw new ApplicationException("Invalid DataFormat specified");
            }
        }

        /// <summary>
        /// Encodes the text as ISO-8859-15, transcodes those bytes to UTF-8 and decodes them as
        /// UTF-8. The returned string therefore keeps only characters ISO-8859-15 can represent;
        /// others become the encoding's replacement character, "?" by default.
        /// </summary>
        public static string GetUTF8FromISO885915(string message)
        {
            System.Text.Encoding iso = System.Text.Encoding.GetEncoding("ISO-8859-15");
            System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
            byte[] utfBytes = iso.GetBytes(message);
            byte[] isoBytes = System.Text.Encoding.Convert(iso, utf8, utfBytes);

            return utf8.GetString(isoBytes);
        }

        /// <summary>
        /// Takes the opposite route with the same net effect: characters outside ISO-8859-15 are
        /// replaced during the conversion to ISO-8859-15 bytes.
        /// </summary>
        public static string GetISO885915FromUTF8(string message)
        {
            System.Text.Encoding iso = System.Text.Encoding.GetEncoding("ISO-8859-15");
            System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
            byte[] utfBytes = utf8.GetBytes(message);
            byte[] isoBytes = System.Text.Encoding.Convert(utf8, iso, utfBytes);

            return iso.GetString(isoBytes);
        }

        /// <summary>
        /// Returns an options object literal as JavaScript source text. Formats without a rule give
        /// an empty string, which callers must handle.
        /// </summary>
        internal static string GetJQueryDataFormat(MVCViewDataFormatEnum format)
        {
            switch (format)
            {
                case MVCViewDataFormatEnum.PHONE_NUMBER:
                    {                        
                        // Backslashes are escaped for C# and again for the JavaScript string, so
                        // the regex itself receives \d.
                        return "{ regex: '[\\\\d()\\+-]*' }";
                    }
                case MVCViewDataFormatEnum.PCI:
                    {
                        return "{ mask: '**-**-**[-***-******]', jitMasking: true, casing: 'upper', clearIncomplete: true }";
                    }
                case MVCViewDataFormatEnum.SGRPCI:
                    {
                        return "{ mask: '99-9_9', jitMasking: true, casing: 'upper', clearIncomplete: true }";
                    }
                case MVCViewDataFormatEnum.VALIDXMLTEXT:
                    {
                        return "{ regex: '[\\u0009\\u000A\\u000D\\u0020-\\uD7FF\\uE000-\\uFFFD]*' }";
                    }
                case MVCViewDataFormatEnum.WITHOUTSPECIALCHARS:
                    {
                        return "{ regex: '^[-a-zA-Z0-9-()]*$' }";
                    }
                case MVCViewDataFormatEnum.ALPHANUMERIC:
                    {
                        return "{ regex: '^[a-zA-Z0-9]*$' }";
                    }
                case MVCViewDataFormatEnum.NUMERIC:
                    {
                        return "{ regex: '^[0-9]*$' }";
                    }
                default:
                    {
                        return "";
                    }
            }
        }

    }
}
