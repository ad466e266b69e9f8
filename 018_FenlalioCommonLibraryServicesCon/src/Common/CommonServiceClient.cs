/*
 * Wraps the generated common service client, offering the same ways to construct it and passing
 * each constructor's arguments unchanged to the base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    public class CommonServiceClient : CommonServiceClientGenerated
    {
        public CommonServiceClient() { }
        public CommonServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName) { }
        public CommonServiceClient(System.ServiceModel.EndpointAddress address)
            : base(address) { }
        public CommonServiceClient(string endpointName, System.ServiceModel.EndpointAddress address)
            : base(endpointName, address) { }
        /// <summary>
        /// Takes both the address and the binding in code rather than naming a configured endpoint.
        /// </summary>
        public CommonServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding) { }
    }
}
