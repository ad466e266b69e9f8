/*
 * Converts receipts and receipt recipients between entity objects and service data contracts, in
 * one part of a partial adapter class. Each single-item Transform overload returns null for null
 * input; otherwise it builds a new target and copies fields one by one, skipping null values on
 * many fields so the new object keeps what its constructor set. Nested values are passed to
 * matching Transform overloads, either here or in the Common, Messages and Documents adapters.
 * List overloads hand the single-item overload as a delegate to base-class list helpers, so the
 * per-item rules apply to each element.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts a receipt entity list by giving the base helper the single-receipt
        /// entity-to-contract overload as the per-item converter.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiptDataContract> Transform(CustomList<FenlalioReceipt> ents)
        {
            return TransformEntityListToDataContractList(ents, new Func<FenlalioReceipt, FenlalioReceiptDataContract>(Transform));
        }

        /// <summary>
        /// Builds a receipt entity from its contract, so that a client payload can be turned back
        /// into a domain object.
        /// </summary>
        public static FenlalioReceipt Transform(FenlalioReceiptDataContract dc)
        {
            FenlalioReceipt ent = null;
            if(dc != null)
            {
                ent = new FenlalioReceipt();
                ent.InternalUID = dc.InternalUID;
                // The Id decides the new entity's state: a contract with Id 5 gets MarkOld, while
                // one with Id 0 leaves the entity in the state its constructor set. MarkOld runs
                // before Id itself is copied, so it depends on the contract value and not the
                // entity's.
                if(dc.Id >= 1)
                {
                    ent.MarkOld();
                }
                // These fields are copied without a null check, so a null in the contract is
                // written onto the entity as is.
                ent.CreatedDate = dc.CreatedDate;
                ent.CompanyThatExecute = dc.CompanyThatExecute;
                ent.CompanyLegalNameThatExecute = dc.CompanyLegalNameThatExecute;
                
                // Null-guarded fields keep the entity's constructor value when the contract omits
                // them, rather than being set to null.
                if(dc.CompanyThatExecuteVAT != null)
                {
                    ent.CompanyThatExecuteVAT = dc.CompanyThatExecuteVAT;
                }
                if(dc.DestinationCompanyCode != null)
                {
                    ent.DestinationCompanyCode = dc.DestinationCompanyCode;
                }
                if(dc.DestinationCompanyLegalName != null)
                {
                    ent.DestinationCompanyLegalName = dc.DestinationCompanyLegalName;
                }
                if(dc.DestinationCompanyVAT != null)
                {
                    ent.DestinationCompanyVAT = dc.DestinationCompanyVAT;
                }
                ent.UserThatExecute = dc.UserThatExecute;
                ent.UserThatExecuteName = dc.UserThatExecuteName;
                ent.NumberOfAttachements = dc.NumberOfAttachements;
                
                if(dc.ProcedureReference != null)
                {
                    ent.ProcedureReference = dc.ProcedureReference;
                }
                if(dc.ProcedureUniqueIdentifier != null)
                {
                    ent.ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier;
                }
                if(dc.BuyerCompany != null)
                {
                    ent.BuyerCompany = dc.BuyerCompany;
                }
                if(dc.BuyerCompanyThatExecute != null)
                {
                    ent.BuyerCompanyThatExecute = dc.BuyerCompanyThatExecute;
                }
                if(dc.BuyerCompanyThatExecuteVAT != null)
                {
                    ent.BuyerCompanyThatExecuteVAT = dc.BuyerCompanyThatExecuteVAT;
                }
                if(dc.BuyerCountry != null)
                {
                    ent.BuyerCountry = dc.BuyerCountry;
                }
                ent.ProviderName = dc.ProviderName;
                ent.GeneratedTime = dc.GeneratedTime;
                ent.TimeStampToken = dc.TimeStampToken;
                ent.HashData = dc.HashData;
                // ReceiptEvent has no null guard, so a null contract value is still passed to the
                // matching Transform overload and its result is assigned.
                ent.ReceiptEvent = Transform(dc.ReceiptEvent);
                // Scope, DocumentType and IsSigned are converted by the Transform overloads for
                // their own contract types, and only when present.
                if(dc.Scope != null)
                {
                    ent.Scope = Transform(dc.Scope);
                }
                if(dc.DocumentType != null)
                {
                    ent.DocumentType = Transform(dc.DocumentType);
                }
                if(dc.IsSigned != null)
                {
                    ent.IsSigned = Transform(dc.IsSigned);
                }
                ent.Hidden = dc.Hidden;
                
                if(dc.PPI != null)
                {
                    ent.PPI = dc.PPI;
                }
                if(dc.DocumentReference != null)
                {
                    ent.DocumentReference = dc.DocumentReference;
                }
                if(dc.DocumentDescription != null)
                {
                    ent.DocumentDescription = dc.DocumentDescription;
                }
                if(dc.LotsRepliedTo != null)
                {
                    ent.LotsRepliedTo = dc.LotsRepliedTo;
                }
                // SubmissionType and MessageType are converted by the Common and Messages
                // adapters, which own those types.
                if(dc.SubmissionType != null)
                {
                    ent.SubmissionType = Common.CommonServiceAdapter.Transform(dc.SubmissionType);
                }
                if(dc.MessageType != null)
                {
                    ent.MessageType = Messages.MessagesServiceAdapter.Transform(dc.MessageType);
                }
                // Collections are converted as whole lists: attachments and recipients by this
                // adapter's list overloads, documents and owners by the other adapters.
                if(dc.Attachments != null)
                {
                    ent.Attachments = Transform(dc.Attachments);
                }
                if(dc.Documents != null)
                {
                    ent.Documents = Documents.DocumentsServiceAdapter.Transform(dc.Documents);
                }
                if(dc.ReceiptOwners != null)
                {
                    ent.ReceiptOwners = Common.CommonServiceAdapter.Transform(dc.ReceiptOwners);
                }
                if(dc.ReceiptRecipients != null)
                {
                    ent.ReceiptRecipients = Transform(dc.ReceiptRecipients);
                }
                if(dc.BuyerPPI != null)
                {
                    ent.BuyerPPI = dc.BuyerPPI;
                }
                if(dc.SupplierPPI != null)
                {
                    ent.SupplierPPI = dc.SupplierPPI;
                }
                if(dc.ReceiptSide != null)
                {
                    ent.ReceiptSide = Messages.MessagesServiceAdapter.Transform(dc.ReceiptSide);
                }
                if(dc.EnvelopeLabel != null)
                {
                    ent.EnvelopeLabel = dc.EnvelopeLabel;
                }
                // Id is assigned after MarkOld has already been chosen from the contract value.
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                if(dc.FenlalioPackageReceiptId != null)
                {
                    ent.FenlalioPackageReceiptId = dc.FenlalioPackageReceiptId;
                }
                // VersionNumber is copied unconditionally as the last step.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Converts a contract list back to an entity list; each element goes through the
        /// single-receipt contract-to-entity overload, including its Id check for MarkOld.
        /// </summary>
        public static EntityList<FenlalioReceipt> Transform(CustomListDataContract<FenlalioReceiptDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FenlalioReceipt, FenlalioReceiptDataContract>(dcs, new Func<FenlalioReceiptDataContract, FenlalioReceipt>(Transform));
        }

        /// <summary>
        /// Builds a recipient contract from an entity; SOAAdapter fills the audit fields on the
        /// contract from the entity before the other fields are copied.
        /// </summary>
        public static FenlalioReceiptRecipientDataContract Transform(FenlalioReceiptRecipient ent)
        {
            FenlalioReceiptRecipientDataContract dc = null;
            if(ent != null)
            {
                dc = new FenlalioReceiptRecipientDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyName = ent.CompanyName;
                if(ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if(ent.CompanyVAT != null)
                {
                    dc.CompanyVAT = ent.CompanyVAT;
                }
                // Id is copied as is, so a recipient with Id 0 stays Id 0 in the contract, and the
                // reverse overload will then not mark it old.
                dc.Id = ent.Id;
                // The link to the owning receipt's recipient collection is copied only when set.
                if(ent.FenlalioReceiptReceiptRecipientsId != null)
                {
                    dc.FenlalioReceiptReceiptRecipientsId = ent.FenlalioReceiptReceiptRecipientsId;
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts a recipient entity list by giving the base helper the single-recipient
        /// entity-to-contract overload as the per-item converter.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiptRecipientDataContract> Transform(CustomList<FenlalioReceiptRecipient> ents)
        {
            return TransformEntityListToDataContractList(ents, new Func<FenlalioReceiptRecipient, FenlalioReceiptRecipientDataContract>(Transform));
        }

        /// <summary>
        /// Mirrors the entity-to-contract overload in reverse but copies no audit fields back. It
        /// applies the same Id rule as receipts: Id 3 marks the entity old, Id 0 does not.
        /// </summary>
        public static FenlalioReceiptRecipient Transform(FenlalioReceiptRecipientDataContract dc)
        {
            FenlalioReceiptRecipient ent = null;
            if(dc != null)
            {
                ent = new FenlalioReceiptRecipient();
                ent.InternalUID = dc.InternalUID;
                if(dc.Id >= 1)
                {
                    ent.MarkOld();
                }
                ent.CompanyName = dc.CompanyName;
                if(dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }
                if(dc.CompanyVAT != null)
                {
                    ent.CompanyVAT = dc.CompanyVAT;
                }
                ent.Id = dc.Id;
                if(dc.FenlalioReceiptReceiptRecipientsId != null)
                {
                    ent.FenlalioReceiptReceiptRecipientsId = dc.FenlalioReceiptReceiptRecipientsId;
                }
                // VersionNumber is taken from the contract here, although the entity-to-contract
                // overload above does not set it directly.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Converts a recipient contract list to an entity list, applying the single-recipient
        /// overload to each element.
        /// </summary>
        public static EntityList<FenlalioReceiptRecipient> Transform(CustomListDataContract<FenlalioReceiptRecipientDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FenlalioReceiptRecipient, FenlalioReceiptRecipientDataContract>(dcs, new Func<FenlalioReceiptRecipientDataContract, FenlalioReceiptRecipient>(Transform));
        }
    }
}
