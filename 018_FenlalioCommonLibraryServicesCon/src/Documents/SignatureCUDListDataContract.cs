/*
 * Closes the generic CUDListDataContract over the signature create and update contracts, under the
 * plain contract name SignatureCUDListDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/commonlibrary/Documents")]
    public class SignatureCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<SignatureCreateDataContract, SignatureUpdateDataContract> {
    }
}
