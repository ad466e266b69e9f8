namespace Fenlalio.CommonLibrary.MvcBase.Core.Translation
{
    /// <summary>
    /// Default (English) screen texts by area and screen; the translated values are filled in on
    /// the client from each element's sentence code.
    /// </summary>
    public static class Translation
    {
        public static class Resources
        {
            public static class Common
            {
                public static class ContentItemManagement
                {
                    public const string btnSearchButtonHelpText = "Go";
                    public const string lnkCollapseFieldsText = "(Back to simple search)";
                    public const string lnkAdvancedSearchText = "(Advanced search)";
                }
            }
        }
    }
}
