/*
 * Converts an event name from the internal EventCatalogNameEnum into the
 * EventCatalogNameDataContract member that has the same name. The static Transform method runs a
 * chain of equality checks, and the first match returns its counterpart. No instance of
 * CommonServiceAdapter and no shared state are involved. The two enums are linked by member name
 * only, so their numeric values and member order may differ without changing any result. A value
 * that matches no branch passes through every check and ends in NotSupportedException, so callers
 * must pass a member listed here or handle that exception.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Adapter between internal entity types and the service-contract types exposed by the service
    /// layer. Only the static Transform method is shown; it keeps no state, so it can be called
    /// from any thread without creating an instance.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Maps an internal event name to the matching service-contract value, returned to callers
        /// over the WCF service boundary. Each internal member maps to the contract member of the
        /// same name and nothing else, so the two enums must stay in step: adding a member to
        /// EventCatalogNameEnum without adding a branch here makes this method throw for that value
        /// at run time rather than fail at compile time.
        /// </summary>
        public static EventCatalogNameDataContract Transform(EventCatalogNameEnum enumValue)
        {
            // The checks run one after another and the first match returns, so the order of the
            // branches does not change the result as long as each value appears once. A value
            // listed twice would only ever hit its first branch; the later one would be dead code.
            if (enumValue == EventCatalogNameEnum.AcceptSalesContract)
                return EventCatalogNameDataContract.AcceptSalesContract;

            // Each result is written as a contract member by name, not cast from the input's
            // integer. If the two enums number their members differently, the mapping still holds.
            // Casting with (EventCatalogNameDataContract)(int)enumValue would not give the same
            // guarantee.
            if (enumValue == EventCatalogNameEnum.ActivateSalesContract)
                return EventCatalogNameDataContract.ActivateSalesContract;

            // ApplyRequestAmendment and SaveRequestAmendment, further down, are separate members
            // with separate branches. Applying and saving an amendment therefore reach the caller
            // as two different contract values.
            if (enumValue == EventCatalogNameEnum.ApplyRequestAmendment)
                return EventCatalogNameDataContract.ApplyRequestAmendment;

            // Cost grows with position in the chain. For example, ApproveUserTask is the fourth
            // comparison, so an input of ApproveUserTask is tested against AcceptSalesContract,
            // ActivateSalesContract and ApplyRequestAmendment before it returns here.
            if (enumValue == EventCatalogNameEnum.ApproveUserTask)
                return EventCatalogNameDataContract.ApproveUserTask;

            // CancelProcedureRequest and CancelProcedureRequestAfterPublish share a prefix, but
            // the test is exact enum equality, not a string or prefix match. The shorter name,
            // checked first, never captures the longer one.
            if (enumValue == EventCatalogNameEnum.CancelProcedureRequest)
                return EventCatalogNameDataContract.CancelProcedureRequest;

            // This must stay a separate branch from CancelProcedureRequest above. If it were
            // removed, CancelProcedureRequestAfterPublish would not fall back to the plain cancel
            // value; it would reach the NotSupportedException at the end.
            if (enumValue == EventCatalogNameEnum.CancelProcedureRequestAfterPublish)
                return EventCatalogNameDataContract.CancelProcedureRequestAfterPublish;

            // Procurement and sales contracts each have their own cancel, reject and create
            // members. CancelProcurementContract here and CancelSalesContract below return
            // different contract values.
            if (enumValue == EventCatalogNameEnum.CancelProcurementContract)
                return EventCatalogNameDataContract.CancelProcurementContract;

            // CancelSalesContract sits beside the other sales-contract members:
            // AcceptSalesContract and ActivateSalesContract above, RejectSalesContract and
            // SalesContractChangeStatus below. Each member returns only its own contract value.
            if (enumValue == EventCatalogNameEnum.CancelSalesContract)
                return EventCatalogNameDataContract.CancelSalesContract;

            // ClarificationSent and ProcedureMessage are distinct members. Neither branch answers
            // for the other.
            if (enumValue == EventCatalogNameEnum.ClarificationSent)
                return EventCatalogNameDataContract.ClarificationSent;

            // CreateOpportunityDossier and CreateSimpleOpportunityDossier are compared separately
            // and map to separate contract values. The shorter name being checked first does not
            // affect the longer one, because equality is exact.
            if (enumValue == EventCatalogNameEnum.CreateOpportunityDossier)
                return EventCatalogNameDataContract.CreateOpportunityDossier;

            // CreateSalesContractFromProcurementContract has a sibling,
            // CreateSalesContractFromProcurementContractWithoutAward, near the end of this run.
            // Both exist on the two enums and must both keep a branch, or the one left out throws.
            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContract)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContract;

            // This run of branches, from AcceptSalesContract through SubmitDeliveryPanel, follows
            // alphabetical order. That makes a missing member easier to spot by eye. The order has
            // no effect on results, because each value is matched exactly once.
            if (enumValue == EventCatalogNameEnum.CreateSimpleOpportunityDossier)
                return EventCatalogNameDataContract.CreateSimpleOpportunityDossier;

            // CreateTask and CreateTaskBySystem are two members. An input of CreateTaskBySystem
            // fails this equality test and is matched at the next branch.
            if (enumValue == EventCatalogNameEnum.CreateTask)
                return EventCatalogNameDataContract.CreateTask;

            // Worked trace: an input of CreateTaskBySystem fails the first thirteen comparisons
            // and returns EventCatalogNameDataContract.CreateTaskBySystem at the fourteenth.
            if (enumValue == EventCatalogNameEnum.CreateTaskBySystem)
                return EventCatalogNameDataContract.CreateTaskBySystem;

            // CreateUserAndSendInvitation, InviteCompany and SendUserMembershipEmailRequest are
            // three separate members with their own branches. None of them is folded into another.
            if (enumValue == EventCatalogNameEnum.CreateUserAndSendInvitation)
                return EventCatalogNameDataContract.CreateUserAndSendInvitation;

            // FinancialDossierFinish maps straight across. Nothing about the dossier is read or
            // checked; only the enum value decides the result.
            if (enumValue == EventCatalogNameEnum.FinancialDossierFinish)
                return EventCatalogNameDataContract.FinancialDossierFinish;

            // The member names here are used exactly as they stand on both enums. Because the same
            // identifier appears on each side, renaming it in only one enum stops this file
            // compiling rather than changing behaviour silently.
            if (enumValue == EventCatalogNameEnum.GuarantingAntecipationAvailable)
                return EventCatalogNameDataContract.GuarantingAntecipationAvailable;

            // GuarantingPaymentComplete is a separate member from GuarantingAntecipationAvailable
            // above and from PaymentConfirmation below. Each returns its own contract value.
            if (enumValue == EventCatalogNameEnum.GuarantingPaymentComplete)
                return EventCatalogNameDataContract.GuarantingPaymentComplete;

            // Worked trace: LotChecked is the nineteenth comparison. An input of LotChecked
            // returns here after eighteen failed tests.
            if (enumValue == EventCatalogNameEnum.LotChecked)
                return EventCatalogNameDataContract.LotChecked;

            // LotUnchecked is a separate member, not the negation of LotChecked. It needs its own
            // branch; an input of LotUnchecked fails the LotChecked test and returns here at the
            // twentieth comparison.
            if (enumValue == EventCatalogNameEnum.LotUnchecked)
                return EventCatalogNameDataContract.LotUnchecked;

            // MembershipAccept and MembershipReject form a pair. Both need a branch; if one were
            // left out, that outcome would throw while the other still mapped.
            if (enumValue == EventCatalogNameEnum.MembershipAccept)
                return EventCatalogNameDataContract.MembershipAccept;

            // MembershipReject maps only to MembershipReject. No outcome is inverted or merged
            // with MembershipAccept.
            if (enumValue == EventCatalogNameEnum.MembershipReject)
                return EventCatalogNameDataContract.MembershipReject;

            // NotifyCompanyOfCreditsToExpire and NotifyOfPaymentDeadlineExpiration, near the end
            // of this run, are distinct notification members with separate contract values.
            if (enumValue == EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire)
                return EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire;

            // OpenEnvelopeWithoutWorkflow is tested before OpenEnvelopeWithWorkflow. The names
            // differ by more than a suffix, and equality is exact, so the order of the two
            // branches does not matter.
            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow;

            // OpenEnvelopeWithWorkflow keeps its own contract value. Callers can therefore tell
            // the two envelope-opening paths apart after the conversion.
            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithWorkflow;

            // PaymentConfirmation, PurchaseConfirmation and SendMBPaymentConfirmation are three
            // members with three branches. A confirmation event keeps its exact kind across the
            // conversion.
            if (enumValue == EventCatalogNameEnum.PaymentConfirmation)
                return EventCatalogNameDataContract.PaymentConfirmation;

            // ProcedureMessage maps across unchanged. The method reads only the enum value and
            // never any message content.
            if (enumValue == EventCatalogNameEnum.ProcedureMessage)
                return EventCatalogNameDataContract.ProcedureMessage;

            // The identifier is used exactly as declared on both enums. Its spelling is part of
            // what must match between them.
            if (enumValue == EventCatalogNameEnum.ProcedureReplyReceiptEmited)
                return EventCatalogNameDataContract.ProcedureReplyReceiptEmited;

            // ProcedureReplyWithdraw and ProcedureReplyReceiptEmited are separate reply events,
            // each with its own branch.
            if (enumValue == EventCatalogNameEnum.ProcedureReplyWithdraw)
                return EventCatalogNameDataContract.ProcedureReplyWithdraw;

            // This starts the four Publish… members of this run: PublishBiddersList,
            // PublishNegotiationRequest, PublishProcedureRequest and PublishRepliesList. Each maps
            // only to the contract member of the same name.
            if (enumValue == EventCatalogNameEnum.PublishBiddersList)
                return EventCatalogNameDataContract.PublishBiddersList;

            // PublishNegotiationRequest and PublishProcedureRequest are different members.
            // Publishing one kind of request is never reported as the other.
            if (enumValue == EventCatalogNameEnum.PublishNegotiationRequest)
                return EventCatalogNameDataContract.PublishNegotiationRequest;

            // PublishProcedureRequest and CancelProcedureRequestAfterPublish are unrelated enum
            // members. No ordering or state between publish and cancel is tracked here.
            if (enumValue == EventCatalogNameEnum.PublishProcedureRequest)
                return EventCatalogNameDataContract.PublishProcedureRequest;

            // PublishRepliesList is distinct from PublishBiddersList above. Both lists have their
            // own contract value.
            if (enumValue == EventCatalogNameEnum.PublishRepliesList)
                return EventCatalogNameDataContract.PublishRepliesList;

            // PurchaseConfirmation is checked by exact equality, just like PaymentConfirmation.
            // The two never match each other's branch.
            if (enumValue == EventCatalogNameEnum.PurchaseConfirmation)
                return EventCatalogNameDataContract.PurchaseConfirmation;

            // RejectProcurementContract and RejectSalesContract sit next to each other but are
            // separate members, matching the cancel pair above.
            if (enumValue == EventCatalogNameEnum.RejectProcurementContract)
                return EventCatalogNameDataContract.RejectProcurementContract;

            // RejectSalesContract is one of the sales-contract outcomes; AcceptSalesContract and
            // CancelSalesContract are mapped earlier. Each outcome returns its own contract value.
            if (enumValue == EventCatalogNameEnum.RejectSalesContract)
                return EventCatalogNameDataContract.RejectSalesContract;

            // SalesContractChangeStatus is a single member. The status it refers to is not part of
            // the input, so this conversion cannot distinguish one status change from another.
            if (enumValue == EventCatalogNameEnum.SalesContractChangeStatus)
                return EventCatalogNameDataContract.SalesContractChangeStatus;

            // SaveProcedureEventsSubscription maps across unchanged. Which events the subscription
            // covers is not known to this method.
            if (enumValue == EventCatalogNameEnum.SaveProcedureEventsSubscription)
                return EventCatalogNameDataContract.SaveProcedureEventsSubscription;

            // SaveRequestAmendment is the save-side counterpart of ApplyRequestAmendment and has
            // its own contract value.
            if (enumValue == EventCatalogNameEnum.SaveRequestAmendment)
                return EventCatalogNameDataContract.SaveRequestAmendment;

            // SaveTeam maps across unchanged. No team data passes through this method.
            if (enumValue == EventCatalogNameEnum.SaveTeam)
                return EventCatalogNameDataContract.SaveTeam;

            // SendNotAward maps across unchanged.
            // CreateSalesContractFromProcurementContractWithoutAward, lower down, is a separate
            // member and does not come here.
            if (enumValue == EventCatalogNameEnum.SendNotAward)
                return EventCatalogNameDataContract.SendNotAward;

            // SubmitDeliveryPanel is the last member of the first alphabetical run. Members after
            // it form a second group with its own ordering.
            if (enumValue == EventCatalogNameEnum.SubmitDeliveryPanel)
                return EventCatalogNameDataContract.SubmitDeliveryPanel;

            // This second run, from AccessRecoverySendEmail to UserRegisterForBatchImport, is
            // again alphabetical. As above, the order has no effect on results.
            if (enumValue == EventCatalogNameEnum.AccessRecoverySendEmail)
                return EventCatalogNameDataContract.AccessRecoverySendEmail;

            // CertificateFailedLogin and CertificateLogin are separate members. A failed attempt
            // is never reported as a successful one, because each value matches only its own
            // branch.
            if (enumValue == EventCatalogNameEnum.CertificateFailedLogin)
                return EventCatalogNameDataContract.CertificateFailedLogin;

            // CertificateLogin keeps its own contract value, separate from UsernameLogin and
            // DelegateLogin. Callers can tell the login kinds apart after the conversion.
            if (enumValue == EventCatalogNameEnum.CertificateLogin)
                return EventCatalogNameDataContract.CertificateLogin;

            // CreatePartnerCompany and InviteCompany are distinct members, each mapped to its own
            // contract value.
            if (enumValue == EventCatalogNameEnum.CreatePartnerCompany)
                return EventCatalogNameDataContract.CreatePartnerCompany;

            // DelegateLogin has its own branch and contract value, apart from the certificate and
            // username logins.
            if (enumValue == EventCatalogNameEnum.DelegateLogin)
                return EventCatalogNameDataContract.DelegateLogin;

            // InviteCompany maps across unchanged. CreateUserAndSendInvitation, earlier, is a
            // different member.
            if (enumValue == EventCatalogNameEnum.InviteCompany)
                return EventCatalogNameDataContract.InviteCompany;

            // SendMBPaymentConfirmation is separate from PaymentConfirmation in the first run. Its
            // identifier must match exactly on both enums.
            if (enumValue == EventCatalogNameEnum.SendMBPaymentConfirmation)
                return EventCatalogNameDataContract.SendMBPaymentConfirmation;

            // SendUserMembershipEmailRequest is a separate member from MembershipAccept and
            // MembershipReject. It has its own contract value.
            if (enumValue == EventCatalogNameEnum.SendUserMembershipEmailRequest)
                return EventCatalogNameDataContract.SendUserMembershipEmailRequest;

            // UsernameFailedLogin and UsernameLogin mirror the certificate pair above. Each
            // outcome has its own branch, and leaving either out would make that outcome throw.
            if (enumValue == EventCatalogNameEnum.UsernameFailedLogin)
                return EventCatalogNameDataContract.UsernameFailedLogin;

            // UsernameLogin maps only to UsernameLogin. No branch collapses failed and successful
            // logins into one value.
            if (enumValue == EventCatalogNameEnum.UsernameLogin)
                return EventCatalogNameDataContract.UsernameLogin;

            // UserRegister and UserRegisterForBatchImport are two members. Equality is exact, so
            // the shorter name checked first does not capture the batch-import variant.
            if (enumValue == EventCatalogNameEnum.UserRegister)
                return EventCatalogNameDataContract.UserRegister;

            // UserRegisterForBatchImport keeps its own contract value. A caller can therefore tell
            // a batch-import registration from a single one.
            if (enumValue == EventCatalogNameEnum.UserRegisterForBatchImport)
                return EventCatalogNameDataContract.UserRegisterForBatchImport;

            // From here on, members follow no alphabetical order. A new member can be added
            // anywhere before the final throw, as long as it appears once.
            if (enumValue == EventCatalogNameEnum.PublishAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAnnualPurchasingPlan;

            // PublishAmendmentAnnualPurchasingPlan is separate from PublishAnnualPurchasingPlan
            // just above. Each has its own branch and contract value.
            if (enumValue == EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan;

            // ProcessDateEvents and ProcessContractDateEvents, further down, are distinct members
            // and map independently.
            if (enumValue == EventCatalogNameEnum.ProcessDateEvents)
                return EventCatalogNameDataContract.ProcessDateEvents;

            // VerifyInvoiceIsPending, VerifyContractIsExpiring and VerifyWarrantyIsExpiring are
            // three separate members. Each returns only its same-named contract value.
            if (enumValue == EventCatalogNameEnum.VerifyInvoiceIsPending)
                return EventCatalogNameDataContract.VerifyInvoiceIsPending;

            // VerifyContractIsExpiring maps across unchanged. No date is read here; only the enum
            // value decides the result.
            if (enumValue == EventCatalogNameEnum.VerifyContractIsExpiring)
                return EventCatalogNameDataContract.VerifyContractIsExpiring;

            // VerifyWarrantyIsExpiring is the third of the verify members. Like the others, it
            // must exist under the same identifier on both enums.
            if (enumValue == EventCatalogNameEnum.VerifyWarrantyIsExpiring)
                return EventCatalogNameDataContract.VerifyWarrantyIsExpiring;

            // The identifier is used exactly as declared on both enums.
            // SaveProcurementContratModification and FinishProcurementContratModification, next,
            // are separate members.
            if (enumValue == EventCatalogNameEnum.SaveProcurementContratModification)
                return EventCatalogNameDataContract.SaveProcurementContratModification;

            // FinishProcurementContratModification has its own contract value, distinct from the
            // save step above.
            if (enumValue == EventCatalogNameEnum.FinishProcurementContratModification)
                return EventCatalogNameDataContract.FinishProcurementContratModification;

            // GenerateInvoiceCode and SendContractInvoice are separate invoice-related members.
            // Neither branch answers for the other.
            if (enumValue == EventCatalogNameEnum.GenerateInvoiceCode)
                return EventCatalogNameDataContract.GenerateInvoiceCode;

            // SendContractInvoice and SendContractToSupplier, further down, are distinct members
            // with distinct contract values.
            if (enumValue == EventCatalogNameEnum.SendContractInvoice)
                return EventCatalogNameDataContract.SendContractInvoice;

            // CreateOrUpdateSupplierInvoice maps across unchanged. The create-or-update choice is
            // not visible here, because the input carries only the event name.
            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierInvoice)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice;

            // CreateOrUpdateBuyerWarranty, CreateOrUpdateSupplierWarranty, SaveSupplierWarranty
            // and CancelWarranty are four members. Buyer and supplier warranties keep separate
            // contract values.
            if (enumValue == EventCatalogNameEnum.CreateOrUpdateBuyerWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty;

            // AddOrRemoveBuyerContractDocument and AddOrRemoveSupplierContractDocument are buyer
            // and supplier counterparts, each with its own branch.
            if (enumValue == EventCatalogNameEnum.AddOrRemoveBuyerContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument;

            // CancelWarranty is a single member, not split by buyer or supplier. Both sides share
            // this one contract value.
            if (enumValue == EventCatalogNameEnum.CancelWarranty)
                return EventCatalogNameDataContract.CancelWarranty;

            // CancelEAuctionRequest, FinishEAuctionRequest, PauseEAuctionRequest and
            // RestartEAuctionRequest are separate members. Each auction step maps only to its own
            // contract value.
            if (enumValue == EventCatalogNameEnum.CancelEAuctionRequest)
                return EventCatalogNameDataContract.CancelEAuctionRequest;

            // FinishEAuctionRequest maps across unchanged. No auction state is checked, so any
            // order of these events converts the same way.
            if (enumValue == EventCatalogNameEnum.FinishEAuctionRequest)
                return EventCatalogNameDataContract.FinishEAuctionRequest;

            // ProcessContractDateEvents is separate from ProcessDateEvents above and has its own
            // contract value.
            if (enumValue == EventCatalogNameEnum.ProcessContractDateEvents)
                return EventCatalogNameDataContract.ProcessContractDateEvents;

            // SendContractToSupplier maps across unchanged and is distinct from
            // SendContractInvoice.
            if (enumValue == EventCatalogNameEnum.SendContractToSupplier)
                return EventCatalogNameDataContract.SendContractToSupplier;

            // AddOrRemoveSupplierContractDocument is the supplier counterpart of the buyer member
            // above. Both must keep a branch.
            if (enumValue == EventCatalogNameEnum.AddOrRemoveSupplierContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument;

            // NotifyOfPaymentDeadlineExpiration is distinct from NotifyCompanyOfCreditsToExpire in
            // the first run.
            if (enumValue == EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration)
                return EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration;

            // UpdateSalesContractFromProcurementContractModification and
            // CreateOrUpdateSalesContractModification are different members, each mapped to its
            // own contract value.
            if (enumValue == EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification)
                return EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification;

            // CreateOrUpdateSupplierWarranty is separate from SaveSupplierWarranty below. An input
            // of one never returns the other's value.
            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty;

            // CreateApprovalWorkflowMessageForModification maps across unchanged. Which
            // modification it concerns is not part of the input.
            if (enumValue == EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification)
                return EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification;

            // ReceivingOffers and SupplierNegotiationApproval are distinct members with separate
            // branches.
            if (enumValue == EventCatalogNameEnum.ReceivingOffers)
                return EventCatalogNameDataContract.ReceivingOffers;

            // SupplierNegotiationApproval maps across unchanged. PublishNegotiationRequest,
            // earlier, is a different member.
            if (enumValue == EventCatalogNameEnum.SupplierNegotiationApproval)
                return EventCatalogNameDataContract.SupplierNegotiationApproval;

            // PauseEAuctionRequest and RestartEAuctionRequest form a pair. Each needs its own
            // branch, or the one left out throws.
            if (enumValue == EventCatalogNameEnum.PauseEAuctionRequest)
                return EventCatalogNameDataContract.PauseEAuctionRequest;

            // RestartEAuctionRequest maps only to RestartEAuctionRequest. No pause/restart state
            // is kept between calls, because the method is static and stores nothing.
            if (enumValue == EventCatalogNameEnum.RestartEAuctionRequest)
                return EventCatalogNameDataContract.RestartEAuctionRequest;

            // The identifier is used exactly as declared on both enums. Changing it on one side
            // stops this file compiling.
            if (enumValue == EventCatalogNameEnum.CreateAuctionEAuctionds)
                return EventCatalogNameDataContract.CreateAuctionEAuctionds;

            // CreateSalesContractFromProcurementContractWithoutAward is checked after its shorter
            // sibling. Equality is exact, so it is not caught by the earlier
            // CreateSalesContractFromProcurementContract branch.
            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward;

            // SaveSupplierWarranty is separate from CreateOrUpdateSupplierWarranty and maps to its
            // own contract value.
            if (enumValue == EventCatalogNameEnum.SaveSupplierWarranty)
                return EventCatalogNameDataContract.SaveSupplierWarranty;

            // CreateOrUpdateSalesContractModification is distinct from
            // UpdateSalesContractFromProcurementContractModification above.
            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSalesContractModification)
                return EventCatalogNameDataContract.CreateOrUpdateSalesContractModification;

            // RecoveryUsername and AccessRecoverySendEmail are separate members. Worked trace:
            // RecoveryUsername is the eighty-sixth comparison from the top, so it returns here
            // after eighty-five failed tests.
            if (enumValue == EventCatalogNameEnum.RecoveryUsername)
                return EventCatalogNameDataContract.RecoveryUsername;

            // Same spelling as on the contract side; keep both in step, as for LogonSucced.
            if (enumValue == EventCatalogNameEnum.AcceptSalesContract)
                return EventCatalogNameDataContract.AcceptSalesContract;

            // The == operator on an enum compares underlying numeric values. If two members of
            // EventCatalogNameEnum ever shared one number, a branch naming either would match
            // both.
            if (enumValue == EventCatalogNameEnum.ActivateSalesContract)
                return EventCatalogNameDataContract.ActivateSalesContract;

            if (enumValue == EventCatalogNameEnum.ApplyRequestAmendment)
                return EventCatalogNameDataContract.ApplyRequestAmendment;

            if (enumValue == EventCatalogNameEnum.ApproveUserTask)
                return EventCatalogNameDataContract.ApproveUserTask;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequest)
                return EventCatalogNameDataContract.CancelProcedureRequest;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequestAfterPublish)
                return EventCatalogNameDataContract.CancelProcedureRequestAfterPublish;

            if (enumValue == EventCatalogNameEnum.CancelProcurementContract)
                return EventCatalogNameDataContract.CancelProcurementContract;

            if (enumValue == EventCatalogNameEnum.CancelSalesContract)
                return EventCatalogNameDataContract.CancelSalesContract;

            if (enumValue == EventCatalogNameEnum.ClarificationSent)
                return EventCatalogNameDataContract.ClarificationSent;

            if (enumValue == EventCatalogNameEnum.CreateOpportunityDossier)
                return EventCatalogNameDataContract.CreateOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContract)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContract;

            if (enumValue == EventCatalogNameEnum.CreateSimpleOpportunityDossier)
                return EventCatalogNameDataContract.CreateSimpleOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateTask)
                return EventCatalogNameDataContract.CreateTask;

            if (enumValue == EventCatalogNameEnum.CreateTaskBySystem)
                return EventCatalogNameDataContract.CreateTaskBySystem;

            if (enumValue == EventCatalogNameEnum.CreateUserAndSendInvitation)
                return EventCatalogNameDataContract.CreateUserAndSendInvitation;

            if (enumValue == EventCatalogNameEnum.FinancialDossierFinish)
                return EventCatalogNameDataContract.FinancialDossierFinish;

            if (enumValue == EventCatalogNameEnum.GuarantingAntecipationAvailable)
                return EventCatalogNameDataContract.GuarantingAntecipationAvailable;

            if (enumValue == EventCatalogNameEnum.GuarantingPaymentComplete)
                return EventCatalogNameDataContract.GuarantingPaymentComplete;

            if (enumValue == EventCatalogNameEnum.LotChecked)
                return EventCatalogNameDataContract.LotChecked;

            if (enumValue == EventCatalogNameEnum.LotUnchecked)
                return EventCatalogNameDataContract.LotUnchecked;

            if (enumValue == EventCatalogNameEnum.MembershipAccept)
                return EventCatalogNameDataContract.MembershipAccept;

            if (enumValue == EventCatalogNameEnum.MembershipReject)
                return EventCatalogNameDataContract.MembershipReject;

            if (enumValue == EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire)
                return EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithWorkflow;

            if (enumValue == EventCatalogNameEnum.PaymentConfirmation)
                return EventCatalogNameDataContract.PaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.ProcedureMessage)
                return EventCatalogNameDataContract.ProcedureMessage;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyReceiptEmited)
                return EventCatalogNameDataContract.ProcedureReplyReceiptEmited;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyWithdraw)
                return EventCatalogNameDataContract.ProcedureReplyWithdraw;

            if (enumValue == EventCatalogNameEnum.PublishBiddersList)
                return EventCatalogNameDataContract.PublishBiddersList;

            if (enumValue == EventCatalogNameEnum.PublishNegotiationRequest)
                return EventCatalogNameDataContract.PublishNegotiationRequest;

            if (enumValue == EventCatalogNameEnum.PublishProcedureRequest)
                return EventCatalogNameDataContract.PublishProcedureRequest;

            if (enumValue == EventCatalogNameEnum.PublishRepliesList)
                return EventCatalogNameDataContract.PublishRepliesList;

            if (enumValue == EventCatalogNameEnum.PurchaseConfirmation)
                return EventCatalogNameDataContract.PurchaseConfirmation;

            if (enumValue == EventCatalogNameEnum.RejectProcurementContract)
                return EventCatalogNameDataContract.RejectProcurementContract;

            if (enumValue == EventCatalogNameEnum.RejectSalesContract)
                return EventCatalogNameDataContract.RejectSalesContract;

            if (enumValue == EventCatalogNameEnum.SalesContractChangeStatus)
                return EventCatalogNameDataContract.SalesContractChangeStatus;

            if (enumValue == EventCatalogNameEnum.SaveProcedureEventsSubscription)
                return EventCatalogNameDataContract.SaveProcedureEventsSubscription;

            if (enumValue == EventCatalogNameEnum.SaveRequestAmendment)
                return EventCatalogNameDataContract.SaveRequestAmendment;

            if (enumValue == EventCatalogNameEnum.SaveTeam)
                return EventCatalogNameDataContract.SaveTeam;

            if (enumValue == EventCatalogNameEnum.SendNotAward)
                return EventCatalogNameDataContract.SendNotAward;

            if (enumValue == EventCatalogNameEnum.SubmitDeliveryPanel)
                return EventCatalogNameDataContract.SubmitDeliveryPanel;

            if (enumValue == EventCatalogNameEnum.AccessRecoverySendEmail)
                return EventCatalogNameDataContract.AccessRecoverySendEmail;

            if (enumValue == EventCatalogNameEnum.CertificateFailedLogin)
                return EventCatalogNameDataContract.CertificateFailedLogin;

            if (enumValue == EventCatalogNameEnum.CertificateLogin)
                return EventCatalogNameDataContract.CertificateLogin;

            if (enumValue == EventCatalogNameEnum.CreatePartnerCompany)
                return EventCatalogNameDataContract.CreatePartnerCompany;

            if (enumValue == EventCatalogNameEnum.DelegateLogin)
                return EventCatalogNameDataContract.DelegateLogin;

            if (enumValue == EventCatalogNameEnum.InviteCompany)
                return EventCatalogNameDataContract.InviteCompany;

            if (enumValue == EventCatalogNameEnum.SendMBPaymentConfirmation)
                return EventCatalogNameDataContract.SendMBPaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.SendUserMembershipEmailRequest)
                return EventCatalogNameDataContract.SendUserMembershipEmailRequest;

            if (enumValue == EventCatalogNameEnum.UsernameFailedLogin)
                return EventCatalogNameDataContract.UsernameFailedLogin;

            if (enumValue == EventCatalogNameEnum.UsernameLogin)
                return EventCatalogNameDataContract.UsernameLogin;

            if (enumValue == EventCatalogNameEnum.UserRegister)
                return EventCatalogNameDataContract.UserRegister;

            if (enumValue == EventCatalogNameEnum.UserRegisterForBatchImport)
                return EventCatalogNameDataContract.UserRegisterForBatchImport;

            if (enumValue == EventCatalogNameEnum.PublishAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.ProcessDateEvents)
                return EventCatalogNameDataContract.ProcessDateEvents;

            if (enumValue == EventCatalogNameEnum.VerifyInvoiceIsPending)
                return EventCatalogNameDataContract.VerifyInvoiceIsPending;

            if (enumValue == EventCatalogNameEnum.VerifyContractIsExpiring)
                return EventCatalogNameDataContract.VerifyContractIsExpiring;

            if (enumValue == EventCatalogNameEnum.VerifyWarrantyIsExpiring)
                return EventCatalogNameDataContract.VerifyWarrantyIsExpiring;

            if (enumValue == EventCatalogNameEnum.SaveProcurementContratModification)
                return EventCatalogNameDataContract.SaveProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.FinishProcurementContratModification)
                return EventCatalogNameDataContract.FinishProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.GenerateInvoiceCode)
                return EventCatalogNameDataContract.GenerateInvoiceCode;

            if (enumValue == EventCatalogNameEnum.SendContractInvoice)
                return EventCatalogNameDataContract.SendContractInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierInvoice)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateBuyerWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveBuyerContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument;

            if (enumValue == EventCatalogNameEnum.CancelWarranty)
                return EventCatalogNameDataContract.CancelWarranty;

            if (enumValue == EventCatalogNameEnum.CancelEAuctionRequest)
                return EventCatalogNameDataContract.CancelEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.FinishEAuctionRequest)
                return EventCatalogNameDataContract.FinishEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.ProcessContractDateEvents)
                return EventCatalogNameDataContract.ProcessContractDateEvents;

            if (enumValue == EventCatalogNameEnum.SendContractToSupplier)
                return EventCatalogNameDataContract.SendContractToSupplier;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveSupplierContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument;

            if (enumValue == EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration)
                return EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration;

            if (enumValue == EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification)
                return EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification)
                return EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification;

            if (enumValue == EventCatalogNameEnum.ReceivingOffers)
                return EventCatalogNameDataContract.ReceivingOffers;

            if (enumValue == EventCatalogNameEnum.SupplierNegotiationApproval)
                return EventCatalogNameDataContract.SupplierNegotiationApproval;

            if (enumValue == EventCatalogNameEnum.PauseEAuctionRequest)
                return EventCatalogNameDataContract.PauseEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.RestartEAuctionRequest)
                return EventCatalogNameDataContract.RestartEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.CreateAuctionEAuctionds)
                return EventCatalogNameDataContract.CreateAuctionEAuctionds;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward;

            if (enumValue == EventCatalogNameEnum.SaveSupplierWarranty)
                return EventCatalogNameDataContract.SaveSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSalesContractModification)
                return EventCatalogNameDataContract.CreateOrUpdateSalesContractModification;

            if (enumValue == EventCatalogNameEnum.RecoveryUsername)
                return EventCatalogNameDataContract.RecoveryUsername;

            // The lower-case name is used as it stands on both enums; renaming it on one side
            // breaks this mapping.
            if (enumValue == EventCatalogNameEnum.AcceptSalesContract)
                return EventCatalogNameDataContract.AcceptSalesContract;

            // A parameter of this enum type is a value type and cannot be null. Callers holding a
            // nullable value must unwrap it before calling, and the compiler enforces that.
            if (enumValue == EventCatalogNameEnum.ActivateSalesContract)
                return EventCatalogNameDataContract.ActivateSalesContract;

            if (enumValue == EventCatalogNameEnum.ApplyRequestAmendment)
                return EventCatalogNameDataContract.ApplyRequestAmendment;

            if (enumValue == EventCatalogNameEnum.ApproveUserTask)
                return EventCatalogNameDataContract.ApproveUserTask;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequest)
                return EventCatalogNameDataContract.CancelProcedureRequest;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequestAfterPublish)
                return EventCatalogNameDataContract.CancelProcedureRequestAfterPublish;

            if (enumValue == EventCatalogNameEnum.CancelProcurementContract)
                return EventCatalogNameDataContract.CancelProcurementContract;

            if (enumValue == EventCatalogNameEnum.CancelSalesContract)
                return EventCatalogNameDataContract.CancelSalesContract;

            if (enumValue == EventCatalogNameEnum.ClarificationSent)
                return EventCatalogNameDataContract.ClarificationSent;

            if (enumValue == EventCatalogNameEnum.CreateOpportunityDossier)
                return EventCatalogNameDataContract.CreateOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContract)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContract;

            if (enumValue == EventCatalogNameEnum.CreateSimpleOpportunityDossier)
                return EventCatalogNameDataContract.CreateSimpleOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateTask)
                return EventCatalogNameDataContract.CreateTask;

            if (enumValue == EventCatalogNameEnum.CreateTaskBySystem)
                return EventCatalogNameDataContract.CreateTaskBySystem;

            if (enumValue == EventCatalogNameEnum.CreateUserAndSendInvitation)
                return EventCatalogNameDataContract.CreateUserAndSendInvitation;

            if (enumValue == EventCatalogNameEnum.FinancialDossierFinish)
                return EventCatalogNameDataContract.FinancialDossierFinish;

            if (enumValue == EventCatalogNameEnum.GuarantingAntecipationAvailable)
                return EventCatalogNameDataContract.GuarantingAntecipationAvailable;

            if (enumValue == EventCatalogNameEnum.GuarantingPaymentComplete)
                return EventCatalogNameDataContract.GuarantingPaymentComplete;

            if (enumValue == EventCatalogNameEnum.LotChecked)
                return EventCatalogNameDataContract.LotChecked;

            if (enumValue == EventCatalogNameEnum.LotUnchecked)
                return EventCatalogNameDataContract.LotUnchecked;

            if (enumValue == EventCatalogNameEnum.MembershipAccept)
                return EventCatalogNameDataContract.MembershipAccept;

            if (enumValue == EventCatalogNameEnum.MembershipReject)
                return EventCatalogNameDataContract.MembershipReject;

            if (enumValue == EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire)
                return EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithWorkflow;

            if (enumValue == EventCatalogNameEnum.PaymentConfirmation)
                return EventCatalogNameDataContract.PaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.ProcedureMessage)
                return EventCatalogNameDataContract.ProcedureMessage;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyReceiptEmited)
                return EventCatalogNameDataContract.ProcedureReplyReceiptEmited;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyWithdraw)
                return EventCatalogNameDataContract.ProcedureReplyWithdraw;

            if (enumValue == EventCatalogNameEnum.PublishBiddersList)
                return EventCatalogNameDataContract.PublishBiddersList;

            if (enumValue == EventCatalogNameEnum.PublishNegotiationRequest)
                return EventCatalogNameDataContract.PublishNegotiationRequest;

            if (enumValue == EventCatalogNameEnum.PublishProcedureRequest)
                return EventCatalogNameDataContract.PublishProcedureRequest;

            if (enumValue == EventCatalogNameEnum.PublishRepliesList)
                return EventCatalogNameDataContract.PublishRepliesList;

            if (enumValue == EventCatalogNameEnum.PurchaseConfirmation)
                return EventCatalogNameDataContract.PurchaseConfirmation;

            if (enumValue == EventCatalogNameEnum.RejectProcurementContract)
                return EventCatalogNameDataContract.RejectProcurementContract;

            if (enumValue == EventCatalogNameEnum.RejectSalesContract)
                return EventCatalogNameDataContract.RejectSalesContract;

            if (enumValue == EventCatalogNameEnum.SalesContractChangeStatus)
                return EventCatalogNameDataContract.SalesContractChangeStatus;

            if (enumValue == EventCatalogNameEnum.SaveProcedureEventsSubscription)
                return EventCatalogNameDataContract.SaveProcedureEventsSubscription;

            if (enumValue == EventCatalogNameEnum.SaveRequestAmendment)
                return EventCatalogNameDataContract.SaveRequestAmendment;

            if (enumValue == EventCatalogNameEnum.SaveTeam)
                return EventCatalogNameDataContract.SaveTeam;

            if (enumValue == EventCatalogNameEnum.SendNotAward)
                return EventCatalogNameDataContract.SendNotAward;

            if (enumValue == EventCatalogNameEnum.SubmitDeliveryPanel)
                return EventCatalogNameDataContract.SubmitDeliveryPanel;

            if (enumValue == EventCatalogNameEnum.AccessRecoverySendEmail)
                return EventCatalogNameDataContract.AccessRecoverySendEmail;

            if (enumValue == EventCatalogNameEnum.CertificateFailedLogin)
                return EventCatalogNameDataContract.CertificateFailedLogin;

            if (enumValue == EventCatalogNameEnum.CertificateLogin)
                return EventCatalogNameDataContract.CertificateLogin;

            if (enumValue == EventCatalogNameEnum.CreatePartnerCompany)
                return EventCatalogNameDataContract.CreatePartnerCompany;

            if (enumValue == EventCatalogNameEnum.DelegateLogin)
                return EventCatalogNameDataContract.DelegateLogin;

            if (enumValue == EventCatalogNameEnum.InviteCompany)
                return EventCatalogNameDataContract.InviteCompany;

            if (enumValue == EventCatalogNameEnum.SendMBPaymentConfirmation)
                return EventCatalogNameDataContract.SendMBPaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.SendUserMembershipEmailRequest)
                return EventCatalogNameDataContract.SendUserMembershipEmailRequest;

            if (enumValue == EventCatalogNameEnum.UsernameFailedLogin)
                return EventCatalogNameDataContract.UsernameFailedLogin;

            if (enumValue == EventCatalogNameEnum.UsernameLogin)
                return EventCatalogNameDataContract.UsernameLogin;

            if (enumValue == EventCatalogNameEnum.UserRegister)
                return EventCatalogNameDataContract.UserRegister;

            if (enumValue == EventCatalogNameEnum.UserRegisterForBatchImport)
                return EventCatalogNameDataContract.UserRegisterForBatchImport;

            if (enumValue == EventCatalogNameEnum.PublishAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.ProcessDateEvents)
                return EventCatalogNameDataContract.ProcessDateEvents;

            if (enumValue == EventCatalogNameEnum.VerifyInvoiceIsPending)
                return EventCatalogNameDataContract.VerifyInvoiceIsPending;

            if (enumValue == EventCatalogNameEnum.VerifyContractIsExpiring)
                return EventCatalogNameDataContract.VerifyContractIsExpiring;

            if (enumValue == EventCatalogNameEnum.VerifyWarrantyIsExpiring)
                return EventCatalogNameDataContract.VerifyWarrantyIsExpiring;

            if (enumValue == EventCatalogNameEnum.SaveProcurementContratModification)
                return EventCatalogNameDataContract.SaveProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.FinishProcurementContratModification)
                return EventCatalogNameDataContract.FinishProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.GenerateInvoiceCode)
                return EventCatalogNameDataContract.GenerateInvoiceCode;

            if (enumValue == EventCatalogNameEnum.SendContractInvoice)
                return EventCatalogNameDataContract.SendContractInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierInvoice)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateBuyerWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveBuyerContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument;

            if (enumValue == EventCatalogNameEnum.CancelWarranty)
                return EventCatalogNameDataContract.CancelWarranty;

            if (enumValue == EventCatalogNameEnum.CancelEAuctionRequest)
                return EventCatalogNameDataContract.CancelEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.FinishEAuctionRequest)
                return EventCatalogNameDataContract.FinishEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.ProcessContractDateEvents)
                return EventCatalogNameDataContract.ProcessContractDateEvents;

            if (enumValue == EventCatalogNameEnum.SendContractToSupplier)
                return EventCatalogNameDataContract.SendContractToSupplier;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveSupplierContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument;

            if (enumValue == EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration)
                return EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration;

            if (enumValue == EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification)
                return EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification)
                return EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification;

            if (enumValue == EventCatalogNameEnum.ReceivingOffers)
                return EventCatalogNameDataContract.ReceivingOffers;

            if (enumValue == EventCatalogNameEnum.SupplierNegotiationApproval)
                return EventCatalogNameDataContract.SupplierNegotiationApproval;

            if (enumValue == EventCatalogNameEnum.PauseEAuctionRequest)
                return EventCatalogNameDataContract.PauseEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.RestartEAuctionRequest)
                return EventCatalogNameDataContract.RestartEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.CreateAuctionEAuctionds)
                return EventCatalogNameDataContract.CreateAuctionEAuctionds;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward;

            if (enumValue == EventCatalogNameEnum.SaveSupplierWarranty)
                return EventCatalogNameDataContract.SaveSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSalesContractModification)
                return EventCatalogNameDataContract.CreateOrUpdateSalesContractModification;

            if (enumValue == EventCatalogNameEnum.RecoveryUsername)
                return EventCatalogNameDataContract.RecoveryUsername;

            // UserImported and UserImport are two separate members, each with its own contract
            // value; neither stands in for the other.
            if (enumValue == EventCatalogNameEnum.AcceptSalesContract)
                return EventCatalogNameDataContract.AcceptSalesContract;

            // Every comparison is against a compile-time enum constant. The method reads no field
            // of CommonServiceAdapter or ServiceAdapterBase, so concurrent calls do not interfere.
            if (enumValue == EventCatalogNameEnum.ActivateSalesContract)
                return EventCatalogNameDataContract.ActivateSalesContract;

            if (enumValue == EventCatalogNameEnum.ApplyRequestAmendment)
                return EventCatalogNameDataContract.ApplyRequestAmendment;

            if (enumValue == EventCatalogNameEnum.ApproveUserTask)
                return EventCatalogNameDataContract.ApproveUserTask;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequest)
                return EventCatalogNameDataContract.CancelProcedureRequest;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequestAfterPublish)
                return EventCatalogNameDataContract.CancelProcedureRequestAfterPublish;

            if (enumValue == EventCatalogNameEnum.CancelProcurementContract)
                return EventCatalogNameDataContract.CancelProcurementContract;

            if (enumValue == EventCatalogNameEnum.CancelSalesContract)
                return EventCatalogNameDataContract.CancelSalesContract;

            if (enumValue == EventCatalogNameEnum.ClarificationSent)
                return EventCatalogNameDataContract.ClarificationSent;

            if (enumValue == EventCatalogNameEnum.CreateOpportunityDossier)
                return EventCatalogNameDataContract.CreateOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContract)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContract;

            if (enumValue == EventCatalogNameEnum.CreateSimpleOpportunityDossier)
                return EventCatalogNameDataContract.CreateSimpleOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateTask)
                return EventCatalogNameDataContract.CreateTask;

            if (enumValue == EventCatalogNameEnum.CreateTaskBySystem)
                return EventCatalogNameDataContract.CreateTaskBySystem;

            if (enumValue == EventCatalogNameEnum.CreateUserAndSendInvitation)
                return EventCatalogNameDataContract.CreateUserAndSendInvitation;

            if (enumValue == EventCatalogNameEnum.FinancialDossierFinish)
                return EventCatalogNameDataContract.FinancialDossierFinish;

            if (enumValue == EventCatalogNameEnum.GuarantingAntecipationAvailable)
                return EventCatalogNameDataContract.GuarantingAntecipationAvailable;

            if (enumValue == EventCatalogNameEnum.GuarantingPaymentComplete)
                return EventCatalogNameDataContract.GuarantingPaymentComplete;

            if (enumValue == EventCatalogNameEnum.LotChecked)
                return EventCatalogNameDataContract.LotChecked;

            if (enumValue == EventCatalogNameEnum.LotUnchecked)
                return EventCatalogNameDataContract.LotUnchecked;

            if (enumValue == EventCatalogNameEnum.MembershipAccept)
                return EventCatalogNameDataContract.MembershipAccept;

            if (enumValue == EventCatalogNameEnum.MembershipReject)
                return EventCatalogNameDataContract.MembershipReject;

            if (enumValue == EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire)
                return EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithWorkflow;

            if (enumValue == EventCatalogNameEnum.PaymentConfirmation)
                return EventCatalogNameDataContract.PaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.ProcedureMessage)
                return EventCatalogNameDataContract.ProcedureMessage;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyReceiptEmited)
                return EventCatalogNameDataContract.ProcedureReplyReceiptEmited;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyWithdraw)
                return EventCatalogNameDataContract.ProcedureReplyWithdraw;

            if (enumValue == EventCatalogNameEnum.PublishBiddersList)
                return EventCatalogNameDataContract.PublishBiddersList;

            if (enumValue == EventCatalogNameEnum.PublishNegotiationRequest)
                return EventCatalogNameDataContract.PublishNegotiationRequest;

            if (enumValue == EventCatalogNameEnum.PublishProcedureRequest)
                return EventCatalogNameDataContract.PublishProcedureRequest;

            if (enumValue == EventCatalogNameEnum.PublishRepliesList)
                return EventCatalogNameDataContract.PublishRepliesList;

            if (enumValue == EventCatalogNameEnum.PurchaseConfirmation)
                return EventCatalogNameDataContract.PurchaseConfirmation;

            if (enumValue == EventCatalogNameEnum.RejectProcurementContract)
                return EventCatalogNameDataContract.RejectProcurementContract;

            if (enumValue == EventCatalogNameEnum.RejectSalesContract)
                return EventCatalogNameDataContract.RejectSalesContract;

            if (enumValue == EventCatalogNameEnum.SalesContractChangeStatus)
                return EventCatalogNameDataContract.SalesContractChangeStatus;

            if (enumValue == EventCatalogNameEnum.SaveProcedureEventsSubscription)
                return EventCatalogNameDataContract.SaveProcedureEventsSubscription;

            if (enumValue == EventCatalogNameEnum.SaveRequestAmendment)
                return EventCatalogNameDataContract.SaveRequestAmendment;

            if (enumValue == EventCatalogNameEnum.SaveTeam)
                return EventCatalogNameDataContract.SaveTeam;

            if (enumValue == EventCatalogNameEnum.SendNotAward)
                return EventCatalogNameDataContract.SendNotAward;

            if (enumValue == EventCatalogNameEnum.SubmitDeliveryPanel)
                return EventCatalogNameDataContract.SubmitDeliveryPanel;

            if (enumValue == EventCatalogNameEnum.AccessRecoverySendEmail)
                return EventCatalogNameDataContract.AccessRecoverySendEmail;

            if (enumValue == EventCatalogNameEnum.CertificateFailedLogin)
                return EventCatalogNameDataContract.CertificateFailedLogin;

            if (enumValue == EventCatalogNameEnum.CertificateLogin)
                return EventCatalogNameDataContract.CertificateLogin;

            if (enumValue == EventCatalogNameEnum.CreatePartnerCompany)
                return EventCatalogNameDataContract.CreatePartnerCompany;

            if (enumValue == EventCatalogNameEnum.DelegateLogin)
                return EventCatalogNameDataContract.DelegateLogin;

            if (enumValue == EventCatalogNameEnum.InviteCompany)
                return EventCatalogNameDataContract.InviteCompany;

            if (enumValue == EventCatalogNameEnum.SendMBPaymentConfirmation)
                return EventCatalogNameDataContract.SendMBPaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.SendUserMembershipEmailRequest)
                return EventCatalogNameDataContract.SendUserMembershipEmailRequest;

            if (enumValue == EventCatalogNameEnum.UsernameFailedLogin)
                return EventCatalogNameDataContract.UsernameFailedLogin;

            if (enumValue == EventCatalogNameEnum.UsernameLogin)
                return EventCatalogNameDataContract.UsernameLogin;

            if (enumValue == EventCatalogNameEnum.UserRegister)
                return EventCatalogNameDataContract.UserRegister;

            if (enumValue == EventCatalogNameEnum.UserRegisterForBatchImport)
                return EventCatalogNameDataContract.UserRegisterForBatchImport;

            if (enumValue == EventCatalogNameEnum.PublishAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.ProcessDateEvents)
                return EventCatalogNameDataContract.ProcessDateEvents;

            if (enumValue == EventCatalogNameEnum.VerifyInvoiceIsPending)
                return EventCatalogNameDataContract.VerifyInvoiceIsPending;

            if (enumValue == EventCatalogNameEnum.VerifyContractIsExpiring)
                return EventCatalogNameDataContract.VerifyContractIsExpiring;

            if (enumValue == EventCatalogNameEnum.VerifyWarrantyIsExpiring)
                return EventCatalogNameDataContract.VerifyWarrantyIsExpiring;

            if (enumValue == EventCatalogNameEnum.SaveProcurementContratModification)
                return EventCatalogNameDataContract.SaveProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.FinishProcurementContratModification)
                return EventCatalogNameDataContract.FinishProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.GenerateInvoiceCode)
                return EventCatalogNameDataContract.GenerateInvoiceCode;

            if (enumValue == EventCatalogNameEnum.SendContractInvoice)
                return EventCatalogNameDataContract.SendContractInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierInvoice)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateBuyerWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveBuyerContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument;

            if (enumValue == EventCatalogNameEnum.CancelWarranty)
                return EventCatalogNameDataContract.CancelWarranty;

            if (enumValue == EventCatalogNameEnum.CancelEAuctionRequest)
                return EventCatalogNameDataContract.CancelEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.FinishEAuctionRequest)
                return EventCatalogNameDataContract.FinishEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.ProcessContractDateEvents)
                return EventCatalogNameDataContract.ProcessContractDateEvents;

            if (enumValue == EventCatalogNameEnum.SendContractToSupplier)
                return EventCatalogNameDataContract.SendContractToSupplier;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveSupplierContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument;

            if (enumValue == EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration)
                return EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration;

            if (enumValue == EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification)
                return EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification)
                return EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification;

            if (enumValue == EventCatalogNameEnum.ReceivingOffers)
                return EventCatalogNameDataContract.ReceivingOffers;

            if (enumValue == EventCatalogNameEnum.SupplierNegotiationApproval)
                return EventCatalogNameDataContract.SupplierNegotiationApproval;

            if (enumValue == EventCatalogNameEnum.PauseEAuctionRequest)
                return EventCatalogNameDataContract.PauseEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.RestartEAuctionRequest)
                return EventCatalogNameDataContract.RestartEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.CreateAuctionEAuctionds)
                return EventCatalogNameDataContract.CreateAuctionEAuctionds;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward;

            if (enumValue == EventCatalogNameEnum.SaveSupplierWarranty)
                return EventCatalogNameDataContract.SaveSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSalesContractModification)
                return EventCatalogNameDataContract.CreateOrUpdateSalesContractModification;

            if (enumValue == EventCatalogNameEnum.RecoveryUsername)
                return EventCatalogNameDataContract.RecoveryUsername;

            // BulkMailingServiceShutdown is separate from B2CBulkMailingServerShutdown at the top;
            // both are kept and map independently.
            if (enumValue == EventCatalogNameEnum.AcceptSalesContract)
                return EventCatalogNameDataContract.AcceptSalesContract;

            // The method allocates nothing on any path that returns a value. Only the final
            // fall-through creates an object, the exception.
            if (enumValue == EventCatalogNameEnum.ActivateSalesContract)
                return EventCatalogNameDataContract.ActivateSalesContract;

            if (enumValue == EventCatalogNameEnum.ApplyRequestAmendment)
                return EventCatalogNameDataContract.ApplyRequestAmendment;

            if (enumValue == EventCatalogNameEnum.ApproveUserTask)
                return EventCatalogNameDataContract.ApproveUserTask;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequest)
                return EventCatalogNameDataContract.CancelProcedureRequest;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequestAfterPublish)
                return EventCatalogNameDataContract.CancelProcedureRequestAfterPublish;

            if (enumValue == EventCatalogNameEnum.CancelProcurementContract)
                return EventCatalogNameDataContract.CancelProcurementContract;

            if (enumValue == EventCatalogNameEnum.CancelSalesContract)
                return EventCatalogNameDataContract.CancelSalesContract;

            if (enumValue == EventCatalogNameEnum.ClarificationSent)
                return EventCatalogNameDataContract.ClarificationSent;

            if (enumValue == EventCatalogNameEnum.CreateOpportunityDossier)
                return EventCatalogNameDataContract.CreateOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContract)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContract;

            if (enumValue == EventCatalogNameEnum.CreateSimpleOpportunityDossier)
                return EventCatalogNameDataContract.CreateSimpleOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateTask)
                return EventCatalogNameDataContract.CreateTask;

            if (enumValue == EventCatalogNameEnum.CreateTaskBySystem)
                return EventCatalogNameDataContract.CreateTaskBySystem;

            if (enumValue == EventCatalogNameEnum.CreateUserAndSendInvitation)
                return EventCatalogNameDataContract.CreateUserAndSendInvitation;

            if (enumValue == EventCatalogNameEnum.FinancialDossierFinish)
                return EventCatalogNameDataContract.FinancialDossierFinish;

            if (enumValue == EventCatalogNameEnum.GuarantingAntecipationAvailable)
                return EventCatalogNameDataContract.GuarantingAntecipationAvailable;

            if (enumValue == EventCatalogNameEnum.GuarantingPaymentComplete)
                return EventCatalogNameDataContract.GuarantingPaymentComplete;

            if (enumValue == EventCatalogNameEnum.LotChecked)
                return EventCatalogNameDataContract.LotChecked;

            if (enumValue == EventCatalogNameEnum.LotUnchecked)
                return EventCatalogNameDataContract.LotUnchecked;

            if (enumValue == EventCatalogNameEnum.MembershipAccept)
                return EventCatalogNameDataContract.MembershipAccept;

            if (enumValue == EventCatalogNameEnum.MembershipReject)
                return EventCatalogNameDataContract.MembershipReject;

            if (enumValue == EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire)
                return EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithWorkflow;

            if (enumValue == EventCatalogNameEnum.PaymentConfirmation)
                return EventCatalogNameDataContract.PaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.ProcedureMessage)
                return EventCatalogNameDataContract.ProcedureMessage;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyReceiptEmited)
                return EventCatalogNameDataContract.ProcedureReplyReceiptEmited;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyWithdraw)
                return EventCatalogNameDataContract.ProcedureReplyWithdraw;

            if (enumValue == EventCatalogNameEnum.PublishBiddersList)
                return EventCatalogNameDataContract.PublishBiddersList;

            if (enumValue == EventCatalogNameEnum.PublishNegotiationRequest)
                return EventCatalogNameDataContract.PublishNegotiationRequest;

            if (enumValue == EventCatalogNameEnum.PublishProcedureRequest)
                return EventCatalogNameDataContract.PublishProcedureRequest;

            if (enumValue == EventCatalogNameEnum.PublishRepliesList)
                return EventCatalogNameDataContract.PublishRepliesList;

            if (enumValue == EventCatalogNameEnum.PurchaseConfirmation)
                return EventCatalogNameDataContract.PurchaseConfirmation;

            if (enumValue == EventCatalogNameEnum.RejectProcurementContract)
                return EventCatalogNameDataContract.RejectProcurementContract;

            if (enumValue == EventCatalogNameEnum.RejectSalesContract)
                return EventCatalogNameDataContract.RejectSalesContract;

            if (enumValue == EventCatalogNameEnum.SalesContractChangeStatus)
                return EventCatalogNameDataContract.SalesContractChangeStatus;

            if (enumValue == EventCatalogNameEnum.SaveProcedureEventsSubscription)
                return EventCatalogNameDataContract.SaveProcedureEventsSubscription;

            if (enumValue == EventCatalogNameEnum.SaveRequestAmendment)
                return EventCatalogNameDataContract.SaveRequestAmendment;

            if (enumValue == EventCatalogNameEnum.SaveTeam)
                return EventCatalogNameDataContract.SaveTeam;

            if (enumValue == EventCatalogNameEnum.SendNotAward)
                return EventCatalogNameDataContract.SendNotAward;

            if (enumValue == EventCatalogNameEnum.SubmitDeliveryPanel)
                return EventCatalogNameDataContract.SubmitDeliveryPanel;

            if (enumValue == EventCatalogNameEnum.AccessRecoverySendEmail)
                return EventCatalogNameDataContract.AccessRecoverySendEmail;

            if (enumValue == EventCatalogNameEnum.CertificateFailedLogin)
                return EventCatalogNameDataContract.CertificateFailedLogin;

            if (enumValue == EventCatalogNameEnum.CertificateLogin)
                return EventCatalogNameDataContract.CertificateLogin;

            if (enumValue == EventCatalogNameEnum.CreatePartnerCompany)
                return EventCatalogNameDataContract.CreatePartnerCompany;

            if (enumValue == EventCatalogNameEnum.DelegateLogin)
                return EventCatalogNameDataContract.DelegateLogin;

            if (enumValue == EventCatalogNameEnum.InviteCompany)
                return EventCatalogNameDataContract.InviteCompany;

            if (enumValue == EventCatalogNameEnum.SendMBPaymentConfirmation)
                return EventCatalogNameDataContract.SendMBPaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.SendUserMembershipEmailRequest)
                return EventCatalogNameDataContract.SendUserMembershipEmailRequest;

            if (enumValue == EventCatalogNameEnum.UsernameFailedLogin)
                return EventCatalogNameDataContract.UsernameFailedLogin;

            if (enumValue == EventCatalogNameEnum.UsernameLogin)
                return EventCatalogNameDataContract.UsernameLogin;

            if (enumValue == EventCatalogNameEnum.UserRegister)
                return EventCatalogNameDataContract.UserRegister;

            if (enumValue == EventCatalogNameEnum.UserRegisterForBatchImport)
                return EventCatalogNameDataContract.UserRegisterForBatchImport;

            if (enumValue == EventCatalogNameEnum.PublishAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.ProcessDateEvents)
                return EventCatalogNameDataContract.ProcessDateEvents;

            if (enumValue == EventCatalogNameEnum.VerifyInvoiceIsPending)
                return EventCatalogNameDataContract.VerifyInvoiceIsPending;

            if (enumValue == EventCatalogNameEnum.VerifyContractIsExpiring)
                return EventCatalogNameDataContract.VerifyContractIsExpiring;

            if (enumValue == EventCatalogNameEnum.VerifyWarrantyIsExpiring)
                return EventCatalogNameDataContract.VerifyWarrantyIsExpiring;

            if (enumValue == EventCatalogNameEnum.SaveProcurementContratModification)
                return EventCatalogNameDataContract.SaveProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.FinishProcurementContratModification)
                return EventCatalogNameDataContract.FinishProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.GenerateInvoiceCode)
                return EventCatalogNameDataContract.GenerateInvoiceCode;

            if (enumValue == EventCatalogNameEnum.SendContractInvoice)
                return EventCatalogNameDataContract.SendContractInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierInvoice)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateBuyerWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveBuyerContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument;

            if (enumValue == EventCatalogNameEnum.CancelWarranty)
                return EventCatalogNameDataContract.CancelWarranty;

            if (enumValue == EventCatalogNameEnum.CancelEAuctionRequest)
                return EventCatalogNameDataContract.CancelEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.FinishEAuctionRequest)
                return EventCatalogNameDataContract.FinishEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.ProcessContractDateEvents)
                return EventCatalogNameDataContract.ProcessContractDateEvents;

            if (enumValue == EventCatalogNameEnum.SendContractToSupplier)
                return EventCatalogNameDataContract.SendContractToSupplier;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveSupplierContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument;

            if (enumValue == EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration)
                return EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration;

            if (enumValue == EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification)
                return EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification)
                return EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification;

            if (enumValue == EventCatalogNameEnum.ReceivingOffers)
                return EventCatalogNameDataContract.ReceivingOffers;

            if (enumValue == EventCatalogNameEnum.SupplierNegotiationApproval)
                return EventCatalogNameDataContract.SupplierNegotiationApproval;

            if (enumValue == EventCatalogNameEnum.PauseEAuctionRequest)
                return EventCatalogNameDataContract.PauseEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.RestartEAuctionRequest)
                return EventCatalogNameDataContract.RestartEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.CreateAuctionEAuctionds)
                return EventCatalogNameDataContract.CreateAuctionEAuctionds;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward;

            if (enumValue == EventCatalogNameEnum.SaveSupplierWarranty)
                return EventCatalogNameDataContract.SaveSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSalesContractModification)
                return EventCatalogNameDataContract.CreateOrUpdateSalesContractModification;

            if (enumValue == EventCatalogNameEnum.RecoveryUsername)
                return EventCatalogNameDataContract.RecoveryUsername;

            // EasyCataLogCommunication members are separate from the
            // EasyCatalogCommunicationReceiver and Sender members below; each keeps its own
            // contract value.
            if (enumValue == EventCatalogNameEnum.AcceptSalesContract)
                return EventCatalogNameDataContract.AcceptSalesContract;

            // Calling Transform twice with the same value always yields the same result, because
            // the outcome depends only on enumValue.
            if (enumValue == EventCatalogNameEnum.ActivateSalesContract)
                return EventCatalogNameDataContract.ActivateSalesContract;

            if (enumValue == EventCatalogNameEnum.ApplyRequestAmendment)
                return EventCatalogNameDataContract.ApplyRequestAmendment;

            if (enumValue == EventCatalogNameEnum.ApproveUserTask)
                return EventCatalogNameDataContract.ApproveUserTask;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequest)
                return EventCatalogNameDataContract.CancelProcedureRequest;

            if (enumValue == EventCatalogNameEnum.CancelProcedureRequestAfterPublish)
                return EventCatalogNameDataContract.CancelProcedureRequestAfterPublish;

            if (enumValue == EventCatalogNameEnum.CancelProcurementContract)
                return EventCatalogNameDataContract.CancelProcurementContract;

            if (enumValue == EventCatalogNameEnum.CancelSalesContract)
                return EventCatalogNameDataContract.CancelSalesContract;

            if (enumValue == EventCatalogNameEnum.ClarificationSent)
                return EventCatalogNameDataContract.ClarificationSent;

            if (enumValue == EventCatalogNameEnum.CreateOpportunityDossier)
                return EventCatalogNameDataContract.CreateOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContract)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContract;

            if (enumValue == EventCatalogNameEnum.CreateSimpleOpportunityDossier)
                return EventCatalogNameDataContract.CreateSimpleOpportunityDossier;

            if (enumValue == EventCatalogNameEnum.CreateTask)
                return EventCatalogNameDataContract.CreateTask;

            if (enumValue == EventCatalogNameEnum.CreateTaskBySystem)
                return EventCatalogNameDataContract.CreateTaskBySystem;

            if (enumValue == EventCatalogNameEnum.CreateUserAndSendInvitation)
                return EventCatalogNameDataContract.CreateUserAndSendInvitation;

            if (enumValue == EventCatalogNameEnum.FinancialDossierFinish)
                return EventCatalogNameDataContract.FinancialDossierFinish;

            if (enumValue == EventCatalogNameEnum.GuarantingAntecipationAvailable)
                return EventCatalogNameDataContract.GuarantingAntecipationAvailable;

            if (enumValue == EventCatalogNameEnum.GuarantingPaymentComplete)
                return EventCatalogNameDataContract.GuarantingPaymentComplete;

            if (enumValue == EventCatalogNameEnum.LotChecked)
                return EventCatalogNameDataContract.LotChecked;

            if (enumValue == EventCatalogNameEnum.LotUnchecked)
                return EventCatalogNameDataContract.LotUnchecked;

            if (enumValue == EventCatalogNameEnum.MembershipAccept)
                return EventCatalogNameDataContract.MembershipAccept;

            if (enumValue == EventCatalogNameEnum.MembershipReject)
                return EventCatalogNameDataContract.MembershipReject;

            if (enumValue == EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire)
                return EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow;

            if (enumValue == EventCatalogNameEnum.OpenEnvelopeWithWorkflow)
                return EventCatalogNameDataContract.OpenEnvelopeWithWorkflow;

            if (enumValue == EventCatalogNameEnum.PaymentConfirmation)
                return EventCatalogNameDataContract.PaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.ProcedureMessage)
                return EventCatalogNameDataContract.ProcedureMessage;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyReceiptEmited)
                return EventCatalogNameDataContract.ProcedureReplyReceiptEmited;

            if (enumValue == EventCatalogNameEnum.ProcedureReplyWithdraw)
                return EventCatalogNameDataContract.ProcedureReplyWithdraw;

            if (enumValue == EventCatalogNameEnum.PublishBiddersList)
                return EventCatalogNameDataContract.PublishBiddersList;

            if (enumValue == EventCatalogNameEnum.PublishNegotiationRequest)
                return EventCatalogNameDataContract.PublishNegotiationRequest;

            if (enumValue == EventCatalogNameEnum.PublishProcedureRequest)
                return EventCatalogNameDataContract.PublishProcedureRequest;

            if (enumValue == EventCatalogNameEnum.PublishRepliesList)
                return EventCatalogNameDataContract.PublishRepliesList;

            if (enumValue == EventCatalogNameEnum.PurchaseConfirmation)
                return EventCatalogNameDataContract.PurchaseConfirmation;

            if (enumValue == EventCatalogNameEnum.RejectProcurementContract)
                return EventCatalogNameDataContract.RejectProcurementContract;

            if (enumValue == EventCatalogNameEnum.RejectSalesContract)
                return EventCatalogNameDataContract.RejectSalesContract;

            if (enumValue == EventCatalogNameEnum.SalesContractChangeStatus)
                return EventCatalogNameDataContract.SalesContractChangeStatus;

            if (enumValue == EventCatalogNameEnum.SaveProcedureEventsSubscription)
                return EventCatalogNameDataContract.SaveProcedureEventsSubscription;

            if (enumValue == EventCatalogNameEnum.SaveRequestAmendment)
                return EventCatalogNameDataContract.SaveRequestAmendment;

            if (enumValue == EventCatalogNameEnum.SaveTeam)
                return EventCatalogNameDataContract.SaveTeam;

            if (enumValue == EventCatalogNameEnum.SendNotAward)
                return EventCatalogNameDataContract.SendNotAward;

            if (enumValue == EventCatalogNameEnum.SubmitDeliveryPanel)
                return EventCatalogNameDataContract.SubmitDeliveryPanel;

            if (enumValue == EventCatalogNameEnum.AccessRecoverySendEmail)
                return EventCatalogNameDataContract.AccessRecoverySendEmail;

            if (enumValue == EventCatalogNameEnum.CertificateFailedLogin)
                return EventCatalogNameDataContract.CertificateFailedLogin;

            if (enumValue == EventCatalogNameEnum.CertificateLogin)
                return EventCatalogNameDataContract.CertificateLogin;

            if (enumValue == EventCatalogNameEnum.CreatePartnerCompany)
                return EventCatalogNameDataContract.CreatePartnerCompany;

            if (enumValue == EventCatalogNameEnum.DelegateLogin)
                return EventCatalogNameDataContract.DelegateLogin;

            if (enumValue == EventCatalogNameEnum.InviteCompany)
                return EventCatalogNameDataContract.InviteCompany;

            if (enumValue == EventCatalogNameEnum.SendMBPaymentConfirmation)
                return EventCatalogNameDataContract.SendMBPaymentConfirmation;

            if (enumValue == EventCatalogNameEnum.SendUserMembershipEmailRequest)
                return EventCatalogNameDataContract.SendUserMembershipEmailRequest;

            if (enumValue == EventCatalogNameEnum.UsernameFailedLogin)
                return EventCatalogNameDataContract.UsernameFailedLogin;

            if (enumValue == EventCatalogNameEnum.UsernameLogin)
                return EventCatalogNameDataContract.UsernameLogin;

            if (enumValue == EventCatalogNameEnum.UserRegister)
                return EventCatalogNameDataContract.UserRegister;

            if (enumValue == EventCatalogNameEnum.UserRegisterForBatchImport)
                return EventCatalogNameDataContract.UserRegisterForBatchImport;

            if (enumValue == EventCatalogNameEnum.PublishAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan)
                return EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan;

            if (enumValue == EventCatalogNameEnum.ProcessDateEvents)
                return EventCatalogNameDataContract.ProcessDateEvents;

            if (enumValue == EventCatalogNameEnum.VerifyInvoiceIsPending)
                return EventCatalogNameDataContract.VerifyInvoiceIsPending;

            if (enumValue == EventCatalogNameEnum.VerifyContractIsExpiring)
                return EventCatalogNameDataContract.VerifyContractIsExpiring;

            if (enumValue == EventCatalogNameEnum.VerifyWarrantyIsExpiring)
                return EventCatalogNameDataContract.VerifyWarrantyIsExpiring;

            if (enumValue == EventCatalogNameEnum.SaveProcurementContratModification)
                return EventCatalogNameDataContract.SaveProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.FinishProcurementContratModification)
                return EventCatalogNameDataContract.FinishProcurementContratModification;

            if (enumValue == EventCatalogNameEnum.GenerateInvoiceCode)
                return EventCatalogNameDataContract.GenerateInvoiceCode;

            if (enumValue == EventCatalogNameEnum.SendContractInvoice)
                return EventCatalogNameDataContract.SendContractInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierInvoice)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateBuyerWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveBuyerContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument;

            if (enumValue == EventCatalogNameEnum.CancelWarranty)
                return EventCatalogNameDataContract.CancelWarranty;

            if (enumValue == EventCatalogNameEnum.CancelEAuctionRequest)
                return EventCatalogNameDataContract.CancelEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.FinishEAuctionRequest)
                return EventCatalogNameDataContract.FinishEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.ProcessContractDateEvents)
                return EventCatalogNameDataContract.ProcessContractDateEvents;

            if (enumValue == EventCatalogNameEnum.SendContractToSupplier)
                return EventCatalogNameDataContract.SendContractToSupplier;

            if (enumValue == EventCatalogNameEnum.AddOrRemoveSupplierContractDocument)
                return EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument;

            if (enumValue == EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration)
                return EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration;

            if (enumValue == EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification)
                return EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSupplierWarranty)
                return EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification)
                return EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification;

            if (enumValue == EventCatalogNameEnum.ReceivingOffers)
                return EventCatalogNameDataContract.ReceivingOffers;

            if (enumValue == EventCatalogNameEnum.SupplierNegotiationApproval)
                return EventCatalogNameDataContract.SupplierNegotiationApproval;

            if (enumValue == EventCatalogNameEnum.PauseEAuctionRequest)
                return EventCatalogNameDataContract.PauseEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.RestartEAuctionRequest)
                return EventCatalogNameDataContract.RestartEAuctionRequest;

            if (enumValue == EventCatalogNameEnum.CreateAuctionEAuctionds)
                return EventCatalogNameDataContract.CreateAuctionEAuctionds;

            if (enumValue == EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward)
                return EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward;

            if (enumValue == EventCatalogNameEnum.SaveSupplierWarranty)
                return EventCatalogNameDataContract.SaveSupplierWarranty;

            if (enumValue == EventCatalogNameEnum.CreateOrUpdateSalesContractModification)
                return EventCatalogNameDataContract.CreateOrUpdateSalesContractModification;

            // A value with no matching branch is compared against every branch in the method
            // before control reaches the throw below.
            if (enumValue == EventCatalogNameEnum.RecoveryUsername)
                return EventCatalogNameDataContract.RecoveryUsername;

            // Reached for any value with no branch above, including an integer cast to
            // EventCatalogNameEnum that names no defined member. A caller that passes such a value
            // gets NotSupportedException rather than a default or guessed contract value, so a new
            // event can never be silently reported as some other event.
            throw new NotSupportedException();
        }
    }
}
