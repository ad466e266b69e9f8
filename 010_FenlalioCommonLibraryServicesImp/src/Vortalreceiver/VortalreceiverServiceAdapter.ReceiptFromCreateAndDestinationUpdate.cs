using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Messages;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Security;
using Fenlalio.CommonLibrary.Entities.Security;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver 
{
	#region Class(es)
	
	/// <summary>
	/// Transformations for VortalreceiverServiceAdapter entities and data contracts
	/// </summary>
	/// <remarks>
	/// Modifications to this file will be lost after next generation.
	/// </remarks>
	public partial class VortalreceiverServiceAdapter:ServiceAdapterBase
	{

		/// <summary>
		/// Transforms a FenlalioReceiptCreateDataContract into a FenlalioReceipt
		/// </summary>
		/// <param name="dc">FenlalioReceiptCreateDataContract</param>
		/// <returns>FenlalioReceipt</returns>
		/// <remarks>
		/// Modifications to this file will be lost after next generation.
		/// </remarks>
		public static FenlalioReceipt Transform(FenlalioReceiptCreateDataContract dc)
		{
			FenlalioReceipt ent = null;
			if (dc != null)
			{
				ent = new FenlalioReceipt();
				ent.InternalUID = dc.InternalUID;
				// A positive Id means the record already exists, so the entity is flagged as old
				// and is persisted as an update; zero or negative leaves it new and it is
				// inserted.
				if (dc.Id > 0) 
				{
					ent.MarkOld();
				}
				ent.CreatedDate = dc.CreatedDate;
				ent.CompanyThatExecute = dc.CompanyThatExecute;
				ent.CompanyLegalNameThatExecute = dc.CompanyLegalNameThatExecute;
				// Optional reference fields are copied only when present, so a null in the
				// contract keeps the entity's default instead of overwriting it with null.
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
				// ReceiptEvent is passed on without a HasValue check, unlike Scope, DocumentType
				// and IsSigned below, so its overload must accept an empty value.
				ent.ReceiptEvent = VortalreceiverServiceAdapter.Transform(dc. ReceiptEvent);
				// Nullable enum-like fields are converted only when they carry a value; otherwise
				// the entity keeps its own default.
				if (dc.Scope.HasValue)
				{
					ent.Scope = VortalreceiverServiceAdapter.Transform(dc.Scope);
				}
				if (dc.DocumentType.HasValue)
				{
					ent.DocumentType = VortalreceiverServiceAdapter.Transform(dc.DocumentType);
				}
				if (dc.IsSigned.HasValue)
				{
					ent.IsSigned = VortalreceiverServiceAdapter.Transform(dc.IsSigned);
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
				// LotsRepliedTo is copied as a single value rather than run through a list
				// transform, so the entity holds what the contract holds.
				if(dc.LotsRepliedTo != null)
				{
					ent.LotsRepliedTo = dc.LotsRepliedTo;
				}
				if (dc.SubmissionType.HasValue)
				{
					// SubmissionType, MessageType and ReceiptSide are converted by the adapters of
					// their own modules, so their value sets are owned there.
					ent.SubmissionType = CommonServiceAdapter.Transform( dc.SubmissionType);
				}
				if (dc.MessageType.HasValue)
				{
					ent.MessageType = MessagesServiceAdapter.Transform( dc.MessageType);
				}
				// Child collections are converted only when sent; a null list leaves the entity's
				// collection untouched, while an empty list is still transformed.
				if (dc.Attachments != null)
				{
					ent.Attachments = VortalreceiverServiceAdapter.Transform(dc.Attachments);
				}
				if (dc.Documents != null)
				{
					ent.Documents = DocumentsServiceAdapter.Transform( dc.Documents);
				}
				if (dc.ReceiptOwners != null)
				{
					ent.ReceiptOwners = CommonServiceAdapter.Transform( dc.ReceiptOwners);
				}
				if (dc.ReceiptRecipients != null)
				{
					ent.ReceiptRecipients = VortalreceiverServiceAdapter.Transform(dc.ReceiptRecipients);
				}
				if(dc.BuyerPPI != null)
				{
					ent.BuyerPPI = dc.BuyerPPI;
				}
				if(dc.SupplierPPI != null)
				{
					ent.SupplierPPI = dc.SupplierPPI;
				}
				if (dc.ReceiptSide.HasValue)
				{
					ent.ReceiptSide = MessagesServiceAdapter.Transform( dc.ReceiptSide);
				}
				if(dc.EnvelopeLabel != null)
				{
					ent.EnvelopeLabel = dc.EnvelopeLabel;
				}
				// Id is assigned after MarkOld, which was decided from the contract's Id, so
				// moving this line does not change the new or old state.
				ent.Id = dc.Id;
				ent.UniqueIdentifier = dc.UniqueIdentifier;
				if (dc.FenlalioPackageReceiptId.HasValue)
				{
					ent.FenlalioPackageReceiptId = dc.FenlalioPackageReceiptId;
				}
			}
			return ent;
		}

		/// <summary>
		/// Transforms a list of FenlalioReceiptCreateDataContract's into a list of FenlalioReceipt's
		/// </summary>
		/// <param name="dcs">List of FenlalioReceiptCreateDataContract's</param>
		/// <returns>EntityList of FenlalioReceipt's</returns>
		/// <remarks>
		/// Modifications to this file will be lost after next generation.
		/// </remarks>
		public static EntityList<FenlalioReceipt> Transform(CustomListDataContract<FenlalioReceiptCreateDataContract> dcs)
		{
			// Each element goes through the single-item Transform above, so a null element yields
			// a null entry rather than an exception.
			return ServiceAdapterBase.TransformDataContractListToEntityList<FenlalioReceipt, FenlalioReceiptCreateDataContract>(dcs, new Func<FenlalioReceiptCreateDataContract, FenlalioReceipt>(VortalreceiverServiceAdapter.Transform));
		}
		
		/// <summary>
		/// Transforms a FenlalioPackageDestination to FenlalioPackageDestinationUpdateDataContract
		/// </summary>
		/// <param name="ent">FenlalioPackageDestination</param>
		/// <returns>FenlalioPackageDestinationUpdateDataContract</returns>
		/// <remarks>
		/// Modifications to this file will be lost after next generation.
		/// </remarks>
		public static FenlalioPackageDestinationUpdateDataContract TransformToUpdateAttributeGroup(FenlalioPackageDestination ent)
		{
			FenlalioPackageDestinationUpdateDataContract ret = null;
			if (ent != null)
			{
				ret = new FenlalioPackageDestinationUpdateDataContract();
				ret.InternalUID = ent.InternalUID;
				// Audit fields are copied through the shared SOA helper rather than one by one, so
				// every contract carries them the same way.
				SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
				ret.PartyName = ent.PartyName;
				ret.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
				ret.ProcedureProfileId = ent.ProcedureProfileId;
				ret.ProcedureDocumentId = ent.ProcedureDocumentId;
				if(ent.ProcedureMarket != null)
				{
					ret.ProcedureMarket = ent.ProcedureMarket;
				}
				if(ent.ProcedurePortal != null)
				{
					ret.ProcedurePortal = ent.ProcedurePortal;
				}
				ret.Id = ent.Id;
				ret.FenlalioPackageDeliverToId = ent.FenlalioPackageDeliverToId;
				// VersionNumber travels with the update contract and must come back unchanged for
				// the matching update to be applied to the same version.
				ret.VersionNumber = ent.VersionNumber;
			}
			return ret;
		}

		/// <summary>
		/// Transforms a CustomList of FenlalioPackageDestination into a list of FenlalioPackageDestinationUpdateDataContract
		/// </summary>
		/// <param name="ents">CustomList of ent to transform</param>
		/// <returns>List of FenlalioPackageDestinationUpdateDataContract </returns>
		/// <remarks>
		/// Modifications to this file will be lost after next generation.
		/// </remarks>
		public static CustomListDataContract<FenlalioPackageDestinationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioPackageDestination> ents)
		{
			// Each element goes through the single-item TransformToUpdateAttributeGroup above.
			return ServiceAdapterBase.TransformEntityListToDataContractList<FenlalioPackageDestinationUpdateDataContract, FenlalioPackageDestination>(ents, new Func<FenlalioPackageDestination, FenlalioPackageDestinationUpdateDataContract>(VortalreceiverServiceAdapter.TransformToUpdateAttributeGroup));
		}

		/// <summary>
		/// Transforms a FenlalioPackageDestinationUpdateDataContract into a FenlalioPackageDestination
		/// </summary>
		/// <param name="dc">FenlalioPackageDestinationUpdateDataContract</param>
		/// <returns>FenlalioPackageDestination</returns>
		/// <remarks>
		/// Modifications to this file will be lost after next generation.
		/// </remarks>
		public static FenlalioPackageDestination Transform(FenlalioPackageDestinationUpdateDataContract dc)
		{
			FenlalioPackageDestination ent = null;
			if (dc != null)
			{
				ent = new FenlalioPackageDestination();
				ent.InternalUID = dc.InternalUID;
				// As for receipts, a positive Id marks the destination as existing so it is saved
				// as an update.
				if (dc.Id > 0) 
				{
					ent.MarkOld();
				}
				ent.PartyName = dc.PartyName;
				ent.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;
				ent.ProcedureProfileId = dc.ProcedureProfileId;
				ent.ProcedureDocumentId = dc.ProcedureDocumentId;
				if(dc.ProcedureMarket != null)
				{
					ent.ProcedureMarket = dc.ProcedureMarket;
				}
				if(dc.ProcedurePortal != null)
				{
					ent.ProcedurePortal = dc.ProcedurePortal;
				}
				ent.Id = dc.Id;
				ent.FenlalioPackageDeliverToId = dc.FenlalioPackageDeliverToId;
				// VersionNumber is restored from the contract so the update is checked against the
				// version the caller read.
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// Transforms a list of FenlalioPackageDestinationUpdateDataContract's into a list of FenlalioPackageDestination's
		/// </summary>
		/// <param name="dcs">List of FenlalioPackageDestinationUpdateDataContract's</param>
		/// <returns>EntityList of FenlalioPackageDestination's</returns>
		/// <remarks>
		/// Modifications to this file will be lost after next generation.
		/// </remarks>
		public static EntityList<FenlalioPackageDestination> Transform(CustomListDataContract<FenlalioPackageDestinationUpdateDataContract> dcs)
		{
			// Each element goes through the single-item Transform above.
			return ServiceAdapterBase.TransformDataContractListToEntityList<FenlalioPackageDestination, FenlalioPackageDestinationUpdateDataContract>(dcs, new Func<FenlalioPackageDestinationUpdateDataContract, FenlalioPackageDestination>(VortalreceiverServiceAdapter.Transform));
		}
		
		/// <summary>
		/// Transforms a FenlalioPackageLot to FenlalioPackageLotCreateDataContract
		/// </summary>
		/// <param name="ent">FenlalioPackageLot</param>
		/// <returns>FenlalioPackageLotCreateDataContract</returns>
		/// <remarks>
		/// Modifications to this file will be lost after next generation.
		/// </remarks>
		public static FenlalioPackageLotCreateDataContract TransformToCreateAttributeGroup(FenlalioPackageLot ent)
		{
			FenlalioPackageLotCreateDataContract ret = null;
			if (ent != null)
			{
				ret = new FenlalioPackageLotCreateDataContract();
				ret.InternalUID = ent.InternalUID;
				// Audit fields are copied through the shared SOA helper, in the same way as for
				// destinations.
				SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
				ret.Identifier = ent.Identifier;
				ret.LotReplied = ent.LotReplied;
				ret.Id = ent.Id;
				// PackageId is copied only when set, leaving the contract's default when the lot
				// has no package yet.
				if(ent.PackageId != null)
				{
					ret.PackageId = ent.PackageId;
				}
			}
			return ret;
		}
	}
	#endregion class
}
