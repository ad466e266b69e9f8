/*
 * Caches translated sentence values for one language, keyed by sentence code and sentence type
 * joined with a colon. WarmUp bulk-loads a fixed set of applications plus the current release
 * through GetValuesByApplication, paging the service in chunks whose size comes from
 * configuration. AddInternal first warms an empty cache and checks the key again, then falls back
 * to a single GetSentenceValue call. GetKey and GetKeyPart must stay inverses of each other,
 * because AddInternal splits its key back into code and type for that call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    public class SentenceCache : Cache<string, string>
    {
        public const string SENTENCE_CACHE_KEY_TEMPLATE = "{0}:{1}";

        /// <summary>
        /// Zero means the value has not been read yet. ChunkSize loads it from the
        /// SentenceCacheGetValuesByApplicationChunkSize app setting on first use.
        /// </summary>
        private static int _chunkSize = 0;
        public static int ChunkSize
        {
            get
            {
                if (_chunkSize <= 0)
                {
                    string chunkSizeFromConfig = ConfigurationManager.AppSettings["SentenceCacheGetValuesByApplicationChunkSize"];
                    // A missing, empty, zero or negative setting falls back to 10000. A
                    // non-numeric setting makes int.Parse throw.
                    _chunkSize = string.IsNullOrEmpty(chunkSizeFromConfig) ? 0 : int.Parse(chunkSizeFromConfig);
                    if (_chunkSize <= 0)
                    {
                        _chunkSize = 10000;
                    }
                }
                return _chunkSize;
            }
        }

        private string _languageCode;

        public SentenceCache(string languageCode)
        {
            // Lowercased so that requests send the same code whatever casing the caller uses; for
            // example, "EN" becomes "en". A null code throws here.
            _languageCode = languageCode.ToLower();
        }

        /// <summary>
        /// A lazy iterator: each chunk is requested only when the caller's loop reaches it, and
        /// each chunk uses a new client that is disposed before any item is yielded. With a chunk
        /// size of 10000 the windows are 1 to 10000, then 10001 to 20000, and so on. Paging stops
        /// when the service reports no more entities or returns no result. The same request object
        /// is reused, and its indexes are overwritten each round.
        /// </summary>
        private IEnumerable<GetValuesByApplicationQueryResultSetDataContract> GetValuesByApplicationChunkByChunk(GetValuesByApplicationRequestMessage req)
        {
            int i = 0;
            bool hasMoreEntities = true;
            while (hasMoreEntities)
            {
                req.StartIndex = i + 1;
                req.EndIndex = i + ChunkSize;

                GetValuesByApplicationResponseMessage resp;
                using (var prx = new CoreServiceClient())
                {
                    resp = prx.GetValuesByApplication(req);
                }
                if ((resp != null) && (resp.QueryResult != null))
                {
                    CustomList<GetValuesByApplicationQueryResultSetDataContract> values = resp.QueryResult.Items;
                    foreach (GetValuesByApplicationQueryResultSetDataContract v in values)
                    {
                        yield return v;
                    }
                    hasMoreEntities = resp.QueryResult.HasMoreEntities;
                    i += ChunkSize;
                }
                else
                {
                    hasMoreEntities = false;
                }
            }
        }

        private void FillCacheByApplications(string[] applications)
        {
            // With no current user context nothing is loaded, and the cache stays as it was.
            if (UserContext.CurrentUserContext != null)
            {
                foreach (string application in applications)
                {
                    var req = new GetValuesByApplicationRequestMessage(IRequestCallerFactory.GetRequestMessageInfo());
                    req.Application = application;
                    req.LanguageCode = _languageCode;
                    // Marketplace is set only for marketplace applications; otherwise the request
                    // leaves it unset.
                    if (CommonSettings.IsMarketplaceApplication)
                    {
                        req.Marketplace = CommonSettings.MarketPlaceName;
                    }
                    var results = GetValuesByApplicationChunkByChunk(req);
                    foreach (var x in results)
                    {
                        // Uses the same key format as lookups, so bulk-loaded entries are found by
                        // Get(code, type).
                        string cacheKey = GetKey(x.Code, x.SentenceType);
                        Add(cacheKey, x.Value);
                    }
                }
            }
        }

        public static string GetKey(string code, SentenceTypeDataContract? type)
        {
            return string.Format(SENTENCE_CACHE_KEY_TEMPLATE, code, type);
        }

        private static void GetKeyPart(string key, out string code, out SentenceTypeDataContract type)
        {
            // Expects exactly the GetKey format: the text before the first colon is the code, and
            // the next part must be the name of a SentenceTypeDataContract member.
            string[] key_params = key.Split(':');
            code = key_params[0];
            type = (SentenceTypeDataContract)Enum.Parse(typeof(SentenceTypeDataContract), key_params[1]);
        }


        protected override string AddInternal(string key)
        {
            try
            {
                // Warm-up runs only while the cache is empty, so a key the bulk load did not find
                // leads to the single-value call below instead of a reload of every application.
                if (Count == 0)
                {
                    WarmUp();
                    string value;
                    int i;
                    ICacheStore<string, string> store;
                    if (SearchInCache(key, out i, out store, out value))
                    {
                        return value;
                    }
                }

                string code;
                SentenceTypeDataContract type;
                GetKeyPart(key, out code, out type);
                using (var prx = new CoreServiceClient())
                {
                    var req = new GetSentenceValueRequestMessage(Utils.GetCurrentUserContext());
                    req.Code = code;
                    req.LanguageCode = _languageCode;
                    req.SentenceType = type;
                    var resp = prx.GetSentenceValue(req);
                    if ((resp != null) && (resp.Value != null) && (resp.Value.Value != null))
                    {
                        return resp.Value.Value;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a malformed key or a service error, is logged and turned
                // into null.
                LogHelper.Instance.Error(ex);
                return null;
            }
        }

        public override string Get(string key)
        {
            return base.Get(key);
        }

        internal string Get(string code, SentenceTypeDataContract type)
        {
            string key = GetKey(code, type);
            return Get(key);
        }

        internal void Remove(string code, SentenceTypeDataContract type)
        {
            string key = GetKey(code, type);
            Remove(key);
        }

        public override void WarmUp()
        {
            FillCacheByApplications(new string[]
                {
                    "ProcedureProfile",
                    "Global",
                    "Common",
                    "Resource",
                    CommonSettings.CurrentReleaseName.ToString()
                });
        }

        public override Dictionary<string, string> GetFullInfo()
        {
            return GetAll();
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }
    }
}
