/*
 * Client proxy for the common service; each of its five constructors passes the configuration
 * name, address or binding straight through to the generated client base.
 */
namespace Fenlalio.Translator.Services.Contracts.Common {
	using System.ServiceModel;

	public class CommonServiceClient : CommonServiceClientGenerated {
		public CommonServiceClient() {}
		public CommonServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {}
		public CommonServiceClient(EndpointAddress address) : base(address) {}
		public CommonServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address) {}
		public CommonServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) {}
	}
}
