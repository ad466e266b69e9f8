/*
 * Converts buyer receipt search results, simple package search results, supplier receipt search
 * parameters and indexed receipt search parameters between service data contracts and library
 * entities, in both directions. Each single-object conversion returns null for null input and
 * otherwise builds a new object field by field, passing enum-like fields to other Transform
 * overloads, one of which lives in MessagesServiceAdapter. Incoming lists go through the base
 * class helper TransformDataContractListToCustomList with the single-item conversion as its
 * converter, while outgoing lists are built in this class. Every method is an overload named
 * Transform, so the static type of the argument decides which conversion runs.
 */
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
	{
		public static BuyerReceiptSearchQueryResultSet Transform(BuyerReceiptSearchQueryResultSetDataContract dc)
		{
			BuyerReceiptSearchQueryResultSet result = null;
			if(dc != null)
			{
				result = new BuyerReceiptSearchQueryResultSet();
				result.UniqueIdentifier = dc.UniqueIdentifier;
				// DocumentType and EventType are converted without a HasValue check, unlike the
				// optional fields in the parameter conversions further down, so whatever value the
				// source holds goes through the matching overload.
				result.DocumentType = Transform(dc.DocumentType);
				result.DocumentDescription = dc.DocumentDescription;
				result.CreatedDate = dc.CreatedDate;
				result.DocumentReference = dc.DocumentReference;
				result.EventType = Transform(dc.EventType);
				result.ReceiptId = dc.ReceiptId;
			}
			return result;
		}
		
		public static CustomList<BuyerReceiptSearchQueryResultSet> Transform(CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> dcs)
		{
			// The method group Transform binds to the overload taking a single
			// BuyerReceiptSearchQueryResultSetDataContract, because that is the item type the
			// helper's converter expects.
			return TransformDataContractListToCustomList<BuyerReceiptSearchQueryResultSet, BuyerReceiptSearchQueryResultSetDataContract>(dcs, Transform);
		}
		
		
		public static BuyerReceiptSearchQueryResultSetDataContract Transform(BuyerReceiptSearchQueryResultSet customResultSet)
		{
			BuyerReceiptSearchQueryResultSetDataContract dto = null;
			if(customResultSet != null)
			{
				dto = new BuyerReceiptSearchQueryResultSetDataContract();
				dto.UniqueIdentifier = customResultSet.UniqueIdentifier;
				dto.DocumentType = Transform(customResultSet.DocumentType);
				dto.DocumentDescription = customResultSet.DocumentDescription;
				dto.CreatedDate = customResultSet.CreatedDate;
				dto.DocumentReference = customResultSet.DocumentReference;
				dto.EventType = Transform(customResultSet.EventType);
				dto.ReceiptId = customResultSet.ReceiptId;
			}
			return dto;
		}
		
		public static CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> Transform(CustomList<BuyerReceiptSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> dtos = null;
			// Null input and an empty list both give null, not an empty data contract; for
			// example, a list with Count 0 and HasMoreEntities true returns null, so that flag is
			// not passed on, and callers must test for null rather than read Items.
			if(customResultSets != null && customResultSets.Count > 0)
			{
				dtos = new CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract>();
				dtos.Items = new CustomList<BuyerReceiptSearchQueryResultSetDataContract>();
				// Copying HasMoreEntities keeps the paging signal, so the receiver can tell that
				// more rows exist beyond this page.
				dtos.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach(BuyerReceiptSearchQueryResultSet customResultSet in customResultSets)
				{
					// Items keep their source order, and a null element stays a null item because
					// the single-item conversion returns null for it.
					dtos.Items.Add(Transform(customResultSet));
				}
			}
			return dtos;
		}
		public static FenlalioPackageSimpleSearchQueryResultSet Transform(FenlalioPackageSimpleSearchQueryResultSetDataContract dc)
		{
			FenlalioPackageSimpleSearchQueryResultSet result = null;
			if(dc != null)
			{
				result = new FenlalioPackageSimpleSearchQueryResultSet();
				result.ProposalReference = dc.ProposalReference;
				result.SupplierVatNumber = dc.SupplierVatNumber;
				result.ProposalName = dc.ProposalName;
				// PackageState is converted only when set; otherwise the new result keeps whatever
				// value its constructor leaves in that property.
				if(dc.PackageState.HasValue)
				{
					result.PackageState = Transform(dc.PackageState);
				}
			}
			return result;
		}
		
		public static CustomList<FenlalioPackageSimpleSearchQueryResultSet> Transform(CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract> dcs)
		{
			// As with the buyer receipt list, the method group binds to the single-contract
			// overload through the helper's converter type.
			return TransformDataContractListToCustomList<FenlalioPackageSimpleSearchQueryResultSet, FenlalioPackageSimpleSearchQueryResultSetDataContract>(dcs, Transform);
		}
		
		
		public static FenlalioPackageSimpleSearchQueryResultSetDataContract Transform(FenlalioPackageSimpleSearchQueryResultSet customResultSet)
		{
			FenlalioPackageSimpleSearchQueryResultSetDataContract dto = null;
			if(customResultSet != null)
			{
				dto = new FenlalioPackageSimpleSearchQueryResultSetDataContract();
				dto.ProposalReference = customResultSet.ProposalReference;
				dto.SupplierVatNumber = customResultSet.SupplierVatNumber;
				dto.ProposalName = customResultSet.ProposalName;
				// This guard mirrors the inbound conversion, so an unset PackageState stays unset
				// on the data contract.
				if(customResultSet.PackageState.HasValue)
				{
					dto.PackageState = Transform(customResultSet.PackageState);
				}
			}
			return dto;
		}
		
		public static CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract> Transform(CustomList<FenlalioPackageSimpleSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract> dtos = null;
			// Same rule as the buyer receipt list: null or empty input returns null and drops
			// HasMoreEntities.
			if(customResultSets != null && customResultSets.Count > 0)
			{
				dtos = new CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract>();
				dtos.Items = new CustomList<FenlalioPackageSimpleSearchQueryResultSetDataContract>();
				dtos.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach(FenlalioPackageSimpleSearchQueryResultSet customResultSet in customResultSets)
				{
					dtos.Items.Add(Transform(customResultSet));
				}
			}
			return dtos;
		}
		/// <summary>
		/// Only Code and PPI are carried. This type has no list conversion from entities back to
		/// data contracts in this class.
		/// </summary>
		public static SupplierReceiptSearchQueryParameters Transform(SupplierReceiptSearchQueryParametersDataContract dc)
		{
			SupplierReceiptSearchQueryParameters result = null;
			if(dc != null)
			{
				result = new SupplierReceiptSearchQueryParameters();
				result.Code = dc.Code;
				result.PPI = dc.PPI;
			}
			return result;
		}
		
		public static CustomList<SupplierReceiptSearchQueryParameters> Transform(CustomListDataContract<SupplierReceiptSearchQueryParametersDataContract> dcs)
		{
			return TransformDataContractListToCustomList<SupplierReceiptSearchQueryParameters, SupplierReceiptSearchQueryParametersDataContract>(dcs, Transform);
		}
		
		
		public static SupplierReceiptSearchQueryParametersDataContract Transform(SupplierReceiptSearchQueryParameters queryParams)
		{
			SupplierReceiptSearchQueryParametersDataContract dto = null;
			if(queryParams != null)
			{
				dto = new SupplierReceiptSearchQueryParametersDataContract();
				dto.Code = queryParams.Code;
				dto.PPI = queryParams.PPI;
			}
			return dto;
		}
		/// <summary>
		/// Code is copied unconditionally. Every other field is copied only when it is non-null or
		/// HasValue, so an absent value leaves the new object's property as its constructor left it
		/// instead of overwriting it.
		/// </summary>
		public static ReceiptIndexedSearchQueryParameters Transform(ReceiptIndexedSearchQueryParametersDataContract dc)
		{
			ReceiptIndexedSearchQueryParameters result = null;
			if(dc != null)
			{
				result = new ReceiptIndexedSearchQueryParameters();
				result.Code = dc.Code;
				if(dc.UniqueIdentifier != null)
				{
					result.UniqueIdentifier = dc.UniqueIdentifier;
				}
				if(dc.DocumentType.HasValue)
				{
					result.DocumentType = Transform(dc.DocumentType);
				}
				if(dc.PPI != null)
				{
					result.PPI = dc.PPI;
				}
				if(dc.ReceiptSide.HasValue)
				{
					// ReceiptSide is mapped by the Messages adapter's overload, so changes to that
					// mapping belong there and also affect the outbound conversion below.
					result.ReceiptSide = Fenlalio.CommonLibrary.Services.Implementation.Messages.MessagesServiceAdapter.Transform(dc.ReceiptSide);
				}
				if(dc.DocumentReference != null)
				{
					result.DocumentReference = dc.DocumentReference;
				}
				if(dc.DocumentDescription != null)
				{
					result.DocumentDescription = dc.DocumentDescription;
				}
				if(dc.EventType.HasValue)
				{
					result.EventType = Transform(dc.EventType);
				}
				if(dc.DateFrom.HasValue)
				{
					result.DateFrom = dc.DateFrom;
				}
				if(dc.DateTo.HasValue)
				{
					result.DateTo = dc.DateTo;
				}
				if(dc.ProcedureUniqueIdentifier != null)
				{
					result.ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier;
				}
				// StartIdx and EndIdx pass through unchanged with no range or order check;
				// StartIdx 10 with EndIdx 5 arrives exactly as sent.
				if(dc.StartIdx.HasValue)
				{
					result.StartIdx = dc.StartIdx;
				}
				if(dc.EndIdx.HasValue)
				{
					result.EndIdx = dc.EndIdx;
				}
				if(dc.OrderParam.HasValue)
				{
					// OrderParam goes through its own Transform overload, which picks the ordering
					// value on the other side.
					result.OrderParam = Transform(dc.OrderParam);
				}
				if(dc.AllWords2Search != null)
				{
					result.AllWords2Search = dc.AllWords2Search;
				}
			}
			return result;
		}
		
		public static CustomList<ReceiptIndexedSearchQueryParameters> Transform(CustomListDataContract<ReceiptIndexedSearchQueryParametersDataContract> dcs)
		{
			// The helper receives the single-contract overload above, so each list item follows
			// the same guarded field-by-field copy.
			return TransformDataContractListToCustomList<ReceiptIndexedSearchQueryParameters, ReceiptIndexedSearchQueryParametersDataContract>(dcs, Transform);
		}
		
		
		/// <summary>
		/// Mirrors the inbound conversion field for field. When a field is added to the parameters,
		/// both methods need the same guarded copy, or values will be lost on one leg of the round
		/// trip.
		/// </summary>
		public static ReceiptIndexedSearchQueryParametersDataContract Transform(ReceiptIndexedSearchQueryParameters queryParams)
		{
			ReceiptIndexedSearchQueryParametersDataContract dto = null;
			if(queryParams != null)
			{
				dto = new ReceiptIndexedSearchQueryParametersDataContract();
				dto.Code = queryParams.Code;
				if(queryParams.UniqueIdentifier != null)
				{
					dto.UniqueIdentifier = queryParams.UniqueIdentifier;
				}
				if(queryParams.DocumentType.HasValue)
				{
					dto.DocumentType = Transform(queryParams.DocumentType);
				}
				if(queryParams.PPI != null)
				{
					dto.PPI = queryParams.PPI;
				}
				if(queryParams.ReceiptSide.HasValue)
				{
					// The same Messages adapter overload maps ReceiptSide in this direction,
					// taking the entity's value.
					dto.ReceiptSide = Fenlalio.CommonLibrary.Services.Implementation.Messages.MessagesServiceAdapter.Transform(queryParams.ReceiptSide);
				}
				if(queryParams.DocumentReference != null)
				{
					dto.DocumentReference = queryParams.DocumentReference;
				}
				if(queryParams.DocumentDescription != null)
				{
					dto.DocumentDescription = queryParams.DocumentDescription;
				}
				if(queryParams.EventType.HasValue)
				{
					dto.EventType = Transform(queryParams.EventType);
				}
				if(queryParams.DateFrom.HasValue)
				{
					dto.DateFrom = queryParams.DateFrom;
				}
				if(queryParams.DateTo.HasValue)
				{
					dto.DateTo = queryParams.DateTo;
				}
				if(queryParams.ProcedureUniqueIdentifier != null)
				{
					dto.ProcedureUniqueIdentifier = queryParams.ProcedureUniqueIdentifier;
				}
				if(queryParams.StartIdx.HasValue)
				{
					dto.StartIdx = queryParams.StartIdx;
				}
				if(queryParams.EndIdx.HasValue)
				{
					dto.EndIdx = queryParams.EndIdx;
				}
				if(queryParams.OrderParam.HasValue)
				{
					dto.OrderParam = Transform(queryParams.OrderParam);
				}
				// AllWords2Search is copied only when non-null, like the other reference-typed
				// optional fields, so a null entity value leaves the data contract's default in
				// place.
				if(queryParams.AllWords2Search != null)
				{
					dto.AllWords2Search = queryParams.AllWords2Search;
				}
			}
			return dto;
		}
	}
}
