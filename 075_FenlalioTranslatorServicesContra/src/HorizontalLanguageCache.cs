/*
 * Keeps active horizontal languages keyed by their code, loaded from the core service through
 * CoreServiceClient.HorizontalLanguageGetAll. A lazily built single instance warms the cache in
 * its private constructor by fetching all languages under the default user context. AddInternal
 * refetches the full list under the current user context and adds every active entry again.
 * ClearCache empties the base store and warms it at once, so the cache is refilled after each
 * clear. GetFullInfo and GetAllScopes turn the cached entries into code-to-text dictionaries.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    public class HorizontalLanguageCache : Cache<string, HorizontalLanguageDataContract>
    {
        private static HorizontalLanguageCache _instance;

        public static HorizontalLanguageCache Instance
        {
            get
            {
                // The instance is created on first access only, and later calls return the same
                // one, so the warm-up service call made by the constructor runs once for that
                // instance.
                if (_instance == null)
                {
                    _instance = new HorizontalLanguageCache();
                }
                return _instance;
            }
        }

        private HorizontalLanguageCache()
        {            
            WarmUp(); 
        }

        /// <summary>
        /// Fetches the whole language list rather than one entry and adds each active language to
        /// the cache along the way. It returns the entry whose Code equals key, even when that
        /// entry is inactive. It returns null when the service gives nothing back or no code
        /// matches.
        /// </summary>
        protected override HorizontalLanguageDataContract AddInternal(string key)
        {
            HorizontalLanguageDataContract result = null;
            HorizontalLanguageGetAllRequestMessage req = new HorizontalLanguageGetAllRequestMessage(Utils.GetUserContext());
            using (var prx = new CoreServiceClient())
            {
                HorizontalLanguageGetAllResponseMessage resp = prx.HorizontalLanguageGetAll(req);
                if ((resp != null) && (resp.QueryResult != null) && (resp.QueryResult.Count > 0))
                {
                    foreach (HorizontalLanguageDataContract context in resp.QueryResult.Items)
                    {
                        if (context.ActivationState == BaseStateDataContract.Active)
                            Add(context.Code, context);
                        if (context.Code == key)
                            result = context;
                    }
                }
            }
            return result;
        }

        public override void WarmUp()
        {
            HorizontalLanguageGetAllRequestMessage req = new HorizontalLanguageGetAllRequestMessage(Utils.GetDefaultUserContext());
            using (var prx = new CoreServiceClient())
            {
                HorizontalLanguageGetAllResponseMessage resp = prx.HorizontalLanguageGetAll(req);
                if ((resp != null) && (resp.QueryResult != null) && (resp.QueryResult.Count > 0))
                {
                    foreach (HorizontalLanguageDataContract context in resp.QueryResult.Items)
                    {
                        if (context.ActivationState == BaseStateDataContract.Active)
                            Add(context.Code, context);
                    }
                }
            }
        }

        public override Dictionary<string, string> GetFullInfo()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            Dictionary<string, HorizontalLanguageDataContract> info = GetAll();
            foreach (string key in info.Keys)
            {
                // The keys come from the cache dictionary, so each Add here receives a distinct
                // key.
                result.Add(key, string.Format("Description: {0}", info[key].Description));
            }
            return result;
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }

        public override void ClearCache()
        {
            base.ClearCache();
            WarmUp();
        }

        public Dictionary<string, string> GetAllScopes()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (HorizontalLanguageDataContract dc in GetAll().Values)
            {
                result.Add(dc.Code, dc.Name);
            }
            return result;
        }
    }
}
