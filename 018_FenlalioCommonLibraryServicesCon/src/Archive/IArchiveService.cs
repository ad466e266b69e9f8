/*
 * Declares a WCF contract with a single request-reply operation, InitRetrieveFileModel, mapping
 * one request message to one response message.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Archive
{
    [ServiceContract(Namespace = "http://www.platform.example/commonlibrary/Archive")]
    public interface IArchiveService: IService
    {
        
        [OperationContract]
        InitRetrieveFileModelResponseMessage InitRetrieveFileModel(InitRetrieveFileModelRequestMessage request);
    }
}
