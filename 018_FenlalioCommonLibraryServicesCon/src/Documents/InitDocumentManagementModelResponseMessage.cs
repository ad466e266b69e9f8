/*
 * Exposes the management model response under the Documents namespace, with no members of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentManagementModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentManagementModelResponseMessageGenerated {
    }
}
