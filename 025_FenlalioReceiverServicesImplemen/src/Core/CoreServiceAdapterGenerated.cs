/*
 * Converts receiver core objects (package senders, envelopes and receipts) between their entity
 * form and their service data-contract form; envelopes and receipts go both ways, while senders
 * only go from contract to entity. Each single-item method returns null for null input, otherwise
 * builds a new object and copies fields one by one. Nested document collections are handed to
 * DocumentsServiceAdapter, and nested receipts and receipt-related values are handed to Transform
 * overloads chosen by argument type. Each list overload passes its matching single-item method as
 * a delegate to a list helper inherited from ServiceAdapterBase. All members are static and share
 * no state, so calls can come in any order.
 */
namespace Fenlalio.Receiver.Services.Implementation.Core {
    
    
    public partial class CoreServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase {
        
        /// <summary>
        /// Builds a sender entity from an update contract; a null contract yields null rather than
        /// an empty entity.
        /// </summary>
        public static global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender Transform(global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageSenderUpdateDataContract dc) {
            global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender entity = null;
            if ((dc != null)) {
                entity = new global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender();
                entity.InternalUID = dc.InternalUID;
                // MarkOld runs only for a positive Id: a contract with Id 42 gets it, while Id 0
                // or a negative Id leaves the entity as freshly constructed. The call comes before
                // Id is copied, so the check reads the contract's Id, not the entity's.
                if ((dc.Id > 0)) {
                    entity.MarkOld();
                }
                entity.PartyExternalId = dc.PartyExternalId;
                entity.PartyExternalIdType = dc.PartyExternalIdType;
                entity.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;
                // A null PartyName is not copied, so the entity keeps whatever value its
                // constructor gave it instead of being overwritten with null; the party fields
                // above and below are copied even when null.
                if ((dc.PartyName != null)) {
                    entity.PartyName = dc.PartyName;
                }
                entity.PartyCountry = dc.PartyCountry;
                entity.SenderUserCode = dc.SenderUserCode;
                // Same null guard as PartyName: a missing email leaves the entity's default in
                // place.
                if ((dc.SenderEmail != null)) {
                    entity.SenderEmail = dc.SenderEmail;
                }
                entity.Id = dc.Id;
                entity.VersionNumber = dc.VersionNumber;
            }
            return entity;
        }
        
        /// <summary>
        /// The method group Transform resolves to the single-sender overload above because it is
        /// the one matching the helper's element types; null handling for the whole list is left to
        /// the inherited helper.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageSenderUpdateDataContract> dcs) {
            return TransformDataContractListToEntityList<global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender, global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageSenderUpdateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Maps an envelope entity into its create contract, the reverse of the Transform overload
        /// that takes an FenlalioReceiverEnvelopeCreateDataContract. Audit fields travel only in
        /// this direction, and no VersionNumber is copied either way for envelopes.
        /// </summary>
        public static global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeCreateDataContract TransformToCreateAttributeGroup(global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope ent) {
            global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeCreateDataContract retVal = null;
            if ((ent != null)) {
                retVal = new global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeCreateDataContract();
                retVal.InternalUID = ent.InternalUID;
                // The shared SOAAdapter helper fills the contract's audit fields from the entity,
                // so they are not listed one by one here.
                global::Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, retVal);
                retVal.ProcedureReference = ent.ProcedureReference;
                retVal.ProposalReference = ent.ProposalReference;
                retVal.ProposalDescription = ent.ProposalDescription;
                retVal.Country = ent.Country;
                retVal.Username = ent.Username;
                retVal.CompanyCode = ent.CompanyCode;
                retVal.BuyerCountry = ent.BuyerCountry;
                retVal.BuyerVat = ent.BuyerVat;
                // Each nested object is converted only when present; a null Documents,
                // DocumentsRole or Receipt leaves the contract property at its default.
                if ((ent.Documents != null)) {
                    retVal.Documents = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Documents);
                }
                if ((ent.DocumentsRole != null)) {
                    retVal.DocumentsRole = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.DocumentsRole);
                }
                if ((ent.Receipt != null)) {
                    // The overload used for the nested receipt is picked by the type of
                    // ent.Receipt and the expected type of retVal.Receipt.
                    retVal.Receipt = Transform(ent.Receipt);
                }
                retVal.Id = ent.Id;
            }
            return retVal;
        }
        
        /// <summary>
        /// List form of the envelope-to-contract mapping; each element goes through the
        /// single-envelope TransformToCreateAttributeGroup.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeCreateDataContract> TransformToCreateAttributeGroup(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope> ents) {
            return TransformEntityListToDataContractList<global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeCreateDataContract, global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Rebuilds an envelope entity from its create contract, following the same pattern as the
        /// sender mapping: null in gives null out, and a positive Id triggers MarkOld before the
        /// fields are copied.
        /// </summary>
        public static global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope Transform(global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeCreateDataContract dc) {
            global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope entity = null;
            if ((dc != null)) {
                entity = new global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope();
                entity.InternalUID = dc.InternalUID;
                if ((dc.Id > 0)) {
                    entity.MarkOld();
                }
                entity.ProcedureReference = dc.ProcedureReference;
                entity.ProposalReference = dc.ProposalReference;
                entity.ProposalDescription = dc.ProposalDescription;
                entity.Country = dc.Country;
                entity.Username = dc.Username;
                entity.CompanyCode = dc.CompanyCode;
                entity.BuyerCountry = dc.BuyerCountry;
                entity.BuyerVat = dc.BuyerVat;
                // Nested documents, roles and receipt are converted only when non-null, mirroring
                // the entity-to-contract direction so both sides skip the same missing parts.
                if ((dc.Documents != null)) {
                    entity.Documents = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Documents);
                }
                if ((dc.DocumentsRole != null)) {
                    entity.DocumentsRole = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.DocumentsRole);
                }
                if ((dc.Receipt != null)) {
                    // This call resolves to the receipt overload further down that takes a
                    // ReceiverReceiptUpdateDataContract, so the receipt gets the same MarkOld and
                    // null-guard treatment as a top-level receipt.
                    entity.Receipt = Transform(dc.Receipt);
                }
                entity.Id = dc.Id;
            }
            return entity;
        }
        
        /// <summary>
        /// List form of the contract-to-envelope mapping, passing each element through the
        /// single-envelope Transform.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeCreateDataContract> dcs) {
            return TransformDataContractListToEntityList<global::Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope, global::Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeCreateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Maps a receipt entity into its update contract, copying audit fields through SOAAdapter
        /// and carrying Id and VersionNumber across.
        /// </summary>
        public static global::Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract TransformToUpdateAttributeGroup(global::Fenlalio.Receiver.Entities.Core.ReceiverReceipt ent) {
            global::Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract retVal = null;
            if ((ent != null)) {
                retVal = new global::Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract();
                retVal.InternalUID = ent.InternalUID;
                global::Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, retVal);
                retVal.Reference = ent.Reference;
                retVal.CreatedDate = ent.CreatedDate;
                retVal.CompanyThatExecute = ent.CompanyThatExecute;
                retVal.UserThatExecute = ent.UserThatExecute;
                if ((ent.Documents != null)) {
                    retVal.Documents = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Documents);
                }
                retVal.NumberOfAttachements = ent.NumberOfAttachements;
                retVal.ProcedureReference = ent.ProcedureReference;
                retVal.BuyerCompany = ent.BuyerCompany;
                // BuyerCountry and, further down, DocumentDescription are guarded against null;
                // the other reference fields here are copied even when null.
                if ((ent.BuyerCountry != null)) {
                    retVal.BuyerCountry = ent.BuyerCountry;
                }
                retVal.ProviderName = ent.ProviderName;
                retVal.GeneratedTimeField = ent.GeneratedTimeField;
                retVal.TimeStampResponseField = ent.TimeStampResponseField;
                retVal.HashData = ent.HashData;
                // ReceiptEvent and Scope are converted with no presence check, so the overloads
                // chosen here receive the values as they are.
                retVal.ReceiptEvent = Transform(ent.ReceiptEvent);
                retVal.Scope = Transform(ent.Scope);
                // DocumentType and IsSigned are nullable; they are converted only when HasValue is
                // true, so an empty one leaves the contract's default untouched instead of being
                // passed on.
                if (ent.DocumentType.HasValue) {
                    retVal.DocumentType = Transform(ent.DocumentType);
                }
                if (ent.IsSigned.HasValue) {
                    retVal.IsSigned = Transform(ent.IsSigned);
                }
                retVal.Hidden = ent.Hidden;
                retVal.DocumentReference = ent.DocumentReference;
                if ((ent.DocumentDescription != null)) {
                    retVal.DocumentDescription = ent.DocumentDescription;
                }
                retVal.Id = ent.Id;
                retVal.VersionNumber = ent.VersionNumber;
            }
            return retVal;
        }
        
        /// <summary>
        /// List form of the receipt-to-contract mapping; each element goes through the
        /// single-receipt TransformToUpdateAttributeGroup.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract> TransformToUpdateAttributeGroup(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.Receiver.Entities.Core.ReceiverReceipt> ents) {
            return TransformEntityListToDataContractList<global::Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract, global::Fenlalio.Receiver.Entities.Core.ReceiverReceipt>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Rebuilds a receipt entity from its update contract, with the same steps as the reverse
        /// direction plus MarkOld for a positive Id. Audit fields are not copied back onto the
        /// entity.
        /// </summary>
        public static global::Fenlalio.Receiver.Entities.Core.ReceiverReceipt Transform(global::Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract dc) {
            global::Fenlalio.Receiver.Entities.Core.ReceiverReceipt entity = null;
            if ((dc != null)) {
                entity = new global::Fenlalio.Receiver.Entities.Core.ReceiverReceipt();
                entity.InternalUID = dc.InternalUID;
                if ((dc.Id > 0)) {
                    entity.MarkOld();
                }
                entity.Reference = dc.Reference;
                entity.CreatedDate = dc.CreatedDate;
                entity.CompanyThatExecute = dc.CompanyThatExecute;
                entity.UserThatExecute = dc.UserThatExecute;
                if ((dc.Documents != null)) {
                    entity.Documents = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Documents);
                }
                entity.NumberOfAttachements = dc.NumberOfAttachements;
                entity.ProcedureReference = dc.ProcedureReference;
                entity.BuyerCompany = dc.BuyerCompany;
                if ((dc.BuyerCountry != null)) {
                    entity.BuyerCountry = dc.BuyerCountry;
                }
                entity.ProviderName = dc.ProviderName;
                entity.GeneratedTimeField = dc.GeneratedTimeField;
                entity.TimeStampResponseField = dc.TimeStampResponseField;
                entity.HashData = dc.HashData;
                // As in the reverse direction, ReceiptEvent and Scope are always converted, while
                // the nullable DocumentType and IsSigned below are converted only when they hold a
                // value.
                entity.ReceiptEvent = Transform(dc.ReceiptEvent);
                entity.Scope = Transform(dc.Scope);
                if (dc.DocumentType.HasValue) {
                    entity.DocumentType = Transform(dc.DocumentType);
                }
                if (dc.IsSigned.HasValue) {
                    entity.IsSigned = Transform(dc.IsSigned);
                }
                entity.Hidden = dc.Hidden;
                entity.DocumentReference = dc.DocumentReference;
                if ((dc.DocumentDescription != null)) {
                    entity.DocumentDescription = dc.DocumentDescription;
                }
                // Id and VersionNumber are copied last, after MarkOld has already been decided
                // from the contract's Id.
                entity.Id = dc.Id;
                entity.VersionNumber = dc.VersionNumber;
            }
            return entity;
        }
        
        /// <summary>
        /// List form of the contract-to-receipt mapping; each element goes through the
        /// single-receipt Transform above.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.Receiver.Entities.Core.ReceiverReceipt> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract> dcs) {
            return TransformDataContractListToEntityList<global::Fenlalio.Receiver.Entities.Core.ReceiverReceipt, global::Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract>(dcs, Transform);
        }
    }
}
