using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Tests
{
    /// <summary>
    /// The ReferenceData tests service: no operations of its own, only the health operations
    /// (Ping, PingWithError, IntegrationTest) inherited from IService.
    /// </summary>
    [ServiceContract(Namespace = "http://www.provider.example/referencedata/Tests")]
    public interface ITestsService : IService
    {
    }
}
