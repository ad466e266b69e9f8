/*
 * Converts date-type selectors that arrive through the service contract into the entity enum used
 * inside the library, one value at a time or as a whole list. The single-value Transform runs
 * through a fixed chain of equality checks and returns the entity member with the same name. It
 * passes null through unchanged and throws for anything it does not recognise. The list overload
 * builds a fresh entity list by sending every contract item through that single-value method, so
 * both share one mapping and one failure rule. Neither method keeps state between calls, and they
 * can be called in any order.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using ContractEnums = Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Entities = Fenlalio.CommonLibrary.Entities.Common;
    /// <summary>
    /// Static conversions from service contract types to entity types. The members keep no state,
    /// so they can be called from any thread.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps one contract date-type selector onto the entity enum of the same member name. The
        /// match is by member, not by number, so the two enums' underlying numeric values do not
        /// have to line up. A null input gives null, and any value not listed below throws. Each
        /// check compares against a distinct contract member, so the order of the checks does not
        /// change the result. The one exception would be two contract members sharing a numeric
        /// value: the first matching check then wins.
        /// </summary>
        public static DateTypeEnum? Transform(ContractEnums.DateTypeDataContract? enumDcValue)
        {
            // Every comparison below is a lifted == on a nullable enum, which is false for a null
            // input, so null could never match any branch. Testing for null first sends it
            // straight to the final return instead of down the chain to the throw.
            if (enumDcValue != null)
            {
                // Every branch below pairs a contract member with the entity member of the same
                // name. When a member is added to either enum, a matching branch is needed here,
                // or that value throws NotSupportedException.
                if (enumDcValue == ContractEnums.DateTypeDataContract.PublishingPlan)
                {
                    // The entity member is converted implicitly to the nullable return type, so a
                    // successful match never yields null. Null only comes from the null-input path
                    // at the end of the method.
                    return Entities.DateTypeEnum.PublishingPlan;
                }
                // Each branch returns as soon as it matches, so at most one branch runs for a
                // given input and no later check can override an earlier match.
                if (enumDcValue == ContractEnums.DateTypeDataContract.AmendmentEffectiveDate)
                {
                    return Entities.DateTypeEnum.AmendmentEffectiveDate;
                }
                // Worked trace: for an input of StartDateTime, the PublishingPlan and
                // AmendmentEffectiveDate checks compare false and this one matches. The method
                // returns the entity StartDateTime after three comparisons and never looks at the
                // remaining branches.
                if (enumDcValue == ContractEnums.DateTypeDataContract.StartDateTime)
                {
                    return Entities.DateTypeEnum.StartDateTime;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.OpeningRepliesDate)
                {
                    return Entities.DateTypeEnum.OpeningRepliesDate;
                }
                // The due-date members for replies, clarifications and objections are three
                // separate values on both sides. Pointing one branch at a neighbouring entity
                // member would change which date a caller stores or reads, and nothing here would
                // fail.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DueDateForReceivingReplies)
                {
                    return Entities.DateTypeEnum.DueDateForReceivingReplies;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DueDateForReceivingClarifications)
                {
                    return Entities.DateTypeEnum.DueDateForReceivingClarifications;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DueDateForReceivingObjections)
                {
                    return Entities.DateTypeEnum.DueDateForReceivingObjections;
                }
                // International and national official publishing dates are distinct members, each
                // with its own branch. A change to one of these two branches leaves the other
                // untouched.
                if (enumDcValue == ContractEnums.DateTypeDataContract.InternationalOfficialPublishingDate)
                {
                    return Entities.DateTypeEnum.InternationalOfficialPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.NationalOfficialPublishingDate)
                {
                    return Entities.DateTypeEnum.NationalOfficialPublishingDate;
                }
                // DeliveryExecutionStartDate and the EndDate branch after it form a pair, and both
                // are separate from DeliverStartDate and DeliverEndDate further down. Each of
                // these four keeps its own one-to-one branch, so similar names are never merged
                // into one result.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeliveryExecutionStartDate)
                {
                    return Entities.DateTypeEnum.DeliveryExecutionStartDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeliveryExecutionEndDate)
                {
                    return Entities.DateTypeEnum.DeliveryExecutionEndDate;
                }
                // The four auction members that follow map one-to-one. The later EAuctionStartDate
                // and EAuctionEndDate branches are separate members, so an auction start and an
                // e-auction start stay apart after conversion.
                if (enumDcValue == ContractEnums.DateTypeDataContract.AuctionPublishParticipantsDateTime)
                {
                    return Entities.DateTypeEnum.AuctionPublishParticipantsDateTime;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.AuctionStartDateTime)
                {
                    return Entities.DateTypeEnum.AuctionStartDateTime;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.AuctionEndDateTime)
                {
                    return Entities.DateTypeEnum.AuctionEndDateTime;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.AuctionPublishingDate)
                {
                    return Entities.DateTypeEnum.AuctionPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ContractSignatureDate)
                {
                    return Entities.DateTypeEnum.ContractSignatureDate;
                }
                // StartDateExecutionOfContract, ContractExecutionStartDate and ContractStartDate
                // are three different contract members with three different branches. Each
                // converts only to the entity member spelled exactly like it, even though the
                // names describe similar moments.
                if (enumDcValue == ContractEnums.DateTypeDataContract.StartDateExecutionOfContract)
                {
                    return Entities.DateTypeEnum.StartDateExecutionOfContract;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ExecutionOfContractTerm)
                {
                    return Entities.DateTypeEnum.ExecutionOfContractTerm;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.TargetDateForReplyRegistration)
                {
                    return Entities.DateTypeEnum.TargetDateForReplyRegistration;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.PublicAnnouncementForPreQualificationPublishingDate)
                {
                    return Entities.DateTypeEnum.PublicAnnouncementForPreQualificationPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToShowInterest)
                {
                    return Entities.DateTypeEnum.DeadlineToShowInterest;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToEvaluateInterestedSuppliers)
                {
                    return Entities.DateTypeEnum.DeadlineToEvaluateInterestedSuppliers;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ShortlistReportPublishingDate)
                {
                    return Entities.DateTypeEnum.ShortlistReportPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToSubmitShortlistReportObjections)
                {
                    return Entities.DateTypeEnum.DeadlineToSubmitShortlistReportObjections;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ShortlistApprovalDate)
                {
                    return Entities.DateTypeEnum.ShortlistApprovalDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.PublicAnnouncementPublishingDate)
                {
                    return Entities.DateTypeEnum.PublicAnnouncementPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.LegalAnnouncementPublishingDate)
                {
                    return Entities.DateTypeEnum.LegalAnnouncementPublishingDate;
                }
                // DeadlineToRequireSMELimitation and the last branch of the chain,
                // DeadlineToPublicateSMELimitationNotice, are separate members. Each maps only to
                // its own namesake.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToRequireSMELimitation)
                {
                    return Entities.DateTypeEnum.DeadlineToRequireSMELimitation;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToMakeAmendments)
                {
                    return Entities.DateTypeEnum.DeadlineToMakeAmendments;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToReplyClarificationsAboutDraftSpecifications)
                {
                    return Entities.DateTypeEnum.DeadlineToReplyClarificationsAboutDraftSpecifications;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToSubmitObjectionsToEvaluationReport)
                {
                    return Entities.DateTypeEnum.DeadlineToSubmitObjectionsToEvaluationReport;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.EligibilityDate)
                {
                    return Entities.DateTypeEnum.EligibilityDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.TechnicalAndEconomicAppraisalDate)
                {
                    return Entities.DateTypeEnum.TechnicalAndEconomicAppraisalDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.AwardExpeditionDate)
                {
                    return Entities.DateTypeEnum.AwardExpeditionDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineForContractSubscription)
                {
                    return Entities.DateTypeEnum.DeadlineForContractSubscription;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ContractWarrantyDeliveryDate)
                {
                    return Entities.DateTypeEnum.ContractWarrantyDeliveryDate;
                }
                // This member's name joins two dates, but it is still a single value. It maps to
                // exactly one entity member and is not split into the warranty delivery or
                // execution start members around it.
                if (enumDcValue == ContractEnums.DateTypeDataContract.ContractWarrantyApprovalDateAndContractExecutionStartDate)
                {
                    return Entities.DateTypeEnum.ContractWarrantyApprovalDateAndContractExecutionStartDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.RiskAssessmentMeetingDate)
                {
                    return Entities.DateTypeEnum.RiskAssessmentMeetingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToSubmitClarificationsAboutReplies)
                {
                    return Entities.DateTypeEnum.DeadlineToSubmitClarificationsAboutReplies;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.RepliesListPublishingDate)
                {
                    return Entities.DateTypeEnum.RepliesListPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.OfferAcceptancePublishingDate)
                {
                    return Entities.DateTypeEnum.OfferAcceptancePublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.AwardDecisionMeetingDate)
                {
                    return Entities.DateTypeEnum.AwardDecisionMeetingDate;
                }
                // The member name is written the same way in both enums, so the check and the
                // return line up. Renaming it in only one enum makes this branch fail to compile
                // instead of mapping to a different member.
                if (enumDcValue == ContractEnums.DateTypeDataContract.AwardDecisioPublishingDate)
                {
                    return Entities.DateTypeEnum.AwardDecisioPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.LotteryDate)
                {
                    return Entities.DateTypeEnum.LotteryDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.LotteryPublication)
                {
                    return Entities.DateTypeEnum.LotteryPublication;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.InvitationPublishingDate)
                {
                    return Entities.DateTypeEnum.InvitationPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToSubmitDocuments)
                {
                    return Entities.DateTypeEnum.DeadlineToSubmitDocuments;
                }
                // Like the award decision branch above, this name must stay spelled identically in
                // both enums for the branch to compile.
                if (enumDcValue == ContractEnums.DateTypeDataContract.QualifyingRequirmentsReportPublishingDate)
                {
                    return Entities.DateTypeEnum.QualifyingRequirmentsReportPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToSubmitObjectionsToTheAccreditationReport)
                {
                    return Entities.DateTypeEnum.DeadlineToSubmitObjectionsToTheAccreditationReport;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DraftDocumentsPublishingDate)
                {
                    return Entities.DateTypeEnum.DraftDocumentsPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.OfficialStartDateForSelectionProcess)
                {
                    return Entities.DateTypeEnum.OfficialStartDateForSelectionProcess;
                }
                // Names with a digit inside, as here and in the next branch, are compared as
                // ordinary members. The digit has no effect on the mapping.
                if (enumDcValue == ContractEnums.DateTypeDataContract.Deadline2SubmitClarificationsAboutFinalSpecs)
                {
                    return Entities.DateTypeEnum.Deadline2SubmitClarificationsAboutFinalSpecs;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.Deadline2ReplyClarificationsAboutFinalSpecs)
                {
                    return Entities.DateTypeEnum.Deadline2ReplyClarificationsAboutFinalSpecs;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.EvaluationReportPublishingDate)
                {
                    return Entities.DateTypeEnum.EvaluationReportPublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.RequestPlatformPublishingDate)
                {
                    return Entities.DateTypeEnum.RequestPlatformPublishingDate;
                }
                // This member is distinct from NationalOfficialPublishingDate, and a value of one
                // never converts into the other.
                if (enumDcValue == ContractEnums.DateTypeDataContract.NationalOfficialPublishingDateBOEBOP)
                {
                    return Entities.DateTypeEnum.NationalOfficialPublishingDateBOEBOP;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ExpectedAwardDate)
                {
                    return Entities.DateTypeEnum.ExpectedAwardDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.RequestOnlinePublishingDate)
                {
                    return Entities.DateTypeEnum.RequestOnlinePublishingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DueDateForVisits)
                {
                    return Entities.DateTypeEnum.DueDateForVisits;
                }
                // ContractExecutionStartDate and ContractExecutionEndDate map as a pair. They are
                // not the same members as ContractStartDate and ContractEndDate, which have
                // branches of their own.
                if (enumDcValue == ContractEnums.DateTypeDataContract.ContractExecutionStartDate)
                {
                    return Entities.DateTypeEnum.ContractExecutionStartDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ContractExecutionEndDate)
                {
                    return Entities.DateTypeEnum.ContractExecutionEndDate;
                }
                // ContractEndDate differs from ContractExecutionEndDate just above. Choosing the
                // wrong one of these two would still compile, so each return has to name exactly
                // the member its check tests.
                if (enumDcValue == ContractEnums.DateTypeDataContract.ContractEndDate)
                {
                    return Entities.DateTypeEnum.ContractEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.PreliminarReportObjectionsDueDate)
                {
                    return Entities.DateTypeEnum.PreliminarReportObjectionsDueDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DueDateForBidMaintenanceTerm)
                {
                    return Entities.DateTypeEnum.DueDateForBidMaintenanceTerm;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.FinalSpecificationsPublishingDateEstimate)
                {
                    return Entities.DateTypeEnum.FinalSpecificationsPublishingDateEstimate;
                }
                // The e-auction pair maps separately from AuctionStartDateTime and
                // AuctionEndDateTime. Both pairs exist in the two enums, and each needs its own
                // branches.
                if (enumDcValue == ContractEnums.DateTypeDataContract.EAuctionStartDate)
                {
                    return Entities.DateTypeEnum.EAuctionStartDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.EAuctionEndDate)
                {
                    return Entities.DateTypeEnum.EAuctionEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ContractInvoiceDueDate)
                {
                    return Entities.DateTypeEnum.ContractInvoiceDueDate;
                }
                // ContractWarrantyEndDate and the later WarrantyExpirationDate are separate
                // members with separate branches, so neither is folded into the other.
                if (enumDcValue == ContractEnums.DateTypeDataContract.ContractWarrantyEndDate)
                {
                    return Entities.DateTypeEnum.ContractWarrantyEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.LiquidationEndDate)
                {
                    return Entities.DateTypeEnum.LiquidationEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.EnvironmentObligationEndDate)
                {
                    return Entities.DateTypeEnum.EnvironmentObligationEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.PostConsumptionObligationEndDate)
                {
                    return Entities.DateTypeEnum.PostConsumptionObligationEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ReversionEndDate)
                {
                    return Entities.DateTypeEnum.ReversionEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.InternalCommentDate)
                {
                    return Entities.DateTypeEnum.InternalCommentDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineForSupplierToDeliverAwardDocuments)
                {
                    return Entities.DateTypeEnum.DeadlineForSupplierToDeliverAwardDocuments;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.SupplierDocumentsDeliveryDate)
                {
                    return Entities.DateTypeEnum.SupplierDocumentsDeliveryDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.ContractStartDate)
                {
                    return Entities.DateTypeEnum.ContractStartDate;
                }
                // Only the selector is converted. No date or time value passes through this
                // method, so a DateTime or Date ending in a member name changes nothing about how
                // it maps.
                if (enumDcValue == ContractEnums.DateTypeDataContract.ProcedureReplySubmissionDateTime)
                {
                    return Entities.DateTypeEnum.ProcedureReplySubmissionDateTime;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.SendToSupplierDate)
                {
                    return Entities.DateTypeEnum.SendToSupplierDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.BreakingDate)
                {
                    return Entities.DateTypeEnum.BreakingDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.RenewalDate)
                {
                    return Entities.DateTypeEnum.RenewalDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeliverStartDate)
                {
                    return Entities.DateTypeEnum.DeliverStartDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeliverEndDate)
                {
                    return Entities.DateTypeEnum.DeliverEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.PaymentEstimatedDate)
                {
                    return Entities.DateTypeEnum.PaymentEstimatedDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.WarrantyExpirationDate)
                {
                    return Entities.DateTypeEnum.WarrantyExpirationDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DueDateRenewingContract)
                {
                    return Entities.DateTypeEnum.DueDateRenewingContract;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DueDateForReceivingObservations)
                {
                    return Entities.DateTypeEnum.DueDateForReceivingObservations;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DueDateForReplyObservations)
                {
                    return Entities.DateTypeEnum.DueDateForReplyObservations;
                }
                // This is the 89th and last check. A value that matches here has been compared 89
                // times, and an unknown non-null value is also compared 89 times before reaching
                // the throw. A newly added branch placed after this one would be checked later
                // still.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DeadlineToPublicateSMELimitationNotice)
                {
                    return Entities.DateTypeEnum.DeadlineToPublicateSMELimitationNotice;
                }
                // This is reached by any non-null value that has no branch above. That includes a
                // member added to the contract enum without a branch here, and a numeric value
                // that names no member. It is an error rather than a null, so an unknown selector
                // is never mistaken for a missing one.
                throw new NotSupportedException();
            }
            // A missing selector maps to "no date type" instead of failing. Only the absence of a
            // value is tolerated here; unknown values throw above.
            return null;
        }

        /// <summary>
        /// Converts a whole contract list through the single-value mapping and returns an entity
        /// list of the same length and order, or null. Worked example: an input holding
        /// StartDateTime, LotteryDate and StartDateTime with HasMoreEntities set to true gives a
        /// three-item entity list holding StartDateTime, LotteryDate and StartDateTime, also with
        /// HasMoreEntities true. If the second item had no matching branch, the exception would
        /// leave the method after one add and before the return.
        /// </summary>
        public static CustomList<DateTypeEnum> Transform(CustomListDataContract<ContractEnums.DateTypeDataContract> enumDcListValue)
        {
            // Stays null unless the input has items, which is what the method returns for null or
            // empty input.
            CustomList<DateTypeEnum> result = null;
            // Both a null list and a list with zero items return null rather than an empty list.
            // Callers therefore cannot tell an empty request from a missing one and must be ready
            // for a null result.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // A new list is built, and the items and flag are copied across. The incoming
                // contract list is only read, never changed.
                result = new CustomList<DateTypeEnum>();
                // The "more results" flag is copied from the incoming list, so paging information
                // survives the conversion. It is only carried over when there is at least one
                // item, because an empty input returns null and the flag is dropped with it.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Items are converted in their original order, and duplicates are kept as they
                // come.
                foreach (ContractEnums.DateTypeDataContract item in enumDcListValue.Items)
                {
                    // Each item goes through the single-value overload. Items of this list are not
                    // nullable, so that overload never takes its null path here. It either yields
                    // a mapped value or throws NotSupportedException. One unknown item aborts the
                    // whole conversion, so no partly filled list is ever returned.
                    result.Add(Transform(item));
                }
            }
            // The list returned was created during this call, so changes a caller makes to it do
            // not reach enumDcListValue. For null or empty input this is still the null assigned
            // at the start.
            return result;
        }
    }
}
