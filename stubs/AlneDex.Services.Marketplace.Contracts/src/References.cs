// Stand-in for the AlneDex Marketplace references service contract and client: the service is not
// available here, so every call throws EndpointNotFoundException, as a WCF client does when its
// service is down. Only the members this project calls.
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Marketplace.Contracts.References
{
    public partial class ReferencesServiceClient : IDisposable
    {
        public GetUserRefByCodeResponseMessage GetUserRefByCode(GetUserRefByCodeRequestMessage request)
        {
            throw new EndpointNotFoundException("The AlneDex Marketplace references service is not available in this deployment (GetUserRefByCode).");
        }

        public void Dispose()
        {
        }
    }

    public class GetUserRefByCodeRequestMessage : RequestMessageDataContract
    {
        public GetUserRefByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
    }

    public class GetUserRefByCodeResponseMessage : ResponseMessageDataContract
    {
        public GetUserRefByCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public partial class GetUserRefByCodeQueryResultSetDataContract
    {
        public string Code { get; set; }
    }
}
