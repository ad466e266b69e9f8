/*
 * Declares a WCF service contract with one request-reply operation, InitInAdminModeSelectorModel,
 * which exchanges a single request message for a response message.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Administration
{
    [ServiceContract(Namespace = "http://www.platform.example/commonlibrary/Administration")]
    public interface IAdministrationService: IService
    {
        [OperationContract]
        InitInAdminModeSelectorModelResponseMessage InitInAdminModeSelectorModel(InitInAdminModeSelectorModelRequestMessage request);
    }
}
