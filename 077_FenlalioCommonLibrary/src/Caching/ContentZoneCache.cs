/*
 * Keeps one shared cache that maps content item keys to text in the current language, where a key
 * is a code alone or "code|suffix". AddInternal produces the value for a key. Three fixed codes
 * return an empty string without any call; any other code is fetched from a service client through
 * a request type resolved at run time. The reply's language variants are then chosen in order:
 * exact Language, then LanguageTwoLetters, then the reply's default language.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Caching
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This class represents a cache for storing content item's text in various languages.
    /// </summary>
    public class ContentZoneCache : Cache<string, string>
    {
        /// <summary>
        /// The one and only instance of the ContentZoneCache.
        /// </summary>
        private static ContentZoneCache _instance = new ContentZoneCache();

        /// <summary>
        /// Separator for cache key.
        /// </summary>
        private static string KEY_SEPARATOR = "|";

        /// <summary>
        /// Format for cache key: code|languge.
        /// </summary>
        public static string KEY_FORMAT = "{0}|{1}";

        /// <summary>
        /// Gives the single instance created when the class is first initialized.
        /// </summary>
        public static ContentZoneCache Instance
        {
            get
            {
                return _instance;
            }
        }

        protected override string AddInternal(string keyInside)
        {
            try
            {
                string localKeyInside;
                // "ABOUT|en" splits into two parts, so "ABOUT" becomes the code; "ABOUT" or
                // "A|B|C" keep the whole key. The part after the separator is never sent to the
                // service, and the language match below uses Language instead.
                if (keyInside.Split(new string[] { KEY_SEPARATOR }, StringSplitOptions.None).Length == 2)
                {
                    localKeyInside = keyInside.Split(new string[] { KEY_SEPARATOR }, StringSplitOptions.None)[0];
                }
                else
                {
                    localKeyInside = keyInside;
                }
                // The three store codes get an empty string, and no service call is made.
                if (IsStoreContentZone(localKeyInside))
                {
                    if (localKeyInside == "HTMLCONTENTZONE" || localKeyInside == "WIDGET_HIW" || localKeyInside == "WORKAREAFenlalioSkin1")
                        return string.Empty;
                    return string.Empty;
                }
                using (dynamic client = Utils.CreateServiceClient(Utils.CommonServiceClientType))
                {
                    // If the contracts assembly can't be loaded, Type.GetType returns null,
                    // CreateInstance then throws, and the catch block handles it.
                    Type requestType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeRequestMessage, Fenlalio.CommonLibrary.Services.Contracts");
                    dynamic request = Activator.CreateInstance(requestType, new object[] { Utils.GetUserContext(true) });
                    request.ContentItemCode = localKeyInside;
                    dynamic response = client.GetContentItemByCode(request);
                    // A missing reply at any level gives null, unlike the empty string returned on
                    // error.
                    if (response == null || response.QueryResult == null || response.QueryResult.HTMLCode == null)
                    {
                        return null;
                    }
                    string defaultValue = null;
                    string secondValue = null;
                    // An exact Language match returns at once; otherwise the last two-letter match
                    // and the last default-language match are kept. For example, with Language
                    // "de-DE" and variants "en" (the default) and "de", "de" is returned.
                    foreach (MultiLanguageDataContractValue<string> contentZone in response.QueryResult.HTMLCode)
                    {
                        if (contentZone != null)
                        {
                            if (contentZone.Language == Language)
                            {
                                return contentZone.Value;
                            }
                            if (contentZone.Language == LanguageTwoLetters)
                            {
                                secondValue = contentZone.Value;
                            }
                            if (contentZone.Language == response.QueryResult.HTMLCode.DefaultLanguage)
                            {
                                defaultValue = contentZone.Value;
                            }
                        }
                    }
                    // An empty two-letter value falls back to the default value, which may itself
                    // be null.
                    if (!String.IsNullOrEmpty(secondValue))
                    {
                        return secondValue;
                    }
                    else
                    {
                        return defaultValue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the full key, including any suffix.
                LogHelper.Instance.Error(String.Format("Error while calling GetContentItemByCode() with code: {0}. Error: {1}", keyInside, ex.GetAllMessagesAndStackTrace()));
            }
            // Reached only after an exception.
            return String.Empty;
        }

        /// <summary>
        /// Checks if content zone can be loaded from Store Uri, or.
        /// </summary>
        /// <param name="code">Content zone code.</param>
        /// <returns>True if content zone can be loaded from Sotre Uri.</returns>
        private static bool IsStoreContentZone(string code)
        {
            // string.Equals(string) is ordinal and case-sensitive, so "htmlcontentzone" doesn't
            // match, and a null code throws.
            if (code.Equals("HTMLCONTENTZONE"))
            {
                return true;
            }
            if (code.Equals("WIDGET_HIW"))
            {
                return true;
            }
            if (code.Equals("WORKAREAFenlalioSkin1"))
            {
                return true;
            }
            return false;
        }

        public override Dictionary<string, string> GetFullInfo()
        {
            return GetAll();
        }

        /// <summary>
        /// Removes by the exact key, so "CODE" and "CODE|en" are separate entries.
        /// </summary>
        public override void RemoveSingleEntry(string key)
        {
            this.Remove(key);
        }
    }
}
