/*
 * Adds nothing to its base and has only the implicit public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class SignaturesValidResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignaturesValidResponseMessageGenerated {
    }
}
