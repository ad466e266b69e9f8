// Stand-in for the AlneDex Marketplace external-integration service contract and client that part
// 040 (SIIF service call dispatcher) calls: the service is not available here, so every call throws
// EndpointNotFoundException, as a WCF client does when its service is down. Only the members this
// project calls.
using System;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration.Generated;

namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    public class ExternalIntegrationServiceClient : IDisposable
    {
        public SiifServiceCallResponseMessage SiifServiceCall(SiifServiceCallRequestMessage request)
        {
            throw new EndpointNotFoundException("The AlneDex Marketplace external integration service is not available in this deployment (SiifServiceCall).");
        }

        public void Dispose()
        {
        }
    }
}

namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration.Generated
{
    using Fenlalio.CommonLibrary.SOA;

    public class SiifServiceCallRequestMessage : RequestMessageDataContract
    {
        public SiifServiceCallRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string AsyncRequestContentData { get; set; }
    }

    public class SiifServiceCallResponseMessage : ResponseMessageDataContract
    {
        public bool Success { get; set; }
        public string ServiceResponseState { get; set; }
        public string ServiceResponseMessage { get; set; }
    }
}
