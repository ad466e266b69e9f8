/*
 * Copies menu item contracts field by field between the read form MenuItemDataContract and the
 * update form MenuItemUpdateDataContract, and returns null when given null. Scalar fields,
 * identifiers and VersionNumber are copied one to one, and SubItems is passed along as it stands.
 * The two conversions that involve the update form differ from the plain Clone in one way: when
 * the source has parameters, they rebuild the parameter container so that only its
 * ExistingEntities list is filled from the source. Callers can go from a read contract to an
 * update contract with CloneForUpdate and back with the second Clone overload.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Helpers {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Runtime.Serialization.Json;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Common;
    using Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MetaModels;
    using log4net;
    using Newtonsoft.Json.Linq;
    public static class MenuHelper {
        /*
        Clone
        */
        public static MenuItemDataContract Clone(MenuItemDataContract ent) {
            // Starts as null so that a null source yields a null result rather than an empty
            // contract.
            MenuItemDataContract dc = null;
            if (ent != null) {
                dc = new MenuItemDataContract();
                dc.Type = ent.Type;
                dc.Name = ent.Name;
                dc.ScreenCode = ent.ScreenCode;
                dc.ActionName = ent.ActionName;
                dc.Description = ent.Description;
                dc.FallBackLabel = ent.FallBackLabel;
                dc.Checked = ent.Checked;
                dc.Default = ent.Default;
                dc.Order = ent.Order;
                dc.ImageSource = ent.ImageSource;
                dc.SentenceCode = ent.SentenceCode;
                dc.Url = ent.Url;
                dc.SubItems = ent.SubItems; // Do not need to clone sub references;
                dc.Parameters = ent.Parameters; // Do not need to clone sub references;
                dc.Id = ent.Id;
                dc.ConfigurationId = ent.ConfigurationId;
                dc.ParentItemId = ent.ParentItemId;
                dc.ApplicationUserProfileTopMenuItemsId = ent.ApplicationUserProfileTopMenuItemsId;
                dc.ApplicationUserProfileExcludedMenuItemsId = ent.ApplicationUserProfileExcludedMenuItemsId;
                dc.ApplicationUserProfileIncludedMenuItemsId = ent.ApplicationUserProfileIncludedMenuItemsId;
                dc.ApplicationUserProfileQuickAccessLinksId = ent.ApplicationUserProfileQuickAccessLinksId;
                // VersionNumber is copied with the other fields, so the clone reports the same
                // version as its source.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        /*
        Clone for Update
        */
        public static MenuItemUpdateDataContract CloneForUpdate(MenuItemDataContract ent) {
            // Null in, null out, as in Clone.
            MenuItemUpdateDataContract dc = null;
            if (ent != null) {
                dc = new MenuItemUpdateDataContract();
                dc.Type = ent.Type;
                dc.Name = ent.Name;
                dc.ScreenCode = ent.ScreenCode;
                dc.ActionName = ent.ActionName;
                dc.Description = ent.Description;
                dc.FallBackLabel = ent.FallBackLabel;
                dc.Checked = ent.Checked;
                dc.Default = ent.Default;
                dc.Order = ent.Order;
                dc.ImageSource = ent.ImageSource;
                dc.SentenceCode = ent.SentenceCode;
                dc.Url = ent.Url;
                dc.SubItems = ent.SubItems;
                // This assignment stands only when the source has no parameters; otherwise the
                // block below replaces it.
                dc.Parameters = ent.Parameters;
                dc.Id = ent.Id;
                dc.ConfigurationId = ent.ConfigurationId;
                dc.ParentItemId = ent.ParentItemId;
                dc.ApplicationUserProfileTopMenuItemsId = ent.ApplicationUserProfileTopMenuItemsId;
                dc.ApplicationUserProfileExcludedMenuItemsId = ent.ApplicationUserProfileExcludedMenuItemsId;
                dc.ApplicationUserProfileIncludedMenuItemsId = ent.ApplicationUserProfileIncludedMenuItemsId;
                dc.ApplicationUserProfileQuickAccessLinksId = ent.ApplicationUserProfileQuickAccessLinksId;
                dc.VersionNumber = ent.VersionNumber;
                // With parameters present, a new MenuItemParameterCUDListDataContract is built so
                // the result holds its own container; only ExistingEntities is filled on it, and
                // ent.Parameters.ExistingEntities must be set whenever ent.Parameters is, since it
                // is read without a check.
                if (ent.Parameters != null) {
                    dc.Parameters = new MenuItemParameterCUDListDataContract();
                    dc.Parameters.ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>();
                    // The new list is filled from the source's ExistingEntities.Items; for
                    // example, a source with three existing parameters gives a new
                    // ExistingEntities list holding those three.
                    dc.Parameters.ExistingEntities.AddRange(ent.Parameters.ExistingEntities.Items);
                }
            }
            return dc;
        }
        /*
        Clone from Update
        */
        public static MenuItemDataContract Clone(MenuItemUpdateDataContract ent) {
            // Turns an update contract back into a read contract, the reverse direction of
            // CloneForUpdate, with null in giving null out.
            MenuItemDataContract dc = null;
            if (ent != null) {
                dc = new MenuItemDataContract();
                dc.Type = ent.Type;
                dc.Name = ent.Name;
                dc.ScreenCode = ent.ScreenCode;
                dc.ActionName = ent.ActionName;
                dc.Description = ent.Description;
                dc.FallBackLabel = ent.FallBackLabel;
                dc.Checked = ent.Checked;
                dc.Default = ent.Default;
                dc.Order = ent.Order;
                dc.ImageSource = ent.ImageSource;
                dc.SentenceCode = ent.SentenceCode;
                dc.Url = ent.Url;
                dc.SubItems = ent.SubItems;
                // Overwritten below when the source has parameters.
                dc.Parameters = ent.Parameters;
                dc.Id = ent.Id;
                dc.ConfigurationId = ent.ConfigurationId;
                dc.ParentItemId = ent.ParentItemId;
                dc.ApplicationUserProfileTopMenuItemsId = ent.ApplicationUserProfileTopMenuItemsId;
                dc.ApplicationUserProfileExcludedMenuItemsId = ent.ApplicationUserProfileExcludedMenuItemsId;
                dc.ApplicationUserProfileIncludedMenuItemsId = ent.ApplicationUserProfileIncludedMenuItemsId;
                dc.ApplicationUserProfileQuickAccessLinksId = ent.ApplicationUserProfileQuickAccessLinksId;
                dc.VersionNumber = ent.VersionNumber;
                // Same rebuild as in CloneForUpdate: the read contract receives a new
                // MenuItemParameterCUDListDataContract, the same container type CloneForUpdate
                // builds, with only ExistingEntities filled from the source.
                if (ent.Parameters != null) {
                    dc.Parameters = new MenuItemParameterCUDListDataContract();
                    dc.Parameters.ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>();
                    dc.Parameters.ExistingEntities.AddRange(ent.Parameters.ExistingEntities.Items);
                }
            }
            // A null source is the only case that returns null, so callers passing possibly null
            // input must check the result.
            return dc;
        }
    } // End helper class.
}
