/*
 * Concrete client for the batch input service. Each constructor passes its endpoint name, address
 * or binding straight to the generated base, which implements every operation, so this partial
 * class only makes the abstract client instantiable.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
  using System.ServiceModel;

  using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;

	public partial class BatchinputServiceClient : BatchinputServiceClientGenerated
	{
		public BatchinputServiceClient()
		{
		}

		public BatchinputServiceClient(string endpointConfigurationName) :
			base(endpointConfigurationName)
		{
		}

		public BatchinputServiceClient(System.ServiceModel.EndpointAddress address) :
			base(address)
		{
		}

		public BatchinputServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) :
			base(endpointName, address)
		{
		}

		public BatchinputServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
			base(address, binding)
		{
		}
	}
}
