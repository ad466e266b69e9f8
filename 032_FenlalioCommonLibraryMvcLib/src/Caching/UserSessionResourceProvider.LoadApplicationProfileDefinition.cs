/*
 * Trims a session's cached menu, widget and quick access data down to what an application profile
 * definition allows, and looks up cached menu areas and groups by name. Loading only removes
 * entries: areas, groups and items the profile no longer names are dropped from the keyed lookups
 * and from the flat allitems list, and nothing is added. The pruning runs under a lock on the
 * provider instance, and each removal loop walks a copied key list so the dictionaries can change
 * while they are walked. Menu groups under an area are keyed as the area name, a dot and the group
 * name, while groups without a parent are removed here under their bare name.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.ApplicationProfileConfiguration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public partial class UserSessionResourceProvider
    {
        /// <summary>
        /// Looks in the regular area lookup first, so a name present in both wins over its admin
        /// mode entry; returns null when neither holds the name.
        /// </summary>
        public MenuItemDataContract GetMenuArea(string name)
        {
            if (menuAreaFastAccess.ContainsKey(name))
            {
                return menuAreaFastAccess[name];
            }
            if (adminModeAreaFactAccess.ContainsKey(name))
            {
                return adminModeAreaFactAccess[name];
            }
            return null;
        }
        /// <summary>
        /// Returns null rather than throwing when the key is absent; area-owned groups are found
        /// only under the composed key, for example Sales.Orders.
        /// </summary>
        public MenuItemDataContract GetMenuGroup(string name)
        {
            if (menuGroupFastAccess.ContainsKey(name))
            {
                return menuGroupFastAccess[name];
            }
            return null;
        }
        public void LoadApplicationProfileDefinition(ApplicationProfileDefinition element)
        {
            // Locking the instance keeps concurrent profile loads from interleaving their removals
            // across the shared collections.
            lock (this)
            {
                // A null MenuAreas section leaves every menu cache as it is, while a present but
                // empty one prunes every non-static area and every parentless group.
                if (element.ApplicationProfileItems.MenuAreas != null)
                {
                    MenuElement staticMenuGroup = null;
                    ItemElement profileItem = null;
                    // The static configuration area is skipped in the pass below; parentless
                    // groups are handled by the second pass after it.
                    string staticKey = staticConfigurationMenuItem.Name;
                    // Keys are copied because areas are removed from resourcesMenuItems inside the
                    // loop, and changing a dictionary while enumerating it would throw.
                    List<string> lstKeys = new List<string>(resourcesMenuItems.Keys);
                    for (int i = 0; i < lstKeys.Count; i++)
                    {
                        string key = lstKeys[i];
                        if (key != staticKey)
                        {
                            MenuAreaElement existMenuArea = element.ApplicationProfileItems.MenuAreas.FirstOrDefault(x => x.Name == key);
                            if (existMenuArea == null)
                            {
                                // The area is gone from the profile, so its top-level items leave
                                // the flat list, then each group registered under area.item, then
                                // the area's own two lookups.
                                resourcesMenuItems[key].ForEach(inList => allitems.Remove(inList));

                                foreach (MenuItemDataContract item in resourcesMenuItems[key])
                                {
                                    string menuGroupKey = string.Format("{0}.{1}", key, item.Name);
                                    if (menuGroupFastAccess.ContainsKey(menuGroupKey))
                                    {
                                        allitems.Remove(menuGroupFastAccess[menuGroupKey]);
                                        menuGroupFastAccess.Remove(menuGroupKey);
                                    }
                                }

                                resourcesMenuItems.Remove(key);
                                menuAreaFastAccess.Remove(key);
                            }
                            else
                            {
                                // A fresh snapshot is taken for each area because groups are
                                // removed from menuGroupFastAccess inside this loop.
                                List<string> lstMenuGroupKeys = new List<string>(menuGroupFastAccess.Keys);
                                for (int j = 0; j < lstMenuGroupKeys.Count; j++)
                                {
                                    string menuGroupKey = lstMenuGroupKeys[j];
                                    // Only groups whose parent is this area are compared with the
                                    // profile's groups for it.
                                    if (menuGroupFastAccess[menuGroupKey].ParentItemId == menuAreaFastAccess[key].Id)
                                    {
                                        staticMenuGroup = existMenuArea.MenuGroups.FirstOrDefault(x => string.Format("{0}.{1}", key, x.Name) == menuGroupKey);
                                        if (staticMenuGroup == null)
                                        {
                                            if (menuGroupFastAccess.ContainsKey(menuGroupKey))
                                            {
                                                // Sub-items are removed from allitems by Id, so
                                                // every entry sharing that Id goes, before the group
                                                // itself leaves both allitems and the lookup.
                                                menuGroupFastAccess[menuGroupKey].SubItems.ExistingEntities.Items.ForEach(inList => allitems.RemoveAll(x => x.Id == inList.Id));
                                                allitems.Remove(menuGroupFastAccess[menuGroupKey]);
                                                menuGroupFastAccess.Remove(menuGroupKey);
                                            }
                                        }
                                        else
                                        {
                                            // The group survives; each of its sub-items whose name
                                            // is absent from the profile group is removed from
                                            // allitems but stays in the group's SubItems. For
                                            // example, cached Sales.Orders holding New and Archive
                                            // against a profile group listing only New drops
                                            // Archive from allitems.
                                            for (int k = 0; k < menuGroupFastAccess[menuGroupKey].SubItems.ExistingEntities.Count; k++)
                                            {

                                                profileItem = staticMenuGroup.Items.FirstOrDefault(x => x.Name == menuGroupFastAccess[menuGroupKey].SubItems.ExistingEntities[k].Name);
                                                if (profileItem == null)
                                                {
                                                    allitems.RemoveAll(x => x.Id == menuGroupFastAccess[menuGroupKey].SubItems.ExistingEntities[k].Id);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Parentless groups are copied into a list so removals from
                    // menuGroupFastAccess below don't disturb the enumeration.
                    IEnumerable<MenuItemDataContract> menuGroupList = new List<MenuItemDataContract>(menuGroupFastAccess.Values.Where(mg => mg.ParentItemId == null));
                    // Collects profile groups flagged as static configuration from every area; the
                    // query is lazy and re-runs on each FirstOrDefault below.
                    IEnumerable<MenuElement> reqGroups = element.ApplicationProfileItems.MenuAreas
                                                    .SelectMany(menuArea => menuArea.MenuGroups,
                                                        (menuArea, menuGroup) => new { menuArea, menuGroup })
                                                    .Where(a => a.menuGroup.IsStaticConfigurationMenuGroup)
                                                    .Select(a => a.menuGroup);

                    foreach (MenuItemDataContract item in menuGroupList)
                    {
                        // Matched by bare group name, and that same name is the
                        // menuGroupFastAccess key used to remove it.
                        MenuElement existingMenuGroup = reqGroups.FirstOrDefault(mg => mg.Name == item.Name);
                        if (existingMenuGroup == null)
                        {
                            if (menuGroupFastAccess.ContainsKey(item.Name))
                            {
                                menuGroupFastAccess[item.Name].SubItems.ExistingEntities.Items.ForEach(inList => allitems.RemoveAll(x => x.Id == inList.Id));
                                allitems.Remove(menuGroupFastAccess[item.Name]);
                                menuGroupFastAccess.Remove(item.Name);
                            }
                        }
                        else
                        {
                            // Same per-item pruning as for area-owned groups: sub-items whose
                            // names the profile group lacks leave allitems by Id.
                            for (int j = 0; j < menuGroupFastAccess[item.Name].SubItems.ExistingEntities.Count; j++)
                            {

                                profileItem = existingMenuGroup.Items.FirstOrDefault(x => x.Name == menuGroupFastAccess[item.Name].SubItems.ExistingEntities[j].Name);

                                if (profileItem == null)
                                {
                                    allitems.RemoveAll(x => x.Id == menuGroupFastAccess[item.Name].SubItems.ExistingEntities[j].Id);
                                }
                            }
                        }
                    }

                }

                if (element.ApplicationProfileItems.Widgets != null)
                {
                    // Like the menu areas, only the widgets the profile lists are kept.
                    foreach (string widgetKey in new List<string>(widgets.Keys))
                    {
                        // Widget names go through ToString before being compared with cache keys,
                        // so matching is by their text form and is case sensitive.
                        if (!element.ApplicationProfileItems.Widgets.Any(widget => widget.Name.ToString() == widgetKey))
                        {
                            widgets.Remove(widgetKey);
                        }
                    }
                }

                if (element.ApplicationProfileItems.QuickAcessAreas != null)
                {
                    // A quick access area survives only if some profile area has exactly the same
                    // name; a null section keeps them all.
                    foreach (string areaKey in new List<string>(quickAccessArea.Keys))
                    {
                        if (!element.ApplicationProfileItems.QuickAcessAreas.Any(area => area.Name == areaKey))
                        {
                            quickAccessArea.Remove(areaKey);
                        }

                    }
                }

                if (element.ApplicationProfileItems.QuickAcessLinks != null)
                {
                    // Quick access links are pruned the same way, by exact name, over a copied key
                    // list.
                    foreach (string linkKey in new List<string>(QuickAccessLinks.Keys))
                    {
                        if (!element.ApplicationProfileItems.QuickAcessLinks.Any(link => link.Name == linkKey))
                        {
                            QuickAccessLinks.Remove(linkKey);
                        }
                    }
                }
            }
        }
    }
}
