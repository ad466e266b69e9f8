// Stand-in for the AlneDex BLTemplate tendering service contract and client: the service is not
// available here, so every call throws EndpointNotFoundException. Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    public class TenderingServiceClient : IDisposable
    {
        public RaiseMessageEventsResponseMessage RaiseMessageEvents(RaiseMessageEventsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "RaiseMessageEvents");
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Asks the service to raise the procedure wall events of a message.</summary>
    public class RaiseMessageEventsRequestMessage : RequestMessageDataContract
    {
        public RaiseMessageEventsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public MessageDataContract Message { get; set; }
    }

    public class RaiseMessageEventsResponseMessage : ResponseMessageDataContract
    {
    }
}
