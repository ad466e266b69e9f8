/*
 * Wraps DocumentsServiceClientGenerated, passing each constructor's endpoint name, address or
 * binding straight to the matching base constructor and adding no behavior of its own.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
  public class DocumentsServiceClient : DocumentsServiceClientGenerated
  {
    /// <summary>
    /// Implicitly runs the base class's parameterless constructor.
    /// </summary>
    public DocumentsServiceClient(){}

    public DocumentsServiceClient(String endpointConfigurationName) : base(endpointConfigurationName){}

    public DocumentsServiceClient(EndpointAddress address) : base(address){}

    public DocumentsServiceClient(String endpointName, EndpointAddress address) : base(endpointName, address){ }

    public DocumentsServiceClient(EndpointAddress address, Binding binding) : base(address, binding){}
  }
}
