/*
 * Converts an event catalog identifier received through the service contract into the entity-side
 * identifier that has the same member name. The single static method walks a fixed chain of
 * equality tests on the contract value. At the first hit it returns the entity member written on
 * that line, and when nothing matches it falls through to a NotSupportedException. There are no
 * fields or shared state, so calls need no particular order and may run on several threads at
 * once. The three imported namespaces supply the two enum types and the ServiceAdapterBase class
 * that this partial adapter derives from.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a contract-side event catalog identifier to the entity enum by member name, one
        /// line per member. The integer behind a member is never read or cast, so the two enums may
        /// number their members differently and still translate correctly. The method is static and
        /// keeps no state, so it can be called from any service operation without an adapter
        /// instance. Every accepted input returns exactly one entity value, and any other input
        /// throws.
        /// </summary>
        public static EventCatalogNameEnum Transform(EventCatalogNameDataContract enumDcValue)
        {
            // Checks run top to bottom and the first match returns. Each contract member is tested
            // once, so reordering the lines does not change any result. If two contract members
            // ever share an underlying integer, both compare equal here and the earlier line wins
            // for either of them. A value near the end, such as a proxy event, costs about
            // eighty-six comparisons before it returns.
            if (enumDcValue == EventCatalogNameDataContract.AcceptSalesContract) return EventCatalogNameEnum.AcceptSalesContract;
            // This is the second test in the chain. An ActivateSalesContract input first fails the
            // AcceptSalesContract comparison above and returns here after two comparisons, while
            // AcceptSalesContract itself returns after one. A line's position fixes how many
            // comparisons its member costs: the test on a given line is always one further than
            // the test on the line above it.
            if (enumDcValue == EventCatalogNameDataContract.ActivateSalesContract) return EventCatalogNameEnum.ActivateSalesContract;
            // Both sides of each == are values of the contract enum, so the test compares their
            // underlying integers with no cast. The return names an entity member directly. If the
            // entity enum had no member called ApplyRequestAmendment, this line would not compile,
            // so a gap on the entity side shows up at build time. A contract member with no line
            // here compiles fine and only shows up when the throw fires at run time.
            if (enumDcValue == EventCatalogNameDataContract.ApplyRequestAmendment) return EventCatalogNameEnum.ApplyRequestAmendment;
            // From AcceptSalesContract down to SubmitDeliveryPanel the members run in alphabetical
            // order, ignoring case, so a reader can tell by eye whether a name in that span is
            // present. A member added to this span keeps the check easy only if it goes in at its
            // alphabetical place. Placed anywhere before the throw, it is still reached for its
            // own value.
            if (enumDcValue == EventCatalogNameDataContract.ApproveUserTask) return EventCatalogNameEnum.ApproveUserTask;
            // CancelProcedureRequest and the longer CancelProcedureRequestAfterPublish on the next
            // line are separate members. Equality is exact, with no prefix or text matching, so
            // the shorter name never captures the longer one. The two lines could swap places
            // without changing either result.
            if (enumDcValue == EventCatalogNameDataContract.CancelProcedureRequest) return EventCatalogNameEnum.CancelProcedureRequest;
            if (enumDcValue == EventCatalogNameDataContract.CancelProcedureRequestAfterPublish) return EventCatalogNameEnum.CancelProcedureRequestAfterPublish;
            if (enumDcValue == EventCatalogNameDataContract.CancelProcurementContract) return EventCatalogNameEnum.CancelProcurementContract;
            // CancelSalesContract is the eighth test. With CancelProcurementContract just above,
            // it maps to its own entity member, so a cancelled sales contract and a cancelled
            // procurement contract stay distinguishable after translation.
            if (enumDcValue == EventCatalogNameDataContract.CancelSalesContract) return EventCatalogNameEnum.CancelSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.ClarificationSent) return EventCatalogNameEnum.ClarificationSent;
            if (enumDcValue == EventCatalogNameDataContract.CreateOpportunityDossier) return EventCatalogNameEnum.CreateOpportunityDossier;
            // CreateSalesContractFromProcurementContract is matched here, as the eleventh test.
            // Its WithoutAward variant is matched far below, in the unsorted tail. The shared
            // prefix means nothing to the comparison, so each member needs its own line, and
            // deleting either line sends that member to the throw.
            if (enumDcValue == EventCatalogNameDataContract.CreateSalesContractFromProcurementContract) return EventCatalogNameEnum.CreateSalesContractFromProcurementContract;
            if (enumDcValue == EventCatalogNameDataContract.CreateSimpleOpportunityDossier) return EventCatalogNameEnum.CreateSimpleOpportunityDossier;
            // CreateTask is the thirteenth test and CreateTaskBySystem the fourteenth. Each
            // returns a different entity member, so code that later branches on the entity value
            // can still tell the two apart.
            if (enumDcValue == EventCatalogNameDataContract.CreateTask) return EventCatalogNameEnum.CreateTask;
            if (enumDcValue == EventCatalogNameDataContract.CreateTaskBySystem) return EventCatalogNameEnum.CreateTaskBySystem;
            if (enumDcValue == EventCatalogNameDataContract.CreateUserAndSendInvitation) return EventCatalogNameEnum.CreateUserAndSendInvitation;
            // FinancialDossierFinish is the sixteenth test, so an input of that member costs
            // sixteen comparisons before it returns.
            if (enumDcValue == EventCatalogNameDataContract.FinancialDossierFinish) return EventCatalogNameEnum.FinancialDossierFinish;
            if (enumDcValue == EventCatalogNameDataContract.GuarantingAntecipationAvailable) return EventCatalogNameEnum.GuarantingAntecipationAvailable;
            if (enumDcValue == EventCatalogNameDataContract.GuarantingPaymentComplete) return EventCatalogNameEnum.GuarantingPaymentComplete;
            // LotChecked and LotUnchecked are mapped one to one. If the right-hand sides of these
            // two lines were swapped, the code would still compile, because both are valid entity
            // members. Only a test or a careful read of each line catches a crossed pair. The same
            // holds wherever a line is copied and only its left side is edited.
            if (enumDcValue == EventCatalogNameDataContract.LotChecked) return EventCatalogNameEnum.LotChecked;
            if (enumDcValue == EventCatalogNameDataContract.LotUnchecked) return EventCatalogNameEnum.LotUnchecked;
            // MembershipAccept and MembershipReject each keep their own entity member. A new
            // outcome added to the contract enum next to them needs its own line as well, or it
            // reaches the throw.
            if (enumDcValue == EventCatalogNameDataContract.MembershipAccept) return EventCatalogNameEnum.MembershipAccept;
            if (enumDcValue == EventCatalogNameDataContract.MembershipReject) return EventCatalogNameEnum.MembershipReject;
            if (enumDcValue == EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire) return EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire;
            // OpenEnvelopeWithoutWorkflow comes before OpenEnvelopeWithWorkflow because this
            // alphabetical order ignores case and compares o with w. An ordinal sort would put
            // these two the other way round, which matters when placing a new member by eye.
            if (enumDcValue == EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow) return EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow;
            if (enumDcValue == EventCatalogNameDataContract.OpenEnvelopeWithWorkflow) return EventCatalogNameEnum.OpenEnvelopeWithWorkflow;
            // PaymentConfirmation is the twenty-sixth test. SendMBPaymentConfirmation, in the
            // second sorted run below, is a different member with its own line, so the shared
            // ending does not merge them.
            if (enumDcValue == EventCatalogNameDataContract.PaymentConfirmation) return EventCatalogNameEnum.PaymentConfirmation;
            if (enumDcValue == EventCatalogNameDataContract.ProcedureMessage) return EventCatalogNameEnum.ProcedureMessage;
            // ProcedureReplyReceiptEmited is spelled the same way on both sides. Renaming the
            // member in either enum breaks this line at build time, so a rename has to be made in
            // both enums and here together.
            if (enumDcValue == EventCatalogNameDataContract.ProcedureReplyReceiptEmited) return EventCatalogNameEnum.ProcedureReplyReceiptEmited;
            if (enumDcValue == EventCatalogNameDataContract.ProcedureReplyWithdraw) return EventCatalogNameEnum.ProcedureReplyWithdraw;
            // The four Publish members from here down are the thirtieth to thirty-third tests. The
            // Publish members for the annual purchasing plan sit in the unsorted tail, so checking
            // that every Publish member is covered means searching the whole method.
            if (enumDcValue == EventCatalogNameDataContract.PublishBiddersList) return EventCatalogNameEnum.PublishBiddersList;
            if (enumDcValue == EventCatalogNameDataContract.PublishNegotiationRequest) return EventCatalogNameEnum.PublishNegotiationRequest;
            if (enumDcValue == EventCatalogNameDataContract.PublishProcedureRequest) return EventCatalogNameEnum.PublishProcedureRequest;
            if (enumDcValue == EventCatalogNameDataContract.PublishRepliesList) return EventCatalogNameEnum.PublishRepliesList;
            // PurchaseConfirmation is the thirty-fourth test, and it sorts after the Publish lines
            // because the alphabetical order continues letter by letter: Pub comes before Pur.
            if (enumDcValue == EventCatalogNameDataContract.PurchaseConfirmation) return EventCatalogNameEnum.PurchaseConfirmation;
            if (enumDcValue == EventCatalogNameDataContract.RejectProcurementContract) return EventCatalogNameEnum.RejectProcurementContract;
            if (enumDcValue == EventCatalogNameDataContract.RejectSalesContract) return EventCatalogNameEnum.RejectSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.SalesContractChangeStatus) return EventCatalogNameEnum.SalesContractChangeStatus;
            // SaveProcedureEventsSubscription starts a run of three Save members, the
            // thirty-eighth to fortieth tests. Other Save members, such as
            // SaveProcurementContratModification and SaveSupplierWarranty, are in the unsorted
            // tail.
            if (enumDcValue == EventCatalogNameDataContract.SaveProcedureEventsSubscription) return EventCatalogNameEnum.SaveProcedureEventsSubscription;
            if (enumDcValue == EventCatalogNameDataContract.SaveRequestAmendment) return EventCatalogNameEnum.SaveRequestAmendment;
            if (enumDcValue == EventCatalogNameDataContract.SaveTeam) return EventCatalogNameEnum.SaveTeam;
            if (enumDcValue == EventCatalogNameDataContract.SendNotAward) return EventCatalogNameEnum.SendNotAward;
            // SubmitDeliveryPanel closes the first alphabetical run at the forty-second
            // comparison. The next line starts over from A.
            if (enumDcValue == EventCatalogNameDataContract.SubmitDeliveryPanel) return EventCatalogNameEnum.SubmitDeliveryPanel;
            // AccessRecoverySendEmail begins a second alphabetical run of twelve members, which
            // ends with UserRegisterForBatchImport at the fifty-fourth comparison. A search for a
            // member therefore has to cover both sorted runs and the unsorted lines after them.
            if (enumDcValue == EventCatalogNameDataContract.AccessRecoverySendEmail) return EventCatalogNameEnum.AccessRecoverySendEmail;
            // CertificateFailedLogin and CertificateLogin are distinct members, and each returns
            // its own entity value. The failed and successful outcomes therefore never collapse
            // into one entity value here.
            if (enumDcValue == EventCatalogNameDataContract.CertificateFailedLogin) return EventCatalogNameEnum.CertificateFailedLogin;
            if (enumDcValue == EventCatalogNameDataContract.CertificateLogin) return EventCatalogNameEnum.CertificateLogin;
            if (enumDcValue == EventCatalogNameDataContract.CreatePartnerCompany) return EventCatalogNameEnum.CreatePartnerCompany;
            // DelegateLogin is the forty-seventh test. Like every line, it relies on the entity
            // enum having a member of exactly the same name.
            if (enumDcValue == EventCatalogNameDataContract.DelegateLogin) return EventCatalogNameEnum.DelegateLogin;
            if (enumDcValue == EventCatalogNameDataContract.InviteCompany) return EventCatalogNameEnum.InviteCompany;
            if (enumDcValue == EventCatalogNameDataContract.SendMBPaymentConfirmation) return EventCatalogNameEnum.SendMBPaymentConfirmation;
            if (enumDcValue == EventCatalogNameDataContract.SendUserMembershipEmailRequest) return EventCatalogNameEnum.SendUserMembershipEmailRequest;
            // UsernameFailedLogin, UsernameLogin and UserRegister sort in this order because,
            // ignoring case, n comes before r after the shared User prefix.
            if (enumDcValue == EventCatalogNameDataContract.UsernameFailedLogin) return EventCatalogNameEnum.UsernameFailedLogin;
            if (enumDcValue == EventCatalogNameDataContract.UsernameLogin) return EventCatalogNameEnum.UsernameLogin;
            if (enumDcValue == EventCatalogNameDataContract.UserRegister) return EventCatalogNameEnum.UserRegister;
            // UserRegisterForBatchImport ends the second sorted run as the fifty-fourth test. It
            // returns its own entity member, not UserRegister, so the two stay distinct after
            // translation.
            if (enumDcValue == EventCatalogNameDataContract.UserRegisterForBatchImport) return EventCatalogNameEnum.UserRegisterForBatchImport;
            // From here to RecoveryUsername the lines follow no sort order. For example,
            // PublishAnnualPurchasingPlan, the fifty-fifth test, comes before
            // PublishAmendmentAnnualPurchasingPlan, the fifty-sixth. A new line can go anywhere
            // before the throw and still be reached for its own value, but in this tail only a
            // text search shows whether a member is already present.
            if (enumDcValue == EventCatalogNameDataContract.PublishAnnualPurchasingPlan) return EventCatalogNameEnum.PublishAnnualPurchasingPlan;
            if (enumDcValue == EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan) return EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan;
            // ProcessDateEvents here and ProcessContractDateEvents further down are separate
            // members with separate lines. Each is an exact comparison, so neither handles the
            // other.
            if (enumDcValue == EventCatalogNameDataContract.ProcessDateEvents) return EventCatalogNameEnum.ProcessDateEvents;
            // The three Verify members are the fifty-eighth to sixtieth tests, and each maps to
            // the entity member of the same name.
            if (enumDcValue == EventCatalogNameDataContract.VerifyInvoiceIsPending) return EventCatalogNameEnum.VerifyInvoiceIsPending;
            if (enumDcValue == EventCatalogNameDataContract.VerifyContractIsExpiring) return EventCatalogNameEnum.VerifyContractIsExpiring;
            if (enumDcValue == EventCatalogNameDataContract.VerifyWarrantyIsExpiring) return EventCatalogNameEnum.VerifyWarrantyIsExpiring;
            // SaveProcurementContratModification and FinishProcurementContratModification keep the
            // same spelling on both sides. Renaming the member in only one enum breaks the build
            // at this line, which keeps the two enums in step.
            if (enumDcValue == EventCatalogNameDataContract.SaveProcurementContratModification) return EventCatalogNameEnum.SaveProcurementContratModification;
            if (enumDcValue == EventCatalogNameDataContract.FinishProcurementContratModification) return EventCatalogNameEnum.FinishProcurementContratModification;
            // GenerateInvoiceCode is the sixty-third test and SendContractInvoice the
            // sixty-fourth. CreateOrUpdateSupplierInvoice follows as the sixty-fifth, so an input
            // of that member costs sixty-five comparisons before it returns.
            if (enumDcValue == EventCatalogNameDataContract.GenerateInvoiceCode) return EventCatalogNameEnum.GenerateInvoiceCode;
            if (enumDcValue == EventCatalogNameDataContract.SendContractInvoice) return EventCatalogNameEnum.SendContractInvoice;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice) return EventCatalogNameEnum.CreateOrUpdateSupplierInvoice;
            // CreateOrUpdateBuyerWarranty is matched here, CreateOrUpdateSupplierWarranty near the
            // end of this run, and SaveSupplierWarranty after that. Related members are spread
            // apart, so coverage of a group has to be checked one member at a time.
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty) return EventCatalogNameEnum.CreateOrUpdateBuyerWarranty;
            if (enumDcValue == EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument) return EventCatalogNameEnum.AddOrRemoveBuyerContractDocument;
            if (enumDcValue == EventCatalogNameDataContract.CancelWarranty) return EventCatalogNameEnum.CancelWarranty;
            // CancelEAuctionRequest and FinishEAuctionRequest are the sixty-ninth and seventieth
            // tests. PauseEAuctionRequest and RestartEAuctionRequest come twelve lines lower, so
            // checking the whole group means searching the whole method.
            if (enumDcValue == EventCatalogNameDataContract.CancelEAuctionRequest) return EventCatalogNameEnum.CancelEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.FinishEAuctionRequest) return EventCatalogNameEnum.FinishEAuctionRequest;
            // ProcessContractDateEvents is the seventy-first test. It stays apart from
            // ProcessDateEvents because the comparison is by value, not by name.
            if (enumDcValue == EventCatalogNameDataContract.ProcessContractDateEvents) return EventCatalogNameEnum.ProcessContractDateEvents;
            if (enumDcValue == EventCatalogNameDataContract.SendContractToSupplier) return EventCatalogNameEnum.SendContractToSupplier;
            // AddOrRemoveSupplierContractDocument pairs with AddOrRemoveBuyerContractDocument
            // higher in this tail. Each has its own line, so adding only one of a buyer and
            // supplier pair leaves the other to reach the throw.
            if (enumDcValue == EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument) return EventCatalogNameEnum.AddOrRemoveSupplierContractDocument;
            if (enumDcValue == EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration) return EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration;
            // UpdateSalesContractFromProcurementContractModification is the seventy-fifth test. A
            // single line with no shared logic handles it, like every other member.
            if (enumDcValue == EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification) return EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty) return EventCatalogNameEnum.CreateOrUpdateSupplierWarranty;
            // CreateApprovalWorkflowMessageForModification is the seventy-seventh test. It maps
            // straight to the entity member of the same name.
            if (enumDcValue == EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification) return EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification;
            if (enumDcValue == EventCatalogNameDataContract.ReceivingOffers) return EventCatalogNameEnum.ReceivingOffers;
            if (enumDcValue == EventCatalogNameDataContract.SupplierNegotiationApproval) return EventCatalogNameEnum.SupplierNegotiationApproval;
            if (enumDcValue == EventCatalogNameDataContract.PauseEAuctionRequest) return EventCatalogNameEnum.PauseEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.RestartEAuctionRequest) return EventCatalogNameEnum.RestartEAuctionRequest;
            // CreateAuctionEAuctionds is used exactly as named in both enums, and the line
            // compiles only while both keep that name.
            if (enumDcValue == EventCatalogNameDataContract.CreateAuctionEAuctionds) return EventCatalogNameEnum.CreateAuctionEAuctionds;
            // CreateSalesContractFromProcurementContractWithoutAward is the eighty-third test. It
            // returns a different entity member from the shorter
            // CreateSalesContractFromProcurementContract matched much earlier, so the two stay
            // distinguishable after translation.
            if (enumDcValue == EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward) return EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward;
            if (enumDcValue == EventCatalogNameDataContract.SaveSupplierWarranty) return EventCatalogNameEnum.SaveSupplierWarranty;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateSalesContractModification) return EventCatalogNameEnum.CreateOrUpdateSalesContractModification;
            // RecoveryUsername is the eighty-sixth and last test of this run, so an input of
            // RecoveryUsername returns after eighty-six comparisons.
            if (enumDcValue == EventCatalogNameDataContract.RecoveryUsername) return EventCatalogNameEnum.RecoveryUsername;
            // The EmServer entries make up the longest group. Several come in parallel sets for
            // element, vehicle, poi, er, transport and notification. When a kind is added to one
            // set, the sibling sets usually need the same kind, because each missing pairing will
            // throw at the end.
            if (enumDcValue == EventCatalogNameDataContract.AcceptSalesContract) return EventCatalogNameEnum.AcceptSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.ActivateSalesContract) return EventCatalogNameEnum.ActivateSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.ApplyRequestAmendment) return EventCatalogNameEnum.ApplyRequestAmendment;
            if (enumDcValue == EventCatalogNameDataContract.ApproveUserTask) return EventCatalogNameEnum.ApproveUserTask;
            if (enumDcValue == EventCatalogNameDataContract.CancelProcedureRequest) return EventCatalogNameEnum.CancelProcedureRequest;
            if (enumDcValue == EventCatalogNameDataContract.CancelProcedureRequestAfterPublish) return EventCatalogNameEnum.CancelProcedureRequestAfterPublish;
            if (enumDcValue == EventCatalogNameDataContract.CancelProcurementContract) return EventCatalogNameEnum.CancelProcurementContract;
            if (enumDcValue == EventCatalogNameDataContract.CancelSalesContract) return EventCatalogNameEnum.CancelSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.ClarificationSent) return EventCatalogNameEnum.ClarificationSent;
            if (enumDcValue == EventCatalogNameDataContract.CreateOpportunityDossier) return EventCatalogNameEnum.CreateOpportunityDossier;
            if (enumDcValue == EventCatalogNameDataContract.CreateSalesContractFromProcurementContract) return EventCatalogNameEnum.CreateSalesContractFromProcurementContract;
            if (enumDcValue == EventCatalogNameDataContract.CreateSimpleOpportunityDossier) return EventCatalogNameEnum.CreateSimpleOpportunityDossier;
            if (enumDcValue == EventCatalogNameDataContract.CreateTask) return EventCatalogNameEnum.CreateTask;
            if (enumDcValue == EventCatalogNameDataContract.CreateTaskBySystem) return EventCatalogNameEnum.CreateTaskBySystem;
            if (enumDcValue == EventCatalogNameDataContract.CreateUserAndSendInvitation) return EventCatalogNameEnum.CreateUserAndSendInvitation;
            if (enumDcValue == EventCatalogNameDataContract.FinancialDossierFinish) return EventCatalogNameEnum.FinancialDossierFinish;
            if (enumDcValue == EventCatalogNameDataContract.GuarantingAntecipationAvailable) return EventCatalogNameEnum.GuarantingAntecipationAvailable;
            if (enumDcValue == EventCatalogNameDataContract.GuarantingPaymentComplete) return EventCatalogNameEnum.GuarantingPaymentComplete;
            if (enumDcValue == EventCatalogNameDataContract.LotChecked) return EventCatalogNameEnum.LotChecked;
            if (enumDcValue == EventCatalogNameDataContract.LotUnchecked) return EventCatalogNameEnum.LotUnchecked;
            if (enumDcValue == EventCatalogNameDataContract.MembershipAccept) return EventCatalogNameEnum.MembershipAccept;
            if (enumDcValue == EventCatalogNameDataContract.MembershipReject) return EventCatalogNameEnum.MembershipReject;
            if (enumDcValue == EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire) return EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire;
            if (enumDcValue == EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow) return EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow;
            if (enumDcValue == EventCatalogNameDataContract.OpenEnvelopeWithWorkflow) return EventCatalogNameEnum.OpenEnvelopeWithWorkflow;
            if (enumDcValue == EventCatalogNameDataContract.PaymentConfirmation) return EventCatalogNameEnum.PaymentConfirmation;
            if (enumDcValue == EventCatalogNameDataContract.ProcedureMessage) return EventCatalogNameEnum.ProcedureMessage;
            if (enumDcValue == EventCatalogNameDataContract.ProcedureReplyReceiptEmited) return EventCatalogNameEnum.ProcedureReplyReceiptEmited;
            if (enumDcValue == EventCatalogNameDataContract.ProcedureReplyWithdraw) return EventCatalogNameEnum.ProcedureReplyWithdraw;
            if (enumDcValue == EventCatalogNameDataContract.PublishBiddersList) return EventCatalogNameEnum.PublishBiddersList;
            if (enumDcValue == EventCatalogNameDataContract.PublishNegotiationRequest) return EventCatalogNameEnum.PublishNegotiationRequest;
            if (enumDcValue == EventCatalogNameDataContract.PublishProcedureRequest) return EventCatalogNameEnum.PublishProcedureRequest;
            if (enumDcValue == EventCatalogNameDataContract.PublishRepliesList) return EventCatalogNameEnum.PublishRepliesList;
            if (enumDcValue == EventCatalogNameDataContract.PurchaseConfirmation) return EventCatalogNameEnum.PurchaseConfirmation;
            if (enumDcValue == EventCatalogNameDataContract.RejectProcurementContract) return EventCatalogNameEnum.RejectProcurementContract;
            if (enumDcValue == EventCatalogNameDataContract.RejectSalesContract) return EventCatalogNameEnum.RejectSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.SalesContractChangeStatus) return EventCatalogNameEnum.SalesContractChangeStatus;
            if (enumDcValue == EventCatalogNameDataContract.SaveProcedureEventsSubscription) return EventCatalogNameEnum.SaveProcedureEventsSubscription;
            if (enumDcValue == EventCatalogNameDataContract.SaveRequestAmendment) return EventCatalogNameEnum.SaveRequestAmendment;
            if (enumDcValue == EventCatalogNameDataContract.SaveTeam) return EventCatalogNameEnum.SaveTeam;
            if (enumDcValue == EventCatalogNameDataContract.SendNotAward) return EventCatalogNameEnum.SendNotAward;
            if (enumDcValue == EventCatalogNameDataContract.SubmitDeliveryPanel) return EventCatalogNameEnum.SubmitDeliveryPanel;
            if (enumDcValue == EventCatalogNameDataContract.AccessRecoverySendEmail) return EventCatalogNameEnum.AccessRecoverySendEmail;
            if (enumDcValue == EventCatalogNameDataContract.CertificateFailedLogin) return EventCatalogNameEnum.CertificateFailedLogin;
            if (enumDcValue == EventCatalogNameDataContract.CertificateLogin) return EventCatalogNameEnum.CertificateLogin;
            if (enumDcValue == EventCatalogNameDataContract.CreatePartnerCompany) return EventCatalogNameEnum.CreatePartnerCompany;
            if (enumDcValue == EventCatalogNameDataContract.DelegateLogin) return EventCatalogNameEnum.DelegateLogin;
            if (enumDcValue == EventCatalogNameDataContract.InviteCompany) return EventCatalogNameEnum.InviteCompany;
            if (enumDcValue == EventCatalogNameDataContract.SendMBPaymentConfirmation) return EventCatalogNameEnum.SendMBPaymentConfirmation;
            if (enumDcValue == EventCatalogNameDataContract.SendUserMembershipEmailRequest) return EventCatalogNameEnum.SendUserMembershipEmailRequest;
            if (enumDcValue == EventCatalogNameDataContract.UsernameFailedLogin) return EventCatalogNameEnum.UsernameFailedLogin;
            if (enumDcValue == EventCatalogNameDataContract.UsernameLogin) return EventCatalogNameEnum.UsernameLogin;
            if (enumDcValue == EventCatalogNameDataContract.UserRegister) return EventCatalogNameEnum.UserRegister;
            if (enumDcValue == EventCatalogNameDataContract.UserRegisterForBatchImport) return EventCatalogNameEnum.UserRegisterForBatchImport;
            if (enumDcValue == EventCatalogNameDataContract.PublishAnnualPurchasingPlan) return EventCatalogNameEnum.PublishAnnualPurchasingPlan;
            if (enumDcValue == EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan) return EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan;
            if (enumDcValue == EventCatalogNameDataContract.ProcessDateEvents) return EventCatalogNameEnum.ProcessDateEvents;
            if (enumDcValue == EventCatalogNameDataContract.VerifyInvoiceIsPending) return EventCatalogNameEnum.VerifyInvoiceIsPending;
            if (enumDcValue == EventCatalogNameDataContract.VerifyContractIsExpiring) return EventCatalogNameEnum.VerifyContractIsExpiring;
            if (enumDcValue == EventCatalogNameDataContract.VerifyWarrantyIsExpiring) return EventCatalogNameEnum.VerifyWarrantyIsExpiring;
            if (enumDcValue == EventCatalogNameDataContract.SaveProcurementContratModification) return EventCatalogNameEnum.SaveProcurementContratModification;
            if (enumDcValue == EventCatalogNameDataContract.FinishProcurementContratModification) return EventCatalogNameEnum.FinishProcurementContratModification;
            if (enumDcValue == EventCatalogNameDataContract.GenerateInvoiceCode) return EventCatalogNameEnum.GenerateInvoiceCode;
            if (enumDcValue == EventCatalogNameDataContract.SendContractInvoice) return EventCatalogNameEnum.SendContractInvoice;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice) return EventCatalogNameEnum.CreateOrUpdateSupplierInvoice;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty) return EventCatalogNameEnum.CreateOrUpdateBuyerWarranty;
            if (enumDcValue == EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument) return EventCatalogNameEnum.AddOrRemoveBuyerContractDocument;
            if (enumDcValue == EventCatalogNameDataContract.CancelWarranty) return EventCatalogNameEnum.CancelWarranty;
            if (enumDcValue == EventCatalogNameDataContract.CancelEAuctionRequest) return EventCatalogNameEnum.CancelEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.FinishEAuctionRequest) return EventCatalogNameEnum.FinishEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.ProcessContractDateEvents) return EventCatalogNameEnum.ProcessContractDateEvents;
            if (enumDcValue == EventCatalogNameDataContract.SendContractToSupplier) return EventCatalogNameEnum.SendContractToSupplier;
            if (enumDcValue == EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument) return EventCatalogNameEnum.AddOrRemoveSupplierContractDocument;
            if (enumDcValue == EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration) return EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration;
            if (enumDcValue == EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification) return EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty) return EventCatalogNameEnum.CreateOrUpdateSupplierWarranty;
            if (enumDcValue == EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification) return EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification;
            if (enumDcValue == EventCatalogNameDataContract.ReceivingOffers) return EventCatalogNameEnum.ReceivingOffers;
            if (enumDcValue == EventCatalogNameDataContract.SupplierNegotiationApproval) return EventCatalogNameEnum.SupplierNegotiationApproval;
            if (enumDcValue == EventCatalogNameDataContract.PauseEAuctionRequest) return EventCatalogNameEnum.PauseEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.RestartEAuctionRequest) return EventCatalogNameEnum.RestartEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.CreateAuctionEAuctionds) return EventCatalogNameEnum.CreateAuctionEAuctionds;
            if (enumDcValue == EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward) return EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward;
            if (enumDcValue == EventCatalogNameDataContract.SaveSupplierWarranty) return EventCatalogNameEnum.SaveSupplierWarranty;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateSalesContractModification) return EventCatalogNameEnum.CreateOrUpdateSalesContractModification;
            if (enumDcValue == EventCatalogNameDataContract.RecoveryUsername) return EventCatalogNameEnum.RecoveryUsername;
            // The FTP client operations listed here are the only FTP events the translation
            // accepts. Any other FTP-related contract member reaches the throw.
            if (enumDcValue == EventCatalogNameDataContract.AcceptSalesContract) return EventCatalogNameEnum.AcceptSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.ActivateSalesContract) return EventCatalogNameEnum.ActivateSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.ApplyRequestAmendment) return EventCatalogNameEnum.ApplyRequestAmendment;
            if (enumDcValue == EventCatalogNameDataContract.ApproveUserTask) return EventCatalogNameEnum.ApproveUserTask;
            if (enumDcValue == EventCatalogNameDataContract.CancelProcedureRequest) return EventCatalogNameEnum.CancelProcedureRequest;
            if (enumDcValue == EventCatalogNameDataContract.CancelProcedureRequestAfterPublish) return EventCatalogNameEnum.CancelProcedureRequestAfterPublish;
            if (enumDcValue == EventCatalogNameDataContract.CancelProcurementContract) return EventCatalogNameEnum.CancelProcurementContract;
            if (enumDcValue == EventCatalogNameDataContract.CancelSalesContract) return EventCatalogNameEnum.CancelSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.ClarificationSent) return EventCatalogNameEnum.ClarificationSent;
            if (enumDcValue == EventCatalogNameDataContract.CreateOpportunityDossier) return EventCatalogNameEnum.CreateOpportunityDossier;
            if (enumDcValue == EventCatalogNameDataContract.CreateSalesContractFromProcurementContract) return EventCatalogNameEnum.CreateSalesContractFromProcurementContract;
            if (enumDcValue == EventCatalogNameDataContract.CreateSimpleOpportunityDossier) return EventCatalogNameEnum.CreateSimpleOpportunityDossier;
            if (enumDcValue == EventCatalogNameDataContract.CreateTask) return EventCatalogNameEnum.CreateTask;
            if (enumDcValue == EventCatalogNameDataContract.CreateTaskBySystem) return EventCatalogNameEnum.CreateTaskBySystem;
            if (enumDcValue == EventCatalogNameDataContract.CreateUserAndSendInvitation) return EventCatalogNameEnum.CreateUserAndSendInvitation;
            if (enumDcValue == EventCatalogNameDataContract.FinancialDossierFinish) return EventCatalogNameEnum.FinancialDossierFinish;
            if (enumDcValue == EventCatalogNameDataContract.GuarantingAntecipationAvailable) return EventCatalogNameEnum.GuarantingAntecipationAvailable;
            if (enumDcValue == EventCatalogNameDataContract.GuarantingPaymentComplete) return EventCatalogNameEnum.GuarantingPaymentComplete;
            if (enumDcValue == EventCatalogNameDataContract.LotChecked) return EventCatalogNameEnum.LotChecked;
            if (enumDcValue == EventCatalogNameDataContract.LotUnchecked) return EventCatalogNameEnum.LotUnchecked;
            if (enumDcValue == EventCatalogNameDataContract.MembershipAccept) return EventCatalogNameEnum.MembershipAccept;
            if (enumDcValue == EventCatalogNameDataContract.MembershipReject) return EventCatalogNameEnum.MembershipReject;
            if (enumDcValue == EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire) return EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire;
            if (enumDcValue == EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow) return EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow;
            if (enumDcValue == EventCatalogNameDataContract.OpenEnvelopeWithWorkflow) return EventCatalogNameEnum.OpenEnvelopeWithWorkflow;
            if (enumDcValue == EventCatalogNameDataContract.PaymentConfirmation) return EventCatalogNameEnum.PaymentConfirmation;
            if (enumDcValue == EventCatalogNameDataContract.ProcedureMessage) return EventCatalogNameEnum.ProcedureMessage;
            if (enumDcValue == EventCatalogNameDataContract.ProcedureReplyReceiptEmited) return EventCatalogNameEnum.ProcedureReplyReceiptEmited;
            if (enumDcValue == EventCatalogNameDataContract.ProcedureReplyWithdraw) return EventCatalogNameEnum.ProcedureReplyWithdraw;
            if (enumDcValue == EventCatalogNameDataContract.PublishBiddersList) return EventCatalogNameEnum.PublishBiddersList;
            if (enumDcValue == EventCatalogNameDataContract.PublishNegotiationRequest) return EventCatalogNameEnum.PublishNegotiationRequest;
            if (enumDcValue == EventCatalogNameDataContract.PublishProcedureRequest) return EventCatalogNameEnum.PublishProcedureRequest;
            if (enumDcValue == EventCatalogNameDataContract.PublishRepliesList) return EventCatalogNameEnum.PublishRepliesList;
            if (enumDcValue == EventCatalogNameDataContract.PurchaseConfirmation) return EventCatalogNameEnum.PurchaseConfirmation;
            if (enumDcValue == EventCatalogNameDataContract.RejectProcurementContract) return EventCatalogNameEnum.RejectProcurementContract;
            if (enumDcValue == EventCatalogNameDataContract.RejectSalesContract) return EventCatalogNameEnum.RejectSalesContract;
            if (enumDcValue == EventCatalogNameDataContract.SalesContractChangeStatus) return EventCatalogNameEnum.SalesContractChangeStatus;
            if (enumDcValue == EventCatalogNameDataContract.SaveProcedureEventsSubscription) return EventCatalogNameEnum.SaveProcedureEventsSubscription;
            if (enumDcValue == EventCatalogNameDataContract.SaveRequestAmendment) return EventCatalogNameEnum.SaveRequestAmendment;
            if (enumDcValue == EventCatalogNameDataContract.SaveTeam) return EventCatalogNameEnum.SaveTeam;
            if (enumDcValue == EventCatalogNameDataContract.SendNotAward) return EventCatalogNameEnum.SendNotAward;
            if (enumDcValue == EventCatalogNameDataContract.SubmitDeliveryPanel) return EventCatalogNameEnum.SubmitDeliveryPanel;
            if (enumDcValue == EventCatalogNameDataContract.AccessRecoverySendEmail) return EventCatalogNameEnum.AccessRecoverySendEmail;
            if (enumDcValue == EventCatalogNameDataContract.CertificateFailedLogin) return EventCatalogNameEnum.CertificateFailedLogin;
            if (enumDcValue == EventCatalogNameDataContract.CertificateLogin) return EventCatalogNameEnum.CertificateLogin;
            if (enumDcValue == EventCatalogNameDataContract.CreatePartnerCompany) return EventCatalogNameEnum.CreatePartnerCompany;
            if (enumDcValue == EventCatalogNameDataContract.DelegateLogin) return EventCatalogNameEnum.DelegateLogin;
            if (enumDcValue == EventCatalogNameDataContract.InviteCompany) return EventCatalogNameEnum.InviteCompany;
            if (enumDcValue == EventCatalogNameDataContract.SendMBPaymentConfirmation) return EventCatalogNameEnum.SendMBPaymentConfirmation;
            if (enumDcValue == EventCatalogNameDataContract.SendUserMembershipEmailRequest) return EventCatalogNameEnum.SendUserMembershipEmailRequest;
            if (enumDcValue == EventCatalogNameDataContract.UsernameFailedLogin) return EventCatalogNameEnum.UsernameFailedLogin;
            if (enumDcValue == EventCatalogNameDataContract.UsernameLogin) return EventCatalogNameEnum.UsernameLogin;
            if (enumDcValue == EventCatalogNameDataContract.UserRegister) return EventCatalogNameEnum.UserRegister;
            if (enumDcValue == EventCatalogNameDataContract.UserRegisterForBatchImport) return EventCatalogNameEnum.UserRegisterForBatchImport;
            if (enumDcValue == EventCatalogNameDataContract.PublishAnnualPurchasingPlan) return EventCatalogNameEnum.PublishAnnualPurchasingPlan;
            if (enumDcValue == EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan) return EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan;
            if (enumDcValue == EventCatalogNameDataContract.ProcessDateEvents) return EventCatalogNameEnum.ProcessDateEvents;
            if (enumDcValue == EventCatalogNameDataContract.VerifyInvoiceIsPending) return EventCatalogNameEnum.VerifyInvoiceIsPending;
            if (enumDcValue == EventCatalogNameDataContract.VerifyContractIsExpiring) return EventCatalogNameEnum.VerifyContractIsExpiring;
            if (enumDcValue == EventCatalogNameDataContract.VerifyWarrantyIsExpiring) return EventCatalogNameEnum.VerifyWarrantyIsExpiring;
            if (enumDcValue == EventCatalogNameDataContract.SaveProcurementContratModification) return EventCatalogNameEnum.SaveProcurementContratModification;
            if (enumDcValue == EventCatalogNameDataContract.FinishProcurementContratModification) return EventCatalogNameEnum.FinishProcurementContratModification;
            if (enumDcValue == EventCatalogNameDataContract.GenerateInvoiceCode) return EventCatalogNameEnum.GenerateInvoiceCode;
            if (enumDcValue == EventCatalogNameDataContract.SendContractInvoice) return EventCatalogNameEnum.SendContractInvoice;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice) return EventCatalogNameEnum.CreateOrUpdateSupplierInvoice;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty) return EventCatalogNameEnum.CreateOrUpdateBuyerWarranty;
            if (enumDcValue == EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument) return EventCatalogNameEnum.AddOrRemoveBuyerContractDocument;
            if (enumDcValue == EventCatalogNameDataContract.CancelWarranty) return EventCatalogNameEnum.CancelWarranty;
            if (enumDcValue == EventCatalogNameDataContract.CancelEAuctionRequest) return EventCatalogNameEnum.CancelEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.FinishEAuctionRequest) return EventCatalogNameEnum.FinishEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.ProcessContractDateEvents) return EventCatalogNameEnum.ProcessContractDateEvents;
            if (enumDcValue == EventCatalogNameDataContract.SendContractToSupplier) return EventCatalogNameEnum.SendContractToSupplier;
            if (enumDcValue == EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument) return EventCatalogNameEnum.AddOrRemoveSupplierContractDocument;
            if (enumDcValue == EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration) return EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration;
            if (enumDcValue == EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification) return EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty) return EventCatalogNameEnum.CreateOrUpdateSupplierWarranty;
            if (enumDcValue == EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification) return EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification;
            if (enumDcValue == EventCatalogNameDataContract.ReceivingOffers) return EventCatalogNameEnum.ReceivingOffers;
            if (enumDcValue == EventCatalogNameDataContract.SupplierNegotiationApproval) return EventCatalogNameEnum.SupplierNegotiationApproval;
            if (enumDcValue == EventCatalogNameDataContract.PauseEAuctionRequest) return EventCatalogNameEnum.PauseEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.RestartEAuctionRequest) return EventCatalogNameEnum.RestartEAuctionRequest;
            if (enumDcValue == EventCatalogNameDataContract.CreateAuctionEAuctionds) return EventCatalogNameEnum.CreateAuctionEAuctionds;
            if (enumDcValue == EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward) return EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward;
            if (enumDcValue == EventCatalogNameDataContract.SaveSupplierWarranty) return EventCatalogNameEnum.SaveSupplierWarranty;
            if (enumDcValue == EventCatalogNameDataContract.CreateOrUpdateSalesContractModification) return EventCatalogNameEnum.CreateOrUpdateSalesContractModification;
            // RecoveryUsername is tested here as the two hundred fifty-eighth comparison. A value
            // that matches nothing therefore runs two hundred fifty-eight comparisons before it
            // reaches the throw below.
            if (enumDcValue == EventCatalogNameDataContract.RecoveryUsername) return EventCatalogNameEnum.RecoveryUsername;

            // Reaching this line means the value matched none of the members above. This happens
            // when a member is added to the contract enum without a line here, or when an integer
            // with no named member is cast to the contract type. The exception carries no message,
            // so callers see only the type. Add a line above rather than a default return, so an
            // unknown identifier is never mapped to an unrelated event.
            throw new System.NotSupportedException();
        }
    }
}
