/*
 * Keeps one CompanySessionResourceProvider per company code, filled from the platform resources
 * that the AppProfiles service reports as active for that company in the configured marketplace.
 * GetCompanyResourceNameList makes the service call and turns its result into a list of resource
 * names. AddInternal uses that list to build a fully loaded provider.
 * GetButDontAddResourcesIfIsNewForPerformance instead registers an empty provider and hands the
 * names back for the caller to load.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    using CommonLibrary.ResourceConfiguration;
    using CommonLibrary.SOA;
    using Services.Contracts.AppProfiles;
    using STS;
    using System.Configuration;
    using System.Collections.Generic;
    using System.Collections.Concurrent;

    public class CompanySessionResourceCacheManager : Fenlalio.CommonLibrary.Caching.Cache<string, CompanySessionResourceProvider>
    {
        private static CompanySessionResourceCacheManager _instance;
        public static CompanySessionResourceCacheManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CompanySessionResourceCacheManager();
                }
                return _instance;
            }
        }
        private CompanySessionResourceCacheManager()
        {

        }

        /// <summary>
        /// Builds a loaded provider for a company code by deserializing the resource names fetched
        /// from the service into a new provider.
        /// </summary>
        protected override CompanySessionResourceProvider AddInternal(string key)
        {
            List<string> companyResourceNameList = GetCompanyResourceNameList(key);
            var resourceProvider = new CompanySessionResourceProvider();
            UserResourceConfigurationCacheManager.DeserializeAndAddResources(companyResourceNameList, null, resourceProvider);
            return resourceProvider;
        }

        public List<string> GetCompanyResourceNameList(string key)
        {
            List<string> companyResourceNameList = new List<string>();
            CustomListDataContract<CompanyPlatformResourceDataContract> customListCompanyPlatformResources = null;
            // A null, empty or whitespace key makes no service call, and the method returns an
            // empty list. The same happens when the service returns a null QueryResult.
            if (!string.IsNullOrWhiteSpace(key))
            {
                // Only active resources of the marketplace named in the MarketplaceName app
                // setting are requested. The using block disposes the client once the result is
                // read.
                var marketplace = ConfigurationManager.AppSettings["MarketplaceName"];
                using (AppProfilesServiceClient client = new AppProfilesServiceClient())
                {
                    var result = client.GetByCompanyCode(new GetByCompanyCodeRequestMessage(UserContext.CurrentUserContext)
                    {
                        CompanyCode = key,
                        Marketplace = marketplace,
                        OnlyActive = true
                    });
                    customListCompanyPlatformResources = result.QueryResult;
                }
            }

            if (customListCompanyPlatformResources != null)
            {
                foreach (var companyPlatformResource in customListCompanyPlatformResources.Items)
                {
                    companyResourceNameList.AddIfNew(companyPlatformResource.ResourceName);
                }
            }

            return companyResourceNameList;
        }

        /// <summary>
        /// Unlike AddInternal, a missing key gets an empty provider that is added to the cache at
        /// once, so later calls for that key take the first branch. The out flag is then true, and
        /// the names from the service come back for the caller to load into the provider.
        /// </summary>
        public CompanySessionResourceProvider GetButDontAddResourcesIfIsNewForPerformance(string key, out bool isNewCompanySessionResourceProvider, out List<string> companyResourceNameList)
        {
            CompanySessionResourceProvider result=null;
            // A blank key never matches here, so it falls through to the new-provider branch,
            // where the name list comes back empty.
            if(!string.IsNullOrWhiteSpace(key) && Instance.ContainsKey(key))
            {
                result = Instance.Get(key);
                isNewCompanySessionResourceProvider = false;
                companyResourceNameList = result.CompanyPlatformResources;
                return result;
            }
            result = new CompanySessionResourceProvider();
            Instance.Add(key, result);
            isNewCompanySessionResourceProvider = true;
            companyResourceNameList = Instance.GetCompanyResourceNameList(key);
            return result;
        }

        //*************** CACHE  **************//

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }

        /// <summary>
        /// Summarises each cached provider as one string of its CanAccessProcedureTeam, BuyerSide
        /// and SupplierSide values, keyed by company code, and returns a plain Dictionary copy.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> resultFullInfo = new ConcurrentDictionary<string, string>();
            System.Collections.Generic.Dictionary<string, CompanySessionResourceProvider> pairCache = GetAll();

            foreach(string key in pairCache.Keys)
            {
                resultFullInfo.TryAdd(key, $"CanAccessProcedureTeam: {pairCache[key].CanAccessProcedureTeam}, BuyerSide: {pairCache[key].BuyerSide}, SupplierSide:{pairCache[key].SupplierSide}");
            }

            return new System.Collections.Generic.Dictionary<string, string>(resultFullInfo);
        }
    }
}
