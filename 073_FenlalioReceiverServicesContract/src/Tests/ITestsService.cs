using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Tests
{
    /// <summary>
    /// The Receiver's tests service: no operations of its own, only the health operations
    /// (Ping, PingWithError, IntegrationTest) inherited from IService.
    /// </summary>
    [ServiceContract(Namespace = "http://www.procurement.example/vortalreceiver/Tests")]
    public interface ITestsService : IService
    {
    }
}
