/*
 * Names the catalog events as a serializable data contract of 86 members numbered 0 to 85 without
 * gaps. Each member carries EnumMember with no explicit Value, so the data contract serializer
 * writes the member name, while casts and stored integers use the number. Both must stay fixed for
 * existing data and clients, so keep each spelling exactly as written and give a new member the
 * next unused number rather than reusing one. The blank lines only split the list into groups; the
 * count carries straight on across them.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum EventCatalogNameDataContract
    {
        /// <summary>
        /// AcceptSalesContract is 0, so an unset field of this type reads as this event.
        /// </summary>
        [EnumMember] AcceptSalesContract = 0,
        [EnumMember] ActivateSalesContract = 1,
        [EnumMember] ApplyRequestAmendment = 2,
        [EnumMember] ApproveUserTask = 3,
        [EnumMember] CancelProcedureRequest = 4,
        [EnumMember] CancelProcedureRequestAfterPublish = 5,
        [EnumMember] CancelProcurementContract = 6,
        [EnumMember] CancelSalesContract = 7,
        [EnumMember] ClarificationSent = 8,
        [EnumMember] CreateOpportunityDossier = 9,
        [EnumMember] CreateSalesContractFromProcurementContract = 10,
        [EnumMember] CreateSimpleOpportunityDossier = 11,
        [EnumMember] CreateTask = 12,
        [EnumMember] CreateTaskBySystem = 13,
        [EnumMember] CreateUserAndSendInvitation = 14,
        [EnumMember] FinancialDossierFinish = 15,
        [EnumMember] GuarantingAntecipationAvailable = 16,
        [EnumMember] GuarantingPaymentComplete = 17,
        [EnumMember] LotChecked = 18,
        [EnumMember] LotUnchecked = 19,
        [EnumMember] MembershipAccept = 20,
        [EnumMember] MembershipReject = 21,
        [EnumMember] NotifyCompanyOfCreditsToExpire = 22,
        [EnumMember] OpenEnvelopeWithoutWorkflow = 23,
        [EnumMember] OpenEnvelopeWithWorkflow = 24,
        [EnumMember] PaymentConfirmation = 25,
        [EnumMember] ProcedureMessage = 26,
        [EnumMember] ProcedureReplyReceiptEmited = 27,
        [EnumMember] ProcedureReplyWithdraw = 28,
        [EnumMember] PublishBiddersList = 29,
        [EnumMember] PublishNegotiationRequest = 30,
        [EnumMember] PublishProcedureRequest = 31,
        [EnumMember] PublishRepliesList = 32,
        [EnumMember] PurchaseConfirmation = 33,
        [EnumMember] RejectProcurementContract = 34,
        [EnumMember] RejectSalesContract = 35,
        [EnumMember] SalesContractChangeStatus = 36,
        [EnumMember] SaveProcedureEventsSubscription = 37,
        [EnumMember] SaveRequestAmendment = 38,
        [EnumMember] SaveTeam = 39,
        [EnumMember] SendNotAward = 40,
        [EnumMember] SubmitDeliveryPanel = 41,    

		/// <summary>
		/// The count continues at 42, directly after SubmitDeliveryPanel at 41; this group of
		/// twelve runs 42 to 53.
		/// </summary>
		[EnumMember] AccessRecoverySendEmail = 42,
		[EnumMember] CertificateFailedLogin = 43,
		[EnumMember] CertificateLogin = 44,
		[EnumMember] CreatePartnerCompany = 45,
		[EnumMember] DelegateLogin = 46,
		[EnumMember] InviteCompany = 47,
		[EnumMember] SendMBPaymentConfirmation = 48,
		[EnumMember] SendUserMembershipEmailRequest = 49,
		[EnumMember] UsernameFailedLogin = 50,
		[EnumMember] UsernameLogin = 51,
		[EnumMember] UserRegister = 52,
		[EnumMember] UserRegisterForBatchImport = 53,

		/// <summary>
		/// This pair takes 54 and 55, continuing straight from UserRegisterForBatchImport.
		/// </summary>
		[EnumMember] PublishAnnualPurchasingPlan = 54,
		[EnumMember] PublishAmendmentAnnualPurchasingPlan = 55,

        /// <summary>
        /// Four members, 56 to 59.
        /// </summary>
        [EnumMember] ProcessDateEvents= 56,
        [EnumMember] VerifyInvoiceIsPending = 57,
        [EnumMember] VerifyContractIsExpiring = 58,
        [EnumMember] VerifyWarrantyIsExpiring = 59,

        /// <summary>
        /// Eight members run 60 to 67.
        /// </summary>
        [EnumMember] SaveProcurementContratModification = 60,
        [EnumMember] FinishProcurementContratModification = 61,
        [EnumMember] GenerateInvoiceCode = 62,
        [EnumMember] SendContractInvoice = 63,
        [EnumMember] CreateOrUpdateSupplierInvoice = 64,
        [EnumMember] CreateOrUpdateBuyerWarranty = 65,
        [EnumMember] AddOrRemoveBuyerContractDocument = 66,
        [EnumMember] CancelWarranty = 67,

        /// <summary>
        /// Three members, 68 to 70.
        /// </summary>
        [EnumMember] CancelEAuctionRequest = 68,
		[EnumMember] FinishEAuctionRequest = 69,
		[EnumMember] ProcessContractDateEvents = 70,

        /// <summary>
        /// Six members, 71 to 76.
        /// </summary>
        [EnumMember] SendContractToSupplier = 71,
        [EnumMember] AddOrRemoveSupplierContractDocument = 72,
        [EnumMember] NotifyOfPaymentDeadlineExpiration = 73,
        [EnumMember] UpdateSalesContractFromProcurementContractModification = 74,
        [EnumMember] CreateOrUpdateSupplierWarranty = 75,
        [EnumMember] CreateApprovalWorkflowMessageForModification =76,


        /// <summary>
        /// Eight members, 77 to 84.
        /// </summary>
        [EnumMember] ReceivingOffers = 77, 
        [EnumMember] SupplierNegotiationApproval = 78,
        [EnumMember] PauseEAuctionRequest = 79,
        [EnumMember] RestartEAuctionRequest = 80,
        [EnumMember] CreateAuctionEAuctionds = 81,
        [EnumMember] CreateSalesContractFromProcurementContractWithoutAward = 82,
        [EnumMember] SaveSupplierWarranty = 83,
        [EnumMember] CreateOrUpdateSalesContractModification = 84,
		
        /// <summary>
        /// RecoveryUsername holds 85, the highest value, so the next new member would take 86.
        /// </summary>
        [EnumMember] RecoveryUsername = 85
    }
}
