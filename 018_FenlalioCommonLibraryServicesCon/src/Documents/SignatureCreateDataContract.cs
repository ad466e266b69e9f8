/*
 * Gives SignatureCreateDataContractGenerated the contract name SignatureCreate; DataContract is
 * not inherited, so this class carries its own attribute.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignatureCreate", Namespace="http://www.vendor.example/commonlibrary/Documents")]
    public class SignatureCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureCreateDataContractGenerated {
    }
}
