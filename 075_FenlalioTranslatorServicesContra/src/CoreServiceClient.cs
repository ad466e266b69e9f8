/*
 * Client proxy for the core service whose constructors all forward unchanged to
 * CoreServiceClientGenerated, picking the endpoint by configuration name, by address, by name plus
 * address, or by address plus an explicit binding.
 */
using System.ServiceModel;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    public class CoreServiceClient : CoreServiceClientGenerated
    {
        public CoreServiceClient()
        {
        }

        public CoreServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public CoreServiceClient(EndpointAddress address) : base(address)
        {
        }

        public CoreServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address)
        {
        }

        public CoreServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
        {
        }
    }
}
