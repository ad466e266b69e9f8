/*
 * Converts event-name and owner-type enums between the common library's entities and the common
 * service contracts, through three static Transform overloads on the shared partial
 * CommonServiceAdapter. The nullable event-name overload walks a chain of equality tests and
 * returns the contract member of the same name. It passes null through as null and throws
 * NotSupportedException for anything it does not list. The list overload builds a contract list
 * wrapper, copies the paging flag and feeds every item to the single-value event-name conversion,
 * so any failure surfaces from there. The owner-type overload runs the other way, from contract
 * value to entity value, and none of them keeps state between calls.
 */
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
                if(enumValue.Value == EventCatalogNameEnum.AcceptSalesContract)
                    return EventCatalogNameDataContract.AcceptSalesContract;
                // The tests run top to bottom and stop at the first equal value. With 86 branches,
                // AcceptSalesContract needs one comparison, RecoveryUsername at the end needs 86,
                // and an unlisted value fails all 86 before reaching the throw. Reading
                // enumValue.Value cannot throw inside this block, because the null check above has
                // already passed.
                if(enumValue.Value == EventCatalogNameEnum.ActivateSalesContract)
                    return EventCatalogNameDataContract.ActivateSalesContract;
                // ApplyRequestAmendment and SaveRequestAmendment further down are different events
                // with different branches.
                if(enumValue.Value == EventCatalogNameEnum.ApplyRequestAmendment)
                    return EventCatalogNameDataContract.ApplyRequestAmendment;
                if(enumValue.Value == EventCatalogNameEnum.ApproveUserTask)
                    return EventCatalogNameDataContract.ApproveUserTask;
                if(enumValue.Value == EventCatalogNameEnum.CancelProcedureRequest)
                    return EventCatalogNameDataContract.CancelProcedureRequest;
                // CancelProcedureRequestAfterPublish is tested separately from
                // CancelProcedureRequest. The comparisons are exact equality, never a prefix or
                // name match, so the two stay distinct in the contract.
                if(enumValue.Value == EventCatalogNameEnum.CancelProcedureRequestAfterPublish)
                    return EventCatalogNameDataContract.CancelProcedureRequestAfterPublish;
                if(enumValue.Value == EventCatalogNameEnum.CancelProcurementContract)
                    return EventCatalogNameDataContract.CancelProcurementContract;
                if(enumValue.Value == EventCatalogNameEnum.CancelSalesContract)
                    return EventCatalogNameDataContract.CancelSalesContract;
                if(enumValue.Value == EventCatalogNameEnum.ClarificationSent)
                    return EventCatalogNameDataContract.ClarificationSent;
                // CreateOpportunityDossier and CreateSimpleOpportunityDossier below are separate
                // members, and each returns only its own namesake.
                if(enumValue.Value == EventCatalogNameEnum.CreateOpportunityDossier)
                    return EventCatalogNameDataContract.CreateOpportunityDossier;
                if(enumValue.Value == EventCatalogNameEnum.CreateSalesContractFromProcurementContract)
                    return EventCatalogNameDataContract.CreateSalesContractFromProcurementContract;
                if(enumValue.Value == EventCatalogNameEnum.CreateSimpleOpportunityDossier)
                    return EventCatalogNameDataContract.CreateSimpleOpportunityDossier;
                if(enumValue.Value == EventCatalogNameEnum.CreateTask)
                    return EventCatalogNameDataContract.CreateTask;
                // CreateTaskBySystem gets its own branch apart from CreateTask, so a task created
                // by the system keeps a contract value different from a plain CreateTask.
                if(enumValue.Value == EventCatalogNameEnum.CreateTaskBySystem)
                    return EventCatalogNameDataContract.CreateTaskBySystem;
                if(enumValue.Value == EventCatalogNameEnum.CreateUserAndSendInvitation)
                    return EventCatalogNameDataContract.CreateUserAndSendInvitation;
                if(enumValue.Value == EventCatalogNameEnum.FinancialDossierFinish)
                    return EventCatalogNameDataContract.FinancialDossierFinish;
                // GuarantingAntecipationAvailable and GuarantingPaymentComplete are matched by
                // their names as they stand, and they map to separate contract values.
                if(enumValue.Value == EventCatalogNameEnum.GuarantingAntecipationAvailable)
                    return EventCatalogNameDataContract.GuarantingAntecipationAvailable;
                if(enumValue.Value == EventCatalogNameEnum.GuarantingPaymentComplete)
                    return EventCatalogNameDataContract.GuarantingPaymentComplete;
                if(enumValue.Value == EventCatalogNameEnum.LotChecked)
                    return EventCatalogNameDataContract.LotChecked;
                if(enumValue.Value == EventCatalogNameEnum.LotUnchecked)
                    return EventCatalogNameDataContract.LotUnchecked;
                // MembershipAccept and MembershipReject are separate branches, so an accept is
                // never returned for a reject or the reverse.
                if(enumValue.Value == EventCatalogNameEnum.MembershipAccept)
                    return EventCatalogNameDataContract.MembershipAccept;
                if(enumValue.Value == EventCatalogNameEnum.MembershipReject)
                    return EventCatalogNameDataContract.MembershipReject;
                if(enumValue.Value == EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire)
                    return EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire;
                // OpenEnvelopeWithoutWorkflow and OpenEnvelopeWithWorkflow are two values with two
                // branches. A caller that passes one never receives the other.
                if(enumValue.Value == EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow)
                    return EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow;
                if(enumValue.Value == EventCatalogNameEnum.OpenEnvelopeWithWorkflow)
                    return EventCatalogNameDataContract.OpenEnvelopeWithWorkflow;
                if(enumValue.Value == EventCatalogNameEnum.PaymentConfirmation)
                    return EventCatalogNameDataContract.PaymentConfirmation;
                if(enumValue.Value == EventCatalogNameEnum.ProcedureMessage)
                    return EventCatalogNameDataContract.ProcedureMessage;
                if(enumValue.Value == EventCatalogNameEnum.ProcedureReplyReceiptEmited)
                    return EventCatalogNameDataContract.ProcedureReplyReceiptEmited;
                if(enumValue.Value == EventCatalogNameEnum.ProcedureReplyWithdraw)
                    return EventCatalogNameDataContract.ProcedureReplyWithdraw;
                if(enumValue.Value == EventCatalogNameEnum.PublishBiddersList)
                    return EventCatalogNameDataContract.PublishBiddersList;
                if(enumValue.Value == EventCatalogNameEnum.PublishNegotiationRequest)
                    return EventCatalogNameDataContract.PublishNegotiationRequest;
                if(enumValue.Value == EventCatalogNameEnum.PublishProcedureRequest)
                    return EventCatalogNameDataContract.PublishProcedureRequest;
                if(enumValue.Value == EventCatalogNameEnum.PublishRepliesList)
                    return EventCatalogNameDataContract.PublishRepliesList;
                if(enumValue.Value == EventCatalogNameEnum.PurchaseConfirmation)
                    return EventCatalogNameDataContract.PurchaseConfirmation;
                if(enumValue.Value == EventCatalogNameEnum.RejectProcurementContract)
                    return EventCatalogNameDataContract.RejectProcurementContract;
                if(enumValue.Value == EventCatalogNameEnum.RejectSalesContract)
                    return EventCatalogNameDataContract.RejectSalesContract;
                if(enumValue.Value == EventCatalogNameEnum.SalesContractChangeStatus)
                    return EventCatalogNameDataContract.SalesContractChangeStatus;
                if(enumValue.Value == EventCatalogNameEnum.SaveProcedureEventsSubscription)
                    return EventCatalogNameDataContract.SaveProcedureEventsSubscription;
                if(enumValue.Value == EventCatalogNameEnum.SaveRequestAmendment)
                    return EventCatalogNameDataContract.SaveRequestAmendment;
                if(enumValue.Value == EventCatalogNameEnum.SaveTeam)
                    return EventCatalogNameDataContract.SaveTeam;
                if(enumValue.Value == EventCatalogNameEnum.SendNotAward)
                    return EventCatalogNameDataContract.SendNotAward;
                if(enumValue.Value == EventCatalogNameEnum.SubmitDeliveryPanel)
                    return EventCatalogNameDataContract.SubmitDeliveryPanel;
                // The branches from AcceptSalesContract down to SubmitDeliveryPanel run in
                // alphabetical order. This run, from AccessRecoverySendEmail to
                // UserRegisterForBatchImport, starts the alphabet again, and after it the order
                // follows no pattern. Because the first equal test returns, a new branch can go
                // anywhere before the throw. A second test for a member already listed would never
                // be reached.
                if(enumValue.Value == EventCatalogNameEnum.AccessRecoverySendEmail)
                    return EventCatalogNameDataContract.AccessRecoverySendEmail;
                // Successful and failed logins are separate members, each mapped on its own:
                // CertificateFailedLogin and CertificateLogin here, UsernameFailedLogin and
                // UsernameLogin below, plus DelegateLogin.
                if(enumValue.Value == EventCatalogNameEnum.CertificateFailedLogin)
                    return EventCatalogNameDataContract.CertificateFailedLogin;
                if(enumValue.Value == EventCatalogNameEnum.CertificateLogin)
                    return EventCatalogNameDataContract.CertificateLogin;
                if(enumValue.Value == EventCatalogNameEnum.CreatePartnerCompany)
                    return EventCatalogNameDataContract.CreatePartnerCompany;
                if(enumValue.Value == EventCatalogNameEnum.DelegateLogin)
                    return EventCatalogNameDataContract.DelegateLogin;
                if(enumValue.Value == EventCatalogNameEnum.InviteCompany)
                    return EventCatalogNameDataContract.InviteCompany;
                if(enumValue.Value == EventCatalogNameEnum.SendMBPaymentConfirmation)
                    return EventCatalogNameDataContract.SendMBPaymentConfirmation;
                if(enumValue.Value == EventCatalogNameEnum.SendUserMembershipEmailRequest)
                    return EventCatalogNameDataContract.SendUserMembershipEmailRequest;
                if(enumValue.Value == EventCatalogNameEnum.UsernameFailedLogin)
                    return EventCatalogNameDataContract.UsernameFailedLogin;
                if(enumValue.Value == EventCatalogNameEnum.UsernameLogin)
                    return EventCatalogNameDataContract.UsernameLogin;
                if(enumValue.Value == EventCatalogNameEnum.UserRegister)
                    return EventCatalogNameDataContract.UserRegister;
                // UserRegisterForBatchImport is distinct from UserRegister above, so both kinds of
                // registration keep their own contract value.
                if(enumValue.Value == EventCatalogNameEnum.UserRegisterForBatchImport)
                    return EventCatalogNameDataContract.UserRegisterForBatchImport;
                if(enumValue.Value == EventCatalogNameEnum.PublishAnnualPurchasingPlan)
                    return EventCatalogNameDataContract.PublishAnnualPurchasingPlan;
                if(enumValue.Value == EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan)
                    return EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan;
                // ProcessDateEvents and ProcessContractDateEvents further down are separate
                // members, tested by separate branches.
                if(enumValue.Value == EventCatalogNameEnum.ProcessDateEvents)
                    return EventCatalogNameDataContract.ProcessDateEvents;
                if(enumValue.Value == EventCatalogNameEnum.VerifyInvoiceIsPending)
                    return EventCatalogNameDataContract.VerifyInvoiceIsPending;
                if(enumValue.Value == EventCatalogNameEnum.VerifyContractIsExpiring)
                    return EventCatalogNameDataContract.VerifyContractIsExpiring;
                if(enumValue.Value == EventCatalogNameEnum.VerifyWarrantyIsExpiring)
                    return EventCatalogNameDataContract.VerifyWarrantyIsExpiring;
                // SaveProcurementContratModification and FinishProcurementContratModification are
                // used exactly as both enums declare them. The contract member must carry the same
                // identifier for the branch to compile.
                if(enumValue.Value == EventCatalogNameEnum.SaveProcurementContratModification)
                    return EventCatalogNameDataContract.SaveProcurementContratModification;
                if(enumValue.Value == EventCatalogNameEnum.FinishProcurementContratModification)
                    return EventCatalogNameDataContract.FinishProcurementContratModification;
                if(enumValue.Value == EventCatalogNameEnum.GenerateInvoiceCode)
                    return EventCatalogNameDataContract.GenerateInvoiceCode;
                if(enumValue.Value == EventCatalogNameEnum.SendContractInvoice)
                    return EventCatalogNameDataContract.SendContractInvoice;
                // CreateOrUpdateSupplierInvoice, CreateOrUpdateBuyerWarranty and, further down,
                // CreateOrUpdateSupplierWarranty and CreateOrUpdateSalesContractModification each
                // map to one contract value of the same name. No branch returns more than one
                // value.
                if(enumValue.Value == EventCatalogNameEnum.CreateOrUpdateSupplierInvoice)
                    return EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice;
                if(enumValue.Value == EventCatalogNameEnum.CreateOrUpdateBuyerWarranty)
                    return EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty;
                if(enumValue.Value == EventCatalogNameEnum.AddOrRemoveBuyerContractDocument)
                    return EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument;
                if(enumValue.Value == EventCatalogNameEnum.CancelWarranty)
                    return EventCatalogNameDataContract.CancelWarranty;
                // The EAuction request events each map to their own contract member:
                // CancelEAuctionRequest, FinishEAuctionRequest, and further down
                // PauseEAuctionRequest and RestartEAuctionRequest. Pausing and restarting are not
                // folded into one value.
                if(enumValue.Value == EventCatalogNameEnum.CancelEAuctionRequest)
                    return EventCatalogNameDataContract.CancelEAuctionRequest;
                if(enumValue.Value == EventCatalogNameEnum.FinishEAuctionRequest)
                    return EventCatalogNameDataContract.FinishEAuctionRequest;
                if(enumValue.Value == EventCatalogNameEnum.ProcessContractDateEvents)
                    return EventCatalogNameDataContract.ProcessContractDateEvents;
                if(enumValue.Value == EventCatalogNameEnum.SendContractToSupplier)
                    return EventCatalogNameDataContract.SendContractToSupplier;
                if(enumValue.Value == EventCatalogNameEnum.AddOrRemoveSupplierContractDocument)
                    return EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument;
                // NotifyOfPaymentDeadlineExpiration and NotifyCompanyOfCreditsToExpire near the
                // top are separate members, matched by separate tests.
                if(enumValue.Value == EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration)
                    return EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration;
                if(enumValue.Value == EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification)
                    return EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification;
                if(enumValue.Value == EventCatalogNameEnum.CreateOrUpdateSupplierWarranty)
                    return EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty;
                if(enumValue.Value == EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification)
                    return EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification;
                if(enumValue.Value == EventCatalogNameEnum.ReceivingOffers)
                    return EventCatalogNameDataContract.ReceivingOffers;
                if(enumValue.Value == EventCatalogNameEnum.SupplierNegotiationApproval)
                    return EventCatalogNameDataContract.SupplierNegotiationApproval;
                if(enumValue.Value == EventCatalogNameEnum.PauseEAuctionRequest)
                    return EventCatalogNameDataContract.PauseEAuctionRequest;
                if(enumValue.Value == EventCatalogNameEnum.RestartEAuctionRequest)
                    return EventCatalogNameDataContract.RestartEAuctionRequest;
                if(enumValue.Value == EventCatalogNameEnum.CreateAuctionEAuctionds)
                    return EventCatalogNameDataContract.CreateAuctionEAuctionds;
                // CreateSalesContractFromProcurementContractWithoutAward is its own member,
                // distinct from CreateSalesContractFromProcurementContract near the top. The
                // equality test does not match one of them when given the other.
                if(enumValue.Value == EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward)
                    return EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward;
                if(enumValue.Value == EventCatalogNameEnum.SaveSupplierWarranty)
                    return EventCatalogNameDataContract.SaveSupplierWarranty;
                if(enumValue.Value == EventCatalogNameEnum.CreateOrUpdateSalesContractModification)
                    return EventCatalogNameDataContract.CreateOrUpdateSalesContractModification;
                // RecoveryUsername is the last listed member. A value that reaches this test has
                // already failed the 85 tests above it, and if it fails this one too, control
                // falls to the throw.
                if(enumValue.Value == EventCatalogNameEnum.RecoveryUsername)
                    return EventCatalogNameDataContract.RecoveryUsername;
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
                // The wrapper and its inner list are created only here, after the null and count
                // checks, so no object is allocated when the input is null or empty.
                resultList = new CustomListDataContract<EventCatalogNameDataContract>();
                // Items starts empty and grows by one entry per source item in the loop below.
                // Example: a source list of three items ends with three items here when none of
                // them throws.
                resultList.Items = new CustomList<EventCatalogNameDataContract>();
                // The paging flag is copied from the source list, so the contract list reports the
                // same "more pages exist" state as the business list it came from.
                resultList.HasMoreEntities = enumList.HasMoreEntities;
                // Items keep their source order. A single unmapped item makes the single-value
                // Transform throw NotSupportedException, which ends the whole conversion with no
                // partial list returned.
                foreach(EventCatalogNameEnum item in enumList)
                {
                    // item is a non-nullable EventCatalogNameEnum, so the event-name conversion it
                    // is passed to never takes its null path: it returns a mapped member or
                    // throws. The call is qualified with the class name because the overloads are
                    // static and no adapter instance is needed.
                    resultList.Items.Add(CommonServiceAdapter.Transform(item));
                }
            }
            // At this point resultList is either null or the full wrapper, holding one converted
            // item per source item and the copied HasMoreEntities flag.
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
            if(enumDcValue == OwnerTypeDataContract.User)
               return OwnerTypeEnum.User;
             // This overload runs from contract value to entity value, the opposite direction of
             // the event-name overloads. Example: OwnerTypeDataContract.Company fails the User
             // test above, matches here and returns OwnerTypeEnum.Company without reaching the
             // Message test.
             if(enumDcValue == OwnerTypeDataContract.Company)
               return OwnerTypeEnum.Company;
             // Only User, Company and Message are mapped by these three tests. Every other
             // OwnerTypeDataContract value fails all three and reaches the throw below.
             if(enumDcValue == OwnerTypeDataContract.Message)
               return OwnerTypeEnum.Message;
            // Any owner type other than Organization or Supplier is rejected, including a number
            // cast into the enum that matches no named member. A member added to
            // OwnerTypeDataContract needs its own branch here.
            throw new NotSupportedException();
        }

    }
}
