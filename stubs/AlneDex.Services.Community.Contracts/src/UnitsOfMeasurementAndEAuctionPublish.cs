// Stand-in for the AlneDex Community service contracts that part 069 (e-auction dispatcher agent)
// calls: the units of measurement, the e-auction publish and the companies' contact data. The
// services are not available here, so every call throws EndpointNotFoundException (see
// CommunityServiceUnavailable). The client classes are not partial, so the calls are extension
// methods. Only the members this project calls.
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Companies
{
    public partial class CompanyGetCompaniesByCodesRequestMessage
    {
        public CompanyGetCompaniesByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public partial class CompanyDataContract
    {
        public ContactDataContract Contact { get; set; }
        public bool? FenlalioTrust { get; set; }
        public string TimeZoneRefDataCode { get; set; }
        public string DefaultLanguageCode { get; set; }
    }

    /// <summary>How a company is reached.</summary>
    public partial class ContactDataContract
    {
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.SupportData
{
    public static partial class SupportDataServiceClientExtensions
    {
        public static GetUnitOfMeasurementItemsByUniqueIdentifierResponseMessage GetUnitOfMeasurementItemsByUniqueIdentifier(this SupportDataServiceClient client, GetUnitOfMeasurementItemsByUniqueIdentifierRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetUnitOfMeasurementItemsByUniqueIdentifier");
        }
    }

    public partial class GetUnitOfMeasurementItemsByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetUnitOfMeasurementItemsByUniqueIdentifierRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }

    /// <summary>UniqueIdentifier names the unit pack whose units are read.</summary>
    public partial class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract
    {
        public string UniqueIdentifier { get; set; }
    }

    public partial class GetUnitOfMeasurementItemsByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<UnitOfMeasurementDataContract> QueryResult { get; set; }
    }

    /// <summary>A unit of measurement: its code and its symbol in several languages.</summary>
    public partial class UnitOfMeasurementDataContract
    {
        public string UniqueIdentifier { get; set; }
        public MultiLanguageStringDataContract Symbol { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public static partial class TenderingServiceClientExtensions
    {
        public static PublishEAuctionResponseMessage PublishEAuction(this TenderingServiceClient client, PublishEAuctionRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "PublishEAuction");
        }
    }

    /// <summary>An e-auction to publish: its content, its bidders (company code to reply id) and
    /// whether an existing publication is updated.</summary>
    public partial class PublishEAuctionRequestMessage : RequestMessageDataContract
    {
        public PublishEAuctionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public bool UpdateState { get; set; }
        public Dictionary<string, string> Bidders { get; set; }
        public string ContentDataToPublish { get; set; }
    }

    public partial class PublishEAuctionResponseMessage : ResponseMessageDataContract
    {
    }
}
