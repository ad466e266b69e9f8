/*
 * Declares a WCF service contract with one operation, InitSignatureDetailModel, which takes one
 * request message and returns one response message; implementers must also satisfy IService.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail {
    [ServiceContract(Namespace="http://services.example/commonlibrary/Signaturedetail")]
    public interface ISignaturedetailService: IService {
        [OperationContract()]
        InitSignatureDetailModelResponseMessage InitSignatureDetailModel(InitSignatureDetailModelRequestMessage request);
    }
}
