/*
 * Converts ManagementGlobalSearchParameters entities to and from their create data contracts,
 * singly or as lists. It uses the same copy rules as the GlobalSearchParameters conversions in
 * this class, but without the MarketsList, StartIdx and EndIdx fields. The single-object methods
 * return null for null input, copy the identity, and copy each optional field only when it holds a
 * value; the list overloads pass those methods to base-class helpers. Going to the contract, audit
 * fields are set and an empty ScopeList is dropped; going to the entity, a positive Id triggers
 * MarkOld and a present ScopeList wrapper is copied even when empty.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Null input gives null output. The search phrases and the company and user codes are
        /// copied only when non-null; otherwise the new contract's defaults are left in place.
        /// </summary>
        public static ManagementGlobalSearchParametersCreateDataContract TransformToCreateAttributeGroup(ManagementGlobalSearchParameters ent)
        {
            ManagementGlobalSearchParametersCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new ManagementGlobalSearchParametersCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set only in this direction; the reverse Transform leaves them
                // alone.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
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
                // A ScopeList with Count 0 is treated as absent, so the contract gets no wrapper.
                // A non-empty list gets a new wrapper and Items list along with its
                // HasMoreEntities flag.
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
                // Id is always copied, even when it is 0.
                dc.Id = ent.Id;
            }
            return dc;
        }


        /// <summary>
        /// Passes the single-entity overload as the per-item converter to the base helper.
        /// </summary>
        public static CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract> TransformToCreateAttributeGroup(CustomList<ManagementGlobalSearchParameters> ents)
        {
            return TransformEntityListToDataContractList<ManagementGlobalSearchParametersCreateDataContract, ManagementGlobalSearchParameters>(ents, TransformToCreateAttributeGroup);
        }


        public static ManagementGlobalSearchParameters Transform(ManagementGlobalSearchParametersCreateDataContract dc)
        {
            ManagementGlobalSearchParameters ent = null;
            if (dc != null)
            {
                ent = new ManagementGlobalSearchParameters();
                ent.InternalUID = dc.InternalUID;
				// An Id greater than 0 calls MarkOld before any field is copied, while an Id of 0
				// or less leaves the constructed state untouched; Id itself is assigned at the
				// end.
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
                // This side has no Count check: a non-null wrapper with no Items produces an empty
                // entity list, while a null wrapper leaves ScopeList at its default.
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
                ent.Id = dc.Id;
            }
            return ent;
        }


        /// <summary>
        /// Applies the single-contract Transform above to each contract through the base helper and
        /// returns the results as an EntityList.
        /// </summary>
        public static EntityList<ManagementGlobalSearchParameters> Transform(CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ManagementGlobalSearchParameters, ManagementGlobalSearchParametersCreateDataContract>(dcs, Transform);
        }
    }
}
