/*
 * Client proxy for the security service. It adds only constructors over the generated proxy, which
 * makes the per-operation hook calls.
 */
using System.ServiceModel;
using log4net;

using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    /// <summary>
    /// Client Proxy Class of Service: SecurityService
    /// </summary>
    public class SecurityServiceClient : SecurityServiceClientGenerated
    {
        /// <summary>
        /// Each overload passes its endpoint configuration name, address or binding straight
        /// through to SecurityServiceClientGenerated.
        /// </summary>
        public SecurityServiceClient() : base() { }
        public SecurityServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public SecurityServiceClient(EndpointAddress address) : base(address) { }
        public SecurityServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address) { }
        public SecurityServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }

    }
}
