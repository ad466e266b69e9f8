/*
 * Converts global-search parameter objects and result-item objects between their entity form and
 * the data-contract form used at the service boundary, in both directions. Each single-object
 * overload returns null for null input. Otherwise it builds a fresh target and copies fields one
 * at a time, skipping null source values so the target keeps its own defaults. The list overloads
 * pass each element to the matching single-object overload through the base-class list helpers.
 * Entity-to-contract copies also fill audit fields. Contract-to-entity copies mark the entity old
 * when its Id is positive and carry the version number back.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.ServiceModel;

	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Globalsearch;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

	public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
	{
		#region Entity <=> DataContract

		public static GlobalSearchParametersDataContract Transform( GlobalSearchParameters ent )
		{
			GlobalSearchParametersDataContract dc = null;
			if ( ent != null )
			{
				dc = new GlobalSearchParametersDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields go through the shared helper rather than being copied field by
				// field here.
				SOAAdapter.SetAuditFieldsInDataContract( ent, dc );
				if ( ent.AllWords2Search != null )
					dc.AllWords2Search = ent.AllWords2Search;
				if ( ent.ExactPhrase2Search != null )
					dc.ExactPhrase2Search = ent.ExactPhrase2Search;
				if ( ent.OneOrMoreWords2Search != null )
					dc.OneOrMoreWords2Search = ent.OneOrMoreWords2Search;
				if ( ent.WordsToExclude2Search != null )
					dc.WordsToExclude2Search = ent.WordsToExclude2Search;
				// A null or empty list is not copied, so the contract's list field keeps whatever
				// default the contract type gives it.
				if ( ent.MarketsList != null && ent.MarketsList.Count > 0 )
				{
					dc.MarketsList = new CustomListDataContract<string>();
					dc.MarketsList.Items = new CustomList<string>();
					// The HasMoreEntities flag is copied along with the items, so the contract
					// list reports the same value as the entity list.
					dc.MarketsList.HasMoreEntities = ent.MarketsList.HasMoreEntities;
					dc.MarketsList.Items.AddRange( ent.MarketsList );
				}

				if ( ent.ScopeList != null && ent.ScopeList.Count > 0 )
				{
					dc.ScopeList = new CustomListDataContract<string>();
					dc.ScopeList.Items = new CustomList<string>();
					dc.ScopeList.HasMoreEntities = ent.ScopeList.HasMoreEntities;
					dc.ScopeList.Items.AddRange( ent.ScopeList );
				}

				if ( ent.CompanyCode != null )
					dc.CompanyCode = ent.CompanyCode;
				if ( ent.UserCode != null )
					dc.UserCode = ent.UserCode;
				// The null check guards the .Value unwrap, which would throw on an unset index. An
				// unset index leaves the contract field at its default.
				if ( ent.StartIdx != null )
					dc.StartIdx = ent.StartIdx.Value;
				if ( ent.EndIdx != null )
					dc.EndIdx = ent.EndIdx.Value;
				dc.Id = ent.Id;
			}

			return dc;
		}

		/// <summary>
		/// Each element is converted by the single-parameters overload above.
		/// </summary>
		public static CustomListDataContract<GlobalSearchParametersDataContract> Transform( CustomList<GlobalSearchParameters> ents )
		{
			return TransformEntityListToDataContractList( ents, Transform );
		}

		public static GlobalSearchParameters Transform( GlobalSearchParametersDataContract dc )
		{
			GlobalSearchParameters ent = null;
			if ( dc != null )
			{
				ent = new GlobalSearchParameters();
				ent.InternalUID = dc.InternalUID;

				// A positive Id marks the rebuilt entity as already existing. For example, Id 42
				// calls MarkOld, while Id 0 or a negative Id leaves the entity in the state its
				// constructor gives it.
				if ( dc.Id > 0 )
					ent.MarkOld();

				if ( dc.AllWords2Search != null )
					ent.AllWords2Search = dc.AllWords2Search;
				if ( dc.ExactPhrase2Search != null )
					ent.ExactPhrase2Search = dc.ExactPhrase2Search;
				if ( dc.OneOrMoreWords2Search != null )
					ent.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
				if ( dc.WordsToExclude2Search != null )
					ent.WordsToExclude2Search = dc.WordsToExclude2Search;
				// Unlike the entity-to-contract direction, a non-null but empty contract list is
				// rebuilt as an empty entity list rather than being skipped.
				if ( dc.MarketsList != null )
				{
					ent.MarketsList = new CustomList<string>();
					ent.MarketsList.HasMoreEntities = dc.MarketsList.HasMoreEntities;
					ent.MarketsList.AddRange( dc.MarketsList.Items );
				}

				if ( dc.ScopeList != null )
				{
					ent.ScopeList = new CustomList<string>();
					ent.ScopeList.HasMoreEntities = dc.ScopeList.HasMoreEntities;
					ent.ScopeList.AddRange( dc.ScopeList.Items );
				}

				if ( dc.CompanyCode != null )
					ent.CompanyCode = dc.CompanyCode;
				if ( dc.UserCode != null )
					ent.UserCode = dc.UserCode;
				// Both sides are compared with null, so the index is assigned directly with no
				// unwrap.
				if ( dc.StartIdx != null )
					ent.StartIdx = dc.StartIdx;
				if ( dc.EndIdx != null )
					ent.EndIdx = dc.EndIdx;
				// Id and VersionNumber are copied without a null check. Only this direction
				// carries the version number; the reverse copy relies on the audit helper instead.
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// Returns an EntityList, built by converting each contract with the single-contract
		/// overload.
		/// </summary>
		public static EntityList<GlobalSearchParameters> Transform( CustomListDataContract<GlobalSearchParametersDataContract> dcs )
		{
			return TransformDataContractListToEntityList( dcs, Transform );
		}

		/// <summary>
		/// Mirrors the parameters conversion for a single result item. This type has no list
		/// fields, so every field is a guarded scalar copy.
		/// </summary>
		public static GlobalSearchResultItemDataContract Transform( GlobalSearchResultItem ent )
		{
			GlobalSearchResultItemDataContract dc = null;
			if ( ent != null )
			{
				dc = new GlobalSearchResultItemDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract( ent, dc );
				if ( ent.NieId != null )
					dc.NieId = ent.NieId;
				if ( ent.Reference != null )
					dc.Reference = ent.Reference;
				if ( ent.Description != null )
					dc.Description = ent.Description;
				if ( ent.Type != null )
					dc.Type = ent.Type;
				if ( ent.NieClassName != null )
					dc.NieClassName = ent.NieClassName;
				if ( ent.State != null )
					dc.State = ent.State;
				if ( ent.CreationDate != null )
					dc.CreationDate = ent.CreationDate;
				if ( ent.SystemId != null )
					dc.SystemId = ent.SystemId;
				if ( ent.UserResponsible != null )
					dc.UserResponsible = ent.UserResponsible;
				if ( ent.CatalogName != null )
					dc.CatalogName = ent.CatalogName;
				if ( ent.ProfileDocUniqueName != null )
					dc.ProfileDocUniqueName = ent.ProfileDocUniqueName;
				dc.Id = ent.Id;
			}

			return dc;
		}

		public static CustomListDataContract<GlobalSearchResultItemDataContract> Transform( CustomList<GlobalSearchResultItem> ents )
		{
			return TransformEntityListToDataContractList( ents, Transform );
		}

		public static GlobalSearchResultItem Transform( GlobalSearchResultItemDataContract dc )
		{
			GlobalSearchResultItem ent = null;
			if ( dc != null )
			{
				ent = new GlobalSearchResultItem();
				ent.InternalUID = dc.InternalUID;

				// Same Id rule as for parameters: a positive Id means the rebuilt item is marked
				// old.
				if ( dc.Id > 0 )
					ent.MarkOld();

				if ( dc.NieId != null )
					ent.NieId = dc.NieId;
				if ( dc.Reference != null )
					ent.Reference = dc.Reference;
				if ( dc.Description != null )
					ent.Description = dc.Description;
				if ( dc.Type != null )
					ent.Type = dc.Type;
				if ( dc.NieClassName != null )
					ent.NieClassName = dc.NieClassName;
				if ( dc.State != null )
					ent.State = dc.State;
				if ( dc.CreationDate != null )
					ent.CreationDate = dc.CreationDate;
				if ( dc.SystemId != null )
					ent.SystemId = dc.SystemId;
				if ( dc.UserResponsible != null )
					ent.UserResponsible = dc.UserResponsible;
				if ( dc.CatalogName != null )
					ent.CatalogName = dc.CatalogName;
				if ( dc.ProfileDocUniqueName != null )
					ent.ProfileDocUniqueName = dc.ProfileDocUniqueName;
				ent.Id = dc.Id;
				// The version number is copied back so the entity keeps the value the contract
				// carried.
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// Each result-item contract is converted by the single-item overload above.
		/// </summary>
		public static EntityList<GlobalSearchResultItem> Transform( CustomListDataContract<GlobalSearchResultItemDataContract> dcs )
		{
			return TransformDataContractListToEntityList( dcs, Transform );
		}

		#endregion
	}
}
