/*
 * Concrete client for the tests service. Each of its five constructors forwards unchanged to
 * TestsServiceClientGenerated, choosing the endpoint by default, by configuration name, by
 * address, by name and address, or by address and binding.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Tests
{
  public class TestsServiceClient : TestsServiceClientGenerated
  {
    public TestsServiceClient() : base() {}

    public TestsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName){}
    
    public TestsServiceClient(System.ServiceModel.EndpointAddress address) : base(address)
    {}

    public TestsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address)
    {}
    
    public TestsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address,binding)
    {}
  }
}
