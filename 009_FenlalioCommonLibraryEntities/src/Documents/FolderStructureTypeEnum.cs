namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// Folder types of the document folder structure: the members of FolderStructureTypeDataContract.
    /// </summary>
    public enum FolderStructureTypeEnum
    {
        ContractNotice,
        Replies,
        Messages,
        ErrorsAndOmissions,
        Clarifications,
        Receipts,
        PreliminaryReport,
        Objections,
        FinalReport,
        AttestationDocuments
    }

    /// <summary>
    /// Type of the upload of a document coming from an external integration, as in
    /// DocumentUploadTypeExternalIntegrationDataContract.
    /// </summary>
    public enum DocumentUploadTypeExternalIntegrationEnum
    {
        BuyerDossier_InternalDocument,
        ProcedureRequest_ContractDocument
    }
}
