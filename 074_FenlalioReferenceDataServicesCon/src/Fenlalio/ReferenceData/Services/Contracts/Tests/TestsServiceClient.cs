/*
 * Concrete client for ITestsService that adds nothing of its own: each of its five constructors
 * hands its endpoint configuration name, address or binding unchanged to
 * TestsServiceClientGenerated, which makes that abstract base instantiable.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Tests;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Fenlalio.ReferenceData.Services.Contracts.Tests
{
	public partial class TestsServiceClient : TestsServiceClientGenerated
	{
		#region Constructors

		public TestsServiceClient()
			: base()
		{
		}
		public TestsServiceClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}
		public TestsServiceClient(EndpointAddress address)
			: base(address)
		{
		}
		public TestsServiceClient(string endpointName, EndpointAddress address)
			: base(endpointName, address)
		{
		}
		public TestsServiceClient(EndpointAddress address, Binding binding)
			: base(address, binding)
		{
		}
		#endregion
	}
}
