/*
 * Converts query result rows between their data-contract form and their entity form, in both
 * directions, for single rows and for lists. Each single-row Transform builds a new target object,
 * copies the fields across one by one and returns null when given null. The list overloads reuse
 * those single-row overloads for each element, so a change to how one row is copied also changes
 * every list of that row type. Nested values such as counter types and events go through other
 * Transform overloads of the same partial class. All methods are static and share no state, so
 * they can be called in any order.
 */
using System;
//*$GeneratedUsingRefStart$*

using Fenlalio.CommonLibrary.Services.Contracts.Common;

//*$GeneratedUsingRefEnd$*
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	#region Service Adapter

	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		#region GlobalViewListSearchQueryResultSet

		/// <summary>
		/// Builds an entity from a data contract, returning null for null input so that callers can
		/// pass an absent row straight through.
		/// </summary>
		public static GlobalViewListSearchQueryResultSet Transform(GlobalViewListSearchQueryResultSetDataContract dc)
		{
			GlobalViewListSearchQueryResultSet item = null;

			if (dc != null)
			{
				item = new GlobalViewListSearchQueryResultSet();
				item.Id = dc.Id;
				item.ObjectId = dc.ObjectId;
				// ObjectVersion is copied only when it is set. When it is null, the new entity
				// keeps whatever value its constructor gave it.
				if (dc.ObjectVersion != null)
				{
					item.ObjectVersion = dc.ObjectVersion;
				}
			}

			return item;
		}

		/// <summary>
		/// Delegates to the shared generic list helper and passes the Transform method group, which
		/// the compiler binds to the single-row data-contract-to-entity overload above by its
		/// parameter and return types.
		/// </summary>
		public static CustomList<GlobalViewListSearchQueryResultSet> Transform(CustomListDataContract<GlobalViewListSearchQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<GlobalViewListSearchQueryResultSet, GlobalViewListSearchQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Mirror of the data-contract-to-entity overload: same fields, same null guard on
		/// ObjectVersion, and null in gives null out.
		/// </summary>
		public static GlobalViewListSearchQueryResultSetDataContract Transform(GlobalViewListSearchQueryResultSet customResultSet)
		{
			GlobalViewListSearchQueryResultSetDataContract item = null;

			if (customResultSet != null)
			{
				item = new GlobalViewListSearchQueryResultSetDataContract();
				item.Id = customResultSet.Id;
				item.ObjectId = customResultSet.ObjectId;
				if (customResultSet.ObjectVersion != null)
				{
					item.ObjectVersion = customResultSet.ObjectVersion;
				}
			}

			return item;
		}

		/// <summary>
		/// Returns null, not an empty container, when the list is null or has no items. Callers
		/// must therefore null-check the result even after sending a valid empty list.
		/// </summary>
		public static CustomListDataContract<GlobalViewListSearchQueryResultSetDataContract> Transform(CustomList<GlobalViewListSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<GlobalViewListSearchQueryResultSetDataContract> dcs = null;

			if (customResultSets != null && customResultSets.Count > 0)
			{
				dcs = new CustomListDataContract<GlobalViewListSearchQueryResultSetDataContract>();
				dcs.Items = new CustomList<GlobalViewListSearchQueryResultSetDataContract>();
				// The paging flag is carried over so that the receiver still knows more rows exist
				// beyond this page. For example, a list of 3 rows with HasMoreEntities true
				// becomes a contract holding 3 items with HasMoreEntities true.
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;

				foreach (GlobalViewListSearchQueryResultSet customResultSet in customResultSets)
				{
					// Elements keep their order. A null element becomes a null entry, because the
					// single-row Transform returns null for it rather than skipping it.
					dcs.Items.Add(Transform(customResultSet));
				}
			}

			return dcs;
		}

		#endregion GlobalViewListSearchQueryResultSet

		#region GetCounterTypeMappingsByObjectTypeQueryResultSet

		/// <summary>
		/// Carries only the counter type, which is converted by its own Transform overload rather
		/// than copied by reference.
		/// </summary>
		public static GetCounterTypeMappingsByObjectTypeQueryResultSet Transform(GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract dc)
		{
			GetCounterTypeMappingsByObjectTypeQueryResultSet item = null;

			if (dc != null)
			{
				item = new GetCounterTypeMappingsByObjectTypeQueryResultSet();
				// There is no null guard here, unlike the optional fields in other regions, so a
				// null CounterType is handled by whatever the counter type's own Transform
				// overload does with null.
				item.CounterType = Transform(dc.CounterType);
			}

			return item;
		}

		/// <summary>
		/// Same list pattern as the other regions: the shared helper applies the single-row
		/// overload to each element.
		/// </summary>
		public static CustomList<GetCounterTypeMappingsByObjectTypeQueryResultSet> Transform(CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<GetCounterTypeMappingsByObjectTypeQueryResultSet, GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Reverse direction of the counter type mapping. The nested counter type again goes
		/// through its own overload without a null guard.
		/// </summary>
		public static GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract Transform(GetCounterTypeMappingsByObjectTypeQueryResultSet customResultSet)
		{
			GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract item = null;

			if (customResultSet != null)
			{
				item = new GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract();
				item.CounterType = Transform(customResultSet.CounterType);
			}

			return item;
		}

		/// <summary>
		/// Null or empty input yields null, and otherwise the result keeps the element order and
		/// the HasMoreEntities flag.
		/// </summary>
		public static CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract> Transform(CustomList<GetCounterTypeMappingsByObjectTypeQueryResultSet> customResultSets)
		{
			CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract> dcs = null;

			if (customResultSets != null && customResultSets.Count > 0)
			{
				dcs = new CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;

				foreach (GetCounterTypeMappingsByObjectTypeQueryResultSet customResultSet in customResultSets)
				{
					dcs.Items.Add(Transform(customResultSet));
				}
			}

			return dcs;
		}

		#endregion GetCounterTypeMappingsByObjectTypeQueryResultSet

		#region GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet

		/// <summary>
		/// Carries a single IsStarred value from the contract to the entity.
		/// </summary>
		public static GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet Transform(GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract dc)
		{
			GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet item = null;

			if (dc != null)
			{
				item = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet();
				item.IsStarred = dc.IsStarred;
			}

			return item;
		}

		/// <summary>
		/// The list helper maps each contract element through the single-row overload above.
		/// </summary>
		public static CustomList<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet> Transform(CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet, GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Copies IsStarred back into a new data contract, and null input gives null.
		/// </summary>
		public static GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract Transform(GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet customResultSet)
		{
			GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract item = null;

			if (customResultSet != null)
			{
				item = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract();
				item.IsStarred = customResultSet.IsStarred;
			}

			return item;
		}

		/// <summary>
		/// An empty list comes back as null rather than as an empty contract list, matching the
		/// other list overloads in this file.
		/// </summary>
		public static CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> Transform(CustomList<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet> customResultSets)
		{
			CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> dcs = null;

			if (customResultSets != null && customResultSets.Count > 0)
			{
				dcs = new CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;

				foreach (GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet customResultSet in customResultSets)
				{
					dcs.Items.Add(Transform(customResultSet));
				}
			}

			return dcs;
		}

		#endregion GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet

		#region GetUserCountersToBeUpdatedQueryResultSet

		/// <summary>
		/// Carries the single NrCountersToUpdate value; no range or sign check is applied to it.
		/// </summary>
		public static GetUserCountersToBeUpdatedQueryResultSet Transform(GetUserCountersToBeUpdatedQueryResultSetDataContract dc)
		{
			GetUserCountersToBeUpdatedQueryResultSet item = null;

			if (dc != null)
			{
				item = new GetUserCountersToBeUpdatedQueryResultSet();
				item.NrCountersToUpdate = dc.NrCountersToUpdate;
			}

			return item;
		}

		/// <summary>
		/// Delegates each element to the single-row overload through the generic list helper.
		/// </summary>
		public static CustomList<GetUserCountersToBeUpdatedQueryResultSet> Transform(CustomListDataContract<GetUserCountersToBeUpdatedQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<GetUserCountersToBeUpdatedQueryResultSet, GetUserCountersToBeUpdatedQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Copies NrCountersToUpdate into a new data contract, and null input gives null.
		/// </summary>
		public static GetUserCountersToBeUpdatedQueryResultSetDataContract Transform(GetUserCountersToBeUpdatedQueryResultSet customResultSet)
		{
			GetUserCountersToBeUpdatedQueryResultSetDataContract item = null;

			if (customResultSet != null)
			{
				item = new GetUserCountersToBeUpdatedQueryResultSetDataContract();
				item.NrCountersToUpdate = customResultSet.NrCountersToUpdate;
			}

			return item;
		}

		/// <summary>
		/// Null or empty input yields null, and otherwise the result has one entry per element and
		/// the same HasMoreEntities flag.
		/// </summary>
		public static CustomListDataContract<GetUserCountersToBeUpdatedQueryResultSetDataContract> Transform(CustomList<GetUserCountersToBeUpdatedQueryResultSet> customResultSets)
		{
			CustomListDataContract<GetUserCountersToBeUpdatedQueryResultSetDataContract> dcs = null;

			if (customResultSets != null && customResultSets.Count > 0)
			{
				dcs = new CustomListDataContract<GetUserCountersToBeUpdatedQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetUserCountersToBeUpdatedQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;

				foreach (GetUserCountersToBeUpdatedQueryResultSet customResultSet in customResultSets)
				{
					dcs.Items.Add(Transform(customResultSet));
				}
			}

			return dcs;
		}

		#endregion GetUserCountersToBeUpdatedQueryResultSet

		#region GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet

		/// <summary>
		/// Copies the metadata attribute row. The scalar fields are always assigned, while the
		/// reference-typed optional fields are assigned only when present.
		/// </summary>
		public static GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet Transform(GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract dc)
		{
			GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet item = null;

			if (dc != null)
			{
				item = new GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet();
				item.Id = dc.Id;
				item.Name = dc.Name;
				item.Text = dc.Text;
				item.Type = dc.Type;
				item.LimitedValues = dc.LimitedValues;
				item.IsMultiSelection = dc.IsMultiSelection;
				item.IsRequired = dc.IsRequired;
				// EventLevel and Event are nested objects that need their own Transform overloads
				// to change representation, so each is converted only when present.
				if (dc.EventLevel != null)
				{
					item.EventLevel = Transform(dc.EventLevel);
				}
				if (dc.Event != null)
				{
					item.Event = Transform(dc.Event);
				}
				// The event target and assembly fields are plain values copied as they are.
				// Skipping nulls leaves the new object's constructor values in place instead of
				// overwriting them with null.
				if (dc.EventTarget != null)
				{
					item.EventTarget = dc.EventTarget;
				}
				if (dc.AssemblyLocation != null)
				{
					item.AssemblyLocation = dc.AssemblyLocation;
				}
				if (dc.AssemblyMethod != null)
				{
					item.AssemblyMethod = dc.AssemblyMethod;
				}
				if (dc.AssemblyClass != null)
				{
					item.AssemblyClass = dc.AssemblyClass;
				}
			}

			return item;
		}

		/// <summary>
		/// List conversion for metadata attribute rows, with each element mapped by the single-row
		/// overload above.
		/// </summary>
		public static CustomList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet> Transform(CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet, GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Mirror of the contract-to-entity metadata mapping, with the same fields and the same
		/// null guards. When a field is added to this row type, both directions need the same
		/// change so that values survive a round trip.
		/// </summary>
		public static GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract Transform(GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet customResultSet)
		{
			GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract item = null;

			if (customResultSet != null)
			{
				item = new GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract();
				item.Id = customResultSet.Id;
				item.Name = customResultSet.Name;
				item.Text = customResultSet.Text;
				item.Type = customResultSet.Type;
				item.LimitedValues = customResultSet.LimitedValues;
				item.IsMultiSelection = customResultSet.IsMultiSelection;
				item.IsRequired = customResultSet.IsRequired;
				// Nested EventLevel and Event are converted back through their own overloads, and
				// only when present.
				if (customResultSet.EventLevel != null)
				{
					item.EventLevel = Transform(customResultSet.EventLevel);
				}
				if (customResultSet.Event != null)
				{
					item.Event = Transform(customResultSet.Event);
				}
				if (customResultSet.EventTarget != null)
				{
					item.EventTarget = customResultSet.EventTarget;
				}
				if (customResultSet.AssemblyLocation != null)
				{
					item.AssemblyLocation = customResultSet.AssemblyLocation;
				}
				if (customResultSet.AssemblyMethod != null)
				{
					item.AssemblyMethod = customResultSet.AssemblyMethod;
				}
				if (customResultSet.AssemblyClass != null)
				{
					item.AssemblyClass = customResultSet.AssemblyClass;
				}
			}

			return item;
		}

		#endregion GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet
	}

	#endregion Service Adapter
}
