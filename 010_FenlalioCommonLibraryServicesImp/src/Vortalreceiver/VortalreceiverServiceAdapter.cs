/*
 * Converts the Vortalreceiver domain objects Envelope, PublishListDataItem and FenlalioReceipt
 * into their service data contracts and back: both directions for envelopes and publish-list
 * items, and entity to contract for receipts. Each single-object Transform returns null for null
 * input. Otherwise it creates a fresh target, copies InternalUID first, then copies the remaining
 * fields. Nested objects and collections go to other Transform overloads, picked by the
 * compile-time type of the argument, either in this partial class or in the Documents, Common and
 * Messages adapters. The list overloads give each element to a ServiceAdapterBase helper, with the
 * matching single-item Transform as the delegate.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using System;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
	{
		public static EnvelopeDataContract Transform(Envelope ent)
		{
			EnvelopeDataContract dc = null;
			if (ent != null)
			{
				dc = new EnvelopeDataContract();
				
				dc.InternalUID = ent.InternalUID;
			
				// Audit fields are copied only in the entity-to-contract direction; the reverse
				// Transform overloads do not read them back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				// A null source value is skipped rather than assigned, so the target keeps
				// whatever value its constructor left in place.
				if (ent.Description != null)
				{
					dc.Description = ent.Description;
				}
				if (ent.Documents != null)
				{
					dc.Documents = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Documents);
				}
				dc.Id = ent.Id;
				if (ent.FenlalioPackageEnvelopesId != null)
				{
					dc.FenlalioPackageEnvelopesId = ent.FenlalioPackageEnvelopesId;
				}
			}
			return dc;
		}
		
		public static CustomListDataContract<EnvelopeDataContract> Transform(CustomList<Envelope> ents)
		{
			// The Func wraps the single Envelope overload, so every element, including null ones,
			// goes through its null-to-null rule.
			return ServiceAdapterBase.TransformEntityListToDataContractList<EnvelopeDataContract, Envelope>(ents, new Func<Envelope, EnvelopeDataContract>(Transform));
		}
		
		public static Envelope Transform(EnvelopeDataContract dc)
		{
			Envelope ent = null;
			if (dc != null)
			{
				ent = new Envelope();
				
				ent.InternalUID = dc.InternalUID;
			
				// A positive Id such as 42 triggers MarkOld on the new entity. An Id of 0 or below
				// leaves it in its freshly constructed state.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Name = dc.Name;
            	
				if (dc.Description != null)
				{
					ent.Description = dc.Description;
				}
				if (dc.Documents != null)
				{
					ent.Documents = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Documents);
				}
				// Id is assigned after the MarkOld decision, which reads the contract's Id, not
				// the entity's.
				ent.Id = dc.Id;
				if (dc.FenlalioPackageEnvelopesId != null)
				{
					ent.FenlalioPackageEnvelopesId = dc.FenlalioPackageEnvelopesId;
				}
				
				
				// VersionNumber is copied from the contract on every call, with no null check.
				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}
		public static EntityList<Envelope> Transform(CustomListDataContract<EnvelopeDataContract> dcs)
		{
			// Reverse list conversion; the element delegate is the contract-to-entity Envelope
			// overload, so each element gets the same MarkOld rule.
			return ServiceAdapterBase.TransformDataContractListToEntityList<Envelope, EnvelopeDataContract>(dcs, new Func<EnvelopeDataContract, Envelope>(Transform));
		}
		
		public static PublishListDataItemDataContract Transform(PublishListDataItem ent)
		{
			PublishListDataItemDataContract dc = null;
			if (ent != null)
			{
				dc = new PublishListDataItemDataContract();
				
				dc.InternalUID = ent.InternalUID;
			
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Position = ent.Position;
				dc.ReplyUniqueIdentifier = ent.ReplyUniqueIdentifier;
				if (ent.Envelopes != null)
				{
					// Resolves to the Envelope list overload above, which builds a
					// CustomListDataContract element by element.
					dc.Envelopes = Transform(ent.Envelopes);
				}
				if (ent.FenlalioReceipts != null)
				{
					dc.FenlalioReceipts = Transform(ent.FenlalioReceipts);
				}
				dc.Id = ent.Id;
			}
			return dc;
		}
		
		public static CustomListDataContract<PublishListDataItemDataContract> Transform(CustomList<PublishListDataItem> ents)
		{
			return ServiceAdapterBase.TransformEntityListToDataContractList<PublishListDataItemDataContract, PublishListDataItem>(ents, new Func<PublishListDataItem, PublishListDataItemDataContract>(Transform));
		}
		
		public static PublishListDataItem Transform(PublishListDataItemDataContract dc)
		{
			PublishListDataItem ent = null;
			if (dc != null)
			{
				ent = new PublishListDataItem();
				
				ent.InternalUID = dc.InternalUID;
			
				// Same rule as for envelopes: Id 0 means the entity is not marked old, and Id 7
				// means it is.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Position = dc.Position;
				ent.ReplyUniqueIdentifier = dc.ReplyUniqueIdentifier;
				if (dc.Envelopes != null)
				{
					// The contract-side list goes back through the EntityList-producing overload,
					// so nested envelopes are marked old by their own Ids.
					ent.Envelopes = Transform(dc.Envelopes);
				}
				if (dc.FenlalioReceipts != null)
				{
					// FenlalioReceipts go through another Transform overload chosen by their type;
					// this one runs regardless of the item's own Id.
					ent.FenlalioReceipts = Transform(dc.FenlalioReceipts);
				}
				ent.Id = dc.Id;
				
				
				// As with envelopes, VersionNumber comes only from the contract.
				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}
		public static EntityList<PublishListDataItem> Transform(CustomListDataContract<PublishListDataItemDataContract> dcs)
		{
			// Delegates to the list helper with the contract-to-entity PublishListDataItem
			// overload for each element.
			return ServiceAdapterBase.TransformDataContractListToEntityList<PublishListDataItem, PublishListDataItemDataContract>(dcs, new Func<PublishListDataItemDataContract, PublishListDataItem>(Transform));
		}
		
		public static FenlalioReceiptDataContract Transform(FenlalioReceipt ent)
		{
			FenlalioReceiptDataContract dc = null;
			if (ent != null)
			{
				dc = new FenlalioReceiptDataContract();
				
				dc.InternalUID = ent.InternalUID;
			
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Fields copied without a null guard are assigned as they are, null included; only
				// the guarded ones keep the contract's default when unset.
				dc.CreatedDate = ent.CreatedDate;
				dc.CompanyThatExecute = ent.CompanyThatExecute;
				dc.CompanyLegalNameThatExecute = ent.CompanyLegalNameThatExecute;
				if (ent.CompanyThatExecuteVAT != null)
				{
					dc.CompanyThatExecuteVAT = ent.CompanyThatExecuteVAT;
				}
				if (ent.DestinationCompanyCode != null)
				{
					dc.DestinationCompanyCode = ent.DestinationCompanyCode;
				}
				if (ent.DestinationCompanyLegalName != null)
				{
					dc.DestinationCompanyLegalName = ent.DestinationCompanyLegalName;
				}
				if (ent.DestinationCompanyVAT != null)
				{
					dc.DestinationCompanyVAT = ent.DestinationCompanyVAT;
				}
				dc.UserThatExecute = ent.UserThatExecute;
				dc.UserThatExecuteName = ent.UserThatExecuteName;
				dc.NumberOfAttachements = ent.NumberOfAttachements;
				if (ent.ProcedureReference != null)
				{
					dc.ProcedureReference = ent.ProcedureReference;
				}
				if (ent.ProcedureUniqueIdentifier != null)
				{
					dc.ProcedureUniqueIdentifier = ent.ProcedureUniqueIdentifier;
				}
				if (ent.BuyerCompany != null)
				{
					dc.BuyerCompany = ent.BuyerCompany;
				}
				if (ent.BuyerCompanyThatExecute != null)
				{
					dc.BuyerCompanyThatExecute = ent.BuyerCompanyThatExecute;
				}
				if (ent.BuyerCompanyThatExecuteVAT != null)
				{
					dc.BuyerCompanyThatExecuteVAT = ent.BuyerCompanyThatExecuteVAT;
				}
				if (ent.BuyerCountry != null)
				{
					dc.BuyerCountry = ent.BuyerCountry;
				}
				dc.ProviderName = ent.ProviderName;
				dc.GeneratedTime = ent.GeneratedTime;
				dc.TimeStampToken = ent.TimeStampToken;
				dc.HashData = ent.HashData;
				// ReceiptEvent is passed to its Transform overload with no null check here, so
				// that overload decides what an unset event becomes.
				dc.ReceiptEvent = Transform(ent.ReceiptEvent);
				if (ent.Scope != null)
				{
					dc.Scope = Transform(ent.Scope);
				}
				if (ent.DocumentType != null)
				{
					dc.DocumentType = Transform(ent.DocumentType);
				}
				// IsSigned is not a plain boolean copy; it is converted through a Transform
				// overload chosen by its type.
				if (ent.IsSigned != null)
				{
					dc.IsSigned = Transform(ent.IsSigned);
				}
				dc.Hidden = ent.Hidden;
				if (ent.PPI != null)
				{
					dc.PPI = ent.PPI;
				}
				if (ent.DocumentReference != null)
				{
					dc.DocumentReference = ent.DocumentReference;
				}
				if (ent.DocumentDescription != null)
				{
					dc.DocumentDescription = ent.DocumentDescription;
				}
				if (ent.LotsRepliedTo != null)
				{
					dc.LotsRepliedTo = ent.LotsRepliedTo;
				}
				if (ent.SubmissionType != null)
				{
					// Submission type and receipt owners are mapped by the Common adapter, and
					// message type and receipt side by the Messages adapter.
					dc.SubmissionType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.SubmissionType);
				}
				if (ent.MessageType != null)
				{
					dc.MessageType = global::Fenlalio.CommonLibrary.Services.Implementation.Messages.MessagesServiceAdapter.Transform(ent.MessageType);
				}
				if (ent.Attachments != null)
				{
					// Attachments and ReceiptRecipients are converted by overloads in this partial
					// class chosen by their types.
					dc.Attachments = Transform(ent.Attachments);
				}
				if (ent.Documents != null)
				{
					dc.Documents = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Documents);
				}
				if (ent.ReceiptOwners != null)
				{
					dc.ReceiptOwners = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ReceiptOwners);
				}
				if (ent.ReceiptRecipients != null)
				{
					dc.ReceiptRecipients = Transform(ent.ReceiptRecipients);
				}
				if (ent.BuyerPPI != null)
				{
					dc.BuyerPPI = ent.BuyerPPI;
				}
				if (ent.SupplierPPI != null)
				{
					dc.SupplierPPI = ent.SupplierPPI;
				}
				if (ent.ReceiptSide != null)
				{
					dc.ReceiptSide = global::Fenlalio.CommonLibrary.Services.Implementation.Messages.MessagesServiceAdapter.Transform(ent.ReceiptSide);
				}
				if (ent.EnvelopeLabel != null)
				{
					dc.EnvelopeLabel = ent.EnvelopeLabel;
				}
				dc.Id = ent.Id;
				// UniqueIdentifier is copied unconditionally, and FenlalioPackageReceiptId below
				// is copied only when not null.
				dc.UniqueIdentifier = ent.UniqueIdentifier;
				if (ent.FenlalioPackageReceiptId != null)
				{
					dc.FenlalioPackageReceiptId = ent.FenlalioPackageReceiptId;
				}
			}
			return dc;
		}
	}
}
