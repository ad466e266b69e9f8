/*
 * Converts global-search entities to and from their service data contracts. Search parameters are
 * built from an update contract, result items and system objects go both ways with create
 * contracts, and system objects also go both ways with a lighter global-search contract. Each
 * single-object method returns null for null input and copies InternalUID and Id. Reference and
 * nullable fields are copied only when the source value is not null, so a missing value keeps the
 * target's default. Contract-to-entity methods call MarkOld when Id is positive, and
 * entity-to-contract methods copy audit fields through SOAAdapter. The list overloads pass their
 * single-object method to a base-class helper that converts each element.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
	/// <summary>
	/// Globalsearch Module Adapter
	/// </summary>
	public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
	{
	  #region ManagementGlobalSearchParameters
		/// <summary>
		/// Transform ManagementGlobalSearchParametersUpdateDataContract into ManagementGlobalSearchParameters
		/// </summary>
		/// <param name="dc">ManagementGlobalSearchParametersUpdateDataContract</param>
		/// <returns>ManagementGlobalSearchParameters</returns>
		public static Entities.Globalsearch.ManagementGlobalSearchParameters Transform(ManagementGlobalSearchParametersUpdateDataContract dc)
		{
			// Stays null when dc is null, so a missing contract yields a null entity rather than
			// an exception.
			Entities.Globalsearch.ManagementGlobalSearchParameters ent = null;

			if (dc != null)
			{
			 ent = new Entities.Globalsearch.ManagementGlobalSearchParameters();
				
         ent.InternalUID = dc.InternalUID;
         // The decision uses the contract's Id, not the entity's, because ent.Id is only assigned
         // further down; for example, Id 5 calls MarkOld, while Id 0 or a negative Id leaves the
         // entity as its constructor made it.
         if (dc.Id > 0) ent.MarkOld();
		 		 // Each search-text field is copied only when not null; any non-null value,
		 		 // including an empty one, overwrites the entity's default.
		 		 if (dc.AllWords2Search != null) ent.AllWords2Search = dc.AllWords2Search;
		 		 if (dc.ExactPhrase2Search != null) ent.ExactPhrase2Search = dc.ExactPhrase2Search;
		 		 if (dc.OneOrMoreWords2Search != null) ent.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
		 		 if (dc.WordsToExclude2Search != null) ent.WordsToExclude2Search = dc.WordsToExclude2Search;
		 		 // A new CustomList is built for the entity instead of reusing the contract's list
		 		 // object; its HasMoreEntities flag is carried over before the contract's Items
		 		 // are appended.
		 		 if (dc.ScopeList != null)
		     {
		      ent.ScopeList = new Fenlalio.CommonLibrary.Collections.CustomList<String>();
		      ent.ScopeList.HasMoreEntities = dc.ScopeList.HasMoreEntities;
		      ent.ScopeList.AddRange(dc.ScopeList.Items);
		     } 
		 		 if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
		 		 if (dc.UserCode != null) ent.UserCode = dc.UserCode;
		 		 // Id and VersionNumber are copied with no check, so a contract with Id 0 produces
		 		 // an entity with Id 0.
		 		 ent.Id = dc.Id;
		 		 ent.VersionNumber = dc.VersionNumber;
		 		}

			return ent;
		}

		/// <summary>
		/// Transform ManagementGlobalSearchParametersUpdateDataContract into ManagementGlobalSearchParameters
		/// </summary>
		/// <param name="dcs">ManagementGlobalSearchParametersUpdateDataContract</param>
		/// <returns>ManagementGlobalSearchParameters</returns>
        public static Entities.EntityList<Entities.Globalsearch.ManagementGlobalSearchParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract> dcs)
        {
            // The generic arguments make the Transform method group resolve to the single
            // update-contract overload above, which the helper applies to each element.
            return TransformDataContractListToEntityList<Entities.Globalsearch.ManagementGlobalSearchParameters, ManagementGlobalSearchParametersUpdateDataContract>(dcs, Transform);
        }
	   #endregion
    #region GlobalSearchResultItem
		/// <summary>
		/// Transform GlobalSearchResultItem into GlobalSearchResultItemCreateDataContract 
		/// </summary>
		/// <param name="ent">GlobalSearchResultItem</param>
		/// <returns>GlobalSearchResultItemCreateDataContract</returns>
		public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResultItem ent)
		{
			// Stays null when ent is null, so a missing entity yields a null contract.
			Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemCreateDataContract dc = null;

			if (ent != null)
			{
			 dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemCreateDataContract();
			  dc.InternalUID = ent.InternalUID;
		 			 // Audit fields are copied from the entity into the contract by SOAAdapter
		 			 // after InternalUID and before the data fields.
		 			 SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
		 		 if (ent.NieId != null) dc.NieId = ent.NieId;
		 		 if (ent.Reference != null) dc.Reference = ent.Reference;
		 		 if (ent.Description != null) dc.Description = ent.Description;
		 		 if (ent.Type != null) dc.Type = ent.Type;
		 		 if (ent.NieClassName != null) dc.NieClassName = ent.NieClassName;
		 		 if (ent.State != null) dc.State = ent.State;
		 		 // CreationDate follows the same rule as the other fields: a null value leaves the
		 		 // contract's own default in place.
		 		 if (ent.CreationDate != null) dc.CreationDate = ent.CreationDate;
		 		 if (ent.SystemId != null) dc.SystemId = ent.SystemId;
		 		 if (ent.UserResponsible != null) dc.UserResponsible = ent.UserResponsible;
		 		 if (ent.CatalogName != null) dc.CatalogName = ent.CatalogName;
		 		 if (ent.ProfileDocUniqueName != null) dc.ProfileDocUniqueName = ent.ProfileDocUniqueName;
		 		 // Id is always copied, even when it is zero.
		 		 dc.Id = ent.Id;
		 		}

			return dc;
		}

		/// <summary>
		/// Transform CustomList GlobalSearchResultItem into CustomListDataContract GlobalSearchResultItemCreateDataContract
		/// </summary>
		/// <param name="ents">CustomList GlobalSearchResultItem</param>
		/// <returns>CustomListDataContract GlobalSearchResultItemCreateDataContract</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResultItem> ents)
		{
			// Two single-entity overloads share this name, one for result items and one for system
			// objects; the generic arguments select the GlobalSearchResultItem one.
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemCreateDataContract, Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResultItem>(ents, TransformToCreateAttributeGroup);
        }
		/// <summary>
		/// Transform GlobalSearchResultItemCreateDataContract into GlobalSearchResultItem
		/// </summary>
		/// <param name="dc">GlobalSearchResultItemCreateDataContract</param>
		/// <returns>GlobalSearchResultItem</returns>
		public static Entities.Globalsearch.GlobalSearchResultItem Transform(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemCreateDataContract dc)
		{
			Entities.Globalsearch.GlobalSearchResultItem ent = null;

			if (dc != null)
			{
			 ent = new Entities.Globalsearch.GlobalSearchResultItem();
				
         // Audit fields are not read from the contract here; only InternalUID, Id and the listed
         // data fields reach the entity.
         ent.InternalUID = dc.InternalUID;
         // Same rule as for search parameters: a positive contract Id calls MarkOld before any
         // field is set.
         if (dc.Id > 0) ent.MarkOld();
		 		 if (dc.NieId != null) ent.NieId = dc.NieId;
		 		 if (dc.Reference != null) ent.Reference = dc.Reference;
		 		 if (dc.Description != null) ent.Description = dc.Description;
		 		 if (dc.Type != null) ent.Type = dc.Type;
		 		 if (dc.NieClassName != null) ent.NieClassName = dc.NieClassName;
		 		 if (dc.State != null) ent.State = dc.State;
		 		 // A null CreationDate on the contract leaves the entity's default date value
		 		 // untouched.
		 		 if (dc.CreationDate != null) ent.CreationDate = dc.CreationDate;
		 		 if (dc.SystemId != null) ent.SystemId = dc.SystemId;
		 		 if (dc.UserResponsible != null) ent.UserResponsible = dc.UserResponsible;
		 		 if (dc.CatalogName != null) ent.CatalogName = dc.CatalogName;
		 		 if (dc.ProfileDocUniqueName != null) ent.ProfileDocUniqueName = dc.ProfileDocUniqueName;
		 		 // Id is set last and without a null check; MarkOld has already been decided from
		 		 // dc.Id.
		 		 ent.Id = dc.Id;
		 		}

			return ent;
		}

		/// <summary>
		/// Transform GlobalSearchResultItemCreateDataContract into GlobalSearchResultItem
		/// </summary>
		/// <param name="dcs">GlobalSearchResultItemCreateDataContract</param>
		/// <returns>GlobalSearchResultItem</returns>
        public static Entities.EntityList<Entities.Globalsearch.GlobalSearchResultItem> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<GlobalSearchResultItemCreateDataContract> dcs)
        {
            // The second generic argument picks the result-item create-contract overload out of
            // the several Transform overloads in this class.
            return TransformDataContractListToEntityList<Entities.Globalsearch.GlobalSearchResultItem, GlobalSearchResultItemCreateDataContract>(dcs, Transform);
        }
	   #endregion
    #region SystemObjectGlobalSearch
		/// <summary>
		/// Transform SystemObjectGlobalSearch into SystemObjectGlobalSearchDataContract 
		/// </summary>
		/// <param name="ent">SystemObjectGlobalSearch</param>
		/// <returns>SystemObjectGlobalSearchDataContract</returns>
		public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectGlobalSearchDataContract TransformToGlobalSearchAttributeGroup(Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject ent)
		{
			// This contract carries only InternalUID, audit fields, Id and Name; the entity's
			// other fields, such as ShowInGlobal, are not copied by this method.
			Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectGlobalSearchDataContract dc = null;

			if (ent != null)
			{
			 dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectGlobalSearchDataContract();
			  dc.InternalUID = ent.InternalUID;
		 			 SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
		 		 // Id and Name are independent assignments, so the order here differs from the
		 		 // create variant without effect.
		 		 dc.Id = ent.Id;
		 		 if (ent.Name != null) dc.Name = ent.Name;
		 		}

			return dc;
		}

		/// <summary>
		/// Transform CustomList SystemObjectGlobalSearch into CustomListDataContract SystemObjectGlobalSearchDataContract
		/// </summary>
		/// <param name="ents">CustomList SystemObjectGlobalSearch</param>
		/// <returns>CustomListDataContract SystemObjectGlobalSearchDataContract</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectGlobalSearchDataContract> TransformToGlobalSearchAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject> ents)
		{
			// Each SystemObject in the list goes through the global-search contract method above,
			// so the resulting contracts hold only Id and Name data.
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectGlobalSearchDataContract, Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject>(ents, TransformToGlobalSearchAttributeGroup);
        }
		/// <summary>
		/// Transform SystemObjectGlobalSearchDataContract into SystemObjectGlobalSearch
		/// </summary>
		/// <param name="dc">SystemObjectGlobalSearchDataContract</param>
		/// <returns>SystemObjectGlobalSearch</returns>
		public static Entities.Globalsearch.SystemObject Transform(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectGlobalSearchDataContract dc)
		{
			// Null input gives null output, matching the other Transform overloads.
			Entities.Globalsearch.SystemObject ent = null;

			if (dc != null)
			{
			 ent = new Entities.Globalsearch.SystemObject();
				
         ent.InternalUID = dc.InternalUID;
         // A positive Id calls MarkOld; for example, Id 12 triggers it, while Id 0 does not.
         if (dc.Id > 0) ent.MarkOld();
		 		 ent.Id = dc.Id;
		 		 // Only Name is taken from the contract; other entity fields keep whatever values
		 		 // the new SystemObject starts with.
		 		 if (dc.Name != null) ent.Name = dc.Name;
		 		}

			return ent;
		}

		/// <summary>
		/// Transform SystemObjectGlobalSearchDataContract into SystemObjectGlobalSearch
		/// </summary>
		/// <param name="dcs">SystemObjectGlobalSearchDataContract</param>
		/// <returns>SystemObjectGlobalSearch</returns>
        public static Entities.EntityList<Entities.Globalsearch.SystemObject> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<SystemObjectGlobalSearchDataContract> dcs)
        {
            // The generic argument SystemObjectGlobalSearchDataContract selects the global-search
            // overload, not the create overload that also returns a SystemObject.
            return TransformDataContractListToEntityList<Entities.Globalsearch.SystemObject, SystemObjectGlobalSearchDataContract>(dcs, Transform);
        }
	   #endregion
    #region SystemObject
		/// <summary>
		/// Transform SystemObject into SystemObjectCreateDataContract 
		/// </summary>
		/// <param name="ent">SystemObject</param>
		/// <returns>SystemObjectCreateDataContract</returns>
		public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject ent)
		{
			// The create contract carries the full set of SystemObject fields handled in this
			// class: Name, ShowInManagement, ShowInGlobal and SentenceCode.
			Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectCreateDataContract dc = null;

			if (ent != null)
			{
			 dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectCreateDataContract();
			  dc.InternalUID = ent.InternalUID;
		 			 // Audit fields are copied here just as for result items; the reverse
		 			 // Transform does not copy them back.
		 			 SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
		 		 if (ent.Name != null) dc.Name = ent.Name;
		 		 // Both Show flags are copied only when not null, so an entity with no value set
		 		 // leaves the contract's default.
		 		 if (ent.ShowInManagement != null) dc.ShowInManagement = ent.ShowInManagement;
		 		 if (ent.ShowInGlobal != null) dc.ShowInGlobal = ent.ShowInGlobal;
		 		 if (ent.SentenceCode != null) dc.SentenceCode = ent.SentenceCode;
		 		 dc.Id = ent.Id;
		 		}

			return dc;
		}

		/// <summary>
		/// Transform CustomList SystemObject into CustomListDataContract SystemObjectCreateDataContract
		/// </summary>
		/// <param name="ents">CustomList SystemObject</param>
		/// <returns>CustomListDataContract SystemObjectCreateDataContract</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject> ents)
		{
			// Two entity-list overloads exist for SystemObject; this one converts through the
			// create contract, while TransformToGlobalSearchAttributeGroup converts through the
			// lighter contract.
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectCreateDataContract, Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject>(ents, TransformToCreateAttributeGroup);
        }
		/// <summary>
		/// Transform SystemObjectCreateDataContract into SystemObject
		/// </summary>
		/// <param name="dc">SystemObjectCreateDataContract</param>
		/// <returns>SystemObject</returns>
		public static Entities.Globalsearch.SystemObject Transform(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectCreateDataContract dc)
		{
			Entities.Globalsearch.SystemObject ent = null;

			if (dc != null)
			{
			 ent = new Entities.Globalsearch.SystemObject();
				
         ent.InternalUID = dc.InternalUID;
         // Same positive-Id rule: MarkOld is called before the fields are filled in.
         if (dc.Id > 0) ent.MarkOld();
		 		 if (dc.Name != null) ent.Name = dc.Name;
		 		 if (dc.ShowInManagement != null) ent.ShowInManagement = dc.ShowInManagement;
		 		 if (dc.ShowInGlobal != null) ent.ShowInGlobal = dc.ShowInGlobal;
		 		 if (dc.SentenceCode != null) ent.SentenceCode = dc.SentenceCode;
		 		 // Id is copied last and unconditionally, so an Id of zero reaches the entity
		 		 // unchanged.
		 		 ent.Id = dc.Id;
		 		}

			return ent;
		}

	   #endregion
	 }
}
