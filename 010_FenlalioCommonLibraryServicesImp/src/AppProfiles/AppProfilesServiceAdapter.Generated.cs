/*
 * Converts AppProfiles entities to and from their service data contracts using one static
 * Transform overload per type and direction. Each single-item overload returns null for null
 * input. Otherwise it builds a new object and copies the fields one at a time. The list overloads
 * pass the matching single-item overload to a base class helper, which applies it to each element.
 * Entity-to-contract conversions let SOAAdapter fill the audit fields, while contract-to-entity
 * conversions copy VersionNumber and call MarkOld when the Id is positive. For DynamicPage, only
 * the contract-to-entity direction appears here.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	using System;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
	using Fenlalio.CommonLibrary.Entities.AppProfiles;
	using Fenlalio.CommonLibrary.Services.Implementation.Common;
	
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{
		#region DynamicPage
		#region DynamicPage Transformation Methods
		/// <summary>
		/// Returns null when dc is null. A positive Id, say 12, calls MarkOld so the entity counts
		/// as already existing, while an Id of 0 or below leaves it as the constructor made it.
		/// MarkOld is called before any field is copied, and Id itself is assigned further down.
		/// </summary>
		public static DynamicPage Transform(DynamicPageDataContract dc)
		{
			DynamicPage ent = null;
			if (dc != null)
			{
				ent = new DynamicPage();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Name = dc.Name;
				// When Description or Areas is null on the contract, the assignment is skipped and
				// the entity keeps the value its constructor gave it, instead of being set to
				// null.
				if (dc.Description != null)
				{
					ent.Description = dc.Description;
				}
				// PageName goes through the Transform overload that matches its type, while Name
				// and ScreenCode are copied as they are.
				ent.PageName = Transform(dc.PageName);
				ent.ScreenCode = dc.ScreenCode;
				if (dc.Areas != null)
				{
					ent.Areas = Transform(dc.Areas);
				}
				ent.Id = dc.Id;
				// ActivationState is converted by CommonServiceAdapter, as it is for
				// DynamicItemParameter below.
				ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}
		/// <summary>
		/// The method group Transform resolves to the DynamicPageDataContract overload because that
		/// is the only one matching the delegate the helper expects, so each element goes through
		/// the method above.
		/// </summary>
		public static EntityList<DynamicPage> Transform(CustomListDataContract<DynamicPageDataContract> dcs)
		{
			return TransformDataContractListToEntityList<DynamicPage, DynamicPageDataContract>(dcs, Transform);
		}
		#endregion
		#region ApplicationProfileOwner Transformation Methods
		/// <summary>
		/// Copies InternalUID and then lets SOAAdapter set the audit fields from the entity, before
		/// the owner fields are filled in.
		/// </summary>
		public static ApplicationProfileOwnerDataContract Transform(ApplicationProfileOwner ent)
		{
			ApplicationProfileOwnerDataContract dc = null;
			if (ent != null)
			{
				dc = new ApplicationProfileOwnerDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.CompanyCode = ent.CompanyCode;
				dc.OwnerCode = ent.OwnerCode;
				dc.OwnerType = Transform(ent.OwnerType);
				// IsCustomized is assigned only when it is not null, so a null leaves the
				// contract's default in place. The same check is made in the reverse conversion
				// below.
				if (ent.IsCustomized != null)
				{
					dc.IsCustomized = ent.IsCustomized;
				}
				dc.Id = ent.Id;
				dc.ApplicationUserProfileOwnersId = ent.ApplicationUserProfileOwnersId;
			}
			return dc;
		}
		public static CustomListDataContract<ApplicationProfileOwnerDataContract> Transform(CustomList<ApplicationProfileOwner> ents)
		{
			return TransformEntityListToDataContractList<ApplicationProfileOwnerDataContract, ApplicationProfileOwner>(ents, Transform);
		}
		/// <summary>
		/// Uses the same positive-Id rule as DynamicPage. Apart from IsCustomized, every field is
		/// copied unconditionally, including ApplicationUserProfileOwnersId and VersionNumber.
		/// </summary>
		public static ApplicationProfileOwner Transform(ApplicationProfileOwnerDataContract dc)
		{
			ApplicationProfileOwner ent = null;
			if (dc != null)
			{
				ent = new ApplicationProfileOwner();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.CompanyCode = dc.CompanyCode;
				ent.OwnerCode = dc.OwnerCode;
				ent.OwnerType = Transform(dc.OwnerType);
				if (dc.IsCustomized != null)
				{
					ent.IsCustomized = dc.IsCustomized;
				}
				ent.Id = dc.Id;
				ent.ApplicationUserProfileOwnersId = dc.ApplicationUserProfileOwnersId;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}
		public static EntityList<ApplicationProfileOwner> Transform(CustomListDataContract<ApplicationProfileOwnerDataContract> dcs)
		{
			return TransformDataContractListToEntityList<ApplicationProfileOwner, ApplicationProfileOwnerDataContract>(dcs, Transform);
		}
		#endregion
		#region MenuItemParameter Transformation Methods
		/// <summary>
		/// Key, Value and UseCurrentContextUrl are plain copies with no null checks, so a null Key
		/// or Value passes through unchanged.
		/// </summary>
		public static MenuItemParameterDataContract Transform(MenuItemParameter ent)
		{
			MenuItemParameterDataContract dc = null;
			if (ent != null)
			{
				dc = new MenuItemParameterDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Key = ent.Key;
				dc.Value = ent.Value;
				dc.UseCurrentContextUrl = ent.UseCurrentContextUrl;
				dc.Id = ent.Id;
			}
			return dc;
		}
		public static CustomListDataContract<MenuItemParameterDataContract> Transform(CustomList<MenuItemParameter> ents)
		{
			return TransformEntityListToDataContractList<MenuItemParameterDataContract, MenuItemParameter>(ents, Transform);
		}
		/// <summary>
		/// This is the reverse of the method above. The only extras are the MarkOld decision and
		/// VersionNumber, which exist only in this direction.
		/// </summary>
		public static MenuItemParameter Transform(MenuItemParameterDataContract dc)
		{
			MenuItemParameter ent = null;
			if (dc != null)
			{
				ent = new MenuItemParameter();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Key = dc.Key;
				ent.Value = dc.Value;
				ent.UseCurrentContextUrl = dc.UseCurrentContextUrl;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}
		public static EntityList<MenuItemParameter> Transform(CustomListDataContract<MenuItemParameterDataContract> dcs)
		{
			return TransformDataContractListToEntityList<MenuItemParameter, MenuItemParameterDataContract>(dcs, Transform);
		}
		#endregion
		#region DynamicItemParameter Transformation Methods
		/// <summary>
		/// Type goes through its own Transform overload, and ActivationState goes through
		/// CommonServiceAdapter. DynamicItemParametersId is assigned only when it is not null.
		/// </summary>
		public static DynamicItemParameterDataContract Transform(DynamicItemParameter ent)
		{
			DynamicItemParameterDataContract dc = null;
			if (ent != null)
			{
				dc = new DynamicItemParameterDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.Type = Transform(ent.Type);
				dc.IsMandatory = ent.IsMandatory;
				dc.Id = ent.Id;
				dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
				if (ent.DynamicItemParametersId != null)
				{
					dc.DynamicItemParametersId = ent.DynamicItemParametersId;
				}
			}
			return dc;
		}
		public static CustomListDataContract<DynamicItemParameterDataContract> Transform(CustomList<DynamicItemParameter> ents)
		{
			return TransformEntityListToDataContractList<DynamicItemParameterDataContract, DynamicItemParameter>(ents, Transform);
		}
		/// <summary>
		/// Follows the same rules as the contract direction, with an Id greater than 0 triggering
		/// MarkOld before the fields are set.
		/// </summary>
		public static DynamicItemParameter Transform(DynamicItemParameterDataContract dc)
		{
			DynamicItemParameter ent = null;
			if (dc != null)
			{
				ent = new DynamicItemParameter();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Name = dc.Name;
				ent.Type = Transform(dc.Type);
				ent.IsMandatory = dc.IsMandatory;
				ent.Id = dc.Id;
				ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				if (dc.DynamicItemParametersId != null)
				{
					ent.DynamicItemParametersId = dc.DynamicItemParametersId;
				}
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}
		public static EntityList<DynamicItemParameter> Transform(CustomListDataContract<DynamicItemParameterDataContract> dcs)
		{
			return TransformDataContractListToEntityList<DynamicItemParameter, DynamicItemParameterDataContract>(dcs, Transform);
		}
		#endregion
		#region PlatformResourceMetaAction Transformation Methods
		/// <summary>
		/// Besides InternalUID, Id and the audit fields, the only data carried is ResourceName.
		/// </summary>
		public static PlatformResourceMetaActionDataContract Transform(PlatformResourceMetaAction ent)
		{
			PlatformResourceMetaActionDataContract dc = null;
			if (ent != null)
			{
				dc = new PlatformResourceMetaActionDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.ResourceName = ent.ResourceName;
				dc.Id = ent.Id;
			}
			return dc;
		}
		public static CustomListDataContract<PlatformResourceMetaActionDataContract> Transform(CustomList<PlatformResourceMetaAction> ents)
		{
			return TransformEntityListToDataContractList<PlatformResourceMetaActionDataContract, PlatformResourceMetaAction>(ents, Transform);
		}
		/// <summary>
		/// Builds the entity with the shared positive-Id rule and copies ResourceName, Id and
		/// VersionNumber.
		/// </summary>
		public static PlatformResourceMetaAction Transform(PlatformResourceMetaActionDataContract dc)
		{
			PlatformResourceMetaAction ent = null;
			if (dc != null)
			{
				ent = new PlatformResourceMetaAction();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.ResourceName = dc.ResourceName;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}
		/// <summary>
		/// Like the other contract-list overloads, this delegates the iteration to
		/// TransformDataContractListToEntityList and converts each element through the single-item
		/// overload above.
		/// </summary>
		public static EntityList<PlatformResourceMetaAction> Transform(CustomListDataContract<PlatformResourceMetaActionDataContract> dcs)
		{
			return TransformDataContractListToEntityList<PlatformResourceMetaAction, PlatformResourceMetaActionDataContract>(dcs, Transform);
		}
		#endregion
		#endregion
	}
}
