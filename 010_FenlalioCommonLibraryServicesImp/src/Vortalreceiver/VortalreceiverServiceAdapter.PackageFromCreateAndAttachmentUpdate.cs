/*
 * Converts package-create data contracts into FenlalioPackage entities, and converts receipt
 * attachments in both directions between entity and update data contract. Each single-item method
 * returns null for null input; otherwise it builds a new object, copies scalar fields, and hands
 * nested values to other Transform overloads, some in the common, messages and documents adapters.
 * Both contract-to-entity methods call MarkOld only when the incoming Id is greater than zero. The
 * list overloads pass the matching single-item method to a base-class helper that applies it to
 * the elements.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
	{
		#region Transform FenlalioPackage

		/// <summary>
		/// Builds a FenlalioPackage from a create contract, returning null when the contract is
		/// null.
		/// </summary>
		public static FenlalioPackage Transform(FenlalioPackageCreateDataContract dc)
		{
			FenlalioPackage result = null;

			if (dc != null)
			{
				result = new FenlalioPackage();
				result.InternalUID = dc.InternalUID;

				// The MarkOld decision reads dc.Id before result.Id is assigned at the end. For
				// example, Id 17 marks the entity old, while Id 0 leaves it as constructed.
				if (dc.Id > 0)
				{
					result.MarkOld();
				}

				result.PackageName = dc.PackageName;
				result.PackageDescription = dc.PackageDescription;
				result.PackageReference = dc.PackageReference;
				// PackagePurpose, From and DeliverTo are passed on without a null check, unlike
				// most other fields. What they yield for null therefore depends on those
				// overloads.
				result.PackagePurpose = Transform(dc.PackagePurpose);

				// Each null guard skips the assignment, so a null contract value leaves the entity
				// property at whatever the new entity already holds, instead of overwriting it
				// with null.
				if (dc.PackageVersion != null)
				{
					result.PackageVersion = dc.PackageVersion;
				}

				if (dc.RequestReference != null)
				{
					result.RequestReference = dc.RequestReference;
				}

				if (dc.DocumentReference != null)
				{
					result.DocumentReference = dc.DocumentReference;
				}

				if (dc.DocumentDescription != null)
				{
					result.DocumentDescription = dc.DocumentDescription;
				}

				// RequestReceipt is copied without a guard, so its value always reaches the
				// entity, even when it is null or default.
				result.RequestReceipt = dc.RequestReceipt;

				if (dc.ArrivalOrderNumber != null)
				{
					result.ArrivalOrderNumber = dc.ArrivalOrderNumber;
				}

				if (dc.PackageState != null)
				{
					result.PackageState = Transform(dc.PackageState);
				}

				if (dc.Observations != null)
				{
					result.Observations = dc.Observations;
				}

				if (dc.CreatedReplyAnalysisCode != null)
				{
					result.CreatedReplyAnalysisCode = dc.CreatedReplyAnalysisCode;
				}

				if (dc.RideUniqueIdentifier != null)
				{
					result.RideUniqueIdentifier = dc.RideUniqueIdentifier;
				}

				if (dc.LatePackage != null)
				{
					result.LatePackage = dc.LatePackage;
				}

				if (dc.LotsRepliedTo != null)
				{
					result.LotsRepliedTo = dc.LotsRepliedTo;
				}

				if (dc.ReplyType != null)
				{
					result.ReplyType = Transform(dc.ReplyType);
				}

				if (dc.IsExternalProposal != null)
				{
					result.IsExternalProposal = dc.IsExternalProposal;
				}

				if (dc.IsCounterProposal != null)
				{
					result.IsCounterProposal = dc.IsCounterProposal;
				}

				if (dc.Notes != null)
				{
					result.Notes = dc.Notes;
				}

				if (dc.SubmissionType != null)
				{
					result.SubmissionType = CommonServiceAdapter.Transform(dc.SubmissionType);
				}

				result.From = Transform(dc.From);
				result.DeliverTo = Transform(dc.DeliverTo);

				if (dc.Receipt != null)
				{
					result.Receipt = Transform(dc.Receipt);
				}

				if (dc.BundleGuid != null)
				{
					result.BundleGuid = dc.BundleGuid;
				}

				if (dc.BuyerPPI != null)
				{
					result.BuyerPPI = dc.BuyerPPI;
				}

				if (dc.SupplierPPI != null)
				{
					result.SupplierPPI = dc.SupplierPPI;
				}

				if (dc.ReceiptSide != null)
				{
					// ReceiptSide is converted by the messages adapter, not by an overload in this
					// class.
					result.ReceiptSide = Fenlalio.CommonLibrary.Services.Implementation.Messages.MessagesServiceAdapter.Transform(dc.ReceiptSide);
				}

				if (dc.SubmissionDateTime != null)
				{
					result.SubmissionDateTime = dc.SubmissionDateTime;
				}

				if (dc.ProviderName != null)
				{
					result.ProviderName = dc.ProviderName;
				}

				// Id is copied whether or not it was positive, so a zero Id still lands on the
				// entity.
				result.Id = dc.Id;

			}
			return result;
		}
		
		/// <summary>
		/// Converts a contract list by applying the single-package Transform through the base-class
		/// helper.
		/// </summary>
		public static EntityList<FenlalioPackage> Transform(CustomListDataContract<FenlalioPackageCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<FenlalioPackage, FenlalioPackageCreateDataContract>(dcs, Transform);
		}
		#endregion
		#region Transform FenlalioReceiptAttachment

		/// <summary>
		/// Converts an attachment entity into its update contract, returning null for a null
		/// entity.
		/// </summary>
		public static FenlalioReceiptAttachmentUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiptAttachment ent)
		{
			FenlalioReceiptAttachmentUpdateDataContract result = null;

			if (ent != null)
			{
				result = new FenlalioReceiptAttachmentUpdateDataContract();
				result.InternalUID = ent.InternalUID;
				// Audit fields are copied by the shared SOA adapter right after InternalUID,
				// before the attachment-specific fields are set.
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);

				if (ent.AttachmentType != null)
				{
					result.AttachmentType = Transform(ent.AttachmentType);
				}

				if (ent.ItemUniqueIdentifier != null)
				{
					result.ItemUniqueIdentifier = ent.ItemUniqueIdentifier;
				}

				if (ent.ItemReference != null)
				{
					result.ItemReference = ent.ItemReference;
				}

				if (ent.Name != null)
				{
					result.Name = ent.Name;
				}

				if (ent.Description != null)
				{
					result.Description = ent.Description;
				}

				if (ent.VAT != null)
				{
					result.VAT = ent.VAT;
				}

				if (ent.ItemId != null)
				{
					result.ItemId = ent.ItemId;
				}

				if (ent.ItemDate != null)
				{
					result.ItemDate = ent.ItemDate;
				}

				// The two flags are copied without a guard, so their values always carry over.
				result.IsSigned = ent.IsSigned;
				result.IsEncrypted = ent.IsEncrypted;

				if (ent.SubmissionType != null)
				{
					result.SubmissionType = CommonServiceAdapter.Transform(ent.SubmissionType);
				}

				if (ent.Signatures != null)
				{
					// Signatures are converted by the documents adapter; a null collection is
					// skipped and left unset.
					result.Signatures = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Signatures);
				}

				result.Id = ent.Id;

				if (ent.FenlalioReceiptAttachmentsId != null)
				{
					result.FenlalioReceiptAttachmentsId = ent.FenlalioReceiptAttachmentsId;
				}

				// VersionNumber is copied without a guard, so the contract carries the entity's
				// value unchanged.
				result.VersionNumber = ent.VersionNumber;

			}
			return result;
		}
		
		/// <summary>
		/// Applies the single-attachment TransformToUpdateAttributeGroup to every entity through
		/// the base-class helper.
		/// </summary>
		public static CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiptAttachment> ents)
		{
			return TransformEntityListToDataContractList<FenlalioReceiptAttachmentUpdateDataContract, FenlalioReceiptAttachment>(ents, TransformToUpdateAttributeGroup);
		}
		
		/// <summary>
		/// Reverses TransformToUpdateAttributeGroup, rebuilding an attachment entity from its
		/// update contract. Audit fields are not copied back here.
		/// </summary>
		public static FenlalioReceiptAttachment Transform(FenlalioReceiptAttachmentUpdateDataContract dc)
		{
			FenlalioReceiptAttachment result = null;

			if (dc != null)
			{
				result = new FenlalioReceiptAttachment();
				result.InternalUID = dc.InternalUID;

				// As with packages, only a positive Id triggers MarkOld. The Id itself is assigned
				// later, whatever its value.
				if (dc.Id > 0)
				{
					result.MarkOld();
				}

				if (dc.AttachmentType != null)
				{
					result.AttachmentType = Transform(dc.AttachmentType);
				}

				if (dc.ItemUniqueIdentifier != null)
				{
					result.ItemUniqueIdentifier = dc.ItemUniqueIdentifier;
				}

				if (dc.ItemReference != null)
				{
					result.ItemReference = dc.ItemReference;
				}

				if (dc.Name != null)
				{
					result.Name = dc.Name;
				}

				if (dc.Description != null)
				{
					result.Description = dc.Description;
				}

				if (dc.VAT != null)
				{
					result.VAT = dc.VAT;
				}

				if (dc.ItemId != null)
				{
					result.ItemId = dc.ItemId;
				}

				if (dc.ItemDate != null)
				{
					result.ItemDate = dc.ItemDate;
				}

				result.IsSigned = dc.IsSigned;
				result.IsEncrypted = dc.IsEncrypted;

				if (dc.SubmissionType != null)
				{
					result.SubmissionType = CommonServiceAdapter.Transform(dc.SubmissionType);
				}

				if (dc.Signatures != null)
				{
					result.Signatures = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Signatures);
				}

				result.Id = dc.Id;

				if (dc.FenlalioReceiptAttachmentsId != null)
				{
					result.FenlalioReceiptAttachmentsId = dc.FenlalioReceiptAttachmentsId;
				}

				// VersionNumber is copied back without a guard, matching the entity-to-contract
				// direction.
				result.VersionNumber = dc.VersionNumber;

			}
			return result;
		}
		
		/// <summary>
		/// Converts a list of update contracts into an entity list, using the single-attachment
		/// Transform for each element.
		/// </summary>
		public static EntityList<FenlalioReceiptAttachment> Transform(CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<FenlalioReceiptAttachment, FenlalioReceiptAttachmentUpdateDataContract>(dcs, Transform);
		}
		#endregion
	}
}
