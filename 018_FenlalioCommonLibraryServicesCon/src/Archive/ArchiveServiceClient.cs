/*
 * Exposes ArchiveServiceClientGenerated as a concrete client: each constructor passes its endpoint
 * configuration name, address or binding straight to the abstract base, and the service operations
 * come from that base.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Archive
{
	public partial class ArchiveServiceClient : ArchiveServiceClientGenerated
	{
		public ArchiveServiceClient()
		{
		}

		public ArchiveServiceClient(string endpointConfigurationName) : 
				base(endpointConfigurationName)
		{
		}

		public ArchiveServiceClient(System.ServiceModel.EndpointAddress address) : 
				base(address)
		{
		}

		public ArchiveServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
				base(endpointName, address)
		{
		}

		public ArchiveServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
				base(address, binding)
		{
		}
	}
}
