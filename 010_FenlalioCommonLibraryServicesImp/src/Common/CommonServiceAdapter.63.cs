using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Class that contains the service adapter methods
    /// for the common service library.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Method that transform a EventCatalogNameEnum
        /// to a EventCatalogNameDataContract
        /// </summary>
        /// <param name="enumValue">EventCatalogNameEnum instance</param>
        /// <returns>Transformed EventCatalogNameDataContract value</returns>
        public static EventCatalogNameDataContract? Transform(EventCatalogNameEnum? enumValue)
        {
            // A null input maps to null rather than to a default member, so callers can tell "not
            // set" apart from a real event.
            if (enumValue != null)
            {
                // Each business member maps to the contract member with the same name, and the
                // first match returns. A member added to EventCatalogNameEnum needs its own branch
                // here, or this method throws for it.
                if(enumValue.Value == EventCatalogNameEnum.SendDigitalOfferMoreInfoEmailToSupplier)
                    return EventCatalogNameDataContract.SendDigitalOfferMoreInfoEmailToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.DigitalOfferMoreInfoReceived)
                    return EventCatalogNameDataContract.DigitalOfferMoreInfoReceived;
                if(enumValue.Value == EventCatalogNameEnum.DigitalOfferClosedAsNotAwarded)
                    return EventCatalogNameDataContract.DigitalOfferClosedAsNotAwarded;
                if(enumValue.Value == EventCatalogNameEnum.SendDigitalOfferSentEmailToSupplier)
                    return EventCatalogNameDataContract.SendDigitalOfferSentEmailToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.SendDigitalOfferPriceReductionEmailToSupplier)
                    return EventCatalogNameDataContract.SendDigitalOfferPriceReductionEmailToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.SendDigitalOfferFixedPriceEmailToSupplier)
                    return EventCatalogNameDataContract.SendDigitalOfferFixedPriceEmailToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.SendDigitalOfferClosedAsNotAwardedEmailToSupplier)
                    return EventCatalogNameDataContract.SendDigitalOfferClosedAsNotAwardedEmailToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.SendPasswordForgotEmail)
                    return EventCatalogNameDataContract.SendPasswordForgotEmail;
                if(enumValue.Value == EventCatalogNameEnum.SendBylawAcceptanceReminderEmail)
                    return EventCatalogNameDataContract.SendBylawAcceptanceReminderEmail;
                if(enumValue.Value == EventCatalogNameEnum.SendServiceOfProtestQuoteReminderEmail)
                    return EventCatalogNameDataContract.SendServiceOfProtestQuoteReminderEmail;
                if(enumValue.Value == EventCatalogNameEnum.SendServiceOfProtestReminderEmail)
                    return EventCatalogNameDataContract.SendServiceOfProtestReminderEmail;
                if(enumValue.Value == EventCatalogNameEnum.SendSupplierPasswordChangeEmail)
                    return EventCatalogNameDataContract.SendSupplierPasswordChangeEmail;
                if(enumValue.Value == EventCatalogNameEnum.SendNewPasswordWasCreatedEmail)
                    return EventCatalogNameDataContract.SendNewPasswordWasCreatedEmail;
                if(enumValue.Value == EventCatalogNameEnum.SendAuctionProtestMatchReminderEmail)
                    return EventCatalogNameDataContract.SendAuctionProtestMatchReminderEmail;
                if(enumValue.Value == EventCatalogNameEnum.SendAuctionReminderEmailToSupplier)
                    return EventCatalogNameDataContract.SendAuctionReminderEmailToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.SendAuctionProtestClosedEmailToSupplier)
                    return EventCatalogNameDataContract.SendAuctionProtestClosedEmailToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.SendAuctionClosedEmailToSupplier)
                    return EventCatalogNameDataContract.SendAuctionClosedEmailToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.SendEvaluationRankingReportEmailToSuppliers)
                    return EventCatalogNameDataContract.SendEvaluationRankingReportEmailToSuppliers;
                if(enumValue.Value == EventCatalogNameEnum.SendAuctionAddNotificationToSupplier)
                    return EventCatalogNameDataContract.SendAuctionAddNotificationToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.SendAuctionZeroProposalsCloseNotification)
                    return EventCatalogNameDataContract.SendAuctionZeroProposalsCloseNotification;
                if(enumValue.Value == EventCatalogNameEnum.SendAuctionZeroProposalsAvailabilityNotification)
                    return EventCatalogNameDataContract.SendAuctionZeroProposalsAvailabilityNotification;
                if(enumValue.Value == EventCatalogNameEnum.SendEmailOn)
                    return EventCatalogNameDataContract.SendEmailOn;
                if(enumValue.Value == EventCatalogNameEnum.SendSupplierChangedAliasEmail)
                    return EventCatalogNameDataContract.SendSupplierChangedAliasEmail;
                if(enumValue.Value == EventCatalogNameEnum.SendImportXLSFileEmail)
                    return EventCatalogNameDataContract.SendImportXLSFileEmail;
                if(enumValue.Value == EventCatalogNameEnum.SendEmailToOpenProposals)
                    return EventCatalogNameDataContract.SendEmailToOpenProposals;
                if(enumValue.Value == EventCatalogNameEnum.SendEmailToReopenAuctionProposals)
                    return EventCatalogNameDataContract.SendEmailToReopenAuctionProposals;
                if(enumValue.Value == EventCatalogNameEnum.SendRQAdministrationLinkToUser)
                    return EventCatalogNameDataContract.SendRQAdministrationLinkToUser;
                if(enumValue.Value == EventCatalogNameEnum.SendEmailForContractClosed)
                    return EventCatalogNameDataContract.SendEmailForContractClosed;
                if(enumValue.Value == EventCatalogNameEnum.SendMarketDialogInvitation)
                    return EventCatalogNameDataContract.SendMarketDialogInvitation;
                if(enumValue.Value == EventCatalogNameEnum.SendMarketDialogMessageReceived)
                    return EventCatalogNameDataContract.SendMarketDialogMessageReceived;
                if(enumValue.Value == EventCatalogNameEnum.SendMarketDialogMessageReminder)
                    return EventCatalogNameDataContract.SendMarketDialogMessageReminder;
                if(enumValue.Value == EventCatalogNameEnum.SendMarketDialogSubmissionReminder)
                    return EventCatalogNameDataContract.SendMarketDialogSubmissionReminder;
                if(enumValue.Value == EventCatalogNameEnum.SendMarketDialogNotification)
                    return EventCatalogNameDataContract.SendMarketDialogNotification;
                if(enumValue.Value == EventCatalogNameEnum.RankingReady)
                    return EventCatalogNameDataContract.RankingReady;
                if(enumValue.Value == EventCatalogNameEnum.AuctionAdded)
                    return EventCatalogNameDataContract.AuctionAdded;
                if(enumValue.Value == EventCatalogNameEnum.SystemEncounteredAnException)
                    return EventCatalogNameDataContract.SystemEncounteredAnException;
                if(enumValue.Value == EventCatalogNameEnum.ContractSupplierHasRejectedCoSigned)
                    return EventCatalogNameDataContract.ContractSupplierHasRejectedCoSigned;
                if(enumValue.Value == EventCatalogNameEnum.AuctionCancelledWithoutProtest)
                    return EventCatalogNameDataContract.AuctionCancelledWithoutProtest;
                if(enumValue.Value == EventCatalogNameEnum.RegistrationAppealApproved)
                    return EventCatalogNameDataContract.RegistrationAppealApproved;
                if(enumValue.Value == EventCatalogNameEnum.RegistrationAppealRejected)
                    return EventCatalogNameDataContract.RegistrationAppealRejected;
                if(enumValue.Value == EventCatalogNameEnum.RegistrationVATChanged)
                    return EventCatalogNameDataContract.RegistrationVATChanged;
                if(enumValue.Value == EventCatalogNameEnum.SupplierAdded)
                    return EventCatalogNameDataContract.SupplierAdded;
                if(enumValue.Value == EventCatalogNameEnum.SupplierVATAdded)
                    return EventCatalogNameDataContract.SupplierVATAdded;
                if(enumValue.Value == EventCatalogNameEnum.RegistrationExpire)
                    return EventCatalogNameDataContract.RegistrationExpire;
                if(enumValue.Value == EventCatalogNameEnum.RegistrationExpireNotification)
                    return EventCatalogNameDataContract.RegistrationExpireNotification;
                if(enumValue.Value == EventCatalogNameEnum.AuctionNotificationAvailable)
                    return EventCatalogNameDataContract.AuctionNotificationAvailable;
                if(enumValue.Value == EventCatalogNameEnum.AuctionCompleted)
                    return EventCatalogNameDataContract.AuctionCompleted;
                if(enumValue.Value == EventCatalogNameEnum.OpponentAccessRequestNotification)
                    return EventCatalogNameDataContract.OpponentAccessRequestNotification;
                if(enumValue.Value == EventCatalogNameEnum.SupplierRegistrationChanged)
                    return EventCatalogNameDataContract.SupplierRegistrationChanged;
                if(enumValue.Value == EventCatalogNameEnum.SupplierCounterProposalRejected)
                    return EventCatalogNameDataContract.SupplierCounterProposalRejected;
                if(enumValue.Value == EventCatalogNameEnum.AuctionPublished)
                    return EventCatalogNameDataContract.AuctionPublished;
                if(enumValue.Value == EventCatalogNameEnum.SupplierAckCounterProposal)
                    return EventCatalogNameDataContract.SupplierAckCounterProposal;
                if(enumValue.Value == EventCatalogNameEnum.AuctionChanged)
                    return EventCatalogNameDataContract.AuctionChanged;
                if(enumValue.Value == EventCatalogNameEnum.AuctionCancelled)
                    return EventCatalogNameDataContract.AuctionCancelled;
                if(enumValue.Value == EventCatalogNameEnum.AuctionProposalChecker)
                    return EventCatalogNameDataContract.AuctionProposalChecker;
                if(enumValue.Value == EventCatalogNameEnum.AuctionProtestMatchNotification)
                    return EventCatalogNameDataContract.AuctionProtestMatchNotification;
                if(enumValue.Value == EventCatalogNameEnum.AuctionProtestMatchWinnerNotification)
                    return EventCatalogNameDataContract.AuctionProtestMatchWinnerNotification;
                if(enumValue.Value == EventCatalogNameEnum.AuctionProtestMatchLoserNotification)
                    return EventCatalogNameDataContract.AuctionProtestMatchLoserNotification;
                if(enumValue.Value == EventCatalogNameEnum.AuctionProtestClosedNotification)
                    return EventCatalogNameDataContract.AuctionProtestClosedNotification;
                if(enumValue.Value == EventCatalogNameEnum.AuctionAvailabilityNotification)
                    return EventCatalogNameDataContract.AuctionAvailabilityNotification;
                if(enumValue.Value == EventCatalogNameEnum.AuctionIdleExpiredProposals)
                    return EventCatalogNameDataContract.AuctionIdleExpiredProposals;
                if(enumValue.Value == EventCatalogNameEnum.ProposalRevokedNotification)
                    return EventCatalogNameDataContract.ProposalRevokedNotification;
                if(enumValue.Value == EventCatalogNameEnum.ProposalConfirmedNotification)
                    return EventCatalogNameDataContract.ProposalConfirmedNotification;
                if(enumValue.Value == EventCatalogNameEnum.SupplierPackageAdded)
                    return EventCatalogNameDataContract.SupplierPackageAdded;
                if(enumValue.Value == EventCatalogNameEnum.AuctionRebaseConfirmed)
                    return EventCatalogNameDataContract.AuctionRebaseConfirmed;
                if(enumValue.Value == EventCatalogNameEnum.ContractIdleReturnNotification)
                    return EventCatalogNameDataContract.ContractIdleReturnNotification;
                if(enumValue.Value == EventCatalogNameEnum.ContractReturnedToPrimaryBuyer)
                    return EventCatalogNameDataContract.ContractReturnedToPrimaryBuyer;
                if(enumValue.Value == EventCatalogNameEnum.ContractSentToSupplierForApproval)
                    return EventCatalogNameDataContract.ContractSentToSupplierForApproval;
                if(enumValue.Value == EventCatalogNameEnum.ContractApprovedBySupplier)
                    return EventCatalogNameDataContract.ContractApprovedBySupplier;
                if(enumValue.Value == EventCatalogNameEnum.ContractReturnedToApprover)
                    return EventCatalogNameDataContract.ContractReturnedToApprover;
                if(enumValue.Value == EventCatalogNameEnum.ContractCoSigned)
                    return EventCatalogNameDataContract.ContractCoSigned;
                if(enumValue.Value == EventCatalogNameEnum.ContractClosed)
                    return EventCatalogNameDataContract.ContractClosed;
                if(enumValue.Value == EventCatalogNameEnum.EmailOnCommentsSubmitted)
                    return EventCatalogNameDataContract.EmailOnCommentsSubmitted;
                if(enumValue.Value == EventCatalogNameEnum.EmailOnSigningRejected)
                    return EventCatalogNameDataContract.EmailOnSigningRejected;
                if(enumValue.Value == EventCatalogNameEnum.EmailOnCancelRevision)
                    return EventCatalogNameDataContract.EmailOnCancelRevision;
                if(enumValue.Value == EventCatalogNameEnum.NotificationOnContractSignReminder)
                    return EventCatalogNameDataContract.NotificationOnContractSignReminder;
                if(enumValue.Value == EventCatalogNameEnum.EmailClosedContractForApproval)
                    return EventCatalogNameDataContract.EmailClosedContractForApproval;
                if(enumValue.Value == EventCatalogNameEnum.EmailClosedContractForCoSign)
                    return EventCatalogNameDataContract.EmailClosedContractForCoSign;
                if(enumValue.Value == EventCatalogNameEnum.EmailClosedContractOverDue)
                    return EventCatalogNameDataContract.EmailClosedContractOverDue;
                if(enumValue.Value == EventCatalogNameEnum.RQPublishSupplierSaved)
                    return EventCatalogNameDataContract.RQPublishSupplierSaved;
                if(enumValue.Value == EventCatalogNameEnum.RQPublishSupplierRemoved)
                    return EventCatalogNameDataContract.RQPublishSupplierRemoved;
                if(enumValue.Value == EventCatalogNameEnum.RQPublishSupplierAdded)
                    return EventCatalogNameDataContract.RQPublishSupplierAdded;
                if(enumValue.Value == EventCatalogNameEnum.SendCertificatePrintRequestNotificationEmailToStore)
                    return EventCatalogNameDataContract.SendCertificatePrintRequestNotificationEmailToStore;
                if(enumValue.Value == EventCatalogNameEnum.SendCertificatePrintRequestCollectedNotificationByEmployee)
                    return EventCatalogNameDataContract.SendCertificatePrintRequestCollectedNotificationByEmployee;
                if(enumValue.Value == EventCatalogNameEnum.SendCertificatePrintRequestCanceledNotificationByEmployee)
                    return EventCatalogNameDataContract.SendCertificatePrintRequestCanceledNotificationByEmployee;
                if(enumValue.Value == EventCatalogNameEnum.SendCertificatePrintRequestCollectedNotificationByStore)
                    return EventCatalogNameDataContract.SendCertificatePrintRequestCollectedNotificationByStore;
                // Any value with no branch above lands here. That includes a number cast into the
                // enum that matches no named member. Such a value throws instead of passing
                // through as an undefined contract value.
                throw new NotSupportedException();
            }
            else
                return null;
        }

        /// <summary>
        /// Method that transform a CustomList of EventCatalogNameEnum
        /// to a EventCatalogNameDataContract
        /// </summary>
        /// <param name="enumList">EventCatalogNameEnum CustomList instance</param>
        /// <returns>Transformed EventCatalogNameDataContract value</returns>
        public static CustomListDataContract<EventCatalogNameDataContract> Transform(CustomList<EventCatalogNameEnum> enumList)
        {
            // The result stays null when the input is null or has no items. Callers get null, not
            // an empty list, in both cases.
            CustomListDataContract<EventCatalogNameDataContract> resultList = null;
            // The Count check means an empty list gives no wrapper at all, so HasMoreEntities from
            // an empty input is never carried over.
            if (enumList != null && enumList.Count > 0)
            {
                resultList = new CustomListDataContract<EventCatalogNameDataContract>();
                resultList.Items = new CustomList<EventCatalogNameDataContract>();
                // The paging flag is copied from the source list, so the contract list reports the
                // same "more pages exist" state as the business list it came from.
                resultList.HasMoreEntities = enumList.HasMoreEntities;
                // Items keep their source order. A single unmapped item makes the single-value
                // Transform throw NotSupportedException, which ends the whole conversion with no
                // partial list returned.
                foreach(EventCatalogNameEnum item in enumList)
                {
                    resultList.Items.Add(CommonServiceAdapter.Transform(item));
                }
            }
            return resultList;
        }

        /// <summary>
        /// Method that transform a OwnerTypeDataContract
        /// to a OwnerTypeEnum
        /// </summary>
        /// <param name="enumDcValue">OwnerTypeDataContract instance</param>
        /// <returns>Transformed OwnerTypeEnum value</returns>
        public static OwnerTypeEnum Transform(OwnerTypeDataContract enumDcValue)
        {
            // The input is a non-nullable value, so unlike the event-name overload there is no
            // null path. Every value needs an explicit branch.
            if(enumDcValue == OwnerTypeDataContract.Organization)
               return OwnerTypeEnum.Organization;
             if(enumDcValue == OwnerTypeDataContract.Supplier)
               return OwnerTypeEnum.Supplier;
            // Any owner type other than Organization or Supplier is rejected, including a number
            // cast into the enum that matches no named member. A member added to
            // OwnerTypeDataContract needs its own branch here.
            throw new NotSupportedException();
        }

    }
}
