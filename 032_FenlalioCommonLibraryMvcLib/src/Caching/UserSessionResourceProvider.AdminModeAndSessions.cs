/*
 * Builds the admin-mode menu tree from a resource file and tracks which session IDs are using this
 * provider. LoadAdminModeDefinition reads the resource named by the caller from the
 * ResourcesFolder app setting. It turns each menu area, its menu groups and their tasks into
 * MenuItemDataContract entries in the shared adminModeAllitems list, linked by ParentItemId.
 * Application access is delegated to the company-level cache entry for _companyCode. The session
 * methods share usersSessionsMonitorList and take a lock on it, so they can be called from
 * concurrent requests.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public partial class UserSessionResourceProvider
    {
        public void LoadAdminModeDefinition(string name)
        {
            // The definition loads once per provider: any entry already in adminModeAllitems ends
            // the call. A resource with no menu areas leaves the list empty, so a later call reads
            // the file again.
            if (adminModeAllitems.Count > 0)
                return;

            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("Resource Name invalid");

            // The folder setting and the name are joined as plain text, so the setting must end
            // with a path separator; for example "C:\Res\" and "Sales" give
            // "C:\Res\Sales.resource".
            string path = string.Format("{0}{1}.resource", ConfigurationManager.AppSettings["ResourcesFolder"], name);

            Resource resource = Resource.Deserialize(path);

            // With no menu areas nothing is added, and the call returns without error.
            if (resource.ResourceItems.MenuAreas == null)
                return;

            //MENU ADD
            string profileCode = string.Format("Resource");
            string menuOptionCodePath = string.Empty;

            string menuOptionName = string.Empty;

            MenuItemDataContract resourceProfileMenuItem;

            for (int j = 0; j < resource.ResourceItems.MenuAreas.Count; j++)
            {
                MenuAreaElement menuFact = resource.ResourceItems.MenuAreas[j];

                //CREATE FACT MENU ITEM IN PROFILE
                resourceProfileMenuItem = adminModeAllitems.FirstOrDefault(inList => menuFact.Name.Equals(inList.Name));

                menuOptionName = menuFact.Name;

                if (resourceProfileMenuItem == null)
                {
                    resourceProfileMenuItem = new MenuItemDataContract();
                    resourceProfileMenuItem.Type = MenuItemTypeDataContract.NoSecurity;
                    resourceProfileMenuItem.ParentItemId = null;

                    // Ids come from idCount, and child items copy their parent's Id into
                    // ParentItemId.
                    resourceProfileMenuItem.Id = idCount;

                    resourceProfileMenuItem.FallBackLabel = menuFact.FallbackLabel;
                    resourceProfileMenuItem.Name = menuFact.Name;
                    resourceProfileMenuItem.Description = menuFact.Description;

                    // The sentence code is the "Resource" prefix plus the area name, e.g.
                    // "Resource.Sales".
                    resourceProfileMenuItem.SentenceCode = string.Format("{0}.{1}", profileCode, resourceProfileMenuItem.Name);

                    // adminModeAreaFactAccess lets an area's top-level item be found by area name
                    // without searching the flat list.
                    adminModeAreaFactAccess.Add(menuFact.Name, resourceProfileMenuItem);

                    adminModeAllitems.Add(resourceProfileMenuItem);

                    if (menuFact.MenuGroups.Count == 1 && menuFact.MenuGroups[0].Items.Count == 0 && menuFact.MenuGroups[0].View != null)
                    {
                        resourceProfileMenuItem.ScreenCode = menuFact.MenuGroups[0].View.Name;
                        resourceProfileMenuItem.ActionName = menuFact.MenuGroups[0].View.EntryAction;
                    }

                    resourceProfileMenuItem.ScreenCode = "CommonLibrary.Common.Options";
                    resourceProfileMenuItem.ActionName = "Index";

                    resourceProfileMenuItem.Parameters = new MenuItemParameterCUDListDataContract();
                    resourceProfileMenuItem.Parameters.ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>();

                    // The Options screen receives the area name under two keys, AreaName and
                    // ResourceAreaName.
                    resourceProfileMenuItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract() { Key = "AreaName", Value = menuFact.Name });
                    resourceProfileMenuItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract() { Key = "ResourceAreaName", Value = menuFact.Name });
                }

                resourceProfileMenuItem.Default = menuFact.UseWhenEmptyProfile;

                resourceProfileMenuItem.Type = menuFact.IsAvailableForTopMenu ? MenuItemTypeDataContract.Menu : MenuItemTypeDataContract.NoSecurity;

                //FOREACH MENU GROUP
                for (int i = 0; i < menuFact.MenuGroups.Count; i++)
                {
                    // Groups whose view is the home or more-options screen are skipped because
                    // those screens already have their own items. Groups with no view are always
                    // kept.
                    if (menuFact.MenuGroups[i].View == null
                        || (!menuFact.MenuGroups[i].View.Name.Equals(this.homeMenuItem.ScreenCode)
                        && !menuFact.MenuGroups[i].View.Name.Equals(moreOptionsMenuItem.ScreenCode)))
                    {
                        MenuItemDataContract viewProfile = new MenuItemDataContract();

                        viewProfile.Id = idCount;
                        viewProfile.Type = MenuItemTypeDataContract.Menu;
                        // For example, area "Sales" and group "Orders" give
                        // "Resource.Sales.Orders".
                        viewProfile.SentenceCode = string.Format("{0}.{1}.{2}", profileCode, resourceProfileMenuItem.Name, menuFact.MenuGroups[i].Name);
                        viewProfile.ParentItemId = resourceProfileMenuItem.Id;

                        // A group with no view of its own opens the generic Options screen, scoped
                        // by the MenuGroup parameter, which has the form area.group (e.g.
                        // "Sales.Orders").
                        if (menuFact.MenuGroups[i].View == null)
                        {
                            viewProfile.ScreenCode = "CommonLibrary.Common.Options";
                            viewProfile.ActionName = "Index";

                            viewProfile.Parameters = new MenuItemParameterCUDListDataContract();
                            viewProfile.Parameters.ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>();

                            viewProfile.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract() { Key = "MenuGroup", Value = string.Format("{1}.{0}", menuFact.MenuGroups[i].Name, menuFact.Name) });
                            viewProfile.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract() { Key = "ResourceAreaName", Value = menuFact.MenuGroups[i].Name });

                        }
                        else
                        {
                            viewProfile.ScreenCode = menuFact.MenuGroups[i].View.Name;
                            viewProfile.ActionName = menuFact.MenuGroups[i].View.EntryAction;
                        }

                        viewProfile.FallBackLabel = menuFact.MenuGroups[i].FallbackLabel;
                        viewProfile.Description = menuFact.MenuGroups[i].Description;
                        // The group's Name is qualified by the area name, so groups with the same
                        // name in different areas stay distinct.
                        viewProfile.Name = string.Format("{0}.{1}", menuFact.Name, menuFact.MenuGroups[i].Name);
                        viewProfile.ImageSource = menuFact.MenuGroups[i].ImageSource;
                        // SubItems starts empty and collects an update form of each task added
                        // below. The tasks are also added to the flat list.
                        viewProfile.SubItems = new MenuItemCUDListDataContract();
                        viewProfile.SubItems.ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>();

                        MenuConfigurationElementDataContract menuConfig = new MenuConfigurationElementDataContract();

                        menuConfig.MenuItemId = viewProfile.Id;

                        adminModeAllitems.Add(viewProfile);

                        viewProfile.Default = menuFact.MenuGroups[i].UseWhenEmptyProfile;

                        foreach (ItemElement menuTask in menuFact.MenuGroups[i].Items)
                        {
                            // Tasks that point at the home or more-options screen are skipped, as
                            // groups are above. Every task is expected to have a View.
                            if (!menuTask.View.Name.Equals(this.homeMenuItem.ScreenCode) && !menuTask.View.Name.Equals(moreOptionsMenuItem.ScreenCode))
                            {
                                MenuItemDataContract taskProfile = new MenuItemDataContract();

                                taskProfile.Id = idCount;
                                taskProfile.ParentItemId = viewProfile.Id;
                                taskProfile.Type = MenuItemTypeDataContract.NoSecurity;
                                taskProfile.ScreenCode = menuTask.View.Name;
                                taskProfile.ActionName = menuTask.View.EntryAction;
                                taskProfile.FallBackLabel = menuTask.FallbackLabel;
                                taskProfile.Name = menuTask.Name;

                                // Tasks in a static configuration group take their sentence code
                                // from staticConfigurationMenuItem instead of from the area, e.g.
                                // "Resource.<static item name>.Orders.Create".
                                if (menuFact.MenuGroups[i].IsStaticConfigurationMenuGroup)
                                {
                                    taskProfile.SentenceCode = string.Format("{0}.{1}.{2}.{3}", profileCode, staticConfigurationMenuItem.Name, menuFact.MenuGroups[i].Name, menuTask.Name);
                                }
                                else
                                {
                                    taskProfile.SentenceCode = string.Format("{0}.{1}.{2}.{3}", profileCode, resourceProfileMenuItem.Name, menuFact.MenuGroups[i].Name, menuTask.Name);
                                }

                                // A task without parameters keeps Parameters unset instead of
                                // getting an empty list.
                                if (menuTask.Parameters != null)
                                {
                                    taskProfile.Parameters = new MenuItemParameterCUDListDataContract();
                                    taskProfile.Parameters.ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>();

                                    foreach (ParameterElement parameter in menuTask.Parameters)
                                    {
                                        taskProfile.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract
                                        {
                                            Key = parameter.Name,
                                            Value = parameter.Value,
                                            UseCurrentContextUrl = parameter.UseCurrentContextUrl
                                        });
                                    }
                                }

                                // Each task is stored twice: as a converted sub-item of its group,
                                // and as a plain item in adminModeAllitems that links back through
                                // ParentItemId.
                                viewProfile.SubItems.ExistingEntities.Add(AppProfilesServiceContractsAdapter.TransformToUpdateAttributeGroup(taskProfile));

                                adminModeAllitems.Add(taskProfile);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Access is decided by the company-wide cache entry for _companyCode. When no company code
        /// is set, or the company is not in the cache, the answer is false.
        /// </summary>
        public bool HasAccessToApplication(string application)
        {
            if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                return CompanySessionResourceCacheManager.Instance.Get(_companyCode).HasAccessToApplication(application);

            return false;
        }

        public void AddSession(string sessionID)
        {
            // All three session methods lock the same list, so checks and changes cannot
            // interleave across request threads.
            lock (usersSessionsMonitorList)
            {
                // Adding is idempotent: a session ID already present is not added twice.
                if (!usersSessionsMonitorList.Contains(sessionID))
                    usersSessionsMonitorList.Add(sessionID);
            }
        }

        public void RemoveSession(string sessionID)
        {
            lock (usersSessionsMonitorList)
            {
                // Removing an unknown session ID does nothing.
                if (usersSessionsMonitorList.Contains(sessionID))
                    usersSessionsMonitorList.Remove(sessionID);
            }
        }

        /// <summary>
        /// Reports whether at least one session is registered, for example to decide whether this
        /// provider is still in use.
        /// </summary>
        public bool HasSessions()
        {
            lock (usersSessionsMonitorList)
            {
                if (usersSessionsMonitorList.Count > 0)
                    return true;

                return false;
            }
        }
    }
}
