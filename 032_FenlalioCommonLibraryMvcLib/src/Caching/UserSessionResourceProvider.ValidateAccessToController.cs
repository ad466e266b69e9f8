/*
 * Decides whether the current session may open a controller, given its screen code and the screen
 * codes of its parent controllers. ValidateAccessToController runs a fixed sequence of checks
 * against menu data held by the partial class. These cover the three standard menu items, an
 * exclude list, the allitems collection, an include list, Community menu elements and two menu
 * groups, and the first check that decides returns. isCommunity supports it by testing the first
 * dot-separated segment of a screen code. When nothing grants access, or the hierarchy is null,
 * the answer is false.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public partial class UserSessionResourceProvider
    {
        /// <summary>
        /// Validate Access for Required 
        /// </summary>
        /// <param name="screenCode">Screencode of the resource</param>
        /// <param name="controllerHiearchy">Screencode Hiearchy List</param>
        /// <returns>'True' When Allowed otherwise 'False'</returns>
        public bool ValidateAccessToController(string screenCode, List<string> controllerHiearchy)
        {
            // ignore standard screens, all configurations are within each project -> devel will define
            if ((homeMenuItem.ScreenCode == screenCode) ||
                (moreOptionsMenuItem.ScreenCode == screenCode) ||
                (staticConfigurationMenuItem.ScreenCode == screenCode))
                return true;

            // A null hierarchy skips every remaining check, so any screen other than the three
            // standard items is refused.
            if (controllerHiearchy != null)
            {
                // check in the view
                if (viewAdminDashboardExcludeElements != null && viewAdminDashboardExcludeElements.Count() > 0)
                {
                    // This runs before the allitems lookup, so a screen named in the exclude list
                    // is refused even when allitems contains it.
                    if (viewAdminDashboardExcludeElements.Exists(inList => inList.Name == screenCode))
                    {
                        return false;
                    }
                }
                // check if the screen is defined
                if (allitems.Exists(inList => inList.ScreenCode == screenCode))
                {
                    return true;
                }
                // Include-list entries are consulted only after allitems has failed to match; a
                // null or empty list skips both checks here.
                if (viewAdminDashboardIncludeElements != null && viewAdminDashboardIncludeElements.Count() > 0)
                {
                    if (viewAdminDashboardIncludeElements.Exists(inList => inList.Name == screenCode))
                    {
                        return true;
                    }

                    // Matches by any ancestor: with a hierarchy of "Sales" and "Sales.Orders" and
                    // an include entry named "Sales", the intersection is non-empty and access is
                    // granted.
                    if (viewAdminDashboardIncludeElements.Select(item => item.Name).Intersect(controllerHiearchy).Any())
                    {
                        return true;
                    }
                }

                // Community screens get one more chance through allMenuViewElement, matched by
                // Name rather than ScreenCode.
                if (isCommunity(screenCode))
                {
                    if (allMenuViewElement.Exists(inList => inList.Name == screenCode))
                    {
                        return true;
                    }
                }

                // The two menu-group checks below can only refuse; a screen that passes them still
                // needs a parent match in the hierarchy loop to be allowed.
                MenuItemDataContract companySettingsmenuGroupFastAccess = GetMenuGroup("OfferSettings.OfferCompanySettings");
                // do a space to display company profile when edit company
                if (screenCode.Equals("Marketplace.Companies.CompanyEdit", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Any missing link in the group's SubItems chain counts as the entry being
                    // absent, so the screen is refused without dereferencing null.
                    if (companySettingsmenuGroupFastAccess == null
                        || companySettingsmenuGroupFastAccess.SubItems == null
                        || companySettingsmenuGroupFastAccess.SubItems.ExistingEntities == null
                        || companySettingsmenuGroupFastAccess.SubItems.ExistingEntities.Items == null
                        || !companySettingsmenuGroupFastAccess.SubItems.ExistingEntities.Items.Exists(item => item.ScreenCode == "Directory.CompanyProfiles.DynamicMyCompanyProfile"))
                    {
                        return false;
                    }
                }
              

                MenuItemDataContract userSettingsmenuGroupFastAccess = GetMenuGroup("OfferSettings.OfferUserSettings");
                // do a space to display company user profile when edit company user
                if (screenCode.Equals("Marketplace.Users.PrivateAreaUserEdit", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The same rule as for company edit, here requiring the user display entry
                    // inside the user settings group.
                    if (userSettingsmenuGroupFastAccess == null
                        || userSettingsmenuGroupFastAccess.SubItems == null
                        || userSettingsmenuGroupFastAccess.SubItems.ExistingEntities == null
                        || userSettingsmenuGroupFastAccess.SubItems.ExistingEntities.Items == null
                        || !userSettingsmenuGroupFastAccess.SubItems.ExistingEntities.Items.Exists(item => item.ScreenCode == "Marketplace.Users.PrivateAreaUserDisplay"))
                    {
                        return false;
                    }
                }
                // Parents are tried in list order, and the first one that is a standard menu item
                // or appears in allitems grants access; these comparisons are case-sensitive,
                // unlike the two edit-screen tests above.
                foreach (string parentScreenCode in controllerHiearchy)
                {
                    if (((homeMenuItem.ScreenCode == parentScreenCode) ||
                         (moreOptionsMenuItem.ScreenCode == parentScreenCode) ||
                         (staticConfigurationMenuItem.ScreenCode == parentScreenCode)) || allitems.Exists(inList => inList.ScreenCode == parentScreenCode))
                    {
                        return true;
                    }
                }
            }
            // Reached when the hierarchy is null or none of the checks above matched.
            return false;
        }

        /// <summary>
        /// Checks whether the given screen code belongs to the Community application
        /// </summary>
        /// <param name="screenCode">Screencode of the resource</param>
        /// <returns>'True' when the screen code belongs to the Community application otherwise 'False'</returns>
        public bool isCommunity(string screenCode)
        {
            //Check if this screen code belongs to Community Module
            if (!string.IsNullOrEmpty(screenCode))
            {
                string[] splittedScreenCode = screenCode.Split('.');
                if (splittedScreenCode.Length > 0)
                {
                    // The application is the text before the first dot, so "Community.Forums"
                    // gives "Community"; a code without a dot is compared whole.
                    string applicationName = splittedScreenCode[0];
                    // Enum ToString yields the member name, and this Equals is ordinal and
                    // case-sensitive, so "community.Forums" does not count.
                    if (applicationName.Equals(ApplicationNamesEnum.Community.ToString()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
