using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Practices.Common.Tests.SOA
{
    /// <summary>
    /// Service contract the channel factory and client tests use as the channel type; it adds
    /// nothing to IService.
    /// </summary>
    [ServiceContract]
    public interface IDummyService2 : IService
    {
    }
}
