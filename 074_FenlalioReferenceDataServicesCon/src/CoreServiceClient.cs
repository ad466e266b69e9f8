/*
 * Builds a service client whose five constructors each pass their arguments unchanged to the
 * generated base class, so callers pick an endpoint by configuration name, address, or both, or by
 * address plus binding.
 */
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    public class CoreServiceClient : CoreServiceClientGenerated
    {
        public CoreServiceClient()
            : base() { }

        public CoreServiceClient(string endpointConfigurationName) 
            : base(endpointConfigurationName) { }
        public CoreServiceClient(EndpointAddress address)
            : base(address) { }
        
        /// <summary>
        /// Combines a named endpoint configuration with an address supplied in code.
        /// </summary>
        public CoreServiceClient(string endpointName, EndpointAddress address)
        : base (endpointName, address) { }

        public CoreServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
        : base(address, binding) { }
    }
}
