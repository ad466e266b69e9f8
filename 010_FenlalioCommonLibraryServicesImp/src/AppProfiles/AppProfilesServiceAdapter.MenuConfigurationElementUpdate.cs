/*
 * Converts MenuConfigurationElement entities to their update data contract and back, singly and as
 * lists. An element can carry child elements, and each direction converts them as a whole list
 * through the Transform overload chosen by the type of ChildElements. List overloads pass per-item
 * work to the single-item methods through the base-class list helpers. Audit fields are set only
 * on the entity-to-contract side.
 */
#region

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        public static MenuConfigurationElementUpdateDataContract TransformToUpdateAttributeGroup(MenuConfigurationElement ent)
        {
            MenuConfigurationElementUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new MenuConfigurationElementUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.MenuItemId = ent.MenuItemId;
                // A null ChildElements is skipped rather than converted, so the contract's
                // ChildElements stays at its default.
                if (ent.ChildElements != null)
                {
                    dc.ChildElements = Transform(ent.ChildElements);
                }
                dc.Order = ent.Order;
                dc.IsVisible = ent.IsVisible;
                
                dc.Id = ent.Id;
                // ParentElementId is copied only when it is not null.
                if (ent.ParentElementId != null)
                    dc.ParentElementId = ent.ParentElementId;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        public static CustomListDataContract<MenuConfigurationElementUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MenuConfigurationElement> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        public static MenuConfigurationElement Transform(MenuConfigurationElementUpdateDataContract dc)
        {
            MenuConfigurationElement ent = null;

            if (dc != null)
            {
                ent = new MenuConfigurationElement();
                ent.InternalUID = dc.InternalUID;
                // Any Id above zero triggers MarkOld; Id 0 leaves the entity in its freshly
                // constructed state.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.MenuItemId = dc.MenuItemId;
                // Same null check as on the way out; non-null children are converted by the
                // Transform overload matching the type of dc.ChildElements.
                if (dc.ChildElements != null)
                {
                    ent.ChildElements = Transform(dc.ChildElements);
                }
                ent.Order = dc.Order;
                ent.IsVisible = dc.IsVisible;
                
                ent.Id = dc.Id;
                // A null ParentElementId in the contract leaves the entity's own value in place.
                if (dc.ParentElementId != null)
                    ent.ParentElementId = dc.ParentElementId;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<MenuConfigurationElement> Transform(CustomListDataContract<MenuConfigurationElementUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
    }
}
