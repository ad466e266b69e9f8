/*
 * Caches, per company code, the list of meta actions returned by the app profiles service, behind
 * a lazily created singleton. AddInternal sends the key as the company code, asks for every event
 * level and passes the marketplace name from the application settings. It returns the result
 * items, or null when the service sends no query result. MetaActionCacheManagerByMvc reads this
 * cache by company code and searches the list it gets back. GetFullInfo reports the size of each
 * company's list.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Caching
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;

    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class MetaActionCacheManagerByCompany : Cache<string, CustomList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract>>
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards; the constructor is private,
        /// so Instance is the only way to get the cache.
        /// </summary>
        private static MetaActionCacheManagerByCompany _instance = null;

        public static MetaActionCacheManagerByCompany Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MetaActionCacheManagerByCompany();
                }

                return _instance;
            }
        }

        protected override CustomList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> AddInternal(string key)
        {
            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                // EventLevelDataContract.All asks for actions of every event level. If the
                // MarketplaceName app setting is missing, ConfigurationManager returns null and
                // Marketplace is sent as null.
                var request = new PlatformResourceMetaActionGetByCompanyCodeRequestMessage(UserContext.CurrentUserContext)
                                  {
                                      CompanyCode = key,
                                      EventType =
                                      EventLevelDataContract.
                                      All,
                                      Marketplace = ConfigurationManager.
                                      AppSettings[
                                      "MarketplaceName"]
                                  };

                var response = client.PlatformResourceMetaActionGetByCompanyCode(request);
                // With no query result this stays null rather than becoming an empty list, so
                // readers such as MetaActionCacheManagerByMvc check for null before using the
                // list.
                CustomList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> queryResult = null;
                if (response.QueryResult != null)
                {
                    queryResult = response.QueryResult.Items;
                }

                return queryResult;
            }
        }

        private MetaActionCacheManagerByCompany()
        {
        }

        public override Dictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> actions = new ConcurrentDictionary<string, string>();

            Dictionary<string, CustomList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract>> allActionsInCache = GetAll();
      
            foreach (string companyCode in allActionsInCache.Keys)
            {
                // A null list is reported as a count of 0, and a list of 3 actions gives "Entries
                // Count: 3".
                if (allActionsInCache[companyCode] != null)
                {
                    actions.TryAdd(companyCode, string.Format("Entries Count: {0}", allActionsInCache[companyCode].Count));
                }
                else
                {
                    actions.TryAdd(companyCode, string.Format("Entries Count: {0}", "0"));
                }
            }

            return new Dictionary<string, string>(actions);
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }
    }
}
