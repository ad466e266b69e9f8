/*
 * Converts document query result sets and query parameter objects in both directions between the
 * internal entity types and the DataContract types used at the service boundary. It does this
 * through a family of static Transform overloads on the partial DocumentsServiceAdapter. Each
 * region pairs a single-item conversion with list conversions, and the list conversions reuse the
 * single-item ones for each element. Single-item overloads map a null source to null; otherwise
 * they build a fresh target and copy properties by name. Query parameter conversions copy optional
 * properties only when the source value is non-null, and the search parameters hand their
 * OrderParam to another Transform overload. No state is kept between calls: every method is static
 * and depends only on its argument.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    { 
		#region ExistsFileByIdQueryResultSet

        /// <summary>
        /// Maps the contract to the entity form and returns null for a null contract rather than an
        /// empty entity, so callers must check the result. Only Id is carried across, so a property
        /// added to both types must also get an assignment here and in the reverse overload below,
        /// or it is silently dropped.
        /// </summary>
        public static ExistsFileByIdQueryResultSet Transform(ExistsFileByIdQueryResultSetDataContract dc)
        {
			ExistsFileByIdQueryResultSet existsFileByIdQueryResultSet = null;
            if (dc != null)
            {
                existsFileByIdQueryResultSet = new ExistsFileByIdQueryResultSet();               
                existsFileByIdQueryResultSet.Id = dc.Id;
            }
            return existsFileByIdQueryResultSet;
        }

        /// <summary>
        /// Converts a whole contract list by passing the single-item overload above as the element
        /// converter. With the type arguments given explicitly, overload resolution picks the
        /// Transform taking ExistsFileByIdQueryResultSetDataContract. Handling of a null list and
        /// of paging flags is left to TransformDataContractListToCustomList.
        /// </summary>
        public static CustomList<ExistsFileByIdQueryResultSet> Transform(CustomListDataContract<ExistsFileByIdQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<ExistsFileByIdQueryResultSet, ExistsFileByIdQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the contract-to-entity mapping above, with the same rule: a null entity gives
        /// a null contract, otherwise a new contract with Id copied.
        /// </summary>
        public static ExistsFileByIdQueryResultSetDataContract Transform(ExistsFileByIdQueryResultSet customResultSet)
        {
            ExistsFileByIdQueryResultSetDataContract existsFileByIdQueryResultSetDataContract = null;
            if (customResultSet != null)
            {
                existsFileByIdQueryResultSetDataContract = new ExistsFileByIdQueryResultSetDataContract();              
                existsFileByIdQueryResultSetDataContract.Id = customResultSet.Id;
            }
            return existsFileByIdQueryResultSetDataContract;
        }

        public static CustomListDataContract<ExistsFileByIdQueryResultSetDataContract> Transform(CustomList<ExistsFileByIdQueryResultSet> customResultSets)
        {
            CustomListDataContract<ExistsFileByIdQueryResultSetDataContract> existsFileByIdQueryResultSetDataContracts =  null;
            // A null list and an empty list both give null rather than an empty contract, so
            // HasMoreEntities from an empty page does not reach the caller. Example: three items
            // with HasMoreEntities true give a contract whose Items holds three converted entries
            // and whose HasMoreEntities is true.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                existsFileByIdQueryResultSetDataContracts = new CustomListDataContract<ExistsFileByIdQueryResultSetDataContract>();
                // Items has to be created before the loop, because the loop calls Add on it.
                existsFileByIdQueryResultSetDataContracts.Items = new CustomList<ExistsFileByIdQueryResultSetDataContract>();
                existsFileByIdQueryResultSetDataContracts.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (ExistsFileByIdQueryResultSet customResultSet in customResultSets)
                {
                    // A null element converts to null and is still added, so Items keeps the same
                    // count and order as the source list.
                    existsFileByIdQueryResultSetDataContracts.Items.Add(Transform(customResultSet));
                }

            }
            return existsFileByIdQueryResultSetDataContracts;
        }

		#endregion

		#region VSAGetContractNoticeDocumentsQueryResultSet

        /// <summary>
        /// Copies the four document fields one to one; a null contract yields null. Each field is
        /// assigned on its own, so order does not matter, but the reverse overload must list the
        /// same fields to keep round trips lossless.
        /// </summary>
        public static VSAGetContractNoticeDocumentsQueryResultSet Transform(VSAGetContractNoticeDocumentsQueryResultSetDataContract dc)
        {
			VSAGetContractNoticeDocumentsQueryResultSet getContractNoticeDocumentsQueryResultSet = null;
            if (dc != null)
            {
                getContractNoticeDocumentsQueryResultSet = new VSAGetContractNoticeDocumentsQueryResultSet();               
                getContractNoticeDocumentsQueryResultSet.DocumentName = dc.DocumentName;             
                getContractNoticeDocumentsQueryResultSet.DocumentDescription = dc.DocumentDescription;             
                getContractNoticeDocumentsQueryResultSet.DocumentFileId = dc.DocumentFileId;             
                getContractNoticeDocumentsQueryResultSet.DocumentKeyLocation = dc.DocumentKeyLocation;
            }
            return getContractNoticeDocumentsQueryResultSet;
        }

        /// <summary>
        /// Element conversion is delegated to the single-item overload taking
        /// VSAGetContractNoticeDocumentsQueryResultSetDataContract, chosen through the explicit
        /// type arguments.
        /// </summary>
        public static CustomList<VSAGetContractNoticeDocumentsQueryResultSet> Transform(CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<VSAGetContractNoticeDocumentsQueryResultSet, VSAGetContractNoticeDocumentsQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity-to-contract mirror of the mapping above: null in gives null out, otherwise the
        /// same four fields are copied.
        /// </summary>
        public static VSAGetContractNoticeDocumentsQueryResultSetDataContract Transform(VSAGetContractNoticeDocumentsQueryResultSet customResultSet)
        {
            VSAGetContractNoticeDocumentsQueryResultSetDataContract getContractNoticeDocumentsQueryResultSetDataContract = null;
            if (customResultSet != null)
            {
                getContractNoticeDocumentsQueryResultSetDataContract = new VSAGetContractNoticeDocumentsQueryResultSetDataContract();              
                getContractNoticeDocumentsQueryResultSetDataContract.DocumentName = customResultSet.DocumentName;             
                getContractNoticeDocumentsQueryResultSetDataContract.DocumentDescription = customResultSet.DocumentDescription;             
                getContractNoticeDocumentsQueryResultSetDataContract.DocumentFileId = customResultSet.DocumentFileId;             
                getContractNoticeDocumentsQueryResultSetDataContract.DocumentKeyLocation = customResultSet.DocumentKeyLocation;
            }
            return getContractNoticeDocumentsQueryResultSetDataContract;
        }

        public static CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract> Transform(CustomList<VSAGetContractNoticeDocumentsQueryResultSet> customResultSets)
        {
            // Same contract as the other entity-list conversions: null or zero items return null,
            // and otherwise HasMoreEntities is carried over and each element goes through the
            // single-item overload.
            CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract> getContractNoticeDocumentsQueryResultSetDataContracts =  null;
            if (customResultSets != null && customResultSets.Count > 0)
            {
                getContractNoticeDocumentsQueryResultSetDataContracts = new CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract>();
                getContractNoticeDocumentsQueryResultSetDataContracts.Items = new CustomList<VSAGetContractNoticeDocumentsQueryResultSetDataContract>();
                getContractNoticeDocumentsQueryResultSetDataContracts.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (VSAGetContractNoticeDocumentsQueryResultSet customResultSet in customResultSets)
                {
                    getContractNoticeDocumentsQueryResultSetDataContracts.Items.Add(Transform(customResultSet));
                }

            }
            return getContractNoticeDocumentsQueryResultSetDataContracts;
        }

		#endregion

		#region GetOwnersByFileHashNameQueryResultSet

        /// <summary>
        /// Carries OwnerCode and OwnerType across unconditionally, so a null property on the
        /// contract becomes a null property on the entity; only a null contract as a whole
        /// short-circuits to null.
        /// </summary>
        public static GetOwnersByFileHashNameQueryResultSet Transform(GetOwnersByFileHashNameQueryResultSetDataContract dc)
        {
			GetOwnersByFileHashNameQueryResultSet getOwnersByFileHashNameQueryResultSet = null;
            if (dc != null)
            {
                getOwnersByFileHashNameQueryResultSet = new GetOwnersByFileHashNameQueryResultSet();               
                getOwnersByFileHashNameQueryResultSet.OwnerCode = dc.OwnerCode;             
                getOwnersByFileHashNameQueryResultSet.OwnerType = dc.OwnerType;
            }
            return getOwnersByFileHashNameQueryResultSet;
        }

        /// <summary>
        /// Uses the contract-to-entity overload above for each element through
        /// TransformDataContractListToCustomList.
        /// </summary>
        public static CustomList<GetOwnersByFileHashNameQueryResultSet> Transform(CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetOwnersByFileHashNameQueryResultSet, GetOwnersByFileHashNameQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse mapping for owner rows: a null entity gives null, otherwise OwnerCode and
        /// OwnerType are copied.
        /// </summary>
        public static GetOwnersByFileHashNameQueryResultSetDataContract Transform(GetOwnersByFileHashNameQueryResultSet customResultSet)
        {
            GetOwnersByFileHashNameQueryResultSetDataContract getOwnersByFileHashNameQueryResultSetDataContract = null;
            if (customResultSet != null)
            {
                getOwnersByFileHashNameQueryResultSetDataContract = new GetOwnersByFileHashNameQueryResultSetDataContract();              
                getOwnersByFileHashNameQueryResultSetDataContract.OwnerCode = customResultSet.OwnerCode;             
                getOwnersByFileHashNameQueryResultSetDataContract.OwnerType = customResultSet.OwnerType;
            }
            return getOwnersByFileHashNameQueryResultSetDataContract;
        }

        public static CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract> Transform(CustomList<GetOwnersByFileHashNameQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract> getOwnersByFileHashNameQueryResultSetDataContracts =  null;
            // An empty owner list yields null, not an empty contract. Callers receiving null
            // cannot tell a null list from an empty one.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                getOwnersByFileHashNameQueryResultSetDataContracts = new CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract>();
                getOwnersByFileHashNameQueryResultSetDataContracts.Items = new CustomList<GetOwnersByFileHashNameQueryResultSetDataContract>();
                getOwnersByFileHashNameQueryResultSetDataContracts.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (GetOwnersByFileHashNameQueryResultSet customResultSet in customResultSets)
                {
                    getOwnersByFileHashNameQueryResultSetDataContracts.Items.Add(Transform(customResultSet));
                }

            }
            return getOwnersByFileHashNameQueryResultSetDataContracts;
        }

		#endregion

		#region GetDocumentsPaginatedByIdsQueryParameters

        /// <summary>
        /// Builds query parameters from the contract. IdList is always assigned, even when null,
        /// while the paging and audit options are assigned only when present.
        /// </summary>
        public static GetDocumentsPaginatedByIdsQueryParameters Transform(GetDocumentsPaginatedByIdsQueryParametersDataContract dc)
        {
			GetDocumentsPaginatedByIdsQueryParameters getDocumentsPaginatedByIdsQueryParameters = null;
            if (dc != null)
            {
                getDocumentsPaginatedByIdsQueryParameters = new GetDocumentsPaginatedByIdsQueryParameters();               
                getDocumentsPaginatedByIdsQueryParameters.IdList = dc.IdList;
                 // Skipping a null bound leaves whatever value the freshly constructed parameters
                 // object holds, instead of overwriting it with null. Example: a contract with
                 // StartIdx 0 and EndIdx null produces parameters with StartIdx 0 and EndIdx at
                 // its constructed value.
                 if (dc.StartIdx != null)
                {
                    getDocumentsPaginatedByIdsQueryParameters.StartIdx = dc.StartIdx;
                }
                 if (dc.EndIdx != null)
                {
                    getDocumentsPaginatedByIdsQueryParameters.EndIdx = dc.EndIdx;
                }
                // GetAuditFields follows the same rule: it is set only when the contract supplies
                // a value.
                if (dc.GetAuditFields != null)
                {
                    getDocumentsPaginatedByIdsQueryParameters.GetAuditFields = dc.GetAuditFields;
                }
            }
            return getDocumentsPaginatedByIdsQueryParameters;
        }

        /// <summary>
        /// List form of the parameter conversion; each element goes through the single-item
        /// overload taking GetDocumentsPaginatedByIdsQueryParametersDataContract.
        /// </summary>
        public static CustomList<GetDocumentsPaginatedByIdsQueryParameters> Transform(CustomListDataContract<GetDocumentsPaginatedByIdsQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetDocumentsPaginatedByIdsQueryParameters, GetDocumentsPaginatedByIdsQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity-to-contract mirror. IdList is copied as is, and StartIdx, EndIdx and
        /// GetAuditFields are copied only when non-null, so the contract keeps its constructed
        /// values for absent options.
        /// </summary>
        public static GetDocumentsPaginatedByIdsQueryParametersDataContract Transform(GetDocumentsPaginatedByIdsQueryParameters queryParams)
        {
            GetDocumentsPaginatedByIdsQueryParametersDataContract getDocumentsPaginatedByIdsQueryParametersDataContract = null;
            if (queryParams != null)
            {
                getDocumentsPaginatedByIdsQueryParametersDataContract = new GetDocumentsPaginatedByIdsQueryParametersDataContract();              
                getDocumentsPaginatedByIdsQueryParametersDataContract.IdList = queryParams.IdList;
                 if (queryParams.StartIdx != null)
                {
                    getDocumentsPaginatedByIdsQueryParametersDataContract.StartIdx = queryParams.StartIdx;
                }
                 if (queryParams.EndIdx != null)
                {
                    getDocumentsPaginatedByIdsQueryParametersDataContract.EndIdx = queryParams.EndIdx;
                }
                // Kept in step with the matching guard in the contract-to-entity overload, so a
                // round trip preserves which options were set.
                if (queryParams.GetAuditFields != null)
                {
                    getDocumentsPaginatedByIdsQueryParametersDataContract.GetAuditFields = queryParams.GetAuditFields;
                }
            }
            return getDocumentsPaginatedByIdsQueryParametersDataContract;
        }

		#endregion

		#region DocumentSearchQueryParameters

        /// <summary>
        /// Converts search parameters from the contract. Code is always assigned, and every other
        /// filter is copied only when it is non-null, so an absent filter stays at the value the
        /// new parameters object was constructed with.
        /// </summary>
        public static DocumentSearchQueryParameters Transform(DocumentSearchQueryParametersDataContract dc)
        {
			DocumentSearchQueryParameters documentSearchQueryParameters = null;
            if (dc != null)
            {
                documentSearchQueryParameters = new DocumentSearchQueryParameters();               
                documentSearchQueryParameters.Code = dc.Code;
                 // The four word filters are independent: any combination of them may be present,
                 // and each is copied on its own check.
                 if (dc.AllWords2Search != null)
                {
                    documentSearchQueryParameters.AllWords2Search = dc.AllWords2Search;
                }
                 if (dc.ExactPhrase2Search != null)
                {
                    documentSearchQueryParameters.ExactPhrase2Search = dc.ExactPhrase2Search;
                }
                 if (dc.OneOrMoreWords2Search != null)
                {
                    documentSearchQueryParameters.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                }
                 if (dc.WordsToExclude2Search != null)
                {
                    documentSearchQueryParameters.WordsToExclude2Search = dc.WordsToExclude2Search;
                }
                 // The FileId, Description and Name filters are copied individually, so a contract
                 // carrying only Name produces parameters with only Name set among these three.
                 if (dc.FileId != null)
                {
                    documentSearchQueryParameters.FileId = dc.FileId;
                }
                 if (dc.Description != null)
                {
                    documentSearchQueryParameters.Description = dc.Description;
                }
                 if (dc.Name != null)
                {
                    documentSearchQueryParameters.Name = dc.Name;
                }
                // IsSigned is guarded like the rest, so an unset signing filter on the contract is
                // not written as null onto the parameters.
                if (dc.IsSigned != null)
                {
                    documentSearchQueryParameters.IsSigned = dc.IsSigned;
                }
                 if (dc.UserCode != null)
                {
                    documentSearchQueryParameters.UserCode = dc.UserCode;
                }
                 // OwnerType and OwnerReference are checked separately, so one can be set without
                 // the other.
                 if (dc.OwnerType != null)
                {
                    documentSearchQueryParameters.OwnerType = dc.OwnerType;
                }
                 if (dc.OwnerReference != null)
                {
                    documentSearchQueryParameters.OwnerReference = dc.OwnerReference;
                }
                 // Each date bound is copied on its own, so a contract with only CreateDateFrom
                 // yields parameters with only a lower bound set.
                 if (dc.CreateDateFrom != null)
                {
                    documentSearchQueryParameters.CreateDateFrom = dc.CreateDateFrom;
                }
                 if (dc.CreateDateTo != null)
                {
                    documentSearchQueryParameters.CreateDateTo = dc.CreateDateTo;
                }
                 // The paging bounds are copied independently; no check relates StartIdx to EndIdx
                 // here.
                 if (dc.StartIdx != null)
                {
                    documentSearchQueryParameters.StartIdx = dc.StartIdx;
                }
                 if (dc.EndIdx != null)
                {
                    documentSearchQueryParameters.EndIdx = dc.EndIdx;
                }
                 // OrderParam goes through the Transform overload for its own type instead of
                 // being assigned, and the null check means that overload only ever receives a
                 // value.
                 if (dc.OrderParam != null)
                {
                    documentSearchQueryParameters.OrderParam = Transform(dc.OrderParam);
                }
            }
            return documentSearchQueryParameters;
        }

        /// <summary>
        /// List form for search parameters, delegating each element to the single-item
        /// contract-to-entity overload through the explicit type arguments.
        /// </summary>
        public static CustomList<DocumentSearchQueryParameters> Transform(CustomListDataContract<DocumentSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<DocumentSearchQueryParameters, DocumentSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity-to-contract mirror of the search mapping. It uses the same guards in the same
        /// field set, so a filter added to one direction needs the same guarded assignment in the
        /// other.
        /// </summary>
        public static DocumentSearchQueryParametersDataContract Transform(DocumentSearchQueryParameters queryParams)
        {
            DocumentSearchQueryParametersDataContract documentSearchQueryParametersDataContract = null;
            if (queryParams != null)
            {
                documentSearchQueryParametersDataContract = new DocumentSearchQueryParametersDataContract();              
                // Code is the one search field copied without a null check, matching the
                // contract-to-entity direction.
                documentSearchQueryParametersDataContract.Code = queryParams.Code;
                 if (queryParams.AllWords2Search != null)
                {
                    documentSearchQueryParametersDataContract.AllWords2Search = queryParams.AllWords2Search;
                }
                 if (queryParams.ExactPhrase2Search != null)
                {
                    documentSearchQueryParametersDataContract.ExactPhrase2Search = queryParams.ExactPhrase2Search;
                }
                 if (queryParams.OneOrMoreWords2Search != null)
                {
                    documentSearchQueryParametersDataContract.OneOrMoreWords2Search = queryParams.OneOrMoreWords2Search;
                }
                 if (queryParams.WordsToExclude2Search != null)
                {
                    documentSearchQueryParametersDataContract.WordsToExclude2Search = queryParams.WordsToExclude2Search;
                }
                 if (queryParams.FileId != null)
                {
                    documentSearchQueryParametersDataContract.FileId = queryParams.FileId;
                }
                 if (queryParams.Description != null)
                {
                    documentSearchQueryParametersDataContract.Description = queryParams.Description;
                }
                 if (queryParams.Name != null)
                {
                    documentSearchQueryParametersDataContract.Name = queryParams.Name;
                }
                if (queryParams.IsSigned != null)
                {
                    documentSearchQueryParametersDataContract.IsSigned = queryParams.IsSigned;
                }
                 if (queryParams.UserCode != null)
                {
                    documentSearchQueryParametersDataContract.UserCode = queryParams.UserCode;
                }
                 if (queryParams.OwnerType != null)
                {
                    documentSearchQueryParametersDataContract.OwnerType = queryParams.OwnerType;
                }
                 if (queryParams.OwnerReference != null)
                {
                    documentSearchQueryParametersDataContract.OwnerReference = queryParams.OwnerReference;
                }
                 // As in the other direction, each date bound is copied only when present, so
                 // open-ended ranges pass through unchanged.
                 if (queryParams.CreateDateFrom != null)
                {
                    documentSearchQueryParametersDataContract.CreateDateFrom = queryParams.CreateDateFrom;
                }
                 if (queryParams.CreateDateTo != null)
                {
                    documentSearchQueryParametersDataContract.CreateDateTo = queryParams.CreateDateTo;
                }
                 if (queryParams.StartIdx != null)
                {
                    documentSearchQueryParametersDataContract.StartIdx = queryParams.StartIdx;
                }
                 if (queryParams.EndIdx != null)
                {
                    documentSearchQueryParametersDataContract.EndIdx = queryParams.EndIdx;
                }
                 // OrderParam is converted back through its own Transform overload rather than
                 // assigned, keeping the nested ordering object in contract form.
                 if (queryParams.OrderParam != null)
                {
                    documentSearchQueryParametersDataContract.OrderParam = Transform(queryParams.OrderParam);
                }
            }
            return documentSearchQueryParametersDataContract;
        }

		#endregion

    }
}
