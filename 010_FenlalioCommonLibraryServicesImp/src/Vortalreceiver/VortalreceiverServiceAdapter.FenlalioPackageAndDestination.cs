/*
 * Converts package records between their entity form and their service data-contract form in both
 * directions, and converts package destinations from entity to contract only. Every single-item
 * overload returns null for null input; otherwise it builds a new object, copies plain values, and
 * hands enum and reference properties to other Transform overloads in this adapter,
 * CommonServiceAdapter or MessagesServiceAdapter. The list overloads pass the single-item
 * Transform as a delegate to base-class helpers, so a change to the single-item mapping flows into
 * the list mapping. Audit fields go through SOAAdapter only in the entity-to-contract direction.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    #region Adapters

    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {
		#region FenlalioPackage

       	/// <summary>
       	/// When an entity value is null, the guarded blocks skip the assignment, so the contract
       	/// keeps whatever value its constructor gave that property.
       	/// </summary>
       	public static FenlalioPackageDataContract Transform(FenlalioPackage ent)
		{
			FenlalioPackageDataContract dc = null;
			if (ent != null)
			{
				dc = new FenlalioPackageDataContract();
				// InternalUID is copied before everything else and with no null check.
				dc.InternalUID = ent.InternalUID;

				// Fill UserFields and SystemFields
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				// Fill string fields
				dc.PackageName = ent.PackageName; 
				dc.PackageDescription = ent.PackageDescription; 
				dc.PackageReference = ent.PackageReference; 
				// Unlike the guarded enum fields further down, PackagePurpose is passed to its
				// converter even when it is null.
				dc.PackagePurpose = VortalreceiverServiceAdapter.Transform(ent.PackagePurpose);

				// Fill nullable int fields
				if (ent.PackageVersion != null)
				{
					dc.PackageVersion = ent.PackageVersion;
				}

				// Fill string fields
				if (ent.RequestReference != null)
				{
					dc.RequestReference = ent.RequestReference;
				}
				if (ent.DocumentReference != null)
				{
					dc.DocumentReference = ent.DocumentReference;
				}
				if (ent.DocumentDescription != null)
				{
					dc.DocumentDescription = ent.DocumentDescription;
				}
				// RequestReceipt is the one string-section field copied without a null guard,
				// apart from the three package fields above.
				dc.RequestReceipt = ent.RequestReceipt;

				// Fill nullable long fields
				if (ent.ArrivalOrderNumber.HasValue)
				{
					dc.ArrivalOrderNumber = ent.ArrivalOrderNumber;
				}

				// fill enum fields

				if (ent.PackageState != null)
				{
					// The overload used here is picked by the static type of PackageState;
					// ReplyType and the reference properties below are dispatched the same way.
					dc.PackageState = VortalreceiverServiceAdapter.Transform(ent.PackageState);
				}

				// Fill string fields
				if (ent.Observations != null)
				{
					dc.Observations = ent.Observations;
				}
				if (ent.CreatedReplyAnalysisCode != null)
				{
					dc.CreatedReplyAnalysisCode = ent.CreatedReplyAnalysisCode;
				}
				if (ent.RideUniqueIdentifier != null)
				{
					dc.RideUniqueIdentifier = ent.RideUniqueIdentifier;
				}

				// Fill nullable bool fields
				if (ent.LatePackage != null)
				{
					dc.LatePackage = ent.LatePackage;
				}
				if (ent.LotsRepliedTo != null)
				{
					dc.LotsRepliedTo = ent.LotsRepliedTo;
				}

				// fill enum fields

				if (ent.ReplyType != null)
				{
					dc.ReplyType = VortalreceiverServiceAdapter.Transform(ent.ReplyType);
				}

				// Fill nullable bool fields
				if (ent.IsExternalProposal != null)
				{
					dc.IsExternalProposal = ent.IsExternalProposal;
				}

				// Fill nullable bool fields
				if (ent.IsCounterProposal != null)
				{
					dc.IsCounterProposal = ent.IsCounterProposal;
				}

				// Fill string fields
				if (ent.Notes != null)
				{
					dc.Notes = ent.Notes;
				}

				// fill enum fields

				if (ent.SubmissionType != null)
				{
					// SubmissionType and ReceiptSide use converters from other adapters, so
					// changes to those enum mappings belong there.
					dc.SubmissionType = CommonServiceAdapter.Transform(ent.SubmissionType);
				}

				// Fill reference properties
				dc.From = VortalreceiverServiceAdapter.Transform(ent.From);
				dc.DeliverTo = VortalreceiverServiceAdapter.Transform(ent.DeliverTo);
				if (ent.Receipt != null)
				{
					dc.Receipt = VortalreceiverServiceAdapter.Transform(ent.Receipt);
				}

				// Fill string fields
				if (ent.BundleGuid != null)
				{
					dc.BundleGuid = ent.BundleGuid;
				}
				if (ent.BuyerPPI != null)
				{
					dc.BuyerPPI = ent.BuyerPPI;
				}
				if (ent.SupplierPPI != null)
				{
					dc.SupplierPPI = ent.SupplierPPI;
				}

				// fill enum fields

				if (ent.ReceiptSide != null)
				{
					dc.ReceiptSide = MessagesServiceAdapter.Transform(ent.ReceiptSide);
				}

				// Fill nullable DateTime fields
				if (ent.SubmissionDateTime.HasValue)
				{
					dc.SubmissionDateTime = ent.SubmissionDateTime;
				}

				// Fill string fields
				if (ent.ProviderName != null)
				{
					dc.ProviderName = ent.ProviderName;
				}
				// Id is copied last. VersionNumber is not set here, unlike the reverse mapping.
				dc.Id = ent.Id;
			}
			return dc;
		}

		/// <summary>
		/// The method group Transform resolves to the entity-to-contract overload through the
		/// helper's delegate type, so each element goes through the method above.
		/// </summary>
		public static CustomListDataContract<FenlalioPackageDataContract> Transform(CustomList<FenlalioPackage> ents)
        {
            return TransformEntityListToDataContractList(ents, Transform);
		}

       	/// <summary>
       	/// Mirrors the entity-to-contract mapping field for field, with the same guards, and adds
       	/// persistence state and VersionNumber.
       	/// </summary>
       	public static FenlalioPackage Transform(FenlalioPackageDataContract dc)
		{
			FenlalioPackage ent = null;
			if (dc != null)
			{
				ent = new FenlalioPackage();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as already existing. For example, Id 42 triggers
				// MarkOld, while Id 0 or any negative value skips it and leaves the state that the
				// constructor set.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}

				// Fill string fields
				ent.PackageName = dc.PackageName; 
				ent.PackageDescription = dc.PackageDescription; 
				ent.PackageReference = dc.PackageReference; 
				// The contract's PackagePurpose is converted unguarded, the same as in the forward
				// direction.
				ent.PackagePurpose = VortalreceiverServiceAdapter.Transform(dc.PackagePurpose);

				// Fill nullable int fields
				if (dc.PackageVersion != null)
				{
					ent.PackageVersion = dc.PackageVersion;
				}

				// Fill string fields
				if (dc.RequestReference != null)
				{
					ent.RequestReference = dc.RequestReference;
				}
				if (dc.DocumentReference != null)
				{
					ent.DocumentReference = dc.DocumentReference;
				}
				if (dc.DocumentDescription != null)
				{
					ent.DocumentDescription = dc.DocumentDescription;
				}
				ent.RequestReceipt = dc.RequestReceipt;

				// Fill nullable long fields
				if (dc.ArrivalOrderNumber.HasValue)
				{
					ent.ArrivalOrderNumber = dc.ArrivalOrderNumber;
				}

				// fill enum fields

				if (dc.PackageState != null)
				{
					ent.PackageState = VortalreceiverServiceAdapter.Transform(dc.PackageState);
				}

				// Fill string fields
				if (dc.Observations != null)
				{
					ent.Observations = dc.Observations;
				}
				if (dc.CreatedReplyAnalysisCode != null)
				{
					ent.CreatedReplyAnalysisCode = dc.CreatedReplyAnalysisCode;
				}
				if (dc.RideUniqueIdentifier != null)
				{
					ent.RideUniqueIdentifier = dc.RideUniqueIdentifier;
				}

				// Fill nullable bool fields
				if (dc.LatePackage != null)
				{
					ent.LatePackage = dc.LatePackage;
				}
				if (dc.LotsRepliedTo != null)
				{
					ent.LotsRepliedTo = dc.LotsRepliedTo;
				}

				// fill enum fields

				if (dc.ReplyType != null)
				{
					ent.ReplyType = VortalreceiverServiceAdapter.Transform(dc.ReplyType);
				}

				// Fill nullable bool fields
				if (dc.IsExternalProposal != null)
				{
					ent.IsExternalProposal = dc.IsExternalProposal;
				}

				// Fill nullable bool fields
				if (dc.IsCounterProposal != null)
				{
					ent.IsCounterProposal = dc.IsCounterProposal;
				}

				// Fill string fields
				if (dc.Notes != null)
				{
					ent.Notes = dc.Notes;
				}

				// fill enum fields

				if (dc.SubmissionType != null)
				{
					ent.SubmissionType = CommonServiceAdapter.Transform(dc.SubmissionType);
				}

				// Fill reference properties
				ent.From = VortalreceiverServiceAdapter.Transform(dc.From);
				// DeliverTo is converted unguarded, like From; only Receipt is skipped when null.
				ent.DeliverTo = VortalreceiverServiceAdapter.Transform(dc.DeliverTo);
				if (dc.Receipt != null)
				{
					ent.Receipt = VortalreceiverServiceAdapter.Transform(dc.Receipt);
				}

				// Fill string fields
				if (dc.BundleGuid != null)
				{
					ent.BundleGuid = dc.BundleGuid;
				}
				if (dc.BuyerPPI != null)
				{
					ent.BuyerPPI = dc.BuyerPPI;
				}
				if (dc.SupplierPPI != null)
				{
					ent.SupplierPPI = dc.SupplierPPI;
				}

				// fill enum fields

				if (dc.ReceiptSide != null)
				{
					// ReceiptSide goes back through MessagesServiceAdapter, the same adapter the
					// forward mapping uses.
					ent.ReceiptSide = MessagesServiceAdapter.Transform(dc.ReceiptSide);
				}

				// Fill nullable DateTime fields
				if (dc.SubmissionDateTime.HasValue)
				{
					ent.SubmissionDateTime = dc.SubmissionDateTime;
				}

				// Fill string fields
				if (dc.ProviderName != null)
				{
					ent.ProviderName = dc.ProviderName;
				}
				// Id and VersionNumber are copied after MarkOld has already looked at dc.Id.
				// VersionNumber comes from the contract, which the forward mapping never fills
				// explicitly.
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// The helper receives the contract-to-entity overload, chosen by its delegate type, and
		/// returns an EntityList rather than a CustomList.
		/// </summary>
		public static EntityList<FenlalioPackage> Transform(CustomListDataContract<FenlalioPackageDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}


		#endregion

		#region FenlalioPackageDestination

		/// <summary>
		/// Maps a destination to its contract in one direction only; no reverse or list overload is
		/// defined for destinations.
		/// </summary>
		public static FenlalioPackageDestinationDataContract Transform(FenlalioPackageDestination ent)
		{
			FenlalioPackageDestinationDataContract dc = null;
			if (ent != null)
			{
				dc = new FenlalioPackageDestinationDataContract();
				dc.InternalUID = ent.InternalUID;

				// Fill UserFields and SystemFields
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				// Fill string fields
				dc.PartyName = ent.PartyName; 
				dc.PartyUniqueIdentifier = ent.PartyUniqueIdentifier; 
				dc.ProcedureProfileId = ent.ProcedureProfileId; 
				dc.ProcedureDocumentId = ent.ProcedureDocumentId;
				// ProcedureMarket and ProcedurePortal are assigned only when non-null, so
				// otherwise the contract keeps its initial value.
				if (ent.ProcedureMarket != null)
				{
					dc.ProcedureMarket = ent.ProcedureMarket;
				}
				if (ent.ProcedurePortal != null)
				{
					dc.ProcedurePortal = ent.ProcedurePortal;
				}
				dc.Id = ent.Id;

				// The owning package is carried as the plain FenlalioPackageDeliverToId value
				// rather than as a nested converted package.
				dc.FenlalioPackageDeliverToId = ent.FenlalioPackageDeliverToId;
			}
			return dc;
		}

		#endregion

    }
    #endregion
}
