/*
 * Converts global search data between service entities and their wire data contracts in both
 * directions, and turns incoming request messages into business transaction inputs. Each
 * single-item converter returns null for null input; otherwise it builds a new target and copies
 * InternalUID, the value fields and Id. The inbound converters also call MarkOld whenever Id is
 * positive. Each list overload passes its single-item method as the per-element converter to a
 * base-class helper, and the compiler picks that method by its parameter type. Each request
 * Transform creates the input object and then calls the matching Fill, which relies on Transform
 * having already rejected a null message.
 */
#region using

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
    #region System.Object
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// The method group Transform resolves to the overload that takes
        /// SystemObjectCreateDataContract, so each element of the incoming list goes through that
        /// converter.
        /// </summary>
        public static EntityList<SystemObject> Transform(CustomListDataContract<SystemObjectCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<SystemObject, SystemObjectCreateDataContract>(dcs, Transform);
        }
    }
    #endregion

    #region GlobalSearchResults
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {
        #region Create
        
        /// <summary>
        /// Builds the create-side contract, which carries TotalResults and Id but no VersionNumber,
        /// unlike the update contract built further down.
        /// </summary>
        public static GlobalSearchResultsCreateDataContract TransformToCreateAttributeGroup(GlobalSearchResults ent)
        {
            GlobalSearchResultsCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new GlobalSearchResultsCreateDataContract();

                dc.InternalUID = ent.InternalUID;

                // Copies the audit fields from the entity onto the new contract. This happens
                // after InternalUID and before the value fields.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.TotalResults = ent.TotalResults;
                dc.Id = ent.Id;
            }

            return dc;
        }

        public static CustomListDataContract<GlobalSearchResultsCreateDataContract> TransformToCreateAttributeGroup(CustomList<GlobalSearchResults> ents)
        {
            // The base helper applies the single-entity overload above to each element. Overload
            // resolution on the GlobalSearchResults element type picks it over the update-contract
            // version.
            return TransformEntityListToDataContractList<GlobalSearchResultsCreateDataContract, GlobalSearchResults>(ents, TransformToCreateAttributeGroup);
        }

        public static GlobalSearchResults Transform(GlobalSearchResultsCreateDataContract dc)
        {
            GlobalSearchResults ent = null;

            if (dc != null)
            {
                ent = new GlobalSearchResults();

                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity via MarkOld before any field is set. For example,
                // Id 42 triggers MarkOld, while Id 0 or a negative Id leaves the entity as the
                // constructor created it.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.TotalResults = dc.TotalResults;
                ent.Id = dc.Id;
            }

            return ent;
        }

        public static EntityList<GlobalSearchResults> Transform(CustomListDataContract<GlobalSearchResultsCreateDataContract> dcs)
        {
            // Converts each create contract in the list with the single-contract Transform
            // overload above.
            return TransformDataContractListToEntityList<GlobalSearchResults, GlobalSearchResultsCreateDataContract>(dcs, Transform);
        }

        #endregion
    }
    #endregion

    #region GlobalSearchParameters
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {
        #region Update

        public static GlobalSearchParametersUpdateDataContract TransformToUpdateAttributeGroup(GlobalSearchParameters ent)
        {
            GlobalSearchParametersUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new GlobalSearchParametersUpdateDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Null strings are skipped, so the fresh contract keeps whatever default its
                // constructor gave that field instead of being assigned null explicitly.
                if (ent.AllWords2Search != null)
                {
                    dc.AllWords2Search = ent.AllWords2Search;
                }
                if (ent.ExactPhrase2Search != null)
                {
                    dc.ExactPhrase2Search = ent.ExactPhrase2Search;
                }
                if (ent.OneOrMoreWords2Search != null)
                {
                    dc.OneOrMoreWords2Search = ent.OneOrMoreWords2Search;
                }
                if (ent.WordsToExclude2Search != null)
                {
                    dc.WordsToExclude2Search = ent.WordsToExclude2Search;
                }
                // A list is copied only when it is non-null and has at least one item, so an empty
                // MarketsList reaches the contract as null. The HasMoreEntities flag travels with
                // the items.
                if (ent.MarketsList != null && ent.MarketsList.Count > 0) 
                {
                    dc.MarketsList = new CustomListDataContract<string>();
                    dc.MarketsList.Items = new CustomList<string>();
                    dc.MarketsList.HasMoreEntities = ent.MarketsList.HasMoreEntities;
                    dc.MarketsList.Items.AddRange(ent.MarketsList); 
                }
                // Follows the same rule as MarketsList: an empty ScopeList is dropped rather than
                // sent as an empty contract list.
                if (ent.ScopeList != null && ent.ScopeList.Count > 0) 
                {
                    dc.ScopeList = new CustomListDataContract<string>();
                    dc.ScopeList.Items = new CustomList<string>();
                    dc.ScopeList.HasMoreEntities = ent.ScopeList.HasMoreEntities;
                    dc.ScopeList.Items.AddRange(ent.ScopeList); 
                }
                if (ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if (ent.UserCode != null)
                {
                    dc.UserCode = ent.UserCode;
                }
                // The paging bounds are copied only when present, so a missing StartIdx or EndIdx
                // stays at the contract's default.
                if (ent.StartIdx != null)
                {
                    dc.StartIdx = ent.StartIdx;
                }
                if (ent.EndIdx != null)
                {
                    dc.EndIdx = ent.EndIdx;
                }
                
                // Id and VersionNumber are always copied, even when they are zero. The receiving
                // side uses a positive Id to decide whether to call MarkOld.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        public static CustomListDataContract<GlobalSearchParametersUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<GlobalSearchParameters> ents)
        {
            // Applies the entity-to-update-contract converter above to each element of the list.
            return TransformEntityListToDataContractList<GlobalSearchParametersUpdateDataContract, GlobalSearchParameters>(ents, TransformToUpdateAttributeGroup);
        }

        public static GlobalSearchParameters Transform(GlobalSearchParametersUpdateDataContract dc)
        {
            GlobalSearchParameters ent = null;

            if (dc != null)
            {
                ent = new GlobalSearchParameters();

                ent.InternalUID = dc.InternalUID;
                // Any positive Id marks the rebuilt parameters entity via MarkOld, which matches
                // the rule used for search results.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                if (dc.AllWords2Search != null)
                {
                    ent.AllWords2Search = dc.AllWords2Search;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    ent.ExactPhrase2Search = dc.ExactPhrase2Search;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    ent.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    ent.WordsToExclude2Search = dc.WordsToExclude2Search;
                }
                // Unlike the outbound direction, a non-null but empty contract list still produces
                // an empty entity list. An empty list sent out as null comes back null, while one
                // built elsewhere as empty stays empty.
                if (dc.MarketsList != null) 
                {
                    ent.MarketsList = new CustomList<string>();
                    ent.MarketsList.HasMoreEntities = dc.MarketsList.HasMoreEntities;
                    // Copies the contract's Items into a new entity list, so the entity does not
                    // share the contract's list instance.
                    ent.MarketsList.AddRange(dc.MarketsList.Items);
                }
                if (dc.ScopeList != null) 
                {
                    ent.ScopeList = new CustomList<string>();
                    ent.ScopeList.HasMoreEntities = dc.ScopeList.HasMoreEntities;
                    ent.ScopeList.AddRange(dc.ScopeList.Items);
                }
                if (dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }
                if (dc.UserCode != null)
                {
                    ent.UserCode = dc.UserCode;
                }
                // Nullable paging bounds are assigned only when present, so an absent value leaves
                // the entity default in place.
                if (dc.StartIdx != null)
                {
                    ent.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    ent.EndIdx = dc.EndIdx;
                }
                
                ent.Id = dc.Id;
                // VersionNumber is copied alongside Id so the entity keeps the version that the
                // contract carried.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<GlobalSearchParameters> Transform(CustomListDataContract<GlobalSearchParametersUpdateDataContract> dcs)
        {
            // Converts each update contract in the list with the single-contract Transform
            // overload above.
            return TransformDataContractListToEntityList<GlobalSearchParameters, GlobalSearchParametersUpdateDataContract>(dcs, Transform);
        }

        #endregion
    }
    #endregion
    
    #region GlobalSearchResults
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {
        #region Update

        /// <summary>
        /// Builds the update contract for search results. It copies the same fields as the create
        /// version plus VersionNumber.
        /// </summary>
        public static GlobalSearchResultsUpdateDataContract TransformToUpdateAttributeGroup(GlobalSearchResults ent)
        {
            GlobalSearchResultsUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new GlobalSearchResultsUpdateDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.TotalResults = ent.TotalResults;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        public static CustomListDataContract<GlobalSearchResultsUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<GlobalSearchResults> ents)
        {
            return TransformEntityListToDataContractList<GlobalSearchResultsUpdateDataContract, GlobalSearchResults>(ents, TransformToUpdateAttributeGroup);
        }

        public static GlobalSearchResults Transform(GlobalSearchResultsUpdateDataContract dc)
        {
            GlobalSearchResults ent = null;

            if (dc != null)
            {
                ent = new GlobalSearchResults();

                ent.InternalUID = dc.InternalUID;
                // A positive Id calls MarkOld, as in the create-contract converter. Id 0 or below
                // leaves the entity unmarked.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.TotalResults = dc.TotalResults;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<GlobalSearchResults> Transform(CustomListDataContract<GlobalSearchResultsUpdateDataContract> dcs)
        {
            // Converts each update contract through the single-contract Transform overload for
            // search results.
            return TransformDataContractListToEntityList<GlobalSearchResults, GlobalSearchResultsUpdateDataContract>(dcs, Transform);
        }

        #endregion
    }
    #endregion

    #region Business Transactions
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Returns null for a null request. Otherwise it creates the input and delegates the field
        /// copying to Fill.
        /// </summary>
        public static GetAllSystemObjectsBusinessTransactionInput Transform(GetAllSystemObjectsRequestMessage dc)
        {
            GetAllSystemObjectsBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetAllSystemObjectsBusinessTransactionInput();
                
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Expects a non-null message, since it reads dc without checking. The Transform above
        /// guarantees this before calling it.
        /// </summary>
        public static void Fill(GetAllSystemObjectsBusinessTransactionInput btInput, GetAllSystemObjectsRequestMessage dc)
        {
                // A null GetAuditFields value is skipped, leaving the input's default in place
                // rather than overwriting it.
                if (dc.GetAuditFields != null)
                {
                    btInput.GetAuditFields = dc.GetAuditFields;
                }
        }
        
        /// <summary>
        /// Follows the same pattern as the request above: return null for a null message, otherwise
        /// create the input and let Fill copy the parameters.
        /// </summary>
        public static GlobalSearchPerformSearchBusinessTransactionInput Transform(GlobalSearchPerformSearchRequestMessage dc)
        {
            GlobalSearchPerformSearchBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GlobalSearchPerformSearchBusinessTransactionInput();
                
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(GlobalSearchPerformSearchBusinessTransactionInput btInput, GlobalSearchPerformSearchRequestMessage dc)
        {
                // The compile-time type of dc.Parameters selects which Transform overload runs.
                // When it lands on one of this class's single-item converters, a null Parameters
                // value produces null in btInput.Parameters.
                btInput.Parameters = Transform(dc.Parameters);
        }
        
        /// <summary>
        /// Creates the system-object search input for a non-null message and fills it. A null
        /// message produces null.
        /// </summary>
        public static SystemObjectSearchBusinessTransactionInput Transform(SystemObjectSearchRequestMessage dc)
        {
            SystemObjectSearchBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new SystemObjectSearchBusinessTransactionInput();
                
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(SystemObjectSearchBusinessTransactionInput btInput, SystemObjectSearchRequestMessage dc)
        {
                // Converts the query parameters through the Transform overload chosen by their
                // declared type. Like the other Fill methods, it assumes dc is non-null.
                btInput.QueryParameters = Transform(dc.QueryParameters);
        }
    }
    #endregion
}
