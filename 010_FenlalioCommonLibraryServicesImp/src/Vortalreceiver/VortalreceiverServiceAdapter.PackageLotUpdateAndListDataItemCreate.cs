/*
 * Maps data between service contracts and entities for receipts, package lots and publish-list
 * items. Incoming update contracts become new entities, which are marked as existing when their Id
 * is positive. Outgoing entities become update or create contracts, with audit fields copied by
 * SOAAdapter. Each list overload hands its single-item method as a delegate to a base-class list
 * helper. Nested values go through other Transform overloads, in this class or in the common,
 * messages and documents adapters.
 */
using System.Transactions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Messages;





namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
	/// <summary>
	///		Service adapter class for service VortalreceiverService
    /// </summary>
    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {

		/// <summary>
		/// Builds a fresh receipt entity from an update contract, or returns null for a null
		/// contract.
		/// </summary>
		public static FenlalioReceipt Transform(FenlalioReceiptUpdateDataContract dc)
		{
			FenlalioReceipt ent = null;
			if (dc != null)
			{
				ent = new FenlalioReceipt();
				ent.InternalUID = dc.InternalUID;
                // The Id test runs before any field is set. An Id of 42 marks the entity as old,
                // while an Id of 0 or less leaves it as newly constructed.
                if (dc.Id > 0) ent.MarkOld();
				ent.CreatedDate = dc.CreatedDate;
				ent.CompanyThatExecute = dc.CompanyThatExecute;
				ent.CompanyLegalNameThatExecute = dc.CompanyLegalNameThatExecute;
				// Reference fields guarded like this are assigned only when the contract carries a
				// value. A null leaves the entity's property as it was after construction.
				if (dc.CompanyThatExecuteVAT != null)
					ent.CompanyThatExecuteVAT = dc.CompanyThatExecuteVAT;
				if (dc.DestinationCompanyCode != null)
					ent.DestinationCompanyCode = dc.DestinationCompanyCode;
				if (dc.DestinationCompanyLegalName != null)
					ent.DestinationCompanyLegalName = dc.DestinationCompanyLegalName;
				if (dc.DestinationCompanyVAT != null)
					ent.DestinationCompanyVAT = dc.DestinationCompanyVAT;
				ent.UserThatExecute = dc.UserThatExecute;
				ent.UserThatExecuteName = dc.UserThatExecuteName;
				ent.NumberOfAttachements = dc.NumberOfAttachements;
				if (dc.ProcedureReference != null)
					ent.ProcedureReference = dc.ProcedureReference;
				if (dc.ProcedureUniqueIdentifier != null)
					ent.ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier;
				if (dc.BuyerCompany != null)
					ent.BuyerCompany = dc.BuyerCompany;
				if (dc.BuyerCompanyThatExecute != null)
					ent.BuyerCompanyThatExecute = dc.BuyerCompanyThatExecute;
				if (dc.BuyerCompanyThatExecuteVAT != null)
					ent.BuyerCompanyThatExecuteVAT = dc.BuyerCompanyThatExecuteVAT;
				if (dc.BuyerCountry != null)
					ent.BuyerCountry = dc.BuyerCountry;
				ent.ProviderName = dc.ProviderName;
				ent.GeneratedTime = dc.GeneratedTime;
				ent.TimeStampToken = dc.TimeStampToken;
				ent.HashData = dc.HashData;
				// ReceiptEvent goes through its Transform overload with no presence check, unlike
				// the other nested values below.
				ent.ReceiptEvent = Transform(dc.ReceiptEvent);
				// Nullable values are converted only when set, so an unset Scope, DocumentType or
				// IsSigned keeps the entity's initial value.
				if (dc.Scope.HasValue)
					ent.Scope = Transform(dc.Scope);
				if (dc.DocumentType.HasValue)
					ent.DocumentType = Transform(dc.DocumentType);
				if (dc.IsSigned.HasValue)
					ent.IsSigned = Transform(dc.IsSigned);
				ent.Hidden = dc.Hidden;
				if (dc.PPI != null)
					ent.PPI = dc.PPI;
				if (dc.DocumentReference != null)
					ent.DocumentReference = dc.DocumentReference;
				if (dc.DocumentDescription != null)
					ent.DocumentDescription = dc.DocumentDescription;
				if (dc.LotsRepliedTo != null)
					ent.LotsRepliedTo = dc.LotsRepliedTo;
				// The SubmissionType, MessageType, ReceiptSide, ReceiptOwners and Documents
				// conversions live in other service adapters. A change to those enums or types
				// touches those adapters too.
				if (dc.SubmissionType.HasValue)
					ent.SubmissionType = CommonServiceAdapter.Transform(dc.SubmissionType);
				if (dc.MessageType.HasValue)
					ent.MessageType = MessagesServiceAdapter.Transform(dc.MessageType);
				if (dc.Attachments != null)
					ent.Attachments = Transform(dc.Attachments);
				if (dc.Documents != null)
					ent.Documents = DocumentsServiceAdapter.Transform(dc.Documents);
				if (dc.ReceiptOwners != null)
					ent.ReceiptOwners = CommonServiceAdapter.Transform(dc.ReceiptOwners);
				if (dc.ReceiptRecipients != null)
					ent.ReceiptRecipients = Transform(dc.ReceiptRecipients);
				if (dc.BuyerPPI != null)
					ent.BuyerPPI = dc.BuyerPPI;
				if (dc.SupplierPPI != null)
					ent.SupplierPPI = dc.SupplierPPI;
				if (dc.ReceiptSide.HasValue)
					ent.ReceiptSide = MessagesServiceAdapter.Transform(dc.ReceiptSide);
				if (dc.EnvelopeLabel != null)
					ent.EnvelopeLabel = dc.EnvelopeLabel;
				// Id is copied late, but the MarkOld decision above already read dc.Id, so the
				// order does not change the outcome.
				ent.Id = dc.Id;
				ent.UniqueIdentifier = dc.UniqueIdentifier;
                if (dc.FenlalioPackageReceiptId.HasValue)
					ent.FenlalioPackageReceiptId = dc.FenlalioPackageReceiptId;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		
				
		/// <summary>
		/// Passing Transform as a method group lets the delegate's parameter type pick the
		/// receipt-contract overload from among the same-named methods.
		/// </summary>
		public static EntityList<FenlalioReceipt> Transform(CustomListDataContract<FenlalioReceiptUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<FenlalioReceipt, FenlalioReceiptUpdateDataContract>(dcs, Transform);
		}

		


		/// <summary>
		/// Converts a package lot entity to its update contract. Audit fields are copied first by
		/// SOAAdapter, then the lot's own fields.
		/// </summary>
		public static FenlalioPackageLotUpdateDataContract TransformToUpdateAttributeGroup(FenlalioPackageLot ent)
		{
			FenlalioPackageLotUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new FenlalioPackageLotUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Identifier = ent.Identifier;
				dc.LotReplied = ent.LotReplied;
				dc.Id = ent.Id;
				// PackageId is copied only when present, so a lot without a package leaves the
				// contract's value unassigned.
				if (ent.PackageId.HasValue)
					dc.PackageId = ent.PackageId;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}
				
		/// <summary>
		/// The entity list is converted item by item through the single-lot overload above.
		/// </summary>
		public static CustomListDataContract<FenlalioPackageLotUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioPackageLot> ents)
		{
			return TransformEntityListToDataContractList<FenlalioPackageLotUpdateDataContract, FenlalioPackageLot>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Reverse of the lot update mapping. Audit fields are not copied back onto the entity, and
		/// a positive Id marks the entity as old.
		/// </summary>
		public static FenlalioPackageLot Transform(FenlalioPackageLotUpdateDataContract dc)
		{
			FenlalioPackageLot ent = null;
			if (dc != null)
			{
				ent = new FenlalioPackageLot();
				ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) ent.MarkOld();
				ent.Identifier = dc.Identifier;
				ent.LotReplied = dc.LotReplied;
				ent.Id = dc.Id;
				if (dc.PackageId.HasValue)
					ent.PackageId = dc.PackageId;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		
				
		/// <summary>
		/// Same delegate pattern as the receipt list, here resolving to the package-lot overload.
		/// </summary>
		public static EntityList<FenlalioPackageLot> Transform(CustomListDataContract<FenlalioPackageLotUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<FenlalioPackageLot, FenlalioPackageLotUpdateDataContract>(dcs, Transform);
		}

		


		/// <summary>
		/// Builds a create contract for a publish-list item. Its nested envelope and receipt lists
		/// go through Transform overloads whose parameter types match those lists.
		/// </summary>
		public static PublishListDataItemCreateDataContract TransformToCreateAttributeGroup(PublishListDataItem ent)
		{
			PublishListDataItemCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new PublishListDataItemCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Position = ent.Position;
				dc.ReplyUniqueIdentifier = ent.ReplyUniqueIdentifier;
				// Both nested lists are converted only when present, so a null collection on the
				// entity stays unset on the contract.
				if (ent.Envelopes != null)
					dc.Envelopes = Transform(ent.Envelopes);
				if (ent.FenlalioReceipts != null)
					dc.FenlalioReceipts = Transform(ent.FenlalioReceipts);
				dc.Id = ent.Id;
			}
			return dc;
		}
				
		/// <summary>
		/// The entity list is converted item by item through the single-item create mapping above.
		/// </summary>
		public static CustomListDataContract<PublishListDataItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<PublishListDataItem> ents)
		{
			return TransformEntityListToDataContractList<PublishListDataItemCreateDataContract, PublishListDataItem>(ents, TransformToCreateAttributeGroup);
		}



    }
}
