/*
 * Converts menu items and application user profiles between entity objects and service data
 * contracts: menu items go in both directions, while profiles go only from entity to contract
 * here. Each single-object Transform returns null for null input; otherwise it builds a new target
 * and copies fields one by one. Nested values go through other Transform overloads. Reference and
 * nullable fields are copied only when set, so the target otherwise keeps its constructor value.
 * The list overloads hand the base-class helpers the matching single-object Transform as the
 * per-element converter, so lists and trees of items reuse one mapping.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	/// <summary>
	///  Adaptor class for AppProfiles service operations. 
	/// </summary>
	public partial class AppProfilesServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
	{

		/// <summary>
		/// Maps a MenuItem entity to its data contract, returning null when the entity is null.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract dc = null;

			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract();

				dc.InternalUID = ent.InternalUID;

				// Audit fields are copied only in this entity-to-contract direction; the reverse
				// method below never calls a counterpart.
				Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				// Type goes through another Transform overload without a null check, unlike the
				// guarded fields that follow.
				dc.Type = Transform(ent.Type);

				// If Name is null the assignment is skipped, so the contract's Name stays at
				// whatever its constructor left.
				if (ent.Name != null)
					dc.Name = ent.Name;

				dc.ReleaseName = ent.ReleaseName;

				dc.ScreenCode = ent.ScreenCode;

				if (ent.ActionName != null)
					dc.ActionName = ent.ActionName;

				if (ent.Description != null)
					dc.Description = ent.Description;

				dc.FallBackLabel = ent.FallBackLabel;

				dc.Checked = ent.Checked;

				dc.Default = ent.Default;

				dc.Order = ent.Order;

				if (ent.ImageSource != null)
					dc.ImageSource = ent.ImageSource;

				if (ent.SentenceCode != null)
					dc.SentenceCode = ent.SentenceCode;

				if (ent.IsProcedureProfileSentenceCode.HasValue)
					dc.IsProcedureProfileSentenceCode = ent.IsProcedureProfileSentenceCode;

				if (ent.Url != null)
					dc.Url = ent.Url;

				if (ent.Scope.HasValue)
					dc.Scope = Transform(ent.Scope);

				if (ent.DescriptionSentenceCode != null)
					dc.DescriptionSentenceCode = ent.DescriptionSentenceCode;


				// SubItems calls the list overload below, which calls this method again for each
				// child. A menu tree is therefore converted recursively to any depth, ending at
				// items whose SubItems is null.
				if (ent.SubItems != null)
					dc.SubItems = Transform(ent.SubItems);

				if (ent.Parameters != null)
					dc.Parameters = Transform(ent.Parameters);

				// Id is always copied, even when zero, while the nullable foreign keys below are
				// copied only when they have a value.
				dc.Id = ent.Id;

				if (ent.ConfigurationId.HasValue)
					dc.ConfigurationId = ent.ConfigurationId;

				if (ent.ParentItemId.HasValue)
					dc.ParentItemId = ent.ParentItemId;

				if (ent.ApplicationUserProfileTopMenuItemsId.HasValue)
					dc.ApplicationUserProfileTopMenuItemsId = ent.ApplicationUserProfileTopMenuItemsId;

				if (ent.ApplicationUserProfileExcludedMenuItemsId.HasValue)
					dc.ApplicationUserProfileExcludedMenuItemsId = ent.ApplicationUserProfileExcludedMenuItemsId;

				if (ent.ApplicationUserProfileIncludedMenuItemsId.HasValue)
					dc.ApplicationUserProfileIncludedMenuItemsId = ent.ApplicationUserProfileIncludedMenuItemsId;

				if (ent.ApplicationUserProfileQuickAccessLinksId.HasValue)
					dc.ApplicationUserProfileQuickAccessLinksId = ent.ApplicationUserProfileQuickAccessLinksId;

			}

			return dc;
		}

		/// <summary>
		/// Converts a list of MenuItem entities by passing the single-item entity-to-contract
		/// Transform to the base helper as the per-element converter.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem>(ents, new System.Func<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract>(Transform));
		}

		/// <summary>
		/// Maps a MenuItem data contract back to a new entity, returning null when the contract is
		/// null.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract dc)
		{
			Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem ent = null;

			if (dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem();

				ent.InternalUID = dc.InternalUID;

				// A positive Id marks the new entity as old before any other property is set. For
				// example, Id 7 calls MarkOld, while Id 0 or a negative Id leaves the entity in
				// its constructor state.
				if(dc.Id > 0)
					ent.MarkOld();


				ent.Type = Transform(dc.Type);

				if (dc.Name != null)
					ent.Name = dc.Name;

				ent.ReleaseName = dc.ReleaseName;

				ent.ScreenCode = dc.ScreenCode;

				if (dc.ActionName != null)
					ent.ActionName = dc.ActionName;

				if (dc.Description != null)
					ent.Description = dc.Description;

				ent.FallBackLabel = dc.FallBackLabel;

				ent.Checked = dc.Checked;

				ent.Default = dc.Default;

				ent.Order = dc.Order;

				if (dc.ImageSource != null)
					ent.ImageSource = dc.ImageSource;

				if (dc.SentenceCode != null)
					ent.SentenceCode = dc.SentenceCode;

				if (dc.IsProcedureProfileSentenceCode.HasValue)
					ent.IsProcedureProfileSentenceCode = dc.IsProcedureProfileSentenceCode;

				if (dc.Url != null)
					ent.Url = dc.Url;

				if (dc.Scope.HasValue)
					ent.Scope = Transform(dc.Scope);

				if (dc.DescriptionSentenceCode != null)
					ent.DescriptionSentenceCode = dc.DescriptionSentenceCode;


				// Child contracts recurse through the contract-to-entity list overload, so the
				// whole submitted tree becomes entities.
				if (dc.SubItems != null)
					ent.SubItems = Transform(dc.SubItems);

				if (dc.Parameters != null)
					ent.Parameters = Transform(dc.Parameters);

				// Id is copied after MarkOld has already been decided from the same value.
				ent.Id = dc.Id;

				if (dc.ConfigurationId.HasValue)
					ent.ConfigurationId = dc.ConfigurationId;

				if (dc.ParentItemId.HasValue)
					ent.ParentItemId = dc.ParentItemId;

				if (dc.ApplicationUserProfileTopMenuItemsId.HasValue)
					ent.ApplicationUserProfileTopMenuItemsId = dc.ApplicationUserProfileTopMenuItemsId;

				if (dc.ApplicationUserProfileExcludedMenuItemsId.HasValue)
					ent.ApplicationUserProfileExcludedMenuItemsId = dc.ApplicationUserProfileExcludedMenuItemsId;

				if (dc.ApplicationUserProfileIncludedMenuItemsId.HasValue)
					ent.ApplicationUserProfileIncludedMenuItemsId = dc.ApplicationUserProfileIncludedMenuItemsId;

				if (dc.ApplicationUserProfileQuickAccessLinksId.HasValue)
					ent.ApplicationUserProfileQuickAccessLinksId = dc.ApplicationUserProfileQuickAccessLinksId;

				// VersionNumber is read from the contract only here; the entity-to-contract method
				// never writes it.
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// Converts a contract list into an EntityList by passing the single-item
		/// contract-to-entity Transform as the per-element converter.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract>(dcs, new System.Func<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem>(Transform));
		}


		
		/// <summary>
		/// Maps an ApplicationUserProfile entity to its data contract, returning null for a null
		/// entity; this file offers no reverse conversion for profiles.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDataContract dc = null;

			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDataContract();

				dc.InternalUID = ent.InternalUID;

				Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				if (ent.Description != null)
					dc.Description = ent.Description;

				dc.MainApplicationProfileName = ent.MainApplicationProfileName;

				dc.Mode = Transform(ent.Mode);

				if (ent.CompanyCode != null)
					dc.CompanyCode = ent.CompanyCode;

				if (ent.IsDefaultProfile.HasValue)
					dc.IsDefaultProfile = ent.IsDefaultProfile;


				// Owners is passed to its Transform overload without a null check, so a null value
				// reaches that overload directly.
				dc.Owners = Transform(ent.Owners);

				if (ent.PageConfigurations != null)
					dc.PageConfigurations = Transform(ent.PageConfigurations);

				// The area id collection is converted by the shared SOAAdapter rather than by an
				// overload in this class.
				if (ent.QuickAccessAreasIds != null)
					dc.QuickAccessAreasIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(ent.QuickAccessAreasIds);

				// All four menu item collections (top, excluded, included and quick-access links)
				// reuse the MenuItem list overload, and through it the per-item mapping above.
				if (ent.TopMenuItems != null)
					dc.TopMenuItems = Transform(ent.TopMenuItems);

				if (ent.ExcludedMenuItems != null)
					dc.ExcludedMenuItems = Transform(ent.ExcludedMenuItems);

				if (ent.IncludedMenuItems != null)
					dc.IncludedMenuItems = Transform(ent.IncludedMenuItems);

				if (ent.QuickAccessLinks != null)
					dc.QuickAccessLinks = Transform(ent.QuickAccessLinks);

				dc.Id = ent.Id;

				
				// ActivationState is converted by the common adapter, not by an overload in this
				// class.
				dc.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ActivationState);

				
			}

			return dc;
		}

		/// <summary>
		/// Converts a list of profile entities by passing the single-profile Transform to the base
		/// helper as the per-element converter.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile>(ents, new System.Func<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDataContract>(Transform));
		}
	}
}

#pragma warning restore 1591
