/*
 * Converts between receipt entities and their service data contracts for the Vortalreceiver
 * adapter. Attachment create contracts become attachment entities, and receipt entities become
 * update data contracts, each offered both for single items and for lists. The list overloads hand
 * each element to the matching single-item conversion through the base class helpers. The receipt
 * conversion copies scalar fields directly and sends nested values and collections through the
 * Transform overloads of this and other adapters.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Events;
using Fenlalio.CommonLibrary.Services.Implementation.Messages;
using Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {

		/// <summary>
		/// Passes the single-item Transform overload for
		/// FenlalioReceiptAttachmentCreateDataContract to the base helper, which applies it to each
		/// contract in dcs to build the entity list.
		/// </summary>
		public static EntityList<FenlalioReceiptAttachment> Transform(CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<FenlalioReceiptAttachment, FenlalioReceiptAttachmentCreateDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Returns null when ent is null. Otherwise it fills a new update contract, so a missing
		/// entity never produces an empty contract.
		/// </summary>
		public static FenlalioReceiptUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceipt ent)
		{
			FenlalioReceiptUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new FenlalioReceiptUpdateDataContract();

				dc.InternalUID = ent.InternalUID;
				// Copies the audit fields through the shared SOA helper instead of setting each
				// one here.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.CreatedDate = ent.CreatedDate;
				dc.CompanyThatExecute = ent.CompanyThatExecute;
				dc.CompanyLegalNameThatExecute = ent.CompanyLegalNameThatExecute;
				// Each optional reference field is assigned only when the entity value is not
				// null. When it is null, the contract keeps the value it had after construction
				// and is not overwritten with null.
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
				// ReceiptEvent is converted without any null or HasValue check, unlike the
				// nullable values that follow.
				dc.ReceiptEvent = Transform(ent.ReceiptEvent);
				// Nullable values are converted only when HasValue is true. For example, a Scope
				// of null leaves dc.Scope untouched instead of calling Transform with no value.
				if (ent.Scope.HasValue)
				{
					dc.Scope = Transform(ent.Scope);
				}
				if (ent.DocumentType.HasValue)
				{
					dc.DocumentType = Transform(ent.DocumentType);
				}
				if (ent.IsSigned.HasValue)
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
				if (ent.SubmissionType.HasValue)
				{
					// SubmissionType, MessageType and ReceiptSide come from adapters in other
					// areas, so their contract types follow those adapters' mappings.
					dc.SubmissionType = CommonServiceAdapter.Transform(ent.SubmissionType);
				}
				if (ent.MessageType.HasValue)
				{
					dc.MessageType = MessagesServiceAdapter.Transform(ent.MessageType);
				}

				// Each child collection is converted by its owning adapter only when it is
				// present, so a null collection stays unset on the contract.
				if (ent.Attachments != null)
				{
					dc.Attachments = Transform(ent.Attachments);
				}
				if (ent.Documents != null)
				{
					dc.Documents = DocumentsServiceAdapter.Transform(ent.Documents);
				}
				if (ent.ReceiptOwners != null)
				{
					dc.ReceiptOwners = CommonServiceAdapter.Transform(ent.ReceiptOwners);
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
				if (ent.ReceiptSide.HasValue)
				{
					dc.ReceiptSide = MessagesServiceAdapter.Transform(ent.ReceiptSide);
				}
				if (ent.EnvelopeLabel != null)
				{
					dc.EnvelopeLabel = ent.EnvelopeLabel;
				}
				dc.Id = ent.Id;
				dc.UniqueIdentifier = ent.UniqueIdentifier;
                if (ent.FenlalioPackageReceiptId != null)
                {
                    dc.FenlalioPackageReceiptId = ent.FenlalioPackageReceiptId;
                }
				dc.VersionNumber = ent.VersionNumber;
            }
			return dc;
		}

		/// <summary>
		/// Runs each receipt in ents through the single-entity overload above, using the base class
		/// helper to build the contract list.
		/// </summary>
		public static CustomListDataContract<FenlalioReceiptUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceipt> ents)
		{
			return TransformEntityListToDataContractList<FenlalioReceiptUpdateDataContract, FenlalioReceipt>(ents, TransformToUpdateAttributeGroup);
		}
    }
}
