/*
 * Static text utilities: truncation with or without a trailing ellipsis, accent stripping through
 * Unicode decomposition, whitelist filters that keep only digits, '.', '_' and the 'A' to 'z'
 * range, a numeric format-mask builder, and regex-based detection and removal of unwanted
 * characters. The two regex constants feed the Check and Remove method pairs. Each Remove method
 * first maps a few typographic characters to ASCII, then strips every regex match. Both ellipsis
 * methods build on Truncate, and XmlHelper builds its NCName conversion on Normalize.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class StringHelper
    {
        /// <summary>
        /// Matches one character at a time: any character other than tab, LF, CR, U+0020 to U+D7FF,
        /// U+E000 to U+FFFD and surrogate code units; a high surrogate not followed by a low one; a
        /// low surrogate not preceded by a high one; and U+007F or U+0010. A properly paired
        /// surrogate is therefore not matched, while a lone half is.
        /// </summary>
        public const string PATTERN_REGEX_SPECIAL_CHARACTERS = @"[^\x09\x0A\x0D\x20-\uD7FF\uE000-\uFFFD\uD800-\uDFFF]|[\uD800-\uDBFF](?![\uDC00-\uDFFF])|(?<![\uD800-\uDBFF])[\uDC00-\uDFFF]|[\x7F\x10]";
        /// <summary>
        /// Same alternatives as the pattern above plus runs of one or more '|' characters, so
        /// removal also deletes every pipe, e.g. "a||b" becomes "ab".
        /// </summary>
        public const string PATTERN_REGEX_SPECIAL_CHARACTERS_MODIFICATION_PURPOSE_AND_MODIFICATION_REJECTION_LOG = @"[^\x09\x0A\x0D\x20-\uD7FF\uE000-\uFFFD\uD800-\uDFFF]|[\uD800-\uDBFF](?![\uDC00-\uDFFF])|(?<![\uD800-\uDBFF])[\uDC00-\uDFFF]|[\x7F\x10]|[|]+";

        /// <summary>
        /// Returns the first maxLength characters; null and empty come back unchanged, and a string
        /// no longer than maxLength is returned as is. A negative maxLength on a longer string
        /// makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static string Truncate(string str, int maxLength)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            else
            {
                if (str.Length > maxLength)
                {
                    return str.Substring(0, maxLength);
                }
                else
                {
                    return str;
                }
            }
        }

        /// <summary>
        /// Keeps the total length at maxLength by cutting to maxLength - 3 and appending "...",
        /// e.g. "abcdefghij" with 8 gives "abcde...". A maxLength below 3 gives a negative cut
        /// length, which Truncate passes to Substring, and Substring throws.
        /// </summary>
        public static string TruncateWithEllipsis(string str, int maxLength)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            else
            {
                if (str.Length > maxLength)
                {
                    return string.Format("{0}...", Truncate(str, maxLength - 3));
                }
                else
                {
                    return str;
                }
            }
        }

        /// <summary>
        /// Like TruncateWithEllipsis but trims whitespace from both ends of the cut part, so the
        /// result can be shorter than maxLength: "ab   cdefgh" with 8 cuts to "ab   " and returns
        /// "ab...".
        /// </summary>
        public static string TruncateAndTrimWithEllipsis(string str, int maxLength)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            else
            {
                if (str.Length > maxLength)
                {
                    return string.Format("{0}...", Truncate(str, maxLength - 3).Trim());
                }
                else
                {
                    return str;
                }
            }
        }

        public static string Normalize(string str2Normalize)
        {
            // Delegates with capitalize false, so the result keeps the input's casing.
            return Normalize(str2Normalize, false);
        }

        /// <summary>
        /// Removes accents by decomposing to Unicode form D, where a letter like 'ã' becomes 'a'
        /// plus a combining tilde, then dropping every NonSpacingMark character, so "Ação" becomes
        /// "Acao". The result is left decomposed, not recomposed. Null or empty input throws
        /// ArgumentNullException.
        /// </summary>
        public static string Normalize(string str2Normalize, bool capitalize)
        {
            if (string.IsNullOrEmpty(str2Normalize))
            {
                throw new ArgumentNullException("str2Normalize");
            }

            if (capitalize)
            {
                // ToUpper uses the current culture, so the uppercase mapping can vary with the
                // thread's culture.
                str2Normalize = str2Normalize.ToUpper();
            }

            string normalizedString = str2Normalize.Normalize(NormalizationForm.FormD);
            StringBuilder stringBuilder = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++)
            {
                char c = normalizedString[i];
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Removes the special characters and addicional characters (' ' and '-') from a custom string
        /// </summary>
        /// <param name="str">The STR.</param>
        /// <returns></returns>
        public static string RemoveSpecialCharacters(string str)
        {
            // Keeps digits, '.', '_' and every character from 'A' to 'z'; that range also covers
            // '[', '\', ']', '^' and '`', which sit between the upper- and lowercase letters.
            // Accented letters and all other characters are dropped, and null input throws when
            // Length is read.
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < str.Length; i++)
            {
                if ((str[i] >= '0' && str[i] <= '9')
                    || (str[i] >= 'A' && str[i] <= 'z') || str[i] == '.' || str[i] == '_')
                {
                    sb.Append(str[i]);
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// Removes and replaces the special characters and addicional characters
        /// </summary>
        /// <param name="str">input string</param>
        /// <returns></returns>
        public static string RemoveAndReplaceSpecialCharacters(string str)
        {
            // Same filter as RemoveSpecialCharacters except that each space becomes '_' instead of
            // being dropped, e.g. "a b-c" gives "a_bc".
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < str.Length; i++)
            {
                if ((str[i] >= '0' && str[i] <= '9')
                    || (str[i] >= 'A' && str[i] <= 'z') || str[i] == '.' || str[i] == '_')
                {
                    sb.Append(str[i]);
                }
                else if (str[i] == ' ')
                {
                    sb.Append("_");
                }
            }

            return sb.ToString();
        }

        public static string GetMaskWithDecimalPlaces(int decimalPlaces)
        {
            // Builds a composite format string with group separators and exactly decimalPlaces
            // zero digits: 2 gives "{0:0,0.00}", which formats 1234.5 as "1,234.50" under a
            // culture using ',' and '.'. A negative count makes Append throw
            // ArgumentOutOfRangeException.
            StringBuilder stringBuilder = new StringBuilder("{0:0");

            stringBuilder.Append(',');
            stringBuilder.Append('0');
            stringBuilder.Append('.');
            stringBuilder.Append('0', decimalPlaces);
            stringBuilder.Append("}");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Checks if the string has special Characters (Unicode)
        /// </summary>
        /// <remarks>
        /// For more information about Unicode special characters: 
        /// http://en.wikipedia.org/wiki/Unicode
        /// http://en.wikipedia.org/wiki/List_of_Unicode_characters
        /// http://en.wikipedia.org/wiki/Unicode_control_characters
        /// </remarks>
        /// <param name="str">The STR.</param>
        /// <returns></returns>
        public static bool CheckSpecialCharactersCCE(string str)
        {
            // True when the pattern matches anywhere in the string; null input makes Regex.IsMatch
            // throw ArgumentNullException.
            return Regex.IsMatch(str, PATTERN_REGEX_SPECIAL_CHARACTERS);
        }

        /// <summary>
        /// Removes the special characters from the string before sending to CCE (BASE 16/r4)
        /// </summary>
        /// <remarks>
        /// For more information about Unicode special characters: 
        /// http://en.wikipedia.org/wiki/Unicode
        /// http://en.wikipedia.org/wiki/List_of_Unicode_characters
        /// http://en.wikipedia.org/wiki/Unicode_control_characters
        /// </remarks>
        /// <param name="str">The STR.</param>
        /// <returns></returns>
        public static string RemoveSpecialCharactersCCE(this string str)
        {
            // En dash and curly double quotes become their ASCII forms before the regex pass, and
            // the regex then deletes every match it finds.
            str = str.Replace("–", "-");
            str = str.Replace("“", @"""");
            str = str.Replace("”", @"""");
            str = Regex.Replace(str, PATTERN_REGEX_SPECIAL_CHARACTERS, "");

            return str;
        }

        public static bool CheckSpecialCharactersCCEInModificationPurposeAndModificationRejectionLog(string str)
        {
            // Same check as CheckSpecialCharactersCCE, but with the pattern that also flags '|'.
            return Regex.IsMatch(str, PATTERN_REGEX_SPECIAL_CHARACTERS_MODIFICATION_PURPOSE_AND_MODIFICATION_REJECTION_LOG);
        }

        public static string RemoveSpecialCharactersCCEInModificationPurposeAndModificationRejectionLog(string str)
        {
            // Same steps as RemoveSpecialCharactersCCE, but with the pattern that also deletes
            // every '|'.
            str = str.Replace("–", "-");
            str = str.Replace("“", @"""");
            str = str.Replace("”", @"""");
            str = Regex.Replace(str, PATTERN_REGEX_SPECIAL_CHARACTERS_MODIFICATION_PURPOSE_AND_MODIFICATION_REJECTION_LOG, "");

            return str;
        }

        public static string NormalizeStringBreakLines(this string str)
        {
            // CRLF is collapsed to LF first so the second Replace does not turn an existing "\r\n"
            // into "\r\r\n" where NewLine is CRLF. Afterwards every LF and CRLF is
            // Environment.NewLine, while a lone CR stays as it is.
            return str.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }
    }
}
