// Stand-in for the AlneDex Community support-data service, members called by part 008 (BI chart data
// sources): type-of-contract items read through the caller's business transaction. The service is
// not available here, so every call throws EndpointNotFoundException. Only the members called.
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.SupportData
{
    public static partial class SupportDataService
    {
        public static string GetBestMatchTypeOfContractUniqueIdentifier(BusinessTransaction bt, string portalCode)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetBestMatchTypeOfContractUniqueIdentifier");
        }

        public static CustomListDataContract<TypeOfContractItemDataContract> GetAllTypeOfContractItemsByUniqueIdentifier(BusinessTransaction bt, string typeOfContractUniqueIdentifier, string languageCode)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetAllTypeOfContractItemsByUniqueIdentifier");
        }
    }

    public class TypeOfContractItemDataContract
    {
        public string UniqueIdentifier { get; set; }
        public string DefaultLanguage { get; set; }
        public MultiLanguageStringDataContract Description { get; set; }
    }
}
