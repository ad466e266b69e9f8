/*
 * Serializes SignatureDataContractGenerated's members under the contract name Signature, which the
 * get-by-id response uses for QueryResult.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Signature", Namespace="http://www.vendor.example/commonlibrary/Documents")]
    public class SignatureDataContract : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureDataContractGenerated {
    }
}
