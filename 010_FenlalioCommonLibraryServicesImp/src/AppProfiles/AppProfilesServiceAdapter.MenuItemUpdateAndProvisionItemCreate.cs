/*
 * Converts menu item entities to and from the update data contract, and service provision item
 * entities to and from the create data contract, for the service layer. Each single-item method
 * returns null for null input. Otherwise it builds a new target object and copies fields one by
 * one, handing nested values to the matching Transform overloads. Each list overload passes its
 * per-item method to a generic helper on ServiceAdapterBase. An incoming contract whose Id is
 * positive produces an entity marked through MarkOld before its fields are filled.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Provides data contract and entity transformations and message builders.
    /// </summary>
    /// <seealso cref="Fenlalio.CommonLibrary.SOA.ServiceAdapterBase" />
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms to update attribute group.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns>MenuItemUpdateDataContract.</returns>
        public static MenuItemUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem ent)
        {
            // Stays null when the entity is null, so callers get null rather than an empty
            // contract.
            MenuItemUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new MenuItemUpdateDataContract();

                // InternalUID is copied before anything else, and the audit fields are written
                // into the contract by SOAAdapter. The reverse Transform does not read the audit
                // fields back.
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Attributes
                dc.Type = Transform(ent.Type);
                // Each reference field under a null check is copied only when set, so the contract
                // keeps whatever its constructor gives it. Fields copied without a check, such as
                // ReleaseName or FallBackLabel, pass null straight through.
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
                if (ent.IsProcedureProfileSentenceCode != null)
                    dc.IsProcedureProfileSentenceCode = ent.IsProcedureProfileSentenceCode;
                if (ent.Url != null)
                    dc.Url = ent.Url;
                // Scope, SubItems and Parameters are converted by other Transform overloads,
                // chosen by their types, and only when present; a null leaves the contract's own
                // value in place.
                if (ent.Scope != null)
                    dc.Scope = Transform(ent.Scope);
                if (ent.DescriptionSentenceCode != null)
                    dc.DescriptionSentenceCode = ent.DescriptionSentenceCode;
                if (ent.SubItems != null)
                    dc.SubItems = Transform(ent.SubItems);
                if (ent.Parameters != null)
                    dc.Parameters = Transform(ent.Parameters);

                // Primary Identifier
                dc.Id = ent.Id;

                // Foreign Keys
                if (ent.ConfigurationId != null)
                    dc.ConfigurationId = ent.ConfigurationId;
                // The foreign keys follow the same rule: a null key on the entity is not written,
                // so the contract keeps its default for that key.
                if (ent.ParentItemId != null)
                    dc.ParentItemId = ent.ParentItemId;
                if (ent.ApplicationUserProfileTopMenuItemsId != null)
                    dc.ApplicationUserProfileTopMenuItemsId = ent.ApplicationUserProfileTopMenuItemsId;
                if (ent.ApplicationUserProfileExcludedMenuItemsId != null)
                    dc.ApplicationUserProfileExcludedMenuItemsId = ent.ApplicationUserProfileExcludedMenuItemsId;
                if (ent.ApplicationUserProfileIncludedMenuItemsId != null)
                    dc.ApplicationUserProfileIncludedMenuItemsId = ent.ApplicationUserProfileIncludedMenuItemsId;
                if (ent.ApplicationUserProfileQuickAccessLinksId != null)
                    dc.ApplicationUserProfileQuickAccessLinksId = ent.ApplicationUserProfileQuickAccessLinksId;
                // VersionNumber is copied without a condition, so the contract always carries the
                // entity's version.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Transforms to update attribute group.
        /// </summary>
        /// <param name="ents">The ents.</param>
        /// <returns>CustomListDataContract&lt;MenuItemUpdateDataContract&gt;.</returns>
        public static CustomListDataContract<MenuItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> ents)
        {
            // The generic helper receives this class's single-item method group and applies it to
            // each entity in the list.
            return ServiceAdapterBase.TransformEntityListToDataContractList<MenuItemUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem.</returns>
        public static Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem Transform(MenuItemUpdateDataContract dc)
        {
            // Returns null for a null contract, matching the entity-to-contract direction.
            Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem();

                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the new entity through MarkOld; for example, Id 42 marks it
                // and Id 0 leaves it as constructed. This runs right after construction, before
                // any attribute or the Id itself is assigned.
                if (dc.Id > 0)
                    ent.MarkOld();

                // Attributes
                ent.Type = Transform(dc.Type);
                // These copies mirror TransformToUpdateAttributeGroup field for field, with the
                // same null checks, so a round trip keeps every field except the audit fields.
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
                if (dc.IsProcedureProfileSentenceCode != null)
                    ent.IsProcedureProfileSentenceCode = dc.IsProcedureProfileSentenceCode;
                if (dc.Url != null)
                    ent.Url = dc.Url;
                // Nested Scope, SubItems and Parameters are turned back into entities by the
                // overloads for their contract types, and only when present.
                if (dc.Scope != null)
                    ent.Scope = Transform(dc.Scope);
                if (dc.DescriptionSentenceCode != null)
                    ent.DescriptionSentenceCode = dc.DescriptionSentenceCode;
                if (dc.SubItems != null)
                    ent.SubItems = Transform(dc.SubItems);
                if (dc.Parameters != null)
                    ent.Parameters = Transform(dc.Parameters);

                // Primary Identifier
                ent.Id = dc.Id;

                // Foreign Keys
                if (dc.ConfigurationId != null)
                    ent.ConfigurationId = dc.ConfigurationId;
                // As in the other direction, a null foreign key in the contract is skipped rather
                // than written.
                if (dc.ParentItemId != null)
                    ent.ParentItemId = dc.ParentItemId;
                if (dc.ApplicationUserProfileTopMenuItemsId != null)
                    ent.ApplicationUserProfileTopMenuItemsId = dc.ApplicationUserProfileTopMenuItemsId;
                if (dc.ApplicationUserProfileExcludedMenuItemsId != null)
                    ent.ApplicationUserProfileExcludedMenuItemsId = dc.ApplicationUserProfileExcludedMenuItemsId;
                if (dc.ApplicationUserProfileIncludedMenuItemsId != null)
                    ent.ApplicationUserProfileIncludedMenuItemsId = dc.ApplicationUserProfileIncludedMenuItemsId;
                if (dc.ApplicationUserProfileQuickAccessLinksId != null)
                    ent.ApplicationUserProfileQuickAccessLinksId = dc.ApplicationUserProfileQuickAccessLinksId;
                // VersionNumber is copied without a condition, so the entity keeps the version the
                // contract carried.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transforms the specified DCS.
        /// </summary>
        /// <param name="dcs">The DCS.</param>
        /// <returns>EntityList&lt;MenuItem&gt;.</returns>
        public static EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> Transform(CustomListDataContract<MenuItemUpdateDataContract> dcs)
        {
            // The helper builds the entity list by calling the single-item Transform above on each
            // contract.
            return ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemUpdateDataContract>(dcs, Transform);
        }

        #region ServiceProvisionItem

        /// <summary>
        /// Transforms to create attribute group.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns>ServiceProvisionItemCreateDataContract.</returns>
        public static ServiceProvisionItemCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem ent)
        {
            // Stays null for a null entity; the service provision create contract carries fewer
            // fields than the menu item update contract, with no foreign keys and no
            // VersionNumber.
            ServiceProvisionItemCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new ServiceProvisionItemCreateDataContract();

                // InternalUID and the audit fields are set first, as in the menu item conversion.
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Attributes
                dc.Reference = ent.Reference;
                // These scalar fields are copied without null checks, so null values carry over as
                // they are.
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.ResponsibleCompanyCode = ent.ResponsibleCompanyCode;
                dc.ResponsibleUserCode = ent.ResponsibleUserCode;
                // ServiceItems and Action go to their Transform overloads without a null check
                // here, so what happens for a missing value depends on those overloads.
                dc.ServiceItems = Transform(ent.ServiceItems);
                dc.HasExternalIntegration = ent.HasExternalIntegration;
                dc.Action = Transform(ent.Action);

                // Primary Identifier
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// Transforms to create attribute group.
        /// </summary>
        /// <param name="ents">The ents.</param>
        /// <returns>CustomListDataContract&lt;ServiceProvisionItemCreateDataContract&gt;.</returns>
        public static CustomListDataContract<ServiceProvisionItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem> ents) 
        {
            // The list is converted item by item through the single-item
            // TransformToCreateAttributeGroup.
            return ServiceAdapterBase.TransformEntityListToDataContractList<ServiceProvisionItemCreateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem.</returns>
        public static Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem Transform(ServiceProvisionItemCreateDataContract dc) 
        {
            // Returns null for a null contract; otherwise it fills a new entity from the create
            // contract's fields.
            Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem();

                ent.InternalUID = dc.InternalUID;
                // Uses the same positive-Id rule as the menu item Transform: Id 5 marks the entity
                // through MarkOld, while 0 or a negative Id does not.
                if (dc.Id > 0)
                    ent.MarkOld();

                // Attributes
                ent.Reference = dc.Reference;
                // The contract's scalars are copied as they are, with no null checks, the reverse
                // of the entity-to-contract method.
                ent.CompanyCode = dc.CompanyCode;
                ent.UserCode = dc.UserCode;
                ent.ResponsibleCompanyCode = dc.ResponsibleCompanyCode;
                ent.ResponsibleUserCode = dc.ResponsibleUserCode;
                // ServiceItems and Action are converted back through their overloads without a
                // null check, matching the other direction.
                ent.ServiceItems = Transform(dc.ServiceItems);
                ent.HasExternalIntegration = dc.HasExternalIntegration;
                ent.Action = Transform(dc.Action);

                // Primary Identifier
                ent.Id = dc.Id;
            }
            return ent;
        }
        #endregion
    }
}
