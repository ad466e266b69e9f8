/*
 * Turns business-transaction outputs into service response messages, and converts between entity
 * lists and create/update/delete (CUD) list data contracts for several receiver entity types. Each
 * response-message Transform returns null for null input; otherwise it creates an empty message
 * and hands it to the Fill overload for the same output type, which copies the fields across. The
 * CUD-list Transform methods do no copying themselves. They pass type arguments and per-type
 * converter delegates to the generic helpers TransformCUDDataContractListToEntityList and
 * TransformEntityListToCUDDataContractList. Many methods share the name Transform, so the compiler
 * picks an overload by argument type, and adding an overload with a clashing signature changes
 * which one is bound.
 */
namespace Fenlalio.Receiver.Services.Implementation.Core {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.Receiver.Entities.Core.BusinessTransactions;
    using Fenlalio.Receiver.Services.Contracts.Core;
    
    
    public partial class CoreServiceAdapter : ServiceAdapterBase {
        
        /// <summary>
        /// Copies a proposal edit result into an existing message field by field. A value is
        /// written only when the source has one, so anything already set on dc survives when the
        /// output leaves that field null. For example, if dc.Username is already "x" and
        /// btOutput.Username is null, "x" stays. btOutput is dereferenced with no null check, so
        /// callers must pass a non-null output, as the Transform wrappers do.
        /// </summary>
        public static void Fill(InitProposalEditModelResponseMessage dc, InitProposalEditModelBusinessTransactionOuput btOutput) {
            if ((btOutput.FenlalioEnvelope != null)) {
                // The envelope is a nested type, so it goes through its own Transform overload
                // rather than a direct assignment. The null check above means that overload never
                // sees null here.
                dc.FenlalioEnvelope = CoreServiceAdapter.Transform(btOutput.FenlalioEnvelope);
            }
            if ((btOutput.Country != null)) {
                dc.Country = btOutput.Country;
            }
            if ((btOutput.VatNumber != null)) {
                dc.VatNumber = btOutput.VatNumber;
            }
            if ((btOutput.Username != null)) {
                dc.Username = btOutput.Username;
            }
            if ((btOutput.ProcedureReference != null)) {
                dc.ProcedureReference = btOutput.ProcedureReference;
            }
            // NextEnabled is nullable, so HasValue plays the role of the null checks above. An
            // output with no value leaves dc.NextEnabled as it was, whether that was true, false
            // or null.
            if (btOutput.NextEnabled.HasValue) {
                dc.NextEnabled = btOutput.NextEnabled;
            }
            if ((btOutput.CountryList != null)) {
                // The country list is converted through the Transform overload that matches its
                // type rather than shared by reference. It runs only when the list is present, so
                // a missing list keeps whatever dc already holds.
                dc.CountryList = CoreServiceAdapter.Transform(btOutput.CountryList);
            }
        }
        
        /// <summary>
        /// Null-tolerant wrapper: a null output gives a null message rather than an exception, and
        /// a non-null output always gives a new message, even when Fill copies nothing into it.
        /// </summary>
        public static SerializeRuleResponseMessage Transform(SerializeRuleBusinessTransactionOuput btOutput) {
            SerializeRuleResponseMessage dc = null;
            if ((btOutput != null)) {
                dc = new SerializeRuleResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// Copies nothing, so Transform returns a SerializeRuleResponseMessage holding only the
        /// values its constructor sets. Any field later added to the output type stays unset in the
        /// message until a copy is written here.
        /// </summary>
        public static void Fill(SerializeRuleResponseMessage dc, SerializeRuleBusinessTransactionOuput btOutput) {
        }
        
        /// <summary>
        /// Same pattern as the other response wrappers: a null output maps to null, otherwise a new
        /// message is created and filled.
        /// </summary>
        public static InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage Transform(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionOuput btOutput) {
            InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage dc = null;
            if ((btOutput != null)) {
                dc = new InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// Copies only present values. The previous page key is a plain assignment, while the
        /// receipt goes through the Transform overload for its type. Both are guarded, so a null in
        /// the output leaves the message's existing value alone.
        /// </summary>
        public static void Fill(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage dc, InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionOuput btOutput) {
            if ((btOutput.PreviousPageModelKey != null)) {
                dc.PreviousPageModelKey = btOutput.PreviousPageModelKey;
            }
            if ((btOutput.FenlalioReceiverReceipt != null)) {
                dc.FenlalioReceiverReceipt = CoreServiceAdapter.Transform(btOutput.FenlalioReceiverReceipt);
            }
        }
        
        /// <summary>
        /// Wraps the submission result. A null output yields null, so callers must check the result
        /// before using it.
        /// </summary>
        public static SubmitFenlalioEnvelopeResponseMessage Transform(SubmitFenlalioEnvelopeBusinessTransactionOuput btOutput) {
            SubmitFenlalioEnvelopeResponseMessage dc = null;
            if ((btOutput != null)) {
                dc = new SubmitFenlalioEnvelopeResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// Unlike the proposal Fill, every field is assigned without a null check. A null HashData,
        /// Authority or TimeStampResponseField in the output therefore overwrites whatever dc held.
        /// The receipt is passed to its Transform overload even when it is null. Errors is always a
        /// new CustomListDataContract&lt;string&gt; built from btOutput.Errors, not the output's
        /// own list object.
        /// </summary>
        public static void Fill(SubmitFenlalioEnvelopeResponseMessage dc, SubmitFenlalioEnvelopeBusinessTransactionOuput btOutput) {
            dc.FenlalioReceiverReceipt = CoreServiceAdapter.Transform(btOutput.FenlalioReceiverReceipt);
            dc.HashData = btOutput.HashData;
            dc.Authority = btOutput.Authority;
            dc.TimeStampResponseField = btOutput.TimeStampResponseField;
            dc.Errors = new CustomListDataContract<string>(btOutput.Errors);
        }
        
        /// <summary>
        /// Rebuilds an entity list from a CUD data contract. The two explicitly typed Func
        /// delegates select, from all the Transform overloads, the one that converts a list of
        /// create contracts and the one that converts a list of update contracts. The generic
        /// helper then applies them to dc.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageDestination> Transform(FenlalioReceiverPackageDestinationCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<FenlalioReceiverPackageDestinationCUDListDataContract, FenlalioReceiverPackageDestinationCreateDataContract, FenlalioReceiverPackageDestinationUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageDestination>(dc, new System.Func<CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageDestination>>(Transform), new System.Func<CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageDestination>>(Transform));
        }
        
        /// <summary>
        /// Reverse direction: entity list to CUD contract. Only one delegate is supplied,
        /// TransformToUpdateAttributeGroup, which maps a single entity to its update contract. The
        /// create contract type appears only as a type argument to the helper.
        /// </summary>
        public static FenlalioReceiverPackageDestinationCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageDestination> list) {
            return TransformEntityListToCUDDataContractList<FenlalioReceiverPackageDestinationCUDListDataContract, FenlalioReceiverPackageDestinationCreateDataContract, FenlalioReceiverPackageDestinationUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageDestination>(list, new System.Func<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageDestination,FenlalioReceiverPackageDestinationUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        
        /// <summary>
        /// Envelope variant of the CUD-to-entity conversion. The generic arguments and both
        /// delegate signatures must name the same entity type, or the call does not compile.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope> Transform(FenlalioReceiverEnvelopeCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<FenlalioReceiverEnvelopeCUDListDataContract, FenlalioReceiverEnvelopeCreateDataContract, FenlalioReceiverEnvelopeUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope>(dc, new System.Func<CustomListDataContract<FenlalioReceiverEnvelopeCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope>>(Transform), new System.Func<CustomListDataContract<FenlalioReceiverEnvelopeUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope>>(Transform));
        }
        
        /// <summary>
        /// Envelope entities are turned into a CUD contract through the helper, with
        /// TransformToUpdateAttributeGroup resolved here to the overload taking a
        /// FenlalioReceiverEnvelope.
        /// </summary>
        public static FenlalioReceiverEnvelopeCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope> list) {
            return TransformEntityListToCUDDataContractList<FenlalioReceiverEnvelopeCUDListDataContract, FenlalioReceiverEnvelopeCreateDataContract, FenlalioReceiverEnvelopeUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope>(list, new System.Func<Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope,FenlalioReceiverEnvelopeUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        
        /// <summary>
        /// Package variant. The create and update converters are bound by delegate type, so a
        /// Transform overload for either package contract list must exist for this to compile.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackage> Transform(FenlalioReceiverPackageCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<FenlalioReceiverPackageCUDListDataContract, FenlalioReceiverPackageCreateDataContract, FenlalioReceiverPackageUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackage>(dc, new System.Func<CustomListDataContract<FenlalioReceiverPackageCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackage>>(Transform), new System.Func<CustomListDataContract<FenlalioReceiverPackageUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackage>>(Transform));
        }
        
        /// <summary>
        /// Package entity list to CUD contract. Each entity is mapped through the package overload
        /// of TransformToUpdateAttributeGroup.
        /// </summary>
        public static FenlalioReceiverPackageCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackage> list) {
            return TransformEntityListToCUDDataContractList<FenlalioReceiverPackageCUDListDataContract, FenlalioReceiverPackageCreateDataContract, FenlalioReceiverPackageUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackage>(list, new System.Func<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackage,FenlalioReceiverPackageUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        
        /// <summary>
        /// Package owner variant of the CUD-to-entity conversion, built the same way as the other
        /// entity types.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner> Transform(FenlalioReceiverPackageOwnerCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<FenlalioReceiverPackageOwnerCUDListDataContract, FenlalioReceiverPackageOwnerCreateDataContract, FenlalioReceiverPackageOwnerUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner>(dc, new System.Func<CustomListDataContract<FenlalioReceiverPackageOwnerCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner>>(Transform), new System.Func<CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner>>(Transform));
        }
        
        /// <summary>
        /// Package owner entities to CUD contract. The update mapping is chosen by the
        /// FenlalioReceiverPackageOwner parameter type of the Func.
        /// </summary>
        public static FenlalioReceiverPackageOwnerCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner> list) {
            return TransformEntityListToCUDDataContractList<FenlalioReceiverPackageOwnerCUDListDataContract, FenlalioReceiverPackageOwnerCreateDataContract, FenlalioReceiverPackageOwnerUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner>(list, new System.Func<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner,FenlalioReceiverPackageOwnerUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        
        /// <summary>
        /// Country CUD contract to entity list. This uses the same create and update converter
        /// pairing as the other types.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.Country> Transform(CountryCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<CountryCUDListDataContract, CountryCreateDataContract, CountryUpdateDataContract, Fenlalio.Receiver.Entities.Core.Country>(dc, new System.Func<CustomListDataContract<CountryCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.Country>>(Transform), new System.Func<CustomListDataContract<CountryUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.Country>>(Transform));
        }
        
        /// <summary>
        /// Country entity list to CUD contract, using the Country overload of
        /// TransformToUpdateAttributeGroup for each entity.
        /// </summary>
        public static CountryCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.Country> list) {
            return TransformEntityListToCUDDataContractList<CountryCUDListDataContract, CountryCreateDataContract, CountryUpdateDataContract, Fenlalio.Receiver.Entities.Core.Country>(list, new System.Func<Fenlalio.Receiver.Entities.Core.Country,CountryUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        
        /// <summary>
        /// Contract document role CUD contract to entity list, with both list converters selected
        /// by their Func signatures.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ContractDocumentRole> Transform(ContractDocumentRoleCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<ContractDocumentRoleCUDListDataContract, ContractDocumentRoleCreateDataContract, ContractDocumentRoleUpdateDataContract, Fenlalio.Receiver.Entities.Core.ContractDocumentRole>(dc, new System.Func<CustomListDataContract<ContractDocumentRoleCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ContractDocumentRole>>(Transform), new System.Func<CustomListDataContract<ContractDocumentRoleUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ContractDocumentRole>>(Transform));
        }
        
        /// <summary>
        /// Contract document role entities to CUD contract through the shared helper and the role's
        /// update mapping.
        /// </summary>
        public static ContractDocumentRoleCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ContractDocumentRole> list) {
            return TransformEntityListToCUDDataContractList<ContractDocumentRoleCUDListDataContract, ContractDocumentRoleCreateDataContract, ContractDocumentRoleUpdateDataContract, Fenlalio.Receiver.Entities.Core.ContractDocumentRole>(list, new System.Func<Fenlalio.Receiver.Entities.Core.ContractDocumentRole,ContractDocumentRoleUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        
        /// <summary>
        /// Receiver receipt CUD contract to entity list. This list form is separate from the
        /// single-receipt conversions used in the response Fill methods above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ReceiverReceipt> Transform(ReceiverReceiptCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<ReceiverReceiptCUDListDataContract, ReceiverReceiptCreateDataContract, ReceiverReceiptUpdateDataContract, Fenlalio.Receiver.Entities.Core.ReceiverReceipt>(dc, new System.Func<CustomListDataContract<ReceiverReceiptCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ReceiverReceipt>>(Transform), new System.Func<CustomListDataContract<ReceiverReceiptUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ReceiverReceipt>>(Transform));
        }
        
        /// <summary>
        /// Receiver receipt entity list to CUD contract. Each receipt is mapped by the
        /// ReceiverReceipt overload of TransformToUpdateAttributeGroup.
        /// </summary>
        public static ReceiverReceiptCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ReceiverReceipt> list) {
            return TransformEntityListToCUDDataContractList<ReceiverReceiptCUDListDataContract, ReceiverReceiptCreateDataContract, ReceiverReceiptUpdateDataContract, Fenlalio.Receiver.Entities.Core.ReceiverReceipt>(list, new System.Func<Fenlalio.Receiver.Entities.Core.ReceiverReceipt,ReceiverReceiptUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        
        /// <summary>
        /// Package sender CUD contract to entity list, bound the same way as the other
        /// package-related types.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender> Transform(FenlalioReceiverPackageSenderCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<FenlalioReceiverPackageSenderCUDListDataContract, FenlalioReceiverPackageSenderCreateDataContract, FenlalioReceiverPackageSenderUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender>(dc, new System.Func<CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender>>(Transform), new System.Func<CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender>>(Transform));
        }
        
        /// <summary>
        /// Package sender entities to CUD contract through the shared helper.
        /// </summary>
        public static FenlalioReceiverPackageSenderCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender> list) {
            return TransformEntityListToCUDDataContractList<FenlalioReceiverPackageSenderCUDListDataContract, FenlalioReceiverPackageSenderCreateDataContract, FenlalioReceiverPackageSenderUpdateDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender>(list, new System.Func<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender,FenlalioReceiverPackageSenderUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        
        /// <summary>
        /// Supplier invitation CUD contract to entity list, using the create and update list
        /// converters for that type.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.SupplierInvitation> Transform(SupplierInvitationCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<SupplierInvitationCUDListDataContract, SupplierInvitationCreateDataContract, SupplierInvitationUpdateDataContract, Fenlalio.Receiver.Entities.Core.SupplierInvitation>(dc, new System.Func<CustomListDataContract<SupplierInvitationCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.SupplierInvitation>>(Transform), new System.Func<CustomListDataContract<SupplierInvitationUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.SupplierInvitation>>(Transform));
        }
        
        /// <summary>
        /// Supplier invitation entities to CUD contract, using the supplier invitation update
        /// mapping.
        /// </summary>
        public static SupplierInvitationCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.SupplierInvitation> list) {
            return TransformEntityListToCUDDataContractList<SupplierInvitationCUDListDataContract, SupplierInvitationCreateDataContract, SupplierInvitationUpdateDataContract, Fenlalio.Receiver.Entities.Core.SupplierInvitation>(list, new System.Func<Fenlalio.Receiver.Entities.Core.SupplierInvitation,SupplierInvitationUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        
        /// <summary>
        /// Procedure rules CUD contract to entity list. It follows the same delegate-binding
        /// scheme, and the overloads are resolved from the ProcedureRules create and update
        /// contract list types.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ProcedureRules> Transform(ProcedureRulesCUDListDataContract dc) {
            return TransformCUDDataContractListToEntityList<ProcedureRulesCUDListDataContract, ProcedureRulesCreateDataContract, ProcedureRulesUpdateDataContract, Fenlalio.Receiver.Entities.Core.ProcedureRules>(dc, new System.Func<CustomListDataContract<ProcedureRulesCreateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ProcedureRules>>(Transform), new System.Func<CustomListDataContract<ProcedureRulesUpdateDataContract>,Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Core.ProcedureRules>>(Transform));
        }
    }
}
