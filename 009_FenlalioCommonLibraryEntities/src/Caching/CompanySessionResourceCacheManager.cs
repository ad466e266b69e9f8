/*
 * Caches, per company code, a provider filled with the deserialized .resource files that the
 * repository lists for that company under the configured marketplace. One instance is created on
 * first access to Instance and reused afterwards. When an entry is built, each listed resource
 * name becomes a path in the configured resources folder and is loaded only if that file exists
 * there. Entries can be removed one at a time, and GetFullInfo reports three flags of every cached
 * provider as text.
 */
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.ResourceConfiguration;

namespace Fenlalio.CommonLibrary.Entities.Caching
{
    /// <summary>
    /// The cache manager for the element class Company
    /// </summary>
    public class CompanySessionResourceCacheManager : Cache<string, CompanySessionResourceProvider>
    {
        private static CompanySessionResourceCacheManager _instance = null;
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

        protected override CompanySessionResourceProvider AddInternal(string key)
        {
            // The marketplace name comes from app settings, so every company code is looked up
            // within that one marketplace.
            var companyPlatformResources = CompanyPlatformResourceGenerated.Repository.GetByCompanyCode(key, ConfigurationManager.AppSettings["MarketplaceName"], true);
            var folder = ConfigurationManager.AppSettings["ResourcesFolder"];
            var filesInDirectory = Directory.EnumerateFiles(folder, "*.resource", SearchOption.TopDirectoryOnly);
            var result = new CompanySessionResourceProvider();
            string fName;
            foreach (var companyPlatformResource in companyPlatformResources)
            {
                // The folder is joined directly to the name, so the setting must end with a
                // separator: for example, "C:\Res\" and "Main" give "C:\Res\Main.resource".
                // Contains compares exact strings, so this path must match the form that
                // EnumerateFiles returns.
                fName = $"{folder}{companyPlatformResource.ResourceName}.resource";
                //It seems that the .resource file in DB is missing
                if (!filesInDirectory.Contains(fName))
                {
                    // Resources listed for the company that have no matching file are skipped, so
                    // the provider can hold fewer resources than the repository returned, or none.
                    continue;
                }
                result.Add(Resource.Deserialize(fName));
            }
            return result;
        }

        public override void RemoveSingleEntry(string key)
        {
            this.Remove(key);
        }

        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> allInfo = new ConcurrentDictionary<string, string>();
            System.Collections.Generic.Dictionary<string, CompanySessionResourceProvider> allData = this.GetAll();

            foreach (var key in allData.Keys)
            {
                // Keys come from a dictionary and are unique, so each TryAdd succeeds.
                allInfo.TryAdd(key, 
                    $"CanAccessProcedureTeam: {allData[key].CanAccessProcedureTeam}, BuyerSide: {allData[key].BuyerSide}, SupplierSide:{allData[key].SupplierSide}");                
            }

            return new System.Collections.Generic.Dictionary<string, string>(allInfo);
        }
    }
}
