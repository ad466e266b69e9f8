namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Kind of a receipt attachment entry. The first members follow AttachmentTypeDataContract
    /// in its order; the values are stored as numbers.
    /// </summary>
    public enum AttachmentTypeEnum
    {
        File,
        InvitedParticipant,
        BidParticipant,
        Jury,
        Bid,
        Text,
        Space,
        Header,
        ProcurementContracts,
        Document,
        ReplyDocuments,
        Ordinary,
        OriginalDocument
    }

    /// <summary>
    /// Kind of document a receipt is issued for. The first members follow
    /// DocumentTypeDataContract in its order; the values are stored as numbers.
    /// </summary>
    public enum DocumentTypeEnum
    {
        Procedure,
        Proposal,
        Solution,
        Application,
        Message,
        Appendix,
        AwardNotice,
        Event,
        PreliminaryReport,
        FinalReport,
        BiddersList,
        BidsList,
        AttestationDocuments,
        InformationRequest,
        Details
    }

    /// <summary>
    /// Whether the documents of a receipt are signed, in the order of IsSignedDataContract.
    /// </summary>
    public enum IsSignedEnum
    {
        Yes,
        No,
        Partial
    }

    /// <summary>
    /// Event a receipt records. The first members follow ReceiptEventDataContract in its order;
    /// the values are stored as numbers.
    /// </summary>
    public enum ReceiptEventEnum
    {
        Submission,
        Withdrawal,
        Suspend,
        Event,
        Open,
        AmendmentPublish,
        Received,
        Publish,
        Cancel,
        Read,
        Requote
    }

    /// <summary>
    /// Scope a receipt belongs to, as in ScopeDataContract.
    /// </summary>
    public enum ScopeEnum
    {
        Procedure
    }

    /// <summary>
    /// Kind of reply a package carries. The first members follow ReplyTypeDataContract in its
    /// order.
    /// </summary>
    public enum ReplyTypeEnum
    {
        Proposal,
        Candidacy,
        Solution,
        Amendment,
        Application,
        Information
    }

    /// <summary>
    /// What a package is sent for. The first members follow FenlalioPackagePurposeDataContract in
    /// its order.
    /// </summary>
    public enum FenlalioPackagePurposeEnum
    {
        DeliverReply,
        DeliverNegotiationReply,
        RemoveBid,
        Requote,
        // Names the first commit's code uses, standing for the contract member of the same meaning
        ProposalWithdraw = RemoveBid
    }

    /// <summary>
    /// State of a package, in the order of FenlalioPackageStateDataContract.
    /// </summary>
    public enum FenlalioPackageStateEnum
    {
        Closed,
        Opened,
        Allowed,
        Disallowed,
        Withdrawn
    }

    /// <summary>
    /// Sort order of the package search, as in FenlalioPackageSearchOrderParamDataContract.
    /// </summary>
    public enum FenlalioPackageSearchOrderParamEnum
    {
        CreateDateASC,
        CreateDateDESC
    }

    /// <summary>
    /// Sort order of the simple package search, as in
    /// FenlalioPackageSimpleSearchOrderParamDataContract.
    /// </summary>
    public enum FenlalioPackageSimpleSearchOrderParamEnum
    {
        CreateDateASC,
        CreateDateDESC
    }

    /// <summary>
    /// Sort order of the receipt search by unique identifier, as in
    /// FenlalioReceiptSearchOrderParamDataContract.
    /// </summary>
    public enum FenlalioReceiptSearchOrderParamEnum
    {
        UniqueIdentifierASC,
        UniqueIdentifierDESC
    }

    /// <summary>
    /// Sort order of the indexed receipt search, as in ReceiptIndexedSearchOrderParamDataContract.
    /// </summary>
    public enum ReceiptIndexedSearchOrderParamEnum
    {
        UniqueIdentifierASC,
        UniqueIdentifierDESC,
        DocumentReferenceASC,
        DocumentReferenceDESC,
        DocumentReference_CZ_ASC,
        DocumentReference_CZ_DESC,
        DocumentDescriptionASC,
        DocumentDescriptionDESC,
        DocumentDescription_CZ_ASC,
        DocumentDescription_CZ_DESC,
        CreatedDateASC,
        CreatedDateDESC
    }

    /// <summary>
    /// Sort order of the receipt search, as in ReceiptSearchOrderParamDataContract.
    /// </summary>
    public enum ReceiptSearchOrderParamEnum
    {
        UniqueIdentifierASC,
        UniqueIdentifierDESC,
        DocumentReferenceASC,
        DocumentReferenceDESC,
        DocumentReference_CZ_ASC,
        DocumentReference_CZ_DESC,
        DocumentDescriptionASC,
        DocumentDescriptionDESC,
        DocumentDescription_CZ_ASC,
        DocumentDescription_CZ_DESC,
        CreatedDateASC,
        CreatedDateDESC
    }
}
