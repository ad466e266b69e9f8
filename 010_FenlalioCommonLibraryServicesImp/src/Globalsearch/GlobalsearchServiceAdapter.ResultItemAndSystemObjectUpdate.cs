using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
    /// <summary>
    /// Static conversions between the search entities and their update data contracts. Each
    /// single-record method returns null for null input, and each list method passes the matching
    /// single-record overload to a shared helper in the base class.
    /// </summary>
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transform <see cref="GlobalSearchResultItem">GlobalSearchResultItem</see> Entity to <see cref="GlobalSearchResultItemUpdateDataContract">GlobalSearchResultItemUpdateDataContract</see> Data Contract
        /// </summary>
        /// <param name="ent">Entity being transformed</param>
        /// <returns>Data Contract of type <see cref="GlobalSearchResultItemUpdateDataContract">GlobalSearchResultItemUpdateDataContract</see></returns>
        public static GlobalSearchResultItemUpdateDataContract TransformToUpdateAttributeGroup(GlobalSearchResultItem ent)
        {
            GlobalSearchResultItemUpdateDataContract dc = null;
            if (ent != null)
            {			
                dc = new GlobalSearchResultItemUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are written only in this entity-to-contract direction; the reverse
                // Transform does not set them on the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Each property is copied only when it has a value, so a null source field leaves
                // the new contract's default in place and is never written.
                if (ent.NieId != null)
                {
                    dc.NieId = ent.NieId;
                }
                if (ent.Reference != null)
                {
                    dc.Reference = ent.Reference;
                }
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                if (ent.Type != null)
                {
                    dc.Type = ent.Type;
                }
                if (ent.NieClassName != null)
                {
                    dc.NieClassName = ent.NieClassName;
                }
                if (ent.State != null)
                {
                    dc.State = ent.State;
                }
                // CreationDate is nullable, so the check uses HasValue; a missing date stays unset
                // on the contract.
                if (ent.CreationDate.HasValue)
                {
                    dc.CreationDate = ent.CreationDate;
                }
                if (ent.SystemId != null)
                {
                    dc.SystemId = ent.SystemId;
                }
                if (ent.UserResponsible != null)
                {
                    dc.UserResponsible = ent.UserResponsible;
                }
                if (ent.CatalogName != null)
                {
                    dc.CatalogName = ent.CatalogName;
                }
                if (ent.ProfileDocUniqueName != null)
                {
                    dc.ProfileDocUniqueName = ent.ProfileDocUniqueName;
                }
                // Id and VersionNumber are always copied, even when zero, so the receiver can
                // match the record and detect a concurrent change by its version.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Transform a list of type <see cref="GlobalSearchResultItem">GlobalSearchResultItem</see> Entity to a List of <see cref="GlobalSearchResultItemUpdateDataContract">GlobalSearchResultItemUpdateDataContract</see> Data Contract
        /// </summary>
        /// <param name="ents">List of Entities being transformed</param>
        /// <returns>A <see cref="CustomListDataContract{T}">CustomListDataContract&lt;<see cref="GlobalSearchResultItemUpdateDataContract">GlobalSearchResultItemUpdateDataContract</see>&gt;</see> or NULL depending if any entity is transformed or not</returns>
        public static CustomListDataContract<GlobalSearchResultItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<GlobalSearchResultItem> ents)
        {
            // The method group resolves to the single GlobalSearchResultItem overload above. The
            // helper's documented result is null when no entity is transformed.
            return TransformEntityListToDataContractList<GlobalSearchResultItemUpdateDataContract, GlobalSearchResultItem>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transform <see cref="GlobalSearchResultItemUpdateDataContract">GlobalSearchResultItemUpdateDataContract</see> Data Contract to <see cref="GlobalSearchResultItem">GlobalSearchResultItem</see>
        /// </summary>
        /// <param name="dc"><see cref="GlobalSearchResultItemUpdateDataContract">GlobalSearchResultItemUpdateDataContract</see> being transformed</param>
        /// <returns>Entity of type <see cref="GlobalSearchResultItem">GlobalSearchResultItem</see></returns>
        public static GlobalSearchResultItem Transform(GlobalSearchResultItemUpdateDataContract dc)
        {
            GlobalSearchResultItem ent = null;
            if (dc != null)
            {
                // A fresh entity is built for each contract, and only the contract's non-null
                // fields are applied to it.
                ent = new GlobalSearchResultItem();
                ent.InternalUID = dc.InternalUID;
                // An id above zero means the record already exists, so the entity is marked old;
                // an id of zero or below leaves it in its new state. This is decided from the
                // contract's id before any other field is copied.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.NieId != null)
                {
                    ent.NieId = dc.NieId;
                }
                if (dc.Reference != null)
                {
                    ent.Reference = dc.Reference;
                }
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                if (dc.Type != null)
                {
                    ent.Type = dc.Type;
                }
                if (dc.NieClassName != null)
                {
                    ent.NieClassName = dc.NieClassName;
                }
                if (dc.State != null)
                {
                    ent.State = dc.State;
                }
                if (dc.CreationDate.HasValue)
                {
                    ent.CreationDate = dc.CreationDate;
                }
                if (dc.SystemId != null)
                {
                    ent.SystemId = dc.SystemId;
                }
                if (dc.UserResponsible != null)
                {
                    ent.UserResponsible = dc.UserResponsible;
                }
                if (dc.CatalogName != null)
                {
                    ent.CatalogName = dc.CatalogName;
                }
                if (dc.ProfileDocUniqueName != null)
                {
                    ent.ProfileDocUniqueName = dc.ProfileDocUniqueName;
                }
                // Id is set after MarkOld, and only the id tested at the start decided whether the
                // entity is treated as existing.
                ent.Id = dc.Id;
                // The version taken from the contract is kept on the entity so the version sent
                // back by the client is the one used on save.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transform a list of type <see cref="GlobalSearchResultItemUpdateDataContract">GlobalSearchResultItemUpdateDataContract</see> Data Contracts to a List of <see cref="GlobalSearchResultItem">GlobalSearchResultItem</see> Entities
        /// </summary>
        /// <param name="dcs">List of <see cref="GlobalSearchResultItemUpdateDataContract">GlobalSearchResultItemUpdateDataContract</see> Data Contracts being transformed</param>
        /// <returns>An EntityList&lt;<see cref="GlobalSearchResultItem">GlobalSearchResultItem</see>&gt; or NULL depending if any Entity is transformed or not</returns>
        public static EntityList<GlobalSearchResultItem> Transform(CustomListDataContract<GlobalSearchResultItemUpdateDataContract> dcs)
        {
            // The method group resolves to the single-contract Transform above; the result is null
            // when no contract is transformed.
            return TransformDataContractListToEntityList<GlobalSearchResultItem, GlobalSearchResultItemUpdateDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Transform <see cref="SystemObject">SystemObject</see> Entity to <see cref="SystemObjectUpdateDataContract">SystemObjectUpdateDataContract</see> Data Contract
        /// </summary>
        /// <param name="ent">Entity being transformed</param>
        /// <returns>Data Contract of type <see cref="SystemObjectUpdateDataContract">SystemObjectUpdateDataContract</see></returns>
        public static SystemObjectUpdateDataContract TransformToUpdateAttributeGroup(SystemObject ent)
        {
            SystemObjectUpdateDataContract dc = null;
            if (ent != null)
            {			
                dc = new SystemObjectUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields go only from entity to contract here as well; Transform for
                // SystemObject does not restore them.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Name != null)
                {
                    dc.Name = ent.Name;
                }
                // ShowInManagement and ShowInGlobal are compared with null, so each is copied only
                // when it holds a value.
                if (ent.ShowInManagement != null)
                {
                    dc.ShowInManagement = ent.ShowInManagement;
                }
                if (ent.ShowInGlobal != null)
                {
                    dc.ShowInGlobal = ent.ShowInGlobal;
                }
                if (ent.SentenceCode != null)
                {
                    dc.SentenceCode = ent.SentenceCode;
                }
                // Id and VersionNumber are copied unconditionally so the contract identifies the
                // stored record and its version.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Transform a list of type <see cref="SystemObject">SystemObject</see> Entity to a List of <see cref="SystemObjectUpdateDataContract">SystemObjectUpdateDataContract</see> Data Contract
        /// </summary>
        /// <param name="ents">List of Entities being transformed</param>
        /// <returns>A <see cref="CustomListDataContract{T}">CustomListDataContract&lt;<see cref="SystemObjectUpdateDataContract">SystemObjectUpdateDataContract</see>&gt;</see> or NULL depending if any entity is transformed or not</returns>
        public static CustomListDataContract<SystemObjectUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SystemObject> ents)
        {
            // The method group resolves to the single SystemObject overload; the list result is
            // null when nothing is transformed.
            return TransformEntityListToDataContractList<SystemObjectUpdateDataContract, SystemObject>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transform <see cref="SystemObjectUpdateDataContract">SystemObjectUpdateDataContract</see> Data Contract to <see cref="SystemObject">SystemObject</see>
        /// </summary>
        /// <param name="dc"><see cref="SystemObjectUpdateDataContract">SystemObjectUpdateDataContract</see> being transformed</param>
        /// <returns>Entity of type <see cref="SystemObject">SystemObject</see></returns>
        public static SystemObject Transform(SystemObjectUpdateDataContract dc)
        {
            SystemObject ent = null;
            if (dc != null)
            {
                ent = new SystemObject();
                ent.InternalUID = dc.InternalUID;
                // An id above zero marks the rebuilt entity as existing; zero or a negative id
                // leaves it new, the same rule as for search result items.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.Name != null)
                {
                    ent.Name = dc.Name;
                }
                // The display flags are applied only when the contract carries a value for them.
                if (dc.ShowInManagement != null)
                {
                    ent.ShowInManagement = dc.ShowInManagement;
                }
                if (dc.ShowInGlobal != null)
                {
                    ent.ShowInGlobal = dc.ShowInGlobal;
                }
                if (dc.SentenceCode != null)
                {
                    ent.SentenceCode = dc.SentenceCode;
                }
                // The id is copied after the existing-or-new decision made from the same value.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transform a list of type <see cref="SystemObjectUpdateDataContract">SystemObjectUpdateDataContract</see> Data Contracts to a List of <see cref="SystemObject">SystemObject</see> Entities
        /// </summary>
        /// <param name="dcs">List of <see cref="SystemObjectUpdateDataContract">SystemObjectUpdateDataContract</see> Data Contracts being transformed</param>
        /// <returns>An EntityList&lt;<see cref="SystemObject">SystemObject</see>&gt; or NULL depending if any Entity is transformed or not</returns>
        public static EntityList<SystemObject> Transform(CustomListDataContract<SystemObjectUpdateDataContract> dcs)
        {
            // Each contract in the list goes through the single-contract Transform; the result is
            // null when nothing is transformed.
            return TransformDataContractListToEntityList<SystemObject, SystemObjectUpdateDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Transform <see cref="ManagementGlobalSearchParameters">ManagementGlobalSearchParameters</see> Entity to <see cref="ManagementGlobalSearchParametersUpdateDataContract">ManagementGlobalSearchParametersUpdateDataContract</see> Data Contract
        /// </summary>
        /// <param name="ent">Entity being transformed</param>
        /// <returns>Data Contract of type <see cref="ManagementGlobalSearchParametersUpdateDataContract">ManagementGlobalSearchParametersUpdateDataContract</see></returns>
        public static ManagementGlobalSearchParametersUpdateDataContract TransformToUpdateAttributeGroup(ManagementGlobalSearchParameters ent)
        {
            ManagementGlobalSearchParametersUpdateDataContract dc = null;
            if (ent != null)
            {			
                dc = new ManagementGlobalSearchParametersUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set from the entity before the search terms are copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Each search term is copied only when present, so an absent term stays null on
                // the contract and does not become an empty string.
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
                // The scope list is copied only when it holds at least one entry, so an empty list
                // on the entity reaches the contract as a null ScopeList, not an empty one.
                // Callers reading the contract must treat null and empty alike.
                if (ent.ScopeList != null && ent.ScopeList.Count > 0)
                {
                    dc.ScopeList = new CustomListDataContract<string>();
                    dc.ScopeList.Items = new CustomList<string>();
                    // HasMoreEntities is carried over so the receiver still knows this page of
                    // scopes is partial; dropping it would make a truncated list look complete.
                    dc.ScopeList.HasMoreEntities = ent.ScopeList.HasMoreEntities;
                    // The strings are added into a fresh Items list, so later changes to the
                    // entity's list do not alter the contract's list.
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
                // Id and VersionNumber are always copied so the parameter set stays tied to its
                // stored record.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Transform a list of type <see cref="ManagementGlobalSearchParameters">ManagementGlobalSearchParameters</see> Entity to a List of <see cref="ManagementGlobalSearchParametersUpdateDataContract">ManagementGlobalSearchParametersUpdateDataContract</see> Data Contract
        /// </summary>
        /// <param name="ents">List of Entities being transformed</param>
        /// <returns>A <see cref="CustomListDataContract{T}">CustomListDataContract&lt;<see cref="ManagementGlobalSearchParametersUpdateDataContract">ManagementGlobalSearchParametersUpdateDataContract</see>&gt;</see> or NULL depending if any entity is transformed or not</returns>
        public static CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ManagementGlobalSearchParameters> ents)
        {
            // The method group resolves to the single ManagementGlobalSearchParameters overload;
            // the list result is null when nothing is transformed.
            return TransformEntityListToDataContractList<ManagementGlobalSearchParametersUpdateDataContract, ManagementGlobalSearchParameters>(ents, TransformToUpdateAttributeGroup);
        }
    }
}
