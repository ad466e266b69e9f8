/*
 * Converts three kinds of records between entities and the data contracts sent across the service
 * boundary: application user profiles and dynamic items in their update shape, and dynamic item
 * parameters in their create shape. Each entity-to-contract method has a mirror that maps the same
 * fields back. Each also has a list overload that hands its single-item method to a base class
 * list helper. Nested values such as modes, menu items, page configurations and activation states
 * go through other Transform overloads, including ones on SOAAdapter and CommonServiceAdapter. A
 * null single item yields null rather than an empty object.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.AppProfiles;
	using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
	using Fenlalio.CommonLibrary.Services.Implementation.Common;

	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Builds the update contract from a profile. Audit fields are stamped onto the contract
		/// only in this direction; the reverse Transform does not read them back.
		/// </summary>
		public static ApplicationUserProfileUpdateDataContract TransformToUpdateAttributeGroup(ApplicationUserProfile ent)
		{
			ApplicationUserProfileUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new ApplicationUserProfileUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Nullable fields are copied only when set, so a null source value leaves the
				// contract's own initial value in place instead of overwriting it with null.
				if (ent.Description != null)
				dc.Description = ent.Description;
				dc.MainApplicationProfileName = ent.MainApplicationProfileName;
				dc.Mode = Transform(ent.Mode);
				if (ent.CompanyCode != null)
				dc.CompanyCode = ent.CompanyCode;
				if (ent.IsDefaultProfile != null)
				dc.IsDefaultProfile = ent.IsDefaultProfile;
                // Owners is converted even when null, unlike the neighbouring collections, so how
                // a null is handled depends on the called Transform overload.
                dc.Owners = Transform(ent.Owners);
				if (ent.PageConfigurations != null)
				dc.PageConfigurations = Transform(ent.PageConfigurations);
                // Area ids go through SOAAdapter's converter rather than one of this class's own
                // overloads.
                if (ent.QuickAccessAreasIds != null)
                dc.QuickAccessAreasIds = SOAAdapter.Transform(ent.QuickAccessAreasIds);
                if (ent.TopMenuItems != null)
                dc.TopMenuItems = Transform(ent.TopMenuItems);
                if (ent.ExcludedMenuItems != null)
                dc.ExcludedMenuItems = Transform(ent.ExcludedMenuItems);
                if (ent.IncludedMenuItems != null)
                dc.IncludedMenuItems = Transform(ent.IncludedMenuItems);
                if (ent.QuickAccessLinks != null)
                dc.QuickAccessLinks = Transform(ent.QuickAccessLinks);
                dc.Id = ent.Id;
				dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
				// VersionNumber travels with both update shapes; the parameter create shape below
				// has no such mapping.
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		/// <summary>
		/// Passes the single-profile overload as the per-item converter to the base class list
		/// helper.
		/// </summary>
		public static CustomListDataContract<ApplicationUserProfileUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ApplicationUserProfile> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds a profile entity from its update contract, mirroring the method above; audit
		/// fields are not restored.
		/// </summary>
		public static ApplicationUserProfile Transform(ApplicationUserProfileUpdateDataContract dc)
		{
			ApplicationUserProfile ent = null;
			if (dc != null)
			{
				ent = new ApplicationUserProfile();
				ent.InternalUID = dc.InternalUID;
				// A positive Id calls MarkOld before any field is set. For example, an Id of 0 or
				// -1 skips the call, and the entity keeps the state it had after construction.
				if (dc.Id > 0)
				   ent.MarkOld();
				if (dc.Description != null)
				ent.Description = dc.Description;
				ent.MainApplicationProfileName = dc.MainApplicationProfileName;
				ent.Mode = Transform(dc.Mode);
				if (dc.CompanyCode != null)
				ent.CompanyCode = dc.CompanyCode;
				if (dc.IsDefaultProfile != null)
				ent.IsDefaultProfile = dc.IsDefaultProfile;
                ent.Owners = Transform(dc.Owners);
				if (dc.PageConfigurations != null)
				ent.PageConfigurations = Transform(dc.PageConfigurations);
                if (dc.QuickAccessAreasIds != null)
                ent.QuickAccessAreasIds = SOAAdapter.Transform(dc.QuickAccessAreasIds);
                if (dc.TopMenuItems != null)
                ent.TopMenuItems = Transform(dc.TopMenuItems);
                if (dc.ExcludedMenuItems != null)
                ent.ExcludedMenuItems = Transform(dc.ExcludedMenuItems);
                if (dc.IncludedMenuItems != null)
                ent.IncludedMenuItems = Transform(dc.IncludedMenuItems);
                if (dc.QuickAccessLinks != null)
                ent.QuickAccessLinks = Transform(dc.QuickAccessLinks);
                ent.Id = dc.Id;
				ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// Transform here resolves to the single-profile converter because of the list's element
		/// type.
		/// </summary>
		public static EntityList<ApplicationUserProfile> Transform(CustomListDataContract<ApplicationUserProfileUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		/// <summary>
		/// Create-shape mapper for parameters; the optional DynamicItemParametersId is copied only
		/// when it is present.
		/// </summary>
		public static DynamicItemParameterCreateDataContract TransformToCreateAttributeGroup(DynamicItemParameter ent)
		{
			DynamicItemParameterCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new DynamicItemParameterCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.Type = Transform(ent.Type);
				dc.IsMandatory = ent.IsMandatory;
				dc.Id = ent.Id;
				dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
				if (ent.DynamicItemParametersId != null)
				dc.DynamicItemParametersId = ent.DynamicItemParametersId;
			}
			return dc;
		}

		public static CustomListDataContract<DynamicItemParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<DynamicItemParameter> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		public static DynamicItemParameter Transform(DynamicItemParameterCreateDataContract dc)
		{
			DynamicItemParameter ent = null;
			if (dc != null)
			{
				ent = new DynamicItemParameter();
				ent.InternalUID = dc.InternalUID;
				// Same rule as for profiles: a positive Id marks the entity old even though it
				// arrives in a create contract.
				if (dc.Id > 0)
				   ent.MarkOld();
				ent.Name = dc.Name;
				ent.Type = Transform(dc.Type);
				ent.IsMandatory = dc.IsMandatory;
				ent.Id = dc.Id;
				ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				if (dc.DynamicItemParametersId != null)
				ent.DynamicItemParametersId = dc.DynamicItemParametersId;
			}
			return ent;
		}

		public static EntityList<DynamicItemParameter> Transform(CustomListDataContract<DynamicItemParameterCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		/// <summary>
		/// Update mapper for dynamic items. DefaultAreaType is copied as is, while
		/// DefaultAreaSideType is copied only when non-null.
		/// </summary>
		public static DynamicItemUpdateDataContract TransformToUpdateAttributeGroup(DynamicItem ent)
		{
			DynamicItemUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new DynamicItemUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				if (ent.Description != null)
				dc.Description = ent.Description;
				dc.DefaultAreaType = ent.DefaultAreaType;
                if (ent.DefaultAreaSideType != null)
                dc.DefaultAreaSideType = ent.DefaultAreaSideType;
				dc.ScreenCode = ent.ScreenCode;
				dc.Order = ent.Order;
				dc.Id = ent.Id;
				dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		public static CustomListDataContract<DynamicItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DynamicItem> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Reverse of the dynamic item mapper, with MarkOld applied for a positive Id before the
		/// fields are set.
		/// </summary>
		public static DynamicItem Transform(DynamicItemUpdateDataContract dc)
		{
			DynamicItem ent = null;
			if (dc != null)
			{
				ent = new DynamicItem();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				   ent.MarkOld();
				ent.Name = dc.Name;
				if (dc.Description != null)
				ent.Description = dc.Description;
				ent.DefaultAreaType = dc.DefaultAreaType;
                if (dc.DefaultAreaSideType != null)
                ent.DefaultAreaSideType = dc.DefaultAreaSideType;
				ent.ScreenCode = dc.ScreenCode;
				ent.Order = dc.Order;
				ent.Id = dc.Id;
				ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// List form paired with the single-item converter above; it returns an EntityList rather
		/// than a contract list.
		/// </summary>
		public static EntityList<DynamicItem> Transform(CustomListDataContract<DynamicItemUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}
	}  
}
