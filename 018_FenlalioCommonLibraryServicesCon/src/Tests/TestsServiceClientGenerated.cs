/*
 * Abstract base for the tests service client that joins ServiceClientBase<ITestsService> with the
 * ITestsService and IService interfaces. It declares no operation wrappers of its own. Its five
 * constructors only hand endpoint configuration names, addresses or bindings to ServiceClientBase.
 */
using System;
using System.CodeDom.Compiler;
using System.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Tests
{
  public abstract class TestsServiceClientGenerated : ServiceClientBase<ITestsService>, ITestsService, IService
  {
    public TestsServiceClientGenerated():base()
    {}

    public TestsServiceClientGenerated(String endpointConfigurationName):base(endpointConfigurationName)
    {}

    public TestsServiceClientGenerated(EndpointAddress address) : base(address)
    {}

    public TestsServiceClientGenerated(String endpointName, EndpointAddress address) : base(endpointName, address)
    {}

    public TestsServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address,binding)
    {}
  }
}
