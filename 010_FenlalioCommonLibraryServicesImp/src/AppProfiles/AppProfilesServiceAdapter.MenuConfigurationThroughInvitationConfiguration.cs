/*
 * Converts application user profiles, menu configurations, profile edit modes and direct
 * invitation configurations between their service data contracts and domain entities. Each
 * single-item Transform returns null for null input; otherwise it creates a new object and copies
 * fields across. Contract-to-entity conversions call MarkOld when the incoming Id is positive, and
 * entity-to-contract conversions copy audit fields through SOAAdapter. The list overloads pass the
 * matching single-item overload to ServiceAdapterBase helpers, with C# overload resolution picking
 * it from the element type. Nested values such as Mode, Owners, menu item lists and edit mode
 * parts are routed through other Transform overloads of this partial class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a profile entity from its contract. The mode, owners, page configurations and
        /// menu item lists go to other Transform overloads chosen by argument type, quick access
        /// area ids go to SOAAdapter, and ActivationState goes to CommonServiceAdapter.
        /// </summary>
        public static ApplicationUserProfile Transform(ApplicationUserProfileDataContract dc)
        {
            ApplicationUserProfile ent = null;
            if (dc != null)
            {
                ent = new ApplicationUserProfile();
                ent.InternalUID = dc.InternalUID;
                // MarkOld runs only for a positive Id, so a contract with Id 0 or below leaves the
                // entity in the state its constructor gave it. For example, dc.Id = 42 calls
                // MarkOld, while dc.Id = 0 skips it.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                // Null-guarded assignments keep the entity's constructor default when the contract
                // sends null, instead of overwriting that default with null.
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                ent.MainApplicationProfileName = dc.MainApplicationProfileName;
                // Mode is converted without a null check, so the nested overload receives the
                // contract's value as it is.
                ent.Mode = Transform(dc.Mode);
                if (dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }
                if (dc.IsDefaultProfile != null)
                {
                    ent.IsDefaultProfile = dc.IsDefaultProfile;
                }
                // Owners is also passed without a null check; whatever that overload does with a
                // null argument decides the result here.
                ent.Owners = AppProfilesServiceAdapter.Transform(dc.Owners);
                if (dc.PageConfigurations != null)
                {
                    ent.PageConfigurations = AppProfilesServiceAdapter.Transform(dc.PageConfigurations);
                }
                if (dc.QuickAccessAreasIds != null)
                {
                    ent.QuickAccessAreasIds = SOAAdapter.Transform(dc.QuickAccessAreasIds);
                }
                if (dc.TopMenuItems != null)
                {
                    ent.TopMenuItems = AppProfilesServiceAdapter.Transform(dc.TopMenuItems);
                }
                if (dc.ExcludedMenuItems != null)
                {
                    ent.ExcludedMenuItems = AppProfilesServiceAdapter.Transform(dc.ExcludedMenuItems);
                }
                if (dc.IncludedMenuItems != null)
                {
                    ent.IncludedMenuItems = AppProfilesServiceAdapter.Transform(dc.IncludedMenuItems);
                }
                if (dc.QuickAccessLinks != null)
                {
                    ent.QuickAccessLinks = AppProfilesServiceAdapter.Transform(dc.QuickAccessLinks);
                }
                // The MarkOld check above reads dc.Id directly, so copying Id here, after that
                // check, does not change which branch ran.
                ent.Id = dc.Id;
                // ActivationState is converted by the common adapter rather than by an overload in
                // this class.
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        /// <summary>
        /// Each contract in the list is converted by the single-profile overload above. The method
        /// group resolves to it because the element type is ApplicationUserProfileDataContract.
        /// </summary>
        public static EntityList<ApplicationUserProfile> Transform(CustomListDataContract<ApplicationUserProfileDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
        }
        /// <summary>
        /// Builds a menu configuration contract. InternalUID, Name, Id and UniqueIdentifier are
        /// always copied, and Description only when it is non-null. VersionNumber is not copied in
        /// this direction.
        /// </summary>
        public static MenuConfigurationDataContract Transform(MenuConfiguration ent)
        {
            MenuConfigurationDataContract dc = null;
            if (ent != null)
            {
                dc = new MenuConfigurationDataContract();
                dc.InternalUID = ent.InternalUID;
                // Copies the entity's audit fields into the contract before the entity-specific
                // fields are set.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
            }
            return dc;
        }
        /// <summary>
        /// Converts each menu configuration entity through the single-item overload above.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationDataContract> Transform(CustomList<MenuConfiguration> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, Transform);
        }
        /// <summary>
        /// Reverse of the entity-to-contract conversion. It adds the same positive-Id MarkOld rule
        /// and carries VersionNumber from the contract onto the entity.
        /// </summary>
        public static MenuConfiguration Transform(MenuConfigurationDataContract dc)
        {
            MenuConfiguration ent = null;
            if (dc != null)
            {
                ent = new MenuConfiguration();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Name = dc.Name;
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        /// <summary>
        /// Converts each menu configuration contract through the single-item overload above.
        /// </summary>
        public static EntityList<MenuConfiguration> Transform(CustomListDataContract<MenuConfigurationDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
        }
        /// <summary>
        /// Builds an edit mode contract. CurrentMode and CurrentAction are converted by their own
        /// overloads only when non-null, so a null part stays at the contract's default.
        /// </summary>
        public static ApplicationUserProfileEditModeDataContract Transform(ApplicationUserProfileEditMode ent)
        {
            ApplicationUserProfileEditModeDataContract dc = null;
            if (ent != null)
            {
                dc = new ApplicationUserProfileEditModeDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.CurrentMode != null)
                {
                    dc.CurrentMode = Transform(ent.CurrentMode);
                }
                if (ent.CurrentAction != null)
                {
                    dc.CurrentAction = Transform(ent.CurrentAction);
                }
                dc.Id = ent.Id;
            }
            return dc;
        }
        /// <summary>
        /// Converts each edit mode entity through the single-item overload above.
        /// </summary>
        public static CustomListDataContract<ApplicationUserProfileEditModeDataContract> Transform(CustomList<ApplicationUserProfileEditMode> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, Transform);
        }
        /// <summary>
        /// Mirrors the entity-to-contract direction. It adds the positive-Id MarkOld rule and
        /// carries VersionNumber onto the entity.
        /// </summary>
        public static ApplicationUserProfileEditMode Transform(ApplicationUserProfileEditModeDataContract dc)
        {
            ApplicationUserProfileEditMode ent = null;
            if (dc != null)
            {
                ent = new ApplicationUserProfileEditMode();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.CurrentMode != null)
                {
                    ent.CurrentMode = Transform(dc.CurrentMode);
                }
                if (dc.CurrentAction != null)
                {
                    ent.CurrentAction = Transform(dc.CurrentAction);
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        /// <summary>
        /// Converts each edit mode contract through the single-item overload above.
        /// </summary>
        public static EntityList<ApplicationUserProfileEditMode> Transform(CustomListDataContract<ApplicationUserProfileEditModeDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
        }
        /// <summary>
        /// Builds a direct invitation configuration contract. CompanyCode and
        /// AccessToContractNotice are copied unconditionally, while market, country, region and
        /// procedure profile name are copied only when non-null.
        /// </summary>
        public static ServiceDirectInvitationConfigurationDataContract Transform(ServiceDirectInvitationConfiguration ent)
        {
            ServiceDirectInvitationConfigurationDataContract dc = null;
            if (ent != null)
            {
                dc = new ServiceDirectInvitationConfigurationDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyCode = ent.CompanyCode;
                if (ent.MarketCode != null)
                {
                    dc.MarketCode = ent.MarketCode;
                }
                if (ent.CountryCode != null)
                {
                    dc.CountryCode = ent.CountryCode;
                }
                if (ent.RegionCode != null)
                {
                    dc.RegionCode = ent.RegionCode;
                }
                if (ent.ProcedureProfileName != null)
                {
                    dc.ProcedureProfileName = ent.ProcedureProfileName;
                }
                dc.AccessToContractNotice = ent.AccessToContractNotice;
                dc.Id = ent.Id;
            }
            return dc;
        }
        /// <summary>
        /// Converts each invitation configuration entity through the single-item overload above.
        /// </summary>
        public static CustomListDataContract<ServiceDirectInvitationConfigurationDataContract> Transform(CustomList<ServiceDirectInvitationConfiguration> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, Transform);
        }
        /// <summary>
        /// Same field rules as the opposite direction. It adds the positive-Id MarkOld call and
        /// copies VersionNumber, which the entity-to-contract direction does not set.
        /// </summary>
        public static ServiceDirectInvitationConfiguration Transform(ServiceDirectInvitationConfigurationDataContract dc)
        {
            ServiceDirectInvitationConfiguration ent = null;
            if (dc != null)
            {
                ent = new ServiceDirectInvitationConfiguration();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.CompanyCode = dc.CompanyCode;
                if (dc.MarketCode != null)
                {
                    ent.MarketCode = dc.MarketCode;
                }
                if (dc.CountryCode != null)
                {
                    ent.CountryCode = dc.CountryCode;
                }
                if (dc.RegionCode != null)
                {
                    ent.RegionCode = dc.RegionCode;
                }
                if (dc.ProcedureProfileName != null)
                {
                    ent.ProcedureProfileName = dc.ProcedureProfileName;
                }
                ent.AccessToContractNotice = dc.AccessToContractNotice;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        /// <summary>
        /// Converts each invitation configuration contract through the single-item overload above.
        /// </summary>
        public static EntityList<ServiceDirectInvitationConfiguration> Transform(CustomListDataContract<ServiceDirectInvitationConfigurationDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
        }
    }
}
