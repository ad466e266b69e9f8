/*
 * Converts a date type value received through the service contract into the entity enum value with
 * the same name, so code behind the adapter works with entity types. The single static Transform
 * method is a pure lookup. It keeps no state, reads no instance members and can be called in any
 * order. Each contract member is matched by an explicit case, so the numeric values behind the two
 * enums do not need to line up. A value with no case ends in NotSupportedException instead of a
 * default result.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Dc = Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Entities = Fenlalio.CommonLibrary.Entities.Common;
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Returns the entity member whose name matches the given contract member. For example,
        /// Dc.DateTypeDataContract.LotteryDate comes back as Entities.DateTypeEnum.LotteryDate. The
        /// argument is a value type, so there is no null case. An unlisted or out-of-range value
        /// throws NotSupportedException rather than returning a fallback, so callers that can
        /// receive such values have to catch it or check first.
        /// </summary>
        public static Entities.DateTypeEnum Transform(Dc.DateTypeDataContract enumDcValue)
        {
            // The switch compares underlying numeric values, not names. C# rejects two case labels
            // with the same constant, so if two contract members ever shared a number this block
            // would stop compiling until one case is removed. The order of the cases has no effect
            // on the result.
            switch (enumDcValue)
            {
                // Each case returns at once, so no case falls through to the next, and the
                // statement after the switch is reached only from the default branch. To add a
                // date type, add the member to both enums and a case here. Without the case, the
                // new contract value compiles but throws at run time.
                case Dc.DateTypeDataContract.PublishingPlan: return Entities.DateTypeEnum.PublishingPlan;
                case Dc.DateTypeDataContract.AmendmentEffectiveDate: return Entities.DateTypeEnum.AmendmentEffectiveDate;
                case Dc.DateTypeDataContract.StartDateTime: return Entities.DateTypeEnum.StartDateTime;
                case Dc.DateTypeDataContract.OpeningRepliesDate: return Entities.DateTypeEnum.OpeningRepliesDate;
                case Dc.DateTypeDataContract.DueDateForReceivingReplies: return Entities.DateTypeEnum.DueDateForReceivingReplies;
                case Dc.DateTypeDataContract.DueDateForReceivingClarifications: return Entities.DateTypeEnum.DueDateForReceivingClarifications;
                case Dc.DateTypeDataContract.DueDateForReceivingObjections: return Entities.DateTypeEnum.DueDateForReceivingObjections;
                case Dc.DateTypeDataContract.InternationalOfficialPublishingDate: return Entities.DateTypeEnum.InternationalOfficialPublishingDate;
                case Dc.DateTypeDataContract.NationalOfficialPublishingDate: return Entities.DateTypeEnum.NationalOfficialPublishingDate;
                case Dc.DateTypeDataContract.DeliveryExecutionStartDate: return Entities.DateTypeEnum.DeliveryExecutionStartDate;
                case Dc.DateTypeDataContract.DeliveryExecutionEndDate: return Entities.DateTypeEnum.DeliveryExecutionEndDate;
                // The auction cases map one to one like the rest. The entity member is picked by
                // this label, so renumbering either enum does not change the result as long as the
                // names in each case and return still correspond.
                case Dc.DateTypeDataContract.AuctionPublishParticipantsDateTime: return Entities.DateTypeEnum.AuctionPublishParticipantsDateTime;
                case Dc.DateTypeDataContract.AuctionStartDateTime: return Entities.DateTypeEnum.AuctionStartDateTime;
                case Dc.DateTypeDataContract.AuctionEndDateTime: return Entities.DateTypeEnum.AuctionEndDateTime;
                case Dc.DateTypeDataContract.AuctionPublishingDate: return Entities.DateTypeEnum.AuctionPublishingDate;
                case Dc.DateTypeDataContract.ContractSignatureDate: return Entities.DateTypeEnum.ContractSignatureDate;
                case Dc.DateTypeDataContract.StartDateExecutionOfContract: return Entities.DateTypeEnum.StartDateExecutionOfContract;
                case Dc.DateTypeDataContract.ExecutionOfContractTerm: return Entities.DateTypeEnum.ExecutionOfContractTerm;
                case Dc.DateTypeDataContract.TargetDateForReplyRegistration: return Entities.DateTypeEnum.TargetDateForReplyRegistration;
                case Dc.DateTypeDataContract.PublicAnnouncementForPreQualificationPublishingDate: return Entities.DateTypeEnum.PublicAnnouncementForPreQualificationPublishingDate;
                case Dc.DateTypeDataContract.DeadlineToShowInterest: return Entities.DateTypeEnum.DeadlineToShowInterest;
                case Dc.DateTypeDataContract.DeadlineToEvaluateInterestedSuppliers: return Entities.DateTypeEnum.DeadlineToEvaluateInterestedSuppliers;
                case Dc.DateTypeDataContract.ShortlistReportPublishingDate: return Entities.DateTypeEnum.ShortlistReportPublishingDate;
                case Dc.DateTypeDataContract.DeadlineToSubmitShortlistReportObjections: return Entities.DateTypeEnum.DeadlineToSubmitShortlistReportObjections;
                case Dc.DateTypeDataContract.ShortlistApprovalDate: return Entities.DateTypeEnum.ShortlistApprovalDate;
                case Dc.DateTypeDataContract.PublicAnnouncementPublishingDate: return Entities.DateTypeEnum.PublicAnnouncementPublishingDate;
                case Dc.DateTypeDataContract.LegalAnnouncementPublishingDate: return Entities.DateTypeEnum.LegalAnnouncementPublishingDate;
                case Dc.DateTypeDataContract.DeadlineToRequireSMELimitation: return Entities.DateTypeEnum.DeadlineToRequireSMELimitation;
                case Dc.DateTypeDataContract.DeadlineToMakeAmendments: return Entities.DateTypeEnum.DeadlineToMakeAmendments;
                case Dc.DateTypeDataContract.DeadlineToReplyClarificationsAboutDraftSpecifications: return Entities.DateTypeEnum.DeadlineToReplyClarificationsAboutDraftSpecifications;
                case Dc.DateTypeDataContract.DeadlineToSubmitObjectionsToEvaluationReport: return Entities.DateTypeEnum.DeadlineToSubmitObjectionsToEvaluationReport;
                case Dc.DateTypeDataContract.EligibilityDate: return Entities.DateTypeEnum.EligibilityDate;
                case Dc.DateTypeDataContract.TechnicalAndEconomicAppraisalDate: return Entities.DateTypeEnum.TechnicalAndEconomicAppraisalDate;
                case Dc.DateTypeDataContract.AwardExpeditionDate: return Entities.DateTypeEnum.AwardExpeditionDate;
                case Dc.DateTypeDataContract.DeadlineForContractSubscription: return Entities.DateTypeEnum.DeadlineForContractSubscription;
                case Dc.DateTypeDataContract.ContractWarrantyDeliveryDate: return Entities.DateTypeEnum.ContractWarrantyDeliveryDate;
                case Dc.DateTypeDataContract.ContractWarrantyApprovalDateAndContractExecutionStartDate: return Entities.DateTypeEnum.ContractWarrantyApprovalDateAndContractExecutionStartDate;
                case Dc.DateTypeDataContract.RiskAssessmentMeetingDate: return Entities.DateTypeEnum.RiskAssessmentMeetingDate;
                case Dc.DateTypeDataContract.DeadlineToSubmitClarificationsAboutReplies: return Entities.DateTypeEnum.DeadlineToSubmitClarificationsAboutReplies;
                case Dc.DateTypeDataContract.RepliesListPublishingDate: return Entities.DateTypeEnum.RepliesListPublishingDate;
                case Dc.DateTypeDataContract.OfferAcceptancePublishingDate: return Entities.DateTypeEnum.OfferAcceptancePublishingDate;
                case Dc.DateTypeDataContract.AwardDecisionMeetingDate: return Entities.DateTypeEnum.AwardDecisionMeetingDate;
                // The names in this case are used exactly as declared in both enums. Renaming a
                // member on one side alone breaks the build here, which is how a mismatch between
                // the two enums shows up.
                case Dc.DateTypeDataContract.AwardDecisioPublishingDate: return Entities.DateTypeEnum.AwardDecisioPublishingDate;
                case Dc.DateTypeDataContract.LotteryDate: return Entities.DateTypeEnum.LotteryDate;
                case Dc.DateTypeDataContract.LotteryPublication: return Entities.DateTypeEnum.LotteryPublication;
                case Dc.DateTypeDataContract.InvitationPublishingDate: return Entities.DateTypeEnum.InvitationPublishingDate;
                case Dc.DateTypeDataContract.DeadlineToSubmitDocuments: return Entities.DateTypeEnum.DeadlineToSubmitDocuments;
                case Dc.DateTypeDataContract.QualifyingRequirmentsReportPublishingDate: return Entities.DateTypeEnum.QualifyingRequirmentsReportPublishingDate;
                case Dc.DateTypeDataContract.DeadlineToSubmitObjectionsToTheAccreditationReport: return Entities.DateTypeEnum.DeadlineToSubmitObjectionsToTheAccreditationReport;
                case Dc.DateTypeDataContract.DraftDocumentsPublishingDate: return Entities.DateTypeEnum.DraftDocumentsPublishingDate;
                case Dc.DateTypeDataContract.OfficialStartDateForSelectionProcess: return Entities.DateTypeEnum.OfficialStartDateForSelectionProcess;
                case Dc.DateTypeDataContract.Deadline2SubmitClarificationsAboutFinalSpecs: return Entities.DateTypeEnum.Deadline2SubmitClarificationsAboutFinalSpecs;
                case Dc.DateTypeDataContract.Deadline2ReplyClarificationsAboutFinalSpecs: return Entities.DateTypeEnum.Deadline2ReplyClarificationsAboutFinalSpecs;
                case Dc.DateTypeDataContract.EvaluationReportPublishingDate: return Entities.DateTypeEnum.EvaluationReportPublishingDate;
                case Dc.DateTypeDataContract.RequestPlatformPublishingDate: return Entities.DateTypeEnum.RequestPlatformPublishingDate;
                // NationalOfficialPublishingDateBOEBOP maps to its own entity member and not to
                // NationalOfficialPublishingDate above. The two stay distinct in both enums and
                // must keep separate cases.
                case Dc.DateTypeDataContract.NationalOfficialPublishingDateBOEBOP: return Entities.DateTypeEnum.NationalOfficialPublishingDateBOEBOP;
                case Dc.DateTypeDataContract.ExpectedAwardDate: return Entities.DateTypeEnum.ExpectedAwardDate;
                case Dc.DateTypeDataContract.RequestOnlinePublishingDate: return Entities.DateTypeEnum.RequestOnlinePublishingDate;
                case Dc.DateTypeDataContract.DueDateForVisits: return Entities.DateTypeEnum.DueDateForVisits;
                case Dc.DateTypeDataContract.ContractExecutionStartDate: return Entities.DateTypeEnum.ContractExecutionStartDate;
                case Dc.DateTypeDataContract.ContractExecutionEndDate: return Entities.DateTypeEnum.ContractExecutionEndDate;
                case Dc.DateTypeDataContract.ContractEndDate: return Entities.DateTypeEnum.ContractEndDate;
                case Dc.DateTypeDataContract.PreliminarReportObjectionsDueDate: return Entities.DateTypeEnum.PreliminarReportObjectionsDueDate;
                case Dc.DateTypeDataContract.DueDateForBidMaintenanceTerm: return Entities.DateTypeEnum.DueDateForBidMaintenanceTerm;
                case Dc.DateTypeDataContract.FinalSpecificationsPublishingDateEstimate: return Entities.DateTypeEnum.FinalSpecificationsPublishingDateEstimate;
                // EAuctionStartDate and EAuctionEndDate are separate members from
                // AuctionStartDateTime and AuctionEndDateTime above. Each maps only to the entity
                // member of its own name, never to the other pair.
                case Dc.DateTypeDataContract.EAuctionStartDate: return Entities.DateTypeEnum.EAuctionStartDate;
                case Dc.DateTypeDataContract.EAuctionEndDate: return Entities.DateTypeEnum.EAuctionEndDate;
                case Dc.DateTypeDataContract.ContractInvoiceDueDate: return Entities.DateTypeEnum.ContractInvoiceDueDate;
                case Dc.DateTypeDataContract.ContractWarrantyEndDate: return Entities.DateTypeEnum.ContractWarrantyEndDate;
                case Dc.DateTypeDataContract.LiquidationEndDate: return Entities.DateTypeEnum.LiquidationEndDate;
                case Dc.DateTypeDataContract.EnvironmentObligationEndDate: return Entities.DateTypeEnum.EnvironmentObligationEndDate;
                case Dc.DateTypeDataContract.PostConsumptionObligationEndDate: return Entities.DateTypeEnum.PostConsumptionObligationEndDate;
                case Dc.DateTypeDataContract.ReversionEndDate: return Entities.DateTypeEnum.ReversionEndDate;
                case Dc.DateTypeDataContract.InternalCommentDate: return Entities.DateTypeEnum.InternalCommentDate;
                case Dc.DateTypeDataContract.DeadlineForSupplierToDeliverAwardDocuments: return Entities.DateTypeEnum.DeadlineForSupplierToDeliverAwardDocuments;
                case Dc.DateTypeDataContract.SupplierDocumentsDeliveryDate: return Entities.DateTypeEnum.SupplierDocumentsDeliveryDate;
                // ContractStartDate, ContractExecutionStartDate and StartDateExecutionOfContract
                // are three distinct members here. Each is carried over to its own entity
                // counterpart, so a caller choosing between them gets back exactly the one it
                // passed.
                case Dc.DateTypeDataContract.ContractStartDate: return Entities.DateTypeEnum.ContractStartDate;
                case Dc.DateTypeDataContract.ProcedureReplySubmissionDateTime: return Entities.DateTypeEnum.ProcedureReplySubmissionDateTime;
                case Dc.DateTypeDataContract.SendToSupplierDate: return Entities.DateTypeEnum.SendToSupplierDate;
                case Dc.DateTypeDataContract.BreakingDate: return Entities.DateTypeEnum.BreakingDate;
                case Dc.DateTypeDataContract.RenewalDate: return Entities.DateTypeEnum.RenewalDate;
                case Dc.DateTypeDataContract.DeliverStartDate: return Entities.DateTypeEnum.DeliverStartDate;
                case Dc.DateTypeDataContract.DeliverEndDate: return Entities.DateTypeEnum.DeliverEndDate;
                case Dc.DateTypeDataContract.PaymentEstimatedDate: return Entities.DateTypeEnum.PaymentEstimatedDate;
                case Dc.DateTypeDataContract.WarrantyExpirationDate: return Entities.DateTypeEnum.WarrantyExpirationDate;
                case Dc.DateTypeDataContract.DueDateRenewingContract: return Entities.DateTypeEnum.DueDateRenewingContract;
                case Dc.DateTypeDataContract.DueDateForReceivingObservations: return Entities.DateTypeEnum.DueDateForReceivingObservations;
                case Dc.DateTypeDataContract.DueDateForReplyObservations: return Entities.DateTypeEnum.DueDateForReplyObservations;
                // This is the last listed case. A contract member added after it without a case of
                // its own lands in default and makes the method throw.
                case Dc.DateTypeDataContract.DeadlineToPublicateSMELimitationNotice: return Entities.DateTypeEnum.DeadlineToPublicateSMELimitationNotice;
                // Reached by a contract member with no case above, or by an integer cast to the
                // contract enum that matches no label, since C# allows such casts. For example, a
                // number read from a message that names no listed member ends up here. The break
                // leaves the switch so the throw below runs.
                default: break;
            }
            // Throwing here, after the switch, also meets the compiler's rule that every path
            // returns a value. The exception is built with no message or argument, so a caller
            // that needs the value that reached it has to log that value itself before or after
            // catching.
            throw new NotSupportedException();
        }
    }
}
