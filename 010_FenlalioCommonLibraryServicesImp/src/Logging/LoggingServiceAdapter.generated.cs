/*
 * Converts logging query parameters, query result rows and log-entry lists between the service's
 * internal objects and the data contracts sent to clients. Each single-object Transform returns
 * null for null input; otherwise it builds a new target and copies fields across. The list
 * overloads either loop over the items themselves or pass a per-item Transform to a
 * ServiceAdapterBase helper. Because every overload is named Transform, the compiler picks the one
 * to call from the argument type, or, for method groups passed as converters, from the delegate
 * type the helper expects. Every member is static, and nothing is kept between calls.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
	/// <summary>
	/// This is a logging service adapter class.
	/// It translates the data objects the service is using internally into the data contracts the service is sending to the clients.
	/// </summary>
	public partial class LoggingServiceAdapter : ServiceAdapterBase
	{
		#region POTSearchV2Query

		/// <summary>
		/// Copies one query result row into its client contract, field by field, and returns null
		/// when the row is null.
		/// </summary>
		public static POTSearchV2QueryResultSetDataContract Transform(POTSearchV2QueryResultSet customResultSet)
		{
			POTSearchV2QueryResultSetDataContract dataContract = null;

			if (customResultSet != null)
			{
				dataContract = new POTSearchV2QueryResultSetDataContract();

				dataContract.EventId = customResultSet.EventId;
				dataContract.EventTypeCode = customResultSet.EventTypeCode;
				dataContract.EventTypeName = customResultSet.EventTypeName;
				dataContract.EventDescription = customResultSet.EventDescription;
				dataContract.EventDate = customResultSet.EventDate;
				dataContract.EventDateLocal = customResultSet.EventDateLocal;
				dataContract.BuyerProcessCode = customResultSet.BuyerProcessCode;
				dataContract.SupplierProcessCode = customResultSet.SupplierProcessCode;
				dataContract.DocUID = customResultSet.DocUID;
				dataContract.DocType = customResultSet.DocType;
				dataContract.CompanyCode = customResultSet.CompanyCode;
				dataContract.CompanyName = customResultSet.CompanyName;
				dataContract.UserCode = customResultSet.UserCode;
				dataContract.UserName = customResultSet.UserName;
				// Unlike the fields above, ResultType is not assigned as is. It goes through the
				// Transform overload that matches its type, so the contract receives the converted
				// form.
				dataContract.ResultType = Transform(customResultSet.ResultType);
			}

			return dataContract;
		}

		/// <summary>
		/// Returns null, not an empty contract, when the input is null or has no rows. For example,
		/// a list with Count 0 gives null, while a list of three rows gives a contract with three
		/// Items in the same order and the source HasMoreEntities flag.
		/// </summary>
		public static CustomListDataContract<POTSearchV2QueryResultSetDataContract> Transform(CustomList<POTSearchV2QueryResultSet> customResultSets)
		{
			CustomListDataContract<POTSearchV2QueryResultSetDataContract> dataContract = null;

			if (customResultSets != null && customResultSets.Count > 0)
			{
				dataContract = new CustomListDataContract<POTSearchV2QueryResultSetDataContract>();
				dataContract.Items = new CustomList<POTSearchV2QueryResultSetDataContract>();

				dataContract.HasMoreEntities = customResultSets.HasMoreEntities;

				foreach (POTSearchV2QueryResultSet customResultSet in customResultSets)
				{
					// A null element in the source list becomes a null entry in Items, because the
					// single-row Transform returns null for null input.
					dataContract.Items.Add(LoggingServiceAdapter.Transform(customResultSet));
				}
			}

			return dataContract;
		}

		/// <summary>
		/// Builds grid query parameters from the client contract. Each property is assigned only
		/// when the contract value is not null, so a null leaves the new object's property at
		/// whatever default its constructor gives it.
		/// </summary>
		public static POTSearchV2ForGridQueryParameters Transform(POTSearchV2ForGridQueryParametersDataContract dc)
		{
			POTSearchV2ForGridQueryParameters queryParams = null;

			if (dc != null)
			{
				queryParams = new POTSearchV2ForGridQueryParameters();

				if (dc.EventTypeCode != null)
				{
					queryParams.EventTypeCode = dc.EventTypeCode;
				}
				if (dc.EventDateFrom != null)
				{
					queryParams.EventDateFrom = dc.EventDateFrom;
				}
				if (dc.EventDateTo != null)
				{
					queryParams.EventDateTo = dc.EventDateTo;
				}
				if (dc.BuyerProcessCode != null)
				{
					queryParams.BuyerProcessCode = dc.BuyerProcessCode;
				}
				if (dc.SupplierProcessCode != null)
				{
					queryParams.SupplierProcessCode = dc.SupplierProcessCode;
				}
				if (dc.DocUID != null)
				{
					queryParams.DocUID = dc.DocUID;
				}
				if (dc.DocType != null)
				{
					queryParams.DocType = dc.DocType;
				}
				if (dc.CompanyCode != null)
				{
					queryParams.CompanyCode = dc.CompanyCode;
				}
				if (dc.UserCode != null)
				{
					queryParams.UserCode = dc.UserCode;
				}
				// ResultType and OrderParam are nested objects converted by their own Transform
				// overloads, and those are called only for non-null values.
				if (dc.ResultType != null)
				{
					queryParams.ResultType = Transform(dc.ResultType);
				}
				if (dc.StartIdx != null)
				{
					queryParams.StartIdx = dc.StartIdx;
				}
				if (dc.EndIdx != null)
				{
					queryParams.EndIdx = dc.EndIdx;
				}
				if (dc.OrderParam != null)
				{
					queryParams.OrderParam = Transform(dc.OrderParam);
				}
			}

			return queryParams;
		}

		/// <summary>
		/// The method group resolves to the overload that takes
		/// POTSearchV2ForGridQueryParametersDataContract, because that is the converter type the
		/// helper's type arguments require.
		/// </summary>
		public static CustomList<POTSearchV2ForGridQueryParameters> Transform(CustomListDataContract<POTSearchV2ForGridQueryParametersDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToCustomList<POTSearchV2ForGridQueryParameters,POTSearchV2ForGridQueryParametersDataContract>(dcs, LoggingServiceAdapter.Transform);
		}

		/// <summary>
		/// Mirrors the contract-to-parameters overload above in the opposite direction, with the
		/// same thirteen fields and the same null checks. When a field is added to one, the other
		/// needs the matching line to keep round trips complete.
		/// </summary>
		public static POTSearchV2ForGridQueryParametersDataContract Transform(POTSearchV2ForGridQueryParameters queryParams)
		{
			POTSearchV2ForGridQueryParametersDataContract dc = null;

			if (queryParams != null)
			{
				dc = new POTSearchV2ForGridQueryParametersDataContract();

				if (queryParams.EventTypeCode != null)
				{
					dc.EventTypeCode = queryParams.EventTypeCode;
				}
				if (queryParams.EventDateFrom != null)
				{
					dc.EventDateFrom = queryParams.EventDateFrom;
				}
				if (queryParams.EventDateTo != null)
				{
					dc.EventDateTo = queryParams.EventDateTo;
				}
				if (queryParams.BuyerProcessCode != null)
				{
					dc.BuyerProcessCode = queryParams.BuyerProcessCode;
				}
				if (queryParams.SupplierProcessCode != null)
				{
					dc.SupplierProcessCode = queryParams.SupplierProcessCode;
				}
				if (queryParams.DocUID != null)
				{
					dc.DocUID = queryParams.DocUID;
				}
				if (queryParams.DocType != null)
				{
					dc.DocType = queryParams.DocType;
				}
				if (queryParams.CompanyCode != null)
				{
					dc.CompanyCode = queryParams.CompanyCode;
				}
				if (queryParams.UserCode != null)
				{
					dc.UserCode = queryParams.UserCode;
				}
				if (queryParams.ResultType != null)
				{
					dc.ResultType = Transform(queryParams.ResultType);
				}
				if (queryParams.StartIdx != null)
				{
					dc.StartIdx = queryParams.StartIdx;
				}
				if (queryParams.EndIdx != null)
				{
					dc.EndIdx = queryParams.EndIdx;
				}
				if (queryParams.OrderParam != null)
				{
					dc.OrderParam = Transform(queryParams.OrderParam);
				}
			}

			return dc;
		}

		#endregion


		#region POTSearchV2SimpleQuery

		/// <summary>
		/// Converts the simple query contract with the same thirteen fields and null checks as the
		/// grid version, but into POTSearchV2QueryParameters, a different type.
		/// </summary>
		public static POTSearchV2QueryParameters Transform(POTSearchV2QueryParametersDataContract dc)
		{
			POTSearchV2QueryParameters queryParams = null;

			if (dc != null)
			{
				queryParams = new POTSearchV2QueryParameters();

				if(dc.EventTypeCode != null)
				{
					queryParams.EventTypeCode = dc.EventTypeCode;
				}
				if (dc.EventDateFrom != null)
				{
					queryParams.EventDateFrom = dc.EventDateFrom;
				}
				if (dc.EventDateTo != null)
				{
					queryParams.EventDateTo = dc.EventDateTo;
				}
				if (dc.BuyerProcessCode != null)
				{
					queryParams.BuyerProcessCode = dc.BuyerProcessCode;
				}
				if (dc.SupplierProcessCode != null)
				{
					queryParams.SupplierProcessCode = dc.SupplierProcessCode;
				}
				if (dc.DocUID != null)
				{
					queryParams.DocUID = dc.DocUID;
				}
				if (dc.DocType != null)
				{
					queryParams.DocType = dc.DocType;
				}
				if (dc.CompanyCode != null)
				{
					queryParams.CompanyCode = dc.CompanyCode;
				}
				if (dc.UserCode != null)
				{
					queryParams.UserCode = dc.UserCode;
				}
				if (dc.ResultType != null)
				{
					queryParams.ResultType = Transform(dc.ResultType);
				}
				if (dc.StartIdx != null)
				{
					queryParams.StartIdx = dc.StartIdx;
				}
				if (dc.EndIdx != null)
				{
					queryParams.EndIdx = dc.EndIdx;
				}
				if (dc.OrderParam != null)
				{
					queryParams.OrderParam = Transform(dc.OrderParam);
				}
			}

			return queryParams;
		}

		/// <summary>
		/// Binds to the POTSearchV2QueryParametersDataContract overload by the helper's type
		/// arguments, in the same way as the grid list overload.
		/// </summary>
		public static CustomList<POTSearchV2QueryParameters> Transform(CustomListDataContract<POTSearchV2QueryParametersDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToCustomList<POTSearchV2QueryParameters,POTSearchV2QueryParametersDataContract>(dcs, LoggingServiceAdapter.Transform);
		}

		/// <summary>
		/// Reverse of the simple query conversion; the fields copied here must stay in step with
		/// the overload above.
		/// </summary>
		public static POTSearchV2QueryParametersDataContract Transform(POTSearchV2QueryParameters queryParams)
		{
			POTSearchV2QueryParametersDataContract dc = null;

			if (queryParams != null)
			{
				dc = new POTSearchV2QueryParametersDataContract();

				if (queryParams.EventTypeCode != null)
				{
					dc.EventTypeCode = queryParams.EventTypeCode;
				}
				if (queryParams.EventDateFrom != null)
				{
					dc.EventDateFrom = queryParams.EventDateFrom;
				}
				if (queryParams.EventDateTo != null)
				{
					dc.EventDateTo = queryParams.EventDateTo;
				}
				if (queryParams.BuyerProcessCode != null)
				{
					dc.BuyerProcessCode = queryParams.BuyerProcessCode;
				}
				if (queryParams.SupplierProcessCode != null)
				{
					dc.SupplierProcessCode = queryParams.SupplierProcessCode;
				}
				if (queryParams.DocUID != null)
				{
					dc.DocUID = queryParams.DocUID;
				}
				if (queryParams.DocType != null)
				{
					dc.DocType = queryParams.DocType;
				}
				if (queryParams.CompanyCode != null)
				{
					dc.CompanyCode = queryParams.CompanyCode;
				}
				if (queryParams.UserCode != null)
				{
					dc.UserCode = queryParams.UserCode;
				}
				if (queryParams.ResultType != null)
				{
					dc.ResultType = Transform(queryParams.ResultType);
				}
				if (queryParams.StartIdx != null)
				{
					dc.StartIdx = queryParams.StartIdx;
				}
				if (queryParams.EndIdx != null)
				{
					dc.EndIdx = queryParams.EndIdx;
				}
				if (queryParams.OrderParam != null)
				{
					dc.OrderParam = Transform(queryParams.OrderParam);
				}
			}

			return dc;
		}

		#endregion


		#region StoredProcedureLog

		/// <summary>
		/// Turns a create/update list contract into an EntityList through the base helper. The two
		/// Transform method groups are bound by the compiler to the overloads matching the
		/// converter delegate types the helper declares, so adding an overload with a clashing
		/// signature would make this call ambiguous.
		/// </summary>
		public static EntityList<StoredProcedureLog> Transform(StoredProcedureLogCUDListDataContract dc)
		{
			return ServiceAdapterBase.TransformCUDDataContractListToEntityList<StoredProcedureLogCUDListDataContract,StoredProcedureLogCreateDataContract,StoredProcedureLogUpdateDataContract,StoredProcedureLog>(dc, LoggingServiceAdapter.Transform, LoggingServiceAdapter.Transform);
		}

		/// <summary>
		/// The reverse direction passes only TransformToUpdateAttributeGroup as the per-entity
		/// converter, together with the same four type arguments.
		/// </summary>
		public static StoredProcedureLogCUDListDataContract Transform(EntityList<StoredProcedureLog> list)
		{
			return ServiceAdapterBase.TransformEntityListToCUDDataContractList<StoredProcedureLogCUDListDataContract,StoredProcedureLogCreateDataContract,StoredProcedureLogUpdateDataContract,StoredProcedureLog>(list, LoggingServiceAdapter.TransformToUpdateAttributeGroup);
		}

		#endregion

		
		#region BTLog

		/// <summary>
		/// Same pattern as StoredProcedureLog, with the BTLog contract and entity types filling the
		/// helper's four type arguments.
		/// </summary>
		public static EntityList<BTLog> Transform(BTLogCUDListDataContract dc)
		{
			return ServiceAdapterBase.TransformCUDDataContractListToEntityList<BTLogCUDListDataContract,BTLogCreateDataContract,BTLogUpdateDataContract,BTLog>(dc, LoggingServiceAdapter.Transform, LoggingServiceAdapter.Transform);
		}

		/// <summary>
		/// Same pattern as the StoredProcedureLog entity-list conversion;
		/// TransformToUpdateAttributeGroup is resolved for BTLog by the helper's delegate type.
		/// </summary>
		public static BTLogCUDListDataContract Transform(EntityList<BTLog> list)
		{
			return ServiceAdapterBase.TransformEntityListToCUDDataContractList<BTLogCUDListDataContract,BTLogCreateDataContract,BTLogUpdateDataContract,BTLog>(list, LoggingServiceAdapter.TransformToUpdateAttributeGroup);
		}

		#endregion


	}  // class LoggingServiceAdapter
}  // namespace
