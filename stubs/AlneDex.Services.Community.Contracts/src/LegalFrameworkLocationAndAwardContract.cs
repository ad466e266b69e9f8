// Stand-in for the AlneDex Community service contracts that part 064 (qualification contract
// dispatcher agent) calls: the legal framework of a dossier, a location by identifier and the
// award contract detail state. The services are not available here, so every call throws
// EndpointNotFoundException (see CommunityServiceUnavailable). Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.SupportData
{
    public static partial class SupportDataService
    {
        public static LegalFrameworkItemDataContract GetLegalFrameworkItemByUniqueIdentifier(BusinessTransaction bt, string legalFrameworkUniqueIdentifier)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetLegalFrameworkItemByUniqueIdentifier");
        }
    }

    /// <summary>A legal framework and the country (location reference data key) it belongs to.</summary>
    public partial class LegalFrameworkItemDataContract
    {
        public string CountryCode { get; set; }
        public string CountryVersion { get; set; }
        public string CountryNorm { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Common
{
    public partial class CommonServiceClient
    {
        public LocationGetByUniqueIdentifierResponseMessage LocationGetByUniqueIdentifier(LocationGetByUniqueIdentifierRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("common", "LocationGetByUniqueIdentifier");
        }
    }

    public partial class LocationGetByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public LocationGetByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UniqueIdentifier { get; set; }
    }

    public partial class LocationGetByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        public LocationDataContract QueryResult { get; set; }
    }

    /// <summary>An address: street, zip code and the selected location reference data code.</summary>
    public partial class LocationDataContract
    {
        public string StreetAddress { get; set; }
        public string ZipCode { get; set; }
        public string SelectedLocationCode { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public static partial class TenderingServiceClientExtensions
    {
        public static SetAwardContractDetailStateByContractIdentifierResponseMessage SetAwardContractDetailStateByContractIdentifier(this TenderingServiceClient client, SetAwardContractDetailStateByContractIdentifierRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "SetAwardContractDetailStateByContractIdentifier");
        }
    }

    public partial class SetAwardContractDetailStateByContractIdentifierRequestMessage : RequestMessageDataContract
    {
        public SetAwardContractDetailStateByContractIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string ProcurementContractUniqueIdentifier { get; set; }
        public ProcurementContractStateDataContract NewState { get; set; }
    }

    public partial class SetAwardContractDetailStateByContractIdentifierResponseMessage : ResponseMessageDataContract
    {
    }
}
