/*
 * Instantiable configuration service client: it derives from the abstract generated client,
 * inherits all of its service operations unchanged, and passes each constructor's endpoint name,
 * address or binding straight to that base.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    public class ConfigurationServiceClient : ConfigurationServiceClientGenerated
    {
        public ConfigurationServiceClient()
        {
        }

        public ConfigurationServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ConfigurationServiceClient(EndpointAddress address)
            : base(address)
        {
        }

        public ConfigurationServiceClient(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        {
        }

        /// <summary>
        /// The only overload that takes a Binding object, for setting the client up entirely in
        /// code.
        /// </summary>
        public ConfigurationServiceClient(EndpointAddress address, Binding binding)
            : base(address, binding)
        {
        }
    }
}
