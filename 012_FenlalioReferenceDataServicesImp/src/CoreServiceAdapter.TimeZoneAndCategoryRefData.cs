/*
 * Maps time zone, category and category type reference data between entity objects and data
 * contracts, as static Transform overloads on the partial CoreServiceAdapter. Each single-item
 * overload returns null for a null input; otherwise it builds a new target object and copies the
 * fields one at a time. The list overloads pass the matching single-item overload to helper
 * methods that work through the list. Entity-to-contract mapping also copies audit fields through
 * SOAAdapter, and contract-to-entity mapping copies VersionNumber. Category type data is only
 * mapped from entity to contract here.
 */
#region Using Directives

using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

#endregion

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		#region TimeZoneRefData

		#region Transform Entity To DataContract

		/// <summary>
		/// Transforms from a TimeZoneRefData entity to a TimeZoneRefData data contract.
		/// </summary>
		public static TimeZoneRefDataDataContract Transform( TimeZoneRefData ent )
		{
			// A null entity gives a null contract, not an empty one, so callers must check the
			// result.
			TimeZoneRefDataDataContract dc = null;

			if ( ent != null )
			{
				dc = new TimeZoneRefDataDataContract();				
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied only in this direction; the contract-to-entity overload
				// below does not read them back onto the entity.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				// TimeZoneRefData
				if (ent.Order != null)
					dc.Order = ent.Order;
				// With these null guards, a null source field leaves the target property as the
				// new contract's constructor set it, instead of assigning null. Code, IsActive,
				// Resources and DefaultLanguage are copied without a guard.
				if (ent.Subdivisions != null)
					dc.Subdivisions = ent.Subdivisions;
				if (ent.Description != null)
					dc.Description = ent.Description;
				dc.Code = ent.Code;
				dc.IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
					dc.HtmlCode = ent.HtmlCode;
				if (ent.Version != null)
					dc.Version = ent.Version;
				if (ent.Norm != null)
					dc.Norm = ent.Norm;
				dc.Resources = ent.Resources;
				dc.DefaultLanguage = ent.DefaultLanguage;
			}

			return dc;
		}

		/// <summary>
		/// Transforms from a list of TimeZoneRefData entities to a list of TimeZoneRefData data contracts.
		/// </summary>
		public static CustomListDataContract<TimeZoneRefDataDataContract> Transform(CustomList<TimeZoneRefData> ents)
		{
			// The method group Transform resolves to the single-entity overload above through the
			// delegate type the helper expects. How null or empty lists come out depends on that
			// helper.
			return TransformEntityListToDataContractList( ents, Transform );
		}

		#endregion // Transform Entity To DataContract

		#region Transform DataContract To Entity

		/// <summary>
		/// Transforms from a TimeZoneRefData data contract to a TimeZoneRefData entity.
		/// </summary>
		public static TimeZoneRefData Transform( TimeZoneRefDataDataContract dc )
		{
			TimeZoneRefData ent = null;

			if ( dc != null )
			{
				ent = new TimeZoneRefData();				
				// InternalUID and VersionNumber are the only identity fields set here; no audit
				// fields are taken from the contract.
				ent.InternalUID = dc.InternalUID;										

				// TimeZoneRefData
				if (dc.Order != null)
					ent.Order = dc.Order;
				if (dc.Subdivisions != null)
					ent.Subdivisions = dc.Subdivisions;
				if (dc.Description != null)
					ent.Description = dc.Description;
				ent.Code = dc.Code;
				ent.IsActive = dc.IsActive;
				if (dc.HtmlCode != null)
					ent.HtmlCode = dc.HtmlCode;
				if (dc.Version != null)
					ent.Version = dc.Version;
				if (dc.Norm != null)
					ent.Norm = dc.Norm;
				ent.Resources = dc.Resources;
				ent.DefaultLanguage = dc.DefaultLanguage;

				// VersionNumber is copied after the data fields. The entity-to-contract overload
				// has no matching assignment.
				ent.VersionNumber = dc.VersionNumber;				
			}

			return ent;
		}

		/// <summary>
		/// Transforms from a list of TimeZoneRefData data contracts to a list of TimeZoneRefData entities.
		/// </summary>
		public static EntityList<TimeZoneRefData> Transform(CustomListDataContract<TimeZoneRefDataDataContract> dcs)
		{
			return TransformDataContractListToEntityList( dcs, Transform );
		}

		#endregion // Transform DataContract To Entity
		#endregion // TimeZoneRefData

		#region CategoryRefData

		#region Transform Entity To DataContract

		/// <summary>
		/// Transforms from a CategoryRefData entity to a CategoryRefData data contract.
		/// </summary>
		public static CategoryRefDataDataContract Transform( CategoryRefData ent )
		{
			CategoryRefDataDataContract dc = null;

			if ( ent != null )
			{
				dc = new CategoryRefDataDataContract();				
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				// CategoryRefData
				if (ent.Tags != null)
					dc.Tags = ent.Tags;
				// State goes through the Transform overload that matches the type of ent.State,
				// which is defined outside this file. It is passed without a null check, so
				// handling a null State is left to that overload.
				dc.State = Transform(ent.State);
				dc.NotSelectableForInterests = ent.NotSelectableForInterests;
				dc.HasChilds = ent.HasChilds;
				dc.NotSelectableForMainCategory = ent.NotSelectableForMainCategory;
				// VisibleNode and Order are nullable values. The HasValue guard leaves the
				// contract's initial value in place when the entity has none. For example, an
				// entity Order of null means dc.Order keeps whatever the new contract starts with.
				if (ent.VisibleNode.HasValue)
					dc.VisibleNode = ent.VisibleNode;
				if (ent.Order.HasValue)
					dc.Order = ent.Order;
				if (ent.Description != null)
					dc.Description = ent.Description;
				dc.Code = ent.Code;
				// For categories, Version and Norm are copied without a guard. The time zone
				// mapping checks both of them for null.
				dc.Version = ent.Version;
				dc.Norm = ent.Norm;
				dc.IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
					dc.HtmlCode = ent.HtmlCode;
				// Each of the four parent-category fields is guarded on its own. A parent
				// reference with only some fields set is carried over with those same gaps.
				if (ent.ParentCategoryCode != null)
					dc.ParentCategoryCode = ent.ParentCategoryCode;
				if (ent.ParentCategoryVersion != null)
					dc.ParentCategoryVersion = ent.ParentCategoryVersion;
				if (ent.ParentCategoryNorm != null)
					dc.ParentCategoryNorm = ent.ParentCategoryNorm;
				if (ent.ParentCategoryDefaultCategoryCode != null)
					dc.ParentCategoryDefaultCategoryCode = ent.ParentCategoryDefaultCategoryCode;
				dc.DefaultLanguage = ent.DefaultLanguage;
			}

			return dc;
		}

		/// <summary>
		/// Transforms from a list of CategoryRefData entities to a list of CategoryRefData data contracts.
		/// </summary>
		public static CustomListDataContract<CategoryRefDataDataContract> Transform(CustomList<CategoryRefData> ents)
		{
			return TransformEntityListToDataContractList( ents, Transform );
		}

		#endregion // Transform Entity To DataContract

		#region Transform DataContract To Entity

		/// <summary>
		/// Transforms from a CategoryRefData data contract to a CategoryRefData entity.
		/// </summary>
		public static CategoryRefData Transform( CategoryRefDataDataContract dc )
		{
			CategoryRefData ent = null;

			if ( dc != null )
			{
				ent = new CategoryRefData();				
				ent.InternalUID = dc.InternalUID;										

				// CategoryRefData
				if (dc.Tags != null)
					ent.Tags = dc.Tags;
				// This mirrors the entity-to-contract direction. State is again passed unchecked
				// to the overload that matches its contract type.
				ent.State = Transform(dc.State);
				ent.NotSelectableForInterests = dc.NotSelectableForInterests;
				ent.HasChilds = dc.HasChilds;
				ent.NotSelectableForMainCategory = dc.NotSelectableForMainCategory;
				if (dc.VisibleNode.HasValue)
					ent.VisibleNode = dc.VisibleNode;
				if (dc.Order.HasValue)
					ent.Order = dc.Order;
				if (dc.Description != null)
					ent.Description = dc.Description;
				ent.Code = dc.Code;
				ent.Version = dc.Version;
				ent.Norm = dc.Norm;
				ent.IsActive = dc.IsActive;
				if (dc.HtmlCode != null)
					ent.HtmlCode = dc.HtmlCode;
				if (dc.ParentCategoryCode != null)
					ent.ParentCategoryCode = dc.ParentCategoryCode;
				if (dc.ParentCategoryVersion != null)
					ent.ParentCategoryVersion = dc.ParentCategoryVersion;
				if (dc.ParentCategoryNorm != null)
					ent.ParentCategoryNorm = dc.ParentCategoryNorm;
				if (dc.ParentCategoryDefaultCategoryCode != null)
					ent.ParentCategoryDefaultCategoryCode = dc.ParentCategoryDefaultCategoryCode;
				ent.DefaultLanguage = dc.DefaultLanguage;

				// This mirrors the time zone mapping: the contract's VersionNumber is the last
				// value written onto the new entity.
				ent.VersionNumber = dc.VersionNumber;				
			}

			return ent;
		}

		/// <summary>
		/// Transforms from a list of CategoryRefData data contracts to a list of CategoryRefData entities.
		/// </summary>
		public static EntityList<CategoryRefData> Transform(CustomListDataContract<CategoryRefDataDataContract> dcs)
		{
			return TransformDataContractListToEntityList( dcs, Transform );
		}

		#endregion // Transform DataContract To Entity
		#endregion // CategoryRefData

		#region CategoryTypeRefData

		#region Transform Entity To DataContract

		/// <summary>
		/// Transforms from a CategoryTypeRefData entity to a CategoryTypeRefData data contract.
		/// </summary>
		public static CategoryTypeRefDataDataContract Transform( CategoryTypeRefData ent )
		{
			CategoryTypeRefDataDataContract dc = null;

			if ( ent != null )
			{
				dc = new CategoryTypeRefDataDataContract();				
				dc.InternalUID = ent.InternalUID;
				// Name and Scope below are copied without a guard, so null values pass straight
				// through. Description and HtmlCode keep the contract's initial value when the
				// entity value is null.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				// CategoryTypeRefData
				dc.Name = ent.Name;
				dc.Scope = ent.Scope;
				if (ent.Description != null)
					dc.Description = ent.Description;
				dc.Code = ent.Code;
				dc.IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
					dc.HtmlCode = ent.HtmlCode;
				dc.DefaultLanguage = ent.DefaultLanguage;
			}

			return dc;
		}

		/// <summary>
		/// Transforms from a list of CategoryTypeRefData entities to a list of CategoryTypeRefData data contracts.
		/// </summary>
		public static CustomListDataContract<CategoryTypeRefDataDataContract> Transform(CustomList<CategoryTypeRefData> ents)
		{
			// No contract-to-entity overload for category types is defined here, so only this
			// direction of the list mapping is available from this file.
			return TransformEntityListToDataContractList( ents, Transform );
		}

		#endregion // Transform Entity To DataContract
		#endregion // CategoryTypeRefData


	}
}
