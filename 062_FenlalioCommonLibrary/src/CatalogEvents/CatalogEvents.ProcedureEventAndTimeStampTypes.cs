namespace Fenlalio.CommonLibrary.CatalogEvents {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents")]
    public enum ProcedureEventType {

        BuyerDossier_Created,

        BuyerDossier_Viewed,

        BuyerDossier_FirstViewed,

        BuyerDossier_ChangedState,

        BuyerDossier_ApproveDossier,

        BuyerDossier_RedirectToCreateDossier,

        BuyerDossier_CreateDossierRedirectToCreateRequest,

        BuyerDossier_CreateNegotiationRequest,

        BuyerDossier_CreateEauctionRequest,

        BuyerDossier_RedirectToCreateComparativeAnalysis,

        BuyerDossier_RedirectToCreateEvaluationSheet,

        BuyerDossier_RedirectToCreateAward,

        BuyerDossier_RedirectToCreateExternalProposal,

        BuyerDossier_RedirectToCreateRequestAmendment,

        BuyerDossier_PublishBiddersList,

        BuyerDossier_PublishRepliesList,

        BuyerDossier_RedirectToCreateClarification,

        BuyerDossier_ChangeProcedureTeam,

        BuyerDossier_CreateProcedure,

        BuyerDossier_CreateNextPhaseProcedure,

        BuyerDossier_SaveProcedure,

        BuyerDossier_RedirectToCreateContract,

        BuyerDossier_CopyBuyerDossier,

        Request_Created,

        Request_Viewed,

        Request_FirstViewed,

        Request_ChangedState,

        Request_IncorrectDocumentAdded,

        Request_EditRequest,

        Request_Publish,

        Request_IntegrateContractNotice,

        Request_IntegrationPublished,

        Request_IntegrationFailed,

        Request_Suspend,

        Request_UnSuspend,

        Request_CancelRequest,

        Request_TerminateReplyReception,

        Request_CloseForClarification,

        Request_NotifyBiddersAgain,

        Request_InviteOtherSuppliers,

        Request_ChooseProcedure,

        Request_PutRequestOnWait,

        Request_RemoveRequestFromWait,

        Request_CopyRequest,

        Request_CopyBuyerDossier,

        Request_FinishProcedureDraftPhase,

        Request_FinishEditRequestView,

        Request_FinishRequest,

        Request_PublishInterestedList,

        Request_SaveRequestInternalInfo,

        Request_CreateProcedure,

        Request_SaveProcedure,

        Request_SuggestDates,

        Request_RedirectToCreateRequestAmendment,

        Request_ProcessDateEvents,

        Request_ImportExcelLots,

        Request_ImportExcelLotsFinished,

        RequestAmendment_Created,

        RequestAmendment_Viewed,

        RequestAmendment_FirstViewed,

        RequestAmendment_ChangedState,

        RequestAmendment_EditRequest,

        RequestAmendment_SaveAmendment,

        RequestAmendment_PublishAmendment,

        RequestAmendment_RescheduleTerminateRepliesReception,

        RequestAmendment_CancelAmendment,

        RequestAmendment_CancelRequest,

        RequestAmendment_SaveRequestInternalInfo,

        RequestAmendment_CreateProcedure,

        RequestAmendment_SaveProcedure,

        RequestAmendment_ImportExcelLots,

        RequestAmendment_ImportExcelLotsFinished,

        ContractNotice_Created,

        ContractNotice_Viewed,

        ContractNotice_FirstViewed,

        ContractNotice_ChangedState,

        ContractNotice_CompanyShowedInterest,

        Reply_Created,

        Reply_Viewed,

        Reply_FirstViewed,

        Reply_ChangedState,

        Reply_EditReply,

        Reply_SaveReply,

        Reply_Submit,

        Reply_SubmitCounterProposal,

        Reply_Withdraw,

        Reply_CreateExternalProposal,

        Reply_CreateCounterProposal,

        Reply_DeleteReply,

        Reply_CopyReply,

        NegotiationReply_Created,

        NegotiationReply_Viewed,

        NegotiationReply_FirstViewed,

        NegotiationReply_ChangedState,

        NegotiationReply_EditReply,

        NegotiationReply_Save,

        NegotiationReply_Submit,

        NegotiationReply_AcceptedByBuyer,

        NegotiationReply_RejectedByBuyer,

        ProcedureInbox_Created,

        ProcedureInbox_Viewed,

        ProcedureInbox_FirstViewed,

        ProcedureInbox_ChangedState,

        ProcedureInbox_PrepareToOpenPhase,

        ProcedureInbox_OpenPhase,

        ProcedureInbox_BidsAssessment,

        ProcedureInbox_PublishBiddersList,

        ProcedureInbox_PublishBiddersRepliesList,

        ProcedureInbox_ReadyToOpenPhase,

        ProcedureInbox_NextPhase,

        ProcedureInbox_FinishAssessment,

        ProcedureInbox_OpenAssessment,

        ProcedureInbox_CanRedirectToAward,

        ProcedureInbox_CanRedirectToComparativeAnalysis,

        ProcedureInbox_CanRedirectToEvaluation,

        Award_Created,

        Award_Viewed,

        Award_FirstViewed,

        Award_ChangedState,

        Award_SaveAward,

        Award_SendPreliminaryReport,

        Award_SendFinalReport,

        Award_ConfirmAward,

        Award_CancelAward,

        Award_PartiallyCancelAward,

        Award_ManageObjections,

        Award_AllowPreliminaryReportSendingSchedule,

        Award_CreatePreliminaryReport,

        OpportunityDossier_Created,

        OpportunityDossier_Viewed,

        OpportunityDossier_FirstViewed,

        OpportunityDossier_ChangedState,

        OpportunityDossier_CreateReply,

        OpportunityDossier_SaveDossier,

        OpportunityDossier_AddContractNotice,

        OpportunityDossier_RedirectToCreateObjection,

        OpportunityDossier_RedirectToCreateErrosAndOmissions,

        OpportunityDossier_RedirectToCreateClarification,

        OpportunityDossier_RegisterToReply,

        ReplyAnalysis_Created,

        ReplyAnalysis_Viewed,

        ReplyAnalysis_FirstViewed,

        ReplyAnalysis_ChangedState,

        ReplyAnalysis_FinishEnvelopeTreatment,

        ReplyAnalysis_Archive,

        ReplyAnalysis_Assessment,

        ReplyAnalysis_Qualify,

        ReplyAnalysis_Disqualify,

        ReplyAnalysis_Update,

        ReplyAnalysis_RemoveSelecetd,

        ReplyAnalysis_CreateEvaluation,

        ReplyAnalysis_RedirectToCreateCounterProposal,

        ComparativeAnalysis_Created,

        ComparativeAnalysis_Viewed,

        ComparativeAnalysis_FirstViewed,

        ComparativeAnalysis_ChangedState,

        ComparativeAnalysis_CreateAward,

        ComparativeAnalysis_SaveAnalysis,

        ComparativeAnalysis_AdoptPricesToBudget,

        ComparativeAnalysis_AnalysisConfiguration,

        ComparativeAnalysis_Edit,

        ComparativeEvaluation_Created,

        ComparativeEvaluation_Viewed,

        ComparativeEvaluation_FirstViewed,

        ComparativeEvaluation_ChangedState,

        ComparativeEvaluation_SaveEvaluation,

        EvaluationSheet_Created,

        EvaluationSheet_Viewed,

        EvaluationSheet_FirstViewed,

        EvaluationSheet_ChangedState,

        EvaluationSheet_CreateComparativeEvaluation,

        EvaluationSheet_CreateAward,

        EvaluationSheet_SaveEvaluation,

        ProcurementContract_Created,

        ProcurementContract_Viewed,

        ProcurementContract_FirstViewed,

        ProcurementContract_ChangedState,

        ProcurementContract_SaveContract,

        ProcurementContract_ConfirmedContract,

        ProcurementContract_ApproveContract,

        ProcurementContract_IntegrateAwardNotice,

        ProcurementContract_AwardNoticeIntegrationConfirmed,

        ProcurementContract_AwardNoticeIntegrationFailed,

        ProcurementContract_IntegrateContractFormalization,

        ProcurementContract_ContractFormalizationIntegrationConfirmed,

        ProcurementContract_ContractFormalizationIntegrationFailed,

        ProcurementContract_EditContract,

        ProcurementContract_SendContractToSupplier,

        ProcurementContract_AcceptedBySupplier,

        ProcurementContract_RejectedBySupplier,

        ProcurementContract_RedirectToCreateModification,

        ProcurementContract_FinishModification,

        ProcurementContract_EditModification,

        ProcurementContract_SaveModification,

        ProcurementContract_CancelModification,

        ProcurementContract_SuspendContract,

        ProcurementContract_ReactivateContract,

        ProcurementContract_TerminateContract,

        ProcurementContract_ModifyContract,

        ProcurementContract_ExpireContract,

        ProcurementContract_CloseContract,

        ProcurementContract_NonCompliance,

        ProcurementContract_ExtendContract,

        ProcurementContract_ContractCession,

        ProcurementContract_CancelContract,

        ProcurementContract_CancelContractAndAward,

        ProcurementContract_VerifyContractIsExpiring,

        ProcurementContract_ProcessContractDateEvents,

        ProcurementContract_SendModificationToSupplier,

        ProcurementContract_RejectModification,

        ProcurementContract_ViewModification,

        ProcurementContract_FinishContract,

        ProcurementContract_StartExecution,

        ProcurementContractModification_Created,

        ProcurementContractModification_Viewed,

        ProcurementContractModification_FirstViewed,

        ProcurementContractModification_ChangedState,

        ProcurementContractModification_SaveContract,

        ProcurementContractModification_ConfirmedContract,

        ProcurementContractModification_EditContract,

        ProcurementContractModification_SendContractToSupplier,

        ProcurementContractModification_AcceptedBySupplier,

        ProcurementContractModification_SendToSupplierAfterReject,

        ProcurementContractModification_CancelContract,

        ProcurementContractModification_RejectedBySupplier,

        ProcurementContractModification_RedirectToCreateModification,

        ProcurementContractModification_FinishModification,

        ProcurementContractModification_SaveModification,

        ProcurementContractModification_CancelModification,

        ProcurementContractModification_EditModification,

        ProcurementContractModification_SendModificationToSupplier,

        ProcurementContractModification_ModificationAcceptedBySupplier,

        ProcurementContractModification_ModificationRejectedBySupplier,

        ProcurementContractModification_RejectModification,

        ProcurementContractModification_ViewModification,

        ProcurementContractModification_FinishContract,

        ProcurementContractModification_CancelContractAndAward,

        SalesContract_Created,

        SalesContract_Viewed,

        SalesContract_FirstViewed,

        SalesContract_ChangedState,

        SalesContract_AcceptContract,

        SalesContract_RejectContract,

        SalesContract_SaveContract,

        SalesContract_AcceptedByBuyer,

        SalesContract_RejectedByBuyer,

        SalesContract_FinishedByBuyer,

        SalesContract_CanceledByBuyer,

        SalesContract_NotifySupplier,

        SalesContract_SuspendContract,

        SalesContract_ReactivateContract,

        SalesContract_TerminateContract,

        SalesContract_ModifyContract,

        SalesContract_ExpireContract,

        SalesContract_CloseContract,

        SalesContract_NonCompliance,

        SalesContract_ExtendContract,

        SalesContract_ArchiveContract,

        SalesContract_ContractCession,

        SalesContract_UnderModification,

        SalesContract_CancelModification,

        SalesContract_ApplyModification,

        SalesContract_RejectModification,

        SalesContract_SendToBuyerContract,

        NegotiationRequest_Created,

        NegotiationRequest_Viewed,

        NegotiationRequest_FirstViewed,

        NegotiationRequest_ChangedState,

        NegotiationRequest_Save,

        NegotiationRequest_Publish,

        NegotiationRequest_Cancel,

        NegotiationRequest_Finish,

        NegotiationRequest_Edit,

        EAuction_Created,

        EAuction_Viewed,

        EAuction_FirstViewed,

        EAuction_ChangedState,

        EAuction_Cancel,

        EAuction_Update,

        EAuction_SendtoApproval,

        EAuction_TestModeApproval,

        EAuction_Publish,

        EAuction_Edit,

        EAuction_Copy,

        EAuction_Finish,

        EAuction_EauctionConcluded,

        ProcedureAssessment_Created,

        ProcedureAssessment_Viewed,

        ProcedureAssessment_FirstViewed,

        ProcedureAssessment_ChangedState,

        ProcedureAssessment_GenerateSendReport,

        ProcedureAssessment_FinishAssessment,

        ProcedureAssessment_OpenAssessment,

        ProcedureAssessment_LockAssessment,

        ProcedureAssessment_PublishBiddersList,

        ProcedureAssessment_PublishBiddersRepliesList,

        APP_Created,

        APP_Viewed,

        APP_FirstViewed,

        APP_ChangedState,

        APP_DeleteAPP,

        APP_SendAPPToApproval,

        APP_FinishAPP,

        APP_PublishAPP,

        APP_EditAPP,

        APP_SaveAPP,

        APP_SaveProceedAPP,

        APP_ModifyAPP,

        APP_ExportAll,

        APP_AddAcquisition,

        APP_RemoveAcquisition,

        APP_ImportAcquisitions,

        APP_ExportAcquisitions,

        APP_AddNeed,

        APP_RemoveNeed,

        APP_ImportNeeds,

        APP_ExportNeeds,

        APP_SaveAcquisitionNeed,

        APP_RelateWithProcedure,

        EAuctionInvitation_Created,

        EAuctionInvitation_Viewed,

        EAuctionInvitation_FirstViewed,

        EAuctionInvitation_ChangedState,

        Invoice_Created,

        Invoice_Viewed,

        Invoice_FirstViewed,

        Invoice_ChangedState,

        Invoice_CancelInvoice,

        Invoice_SaveInvoice,

        Invoice_SendInvoice,

        Invoice_ReceiveInvoice,

        Invoice_SendToApprovalInvoice,

        Invoice_AcceptInvoice,

        Invoice_ConfirmInvoice,

        Invoice_EditInvoice,

        Invoice_ApproveInvoice,

        Invoice_RejectInvoice,

        Invoice_MarkAsPaid,

        Invoice_VerifyInvoiceIsPending,

        Invoice_NotifyOfPaymentDeadlineExpiration,

        Invoice_ArchiveInvoice,

        Warranty_Created,

        Warranty_Viewed,

        Warranty_FirstViewed,

        Warranty_ChangedState,

        Warranty_CreateWarranty,

        Warranty_ConfirmWarranty,

        Warranty_ConfirmModification,

        Warranty_DeleteWarranty,

        Warranty_EditWarranty,

        Warranty_ModifyWarranty,

        Warranty_SendWarranty,

        Warranty_CancelWarranty,

        Warranty_SendToApprovalWarranty,

        Warranty_ApproveWarranty,

        Warranty_WarrantyExpiration,

        Warranty_ConfirmApproveWarranty,

        Warranty_RejectWarranty,

        Warranty_ConfirmApproveWarrantySupplierSide,

        Warranty_ApproveWarrantyBuyerSide,

        Warranty_ArchiveWarranty,

        Warranty_WarrantyExpirationSchedule,

        Warranty_VerifyWarrantyIsExpiring,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents", IsNullable=false)]
    public enum TimeStampType {
        
        OnlyTimeStamp,
        
        TimeStampWithPDF,
    }
}
