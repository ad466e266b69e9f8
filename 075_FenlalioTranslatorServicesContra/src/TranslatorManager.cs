/*
 * Keeps translated sentences in memory, with one SentenceCache per language key, and also holds a
 * second cache of active vertical languages. WarmUp pages all sentences and then all sentence
 * values from CoreServiceClient, groups the values by sentence, and asks the service for the codes
 * of the languages it saw. It then fills each language's cache by following every sentence's
 * fallback chain until a non-empty value in that language turns up. The static lookup helpers
 * build a key from a language code and a scope code and go through the Instance singleton; some of
 * them fall back to a default on a miss. ClearCache resets the warm-up flag and reloads languages
 * and scopes, and lockObject serializes singleton creation, WarmUp and CleanCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// This class stores temporarily an application's translated sentences that an application will need.
    /// </summary>
    public class TranslatorManager : Cache<string, SentenceCache>
    {
        #region Constants

        /// <summary>
        /// Splits a RemoveSingleEntry key into language and entry parts: "en!greeting" gives
        /// language "en" and entry "greeting". Any parts after a second "!" are ignored.
        /// </summary>
        public const string LANGUAGE_CODE_SEPARATOR = "!";
        /// <summary>
        /// Joins the language and scope codes with nothing between them: "en" and "US" give "enUS",
        /// and a null scope gives just "en".
        /// </summary>
        public const string TRANSLATOR_CACHE_KEY_TEMPLATE = "{0}{1}";

        #endregion

        #region Members

        /// <summary>
        /// Created lazily on the first read of Instance and shared by every static helper.
        /// </summary>
        static TranslatorManager _instance;

        /// <summary>
        /// Gets single instance of this cached manager
        /// </summary>
        public static TranslatorManager Instance
        {
            get
            {
                // Double-checked locking. The outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both passed the outer test from
                // building two instances.
                if (_instance == null)
                {
                    lock (lockObject)
                    {
                        if (_instance == null)
                        {
                            //if not, create it
                            _instance = new TranslatorManager();
                        }
                    }
                }

                return _instance;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The same lock guards singleton creation, WarmUp and CleanCache, so a warm-up and a clean
        /// never overlap. It must be initialized before Instance is first read.
        /// </summary>
        private static object lockObject = new object();
        /// <summary>
        /// Set true only at the end of a complete WarmUp and reset by ClearCache. If WarmUp throws
        /// partway, the flag stays false and the next call starts over.
        /// </summary>
        static bool warmupDone = false;

        /// <summary>
        /// Hidden class constructor.
        /// </summary>
        TranslatorManager() : base()
        {
        }

        /// <summary>
        /// Adds the key to dictionary
        /// </summary>
        /// <param name="key">Value to add</param>
        /// <returns></returns>
        protected override SentenceCache AddInternal(string key)
        {
            // The SentenceCache is given the lowercased key, matching the lowercasing that Get
            // applies to its keys.
            return new SentenceCache(key.ToLower());
        }

        /// <summary>
        /// Warms up the cache by fecthing all language-dependent strings.
        /// </summary>
        public override void WarmUp()
        {
            // The whole warm-up runs under the lock, so a concurrent caller waits, then finds
            // warmupDone set and returns without reloading.
            lock (lockObject)
            {

                if (!warmupDone)
                {
                    // Distinct language ids, collected only from sentence values. A language with
                    // no values is never requested and gets no cache. List.Contains is linear, so
                    // each check costs the number of languages seen so far.
                    List<long> languages = new List<long>();

                    // Paging cursor. With a chunk size of N, the first request asks for 1..N and
                    // the next for N+1..2N. The cursor advances by N whatever the number of rows
                    // returned.
                    bool isNext = true;
                    long i = 0;
                    Dictionary<long, GetSentenceDataForCacheQueryResultSetDataContract> sentenceCache = new Dictionary<long, GetSentenceDataForCacheQueryResultSetDataContract>();

                    GetSentenceDataForCacheRequestMessage request = null;
                    GetSentenceDataForCacheResponseMessage response = null;
                    while (isNext)
                    {
                        // A fresh client is opened and disposed for every page.
                        using (CoreServiceClient core = new CoreServiceClient())
                        {
                            request = new GetSentenceDataForCacheRequestMessage(UserContext.CurrentUserContext);
                            request.StartIdx = i + 1;
                            request.EndIdx = i + SentenceCache.ChunkSize;

                            response = core.GetSentenceDataForCache(request);
                            i += SentenceCache.ChunkSize;
                        }
                        // Paging stops when the server reports no more entities, or when the
                        // response, its result or its items are null. A null response ends the
                        // pass silently with whatever was gathered so far.
                        if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                        {
                            isNext = response.QueryResult.HasMoreEntities;
                            foreach (GetSentenceDataForCacheQueryResultSetDataContract sentence in response.QueryResult.Items)
                            {
                                // Dictionary.Add throws on a duplicate Id, for example if two
                                // pages overlap. That aborts the warm-up and leaves warmupDone
                                // false.
                                sentenceCache.Add(sentence.Id, sentence);
                            }
                        }
                        else
                        {
                            isNext = false;
                        }
                    }

                    // Resets the cursor so the second pass, over sentence values, starts again at
                    // index 1.
                    isNext = true;
                    i = 0;
                    Dictionary<long, List<GetSentenceValueDataForCacheQueryResultSetDataContract>> sentenceValueCache = new Dictionary<long, List<GetSentenceValueDataForCacheQueryResultSetDataContract>>();

                    GetSentenceValueDataForCacheRequestMessage request2 = null;
                    GetSentenceValueDataForCacheResponseMessage response2 = null;
                    while (isNext)
                    {
                        using (CoreServiceClient core = new CoreServiceClient())
                        {
                            request2 = new GetSentenceValueDataForCacheRequestMessage(UserContext.CurrentUserContext);
                            request2.StartIdx = i + 1;
                            request2.EndIdx = i + SentenceCache.ChunkSize;

                            response2 = core.GetSentenceValueDataForCache(request2);
                            i += SentenceCache.ChunkSize;
                        }
                        if (response2 != null && response2.QueryResult != null && response2.QueryResult.Items != null)
                        {
                            isNext = response2.QueryResult.HasMoreEntities;
                            foreach (GetSentenceValueDataForCacheQueryResultSetDataContract sentence in response2.QueryResult.Items)
                            {
                                // Each list holds one sentence's values across languages, keyed by
                                // SentenceId, so a sentence's value for a given language can be
                                // found later.
                                if (!sentenceValueCache.ContainsKey(sentence.SentenceId))
                                {
                                    sentenceValueCache.Add(sentence.SentenceId, new List<GetSentenceValueDataForCacheQueryResultSetDataContract>());
                                }

                                if (!languages.Contains(sentence.LanguageId))
                                {
                                        languages.Add(sentence.LanguageId);
                                }

                                sentenceValueCache[sentence.SentenceId].Add(sentence);
                            }
                        }
                        else
                        {
                            isNext = false;
                        }
                    }

                    GetVerticalCodesByLanguageIdsRequestMessage request3 = new GetVerticalCodesByLanguageIdsRequestMessage(UserContext.CurrentUserContext);
                    request3.IdList = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(languages);

                    GetVerticalCodesByLanguageIdsResponseMessage response3 = null;

                    using (CoreServiceClient core3 = new CoreServiceClient())
                    {
                        response3 = core3.GetVerticalCodesByLanguageIds(request3);
                    }

                    // Per-language caches are built only when the language query returns rows.
                    // Otherwise warmupDone is still set and the cache stays empty until it is
                    // cleared.
                    if (response3.QueryResult != null && response3.QueryResult.Count > 0)
                    {
                        foreach (GetVerticalCodesByLanguageIdsQueryResultSetDataContract lang in response3.QueryResult.Items)
                        {
                            // Keyed by the bare language code with no scope, which is the same key
                            // GetKey(languageCode, null) produces.
                            Add(lang.Code, new SentenceCache(lang.Code));

                            SentenceCache langCache = Get(lang.Code);

                            // Every sentence is tried in every language, so the work grows with
                            // sentences × languages × fallback-chain length.
                            foreach (long sentenceId in sentenceCache.Keys)
                            {
                                GetSentenceDataForCacheQueryResultSetDataContract sentenceData = sentenceCache[sentenceId];

                                // Example: sentence A has no value in this language and
                                // FallBackSentence B, while B has "Hello". The entry is stored
                                // under A's Code as "Hello:" followed by B's SentenceType, because
                                // the type comes from the sentence in the chain that matched.
                                while (sentenceData != null)
                                {
                                    if (sentenceValueCache.ContainsKey(sentenceData.Id))
                                    {
                                        List<GetSentenceValueDataForCacheQueryResultSetDataContract> valuesData = sentenceValueCache[sentenceData.Id];
                                        // Find returns the first value for this language in page
                                        // order. Any later values for the same sentence and
                                        // language are ignored.
                                        GetSentenceValueDataForCacheQueryResultSetDataContract sentenceValueData = valuesData.Find(o => o.LanguageId == lang.Id);

                                        // An empty value counts as missing, so the walk moves on
                                        // to the fallback sentence.
                                        if (sentenceValueData != null && !String.IsNullOrEmpty(sentenceValueData.Value))
                                        {
                                            langCache.Add(sentenceCache[sentenceId].Code, String.Format("{0}:{1}", sentenceValueData.Value, sentenceData.SentenceType));
                                            break;
                                        }
                                    }
                                    // A FallBackSentence id that is not present in sentenceCache
                                    // ends the chain. A
                                    // chain that loops back on itself never ends unless some
                                    // sentence in the loop has a value.
                                    GetSentenceDataForCacheQueryResultSetDataContract fallBackData;
                                    // TryGetValue sets fallBackData to null when the id is absent,
                                    // and that null ends the while loop.
                                    sentenceCache.TryGetValue(sentenceData.FallBackSentence, out fallBackData);
                                    sentenceData = fallBackData;
                                }
                            }

                        }
                    }
                    // Marked done even when no language caches were built, so later WarmUp calls
                    // do nothing until ClearCache resets the flag.
                    warmupDone = true;
                }
            }
        }

        /// <summary>
        /// Removes a single internals cache entry.
        /// </summary>
        /// <param name="key"></param>
        public override void RemoveSingleEntry(string key)
        {
            // "en!greeting" removes only the "greeting" entry from the "en" language cache, while
            // a key without "!" drops the whole language cache. A key starting with "!" has an
            // empty language part and removes nothing.
            if (key.Contains(LANGUAGE_CODE_SEPARATOR))
            {
                string [] keys = key.Split(LANGUAGE_CODE_SEPARATOR.ToCharArray());
                string languageCode = keys[0];
                string sentencecacheKey = keys[1];
                if (!String.IsNullOrEmpty(languageCode))
                {
                    Get(languageCode).RemoveSingleEntry(sentencecacheKey);
                }
            }
            else
            {
                Remove(key);
            }
        }

        /// <summary>
        /// Gets key.
        /// </summary>
        /// <param name="languageCode"></param>
        /// <returns></returns>
        static string GetKey(string languageCode, string scopeCode, string sentenceCacheItemKey)
        {
            // Example: "en", "US" and "k" give "enUS#k".
            return languageCode + scopeCode + "#" + sentenceCacheItemKey;
        }

        static string GetKey(string languageCode, string scopeCode)
        {
            return string.Format(TRANSLATOR_CACHE_KEY_TEMPLATE, languageCode, scopeCode);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads the cache for an explicitly given language and scope and returns whatever
        /// SentenceCache.Get gives, with no default and no seeding of the cache.
        /// </summary>
        public static string GetSpecificSentenceValue(string sentenceCode, string languageCode, SentenceTypeDataContract type, string scopeCode)
        {
            IRequestCaller caller = Utils.GetCurrentUserContext();
            string cacheKey = GetKey(languageCode, scopeCode);
            SentenceCache cache = TranslatorManager.Instance.Get(cacheKey);

            string sentence = cache.Get(sentenceCode, type);
            return sentence;
        }

        public static string GetSpecificSentenceValue(string sentenceCode, string languageCode, SentenceTypeDataContract type, string scopeCode, string sentenceDefaultValue)
        {
            IRequestCaller caller = Utils.GetCurrentUserContext();
            string cacheKey = GetKey(languageCode, scopeCode);
            SentenceCache cache = TranslatorManager.Instance.Get(cacheKey);

            string sentence = cache.Get(sentenceCode, type);
            // Both null and empty count as a miss here, unlike GetSentenceValue, where only null
            // does.
            if (String.IsNullOrEmpty(sentence))
            {
                return sentenceDefaultValue;
            }
            else
            {
                return sentence;
            }
        }

        /// <summary>
        /// Gets a sentence translated 
        /// </summary>
        /// <param name="sentenceCode"></param>
        /// <returns></returns>
        public static string GetSentenceValue(string sentenceCode, SentenceTypeDataContract type)
        {
            return GetSentenceValue(sentenceCode, type, null);
        }

        /// <summary>
        /// Gets a sentence translated 
        /// </summary>
        /// <param name="sentenceCode"></param>
        /// <returns></returns>
        public static string GetSentenceValue(string sentenceCode, SentenceTypeDataContract type, string defaultSentence)
        {
            IRequestCaller caller = Fenlalio.CommonLibrary.Common.Utils.GetCurrentUserContext();
            // The language and horizontal language codes come from the current user context. For
            // example, "en" and "us" give the key "enus".
            string cacheKey = GetKey(caller.GetLanguageCode(), caller.GetHorizontalLanguageCode());

            SentenceCache cache = TranslatorManager.Instance.Get(cacheKey);

            string sentence = cache.Get(sentenceCode, type);
            // Only null is a miss, so an empty cached sentence is returned as it is. On a miss
            // with a default, the default is written into the cache, so later calls hit without
            // it.
            if (sentence == null)
            {
                if (defaultSentence != null)
                {
                    String key = SentenceCache.GetKey(sentenceCode, type);
                    cache.Add(key, defaultSentence);
                }
            }
            return sentence != null ? sentence : defaultSentence;
        }

        public static string GetFormatedSentenceValue(string sentenceCode, SentenceTypeDataContract type, params object[] sentenceArgs)
        {
            // Passes a null default, so a missing sentence yields an empty string.
            return GetFormatedSentenceValue(sentenceCode, null, type, false, sentenceArgs);
        }

        public static string GetFormatedSentenceValue(string sentenceCode, string defualtSentence, SentenceTypeDataContract type, params object[] sentenceArgs)
        {
            return GetFormatedSentenceValue(sentenceCode, defualtSentence, type, true, sentenceArgs);
        }

        public static string GetFormatedSentenceValue(string sentenceCode, string defaultSentence, SentenceTypeDataContract type, bool formatDefault, params object[] sentenceArgs)
        {
            string strGet = string.Empty;
            // The lookup passes no default, so a miss here never seeds the cache.
            string sentence = GetSentenceValue(sentenceCode, type);
            if (!String.IsNullOrEmpty(sentence))
            {
                // Example: "Hi {0}" with args "Ann" gives "Hi Ann". A params call with no
                // arguments passes an empty array, not null, so a sentence containing placeholders
                // then makes string.Format throw FormatException.
                strGet = sentenceArgs != null ? string.Format(sentence, sentenceArgs) : sentence;
            }
            else if (!String.IsNullOrEmpty(defaultSentence))
            {
                strGet = formatDefault && sentenceArgs != null ? string.Format(defaultSentence, sentenceArgs) : defaultSentence;
            }
            // Empty string when neither the sentence nor the default is non-empty.
            return strGet;
        }

        /// <summary>
        /// Gets a SentenceCache for a specific language and scope.
        /// </summary>
        /// <returns></returns>
        public SentenceCache Get(string languageCode, string scopeCode)
        {
            string cacheKey = GetKey(languageCode, scopeCode);

            // Goes through the singleton rather than this instance, so any TranslatorManager
            // reference reads the shared cache.
            return Instance.Get(cacheKey);
        }

        /// <summary>
        /// Gets a SentenceCache for a specific language.
        /// </summary>
        /// <returns></returns>
        public override SentenceCache Get(string key)
        {
            // Lowercases every key, so "EN" and "en" reach the same entry.
            return base.Get(key.ToLower());
        }

        public static void FillCacheByApplication(String application, String languageCode, string scopeCode = null)
        {
           
        }

        public static void FillCacheWithCommonValues(String languageCode, string scopeCode = null)
        {
            
        }

        public static bool IsLanguageInCache(String languageCode, string scopeCode = null)
        {
            return true;
        }

        public static void InsertSentence(string code, SentenceTypeDataContract sentenceType, string value)
        {
            InsertSentence(code, sentenceType, value, UserContext.CurrentUserContext.CurrentLanguage, UserContext.CurrentUserContext.CurrentScope);
        }

        public static void InsertSentence(string code, SentenceTypeDataContract sentenceType, string value, string languageCode, string scopeCode)
        {
            // When the setting is off, the call does nothing at all, including the null checks
            // below.
            if (Fenlalio.CommonLibrary.Common.CommonSettings.RunTranslator)
            {
                using (CoreServiceClient client = new CoreServiceClient())
                {
                    // The check runs after the client is created, and ArgumentNullException is
                    // thrown without naming the parameter.
                    if (String.IsNullOrEmpty(code) || value == null)
                    {
                        throw new ArgumentNullException();
                    }

                    InsertSentenceRequestMessage request = new InsertSentenceRequestMessage(Utils.GetCurrentUserContext());
                    request.LanguageCode = languageCode;
                    request.SentenceCode = code;
                    request.SentenceType = sentenceType;
                    request.SentenceValue = value;
                    request.SentenceGroupCode = "Dynamic";
                    client.InsertSentence(request);

                    // The local cache is updated only after the service call returns. If
                    // InsertSentence throws, the cache is left unchanged.
                    string cacheKey = GetKey(languageCode, scopeCode);
                    SentenceCache cache = Instance.Get(cacheKey);
                    String key = SentenceCache.GetKey(code, sentenceType);
                    cache.Add(key, value);
                }
            }
        }

        public static string GetValueFromCache(String sentenceCode, String languageCode, SentenceTypeDataContract sentenceType)
        {
            // A null scope makes the key the bare language code, which matches the keys WarmUp
            // creates.
            return GetSpecificSentenceValue(sentenceCode, languageCode, sentenceType, null);
        }

        public override void ClearCache()
        {
            // The flag is reset first so the next WarmUp rebuilds. VerticalLanguageCache then
            // refills itself from the service before the allowed languages are reloaded from it,
            // and the scopes are reloaded last from HorizontalLanguageCache.
            warmupDone = false;
            base.ClearCache();
            VerticalLanguageCache.Instance.ClearCache();
            CommonCultureHelper.ClearAllowedLanguages();
            LoadLanguages(Fenlalio.CommonLibrary.Common.CommonSettings.RunTranslator);

            HorizontalLanguageCache.Instance.ClearCache();
            LoadScopes(Fenlalio.CommonLibrary.Common.CommonSettings.RunTranslator);
        }

        public static void CleanCache()
        {
            lock (lockObject)
            {
                // Runs ClearCache under the shared lock, so it cannot interleave with WarmUp.
                // LoadLanguages then runs a second time, after the call inside ClearCache.
                Instance.ClearCache();
                LoadLanguages(Fenlalio.CommonLibrary.Common.CommonSettings.RunTranslator);
            }
        }

        public static object CountCachedValues(String masterLanguageCode)
        {
            long cnt = 0;

            // Sums the Count of every language cache and returns the total as a boxed long.
            foreach (KeyValuePair<string, SentenceCache> pair in Instance.GetAll())
            {
                cnt += pair.Value.Count;
            }

            return cnt;
        }

        public static void LoadLanguages(bool runTranslator)
        {
            if (runTranslator)
                CommonCultureHelper.LoadAllowedLanguages(VerticalLanguageCache.Instance.GetAllowedLanguages());
        }

        public static void LoadScopes(bool runTranslator)
        {
            if (runTranslator)
                MvcCultureHelper.LoadScopes(HorizontalLanguageCache.Instance.GetAllScopes().Keys.ToArray());
        }

        public static string GetFallBackLanguage(string languageCode)
        {
            if (languageCode != null)
            {
                using (CoreServiceClient client = new CoreServiceClient())
                {
                    GetFallBackLanguageRequestMessage request = new GetFallBackLanguageRequestMessage(Utils.GetCurrentUserContext());
                    request.LanguageCode = languageCode;

                    GetFallBackLanguageResponseMessage response = client.GetFallBackLanguage(request);
                    // Returns the fallback language's code, or null when the input is null or the
                    // service names no fallback.
                    if (response.FallBackLanguage != null)
                    {
                        return response.FallBackLanguage.Code;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets a dictonary for the cacheItemKey as the key and string value of the cache item with cacheItemKey
        /// </summary>
        public override Dictionary<string, string> GetFullInfo()
        {
            var result = new Dictionary<string, string>();

            var allCached = GetAll();
            foreach (var key in allCached.Keys)
            {
                // One line per cached key, for example "Count: 12, CacheMiss: 3, CacheHit:40".
                result.Add(key, string.Format("Count: {0}, CacheMiss: {1}, CacheHit:{2}", allCached[key].Count, allCached[key].CacheMiss, allCached[key].CacheHit));
            }

            return result;
        }

        #endregion
    }


    /// <summary>
    /// Caches active vertical language records keyed by code and fills itself from the service when
    /// it is built and again on every clear.
    /// </summary>
    public class VerticalLanguageCache : Fenlalio.CommonLibrary.Caching.Cache<string, GetVerticalLanguagesQueryResultSetDataContract>
    {
        #region Members

        static VerticalLanguageCache _instance;
        public static VerticalLanguageCache Instance
        {
            get
            {
                // Built on first access. Because the constructor calls WarmUp, that first access
                // makes a service call.
                if (_instance == null)
                {
                    //if not, create it
                    _instance = new VerticalLanguageCache();
                }
                return _instance;
            }
        }
        #endregion

        #region Class Methods 
        VerticalLanguageCache() : base()
        {
            WarmUp();
        }

        /// <summary>
        /// On a key, requests the active languages with that code under the default user context.
        /// Every returned row is added under its own code, and the last row is returned, or null
        /// when there are none.
        /// </summary>
        protected override GetVerticalLanguagesQueryResultSetDataContract AddInternal(string key)
        {
            GetVerticalLanguagesQueryResultSetDataContract response = null;
            //get from db
            GetVerticalLanguagesRequestMessage request = new GetVerticalLanguagesRequestMessage(CommonLibrary.Common.Utils.GetDefaultUserContext());
            request.BaseState = CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            request.Code = key;

            GetVerticalLanguagesResponseMessage responseMessage = null;
            using (CoreServiceClient client = new CoreServiceClient())
            {
                responseMessage = client.GetVerticalLanguages(request);
                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Count > 0)
                {
                    foreach (GetVerticalLanguagesQueryResultSetDataContract res in responseMessage.QueryResult.Items)
                    {
                        Add(res.Code, res);
                        response = res;
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// Gets a dictonary for the cacheItemKey as the key and string value of the cache item with cacheItemKey
        /// </summary>
        public override Dictionary<string, string> GetFullInfo()
        {
            var result = new Dictionary<string, string>();

            var allCached = GetAll();
            foreach (var key in allCached.Keys)
            {
                result.Add(key, string.Format("Code: {0}, Name: {1}", allCached[key].Code, allCached[key].Name));
            }

            return result;
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }

        /// <summary>
        /// Loads every active language, not one code, adding each under its Code.
        /// </summary>
        public override void WarmUp()
        {
            GetVerticalLanguagesRequestMessage request = new GetVerticalLanguagesRequestMessage(Utils.GetDefaultUserContext());
            request.BaseState = CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            GetVerticalLanguagesResponseMessage responseMessage = null;
            using (CoreServiceClient client = new CoreServiceClient())
            {
                responseMessage = client.GetVerticalLanguages(request);
                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Count > 0)
                {
                    foreach (GetVerticalLanguagesQueryResultSetDataContract res in responseMessage.QueryResult.Items)
                    {
                        Add(res.Code, res);
                    }
                }
            }
        }

        public override void ClearCache()
        {
            base.ClearCache();

            // Refills right after clearing, so the cache is empty afterwards only if the service
            // returns nothing or fails.
            WarmUp();
        }

        public Dictionary<string, string> GetAllowedLanguages()
        {
            Dictionary<string, string> languages = new Dictionary<string, string>();
            foreach (GetVerticalLanguagesQueryResultSetDataContract l in GetAll().Values)
            {
                // Maps code to name for each cached language. Dictionary.Add throws if two cached
                // records share a Code.
                languages.Add(l.Code, l.Name);
            }
            return languages;
        }
        #endregion
    }
}
