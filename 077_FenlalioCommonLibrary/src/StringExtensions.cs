namespace Fenlalio.CommonLibrary
{
    /// <summary>
    /// Formatting, shortening and pattern matching of strings.
    /// </summary>
    public static class StringExtensions
    {
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// The first maxLength characters; shorter strings and null are returned as they are.
        /// </summary>
        public static string Truncate(this string value, int maxLength)
        {
            return Helpers.StringHelper.Truncate(value, maxLength);
        }

        /// <summary>
        /// SQL LIKE match, ignoring case: % stands for any run of characters and _ for one
        /// character. A null value or pattern never matches.
        /// </summary>
        public static bool Like(this string value, string pattern)
        {
            if (value == null || pattern == null)
            {
                return false;
            }
            string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(value, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }
    }
}
