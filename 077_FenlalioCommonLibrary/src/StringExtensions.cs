namespace Fenlalio.CommonLibrary
{
    /// <summary>
    /// string.Format as an extension of the format text.
    /// </summary>
    public static class StringExtensions
    {
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
