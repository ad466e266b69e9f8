/*
 * Maps a fully qualified entity type name and one of its property names to a one-entry description
 * of that property's data kind. Only two entity types are covered, a ticket and a procurement
 * contract. A single static method does the work with two nested string switches: the outer one
 * matches the entity name and the inner one the property name. The result holds at most one pair.
 * Its key is a type token such as String, Int32, DateTime or Text, and its value is null, except
 * for Text entries, where it is a semicolon-separated list of the allowed values. No state is
 * shared between calls, so they can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Has no fields, so every call works only on the dictionary it creates itself and nothing
    /// carries over from one lookup to the next.
    /// </summary>
    public static class ObjectTypeDefinitionResolver
    {
        /// <summary>
        /// Returns an empty dictionary when either name is unmatched, null included, because a C#
        /// switch on a null string skips every case without throwing. Callers therefore test Count
        /// or look for a key rather than catch an exception. Matching is ordinal and
        /// case-sensitive, so "subject", or a short entity name without its namespace, also gives
        /// an empty result.
        /// </summary>
        public static Dictionary<string, string> GetObjectTypeDefinition(string objectName, string objectType)
        {
            // A new instance per call, so a caller may add to or change the returned dictionary
            // without affecting later lookups. With the default comparer its keys are
            // case-sensitive, which matters for the lowercase decimal token further down.
            Dictionary<string, string> dataFieldsDictionary = new Dictionary<string, string>();
            // The entity must be resolved first because the same property name can give different
            // results per entity. For example, State is a Text list on the ticket but a plain
            // String on the contract, and Type has a different option list on each.
            switch (objectName)
            {
                // Ticket branch: each inner case adds one pair and then breaks, so a match leaves
                // exactly one entry and Add can never meet a duplicate key.
                case "AlneDex.Entities.Marketplace.Crm.Ticket":
                    // Property names not listed under this entity leave the dictionary empty.
                    // Description is one example: it resolves only on the contract branch.
                    switch (objectType)
                    {
                        // Free-text properties get the String token with a null value, meaning no
                        // fixed set of allowed values is supplied for them.
                        case "Subject":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "Type":
                                // Text entries carry their allowed values in one string. Splitting
                                // on ';' gives the options in the order written, here 13 of them,
                                // from Error at index 0 to Suggestion at index 12.
                                dataFieldsDictionary.Add("Text", "Error;Complaint;Clarification;ResignIntention;SecurityIncident;Email;Letter;Fax;PhoneCall;Appointment;Task;ClientMonitoring;Suggestion");
                            break;
                        case "Priority":
                                // Worked example: calling with the ticket entity name and
                                // "Priority" returns {"Text": "Low;Normal;High;Urgent"}. Splitting
                                // that value on ';' gives four options, with Low at index 0 and
                                // Urgent at index 3.
                                dataFieldsDictionary.Add("Text", "Low;Normal;High;Urgent");
                            break;
                        case "State":
                                // On the ticket, State is a four-option Text list: Open, OnGoing,
                                // Closed and Deleted. The contract branch gives a different result
                                // for the same name.
                                dataFieldsDictionary.Add("Text", "Open;OnGoing;Closed;Deleted");
                            break;
                        case "SubStatus":
                                // None of the option lists contain spaces around the separators,
                                // so a split on ';' alone yields clean option names with no
                                // trimming needed. Here it gives five entries.
                                dataFieldsDictionary.Add("Text", "NotApplied;Fixed;Invalid;Duplicated;Closed");
                            break;
                        case "AssignedTo":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "TicketAssignedToType":
                                // Three options, User, BU and Company. The string has no trailing
                                // ';', so splitting does not produce an empty last element.
                                dataFieldsDictionary.Add("Text", "User;BU;Company");
                            break;
                        case "OwnerCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "OwnerCompany":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ClientUser":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ClientCompany":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "Performer":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "DueDate":
                                // Date fields get the DateTime token with a null value. Any format
                                // or range rule for the date is not part of this result.
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "CompanyCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "DummyText":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "PersistOrder":
                                // PersistOrder is the one property listed under both entities with
                                // an identical result, Int32 with a null value.
                                dataFieldsDictionary.Add("Int32", null);
                            break;
                    }
                    // Leaves the outer switch once the ticket branch is done. C# requires this
                    // break because it forbids falling from one case section into the next.
                    break;
                // Contract branch: far larger than the ticket one but built the same way, with one
                // Add per case, so a matched property again yields exactly one pair.
                case "AlneDex.Entities.Marketplace.Tendering.ProcurementContract":
                    switch (objectType)
                    {
                        // Int16 names the 16-bit integer type, whose range is -32768 to 32767.
                        // That is narrower than the Int32 used for ExtendedDays, Duration or
                        // ContractVersion.
                        case "TotalDecimalPlaces":
                                dataFieldsDictionary.Add("Int16", null);
                            break;
                        case "IntermediumDecimalPlaces":
                                dataFieldsDictionary.Add("Int16", null);
                            break;
                        // Identifier properties resolve to String rather than to a numeric or GUID
                        // token, so this result places no constraint on their content.
                        case "RequestUniqueIdentifier":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "AwardUniqueIdentifier":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ReplyUniqueIdentifier":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "CatalogUniqueIdentifier":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ParentUniqueIdentifier":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "Reference":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "OverrideReference":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "Description":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "CurrentCompanyCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        // Money amounts use the token decimal in lowercase, while every other
                        // token here starts with a capital letter. Because the keys are
                        // case-sensitive, a lookup for "Decimal" finds nothing, so callers must
                        // test for this exact spelling.
                        case "ContractValue":
                                dataFieldsDictionary.Add("decimal", null);
                            break;
                        case "ContractValueVAT":
                                dataFieldsDictionary.Add("decimal", null);
                            break;
                        case "InitialContractValue":
                                dataFieldsDictionary.Add("decimal", null);
                            break;
                        case "Type":
                                // The contract's Type has three options, StandardOrder,
                                // DeferredOrders and FrameworkAgreement. This list has nothing in
                                // common with the ticket's Type list.
                                dataFieldsDictionary.Add("Text", "StandardOrder;DeferredOrders;FrameworkAgreement");
                            break;
                        // Flags get the Boolean token with a null value; no labels for true or
                        // false are provided.
                        case "HasLegalBinding":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "DeferredSend":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "IsDirectOrder":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "SupplierCompanyCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "BuyerCompanyCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        // RequestState resolves to plain String, while the contract's other state
                        // properties, BaseState and IntegrationState, are Text lists. So no
                        // allowed values are offered for this one.
                        case "RequestState":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "SameAddressOfOperation":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "AddressOfOperation":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "SupplierComments":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "InternalComments":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "InternalCommentsOwner":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        // Property names must be passed exactly as they appear in these case
                        // labels, spelling included, because no normalization or alternative
                        // matching is applied.
                        case "InternalCommentsOwnerDispalyName":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "InternalCommentSupplierName":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "InternalCommentDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        // A URI-like property still resolves to String with a null value, so this
                        // lookup carries no format information for it.
                        case "FinalDocumentURI":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "OtherPaymentTerm":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "BaseState":
                                // BaseState has the longest list here. Splitting on ';' gives 18
                                // options, from Draft at index 0 to InExecution at index 17, in
                                // the order written.
                                dataFieldsDictionary.Add("Text", "Draft;UnderApproval;Confirmed;PendingApproval;Active;SentToSupplier;Finished;Canceled;Suspended;NotEditable;ConfirmedAndNotEditable;Modified;Extended;Ceded;Completed;Expired;NonCompliance;InExecution");
                            break;
                        case "ContractStartDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "ContractEndDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "OriginalContractEndDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "ExtendedDays":
                                // A day count with the Int32 token. Nothing in this lookup links
                                // it to ContractEndDate or OriginalContractEndDate, so any
                                // relation between those values lies outside this result.
                                dataFieldsDictionary.Add("Int32", null);
                            break;
                        case "DeliverStartDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "DeliverEndDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "PaymentMethod":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "PaymentTerm":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "Incoterm":
                                // Incoterm offers seven codes. A split keeps the written order,
                                // with FOB at index 0 and CPT at index 6.
                                dataFieldsDictionary.Add("Text", "FOB;EXW;FCA;FAS;CFR;CIF;CPT");
                            break;
                        case "StandardDeliveryCondition":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "StandardDeliveryConditionDescription":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "DeliveryMethod":
                                dataFieldsDictionary.Add("Text", "BestWay;Normal");
                            break;
                        case "IsRenewable":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "RenewalDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "IsBreakable":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "BreakingDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "SendToSupplierDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "ReceivedByBuyerFromSupplierDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "SendToSupplierUserCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "GuarantingFinancialEntityCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "FinancialDossierUniqueIdentifier":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ContractLocationUniqueIdentifier":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "SubmissionUserCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "SupplierReplyUniqueIdentifier":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "IntegrationState":
                                // IntegrationState has seven options. Suspended also appears in
                                // the BaseState list, so an option value on its own does not show
                                // which property it belongs to.
                                dataFieldsDictionary.Add("Text", "NotApplicable;NotSent;Sent;Integrated;Rejected;ManualCreation;Suspended");
                            break;
                        case "SuspendFromIntegration":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "IsCounterProposal":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ApprovalDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "BuyerDossierTypeOfContract":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ProcedureReplyReference":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ProcedureReplySubmissionDateTime":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "IsExternalProposal":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ConfirmDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "Liquidation":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "EnvironmentObligation":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "PostConsumptionObligation":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "Reversion":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "LiquidationStartDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "LiquidationEndDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "EnvironmentObligationStartDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "EnvironmentObligationEndDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "EnvironmentObligationReason":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "PostConsumptionObligationStartDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "PostConsumptionObligationEndDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "PostConsumptionObligationReason":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ReversionStartDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "ReversionEndDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "ReversionReason":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "DeadlineForSupplierToDeliverAwardDocuments":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "SupplierDocumentsDeliveryDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "DocumentsSignedByBuyerAndSupplier":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ContractSignatureDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "QuestionnaireHTMLHash":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "AwardProfileDocUniqueName":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ManualCreation":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "CatalogName":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ContractVersion":
                                // ContractVersion and CatalogVersion are Int32, while
                                // CategorizationVersion and ProcedureCountryVersion further down
                                // are String. Properties with version-like names therefore do not
                                // share one token.
                                dataFieldsDictionary.Add("Int32", null);
                            break;
                        case "AssociatedToOtherContract":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "AssociationPurpose":
                                // Two-option lists such as this one and ContractExecutionType use
                                // the same one-string format; splitting gives two elements.
                                dataFieldsDictionary.Add("Text", "Supervision;Intermediation");
                            break;
                        case "ContractExecutionType":
                                dataFieldsDictionary.Add("Text", "Percentage;ItemReception");
                            break;
                        case "ContractSaleDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "ContractCession":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "WasCeded":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ProposalFromNegotiation":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "AdvancedContractManagementActive":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ExternalPublication":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ExternalNationalPublication":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ExternalJOUEPublication":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ExternalFormalizationPublication":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ExternalFormalizationNationalPublication":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ExternalFormalizationJOUEPublication":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "InternationalOfficialNoticingDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "InternationalOfficialNoticeNumber":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "IntegrationErrors":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "CancelationReasons":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "CancelationDate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "LastUpdate":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "CancelationUserCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "CatalogVersion":
                                dataFieldsDictionary.Add("Int32", null);
                            break;
                        case "ContractDocumentRequired":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "BPINCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        // BPINYear resolves to String, not to a numeric token, so this result does
                        // not type a year value as a number.
                        case "BPINYear":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "RequestIsPublic":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ShowAwardDetailsOnPublicSearch":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "DefineContractMinuteDeadline":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ContractMinuteDeadline":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "DefineMinuteDeadline":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "MinuteDeadline":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "PaymentRevenue":
                                // Another lowercase decimal entry, the same token as
                                // ContractValue, so one check for "decimal" covers all of the
                                // contract's amount properties.
                                dataFieldsDictionary.Add("decimal", null);
                            break;
                        case "ProvidedFinancialAdvantages":
                                dataFieldsDictionary.Add("decimal", null);
                            break;
                        case "ConcessionValueDetail":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ExpenditureApproverCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ExpenditureApproverName":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ExpenditureApproverTypeOfDocument":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ExpenditureApproverDocumentNumber":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "SupervisorCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "SupervisorName":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "SupervisorTypeOfDocument":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "SupervisorDocumentNumber":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "Duration":
                                // Duration is an Int32 count whose unit comes from DurationType.
                                // Each property is described on its own here, and the two are not
                                // paired in the result.
                                dataFieldsDictionary.Add("Int32", null);
                            break;
                        case "DurationType":
                                // Five units, Days, Hours, Months, WeekDays and Years, in the
                                // order they are written rather than by length of period.
                                dataFieldsDictionary.Add("Text", "Days;Hours;Months;WeekDays;Years");
                            break;
                        case "HasDocumentsTypeClass":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "DocumentsTypeClass":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ComplyWithMinimalPurchaseFromSmallProducers":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "HasItemsNotRelatedToTheArticle":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "EnvironmentalSustainability":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "AcquireEnvironmentalRequirements":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "BidEvaluationCriteriaAssociated":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ContractualObligationsAssociated":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "EcoLabelingUsed":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ProcessAssociatedWithSentenceT302":
                                dataFieldsDictionary.Add("Boolean", null);
                            break;
                        case "ProcurementContractCurrencyCode":
                                // Code properties such as this currency code resolve to String
                                // with a null value. No list of valid codes is supplied, unlike
                                // the Incoterm entry above.
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "CategorizationCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "CategorizationVersion":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "CategorizationNorm":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "CategorizationDefaultCategoryCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ProcedureCountryCode":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ProcedureCountryVersion":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ProcedureCountryNorm":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "PPI":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "ProfileDocUniqueName":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        // On the contract, State is String with a null value, in contrast to the
                        // four-option Text list the ticket branch returns for the same name.
                        case "State":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "StateLabel":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "SerialNumber":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "DocumentDateTime":
                                dataFieldsDictionary.Add("DateTime", null);
                            break;
                        case "UniqueIdentifier":
                                dataFieldsDictionary.Add("String", null);
                            break;
                        case "PersistOrder":
                                // Last contract case. Any other property name, such as Priority,
                                // which resolves only on the ticket branch, leaves the dictionary
                                // empty.
                                dataFieldsDictionary.Add("Int32", null);
                            break;
                    }
                    // Ends the contract branch. Neither switch has a default section, so an
                    // unknown entity name skips both branches and adds nothing.
                    break;
            }
            // Returns the dictionary with zero entries for an unknown entity or property and one
            // entry for a match. The single key is the type token, and its value is either the
            // option list or null.
            return dataFieldsDictionary;
        }
    }
}
