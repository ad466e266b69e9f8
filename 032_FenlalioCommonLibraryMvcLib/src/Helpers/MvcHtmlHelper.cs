namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Web;

    /// <summary>
    /// Defines the <see cref="MvcHtmlHelper" />
    /// </summary>
    public static class MvcHtmlHelper
    {
        /// <summary>
        /// The NormalizeValue
        /// </summary>
        /// <param name="value">The value<see cref="string"/></param>
        /// <param name="mode">The mode<see cref="RenderValueMode"/></param>
        /// <returns>The <see cref="string"/></returns>
        public static string NormalizeValue(string value, RenderValueMode mode = RenderValueMode.None)
        {
            // Only HtmlDecode and HtmlEncode change the value; any other mode, including the
            // default None, returns the input as it is.
            if (mode == RenderValueMode.HtmlDecode)
            {
                // Decode comes first, so a value that is already encoded can be turned back into
                // plain text before it is shown.
                return HttpUtility.HtmlDecode(value);
            }
            else
            {
                if (mode == RenderValueMode.HtmlEncode)
                {
                    return HttpUtility.HtmlEncode(value);
                }
                else
                {
                    return value;
                }
            }
        }
    }
}
