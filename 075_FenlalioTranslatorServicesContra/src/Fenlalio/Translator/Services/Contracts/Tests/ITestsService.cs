using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Services.Contracts.Tests
{
    /// <summary>
    /// The Translator's tests service: no operations of its own, only the health operations
    /// (Ping, PingWithError, IntegrationTest) inherited from IService.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/translator/Tests")]
    public interface ITestsService : IService
    {
    }
}
