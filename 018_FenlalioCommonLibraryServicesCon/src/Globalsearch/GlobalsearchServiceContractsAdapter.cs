/*
 * Copies search-related entity contracts into their Create or Update counterparts. There is one
 * single-item overload per entity type and direction, plus a list overload that maps a CustomList
 * element by element. Create copies carry InternalUID, the entity's data members and Id, and
 * Update copies add VersionNumber. Each list overload calls the single-item overload of the same
 * name. C# overload resolution on the argument's static type chooses which one runs, so a bare
 * null literal argument is ambiguous and needs a cast.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
	/// <summary>
	/// Contains methods to transform EntityDataContracts into RequestDataContracts (Create and Update).            
	/// </summary>
	#region CommonLibrary.Globalsearch.GlobalsearchServiceContractsAdapter
	
	public static class GlobalsearchServiceContractsAdapter
	{
/// <summary>
		/// Method for transforming GlobalSearchParametersDataContract into GlobalSearchParametersCreateDataContract.
		/// </summary>
		public static GlobalSearchParametersCreateDataContract TransformToCreateAttributeGroup(GlobalSearchParametersDataContract ent)
		{
			// Stays null when ent is null, so a null entity yields null instead of an empty Create
			// object.
			GlobalSearchParametersCreateDataContract createObject = null;
			if (ent != null)
			{
				createObject = new GlobalSearchParametersCreateDataContract();
				if (ent != null)
				{
                	// Every assignment reads only from ent, so the order of these copies carries
                	// no dependency.
                	createObject.InternalUID = ent.InternalUID;
				}
				createObject.AllWords2Search = ent.AllWords2Search;
				createObject.ExactPhrase2Search = ent.ExactPhrase2Search;
				createObject.OneOrMoreWords2Search = ent.OneOrMoreWords2Search;
				createObject.WordsToExclude2Search = ent.WordsToExclude2Search;
				createObject.MarketsList = ent.MarketsList;
				createObject.ScopeList = ent.ScopeList;
				createObject.CompanyCode = ent.CompanyCode;
				createObject.UserCode = ent.UserCode;
				// StartIdx and EndIdx are passed through as given, for example 0 and 49 stay 0 and
				// 49; this method checks no range between them.
				createObject.StartIdx = ent.StartIdx;
				createObject.EndIdx = ent.EndIdx;
				// Members not assigned above, ExtensionData included, stay at their defaults on
				// the new object.
				createObject.Id = ent.Id;
			}
			return createObject;
		}

		/// <summary>
		/// Method for transforming CustomList of GlobalSearchParametersDataContract into CustomList of GlobalSearchParametersCreateDataContract.
		/// </summary>
		public static CustomListDataContract<GlobalSearchParametersCreateDataContract> TransformToCreateAttributeGroup(CustomList<GlobalSearchParametersDataContract> ents)
		{
			// Null is returned both for a null source list and for an empty one, so callers cannot
			// tell the two apart from the result.
			CustomListDataContract<GlobalSearchParametersCreateDataContract> createList = null;
			// The && short-circuits, so Count is never read when ents is null; an empty list
			// returns null rather than a list with zero items.
			if (ents != null  && ents.Count > 0)
			{
				createList = new CustomListDataContract<GlobalSearchParametersCreateDataContract>();
				createList.Items = new CustomList<GlobalSearchParametersCreateDataContract>();
				// The paging flag is carried over, so a partial page stays marked as partial after
				// conversion.
				createList.HasMoreEntities = ents.HasMoreEntities;
				foreach(GlobalSearchParametersDataContract obj in ents)
				{
                    // Calls the single-item overload and keeps order: source entries A, B, C give
                    // three Create entries in that order. A null entry yields a null result that
                    // is passed to Add.
                    createList.Items.Add(TransformToCreateAttributeGroup(obj));
				}
			}
			return createList;
		}
/// <summary>
		/// Method for transforming GlobalSearchParametersDataContract into GlobalSearchParametersUpdateDataContract.
		/// </summary>
		public static GlobalSearchParametersUpdateDataContract TransformToUpdateAttributeGroup(GlobalSearchParametersDataContract ent)
		{
			// Mirrors the Create transform for the same entity but builds an Update object; a null
			// ent returns null.
			GlobalSearchParametersUpdateDataContract updateObject = null;
			if (ent != null)
			{
				updateObject = new GlobalSearchParametersUpdateDataContract();
				if (ent != null)
				{
                	updateObject.InternalUID = ent.InternalUID;
				}
				updateObject.AllWords2Search = ent.AllWords2Search;
				updateObject.ExactPhrase2Search = ent.ExactPhrase2Search;
				updateObject.OneOrMoreWords2Search = ent.OneOrMoreWords2Search;
				updateObject.WordsToExclude2Search = ent.WordsToExclude2Search;
				updateObject.MarketsList = ent.MarketsList;
				updateObject.ScopeList = ent.ScopeList;
				updateObject.CompanyCode = ent.CompanyCode;
				updateObject.UserCode = ent.UserCode;
				updateObject.StartIdx = ent.StartIdx;
				updateObject.EndIdx = ent.EndIdx;
				updateObject.Id = ent.Id;
				// VersionNumber is the only member this Update copy has beyond the Create copy of
				// the same entity.
				updateObject.VersionNumber = ent.VersionNumber;
			}
			return updateObject;
		}

		/// <summary>
		/// Method for transforming CustomList of GlobalSearchParametersDataContract into CustomList of GlobalSearchParametersUpdateDataContract.
		/// </summary>
		public static CustomListDataContract<GlobalSearchParametersUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<GlobalSearchParametersDataContract> ents)
		{
			// Same rule as the Create list overload: a null or empty source gives null, not an
			// empty list.
			CustomListDataContract<GlobalSearchParametersUpdateDataContract> updateList = null;
			if (ents != null  && ents.Count > 0)
			{
				updateList = new CustomListDataContract<GlobalSearchParametersUpdateDataContract>();
				updateList.Items = new CustomList<GlobalSearchParametersUpdateDataContract>();
				// HasMoreEntities is copied before any item is added; the items do not affect it.
				updateList.HasMoreEntities = ents.HasMoreEntities;
				foreach(GlobalSearchParametersDataContract obj in ents)
				{
                    // obj is typed GlobalSearchParametersDataContract, so overload resolution
                    // picks the single-item Update transform above.
                    updateList.Items.Add(TransformToUpdateAttributeGroup(obj));
				}
			}
			return updateList;
		}
/// <summary>
		/// Method for transforming GlobalSearchResultItemDataContract into GlobalSearchResultItemCreateDataContract.
		/// </summary>
		public static GlobalSearchResultItemCreateDataContract TransformToCreateAttributeGroup(GlobalSearchResultItemDataContract ent)
		{
			// Result-item Create transform; a null item returns null.
			GlobalSearchResultItemCreateDataContract createObject = null;
			if (ent != null)
			{
				createObject = new GlobalSearchResultItemCreateDataContract();
				if (ent != null)
				{
                	createObject.InternalUID = ent.InternalUID;
				}
				// Each member is assigned explicitly, so a member later added to the entity
				// contract is not carried over until a matching line is added here.
				createObject.NieId = ent.NieId;
				createObject.Reference = ent.Reference;
				createObject.Description = ent.Description;
				createObject.Type = ent.Type;
				createObject.NieClassName = ent.NieClassName;
				createObject.State = ent.State;
				// CreationDate is assigned unchanged; the adapter does no time-zone or
				// default-value conversion.
				createObject.CreationDate = ent.CreationDate;
				createObject.SystemId = ent.SystemId;
				createObject.UserResponsible = ent.UserResponsible;
				createObject.CatalogName = ent.CatalogName;
				createObject.ProfileDocUniqueName = ent.ProfileDocUniqueName;
				// Id is the last of the twelve members copied after InternalUID.
				createObject.Id = ent.Id;
			}
			return createObject;
		}

		/// <summary>
		/// Method for transforming CustomList of GlobalSearchResultItemDataContract into CustomList of GlobalSearchResultItemCreateDataContract.
		/// </summary>
		public static CustomListDataContract<GlobalSearchResultItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<GlobalSearchResultItemDataContract> ents)
		{
			// Result-item list to Create list: null or empty input gives null, and otherwise the
			// output has one entry per source entry.
			CustomListDataContract<GlobalSearchResultItemCreateDataContract> createList = null;
			if (ents != null  && ents.Count > 0)
			{
				createList = new CustomListDataContract<GlobalSearchResultItemCreateDataContract>();
				createList.Items = new CustomList<GlobalSearchResultItemCreateDataContract>();
				createList.HasMoreEntities = ents.HasMoreEntities;
				foreach(GlobalSearchResultItemDataContract obj in ents)
				{
                    // Each element goes through the single-item Create overload for result items.
                    createList.Items.Add(TransformToCreateAttributeGroup(obj));
				}
			}
			return createList;
		}
/// <summary>
		/// Method for transforming GlobalSearchResultItemDataContract into GlobalSearchResultItemUpdateDataContract.
		/// </summary>
		public static GlobalSearchResultItemUpdateDataContract TransformToUpdateAttributeGroup(GlobalSearchResultItemDataContract ent)
		{
			// Builds an Update object with the same twelve members as the result-item Create copy,
			// plus VersionNumber.
			GlobalSearchResultItemUpdateDataContract updateObject = null;
			if (ent != null)
			{
				updateObject = new GlobalSearchResultItemUpdateDataContract();
				if (ent != null)
				{
                	updateObject.InternalUID = ent.InternalUID;
				}
				updateObject.NieId = ent.NieId;
				updateObject.Reference = ent.Reference;
				updateObject.Description = ent.Description;
				updateObject.Type = ent.Type;
				updateObject.NieClassName = ent.NieClassName;
				updateObject.State = ent.State;
				updateObject.CreationDate = ent.CreationDate;
				updateObject.SystemId = ent.SystemId;
				updateObject.UserResponsible = ent.UserResponsible;
				updateObject.CatalogName = ent.CatalogName;
				updateObject.ProfileDocUniqueName = ent.ProfileDocUniqueName;
				updateObject.Id = ent.Id;
				// Copied unchanged: an entity with VersionNumber 0 produces an Update object with
				// 0.
				updateObject.VersionNumber = ent.VersionNumber;
			}
			return updateObject;
		}

		/// <summary>
		/// Method for transforming CustomList of GlobalSearchResultItemDataContract into CustomList of GlobalSearchResultItemUpdateDataContract.
		/// </summary>
		public static CustomListDataContract<GlobalSearchResultItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<GlobalSearchResultItemDataContract> ents)
		{
			// Null or empty input returns null; HasMoreEntities is copied only when there is at
			// least one item.
			CustomListDataContract<GlobalSearchResultItemUpdateDataContract> updateList = null;
			if (ents != null  && ents.Count > 0)
			{
				updateList = new CustomListDataContract<GlobalSearchResultItemUpdateDataContract>();
				updateList.Items = new CustomList<GlobalSearchResultItemUpdateDataContract>();
				updateList.HasMoreEntities = ents.HasMoreEntities;
				foreach(GlobalSearchResultItemDataContract obj in ents)
				{
                    updateList.Items.Add(TransformToUpdateAttributeGroup(obj));
				}
			}
			return updateList;
		}
/// <summary>
		/// Method for transforming SystemObjectDataContract into SystemObjectCreateDataContract.
		/// </summary>
		public static SystemObjectCreateDataContract TransformToCreateAttributeGroup(SystemObjectDataContract ent)
		{
			// System-object Create transform: InternalUID, four data members and Id.
			SystemObjectCreateDataContract createObject = null;
			if (ent != null)
			{
				createObject = new SystemObjectCreateDataContract();
				if (ent != null)
				{
                	createObject.InternalUID = ent.InternalUID;
				}
				createObject.Name = ent.Name;
				createObject.ShowInManagement = ent.ShowInManagement;
				// ShowInManagement and ShowInGlobal are copied independently; the adapter does not
				// relate one to the other.
				createObject.ShowInGlobal = ent.ShowInGlobal;
				createObject.SentenceCode = ent.SentenceCode;
				createObject.Id = ent.Id;
			}
			return createObject;
		}

		/// <summary>
		/// Method for transforming CustomList of SystemObjectDataContract into CustomList of SystemObjectCreateDataContract.
		/// </summary>
		public static CustomListDataContract<SystemObjectCreateDataContract> TransformToCreateAttributeGroup(CustomList<SystemObjectDataContract> ents)
		{
			// A list of two system objects yields a list of two Create objects with the source's
			// HasMoreEntities value.
			CustomListDataContract<SystemObjectCreateDataContract> createList = null;
			if (ents != null  && ents.Count > 0)
			{
				createList = new CustomListDataContract<SystemObjectCreateDataContract>();
				createList.Items = new CustomList<SystemObjectCreateDataContract>();
				createList.HasMoreEntities = ents.HasMoreEntities;
				foreach(SystemObjectDataContract obj in ents)
				{
                    createList.Items.Add(TransformToCreateAttributeGroup(obj));
				}
			}
			return createList;
		}
/// <summary>
		/// Method for transforming SystemObjectDataContract into SystemObjectUpdateDataContract.
		/// </summary>
		public static SystemObjectUpdateDataContract TransformToUpdateAttributeGroup(SystemObjectDataContract ent)
		{
			// Same members as the system-object Create copy, plus VersionNumber; a null ent
			// returns null.
			SystemObjectUpdateDataContract updateObject = null;
			if (ent != null)
			{
				updateObject = new SystemObjectUpdateDataContract();
				if (ent != null)
				{
                	updateObject.InternalUID = ent.InternalUID;
				}
				updateObject.Name = ent.Name;
				updateObject.ShowInManagement = ent.ShowInManagement;
				updateObject.ShowInGlobal = ent.ShowInGlobal;
				updateObject.SentenceCode = ent.SentenceCode;
				updateObject.Id = ent.Id;
				// Only the Update form receives VersionNumber.
				updateObject.VersionNumber = ent.VersionNumber;
			}
			return updateObject;
		}

		/// <summary>
		/// Method for transforming CustomList of SystemObjectDataContract into CustomList of SystemObjectUpdateDataContract.
		/// </summary>
		public static CustomListDataContract<SystemObjectUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SystemObjectDataContract> ents)
		{
			// Null or empty input gives null; otherwise each element is mapped by the single-item
			// Update overload.
			CustomListDataContract<SystemObjectUpdateDataContract> updateList = null;
			if (ents != null  && ents.Count > 0)
			{
				updateList = new CustomListDataContract<SystemObjectUpdateDataContract>();
				updateList.Items = new CustomList<SystemObjectUpdateDataContract>();
				updateList.HasMoreEntities = ents.HasMoreEntities;
				foreach(SystemObjectDataContract obj in ents)
				{
                    updateList.Items.Add(TransformToUpdateAttributeGroup(obj));
				}
			}
			return updateList;
		}
/// <summary>
		/// Method for transforming GlobalSearchResultsDataContract into GlobalSearchResultsCreateDataContract.
		/// </summary>
		public static GlobalSearchResultsCreateDataContract TransformToCreateAttributeGroup(GlobalSearchResultsDataContract ent)
		{
			// Search-results Create transform: besides InternalUID, the Create contract has only
			// TotalResults and Id.
			GlobalSearchResultsCreateDataContract createObject = null;
			if (ent != null)
			{
				createObject = new GlobalSearchResultsCreateDataContract();
				if (ent != null)
				{
                	createObject.InternalUID = ent.InternalUID;
				}
				// Copied as is, for example 250 stays 250; it is not recomputed from any list of
				// result items.
				createObject.TotalResults = ent.TotalResults;
				createObject.Id = ent.Id;
			}
			return createObject;
		}

		/// <summary>
		/// Method for transforming CustomList of GlobalSearchResultsDataContract into CustomList of GlobalSearchResultsCreateDataContract.
		/// </summary>
		public static CustomListDataContract<GlobalSearchResultsCreateDataContract> TransformToCreateAttributeGroup(CustomList<GlobalSearchResultsDataContract> ents)
		{
			// Null or empty input gives null; otherwise the output has one Create entry per source
			// entry.
			CustomListDataContract<GlobalSearchResultsCreateDataContract> createList = null;
			if (ents != null  && ents.Count > 0)
			{
				createList = new CustomListDataContract<GlobalSearchResultsCreateDataContract>();
				createList.Items = new CustomList<GlobalSearchResultsCreateDataContract>();
				createList.HasMoreEntities = ents.HasMoreEntities;
				foreach(GlobalSearchResultsDataContract obj in ents)
				{
                    createList.Items.Add(TransformToCreateAttributeGroup(obj));
				}
			}
			return createList;
		}
/// <summary>
		/// Method for transforming GlobalSearchResultsDataContract into GlobalSearchResultsUpdateDataContract.
		/// </summary>
		public static GlobalSearchResultsUpdateDataContract TransformToUpdateAttributeGroup(GlobalSearchResultsDataContract ent)
		{
			// Search-results Update transform; a null ent returns null.
			GlobalSearchResultsUpdateDataContract updateObject = null;
			if (ent != null)
			{
				updateObject = new GlobalSearchResultsUpdateDataContract();
				if (ent != null)
				{
                	updateObject.InternalUID = ent.InternalUID;
				}
				updateObject.TotalResults = ent.TotalResults;
				updateObject.Id = ent.Id;
				// The Update contract requires VersionNumber, so it is always set here, even when
				// it is 0.
				updateObject.VersionNumber = ent.VersionNumber;
			}
			return updateObject;
		}

		/// <summary>
		/// Method for transforming CustomList of GlobalSearchResultsDataContract into CustomList of GlobalSearchResultsUpdateDataContract.
		/// </summary>
		public static CustomListDataContract<GlobalSearchResultsUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<GlobalSearchResultsDataContract> ents)
		{
			// The same null-or-empty rule as the other list overloads applies here.
			CustomListDataContract<GlobalSearchResultsUpdateDataContract> updateList = null;
			if (ents != null  && ents.Count > 0)
			{
				updateList = new CustomListDataContract<GlobalSearchResultsUpdateDataContract>();
				updateList.Items = new CustomList<GlobalSearchResultsUpdateDataContract>();
				updateList.HasMoreEntities = ents.HasMoreEntities;
				foreach(GlobalSearchResultsDataContract obj in ents)
				{
                    updateList.Items.Add(TransformToUpdateAttributeGroup(obj));
				}
			}
			return updateList;
		}
/// <summary>
		/// Method for transforming ManagementGlobalSearchParametersDataContract into ManagementGlobalSearchParametersCreateDataContract.
		/// </summary>
		public static ManagementGlobalSearchParametersCreateDataContract TransformToCreateAttributeGroup(ManagementGlobalSearchParametersDataContract ent)
		{
			// Management parameters Create transform. Unlike GlobalSearchParameters, this type has
			// no MarketsList, StartIdx or EndIdx to copy.
			ManagementGlobalSearchParametersCreateDataContract createObject = null;
			if (ent != null)
			{
				createObject = new ManagementGlobalSearchParametersCreateDataContract();
				if (ent != null)
				{
                	createObject.InternalUID = ent.InternalUID;
				}
				createObject.AllWords2Search = ent.AllWords2Search;
				createObject.ExactPhrase2Search = ent.ExactPhrase2Search;
				createObject.OneOrMoreWords2Search = ent.OneOrMoreWords2Search;
				createObject.WordsToExclude2Search = ent.WordsToExclude2Search;
				// ScopeList is assigned straight from ent with no filtering or validation in the
				// adapter.
				createObject.ScopeList = ent.ScopeList;
				createObject.CompanyCode = ent.CompanyCode;
				createObject.UserCode = ent.UserCode;
				createObject.Id = ent.Id;
			}
			return createObject;
		}

		/// <summary>
		/// Method for transforming CustomList of ManagementGlobalSearchParametersDataContract into CustomList of ManagementGlobalSearchParametersCreateDataContract.
		/// </summary>
		public static CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract> TransformToCreateAttributeGroup(CustomList<ManagementGlobalSearchParametersDataContract> ents)
		{
			// Null or empty input gives null; a list of N items yields N Create entries in the
			// same order, with HasMoreEntities copied.
			CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract> createList = null;
			if (ents != null  && ents.Count > 0)
			{
				createList = new CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract>();
				createList.Items = new CustomList<ManagementGlobalSearchParametersCreateDataContract>();
				createList.HasMoreEntities = ents.HasMoreEntities;
				foreach(ManagementGlobalSearchParametersDataContract obj in ents)
				{
                    createList.Items.Add(TransformToCreateAttributeGroup(obj));
				}
			}
			return createList;
		}
/// <summary>
		/// Method for transforming ManagementGlobalSearchParametersDataContract into ManagementGlobalSearchParametersUpdateDataContract.
		/// </summary>
		public static ManagementGlobalSearchParametersUpdateDataContract TransformToUpdateAttributeGroup(ManagementGlobalSearchParametersDataContract ent)
		{
			// The same seven data members and Id as the management Create copy, plus
			// VersionNumber.
			ManagementGlobalSearchParametersUpdateDataContract updateObject = null;
			if (ent != null)
			{
				updateObject = new ManagementGlobalSearchParametersUpdateDataContract();
				if (ent != null)
				{
                	updateObject.InternalUID = ent.InternalUID;
				}
				updateObject.AllWords2Search = ent.AllWords2Search;
				updateObject.ExactPhrase2Search = ent.ExactPhrase2Search;
				updateObject.OneOrMoreWords2Search = ent.OneOrMoreWords2Search;
				updateObject.WordsToExclude2Search = ent.WordsToExclude2Search;
				updateObject.ScopeList = ent.ScopeList;
				updateObject.CompanyCode = ent.CompanyCode;
				updateObject.UserCode = ent.UserCode;
				updateObject.Id = ent.Id;
				// VersionNumber comes last and is the only member that the Create form lacks.
				updateObject.VersionNumber = ent.VersionNumber;
			}
			return updateObject;
		}

		/// <summary>
		/// Method for transforming CustomList of ManagementGlobalSearchParametersDataContract into CustomList of ManagementGlobalSearchParametersUpdateDataContract.
		/// </summary>
		public static CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ManagementGlobalSearchParametersDataContract> ents)
		{
			// Null or empty input returns null instead of an empty Update list.
			CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract> updateList = null;
			if (ents != null  && ents.Count > 0)
			{
				updateList = new CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract>();
				updateList.Items = new CustomList<ManagementGlobalSearchParametersUpdateDataContract>();
				updateList.HasMoreEntities = ents.HasMoreEntities;
				foreach(ManagementGlobalSearchParametersDataContract obj in ents)
				{
                    updateList.Items.Add(TransformToUpdateAttributeGroup(obj));
				}
			}
			// Null unless ents held at least one entry.
			return updateList;
		}
	}
	#endregion
}
