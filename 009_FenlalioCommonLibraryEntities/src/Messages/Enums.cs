namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Kind of a message. The first members follow MessageTypeDataContract in its order; the
    /// values are stored as numbers.
    /// </summary>
    public enum MessageTypeEnum
    {
        FinalReport,
        ErrorsAndOmissions,
        Clarifications,
        General,
        PreliminaryReport,
        Objections,
        Announcements,
        ProcedureDocuments,
        ProcedureAssessmentReport,
        WorkflowApproval,
        APPWorkflowApproval,
        APPPublish,
        None,
        BuyerToSupplier,
        Question
    }

    /// <summary>
    /// State of a message. The first members follow MessageStateDataContract in its order; the
    /// values are stored as numbers.
    /// </summary>
    public enum MessageStateEnum
    {
        New,
        Read,
        Sent,
        Draft,
        Replied,
        None,
        Error
    }

    /// <summary>
    /// Side a message comes from, in the order of MessageOriginSideDataContract; Local marks a
    /// message that stays on the sending side.
    /// </summary>
    public enum MessageOriginSideEnum
    {
        Buyer,
        Supplier,
        Local
    }

    /// <summary>
    /// Level a message box is addressed at, as in MessageBoxTypeDataContract.
    /// </summary>
    public enum MessageBoxTypeEnum
    {
        User,
        Procedure,
        Company,
        Received
    }

    /// <summary>
    /// Whether a message box keeps one read state for all or one per user, as in
    /// ReadTypeDataContract.
    /// </summary>
    public enum ReadTypeEnum
    {
        Single,
        ByUser
    }

    /// <summary>
    /// Ways a message may be sent, as in SendOptionsDataContract.
    /// </summary>
    public enum SendOptionsEnum
    {
        SendOnly,
        SignAndSendOnly,
        Both
    }

    /// <summary>
    /// Group of parties a message is sent to, as in MessageRecipientsGroupDataContract.
    /// </summary>
    public enum MessageRecipientsGroupEnum
    {
        Interested,
        Bidders,
        Awardees,
        BiddersNotAwarded,
        ManualSelection,
        AllInvited,
        Public
    }

    /// <summary>
    /// Sort order of the message box search, as in MessageBoxSearchOrderParamDataContract; the
    /// number is passed to the search procedure.
    /// </summary>
    public enum MessageBoxSearchOrderParamEnum
    {
        SubjectASC,
        SubjectDESC,
        Subject_CZ_ASC,
        Subject_CZ_DESC,
        VersionDateASC,
        VersionDateDESC,
        ObjectReferenceASC,
        ObjectReferenceDESC,
        ObjectReference_CZ_ASC,
        ObjectReference_CZ_DESC,
        MessageDateASC,
        MessageDateDESC,
        MessageStateASC,
        MessageStateDESC,
        MessageTypeASC,
        MessageTypeDESC,
        FromFriendlynameASC,
        FromFriendlynameDESC,
        FromFriendlyname_CZ_ASC,
        FromFriendlyname_CZ_DESC,
        HasAttachmentsASC,
        HasAttachmentsDESC,
        StarredASC,
        StarredDESC
    }

    /// <summary>
    /// Sort order of the indexed message template search, as in
    /// MessageTemplateIndexedSearchOrderParamDataContract.
    /// </summary>
    public enum MessageTemplateIndexedSearchOrderParamEnum
    {
        NameASC,
        NameDESC,
        Name_CZ_ASC,
        Name_CZ_DESC,
        DescriptionASC,
        DescriptionDESC,
        TypeASC,
        TypeDESC,
        VersionDateASC,
        VersionDateDESC,
        ActivationStateASC,
        ActivationStateDESC
    }

    /// <summary>
    /// Sort order of the message template search, as in MessageTemplateSearchOrderParamDataContract.
    /// </summary>
    public enum MessageTemplateSearchOrderParamEnum
    {
        NameASC,
        NameDESC,
        Name_CZ_ASC,
        Name_CZ_DESC,
        DescriptionASC,
        DescriptionDESC,
        VersionDateASC,
        VersionDateDESC
    }

    /// <summary>
    /// Which messages a widget search returns, as in WidgetSearchOptionsDataContract.
    /// </summary>
    public enum WidgetSearchOptionsEnum
    {
        New,
        Read,
        All = 9
    }
}
