/*
 * Maps between receiver-service entities and their data contracts, and turns incoming search and
 * receipt request messages into business transaction inputs. For package lots, publish list data
 * and receipt recipients, the single-item overloads copy fields one by one, and the list overloads
 * pass those overloads to the base-class list helpers. Contract-to-entity methods build a new
 * entity and call MarkOld when the contract carries a positive Id. Each request-message Transform
 * returns null for a null message; otherwise it creates an input object and hands it to the
 * matching Fill. Fill reads the message without a null check, so it should be reached through
 * Transform or given a non-null message.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts;
	
	// begin Imports
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	using Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions;
	using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
	// end Imports

	public partial class VortalreceiverServiceAdapter: ServiceAdapterBase
	{
		#region FenlalioPackageLot
		/// <internalHint>
		/// Transforms a list of entities to a attribute group 'Create.
		/// </internalHint>
		public static CustomListDataContract<FenlalioPackageLotCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioPackageLot> ents)
		{
			#region Preconditions
			#endregion
			// The method group is resolved by the delegate type the base helper expects, so this
			// picks the overload that takes one FenlalioPackageLot. That keeps list and
			// single-item mapping identical.
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);

		}
		/// <param name="dc">Data contract to transform to entity.</param>
		public static FenlalioPackageLot Transform(FenlalioPackageLotCreateDataContract dc)
		{
			// Stays null when the contract is null, so a null contract maps to a null entity
			// rather than an empty one.
			FenlalioPackageLot e = null;
			#region Internal Implementation
	
			if (dc != null)
			{
				e = new FenlalioPackageLot();
				e.InternalUID = dc.InternalUID;

				// The test reads dc.Id, not e.Id, so it does not depend on e.Id being assigned
				// below. With an Id of 15, MarkOld is called; with 0 or a negative Id the entity
				// is left as constructed.
				if (dc.Id > 0) e.MarkOld();
				
				e.Identifier = dc.Identifier;
				
				e.LotReplied = dc.LotReplied;
				
				e.Id = dc.Id;
				
				// PackageId is copied only when present, so a contract without it leaves the new
				// entity's default in place.
				if (dc.PackageId.HasValue)
					e.PackageId = dc.PackageId;
				
			
			}
			#endregion
			return e;
		}
		/// <internalHint>
		/// Transforms a list of data contracts to a list of entities of type FenlalioPackageLot 
		/// </internalHint>
		public static EntityList<FenlalioPackageLot> Transform(CustomListDataContract<FenlalioPackageLotCreateDataContract> dcs)
		{
			#region Preconditions
			#endregion
			return TransformDataContractListToEntityList(dcs, Transform);
		}
		#endregion

		#region PublishListData
		/// <param name="ent">Entity to transform to data contract.</param>
		public static PublishListDataUpdateDataContract TransformToUpdateAttributeGroup(PublishListData ent)
		{
			// Null in gives null out, matching the contract-to-entity direction.
			PublishListDataUpdateDataContract dc = null;
			#region Internal Implementation
			if (ent != null)
			{
				dc = new PublishListDataUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied by the shared SOAAdapter helper rather than field by
				// field here.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				// The item collection is converted by the Transform overload for its type only
				// when it exists, so a null collection stays unset on the contract.
				if (ent.PublishListDataItems != null)
					dc.PublishListDataItems = Transform(ent.PublishListDataItems);
				
				dc.Id = ent.Id;
				
				// VersionNumber is copied in both directions, so an entity sent out and read back
				// keeps the same value.
				dc.VersionNumber = ent.VersionNumber;
				
			}
			#endregion
			return dc;
		}
		/// <internalHint>
		/// Transforms a list of entities to a attribute group 'Update.
		/// </internalHint>
		public static CustomListDataContract<PublishListDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PublishListData> ents)
		{
			#region Preconditions
			#endregion
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);

		}
		/// <param name="dc">Data contract to transform to entity.</param>
		public static PublishListData Transform(PublishListDataUpdateDataContract dc)
		{
			PublishListData e = null;
			#region Internal Implementation
	
			if (dc != null)
			{
				e = new PublishListData();
				e.InternalUID = dc.InternalUID;

				// Same rule as for package lots: a positive Id leads to MarkOld, and an Id of zero
				// does not.
				if (dc.Id > 0) e.MarkOld();
				
				// Items are converted back only when the contract carries them, so a null list
				// leaves the entity's default.
				if (dc.PublishListDataItems != null)
					e.PublishListDataItems = Transform(dc.PublishListDataItems);
				
				e.Id = dc.Id;
				
				e.VersionNumber = dc.VersionNumber;
				
			
			}
			#endregion
			return e;
		}
		/// <internalHint>
		/// Transforms a list of data contracts to a list of entities of type PublishListData 
		/// </internalHint>
		public static EntityList<PublishListData> Transform(CustomListDataContract<PublishListDataUpdateDataContract> dcs)
		{
			#region Preconditions
			#endregion
			// The method group resolves to the single-contract overload above, so each list
			// element goes through the same null and MarkOld rules.
			return TransformDataContractListToEntityList(dcs, Transform);
		}
		#endregion

		#region FenlalioReceiptRecipient
		/// <param name="ent">Entity to transform to data contract.</param>
		public static FenlalioReceiptRecipientUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiptRecipient ent)
		{
			FenlalioReceiptRecipientUpdateDataContract dc = null;
			#region Internal Implementation
			if (ent != null)
			{
				dc = new FenlalioReceiptRecipientUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				// CompanyName is copied even when null, unlike CompanyCode and CompanyVAT below,
				// which are only written when present.
				dc.CompanyName = ent.CompanyName;
				
				if (ent.CompanyCode != null)
					dc.CompanyCode = ent.CompanyCode;
				
				if (ent.CompanyVAT != null)
					dc.CompanyVAT = ent.CompanyVAT;
				
				dc.Id = ent.Id;
				
				// The nullable parent id is copied only when it has a value, so an absent id does
				// not overwrite the contract default.
				if (ent.FenlalioReceiptReceiptRecipientsId.HasValue)
					dc.FenlalioReceiptReceiptRecipientsId = ent.FenlalioReceiptReceiptRecipientsId;
				
				dc.VersionNumber = ent.VersionNumber;
				
			}
			#endregion
			return dc;
		}
		/// <internalHint>
		/// Transforms a list of entities to a attribute group 'Update.
		/// </internalHint>
		public static CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiptRecipient> ents)
		{
			#region Preconditions
			#endregion
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);

		}
		/// <param name="dc">Data contract to transform to entity.</param>
		public static FenlalioReceiptRecipient Transform(FenlalioReceiptRecipientUpdateDataContract dc)
		{
			FenlalioReceiptRecipient e = null;
			#region Internal Implementation
	
			if (dc != null)
			{
				e = new FenlalioReceiptRecipient();
				e.InternalUID = dc.InternalUID;

				// Same positive-Id rule as the other contract-to-entity methods.
				if (dc.Id > 0) e.MarkOld();
				
				e.CompanyName = dc.CompanyName;
				
				if (dc.CompanyCode != null)
					e.CompanyCode = dc.CompanyCode;
				
				if (dc.CompanyVAT != null)
					e.CompanyVAT = dc.CompanyVAT;
				
				e.Id = dc.Id;
				
				// Mirrors the entity-to-contract direction, so a missing parent id leaves the
				// entity's own default.
				if (dc.FenlalioReceiptReceiptRecipientsId.HasValue)
					e.FenlalioReceiptReceiptRecipientsId = dc.FenlalioReceiptReceiptRecipientsId;
				
				e.VersionNumber = dc.VersionNumber;
				
			
			}
			#endregion
			return e;
		}
		/// <internalHint>
		/// Transforms a list of data contracts to a list of entities of type FenlalioReceiptRecipient 
		/// </internalHint>
		public static EntityList<FenlalioReceiptRecipient> Transform(CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract> dcs)
		{
			#region Preconditions
			#endregion
			return TransformDataContractListToEntityList(dcs, Transform);
		}
		#endregion

		#region FenlalioReceiptByDocumentSearchRequestMessage
		/// <summary>
		/// Search-by-document request: null message gives null input; otherwise Fill copies the
		/// three document fields.
		/// </summary>
		public static FenlalioReceiptByDocumentSearchBusinessTransactionInput Transform(FenlalioReceiptByDocumentSearchRequestMessage dc)
		{
			FenlalioReceiptByDocumentSearchBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new FenlalioReceiptByDocumentSearchBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Neither argument is checked for null, so a null message or input throws here instead of
		/// returning null.
		/// </summary>
		public static void Fill(FenlalioReceiptByDocumentSearchBusinessTransactionInput btInput, FenlalioReceiptByDocumentSearchRequestMessage dc)
		{
			btInput.DocumentDescription = dc.DocumentDescription;
			
			btInput.DocumentReference = dc.DocumentReference;
			
			// HashData is copied as-is with no conversion, along with the description and
			// reference.
			btInput.HashData = dc.HashData;
			
		}
		#endregion

		#region FenlalioPackageSearchRequestMessage
		public static FenlalioPackageSearchBusinessTransactionInput Transform(FenlalioPackageSearchRequestMessage dc)
		{
			FenlalioPackageSearchBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new FenlalioPackageSearchBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(FenlalioPackageSearchBusinessTransactionInput btInput, FenlalioPackageSearchRequestMessage dc)
		{
			// QueryParameters is always passed through the Transform overload for its type, with
			// no presence check, unlike the optional fields in the receipt search Fill.
			btInput.QueryParameters = Transform(dc.QueryParameters);
			
		}
		#endregion

		#region ReceiptIndexedSearchRequestMessage
		public static ReceiptIndexedSearchBusinessTransactionInput Transform(ReceiptIndexedSearchRequestMessage dc)
		{
			ReceiptIndexedSearchBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new ReceiptIndexedSearchBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(ReceiptIndexedSearchBusinessTransactionInput btInput, ReceiptIndexedSearchRequestMessage dc)
		{
			// Same single-field pattern as the package search: only QueryParameters moves into the
			// input.
			btInput.QueryParameters = Transform(dc.QueryParameters);
			
		}
		#endregion

		#region SupplierReceiptSearchRequestMessage
		public static SupplierReceiptSearchBusinessTransactionInput Transform(SupplierReceiptSearchRequestMessage dc)
		{
			SupplierReceiptSearchBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new SupplierReceiptSearchBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(SupplierReceiptSearchBusinessTransactionInput btInput, SupplierReceiptSearchRequestMessage dc)
		{
			// Supplier receipt search carries only QueryParameters, converted the same way.
			btInput.QueryParameters = Transform(dc.QueryParameters);
			
		}
		#endregion

		#region ReceiptSearchRequestMessage
		public static ReceiptSearchBusinessTransactionInput Transform(ReceiptSearchRequestMessage dc)
		{
			ReceiptSearchBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new ReceiptSearchBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(ReceiptSearchBusinessTransactionInput btInput, ReceiptSearchRequestMessage dc)
		{
			// The general receipt search also carries only its converted QueryParameters.
			btInput.QueryParameters = Transform(dc.QueryParameters);
			
		}
		#endregion

		#region FenlalioReceiptSearchRequestMessage
		public static FenlalioReceiptSearchBusinessTransactionInput Transform(FenlalioReceiptSearchRequestMessage dc)
		{
			FenlalioReceiptSearchBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new FenlalioReceiptSearchBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(FenlalioReceiptSearchBusinessTransactionInput btInput, FenlalioReceiptSearchRequestMessage dc)
		{
			// Each optional field is written only when the message supplies it, so a missing value
			// keeps whatever the newly created input already holds.
			if (dc.TSProvider != null)
				btInput.TSProvider = dc.TSProvider;
			
			// A message with StartIdx set and EndIdx null writes only StartIdx to the input.
			if (dc.StartIdx.HasValue)
				btInput.StartIdx = dc.StartIdx;
			
			if (dc.EndIdx.HasValue)
				btInput.EndIdx = dc.EndIdx;
			
			// OrderParam is converted by another Transform overload and only when it has a value,
			// so the input's order setting stays at its default otherwise.
			if (dc.OrderParam.HasValue)
				btInput.OrderParam = Transform(dc.OrderParam);
			
		}
		#endregion

		#region BuyerReceiptSearchRequestMessage
		public static BuyerReceiptSearchBusinessTransactionInput Transform(BuyerReceiptSearchRequestMessage dc)
		{
			BuyerReceiptSearchBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new BuyerReceiptSearchBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(BuyerReceiptSearchBusinessTransactionInput btInput, BuyerReceiptSearchRequestMessage dc)
		{
			// Buyer receipt search follows the same pattern, copying only the converted
			// QueryParameters.
			btInput.QueryParameters = Transform(dc.QueryParameters);
			
		}
		#endregion

		#region CUDFenlalioReceiptRequestMessage
		/// <summary>
		/// Same shape as the search transforms: a null message gives a null input, and Fill is
		/// called only with a non-null message.
		/// </summary>
		public static CUDFenlalioReceiptBusinessTransactionInput Transform(CUDFenlalioReceiptRequestMessage dc)
		{
			CUDFenlalioReceiptBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new CUDFenlalioReceiptBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}
		#endregion

	}
}
