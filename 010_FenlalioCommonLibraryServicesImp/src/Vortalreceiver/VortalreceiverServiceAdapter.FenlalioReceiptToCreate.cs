/*
 * Turns a FenlalioReceipt entity into the data contract used to create a receipt, and turns a list
 * of such entities into a list of contracts. The single-entity method copies plain values as they
 * are and copies many optional values only when the entity has them. It converts nested values
 * through the Transform overloads of this adapter and of the Common, Messages and Documents
 * adapters. The list overload hands each element to the single-entity method through a shared
 * base-class helper.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Messages;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a fresh contract from one entity, so later changes to the contract's own fields
        /// do not alter the entity, though reference-typed values are shared between them.
        /// </summary>
        public static FenlalioReceiptCreateDataContract TransformToCreateAttributeGroup(FenlalioReceipt ent)
        {
            // Stays null when the entity is null, so a null input gives a null result instead of
            // an empty contract.
            FenlalioReceiptCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new FenlalioReceiptCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                
        		// The audit helper runs before CreatedDate is assigned, so CreatedDate ends up
        		// holding the entity's value even if the helper had written that property.
        		SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                                                    dc.CreatedDate = ent.CreatedDate;
                    dc.CompanyThatExecute = ent.CompanyThatExecute;
                    dc.CompanyLegalNameThatExecute = ent.CompanyLegalNameThatExecute;
                    // Each null check like this skips the assignment, so the contract keeps the
                    // value it had after construction rather than being set to null explicitly.
                    if(ent.CompanyThatExecuteVAT != null)
                    {
                       dc.CompanyThatExecuteVAT = ent.CompanyThatExecuteVAT;
                    }
                    
                    if(ent.DestinationCompanyCode != null)
                    {
                       dc.DestinationCompanyCode = ent.DestinationCompanyCode;
                    }
                    
                    if(ent.DestinationCompanyLegalName != null)
                    {
                       dc.DestinationCompanyLegalName = ent.DestinationCompanyLegalName;
                    }
                    
                    if(ent.DestinationCompanyVAT != null)
                    {
                       dc.DestinationCompanyVAT = ent.DestinationCompanyVAT;
                    }
                    
                    // These fields are copied with no null check, so null values pass straight
                    // through to the contract.
                    dc.UserThatExecute = ent.UserThatExecute;
                    dc.UserThatExecuteName = ent.UserThatExecuteName;
                    dc.NumberOfAttachements = ent.NumberOfAttachements;
                    if(ent.ProcedureReference != null)
                    {
                       dc.ProcedureReference = ent.ProcedureReference;
                    }
                    
                    if(ent.ProcedureUniqueIdentifier != null)
                    {
                       dc.ProcedureUniqueIdentifier = ent.ProcedureUniqueIdentifier;
                    }
                    
                    if(ent.BuyerCompany != null)
                    {
                       dc.BuyerCompany = ent.BuyerCompany;
                    }
                    
                    if(ent.BuyerCompanyThatExecute != null)
                    {
                       dc.BuyerCompanyThatExecute = ent.BuyerCompanyThatExecute;
                    }
                    
                    if(ent.BuyerCompanyThatExecuteVAT != null)
                    {
                       dc.BuyerCompanyThatExecuteVAT = ent.BuyerCompanyThatExecuteVAT;
                    }
                    
                    if(ent.BuyerCountry != null)
                    {
                       dc.BuyerCountry = ent.BuyerCountry;
                    }
                    
                    // The provider, time, token and hash values are copied as they stand with no
                    // guard.
                    dc.ProviderName = ent.ProviderName;
                    dc.GeneratedTime = ent.GeneratedTime;
                    dc.TimeStampToken = ent.TimeStampToken;
                    dc.HashData = ent.HashData;
                    // ReceiptEvent is passed to Transform even when it is null, so the result for
                    // a missing event depends on how that overload handles null.
                    dc.ReceiptEvent = VortalreceiverServiceAdapter.Transform(ent.ReceiptEvent);
                    
                    // Scope, DocumentType and IsSigned are converted by this adapter's own
                    // overloads, and only when the entity holds a value.
                    if(ent.Scope != null)
                    {
                       dc.Scope = VortalreceiverServiceAdapter.Transform(ent.Scope);
                    }
                    
                    if(ent.DocumentType != null)
                    {
                       dc.DocumentType = VortalreceiverServiceAdapter.Transform(ent.DocumentType);
                    }
                    
                    if(ent.IsSigned != null)
                    {
                       dc.IsSigned = VortalreceiverServiceAdapter.Transform(ent.IsSigned);
                    }
                    
                    dc.Hidden = ent.Hidden;
                    if(ent.PPI != null)
                    {
                       dc.PPI = ent.PPI;
                    }
                    
                    if(ent.DocumentReference != null)
                    {
                       dc.DocumentReference = ent.DocumentReference;
                    }
                    
                    if(ent.DocumentDescription != null)
                    {
                       dc.DocumentDescription = ent.DocumentDescription;
                    }
                    
                    if(ent.LotsRepliedTo != null)
                    {
                       dc.LotsRepliedTo = ent.LotsRepliedTo;
                    }
                    
                    // SubmissionType and MessageType are converted by the Common and Messages
                    // adapters, which own those contract types.
                    if(ent.SubmissionType != null)
                    {
                       dc.SubmissionType = CommonServiceAdapter.Transform(ent.SubmissionType);
                    }
                    
                    if(ent.MessageType != null)
                    {
                       dc.MessageType = MessagesServiceAdapter.Transform(ent.MessageType);
                    }
                    
                    // Attachments and Documents are converted whole as collections, by this
                    // adapter and by the Documents adapter respectively.
                    if(ent.Attachments != null)
                    {
                       dc.Attachments = VortalreceiverServiceAdapter.Transform(ent.Attachments);
                    }
                    
                    if(ent.Documents != null)
                    {
                       dc.Documents = DocumentsServiceAdapter.Transform(ent.Documents);
                    }
                    
                    // ReceiptOwners goes through the Common adapter while ReceiptRecipients goes
                    // through this adapter, because each overload matches its own element type.
                    if(ent.ReceiptOwners != null)
                    {
                       dc.ReceiptOwners = CommonServiceAdapter.Transform(ent.ReceiptOwners);
                    }
                    
                    if(ent.ReceiptRecipients != null)
                    {
                       dc.ReceiptRecipients = VortalreceiverServiceAdapter.Transform(ent.ReceiptRecipients);
                    }
                    
                    if(ent.BuyerPPI != null)
                    {
                       dc.BuyerPPI = ent.BuyerPPI;
                    }
                    
                    if(ent.SupplierPPI != null)
                    {
                       dc.SupplierPPI = ent.SupplierPPI;
                    }
                    
                    // ReceiptSide is converted by the Messages adapter, unlike the plain PPI and
                    // label strings around it, which are copied directly.
                    if(ent.ReceiptSide != null)
                    {
                       dc.ReceiptSide = MessagesServiceAdapter.Transform(ent.ReceiptSide);
                    }
                    
                    if(ent.EnvelopeLabel != null)
                    {
                       dc.EnvelopeLabel = ent.EnvelopeLabel;
                    }
                    
                // Id and UniqueIdentifier are copied unconditionally, so an entity that has not
                // been saved carries its default identifiers into the contract.
                dc.Id = ent.Id;
				dc.UniqueIdentifier = ent.UniqueIdentifier;
                    // The package receipt link is set only when present, which leaves it unset for
                    // receipts that do not belong to a package.
                    if(ent.FenlalioPackageReceiptId != null)
                    {
                       dc.FenlalioPackageReceiptId = ent.FenlalioPackageReceiptId;
                    }
                    
            }

            return dc;
        }

        /// <summary>
        /// Applies the single-entity conversion to every element of the list, so each element
        /// behaves as above, including null elements, which become null contracts.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiptCreateDataContract> TransformToCreateAttributeGroup(
            CustomList<FenlalioReceipt> ents)
        {
            // The method group resolves to the FenlalioReceipt overload above, because it is the
            // one whose signature matches the converter delegate the helper expects.
            return TransformEntityListToDataContractList<FenlalioReceiptCreateDataContract, FenlalioReceipt >(ents, TransformToCreateAttributeGroup);
        }
    }
}
