// Entity-side enums of the documents module that the adapters map to and from; members and
// values follow the data contracts in Fenlalio.CommonLibrary.Services.Contracts.Documents.
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    public enum FolderStructureTypeEnum
    {
        ContractNotice = 0,
        Replies = 1,
        Messages = 3,
        ErrorsAndOmissions = 4,
        Clarifications = 5,
        Receipts = 6,
        PreliminaryReport = 7,
        Objections = 8,
        FinalReport = 9,
        AttestationDocuments = 10,
    }

    public enum DocumentUploadTypeExternalIntegrationEnum
    {
        BuyerDossier_InternalDocument = 0,
        ProcedureRequest_ContractDocument = 10,
    }
}
