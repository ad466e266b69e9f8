namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    using System.Globalization;

    /// <summary>
    /// Resource texts looked up by key and culture. The repository holds no resources for these
    /// keys, so a lookup gives the key itself, as missing sentences do elsewhere.
    /// </summary>
    public static partial class ResourceRetriever
    {
        public static string GetResource(string key, CultureInfo culture)
        {
            return key;
        }

        public static partial class Keys
        {
            public const string _lkpAvailableTranslation__TranslatorManagement__Core__SentenceManagement = "_lkpAvailableTranslation__TranslatorManagement__Core__SentenceManagement";
            public const string _txtAvailableTranslationText__TranslatorManagement__Core__SentenceManagement = "_txtAvailableTranslationText__TranslatorManagement__Core__SentenceManagement";
            public const string _btnAvailableTranslationButtonTitle__TranslatorManagement__Core__SentenceManagement = "_btnAvailableTranslationButtonTitle__TranslatorManagement__Core__SentenceManagement";
        }
    }
}
