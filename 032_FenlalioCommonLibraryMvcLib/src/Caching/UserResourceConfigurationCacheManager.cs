/*
 * Keeps one resource provider per user key and builds it from the current company's resource list
 * by reading ".resource" files from the folder named in the "ResourcesFolder" app setting.
 * Building a provider registers the user with the company's provider and copies that provider's
 * version date. It then loads the listed resources, falls back to a default list when none of them
 * is a buyer or supplier resource, and adds an admin-mode definition when the user is in
 * administrator mode. Get reads the current user context and compares the cached provider's
 * company code and version date against it and the company cache. When either differs, it removes
 * the entry and fetches it again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.ServiceMappings;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public class UserResourceConfigurationCacheManager : Cache<string, UserSessionResourceProvider>
    {
        private static UserResourceConfigurationCacheManager _instance;

        public static UserResourceConfigurationCacheManager Instance
        {
            get
            {
                // The instance is created on first access, and later calls return that same
                // object.
                if (_instance == null)
                {
                    _instance = new UserResourceConfigurationCacheManager();
                }
                return _instance;
            }
        }

        private readonly ConcurrentDictionary<string, UserSessionResourceProvider> _cache = new ConcurrentDictionary<string, UserSessionResourceProvider>();

        private UserResourceConfigurationCacheManager() { }

        protected override UserSessionResourceProvider AddInternal(string key)
        {
            List<string> companyResourceNameList = null;
            // When the context has no company code, the key is used as the company code, so a
            // blank company code with key "K1" builds the provider for company "K1".
            string companyCode = UserContext.CurrentUserContext.CurrentCompanyCode;      
            companyCode = string.IsNullOrWhiteSpace(companyCode) ? key : companyCode;
          

            CompanySessionResourceProvider companyRsrcProvider = CompanySessionResourceCacheManager.Instance.Get(companyCode);
            companyResourceNameList = CompanySessionResourceCacheManager.Instance.GetCompanyResourceNameList(companyCode);

            // Registers this user key with the company's provider before the user's own provider
            // is built.
            companyRsrcProvider.AddUser(key);

            // Copies the company provider's version date so that Get can later detect that the
            // company's resources have changed.
            var userSessionResourceProvider = new UserSessionResourceProvider(companyCode, companyRsrcProvider.VersionDate);
            DeserializeAndAddResources(companyResourceNameList, userSessionResourceProvider);
            if (UserContext.CurrentUserContext.InAnAdministratorMode)
            {
                userSessionResourceProvider.LoadAdminModeDefinition(string.Format("AdminMode_{0}_{1}", UserContext.CurrentUserContext.AdministratorMode.ToString(), CommonSettings.PortalCode));
            }
            return userSessionResourceProvider;
        }

        /// <summary>
        /// Used to fill a user provider, a company provider or both; a null target is skipped, so
        /// each resource is added only to the targets that were given.
        /// </summary>
        public static void DeserializeAndAddResources(List<string> companyResourceNameList, UserSessionResourceProvider userSessionResourceProvider = null, CompanySessionResourceProvider companySessionResourceProvider = null)
        {
            string folder = ConfigurationManager.AppSettings["ResourcesFolder"];
            // The folder is listed once, and each resource name below is matched against this list
            // by exact path string rather than by probing the disk.
            IEnumerable<string> resourceFiles = Directory.EnumerateFiles(folder, "*.resource", SearchOption.TopDirectoryOnly);

            Resource resource = null;
            bool containsType = false;

            foreach (string code in companyResourceNameList)
            {
                // The folder and name are joined with no separator, so a match needs the setting
                // to end with one: "C:\res\" and "Buyer" give "C:\res\Buyer.resource", as the
                // listing does.
                string file = string.Format("{0}{1}.resource", folder, code);
                if (resourceFiles.Contains(file))
                {
                    resource = Fenlalio.CommonLibrary.ResourceConfiguration.Resource.Deserialize(file);

                    //Check if contains supp or buy
                    if (!containsType)
                    {
                        containsType = (resource.ResourceType == ResourceType.BUYER || resource.ResourceType == ResourceType.SUPPLIER);
                    }

                    if (userSessionResourceProvider != null)
                    {
                        userSessionResourceProvider.Add(resource);
                    }
                    if (companySessionResourceProvider != null)
                    {
                        companySessionResourceProvider.Add(resource);
                    }
                }
            }

            // Also taken when the list is empty or none of its files exist, since the flag then
            // stays false.
            if (!containsType)
            {
                DeserializeAndAddDefaultResource(folder, resourceFiles, userSessionResourceProvider, companySessionResourceProvider);
            }
        }

        public override UserSessionResourceProvider Get(string key)
        {
            UserSessionResourceProvider userSessionResourceProvider = null;

            // Any failure below is rethrown wrapped with diagnostic text, so callers never see the
            // bare exception.
            try
            {
                userSessionResourceProvider = base.Get(key);

                // With a blank company code no staleness check runs, and whatever the base cache
                // returned is handed back unchanged.
                if (!string.IsNullOrWhiteSpace(UserContext.CurrentUserContext.CurrentCompanyCode))
                {
                    //Check if ResourceProvider is outdated
                    if (userSessionResourceProvider == null || userSessionResourceProvider.CompanyCode != UserContext.CurrentUserContext.CurrentCompanyCode)
                    {
                        // Removing first means the following base.Get cannot return the entry
                        // built for another company.
                        Remove(key);
                        userSessionResourceProvider = base.Get(key);
                    }
                    else
                    {
                        string companyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                        companyCode = string.IsNullOrWhiteSpace(companyCode) ? key : companyCode;
                        CompanySessionResourceProvider companyRsrcProvider = CompanySessionResourceCacheManager.Instance.Get(companyCode);

                        // A differing version date means the company's resources were reloaded
                        // after this user's provider was built.
                        if (userSessionResourceProvider == null || companyRsrcProvider.VersionDate != userSessionResourceProvider.VersionDate)
                        {
                            Remove(key);
                            userSessionResourceProvider = base.Get(key);
                        }
                    }
                }

                return userSessionResourceProvider;
            }
            catch (Exception ex)
            {
                var sb = new StringBuilder();
                // The message records whether the user context and provider were null, plus the
                // key, and the original exception is kept as the inner exception.
                sb.AppendFormat("UserContext.CurrentUsercontext is null {0}", (UserContext.CurrentUserContext == null));
                sb.AppendFormat("UserContext.CurrentUsercontext.CompanyCode is null {0}", UserContext.CurrentUserContext == null ? "N/A" : UserContext.CurrentUserContext.CurrentCompanyCode);
                sb.AppendFormat("userSessionResourceProvider is null {0} {1}", userSessionResourceProvider == null, key);
                throw new Exception (sb.ToString(), ex);
            }
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }

        /// <summary>
        /// Loads the default resources named by the service mapping, chosen by whether the user has
        /// companies and by the portal code; resource types are not checked here, so there is no
        /// further fallback.
        /// </summary>
        private static void DeserializeAndAddDefaultResource(string folder, IEnumerable<string> files, UserSessionResourceProvider userSessionResourceProvider, CompanySessionResourceProvider companySessionResourceProvider)
        {
            Resource resource = null;

            var mapping = ServiceMappingCacheManager.Instance.Get(ServiceMappingType.DEFAULT_RESOURCE_LIST);
            var companyResourceNameList = mapping.GetDefaultResourceNames(UserContext.CurrentUserContext.HasCompanies, CommonSettings.PortalCode);

            foreach (var code in companyResourceNameList)
            {
                string file = string.Format("{0}{1}.resource", folder, code);
                if (files.Contains(file))
                {
                    resource = Resource.Deserialize(file);

                    if (userSessionResourceProvider != null)
                    {
                        userSessionResourceProvider.Add(resource);
                    }
                    if (companySessionResourceProvider != null)
                    {
                        companySessionResourceProvider.Add(resource);
                    }
                }
            }
        }

        /// <summary>
        /// Produces one summary line per cached key, giving its company code and buyer and supplier
        /// flags, and returns it as a plain dictionary.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            var response = new ConcurrentDictionary<string, string>();
            var userResources = GetAll();
            foreach (string key in userResources.Keys)
            {
                response.TryAdd(key, string.Format("CompanyCode: {0}, BuyerSide: {1}, SupplierSide:{2}",
                    userResources[key].CompanyCode,
                    userResources[key].BuyerSide,
                    userResources[key].SupplierSide));
            }
            return new System.Collections.Generic.Dictionary<string, string>(response);
        }
    }
}
