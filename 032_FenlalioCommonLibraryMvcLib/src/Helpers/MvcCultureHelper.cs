using System.Globalization;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    /// <summary>
    /// The culture of the current request and the patterns that format values in it; the
    /// cultures themselves come from CultureHelper.
    /// </summary>
    public static class MvcCultureHelper
    {
        /// <summary>
        /// The current user's culture, or the thread's culture when the user has none.
        /// </summary>
        public static CultureInfo Current
        {
            get { return CultureHelper.Current; }
        }

        /// <summary>
        /// The current user's language, or en-US when the user has none.
        /// </summary>
        public static CultureInfo CurrentLanguage
        {
            get { return CultureHelper.CurrentLanguage; }
        }

        /// <summary>
        /// The codes of the horizontal language scopes loaded with LoadScopes.
        /// </summary>
        public static string[] ScopeCodes
        {
            get { return CultureHelper.ScopeCodes; }
        }

        public static void LoadScopes(string[] scopes)
        {
            CultureHelper.LoadScopes(scopes);
        }

        /// <summary>
        /// Short date and short time of the current culture, for example "M/d/yyyy h:mm tt".
        /// </summary>
        public static string GetDateTimePattern()
        {
            return CultureHelper.GetDateTimePattern(Current);
        }

        /// <summary>
        /// Short date and long time of the current culture, for example "M/d/yyyy h:mm:ss tt".
        /// </summary>
        public static string GetDateLongTimePattern()
        {
            return CommonCultureHelper.GetDateLongTimePattern(Current);
        }

        /// <summary>
        /// Short date of the current culture.
        /// </summary>
        public static string GetDatePattern()
        {
            return CultureHelper.GetDatePattern(Current);
        }

        /// <summary>
        /// Number format with the current culture's currency decimal digits, for example "n2".
        /// </summary>
        public static string GetCurrencyFormat()
        {
            return CultureHelper.GetCurrentCurrencyFormat();
        }
    }
}
