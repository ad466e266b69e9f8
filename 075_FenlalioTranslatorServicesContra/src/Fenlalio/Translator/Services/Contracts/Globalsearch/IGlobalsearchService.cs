/*
 * Declares a WCF service contract with one request-reply operation that turns a request message
 * object into a response message object.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Services.Contracts.Globalsearch
{
    [ServiceContract(Namespace = "http://www.vendor.example/translator/Globalsearch")]
    public interface IGlobalsearchService : IService
    {
        [OperationContract]
        InitGlobalSearchModelResponseMessage InitGlobalSearchModel(InitGlobalSearchModelRequestMessage request);
    }
}
