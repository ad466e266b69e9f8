namespace Fenlalio.ReferenceData.Services.Implementation.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Tests;

    /// <summary>
    /// Service implementation class of the ReferenceData tests service. The contract has no operations of
    /// its own: Ping, PingWithError and IntegrationTest come from ServiceImplementationBase. One instance
    /// serves every call, concurrently.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class TestsServiceGenerated : ServiceImplementationBase, ITestsService
    {
    }
}
