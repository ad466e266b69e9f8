// Stand-in for the AlneDex Community companies service, members called by part 038 (award creation
// dispatcher agents): the service is not available here, so every call throws
// EndpointNotFoundException. The client class is not partial, so the call is an extension method.
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Companies
{
    public static partial class CompaniesServiceClientExtensions
    {
        public static GetCompanyDefaultValuesByCodeResponseMessage GetCompanyDefaultValuesByCode(this CompaniesServiceClient client, GetCompanyDefaultValuesByCodeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "GetCompanyDefaultValuesByCode");
        }
    }

    public class GetCompanyDefaultValuesByCodeQueryParametersDataContract
    {
        public string Code { get; set; }
    }

    /// <summary>The default values of a company, such as its language.</summary>
    public class GetCompanyDefaultValuesByCodeQueryResultSetDataContract
    {
        public string DefaultLanguageCode { get; set; }
    }

    public class GetCompanyDefaultValuesByCodeRequestMessage : RequestMessageDataContract
    {
        public GetCompanyDefaultValuesByCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public GetCompanyDefaultValuesByCodeQueryParametersDataContract QueryParameters { get; set; }
    }

    public class GetCompanyDefaultValuesByCodeResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetCompanyDefaultValuesByCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
