using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Services.Contracts.Common
{
    /// <summary>
    /// The Translator's common service: no operations of its own, only the health operations
    /// (Ping, PingWithError, IntegrationTest) inherited from IService.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/translator/Common")]
    public interface ICommonService : IService
    {
    }
}
