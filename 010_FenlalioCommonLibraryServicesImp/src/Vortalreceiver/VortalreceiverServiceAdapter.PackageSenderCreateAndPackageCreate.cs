/*
 * Static mappings between create data contracts and Vortalreceiver entities: publish list data
 * items and package senders are built from contracts, and senders and packages are turned back
 * into create contracts. Each single-item method returns null for null input, otherwise it builds
 * a new object and copies fields across. The list overloads pass the matching single-item method
 * to generic helpers on ServiceAdapterBase, so changes to one item's mapping also apply to lists.
 * Nested values go through other Transform overloads, CommonServiceAdapter and
 * MessagesServiceAdapter. The entity-to-contract direction also copies audit fields through
 * SOAAdapter.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.Xml.Serialization;

	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Validation;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Implementation.Common;
	using Fenlalio.CommonLibrary.Services.Implementation.Messages;

	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
	{
		#region PublishListDataItem

		#region Transform from Create

		/// <summary>
		/// Converts individual PublishListDataItemCreateDataContract into PublishListDataItem
		/// </summary>
		public static PublishListDataItem Transform(PublishListDataItemCreateDataContract dc)
		{
			// Starts as null so a null contract yields a null entity rather than an empty one.
			PublishListDataItem ret = null;
			if (dc != null)
			{
				ret = new PublishListDataItem();
				ret.InternalUID = dc.InternalUID;
				// A positive Id calls MarkOld on the new entity; an Id of 0 or below leaves the
				// entity as the constructor made it. For example, Id 12 marks it, while Id 0 does
				// not.
				if (dc.Id > 0)
				{
					ret.MarkOld();
				}
				ret.Position = dc.Position;
				ret.ReplyUniqueIdentifier = dc.ReplyUniqueIdentifier;
				// Nested collections are converted only when present; a null list leaves the
				// entity's property at whatever the constructor set instead of overwriting it.
				if (dc.Envelopes != null)
				{
					ret.Envelopes = VortalreceiverServiceAdapter.Transform(dc.Envelopes);
				}
				if (dc.FenlalioReceipts != null)
				{
					ret.FenlalioReceipts = VortalreceiverServiceAdapter.Transform(dc.FenlalioReceipts);
				}
				// Id is copied last, after MarkOld has already been decided from the contract's
				// Id.
				ret.Id = dc.Id;
			}

			return ret;
		}

		/// <summary>
		/// Converts a List of PublishListDataItemCreateDataContract into EntityList of PublishListDataItem
		/// </summary>
		public static EntityList<PublishListDataItem> Transform(CustomListDataContract<PublishListDataItemCreateDataContract> dcs)
		{
			// The Transform method group here resolves to the
			// PublishListDataItemCreateDataContract overload above, so each element is mapped by
			// it.
			return TransformDataContractListToEntityList<PublishListDataItem, PublishListDataItemCreateDataContract>(dcs, Transform);
		}

		#endregion

		#endregion

		#region FenlalioPackageSender

		#region Transform from Create

		/// <summary>
		/// Converts individual FenlalioPackageSenderCreateDataContract into FenlalioPackageSender
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender Transform(FenlalioPackageSenderCreateDataContract dc)
		{
			Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender ret = null;
			if (dc != null)
			{
				ret = new Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender();
				ret.InternalUID = dc.InternalUID;
				// Same rule as for list items: only an Id above zero triggers MarkOld.
				if (dc.Id > 0)
				{
					ret.MarkOld();
				}
				ret.PartyExternalId = dc.PartyExternalId;
				ret.PartyExternalIdType = dc.PartyExternalIdType;
				ret.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;
				// Optional strings are assigned only when non-null, so a missing value keeps the
				// entity's default rather than setting null; PartyExternalId, PartyCountry and
				// SenderUserCode are copied unconditionally.
				if(dc.PartyName != null)
				{
					ret.PartyName = dc.PartyName;
				}
				ret.PartyCountry = dc.PartyCountry;
				if(dc.ProcedureProfileId != null)
				{
					ret.ProcedureProfileId = dc.ProcedureProfileId;
				}
				ret.SenderUserCode = dc.SenderUserCode;
				if(dc.SenderCompanyCode != null)
				{
					ret.SenderCompanyCode = dc.SenderCompanyCode;
				}
				if(dc.SenderEmail != null)
				{
					ret.SenderEmail = dc.SenderEmail;
				}
				ret.Id = dc.Id;
				// FenlalioPackageFromId links the sender to its package. It is copied as is, with
				// no null check.
				ret.FenlalioPackageFromId = dc.FenlalioPackageFromId;
			}

			return ret;
		}

		/// <summary>
		/// Converts a List of FenlalioPackageSenderCreateDataContract into EntityList of FenlalioPackageSender
		/// </summary>
		public static EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender> Transform(CustomListDataContract<FenlalioPackageSenderCreateDataContract> dcs)
		{
			// Each contract in the list is mapped by the single-sender Transform above.
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender, FenlalioPackageSenderCreateDataContract>(dcs, Transform);
		}

		#endregion

		#region Transform to Create

		/// <summary>
		/// Converts individual FenlalioPackageSender into FenlalioPackageSenderCreateDataContract
		/// </summary>
		public static FenlalioPackageSenderCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender ent)
		{
			FenlalioPackageSenderCreateDataContract ret = null;
			if (ent != null)
			{
				// Field order mirrors the contract-to-entity Transform, so the two stay symmetric
				// when a field is added.
				ret = new FenlalioPackageSenderCreateDataContract();
				ret.InternalUID = ent.InternalUID;
				// Audit fields are taken from the entity by the shared SOAAdapter helper; the
				// create-to-entity direction above does not copy them back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
				ret.PartyExternalId = ent.PartyExternalId;
				ret.PartyExternalIdType = ent.PartyExternalIdType;
				ret.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
				if(ent.PartyName != null)
				{
					ret.PartyName = ent.PartyName;
				}
				ret.PartyCountry = ent.PartyCountry;
				if(ent.ProcedureProfileId != null)
				{
					ret.ProcedureProfileId = ent.ProcedureProfileId;
				}
				ret.SenderUserCode = ent.SenderUserCode;
				if(ent.SenderCompanyCode != null)
				{
					ret.SenderCompanyCode = ent.SenderCompanyCode;
				}
				if(ent.SenderEmail != null)
				{
					ret.SenderEmail = ent.SenderEmail;
				}
				// Unlike the reverse mapping, no MarkOld-style step exists here; Id is simply
				// copied.
				ret.Id = ent.Id;
				ret.FenlalioPackageFromId = ent.FenlalioPackageFromId;
			}

			return ret;
		}

		/// <summary>
		/// Converts a list of FenlalioPackageSender into FenlalioPackageSenderCreateDataContract
		/// </summary>
		public static CustomListDataContract<FenlalioPackageSenderCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender> ents)
		{
			// Each entity is mapped by the single-sender TransformToCreateAttributeGroup above.
			return TransformEntityListToDataContractList<FenlalioPackageSenderCreateDataContract, Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender>(ents, TransformToCreateAttributeGroup);
		}

		#endregion

		#endregion

		#region FenlalioPackage

		#region Transform to Create

		/// <summary>
		/// Converts individual FenlalioPackage into FenlalioPackageCreateDataContract
		/// </summary>
		public static FenlalioPackageCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage ent)
		{
			FenlalioPackageCreateDataContract ret = null;
			if (ent != null)
			{
				ret = new FenlalioPackageCreateDataContract();
				ret.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
				ret.PackageName = ent.PackageName;
				ret.PackageDescription = ent.PackageDescription;
				ret.PackageReference = ent.PackageReference;
				// PackagePurpose is passed to Transform without a null check, unlike PackageState
				// and ReplyType further down.
				ret.PackagePurpose = Transform(ent.PackagePurpose);
				// Nullable entity values are unwrapped with .Value only when present; for example,
				// a null PackageVersion leaves the contract's PackageVersion at its default.
				if(ent.PackageVersion != null)
				{
					ret.PackageVersion = ent.PackageVersion.Value;
				}
				if(ent.RequestReference != null)
				{
					ret.RequestReference = ent.RequestReference;
				}
				if(ent.DocumentReference != null)
				{
					ret.DocumentReference = ent.DocumentReference;
				}
				if(ent.DocumentDescription != null)
				{
					ret.DocumentDescription = ent.DocumentDescription;
				}
				// RequestReceipt is copied without a null check, as are the name, description and
				// reference fields above.
				ret.RequestReceipt = ent.RequestReceipt;
				if(ent.ArrivalOrderNumber != null)
				{
					ret.ArrivalOrderNumber = ent.ArrivalOrderNumber.Value;
				}
				// Enumeration-like values such as PackageState and ReplyType are converted through
				// Transform overloads, and only when set.
				if(ent.PackageState != null)
				{
					ret.PackageState = Transform(ent.PackageState);
				}
				if(ent.Observations != null)
				{
					ret.Observations = ent.Observations;
				}
				if(ent.CreatedReplyAnalysisCode != null)
				{
					ret.CreatedReplyAnalysisCode = ent.CreatedReplyAnalysisCode;
				}
				if(ent.RideUniqueIdentifier != null)
				{
					ret.RideUniqueIdentifier = ent.RideUniqueIdentifier;
				}
				if(ent.LatePackage != null)
				{
					ret.LatePackage = ent.LatePackage.Value;
				}
				if(ent.LotsRepliedTo != null)
				{
					ret.LotsRepliedTo = ent.LotsRepliedTo;
				}
				if(ent.ReplyType != null)
				{
					ret.ReplyType = Transform(ent.ReplyType);
				}
				if(ent.IsExternalProposal != null)
				{
					ret.IsExternalProposal = ent.IsExternalProposal.Value;
				}
				if(ent.IsCounterProposal != null)
				{
					ret.IsCounterProposal = ent.IsCounterProposal.Value;
				}
				if(ent.Notes != null)
				{
					ret.Notes = ent.Notes;
				}
				if (ent.SubmissionType != null)
				{
					// SubmissionType is mapped by CommonServiceAdapter rather than this adapter.
					ret.SubmissionType = CommonServiceAdapter.Transform(ent.SubmissionType);
				}
				// From and DeliverTo are transformed unconditionally, so a null sender or
				// recipient goes straight to those overloads.
				ret.From = Transform(ent.From);
				ret.DeliverTo = Transform(ent.DeliverTo);
				// Receipt is converted only when present; otherwise the contract keeps its
				// default.
				if(ent.Receipt != null)
				{
					ret.Receipt = Transform(ent.Receipt);
				}
				if(ent.BundleGuid != null)
				{
					ret.BundleGuid = ent.BundleGuid;
				}
				if(ent.BuyerPPI != null)
				{
					ret.BuyerPPI = ent.BuyerPPI;
				}
				if(ent.SupplierPPI != null)
				{
					ret.SupplierPPI = ent.SupplierPPI;
				}
				if(ent.ReceiptSide != null)
				{
					// ReceiptSide is mapped by MessagesServiceAdapter, the third adapter this file
					// depends on.
					ret.ReceiptSide = MessagesServiceAdapter.Transform(ent.ReceiptSide);
				}
				if(ent.SubmissionDateTime != null)
				{
					ret.SubmissionDateTime = ent.SubmissionDateTime;
				}
				if(ent.ProviderName != null)
				{
					ret.ProviderName = ent.ProviderName;
				}
				// Id is copied last, after all the optional fields.
				ret.Id = ent.Id;
			}

			return ret;
		}

		/// <summary>
		/// Converts a list of FenlalioPackage into FenlalioPackageCreateDataContract
		/// </summary>
		public static CustomListDataContract<FenlalioPackageCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> ents)
		{
			// Each package in the list is mapped by the single-package
			// TransformToCreateAttributeGroup above.
			return TransformEntityListToDataContractList<FenlalioPackageCreateDataContract, Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage>(ents, TransformToCreateAttributeGroup);
		}

		#endregion

		#endregion

	}
}
