/*
 * Converts GlobalSearchParameters entities to and from their create data contracts, either one
 * object at a time or as whole lists. The single-object methods build a fresh target, copy the
 * identity, and then copy each optional field only when the source holds a value, so absent values
 * stay at the target's constructed defaults. The list overloads hand the single-object methods to
 * base-class helpers, which apply them to each element. Going to the contract, audit fields are
 * carried and empty lists are dropped; going back to the entity, empty lists are kept and the Id
 * decides whether the entity is marked old.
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
        /// Returns null for a null entity. Otherwise the contract gets the same string values, and
        /// the two string lists are rebuilt as new list objects filled from the entity's items.
        /// </summary>
        public static GlobalSearchParametersCreateDataContract TransformToCreateAttributeGroup(GlobalSearchParameters ent)
        {
            GlobalSearchParametersCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new GlobalSearchParametersCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied only in this direction; Transform does not read them
                // back onto the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Each null check leaves the contract property at whatever the new contract's
                // constructor gave it, instead of overwriting it with null.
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
                // An empty list is treated like a missing one, so a MarketsList with Count 0
                // leaves dc.MarketsList unset. The wrapper and its Items list are created
                // together, and HasMoreEntities is carried over so a paged list keeps its flag.
                if (ent.MarketsList != null && ent.MarketsList.Count > 0)
                {
                    dc.MarketsList = new CustomListDataContract<string>();
                    dc.MarketsList.Items = new CustomList<string>();
                    dc.MarketsList.HasMoreEntities = ent.MarketsList.HasMoreEntities;
                    dc.MarketsList.Items.AddRange(ent.MarketsList);
                }
                // ScopeList follows the same rule: for example, two scope entries give a wrapper
                // whose Items holds those two strings, and zero entries give no wrapper.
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
                // An unset StartIdx or EndIdx stays unset on the contract rather than being
                // written.
                if (ent.StartIdx != null)
                {
                    dc.StartIdx = ent.StartIdx;
                }
                if (ent.EndIdx != null)
                {
                    dc.EndIdx = ent.EndIdx;
                }
                // Id is copied without any check, so it reaches the contract even when it is 0.
                dc.Id = ent.Id;
            }
            return dc;
        }


        /// <summary>
        /// Overload resolution selects the single-entity overload above as the per-item converter
        /// for the base helper.
        /// </summary>
        public static CustomListDataContract<GlobalSearchParametersCreateDataContract> TransformToCreateAttributeGroup(CustomList<GlobalSearchParameters> ents)
        {
            return TransformEntityListToDataContractList<GlobalSearchParametersCreateDataContract, GlobalSearchParameters>(ents, TransformToCreateAttributeGroup);
        }


        /// <summary>
        /// Returns null for a null contract; otherwise builds a new entity field by field.
        /// </summary>
        public static GlobalSearchParameters Transform(GlobalSearchParametersCreateDataContract dc)
        {
            GlobalSearchParameters ent = null;
            if (dc != null)
            {
                ent = new GlobalSearchParameters();
                ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as old, while an Id of 0 or less skips MarkOld
				// and keeps the state set by the entity's constructor. For example, Id 42 calls
				// MarkOld and Id 0 does not.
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
                // This side has no Count check: a non-null wrapper yields a new entity list even
                // when Items is empty. In a round trip, an entity with an empty MarketsList
                // produces a contract without one, and converting back leaves MarketsList at the
                // entity's default.
                if (dc.MarketsList != null)
                {
                    ent.MarketsList = new CustomList<string>();
                    ent.MarketsList.HasMoreEntities = dc.MarketsList.HasMoreEntities;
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
                if (dc.StartIdx != null)
                {
                    ent.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    ent.EndIdx = dc.EndIdx;
                }
                // Id is assigned only after it has already been used to decide on MarkOld.
                ent.Id = dc.Id;
            }
            return ent;
        }


        /// <summary>
        /// Runs each contract through the single-contract Transform above by way of the base helper
        /// and collects the results in an EntityList.
        /// </summary>
        public static EntityList<GlobalSearchParameters> Transform(CustomListDataContract<GlobalSearchParametersCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<GlobalSearchParameters, GlobalSearchParametersCreateDataContract>(dcs, Transform);
        }
    }
}
