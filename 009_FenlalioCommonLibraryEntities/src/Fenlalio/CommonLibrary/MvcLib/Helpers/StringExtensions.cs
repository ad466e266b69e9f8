/*
 * String helpers that trim control characters and whitespace, and turn line breaks, tabs and
 * spaces into HTML markup for display.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class StringExtensions
    {
        public static string TrimWhiteSpace(this string str)
        {
            if (str == null)
            {
                return null;
            }

            char[] charsToTrim = { '\r', '\n', '\f', '\t', '\v' };

            // Control characters are trimmed first, then the plain Trim removes the remaining
            // whitespace, so " \tab\n" becomes "ab".
            return str.Trim(charsToTrim).Trim();
        }

        public static string FixLineBreakForWeb(this string str)
        {
            // Only the exact Environment.NewLine sequence is replaced, so a lone "\n" stays where
            // the newline is "\r\n".
            return str.Replace(System.Environment.NewLine, "<br/>");
        }

        public static string FixTabsForWeb(this string str)
        {
            return str.Replace("\t", "&nbsp;&nbsp;&nbsp;&nbsp;");
        }

        public static string FixSpaceForWeb(this string str)
        {
            return str.Replace(" ", "&nbsp;");
        }
    }
}
