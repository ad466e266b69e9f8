/*
 * Builds a map from company code to a resource provider for that company. It asks the companies
 * service for the active portal resources of the given codes and lists the "*.resource" files at
 * the top level of the folder named by the ResourcesFolder app setting. Each listed resource whose
 * file is present is deserialized into its company's provider. A company gets an entry only if the
 * response lists at least one resource for it, and a null or empty response gives an empty
 * dictionary.
 */
namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Common.Extensions;

    using System;
    using System.IO;

    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.ResourceConfiguration;
    using AlneDex.Services.Community.Contracts.Companies;
    using System.Configuration;

    /// <summary>
    /// Helper class from generating a dictionary of Company code - a resource provider for the company
    /// </summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// Gets all company resources in dictionary
        /// </summary>
        /// <param name="companyCode">The company codes.</param>
        /// <returns>
        /// Dictionary with the key as companyCode and the value as resource provider for this company
        /// </returns>
        public static Dictionary<string, CompanySessionResourceProvider> GetResources(IEnumerable<string> companyCode)
        {
            var result = new Dictionary<string, CompanySessionResourceProvider>();

            CompanyGetActiveResourcesInPortalResponseMessage response;
            using (var client = new CompaniesServiceClient())
            {
                response = client.CompanyGetActiveResourcesInPortal(
                    new CompanyGetActiveResourcesInPortalRequestMessage(BusinessTransaction.CurrentContext)
                    {
                        CompanyCodes = companyCode.ToCustomListDataContract()
                    });
            }

            var resourcesFolder = ConfigurationManager.AppSettings["ResourcesFolder"];
            // The listing is read once into a list, so each check below is an in-memory,
            // case-sensitive string comparison rather than a separate disk probe.
            var platformResorces = Directory.EnumerateFiles(resourcesFolder, "*.resource", SearchOption.TopDirectoryOnly).ToList();

            if (response != null 
                && response.PlatformResorces != null 
                && response.PlatformResorces.Items != null
                && response.PlatformResorces.Items.Any())
            {
                // Grouping means each company code appears once, so Add never meets a repeated
                // key; a company whose resources all lack files still gets an empty provider.
                foreach (var companyResources in response.PlatformResorces.Items.GroupBy(x => x.CompanyCode))
                {
                    var crp = new CompanySessionResourceProvider();
                    result.Add(companyResources.Key, crp);
                    foreach (var resource in companyResources)
                    {
                        // The setting is joined to the name with no separator, so it must end in
                        // one to match: with "C:\res\" and "Main" the path is
                        // "C:\res\Main.resource", which must equal the enumerated path exactly.
                        var fileName = $"{resourcesFolder}{resource.ResourceName}.resource";
                        if (platformResorces.Contains(fileName))
                        {
                            crp.Add(Resource.Deserialize(fileName));
                        }
                    }
                }
            }
            
            return result;
        }
    }
}
