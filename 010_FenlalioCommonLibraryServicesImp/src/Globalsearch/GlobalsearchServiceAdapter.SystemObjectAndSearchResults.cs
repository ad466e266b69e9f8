/*
 * Converts the global search entities (SystemObject, GlobalSearchResults,
 * ManagementGlobalSearchParameters) to their service data contracts and back, for use by the
 * partial GlobalsearchServiceAdapter. Each type has four Transform overloads: single entity to
 * contract, entity list to contract list, single contract to entity, and contract list to entity
 * list. The list overloads pass the matching single-item overload as a delegate to the base class
 * helpers, so per-item mapping rules exist in one place. A separate, reduced mapping for
 * SystemObject serves the management console and carries only the UID, audit fields and name.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
  public partial class GlobalsearchServiceAdapter: ServiceAdapterBase
  {		
		#region DataContract to Entity & Entity to DataContract Methods ...
		
		#region SystemObject ...
		
		/// <summary>
		/// A null entity yields a null contract. Otherwise InternalUID and the audit fields are
		/// copied first, each reference field is copied only when non-null, and Id is copied last.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectDataContract Transform(Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject ent)
		{		
			Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectDataContract dc = null;
      
			if(ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are filled by the shared SOAAdapter helper rather than field by
				// field, so every entity-to-contract overload in this adapter delegates that part
				// of the mapping to it.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				// A null source value is skipped rather than assigned, so the contract property
				// keeps whatever value the contract's constructor gave it.
				if(ent.Name != null)
				{
					dc.Name = ent.Name;					
				}
				if(ent.ShowInManagement != null)
				{
					dc.ShowInManagement = ent.ShowInManagement;
				}
				if(ent.ShowInGlobal != null)
				{
					dc.ShowInGlobal = ent.ShowInGlobal;					
				}
				if(ent.SentenceCode != null)
				{
					dc.SentenceCode = ent.SentenceCode;					
				}

				dc.Id = ent.Id;	
			}

			return dc;
		}
		
		/// <summary>
		/// The Transform method group resolves to the SystemObject-to-contract overload above,
		/// because the helper's type arguments fix the delegate's parameter and return types.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectDataContract, Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject>(ents, Transform);
		}
		
		/// <summary>
		/// A null contract yields a null entity. Unlike the entity-to-contract direction,
		/// VersionNumber is also copied here.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject Transform(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectDataContract dc)
		{				
			Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject ent = null;

			if(dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject();
				ent.InternalUID = dc.InternalUID;
				
				// A positive Id means the contract refers to a stored object, so the entity is
				// flagged through MarkOld. An Id of 0 or a negative Id leaves the entity in the
				// state its constructor gave it.
				if(dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				if(dc.Name != null)
				{
					ent.Name = dc.Name;					
				}
				if(dc.ShowInManagement != null)
				{
					ent.ShowInManagement = dc.ShowInManagement;
				}
				if(dc.ShowInGlobal != null)
				{
					ent.ShowInGlobal = dc.ShowInGlobal;					
				}
				if(dc.SentenceCode != null)
				{
					ent.SentenceCode = dc.SentenceCode;					
				}

				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}
		
		/// <summary>
		/// The helper calls the contract-to-SystemObject overload for each item to build the
		/// EntityList.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject, Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectDataContract>(dcs, Transform);
		}
		
		#endregion
		
		#region GlobalSearchResults ...
		
		/// <summary>
		/// Maps the same way as the SystemObject overload, with TotalResults as the only payload
		/// field.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsDataContract Transform(Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults ent)
		{		
			Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsDataContract dc = null;
      
			if(ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				
				// TotalResults is assigned without a null check, unlike the reference fields in
				// the other mappings.
				dc.TotalResults = ent.TotalResults;				


				dc.Id = ent.Id;	
			}

			return dc;
		}
		
		/// <summary>
		/// The Transform method group resolves to the GlobalSearchResults-to-contract overload
		/// above, through the helper's type arguments.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsDataContract, Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults>(ents, Transform);
		}
		
		/// <summary>
		/// A null contract yields a null entity. MarkOld is applied only for a positive Id, as in
		/// the SystemObject mapping.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults Transform(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsDataContract dc)
		{				
			Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults ent = null;

			if(dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults();
				ent.InternalUID = dc.InternalUID;
				
				if(dc.Id > 0)
				{
					ent.MarkOld();
				}
				
			
				ent.TotalResults = dc.TotalResults;
				

				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}
		
		/// <summary>
		/// The helper builds the EntityList by calling the contract-to-GlobalSearchResults overload
		/// for each item.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults, Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsDataContract>(dcs, Transform);
		}
		
		#endregion
		
		#region ManagementGlobalSearchParameters ...
		
		/// <summary>
		/// The four search-term strings, CompanyCode and UserCode are each copied only when
		/// non-null. The scope list gets special handling.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters ent)
		{		
			Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract dc = null;
      
			if(ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				if(ent.AllWords2Search != null)
				{
					dc.AllWords2Search = ent.AllWords2Search;					
				}
				if(ent.ExactPhrase2Search != null)
				{
					dc.ExactPhrase2Search = ent.ExactPhrase2Search;					
				}
				if(ent.OneOrMoreWords2Search != null)
				{
					dc.OneOrMoreWords2Search = ent.OneOrMoreWords2Search;					
				}
				if(ent.WordsToExclude2Search != null)
				{
					dc.WordsToExclude2Search = ent.WordsToExclude2Search;					
				}
				
				
				// An empty scope list is treated like a null one, and the contract's ScopeList is
				// left unset. For example, an entity ScopeList holding "A" and "B" with
				// HasMoreEntities true yields a contract list of two items with the flag true. An
				// entity ScopeList with zero items yields no contract list at all.
				if(ent.ScopeList != null && ent.ScopeList.Count > 0)
				{
					// A new contract list and a new inner CustomList are created and filled with
					// AddRange. The contract therefore holds its own list instances rather than
					// the entity's list object.
					dc.ScopeList = new CustomListDataContract<string>();
					dc.ScopeList.Items = new CustomList<string>();
					dc.ScopeList.HasMoreEntities = ent.ScopeList.HasMoreEntities;
					dc.ScopeList.Items.AddRange(ent.ScopeList);
				}
				
				if(ent.CompanyCode != null)
				{
					dc.CompanyCode = ent.CompanyCode;					
				}
				if(ent.UserCode != null)
				{
					dc.UserCode = ent.UserCode;					
				}

				dc.Id = ent.Id;	
			}

			return dc;
		}
		
		/// <summary>
		/// The Transform method group resolves to the ManagementGlobalSearchParameters-to-contract
		/// overload above, through the helper's type arguments.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract, Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters>(ents, Transform);
		}
		
		/// <summary>
		/// This mirrors the entity-to-contract mapping and also copies VersionNumber. MarkOld is
		/// applied when Id is positive.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters Transform(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract dc)
		{				
			Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters ent = null;

			if(dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters();
				ent.InternalUID = dc.InternalUID;
				
				if(dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				if(dc.AllWords2Search != null)
				{
					ent.AllWords2Search = dc.AllWords2Search;					
				}
				if(dc.ExactPhrase2Search != null)
				{
					ent.ExactPhrase2Search = dc.ExactPhrase2Search;					
				}
				if(dc.OneOrMoreWords2Search != null)
				{
					ent.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;					
				}
				if(dc.WordsToExclude2Search != null)
				{
					ent.WordsToExclude2Search = dc.WordsToExclude2Search;					
				}
				
				// This direction checks only that ScopeList is non-null, not that it has items. A
				// contract with an empty ScopeList still produces an empty entity list. In the
				// other direction, an empty entity list produces no contract list.
				if(dc.ScopeList != null)
				{
					ent.ScopeList = new Fenlalio.CommonLibrary.Collections.CustomList<string>();
					ent.ScopeList.HasMoreEntities = dc.ScopeList.HasMoreEntities;
					// The items are copied into a fresh CustomList, so the entity does not keep a
					// reference to the contract's Items list.
					ent.ScopeList.AddRange(dc.ScopeList.Items);
				}
				
				if(dc.CompanyCode != null)
				{
					ent.CompanyCode = dc.CompanyCode;					
				}
				if(dc.UserCode != null)
				{
					ent.UserCode = dc.UserCode;					
				}

				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}
		
		/// <summary>
		/// The helper builds the EntityList by calling the
		/// contract-to-ManagementGlobalSearchParameters overload for each item.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters, Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract>(dcs, Transform);
		}
		
		#endregion

		#region TransformToManagementConsole
		
		#region SystemObject ...
		
		/// <summary>
		/// This reduced mapping for the management console copies only InternalUID, the audit
		/// fields and a non-null Name. Unlike the full SystemObject mapping, it does not set Id on
		/// the contract.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectManagementConsoleDataContract TransformToManagementConsoleAttributeGroup(Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject ent)
		{		
			Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectManagementConsoleDataContract dc = null;
      
			if(ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectManagementConsoleDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				if(ent.Name != null)
				{
					dc.Name = ent.Name;					
				}	
			}

			return dc;
		}
		
		/// <summary>
		/// The method group here is TransformToManagementConsoleAttributeGroup, so each list item
		/// receives the reduced console mapping, not the full Transform.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectManagementConsoleDataContract> TransformToManagementConsoleAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectManagementConsoleDataContract, Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject>(ents, TransformToManagementConsoleAttributeGroup);
		}
		
		/// <summary>
		/// Only InternalUID and a non-null Name are copied back. Id and VersionNumber are not set
		/// and MarkOld is never called, so the entity keeps the state its constructor gives.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject Transform(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectManagementConsoleDataContract dc)
		{				
			Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject ent = null;

			if(dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject();
				ent.InternalUID = dc.InternalUID;
				
				if(dc.Name != null)
				{
					ent.Name = dc.Name;					
				}
			}

			return ent;
		}
		
		/// <summary>
		/// The Transform method group resolves to the console-contract overload above, because the
		/// helper's contract type argument is SystemObjectManagementConsoleDataContract.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectManagementConsoleDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject, Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectManagementConsoleDataContract>(dcs, Transform);
		}
		
		#endregion

		#endregion
		
		#endregion	
	}
}
