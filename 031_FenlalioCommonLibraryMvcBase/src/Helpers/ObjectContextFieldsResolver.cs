/*
 * Maps a fully qualified entity type name to the list of its field names, as plain strings, for
 * the two entities that ObjectContextResolver exposes under their short names. A single static
 * method builds a new list on every call by matching the name in a switch and appending one fixed
 * sequence. Callers therefore get their own list, which they can change without affecting later
 * calls. Any name that matches no case, null included, falls through the switch and yields an
 * empty list rather than an error.
 */
using System.Collections.Generic;
namespace Fenlalio.CommonLibrary.MvcBase.Helpers {
    /// <summary>
    /// Holds no state; every result is built from literals inside the method, so nothing is shared
    /// between calls and no setup is needed before the first call.
    /// </summary>
    public static class ObjectContextFieldsResolver {
        /// <summary>
        /// objectName must be the full type name exactly as written in the case labels, because
        /// string switch matching is ordinal and case-sensitive; a short name such as "Ticket" or a
        /// lower-cased full name returns an empty list. The result keeps insertion order, so for a
        /// ticket index 0 is "Subject" and index 15 is "PersistOrder".
        /// </summary>
        public static List<string> GetObjectContextFields(string objectName) {
            // Created before the switch so that the empty result for unknown names needs no
            // separate return path.
            var fields = new List<string>();

            // A null objectName matches no case label and does not throw, so the list simply stays
            // empty.
            switch (objectName) {
                // The ticket case contributes 16 names. The same full name is the key in
                // PageIdentificationResolver and the value that ObjectContextResolver returns for
                // the short name "Ticket", so the three strings must change together to keep
                // matching.
                case "AlneDex.Entities.Marketplace.Crm.Ticket":
                    // Names are appended one at a time in a fixed order, so any caller that reads
                    // by position is affected by an insertion or a reordering here.
                    fields.Add("Subject");
                    fields.Add("Type");
                    fields.Add("Priority");
                    fields.Add("State");
                    fields.Add("SubStatus");
                    fields.Add("AssignedTo");
                    fields.Add("TicketAssignedToType");
                    fields.Add("OwnerCode");
                    fields.Add("OwnerCompany");
                    fields.Add("ClientUser");
                    fields.Add("ClientCompany");
                    fields.Add("Performer");
                    fields.Add("DueDate");
                    fields.Add("CompanyCode");
                    fields.Add("DummyText");
                    fields.Add("PersistOrder");

                    break;
                // The procurement contract case contributes 159 names: the two decimal-place
                // settings first, then the remaining entries starting at RequestUniqueIdentifier.
                case "AlneDex.Entities.Marketplace.Tendering.ProcurementContract":
                    // TotalDecimalPlaces and IntermediumDecimalPlaces sit at the head of the list,
                    // set apart by a blank line, so code that reads by index finds them at
                    // positions 0 and 1.
                    fields.Add("TotalDecimalPlaces");
                    fields.Add("IntermediumDecimalPlaces");

                    // List<string> accepts repeated entries, and nothing in this method checks for
                    // them; a name added twice here would appear twice in the result.
                    fields.Add("RequestUniqueIdentifier");
                    fields.Add("AwardUniqueIdentifier");
                    fields.Add("ReplyUniqueIdentifier");
                    fields.Add("CatalogUniqueIdentifier");
                    fields.Add("ParentUniqueIdentifier");
                    fields.Add("Reference");
                    fields.Add("OverrideReference");
                    fields.Add("Description");
                    fields.Add("CurrentCompanyCode");
                    fields.Add("ContractValue");
                    fields.Add("ContractValueVAT");
                    fields.Add("InitialContractValue");
                    // "Type", "State" and "PersistOrder" also appear in the ticket list. The
                    // result does not record which entity a name came from; only the objectName
                    // passed in tells them apart.
                    fields.Add("Type");
                    fields.Add("HasLegalBinding");
                    fields.Add("DeferredSend");
                    fields.Add("IsDirectOrder");
                    fields.Add("SupplierCompanyCode");
                    fields.Add("BuyerCompanyCode");
                    fields.Add("RequestState");
                    fields.Add("SameAddressOfOperation");
                    fields.Add("AddressOfOperation");
                    fields.Add("SupplierComments");
                    fields.Add("InternalComments");
                    fields.Add("InternalCommentsOwner");
                    fields.Add("InternalCommentsOwnerDispalyName");
                    fields.Add("InternalCommentSupplierName");
                    fields.Add("InternalCommentDate");
                    fields.Add("FinalDocumentURI");
                    fields.Add("OtherPaymentTerm");
                    fields.Add("BaseState");
                    fields.Add("ContractStartDate");
                    fields.Add("ContractEndDate");
                    fields.Add("OriginalContractEndDate");
                    fields.Add("ExtendedDays");
                    fields.Add("DeliverStartDate");
                    fields.Add("DeliverEndDate");
                    fields.Add("PaymentMethod");
                    fields.Add("PaymentTerm");
                    fields.Add("Incoterm");
                    fields.Add("StandardDeliveryCondition");
                    fields.Add("StandardDeliveryConditionDescription");
                    fields.Add("DeliveryMethod");
                    fields.Add("IsRenewable");
                    fields.Add("RenewalDate");
                    fields.Add("IsBreakable");
                    fields.Add("BreakingDate");
                    fields.Add("SendToSupplierDate");
                    fields.Add("ReceivedByBuyerFromSupplierDate");
                    fields.Add("SendToSupplierUserCode");
                    fields.Add("GuarantingFinancialEntityCode");
                    fields.Add("FinancialDossierUniqueIdentifier");
                    fields.Add("ContractLocationUniqueIdentifier");
                    fields.Add("SubmissionUserCode");
                    fields.Add("SupplierReplyUniqueIdentifier");
                    fields.Add("IntegrationState");
                    fields.Add("SuspendFromIntegration");
                    fields.Add("IsCounterProposal");
                    fields.Add("ApprovalDate");
                    fields.Add("BuyerDossierTypeOfContract");
                    fields.Add("ProcedureReplyReference");
                    fields.Add("ProcedureReplySubmissionDateTime");
                    fields.Add("IsExternalProposal");
                    fields.Add("ConfirmDate");
                    fields.Add("Liquidation");
                    fields.Add("EnvironmentObligation");
                    fields.Add("PostConsumptionObligation");
                    fields.Add("Reversion");
                    fields.Add("LiquidationStartDate");
                    fields.Add("LiquidationEndDate");
                    fields.Add("EnvironmentObligationStartDate");
                    fields.Add("EnvironmentObligationEndDate");
                    fields.Add("EnvironmentObligationReason");
                    fields.Add("PostConsumptionObligationStartDate");
                    fields.Add("PostConsumptionObligationEndDate");
                    fields.Add("PostConsumptionObligationReason");
                    fields.Add("ReversionStartDate");
                    fields.Add("ReversionEndDate");
                    fields.Add("ReversionReason");
                    fields.Add("DeadlineForSupplierToDeliverAwardDocuments");
                    fields.Add("SupplierDocumentsDeliveryDate");
                    fields.Add("DocumentsSignedByBuyerAndSupplier");
                    fields.Add("ContractSignatureDate");
                    fields.Add("QuestionnaireHTMLHash");
                    fields.Add("AwardProfileDocUniqueName");
                    fields.Add("ManualCreation");
                    fields.Add("CatalogName");
                    fields.Add("ContractVersion");
                    fields.Add("AssociatedToOtherContract");
                    fields.Add("AssociationPurpose");
                    fields.Add("ContractExecutionType");
                    fields.Add("ContractSaleDate");
                    fields.Add("ContractCession");
                    fields.Add("WasCeded");
                    fields.Add("ProposalFromNegotiation");
                    fields.Add("AdvancedContractManagementActive");
                    fields.Add("ExternalPublication");
                    fields.Add("ExternalNationalPublication");
                    fields.Add("ExternalJOUEPublication");
                    fields.Add("ExternalFormalizationPublication");
                    fields.Add("ExternalFormalizationNationalPublication");
                    fields.Add("ExternalFormalizationJOUEPublication");
                    fields.Add("InternationalOfficialNoticingDate");
                    fields.Add("InternationalOfficialNoticeNumber");
                    fields.Add("IntegrationErrors");
                    fields.Add("CancelationReasons");
                    fields.Add("CancelationDate");
                    fields.Add("LastUpdate");
                    fields.Add("CancelationUserCode");
                    fields.Add("CatalogVersion");
                    fields.Add("ContractDocumentRequired");
                    fields.Add("BPINCode");
                    fields.Add("BPINYear");
                    fields.Add("RequestIsPublic");
                    fields.Add("ShowAwardDetailsOnPublicSearch");
                    fields.Add("DefineContractMinuteDeadline");
                    fields.Add("ContractMinuteDeadline");
                    fields.Add("DefineMinuteDeadline");
                    fields.Add("MinuteDeadline");
                    fields.Add("PaymentRevenue");
                    fields.Add("ProvidedFinancialAdvantages");
                    fields.Add("ConcessionValueDetail");
                    fields.Add("ExpenditureApproverCode");
                    fields.Add("ExpenditureApproverName");
                    fields.Add("ExpenditureApproverTypeOfDocument");
                    fields.Add("ExpenditureApproverDocumentNumber");
                    fields.Add("SupervisorCode");
                    fields.Add("SupervisorName");
                    fields.Add("SupervisorTypeOfDocument");
                    fields.Add("SupervisorDocumentNumber");
                    fields.Add("Duration");
                    fields.Add("DurationType");
                    fields.Add("HasDocumentsTypeClass");
                    fields.Add("DocumentsTypeClass");
                    fields.Add("ComplyWithMinimalPurchaseFromSmallProducers");
                    fields.Add("HasItemsNotRelatedToTheArticle");
                    fields.Add("EnvironmentalSustainability");
                    fields.Add("AcquireEnvironmentalRequirements");
                    fields.Add("BidEvaluationCriteriaAssociated");
                    fields.Add("ContractualObligationsAssociated");
                    fields.Add("EcoLabelingUsed");
                    fields.Add("ProcessAssociatedWithSentenceT302");
                    fields.Add("ProcurementContractCurrencyCode");
                    fields.Add("CategorizationCode");
                    fields.Add("CategorizationVersion");
                    fields.Add("CategorizationNorm");
                    fields.Add("CategorizationDefaultCategoryCode");
                    fields.Add("ProcedureCountryCode");
                    fields.Add("ProcedureCountryVersion");
                    fields.Add("ProcedureCountryNorm");
                    fields.Add("PPI");
                    fields.Add("ProfileDocUniqueName");
                    fields.Add("State");
                    fields.Add("StateLabel");
                    fields.Add("SerialNumber");
                    fields.Add("DocumentDateTime");
                    fields.Add("UniqueIdentifier");
                    // Both lists end with PersistOrder, so for either known entity the last
                    // element of the result is that name.
                    fields.Add("PersistOrder");
                    break;
            }

            // Returns the list filled above, or the untouched empty list when no case matched; the
            // result is never null.
            return fields;
        }
    }
}
