/*
 * Writes a product-portal mapping with two offers and reads default resource names back through
 * the service mapping cache. With a company, the GetStartedCompany offer's resources for the
 * portal are expected. Without one, the GetStarted offer's resources are expected. A portal that
 * no offer lists gives an empty list.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using Fenlalio.CommonLibrary.ServiceMappings;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MetaModels.Tests
{
    /// <summary>
    /// The product-portal mapping names the resources each offer gives on each portal. 009's
    /// GetByCompanyCode and CompanyPlatformResource repository and 032's
    /// UserResourceConfigurationCacheManager take a company's default resources from it.
    /// </summary>
    [TestFixture]
    public class ServiceMappingTests
    {
        /// <summary>
        /// Public appears in neither offer, so its case expects an empty list rather than an error.
        /// </summary>
        [TestCase(true, "Fenlalio", new[] { "BuyerBase", "SupplierBase" })]
        [TestCase(false, "Fenlalio", new[] { "Visitor" })]
        [TestCase(true, "Colombia", new[] { "ColombiaBuyer" })]
        [TestCase(true, "Public", new string[0])]
        public void ServiceMappingCache_DefaultResourceNames_ComeFromTheGetStartedOfferOnThePortal(bool hasCompany, string portalCode, string[] expected)
        {
            ResourceFiles.Write("ProductPortalMapping.xml",
                "<ServiceMapping xmlns=\"" + ResourceFiles.Ns<ServiceMapping>() + "\"><ProductsMapping>" +
                "<Offer Reference=\"GetStartedCompany\"><PortalConfigurations>" +
                "<Portal Code=\"Fenlalio\"><Resources><Resource Name=\"BuyerBase\" /><Resource Name=\"SupplierBase\" /></Resources></Portal>" +
                "<Portal Code=\"Colombia\"><Resources><Resource Name=\"ColombiaBuyer\" /></Resources></Portal>" +
                "</PortalConfigurations></Offer>" +
                "<Offer Reference=\"GetStarted\"><PortalConfigurations>" +
                "<Portal Code=\"Fenlalio\"><Resources><Resource Name=\"Visitor\" /></Resources></Portal>" +
                "</PortalConfigurations></Offer>" +
                "</ProductsMapping></ServiceMapping>");

            // The mapping is fetched from the cache after this case has written the file.
            ServiceMapping mapping = ServiceMappingCacheManager.Instance.Get(ServiceMappingType.ImpersonateRules);
            List<string> names = mapping.GetDefaultResourceNames(hasCompany, portalCode);

            // Order counts: BuyerBase must come before SupplierBase, as in the file.
            CollectionAssert.AreEqual(expected, names);
        }
    }
}
