/*
 * Abstract WCF service base for the Tests contract: one shared instance handles concurrent calls,
 * and it declares no operations of its own.
 */
using System.ServiceModel;
namespace Fenlalio.Receiver.Services.Implementation.Tests
{
    [System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple, InstanceContextMode = System.ServiceModel.InstanceContextMode.Single)]
    public abstract class TestsServiceGenerated: Fenlalio.CommonLibrary.SOA.ServiceImplementationBase, Fenlalio.Receiver.Services.Contracts.Tests.ITestsService
    {
    }
}
