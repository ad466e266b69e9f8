/*
 * Converts event-catalog names from the service data-contract enum to the entity-layer enum, both
 * one nullable value at a time and as a whole list. The single-value Transform tests its input
 * against each data-contract member in turn and returns the entity member with the same name. A
 * null input gives null, and a value with no branch throws NotSupportedException. The list
 * Transform builds a new CustomList, copies the HasMoreEntities flag across and converts each item
 * in order through Transform. Both methods are static and share no state, so they can be called in
 * any order.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Maps by member, not by number, so the two enums may give their members different
		/// integers without changing the result. For example,
		/// EventCatalogNameDataContract.LotChecked becomes EventCatalogNameEnum.LotChecked whatever
		/// values either enum assigns. Every member added to the data-contract enum needs its own
		/// branch below, or this method throws for it at run time rather than failing at compile
		/// time.
		/// </summary>
		public static System.Nullable<Fenlalio.CommonLibrary.Entities.Common.EventCatalogNameEnum> Transform(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.EventCatalogNameDataContract> enumDcValue)
		{
// On a Nullable, comparing with null tests HasValue. A value-less input therefore skips every
// branch and reaches the else, which returns null instead of throwing.
if (enumDcValue != null)
{
// The checks run top to bottom and the first match returns. Enum equality compares underlying
// values, so if two data-contract members were ever given the same number, the earlier branch
// would win for both.
if (enumDcValue.Value == EventCatalogNameDataContract.AcceptSalesContract)
{
				// The result is wrapped in Nullable to match the return type. A caller can then
				// tell a null input (null result) from a mapped one (a result with HasValue true).
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.AcceptSalesContract);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ActivateSalesContract)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ActivateSalesContract);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ApplyRequestAmendment)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ApplyRequestAmendment);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ApproveUserTask)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ApproveUserTask);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CancelProcedureRequest)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CancelProcedureRequest);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CancelProcedureRequestAfterPublish)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CancelProcedureRequestAfterPublish);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CancelProcurementContract)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CancelProcurementContract);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CancelSalesContract)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CancelSalesContract);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ClarificationSent)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ClarificationSent);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateOpportunityDossier)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateOpportunityDossier);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateSalesContractFromProcurementContract)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateSalesContractFromProcurementContract);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateSimpleOpportunityDossier)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateSimpleOpportunityDossier);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateTask)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateTask);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateTaskBySystem)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateTaskBySystem);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateUserAndSendInvitation)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateUserAndSendInvitation);
}
if (enumDcValue.Value == EventCatalogNameDataContract.FinancialDossierFinish)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.FinancialDossierFinish);
}
// Each pair is written out in its own branch rather than looked up by name. Renaming a member on
// either side therefore stops compilation here instead of silently changing the mapping, and the
// entity member on the return line must exist with exactly the spelling used.
if (enumDcValue.Value == EventCatalogNameDataContract.GuarantingAntecipationAvailable)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.GuarantingAntecipationAvailable);
}
if (enumDcValue.Value == EventCatalogNameDataContract.GuarantingPaymentComplete)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.GuarantingPaymentComplete);
}
if (enumDcValue.Value == EventCatalogNameDataContract.LotChecked)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.LotChecked);
}
if (enumDcValue.Value == EventCatalogNameDataContract.LotUnchecked)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.LotUnchecked);
}
if (enumDcValue.Value == EventCatalogNameDataContract.MembershipAccept)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.MembershipAccept);
}
if (enumDcValue.Value == EventCatalogNameDataContract.MembershipReject)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.MembershipReject);
}
if (enumDcValue.Value == EventCatalogNameDataContract.NotifyCompanyOfCreditsToExpire)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.NotifyCompanyOfCreditsToExpire);
}
if (enumDcValue.Value == EventCatalogNameDataContract.OpenEnvelopeWithoutWorkflow)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.OpenEnvelopeWithoutWorkflow);
}
if (enumDcValue.Value == EventCatalogNameDataContract.OpenEnvelopeWithWorkflow)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.OpenEnvelopeWithWorkflow);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PaymentConfirmation)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PaymentConfirmation);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ProcedureMessage)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ProcedureMessage);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ProcedureReplyReceiptEmited)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ProcedureReplyReceiptEmited);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ProcedureReplyWithdraw)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ProcedureReplyWithdraw);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PublishBiddersList)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PublishBiddersList);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PublishNegotiationRequest)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PublishNegotiationRequest);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PublishProcedureRequest)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PublishProcedureRequest);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PublishRepliesList)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PublishRepliesList);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PurchaseConfirmation)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PurchaseConfirmation);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RejectProcurementContract)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RejectProcurementContract);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RejectSalesContract)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RejectSalesContract);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SalesContractChangeStatus)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SalesContractChangeStatus);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SaveProcedureEventsSubscription)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SaveProcedureEventsSubscription);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SaveRequestAmendment)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SaveRequestAmendment);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SaveTeam)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SaveTeam);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SendNotAward)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SendNotAward);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SubmitDeliveryPanel)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SubmitDeliveryPanel);
}
// A second alphabetical run starts here, back at A. A member that is missing from the first run
// may still be handled further down.
if (enumDcValue.Value == EventCatalogNameDataContract.AccessRecoverySendEmail)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.AccessRecoverySendEmail);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CertificateFailedLogin)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CertificateFailedLogin);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CertificateLogin)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CertificateLogin);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreatePartnerCompany)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreatePartnerCompany);
}
if (enumDcValue.Value == EventCatalogNameDataContract.DelegateLogin)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.DelegateLogin);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InviteCompany)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InviteCompany);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SendMBPaymentConfirmation)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SendMBPaymentConfirmation);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SendUserMembershipEmailRequest)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SendUserMembershipEmailRequest);
}
if (enumDcValue.Value == EventCatalogNameDataContract.UsernameFailedLogin)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.UsernameFailedLogin);
}
if (enumDcValue.Value == EventCatalogNameDataContract.UsernameLogin)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.UsernameLogin);
}
if (enumDcValue.Value == EventCatalogNameDataContract.UserRegister)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.UserRegister);
}
if (enumDcValue.Value == EventCatalogNameDataContract.UserRegisterForBatchImport)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.UserRegisterForBatchImport);
}
// From this branch on, the checks follow no alphabetical order, so search by name before adding a
// branch. A second check for a member that is already handled would compile, but it could never be
// reached, because the earlier one returns first.
if (enumDcValue.Value == EventCatalogNameDataContract.PublishAnnualPurchasingPlan)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PublishAnnualPurchasingPlan);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PublishAmendmentAnnualPurchasingPlan)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PublishAmendmentAnnualPurchasingPlan);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ProcessDateEvents)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ProcessDateEvents);
}
if (enumDcValue.Value == EventCatalogNameDataContract.VerifyInvoiceIsPending)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.VerifyInvoiceIsPending);
}
if (enumDcValue.Value == EventCatalogNameDataContract.VerifyContractIsExpiring)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.VerifyContractIsExpiring);
}
if (enumDcValue.Value == EventCatalogNameDataContract.VerifyWarrantyIsExpiring)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.VerifyWarrantyIsExpiring);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SaveProcurementContratModification)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SaveProcurementContratModification);
}
if (enumDcValue.Value == EventCatalogNameDataContract.FinishProcurementContratModification)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.FinishProcurementContratModification);
}
if (enumDcValue.Value == EventCatalogNameDataContract.GenerateInvoiceCode)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.GenerateInvoiceCode);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SendContractInvoice)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SendContractInvoice);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateOrUpdateSupplierInvoice)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateOrUpdateSupplierInvoice);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateOrUpdateBuyerWarranty)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateOrUpdateBuyerWarranty);
}
if (enumDcValue.Value == EventCatalogNameDataContract.AddOrRemoveBuyerContractDocument)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.AddOrRemoveBuyerContractDocument);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CancelWarranty)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CancelWarranty);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CancelEAuctionRequest)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CancelEAuctionRequest);
}
if (enumDcValue.Value == EventCatalogNameDataContract.FinishEAuctionRequest)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.FinishEAuctionRequest);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ProcessContractDateEvents)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ProcessContractDateEvents);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SendContractToSupplier)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SendContractToSupplier);
}
if (enumDcValue.Value == EventCatalogNameDataContract.AddOrRemoveSupplierContractDocument)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.AddOrRemoveSupplierContractDocument);
}
if (enumDcValue.Value == EventCatalogNameDataContract.NotifyOfPaymentDeadlineExpiration)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.NotifyOfPaymentDeadlineExpiration);
}
if (enumDcValue.Value == EventCatalogNameDataContract.UpdateSalesContractFromProcurementContractModification)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.UpdateSalesContractFromProcurementContractModification);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateOrUpdateSupplierWarranty)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateOrUpdateSupplierWarranty);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateApprovalWorkflowMessageForModification)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateApprovalWorkflowMessageForModification);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ReceivingOffers)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ReceivingOffers);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SupplierNegotiationApproval)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SupplierNegotiationApproval);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PauseEAuctionRequest)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PauseEAuctionRequest);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RestartEAuctionRequest)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RestartEAuctionRequest);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateAuctionEAuctionds)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateAuctionEAuctionds);
}
// Equality is exact, not a prefix match. CreateSalesContractFromProcurementContract near the top
// is therefore a separate member and does not catch this one, and each needs its own branch.
if (enumDcValue.Value == EventCatalogNameDataContract.CreateSalesContractFromProcurementContractWithoutAward)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateSalesContractFromProcurementContractWithoutAward);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SaveSupplierWarranty)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SaveSupplierWarranty);
}
if (enumDcValue.Value == EventCatalogNameDataContract.CreateOrUpdateSalesContractModification)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.CreateOrUpdateSalesContractModification);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RecoveryUsername)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RecoveryUsername);
}
// Reached only by a value that matched no branch above, such as a data-contract member with no
// branch here or an integer cast to the enum that names no member. A null input never gets here,
// because it was diverted at the HasValue test.
throw new NotSupportedException();
}
 else 
{
// Returning null rather than some default member keeps "no value" distinct from every real event
// name.
return null;
}
		}
		/// <summary>
		/// Converts a whole list and returns null, not an empty list, when the input is null or has
		/// no entries, so callers must check the result for null. For example, an input with Count
		/// 0 gives null, and an input with three items gives a new three-item list in the order of
		/// Items.
		/// </summary>
		public static CustomList<Fenlalio.CommonLibrary.Entities.Common.EventCatalogNameEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.EventCatalogNameDataContract> enumDcListValue)
		{
// Starts as null so that both the null and the empty input reach the final return unchanged.
CustomList<Fenlalio.CommonLibrary.Entities.Common.EventCatalogNameEnum> returnValue = null;
// The && short-circuits, so Count is read only when the list object exists. A null input therefore
// never throws here.
if (enumDcListValue != null && enumDcListValue.Count > 0)
{
// A fresh list is created for the result, so entries added below go into this new object and not
// into the input.
returnValue = new CustomList<Fenlalio.CommonLibrary.Entities.Common.EventCatalogNameEnum>();
// Copied before the loop, so the result carries the same HasMoreEntities flag as the input however
// many items follow.
returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
// Items are read in their enumeration order and each result is appended. Position n of the output
// therefore corresponds to position n of the input.
foreach (var enumDcValue in enumDcListValue.Items)
{
// If converting an item throws, the exception leaves the loop and the partly filled list is never
// returned. The caller gets either a complete list or the exception.
returnValue.Add(Transform(enumDcValue));
}
}
// Holds the new list when the input had entries, and null otherwise. Callers that want an empty
// list in the null case must supply one themselves.
return returnValue;
}
    }
}
