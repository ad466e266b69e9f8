/*
 * Generated abstract client that ties the common service contract to the shared service-client
 * base, so the derived client only has to expose matching constructors.
 */
namespace Fenlalio.Translator.Services.Contracts.Common {
	using System.ServiceModel;
	
	using Fenlalio.CommonLibrary.SOA;

	using Fenlalio.Translator.Services.Contracts.Core;

	/// <summary>
	/// Besides constructors it declares no members, so whatever ICommonService and IService require
	/// must come from ServiceClientBase or already be provided by those interfaces.
	/// </summary>
	public abstract class CommonServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<ICommonService>, ICommonService, Fenlalio.CommonLibrary.SOA.IService {
		public CommonServiceClientGenerated() {}
		public CommonServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) {}
		public CommonServiceClientGenerated(System.ServiceModel.EndpointAddress address) : base(address) {}
		public CommonServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address) {}
		public CommonServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) {}
	}
}
