/*
 * Gives callers a concrete client for the receiver service contract, since the generated base is
 * abstract. It adds no operations and only repeats the base's five constructor shapes, forwarding
 * each argument list unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    /// <summary>
    /// All operation calls are inherited; a constructor overload added to the base is unreachable
    /// until it is mirrored here.
    /// </summary>
    public class VortalreceiverServiceClient : VortalreceiverServiceClientGenerated
    {
        public VortalreceiverServiceClient()
        {
        }

        public VortalreceiverServiceClient
            (string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public VortalreceiverServiceClient(System.ServiceModel.EndpointAddress address) : base(address)
        {
        }

        public VortalreceiverServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) :
            base(endpointName, address)
        {
        }

        public VortalreceiverServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding)
        {
        }
    }
}
