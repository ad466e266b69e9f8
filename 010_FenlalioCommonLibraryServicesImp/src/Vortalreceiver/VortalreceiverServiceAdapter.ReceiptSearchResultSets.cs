/*
 * Converts receipt search results between business entities and wire data contracts, in both
 * directions, for four result kinds, plus a one-way list conversion for receipt-by-document
 * results. Each kind has a single-item conversion each way and a list conversion each way, all
 * static overloads named Transform, so the compiler picks one by argument type. Nested
 * document-type and event-type fields go through further Transform overloads. Contract lists
 * become entity lists through the shared TransformDataContractListToCustomList helper, while
 * entity lists are built here item by item with the paging flag carried over. The methods keep no
 * state and can be called in any order.
 */
#region Usings
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
#endregion Usings

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
	/// <summary>
	/// Defines a Service Adapter for conversions among various 
	/// business entities and data contracts.
	/// </summary>
	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
	{

				/// <summary>
				/// Builds the wire list for Fenlalio receipt-by-document results. Returns null, not
				/// an empty contract, when the input is null or has no items, so callers must treat
				/// a null result as "no results" rather than expect an empty Items collection.
				/// </summary>
				public static CustomListDataContract<FenlalioReceiptByDocumentSearchQueryResultSetDataContract> Transform (CustomList<FenlalioReceiptByDocumentSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<FenlalioReceiptByDocumentSearchQueryResultSetDataContract> customListDataContract = null;
			if (customResultSets != null && customResultSets.Count > 0) {
				customListDataContract = new CustomListDataContract<FenlalioReceiptByDocumentSearchQueryResultSetDataContract> ();
				customListDataContract.Items = new CustomList<FenlalioReceiptByDocumentSearchQueryResultSetDataContract> ();
				// The paging flag is copied from the source list rather than derived from the item
				// count, so a truncated page stays marked as truncated after conversion.
				customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (FenlalioReceiptByDocumentSearchQueryResultSet customResultSet in customResultSets) {
					// Items are converted and appended in enumeration order, one output per input,
					// through the single-result overload for
					// FenlalioReceiptByDocumentSearchQueryResultSet.
					customListDataContract.Items.Add (Transform (customResultSet));
				}
			}
			return customListDataContract;
		}

		#region SupplierReceiptSearchQueryResultSet
		/// <summary>
		/// Builds a new entity and copies seven fields from the contract; a null contract gives
		/// null. Entity properties not assigned below keep their defaults, so a new field on the
		/// entity must be added here to survive the trip from the wire.
		/// </summary>
		public static SupplierReceiptSearchQueryResultSet Transform(SupplierReceiptSearchQueryResultSetDataContract dc)
		{
			SupplierReceiptSearchQueryResultSet supplierreceiptsearchqueryresultset = null;
			if (dc != null)
			{
				supplierreceiptsearchqueryresultset = new SupplierReceiptSearchQueryResultSet();
				supplierreceiptsearchqueryresultset.UniqueIdentifier = dc.UniqueIdentifier;
				// DocumentType, like EventType below, is passed through the Transform overload
				// that matches its type, so the entity gets a converted value rather than the
				// contract-side object.
				supplierreceiptsearchqueryresultset.DocumentType = Transform(dc.DocumentType);
				supplierreceiptsearchqueryresultset.DocumentDescription = dc.DocumentDescription;
				// CreatedDate is copied unchanged, with no time zone or format conversion.
				supplierreceiptsearchqueryresultset.CreatedDate = dc.CreatedDate;
				supplierreceiptsearchqueryresultset.DocumentReference = dc.DocumentReference;
				supplierreceiptsearchqueryresultset.EventType = Transform(dc.EventType);
				supplierreceiptsearchqueryresultset.ReceiptId = dc.ReceiptId;
				
			}
			return supplierreceiptsearchqueryresultset;
		}

		/// <summary>
		/// The method group Transform is bound to the overload that fits the helper's converter for
		/// these type arguments, which is the single contract-to-entity conversion above, so each
		/// contract item goes through that field mapping.
		/// </summary>
		public static CustomList<SupplierReceiptSearchQueryResultSet> Transform(CustomListDataContract<SupplierReceiptSearchQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<SupplierReceiptSearchQueryResultSet, SupplierReceiptSearchQueryResultSetDataContract>(dcs, Transform);
		}


		/// <summary>
		/// Mirrors the field list of the contract-to-entity conversion above. A supplier result
		/// that goes to the wire and back keeps exactly these seven fields, and adding a field
		/// means editing both methods.
		/// </summary>
		public static SupplierReceiptSearchQueryResultSetDataContract Transform (SupplierReceiptSearchQueryResultSet customResultSet)
		{
			SupplierReceiptSearchQueryResultSetDataContract objectToReturn = null;
			if (customResultSet != null) {
				objectToReturn = new SupplierReceiptSearchQueryResultSetDataContract ();
				objectToReturn.UniqueIdentifier = customResultSet.UniqueIdentifier;
				objectToReturn.DocumentType = Transform(customResultSet.DocumentType);
				objectToReturn.DocumentDescription = customResultSet.DocumentDescription;
				objectToReturn.CreatedDate = customResultSet.CreatedDate;
				objectToReturn.DocumentReference = customResultSet.DocumentReference;
				objectToReturn.EventType = Transform(customResultSet.EventType);
				objectToReturn.ReceiptId = customResultSet.ReceiptId;
				
			}
			return objectToReturn;
		}

		/// <summary>
		/// Returns null, not an empty contract, for a null or empty list. A null entry is not
		/// skipped: for a list of three whose second entry is null, Items holds three entries with
		/// the second null, because the single conversion returns null for null.
		/// </summary>
		public static CustomListDataContract<SupplierReceiptSearchQueryResultSetDataContract> Transform (CustomList<SupplierReceiptSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<SupplierReceiptSearchQueryResultSetDataContract> customListDataContract = null;
			if (customResultSets != null && customResultSets.Count > 0) {
				customListDataContract = new CustomListDataContract<SupplierReceiptSearchQueryResultSetDataContract> ();
				customListDataContract.Items = new CustomList<SupplierReceiptSearchQueryResultSetDataContract> ();
				customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (SupplierReceiptSearchQueryResultSet customResultSet in customResultSets) {
					customListDataContract.Items.Add (Transform (customResultSet));
				}
			}
			return customListDataContract;
		}
		#endregion SupplierReceiptSearchQueryResultSet

		#region ReceiptIndexedSearchQueryResultSet
		/// <summary>
		/// Same shape and field set as the supplier conversion but with separate entity and
		/// contract types, so these overloads cannot be merged without changing the types
		/// themselves.
		/// </summary>
		public static ReceiptIndexedSearchQueryResultSet Transform(ReceiptIndexedSearchQueryResultSetDataContract dc)
		{
			ReceiptIndexedSearchQueryResultSet receiptindexedsearchqueryresultset = null;
			if (dc != null)
			{
				receiptindexedsearchqueryresultset = new ReceiptIndexedSearchQueryResultSet();
				receiptindexedsearchqueryresultset.UniqueIdentifier = dc.UniqueIdentifier;
				receiptindexedsearchqueryresultset.DocumentType = Transform(dc.DocumentType);
				receiptindexedsearchqueryresultset.DocumentDescription = dc.DocumentDescription;
				receiptindexedsearchqueryresultset.CreatedDate = dc.CreatedDate;
				receiptindexedsearchqueryresultset.DocumentReference = dc.DocumentReference;
				receiptindexedsearchqueryresultset.EventType = Transform(dc.EventType);
				receiptindexedsearchqueryresultset.ReceiptId = dc.ReceiptId;
				
			}
			return receiptindexedsearchqueryresultset;
		}

		/// <summary>
		/// Delegates to the shared list helper, with Transform bound to the indexed
		/// contract-to-entity overload just above.
		/// </summary>
		public static CustomList<ReceiptIndexedSearchQueryResultSet> Transform(CustomListDataContract<ReceiptIndexedSearchQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<ReceiptIndexedSearchQueryResultSet, ReceiptIndexedSearchQueryResultSetDataContract>(dcs, Transform);
		}


		/// <summary>
		/// Copies the same seven fields in the entity-to-contract direction, converting
		/// DocumentType and EventType through their own overloads.
		/// </summary>
		public static ReceiptIndexedSearchQueryResultSetDataContract Transform (ReceiptIndexedSearchQueryResultSet customResultSet)
		{
			ReceiptIndexedSearchQueryResultSetDataContract objectToReturn = null;
			if (customResultSet != null) {
				objectToReturn = new ReceiptIndexedSearchQueryResultSetDataContract ();
				objectToReturn.UniqueIdentifier = customResultSet.UniqueIdentifier;
				objectToReturn.DocumentType = Transform(customResultSet.DocumentType);
				objectToReturn.DocumentDescription = customResultSet.DocumentDescription;
				objectToReturn.CreatedDate = customResultSet.CreatedDate;
				objectToReturn.DocumentReference = customResultSet.DocumentReference;
				objectToReturn.EventType = Transform(customResultSet.EventType);
				objectToReturn.ReceiptId = customResultSet.ReceiptId;
				
			}
			return objectToReturn;
		}

		/// <summary>
		/// A null or empty input gives null, HasMoreEntities is carried over, and each item maps to
		/// one contract entry in the same order, with null items giving null entries.
		/// </summary>
		public static CustomListDataContract<ReceiptIndexedSearchQueryResultSetDataContract> Transform (CustomList<ReceiptIndexedSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<ReceiptIndexedSearchQueryResultSetDataContract> customListDataContract = null;
			if (customResultSets != null && customResultSets.Count > 0) {
				customListDataContract = new CustomListDataContract<ReceiptIndexedSearchQueryResultSetDataContract> ();
				customListDataContract.Items = new CustomList<ReceiptIndexedSearchQueryResultSetDataContract> ();
				customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (ReceiptIndexedSearchQueryResultSet customResultSet in customResultSets) {
					customListDataContract.Items.Add (Transform (customResultSet));
				}
			}
			return customListDataContract;
		}
		#endregion ReceiptIndexedSearchQueryResultSet

		#region FenlalioReceiptSearchQueryResultSet
		/// <summary>
		/// Fenlalio receipt search results carry only ProviderName, so this conversion and its
		/// reverse map that single field.
		/// </summary>
		public static FenlalioReceiptSearchQueryResultSet Transform(FenlalioReceiptSearchQueryResultSetDataContract dc)
		{
			// A null contract gives null; otherwise the new entity gets only ProviderName.
			FenlalioReceiptSearchQueryResultSet vortalreceiptsearchqueryresultset = null;
			if (dc != null)
			{
				vortalreceiptsearchqueryresultset = new FenlalioReceiptSearchQueryResultSet();
				vortalreceiptsearchqueryresultset.ProviderName = dc.ProviderName;
				
			}
			return vortalreceiptsearchqueryresultset;
		}

		/// <summary>
		/// Delegates to the shared list helper, with Transform bound to the ProviderName-only
		/// conversion above.
		/// </summary>
		public static CustomList<FenlalioReceiptSearchQueryResultSet> Transform(CustomListDataContract<FenlalioReceiptSearchQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<FenlalioReceiptSearchQueryResultSet, FenlalioReceiptSearchQueryResultSetDataContract>(dcs, Transform);
		}


		/// <summary>
		/// Reverse of the ProviderName mapping above; a round trip keeps ProviderName and nothing
		/// else.
		/// </summary>
		public static FenlalioReceiptSearchQueryResultSetDataContract Transform (FenlalioReceiptSearchQueryResultSet customResultSet)
		{
			FenlalioReceiptSearchQueryResultSetDataContract objectToReturn = null;
			if (customResultSet != null) {
				objectToReturn = new FenlalioReceiptSearchQueryResultSetDataContract ();
				objectToReturn.ProviderName = customResultSet.ProviderName;
				
			}
			return objectToReturn;
		}

		/// <summary>
		/// Follows the same list rules as the other kinds: null for a null or empty input, paging
		/// flag copied, and one output entry per input in order.
		/// </summary>
		public static CustomListDataContract<FenlalioReceiptSearchQueryResultSetDataContract> Transform (CustomList<FenlalioReceiptSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<FenlalioReceiptSearchQueryResultSetDataContract> customListDataContract = null;
			if (customResultSets != null && customResultSets.Count > 0) {
				customListDataContract = new CustomListDataContract<FenlalioReceiptSearchQueryResultSetDataContract> ();
				customListDataContract.Items = new CustomList<FenlalioReceiptSearchQueryResultSetDataContract> ();
				customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (FenlalioReceiptSearchQueryResultSet customResultSet in customResultSets) {
					customListDataContract.Items.Add (Transform (customResultSet));
				}
			}
			return customListDataContract;
		}
		#endregion FenlalioReceiptSearchQueryResultSet

		#region ReceiptSearchQueryResultSet

		/// <summary>
		/// Plain receipt search result, with the same seven fields as the supplier and indexed
		/// kinds; a null contract gives null.
		/// </summary>
		public static ReceiptSearchQueryResultSet Transform(ReceiptSearchQueryResultSetDataContract dc)
		{
			ReceiptSearchQueryResultSet customResultSet = null;
			if (dc != null)
			{
				customResultSet = new ReceiptSearchQueryResultSet();
				customResultSet.UniqueIdentifier = dc.UniqueIdentifier;
				// DocumentType and EventType are the only fields converted rather than assigned;
				// the other five are copied as they stand.
				customResultSet.DocumentType = Transform(dc.DocumentType);
				customResultSet.DocumentDescription = dc.DocumentDescription;
				customResultSet.CreatedDate = dc.CreatedDate;
				customResultSet.DocumentReference = dc.DocumentReference;
				customResultSet.EventType = Transform(dc.EventType);
				customResultSet.ReceiptId = dc.ReceiptId;
			}
			return customResultSet;
		}

		/// <summary>
		/// Contract list to entity list through the shared helper, using the plain receipt
		/// contract-to-entity overload above for each item.
		/// </summary>
		public static CustomList<ReceiptSearchQueryResultSet> Transform(CustomListDataContract<ReceiptSearchQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<ReceiptSearchQueryResultSet, ReceiptSearchQueryResultSetDataContract>(dcs, Transform);
		}


		/// <summary>
		/// Entity-to-contract counterpart of the conversion above, with the same seven fields, so
		/// the two directions stay symmetric.
		/// </summary>
		public static ReceiptSearchQueryResultSetDataContract Transform (ReceiptSearchQueryResultSet customResultSet)
		{
			ReceiptSearchQueryResultSetDataContract objectToReturn = null;
			if (customResultSet != null) {
				objectToReturn = new ReceiptSearchQueryResultSetDataContract();
				objectToReturn.UniqueIdentifier = customResultSet.UniqueIdentifier;
				objectToReturn.DocumentType = Transform(customResultSet.DocumentType);
				objectToReturn.DocumentDescription = customResultSet.DocumentDescription;
				objectToReturn.CreatedDate = customResultSet.CreatedDate;
				objectToReturn.DocumentReference = customResultSet.DocumentReference;
				objectToReturn.EventType = Transform(customResultSet.EventType);
				objectToReturn.ReceiptId = customResultSet.ReceiptId;
			}
			return objectToReturn;
		}

		/// <summary>
		/// Hand-built like the other entity list conversions: null for a null or empty list,
		/// HasMoreEntities preserved, items converted in order, and null items kept as null
		/// entries.
		/// </summary>
		public static CustomListDataContract<ReceiptSearchQueryResultSetDataContract> Transform (CustomList<ReceiptSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<ReceiptSearchQueryResultSetDataContract> customListDataContract = null;
			if (customResultSets != null && customResultSets.Count > 0) {
				customListDataContract = new CustomListDataContract<ReceiptSearchQueryResultSetDataContract> ();
				customListDataContract.Items = new CustomList<ReceiptSearchQueryResultSetDataContract> ();
				customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (ReceiptSearchQueryResultSet customResultSet in customResultSets) {
					customListDataContract.Items.Add (Transform (customResultSet));
				}
			}
			return customListDataContract;
		}

		#endregion ReceiptSearchQueryResultSet
	}
}
