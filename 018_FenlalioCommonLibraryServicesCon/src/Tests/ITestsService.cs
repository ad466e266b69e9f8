using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Tests
{
    /// <summary>
    /// The tests service adds no operations of its own: it answers only the health operations
    /// (Ping, PingWithError, IntegrationTest) inherited from IService.
    /// </summary>
    [ServiceContract(Namespace = "http://www.platform.example/commonlibrary/Tests")]
    public interface ITestsService: IService
    {
    }
}
