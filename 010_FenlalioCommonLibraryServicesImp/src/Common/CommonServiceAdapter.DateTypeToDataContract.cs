/*
 * Converts a DateTypeEnum value from the common library's entities into the DateTypeDataContract
 * value with the same member name, for use on the service contract side. This part of
 * CommonServiceAdapter holds a single static Transform overload. It keeps no state and reads
 * nothing but its argument, so calls in any order and from any thread give the same answer. One
 * switch does all the work: each listed member returns its contract twin at once, and any value
 * the switch does not list falls out of it into a NotSupportedException.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Entities = Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	/// <summary>
	/// Holds the conversions between the common library's internal entities and the common service
	/// contract types.
	/// </summary>
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Maps an internal date kind to the value the service contracts expose. It is static, so
		/// it needs no adapter instance, and it has no side effects. The result depends only on the
		/// argument, so calling it twice with the same value gives the same result. Every value
		/// either maps to exactly one contract member or throws.
		/// </summary>
		public static DateTypeDataContract Transform(DateTypeEnum enumValue)
		{
			// Each case returns the DateTypeDataContract member of the same name. The mapping is
			// by name, never by numeric value, so the two enums may number their members
			// differently without breaking this method. Renaming a member on only one side stops
			// the build; removing a member from the contract enum also stops the build while its
			// case is still here.
			switch (enumValue)
			{
				
				// The cases are not in any sorted order, so a new member can go anywhere before
				// the closing brace of the switch. Duplicate case labels are a compile error,
				// which keeps each source value mapped once.
				case DateTypeEnum.PublishingPlan:
                    // Each case ends in a return, which both gives the result and leaves the
                    // method, so a listed value never reaches the throw after the switch. C#
                    // forbids falling from one non-empty case into the next, so a case added
                    // without a return or break does not compile. Example: PublishingPlan matches
                    // here and comes back as DateTypeDataContract.PublishingPlan.
                    return DateTypeDataContract.PublishingPlan;
				case DateTypeEnum.AmendmentEffectiveDate:
                    return DateTypeDataContract.AmendmentEffectiveDate;
				// StartDateTime is one of several start-like members, along with
				// DeliveryExecutionStartDate, StartDateExecutionOfContract,
				// ContractExecutionStartDate, ContractStartDate, DeliverStartDate,
				// AuctionStartDateTime and EAuctionStartDate. Each has its own case and its own
				// contract member. The switch never folds similar dates into one, so merging two
				// of them here would change what callers receive.
				case DateTypeEnum.StartDateTime:
                    return DateTypeDataContract.StartDateTime;
				case DateTypeEnum.OpeningRepliesDate:
                    return DateTypeDataContract.OpeningRepliesDate;
				// The DueDateForReceiving members for replies, clarifications and objections are
				// handled one per case. DueDateForReceivingObservations and
				// DueDateForReplyObservations near the end are likewise two separate cases with
				// two separate results.
				case DateTypeEnum.DueDateForReceivingReplies:
                    return DateTypeDataContract.DueDateForReceivingReplies;
				case DateTypeEnum.DueDateForReceivingClarifications:
                    return DateTypeDataContract.DueDateForReceivingClarifications;
				case DateTypeEnum.DueDateForReceivingObjections:
                    return DateTypeDataContract.DueDateForReceivingObjections;
				case DateTypeEnum.InternationalOfficialPublishingDate:
                    return DateTypeDataContract.InternationalOfficialPublishingDate;
				// NationalOfficialPublishingDate and NationalOfficialPublishingDateBOEBOP further
				// down are separate members with separate cases. Editing or removing one leaves
				// the mapping of the other as it is, and neither acts as a fallback for the other.
				case DateTypeEnum.NationalOfficialPublishingDate:
                    return DateTypeDataContract.NationalOfficialPublishingDate;
				case DateTypeEnum.DeliveryExecutionStartDate:
                    return DateTypeDataContract.DeliveryExecutionStartDate;
				case DateTypeEnum.DeliveryExecutionEndDate:
                    return DateTypeDataContract.DeliveryExecutionEndDate;
				// The Auction members here and the EAuction members lower in the switch are
				// distinct values. AuctionStartDateTime never turns into EAuctionStartDate, and
				// EAuctionStartDate never turns into AuctionStartDateTime.
				case DateTypeEnum.AuctionPublishParticipantsDateTime:
                    return DateTypeDataContract.AuctionPublishParticipantsDateTime;
				case DateTypeEnum.AuctionStartDateTime:
                    return DateTypeDataContract.AuctionStartDateTime;
				case DateTypeEnum.AuctionEndDateTime:
                    return DateTypeDataContract.AuctionEndDateTime;
				case DateTypeEnum.AuctionPublishingDate:
                    return DateTypeDataContract.AuctionPublishingDate;
				case DateTypeEnum.ContractSignatureDate:
                    return DateTypeDataContract.ContractSignatureDate;
				case DateTypeEnum.StartDateExecutionOfContract:
                    return DateTypeDataContract.StartDateExecutionOfContract;
				case DateTypeEnum.ExecutionOfContractTerm:
                    return DateTypeDataContract.ExecutionOfContractTerm;
				case DateTypeEnum.TargetDateForReplyRegistration:
                    return DateTypeDataContract.TargetDateForReplyRegistration;
				case DateTypeEnum.PublicAnnouncementForPreQualificationPublishingDate:
                    return DateTypeDataContract.PublicAnnouncementForPreQualificationPublishingDate;
				case DateTypeEnum.DeadlineToShowInterest:
                    return DateTypeDataContract.DeadlineToShowInterest;
				case DateTypeEnum.DeadlineToEvaluateInterestedSuppliers:
                    return DateTypeDataContract.DeadlineToEvaluateInterestedSuppliers;
				case DateTypeEnum.ShortlistReportPublishingDate:
                    return DateTypeDataContract.ShortlistReportPublishingDate;
				case DateTypeEnum.DeadlineToSubmitShortlistReportObjections:
                    return DateTypeDataContract.DeadlineToSubmitShortlistReportObjections;
				case DateTypeEnum.ShortlistApprovalDate:
                    return DateTypeDataContract.ShortlistApprovalDate;
				case DateTypeEnum.PublicAnnouncementPublishingDate:
                    return DateTypeDataContract.PublicAnnouncementPublishingDate;
				case DateTypeEnum.LegalAnnouncementPublishingDate:
                    return DateTypeDataContract.LegalAnnouncementPublishingDate;
				// DeadlineToRequireSMELimitation here and DeadlineToPublicateSMELimitationNotice
				// at the end of the switch are different members with different cases, each
				// returning only its namesake.
				case DateTypeEnum.DeadlineToRequireSMELimitation:
                    return DateTypeDataContract.DeadlineToRequireSMELimitation;
				case DateTypeEnum.DeadlineToMakeAmendments:
                    return DateTypeDataContract.DeadlineToMakeAmendments;
				case DateTypeEnum.DeadlineToReplyClarificationsAboutDraftSpecifications:
                    return DateTypeDataContract.DeadlineToReplyClarificationsAboutDraftSpecifications;
				case DateTypeEnum.DeadlineToSubmitObjectionsToEvaluationReport:
                    return DateTypeDataContract.DeadlineToSubmitObjectionsToEvaluationReport;
				case DateTypeEnum.EligibilityDate:
                    return DateTypeDataContract.EligibilityDate;
				case DateTypeEnum.TechnicalAndEconomicAppraisalDate:
                    return DateTypeDataContract.TechnicalAndEconomicAppraisalDate;
				case DateTypeEnum.AwardExpeditionDate:
                    return DateTypeDataContract.AwardExpeditionDate;
				case DateTypeEnum.DeadlineForContractSubscription:
                    return DateTypeDataContract.DeadlineForContractSubscription;
				case DateTypeEnum.ContractWarrantyDeliveryDate:
                    return DateTypeDataContract.ContractWarrantyDeliveryDate;
				// Although this member's name joins two dates, it is one enum value and maps to
				// one contract value. The method returns a single DateTypeDataContract and never
				// splits a source member into two results.
				case DateTypeEnum.ContractWarrantyApprovalDateAndContractExecutionStartDate:
                    return DateTypeDataContract.ContractWarrantyApprovalDateAndContractExecutionStartDate;
				case DateTypeEnum.RiskAssessmentMeetingDate:
                    return DateTypeDataContract.RiskAssessmentMeetingDate;
				case DateTypeEnum.DeadlineToSubmitClarificationsAboutReplies:
                    return DateTypeDataContract.DeadlineToSubmitClarificationsAboutReplies;
				case DateTypeEnum.RepliesListPublishingDate:
                    return DateTypeDataContract.RepliesListPublishingDate;
				case DateTypeEnum.OfferAcceptancePublishingDate:
                    return DateTypeDataContract.OfferAcceptancePublishingDate;
				case DateTypeEnum.AwardDecisionMeetingDate:
                    return DateTypeDataContract.AwardDecisionMeetingDate;
				case DateTypeEnum.AwardDecisioPublishingDate:
                    return DateTypeDataContract.AwardDecisioPublishingDate;
				case DateTypeEnum.LotteryDate:
                    return DateTypeDataContract.LotteryDate;
				case DateTypeEnum.LotteryPublication:
                    return DateTypeDataContract.LotteryPublication;
				case DateTypeEnum.InvitationPublishingDate:
                    return DateTypeDataContract.InvitationPublishingDate;
				case DateTypeEnum.DeadlineToSubmitDocuments:
                    return DateTypeDataContract.DeadlineToSubmitDocuments;
				case DateTypeEnum.QualifyingRequirmentsReportPublishingDate:
                    return DateTypeDataContract.QualifyingRequirmentsReportPublishingDate;
				case DateTypeEnum.DeadlineToSubmitObjectionsToTheAccreditationReport:
                    return DateTypeDataContract.DeadlineToSubmitObjectionsToTheAccreditationReport;
				case DateTypeEnum.DraftDocumentsPublishingDate:
                    return DateTypeDataContract.DraftDocumentsPublishingDate;
				case DateTypeEnum.OfficialStartDateForSelectionProcess:
                    return DateTypeDataContract.OfficialStartDateForSelectionProcess;
				// Deadline2SubmitClarificationsAboutFinalSpecs and
				// Deadline2ReplyClarificationsAboutFinalSpecs are two members with two cases. The
				// submit deadline and the reply deadline therefore stay apart in the contract too.
				case DateTypeEnum.Deadline2SubmitClarificationsAboutFinalSpecs:
                    return DateTypeDataContract.Deadline2SubmitClarificationsAboutFinalSpecs;
				case DateTypeEnum.Deadline2ReplyClarificationsAboutFinalSpecs:
                    return DateTypeDataContract.Deadline2ReplyClarificationsAboutFinalSpecs;
				case DateTypeEnum.EvaluationReportPublishingDate:
                    return DateTypeDataContract.EvaluationReportPublishingDate;
				case DateTypeEnum.RequestPlatformPublishingDate:
                    return DateTypeDataContract.RequestPlatformPublishingDate;
				case DateTypeEnum.NationalOfficialPublishingDateBOEBOP:
                    return DateTypeDataContract.NationalOfficialPublishingDateBOEBOP;
				case DateTypeEnum.ExpectedAwardDate:
                    return DateTypeDataContract.ExpectedAwardDate;
				case DateTypeEnum.RequestOnlinePublishingDate:
                    return DateTypeDataContract.RequestOnlinePublishingDate;
				case DateTypeEnum.DueDateForVisits:
                    return DateTypeDataContract.DueDateForVisits;
				case DateTypeEnum.ContractExecutionStartDate:
                    return DateTypeDataContract.ContractExecutionStartDate;
				case DateTypeEnum.ContractExecutionEndDate:
                    return DateTypeDataContract.ContractExecutionEndDate;
				// ContractEndDate, ContractExecutionEndDate and DeliveryExecutionEndDate are three
				// separate members. A caller that passes one of them gets back only the contract
				// member of that same name.
				case DateTypeEnum.ContractEndDate:
                    return DateTypeDataContract.ContractEndDate;
				case DateTypeEnum.PreliminarReportObjectionsDueDate:
                    return DateTypeDataContract.PreliminarReportObjectionsDueDate;
				case DateTypeEnum.DueDateForBidMaintenanceTerm:
                    return DateTypeDataContract.DueDateForBidMaintenanceTerm;
				case DateTypeEnum.FinalSpecificationsPublishingDateEstimate:
                    return DateTypeDataContract.FinalSpecificationsPublishingDateEstimate;
				// The order of cases has no effect on the result, because at most one constant
				// label can match. A value near the bottom, such as EAuctionStartDate, gives the
				// same answer it would give at the top. Because this code compiles, no two listed
				// members share an underlying number, since equal case constants would be rejected
				// as duplicate labels.
				case DateTypeEnum.EAuctionStartDate:
                    return DateTypeDataContract.EAuctionStartDate;
				case DateTypeEnum.EAuctionEndDate:
                    return DateTypeDataContract.EAuctionEndDate;
				case DateTypeEnum.ContractInvoiceDueDate:
                    return DateTypeDataContract.ContractInvoiceDueDate;
				case DateTypeEnum.ContractWarrantyEndDate:
                    return DateTypeDataContract.ContractWarrantyEndDate;
				case DateTypeEnum.LiquidationEndDate:
                    return DateTypeDataContract.LiquidationEndDate;
				case DateTypeEnum.EnvironmentObligationEndDate:
                    return DateTypeDataContract.EnvironmentObligationEndDate;
				case DateTypeEnum.PostConsumptionObligationEndDate:
                    return DateTypeDataContract.PostConsumptionObligationEndDate;
				case DateTypeEnum.ReversionEndDate:
                    return DateTypeDataContract.ReversionEndDate;
				case DateTypeEnum.InternalCommentDate:
                    return DateTypeDataContract.InternalCommentDate;
				case DateTypeEnum.DeadlineForSupplierToDeliverAwardDocuments:
                    return DateTypeDataContract.DeadlineForSupplierToDeliverAwardDocuments;
				case DateTypeEnum.SupplierDocumentsDeliveryDate:
                    return DateTypeDataContract.SupplierDocumentsDeliveryDate;
				case DateTypeEnum.ContractStartDate:
                    return DateTypeDataContract.ContractStartDate;
				case DateTypeEnum.ProcedureReplySubmissionDateTime:
                    return DateTypeDataContract.ProcedureReplySubmissionDateTime;
				case DateTypeEnum.SendToSupplierDate:
                    return DateTypeDataContract.SendToSupplierDate;
				case DateTypeEnum.BreakingDate:
                    return DateTypeDataContract.BreakingDate;
				case DateTypeEnum.RenewalDate:
                    return DateTypeDataContract.RenewalDate;
				case DateTypeEnum.DeliverStartDate:
                    return DateTypeDataContract.DeliverStartDate;
				case DateTypeEnum.DeliverEndDate:
                    return DateTypeDataContract.DeliverEndDate;
				case DateTypeEnum.PaymentEstimatedDate:
                    return DateTypeDataContract.PaymentEstimatedDate;
				// WarrantyExpirationDate and ContractWarrantyEndDate are two different members,
				// each with its own case, so the contract also sees two distinct values.
				case DateTypeEnum.WarrantyExpirationDate:
                    return DateTypeDataContract.WarrantyExpirationDate;
				case DateTypeEnum.DueDateRenewingContract:
                    return DateTypeDataContract.DueDateRenewingContract;
				case DateTypeEnum.DueDateForReceivingObservations:
                    return DateTypeDataContract.DueDateForReceivingObservations;
				case DateTypeEnum.DueDateForReplyObservations:
                    return DateTypeDataContract.DueDateForReplyObservations;
				// After this last case, an unmatched value leaves the switch and meets the throw.
				// That throw also satisfies the C# rule that every path of a non-void method must
				// end in a return or a throw. A switch with no default leaves its end reachable,
				// so deleting the throw would stop the build.
				case DateTypeEnum.DeadlineToPublicateSMELimitationNotice:
                    return DateTypeDataContract.DeadlineToPublicateSMELimitationNotice;
				
			}



			// Reached for any value that no case above matches, including a DateTypeEnum member
			// that has no case here and a number cast to the enum that names no member. The caller
			// gets NotSupportedException with no message and no fallback value. Because of this, a
			// new member added to DateTypeEnum fails at run time, not at build time, until a case
			// is written for it.
			throw new System.NotSupportedException();
		}

			
	}



	
}
