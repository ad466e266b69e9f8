/*
 * Exposes the bulk-action management response under the Documents namespace and adds nothing to
 * the inherited body members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentManagementBulkActionModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentManagementBulkActionModelResponseMessageGenerated {
    }
}
