/*
 * Concrete client for the task scheduler service. Each constructor forwards unchanged to
 * TaskschedulerServiceClientGenerated, which holds the operation wrappers. The overloads differ in
 * how the endpoint is given: by default, by configuration name, by address, by name plus address,
 * or by address plus binding.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
  public class TaskschedulerServiceClient : TaskschedulerServiceClientGenerated
  {
    public TaskschedulerServiceClient() : base() {}

    public TaskschedulerServiceClient(string endpointConfigurationName) : base(endpointConfigurationName){}
    
    public TaskschedulerServiceClient(System.ServiceModel.EndpointAddress address) : base(address)
    {}

    public TaskschedulerServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address)
    {}
    
    public TaskschedulerServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address,binding)
    {}
  }
}
