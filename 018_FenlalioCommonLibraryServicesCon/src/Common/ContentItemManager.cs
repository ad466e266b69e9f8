/*
 * Reads localized strings from the shared ContentZoneCache singleton and adds, reads or removes
 * marketplace content items in it. Ordinary lookups take their language from the calling thread's
 * UI culture; the marketplace calls do not set it.
 */
using System.Threading;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    public static class ContentItemManager
    {
        public static string lastLanguage = "";
        /// <summary>
        /// Only GetContentItemValue takes this lock; the marketplace methods reach the cache
        /// without it.
        /// </summary>
        private static readonly object languageLock = new object();
        public static string GetContentItemValue(string code)
        {
            // Both language settings are overwritten from the calling thread's UI culture before
            // each lookup. The settings and the lookup are done together under one lock.
            lock (languageLock)
            {
                ContentZoneCache.Instance.Language = Thread.CurrentThread.CurrentUICulture.Name;
                // For an en-GB culture, Name gives en-GB and TwoLetterISOLanguageName gives en.
                ContentZoneCache.Instance.LanguageTwoLetters = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
                return ContentZoneCache.Instance.Get(code);
            }
        }

        public static string GetMarketplaceContentItem(string code)
        {
            return ContentZoneCache.Instance.GetForMarketplaceContentItemTemp(code);
        }

        public static void AddMarketplaceContentItem(string code, string content, string language)
        {
            // The language argument is only recorded here; the cache's Add receives just the code
            // and the content.
            ContentItemManager.lastLanguage = language;
            ContentZoneCache.Instance.Add(code, content);            
        }

        public static void RemoveMarketplaceContentItem(string code)
        {
            ContentZoneCache.Instance.RemoveForMarketplaceContentItem(code);
        }
    }
}
