/*
 * Kinds of dates across procedures and contracts, numbered from 0 in declaration order up to 88
 * for DeadlineToPublicateSMELimitationNotice. The comment headers group members for reading only
 * and do not break the numbering, so inserting a date anywhere but the end shifts every later
 * value.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum DateTypeEnum
    {
        /// <summary>
        /// PublishingPlan is 0, the default for an unset value.
        /// </summary>
        PublishingPlan,
        AmendmentEffectiveDate,
        StartDateTime,
        OpeningRepliesDate,
        DueDateForReceivingReplies,
        DueDateForReceivingClarifications,
        DueDateForReceivingObjections,
        InternationalOfficialPublishingDate,
        NationalOfficialPublishingDate,
        DeliveryExecutionStartDate,
        DeliveryExecutionEndDate,
        AuctionPublishParticipantsDateTime,
        AuctionStartDateTime,
        AuctionEndDateTime,
        AuctionPublishingDate,
        ContractSignatureDate,
        StartDateExecutionOfContract,
        ExecutionOfContractTerm,

        // PQ
        TargetDateForReplyRegistration,
        PublicAnnouncementForPreQualificationPublishingDate,
        DeadlineToShowInterest,
        DeadlineToEvaluateInterestedSuppliers,
        ShortlistReportPublishingDate,
        DeadlineToSubmitShortlistReportObjections,
        ShortlistApprovalDate,

        // PROCUREMENT_SIMPLIFIED
        PublicAnnouncementPublishingDate,
        LegalAnnouncementPublishingDate,
        DeadlineToRequireSMELimitation,
        DeadlineToMakeAmendments,
        DeadlineToReplyClarificationsAboutDraftSpecifications,
        DeadlineToSubmitObjectionsToEvaluationReport,
        EligibilityDate,
        TechnicalAndEconomicAppraisalDate,
        AwardExpeditionDate,
        DeadlineForContractSubscription,
        ContractWarrantyDeliveryDate,
        ContractWarrantyApprovalDateAndContractExecutionStartDate,

        // PROCUREMENT_DEVELOPMENT_NEGOTIATION
        RiskAssessmentMeetingDate,
        DeadlineToSubmitClarificationsAboutReplies,
        RepliesListPublishingDate,
        OfferAcceptancePublishingDate,
        AwardDecisionMeetingDate,
        AwardDecisioPublishingDate,

        // LOTTERY
        LotteryDate,
        LotteryPublication,

        // DIRECT_CONTRACTING
        InvitationPublishingDate,
        DeadlineToSubmitDocuments,
        QualifyingRequirmentsReportPublishingDate,
        DeadlineToSubmitObjectionsToTheAccreditationReport,

        // DESIGN_CONTEST
        DraftDocumentsPublishingDate,
        OfficialStartDateForSelectionProcess,
        Deadline2SubmitClarificationsAboutFinalSpecs,
        Deadline2ReplyClarificationsAboutFinalSpecs,
        EvaluationReportPublishingDate,

        // MINIMAL_AMOUNT
        RequestPlatformPublishingDate,
        NationalOfficialPublishingDateBOEBOP,
        ExpectedAwardDate,
        RequestOnlinePublishingDate,
        DueDateForVisits,

        // COMMON
        ContractExecutionStartDate,
        ContractExecutionEndDate,
        ContractEndDate,
        PreliminarReportObjectionsDueDate,
        DueDateForBidMaintenanceTerm,
        FinalSpecificationsPublishingDateEstimate,

        // E-AUCTION
        EAuctionStartDate,
        EAuctionEndDate,

        // INVOICE
        ContractInvoiceDueDate,

        /// <summary>
        /// Ungrouped members from here run 68 to 88; appending after the last keeps all existing
        /// values.
        /// </summary>
        ContractWarrantyEndDate,
        LiquidationEndDate,
        EnvironmentObligationEndDate,
        PostConsumptionObligationEndDate,
        ReversionEndDate,
        InternalCommentDate,
        DeadlineForSupplierToDeliverAwardDocuments,
        SupplierDocumentsDeliveryDate,
        ContractStartDate,
        ProcedureReplySubmissionDateTime,
        SendToSupplierDate,
        BreakingDate,
        RenewalDate,
        DeliverStartDate,
        DeliverEndDate,
        PaymentEstimatedDate,
        WarrantyExpirationDate,
        DueDateRenewingContract,
        DueDateForReceivingObservations,
        DueDateForReplyObservations,
        DeadlineToPublicateSMELimitationNotice
    }
}
