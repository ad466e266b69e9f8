namespace Fenlalio.CommonLibrary.MvcBase.Common.Constants
{
    /// <summary>
    /// Separators used when building controller hyperlinks: "?" opens the query string, "&amp;"
    /// joins each later parameter.
    /// </summary>
    public static class Constants
    {
        public const char QuestionMarkChar = '?';
        public const char AmpersandChar = '&';
    }
}
