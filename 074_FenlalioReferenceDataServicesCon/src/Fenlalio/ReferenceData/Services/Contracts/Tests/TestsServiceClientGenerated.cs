/*
 * Abstract partial base for the test service client, deriving from
 * ServiceClientBase<ITestsService> and declaring ITestsService; its five constructors forward the
 * endpoint configuration name, address and binding to the matching base overloads without change,
 * so TestsServiceClient can be built in the same ways.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Tests;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Fenlalio.ReferenceData.Services.Contracts.Tests
{
	public abstract partial class TestsServiceClientGenerated : ServiceClientBase<ITestsService>, ITestsService
	{
		#region Constructors

		public TestsServiceClientGenerated()
			: base()
		{
		}
		public TestsServiceClientGenerated(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}
		public TestsServiceClientGenerated(EndpointAddress address)
			: base(address)
		{
		}
		public TestsServiceClientGenerated(string endpointName, EndpointAddress address)
			: base(endpointName, address)
		{
		}
		public TestsServiceClientGenerated(EndpointAddress address, Binding binding)
			: base(address, binding)
		{
		}
		#endregion
	}
}
