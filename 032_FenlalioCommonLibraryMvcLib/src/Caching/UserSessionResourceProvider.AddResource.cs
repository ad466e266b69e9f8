/*
 * Merges one Resource configuration into the provider's cached menu structures. Menu areas become
 * top-level items, their groups become children of the area or of the static configuration item,
 * and each group's entries become leaf items below the group. Widgets, quick access areas and
 * quick access links are registered by name, and named views are appended to a view list. Menu,
 * widget and quick access objects are written to a working collection and to its original
 * counterpart together, so both hold the same instances. Existing entries are found by sentence
 * code or name and are reused or skipped, so Add can run for several resources in turn; groups and
 * areas left without children at the end of a pass are removed again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;

    public partial class UserSessionResourceProvider
    {
        /// <summary>
        /// Reads the five optional sections of element.ResourceItems one after another, skipping
        /// any that is null; element and ResourceItems themselves are dereferenced without a check.
        /// </summary>
        public void Add(Resource element)
        {
            if (element.ResourceItems.MenuAreas != null)
            {
                MenuItemDataContract mavItem = null;
                // Every sentence code built below starts with this literal "Resource" prefix, so
                // area "Sales" gets the code "Resource.Sales".
                string genericResourceMainItem = string.Format("Resource");
                // multipleOptionResourcesString and originalAreaName are both set to the current
                // area name on each pass. The first is the default bucket key for that area's
                // groups, and the second is used for the emptiness check after the groups are
                // processed.
                string multipleOptionResourcesString = string.Empty;
                string originalAreaName = string.Empty;
                for (int i = 0; i < element.ResourceItems.MenuAreas.Count; i++)
                {
                    var item = element.ResourceItems.MenuAreas[i];
                    // The area is looked up among all cached items by its sentence code. This lets
                    // a later resource that names the same area extend the existing item instead
                    // of creating a second one.
                    mavItem = allitems.FirstOrDefault(f => f.SentenceCode == string.Format("{0}.{1}",genericResourceMainItem, item.Name));
                    originalAreaName = multipleOptionResourcesString = item.Name;
                    if (mavItem == null)
                    {
                        // A new area gets its own bucket in both dictionaries, keyed by its name.
                        // Dictionary.Add throws if a bucket with that name already exists even
                        // though no item with the area's sentence code was found.
                        resourcesMenuItems.Add(item.Name, new List<MenuItemDataContract>());
                        originalResourcesMenuItems.Add(item.Name, new List<MenuItemDataContract>());

                        mavItem = new MenuItemDataContract()
                            {
                                Type = MenuItemTypeDataContract.MenuItem,
                                ParentItemId = null,
                                Id = idCount,
                                FallBackLabel = item.FallbackLabel,
                                Name = item.Name,
                                Description = item.Description,
                                SentenceCode = string.Format("{0}.{1}", genericResourceMainItem, item.Name)
                            };
                        // The area item is registered by name in the fast-access maps and appended
                        // to both flat lists. All four collections share the same instance, so
                        // changes made later in this method show up in each of them.
                        menuAreaFastAccess.Add(item.Name, mavItem);
                        allitems.Add(mavItem);
                        originalMenuAreaFastAccess.Add(item.Name, mavItem);
                        originalAllitems.Add(mavItem);
                        
                        if (item.MenuGroups.Count == 1 && item.MenuGroups[0].Items.Count == 0 && item.MenuGroups[0].View != null)
                        {
                            mavItem.ScreenCode = item.MenuGroups[0].View.Name;
                            mavItem.ActionName = item.MenuGroups[0].View.EntryAction;
                            if (item.MenuGroups[0].View.BaseApplicationNameSpecified)
                            {
                                mavItem.ReleaseName = item.MenuGroups[0].View.BaseApplicationName.ToString();
                            }
                        }
                        
                        // A newly created area ends up opening the options screen's Index action.
                        // It passes two parameters, AreaName and ResourceAreaName, that both hold
                        // the area name; for area "Sales", both values are "Sales".
                        mavItem.ScreenCode = "CommonLibrary.Common.Options";
                        mavItem.ActionName = "Index";
                        mavItem.Parameters = new MenuItemParameterCUDListDataContract()
                            {
                                ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>()
                            };
                        mavItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract()
                            {
                                Key = "AreaName",
                                Value = item.Name
                            });
                        mavItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract()
                        {
                            Key = "ResourceAreaName",
                            Value = item.Name
                        });
                    }

                    // These two assignments also run for reused areas, so the last resource
                    // processed decides the Default flag. It also decides whether the area is
                    // typed as a Group (when IsAvailableForTopMenu is set) or as a plain MenuItem.
                    mavItem.Default = item.UseWhenEmptyProfile;
                    mavItem.Type = item.IsAvailableForTopMenu ? MenuItemTypeDataContract.Group : MenuItemTypeDataContract.MenuItem;
                    for (int j = 0; j < item.MenuGroups.Count; j++)
                    {
                        // Groups normally go into their area's bucket. Static configuration groups
                        // go into the bucket named after staticConfigurationMenuItem, which must
                        // already exist in resourcesMenuItems, or the indexer below throws
                        // KeyNotFoundException.
                        string itemSentenceCode = multipleOptionResourcesString;

                        //Are we on static configurations menu group?
                        if (item.MenuGroups[j].IsStaticConfigurationMenuGroup)
                        {
                            itemSentenceCode = staticConfigurationMenuItem.Name;
                        }

                        //Removes the options from static configurations
                        if (item.MenuGroups[j].View == null || !item.MenuGroups[j].View.Name.Equals(homeMenuItem.ScreenCode) && !item.MenuGroups[j].View.Name.Equals(moreOptionsMenuItem.ScreenCode))
                        {
                            // A group is found by the code it was stored under and by its area's
                            // name, so each area keeps its own copy of a static group.
                            MenuItemDataContract menuGroupItem = resourcesMenuItems[itemSentenceCode].FirstOrDefault(f => f.SentenceCode == string.Format("{0}.{1}.{2}", genericResourceMainItem, item.MenuGroups[j].IsStaticConfigurationMenuGroup ? staticConfigurationMenuItem.Name : mavItem.Name, item.MenuGroups[j].Name) && f.Name == string.Format("{0}.{1}", item.Name, item.MenuGroups[j].Name));

                            // A group is only created when the bucket lookup misses; otherwise the
                            // existing group is reused and only receives new items below.
                            if (menuGroupItem == null)
                            {
                                menuGroupItem = new MenuItemDataContract()
                                    {
                                        Id = idCount,
                                        Type = MenuItemTypeDataContract.Group,
                                    };

                                // Static groups hang under the static configuration item, and
                                // their code uses that item's name, for example "Resource.<static
                                // name>.Orders". A static group with AppearToEdit false is typed
                                // GroupNoMod instead of Group.
                                if (item.MenuGroups[j].IsStaticConfigurationMenuGroup)
                                {
                                    menuGroupItem.SentenceCode = string.Format("{0}.{1}.{2}",genericResourceMainItem, staticConfigurationMenuItem.Name, item.MenuGroups[j].Name);
                                    menuGroupItem.ParentItemId = staticConfigurationMenuItem.Id;

                                    if (!item.MenuGroups[j].AppearToEdit)
                                    {
                                        menuGroupItem.Type = MenuItemTypeDataContract.GroupNoMod;
                                    }
                                }
                                else
                                {
                                    // Ordinary groups hang under their area, so group "Orders" in
                                    // area "Sales" gets the code "Resource.Sales.Orders" and the
                                    // area's Id as its parent.
                                    menuGroupItem.SentenceCode = string.Format("{0}.{1}.{2}", genericResourceMainItem, mavItem.Name, item.MenuGroups[j].Name);
                                    menuGroupItem.ParentItemId = mavItem.Id;
                                }

                                // A group without a view opens the options screen and passes
                                // ResourceAreaName and MenuGroup with the same value. The format
                                // "{1}.{0}" takes the group name first and the area name second,
                                // so area "Sales" with group "Orders" yields "Sales.Orders".
                                if (item.MenuGroups[j].View == null)
                                {
                                    menuGroupItem.ScreenCode = "CommonLibrary.Common.Options";
                                    menuGroupItem.ActionName = "Index";
                                    menuGroupItem.Parameters = new MenuItemParameterCUDListDataContract()
                                        {
                                            ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>()
                                        };
                                    menuGroupItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract()
                                        {
                                            Key = "ResourceAreaName",
                                            Value = string.Format("{1}.{0}", item.MenuGroups[j].Name, item.Name)
                                        });

                                    menuGroupItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract()
                                        {
                                            Key = "MenuGroup",
                                            Value = string.Format("{1}.{0}", item.MenuGroups[j].Name, item.Name)
                                        });
                                }
                                else
                                {
                                    // A group with a view opens that view's screen and entry
                                    // action. ReleaseName is only filled when the view flags
                                    // BaseApplicationNameSpecified.
                                    menuGroupItem.ScreenCode = item.MenuGroups[j].View.Name;
                                    menuGroupItem.ActionName = item.MenuGroups[j].View.EntryAction;
                                    if (item.MenuGroups[j].View.BaseApplicationNameSpecified)
                                    {
                                        menuGroupItem.ReleaseName = item.MenuGroups[j].View.BaseApplicationName.ToString();
                                    }
                                }

                                menuGroupItem.FallBackLabel = item.MenuGroups[j].FallbackLabel;
                                menuGroupItem.Description = item.MenuGroups[j].Description;
                                // This "area.group" name is what the lookup above matches against
                                // on later calls. SubItems starts as an empty list, so the child
                                // count check after the item loop always has a list to read for
                                // new groups.
                                menuGroupItem.Name = string.Format("{0}.{1}", item.Name, item.MenuGroups[j].Name);
                                menuGroupItem.ImageSource = item.MenuGroups[j].ImageSource;
                                menuGroupItem.SubItems = new MenuItemCUDListDataContract()
                                {
                                    ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>()
                                };

                                // The group joins the working bucket and the original bucket
                                // chosen by itemSentenceCode, so static groups from several areas
                                // collect in one bucket.
                                resourcesMenuItems[itemSentenceCode].Add(menuGroupItem);
                                originalResourcesMenuItems[itemSentenceCode].Add(menuGroupItem);

                                // Both fast-access maps are keyed by "area.group". The ContainsKey
                                // guard keeps the first group stored under a key and avoids Add's
                                // duplicate-key exception.
                                if (!menuGroupFastAccess.ContainsKey(string.Format("{1}.{0}", item.MenuGroups[j].Name, item.Name)))
                                {
                                    menuGroupFastAccess.Add(string.Format("{1}.{0}", item.MenuGroups[j].Name, item.Name), menuGroupItem);
                                }

                                if (!originalMenuGroupFastAccess.ContainsKey(string.Format("{1}.{0}", item.MenuGroups[j].Name, item.Name)))
                                {
                                    originalMenuGroupFastAccess.Add(string.Format("{1}.{0}", item.MenuGroups[j].Name, item.Name), menuGroupItem);
                                }

                                // New groups are also appended to both flat lists, next to the
                                // areas and items already there.
                                allitems.Add(menuGroupItem);
                                originalAllitems.Add(menuGroupItem);
                            }

                            // Default is refreshed on every pass, even for reused groups, so the
                            // last resource processed wins.
                            menuGroupItem.Default = item.MenuGroups[j].UseWhenEmptyProfile;
                            foreach (var menuGroupItem1 in item.MenuGroups[j].Items)
                            {
                                // Each item's View is dereferenced here, so every item in a group
                                // needs a view; items that point to the home or more-options
                                // screen are skipped. After that, when ScanMarketIsActive, the
                                // PortalCode app setting picks which item is dropped: with
                                // "Colombia" the item named "eAuctionsScanmarket" is skipped, and
                                // with any other value "eAuctionsBuyers" is skipped.
                                if (!menuGroupItem1.View.Name.Equals(homeMenuItem.ScreenCode) && !menuGroupItem1.View.Name.Equals(moreOptionsMenuItem.ScreenCode))
								{

                                    //Removes the eAuctionBuyers when is eAuctionScanMarket is active
                                    if (ScanMarketIsActive && (!System.Configuration.ConfigurationManager.AppSettings["PortalCode"].Equals("Colombia") && menuGroupItem1.Name.Equals("eAuctionsBuyers") || System.Configuration.ConfigurationManager.AppSettings["PortalCode"].Equals("Colombia") && menuGroupItem1.Name.Equals("eAuctionsScanmarket")))
                                        continue;

                                    // Items are deduplicated within the bucket by name and parent
                                    // group Id. An item listed twice for the same group, or
                                    // repeated by a later resource, is only added once.
                                    if (!resourcesMenuItems[itemSentenceCode].Exists(e => e.Name == menuGroupItem1.Name && menuGroupItem.Id == e.ParentItemId))
                                    {
                                        // The leaf item opens its own view's screen and entry
                                        // action under the current group. ReleaseName is set only
                                        // when the view flags BaseApplicationNameSpecified.
                                        MenuItemDataContract menuItem = new MenuItemDataContract()
                                            {
                                                Id = idCount,
                                                ParentItemId = menuGroupItem.Id,
                                                Type = MenuItemTypeDataContract.MenuItem,
                                                ScreenCode = menuGroupItem1.View.Name,
                                                ActionName = menuGroupItem1.View.EntryAction,
                                            };
                                        if (menuGroupItem1.View.BaseApplicationNameSpecified)
                                        {
                                            menuItem.ReleaseName = menuGroupItem1.View.BaseApplicationName.ToString();
                                        }
                                        menuItem.FallBackLabel = menuGroupItem1.FallbackLabel;
                                        menuItem.Name = menuGroupItem1.Name;

                                        // The item's code extends the group's code with the item
                                        // name. For example, item "NewOrder" in group "Orders" of
                                        // area "Sales" gets "Resource.Sales.Orders.NewOrder", with
                                        // the static item's name in place of "Sales" for static
                                        // groups.
                                        if (item.MenuGroups[j].IsStaticConfigurationMenuGroup)
                                        {
                                            menuItem.SentenceCode = string.Format("{0}.{1}.{2}.{3}", genericResourceMainItem, staticConfigurationMenuItem.Name, item.MenuGroups[j].Name, menuGroupItem1.Name);
                                        }
                                        else
                                        {
                                            menuItem.SentenceCode = string.Format("{0}.{1}.{2}.{3}", genericResourceMainItem, mavItem.Name, item.MenuGroups[j].Name, menuGroupItem1.Name);
                                        }

                                        // Configured parameters are copied one for one, including
                                        // UseCurrentContextUrl. With no parameters configured,
                                        // menuItem.Parameters stays unset.
                                        if (menuGroupItem1.Parameters != null)
                                        {
                                            menuItem.Parameters = new MenuItemParameterCUDListDataContract();
                                            menuItem.Parameters.ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>();
                                            foreach (var parameterElement in menuGroupItem1.Parameters)
                                            {
                                                menuItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract()
                                                {
                                                    Key = parameterElement.Name,
                                                    Value = parameterElement.Value,
                                                    UseCurrentContextUrl = parameterElement.UseCurrentContextUrl
                                                });
                                            }                                            
                                        }

                                        // A reused group may lack SubItems or its list, so both
                                        // are created on demand before the item is attached.
                                        if (menuGroupItem.SubItems == null)
                                        {
                                            menuGroupItem.SubItems = new MenuItemCUDListDataContract();
                                        }

                                        if (menuGroupItem.SubItems.ExistingEntities == null)
                                        {
                                            menuGroupItem.SubItems.ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>();
                                        }

                                        // The group's SubItems receives the update-contract form
                                        // produced by TransformToUpdateAttributeGroup. The bucket
                                        // and the flat lists hold the MenuItemDataContract itself.
                                        menuGroupItem.SubItems.ExistingEntities.Add(AppProfilesServiceContractsAdapter.TransformToUpdateAttributeGroup(menuItem));
                                        resourcesMenuItems[itemSentenceCode].Add(menuItem);
                                        allitems.Add(menuItem);
                                        originalResourcesMenuItems[itemSentenceCode].Add(menuItem);
                                        originalAllitems.Add(menuItem);
                                    }
                                }
                            }

                            // A group that ends this pass with no sub items is removed from its
                            // buckets, both fast-access maps and both flat lists. This covers
                            // groups without items and groups whose items were all filtered out. A
                            // group that has its own view but no items is removed as well.
                            if (menuGroupItem.SubItems.ExistingEntities.Count <= 0)
                            {
                                resourcesMenuItems[itemSentenceCode].Remove(menuGroupItem);
                                originalResourcesMenuItems[itemSentenceCode].Remove(menuGroupItem);
                                menuGroupFastAccess.Remove(string.Format("{1}.{0}", item.MenuGroups[j].Name, item.Name));
                                originalMenuGroupFastAccess.Remove(string.Format("{1}.{0}", item.MenuGroups[j].Name, item.Name));
                                allitems.Remove(menuGroupItem);
                                originalAllitems.Remove(menuGroupItem);
                            }
                        }
                    }

                    // The area is kept only if its own bucket holds something. Static groups are
                    // stored in the static item's bucket, so an area whose groups were all static,
                    // skipped or emptied loses its bucket and its area item here.
                    if (resourcesMenuItems[originalAreaName].Count <= 0)
                    {
                        resourcesMenuItems.Remove(originalAreaName);
                        originalResourcesMenuItems.Remove(originalAreaName);
                        menuAreaFastAccess.Remove(item.Name);
                        allitems.Remove(mavItem);
                        originalMenuAreaFastAccess.Remove(item.Name);
                        originalAllitems.Remove(mavItem);
                    }
                }
            }

            if (element.ResourceItems.Widgets != null)
            {
                foreach (var widgetElement in element.ResourceItems.Widgets)
                {
                    // Widgets are keyed by Name.ToString(). The first widget stored under a name
                    // wins, and later ones with the same name are ignored. The default area and
                    // side types are stored as their string forms.
                    if (!widgets.ContainsKey(widgetElement.Name.ToString()))
                    {
                        DynamicItemDataContract dynamicMenuItem = new DynamicItemDataContract()
                            {
                                Name = widgetElement.Name.ToString(),
                                Id = idCount,
                                DefaultAreaSideType = widgetElement.DefaultAreaSideType.ToString(),
                                DefaultAreaType = widgetElement.DefaultAreaType.ToString()
                            };

                        originalWidgets.Add(widgetElement.Name.ToString(), dynamicMenuItem);
                        widgets.Add(widgetElement.Name.ToString(), dynamicMenuItem);
                    }
                }
            }

            if (element.ResourceItems.QuickAcessAreas != null)
            {
                foreach (var quickAccessAreaElement in element.ResourceItems.QuickAcessAreas)
                {
                    // Quick access areas are likewise registered once per name, with later
                    // duplicates ignored.
                    if (!quickAccessArea.ContainsKey(quickAccessAreaElement.Name))
                    {
                        QuickAccessAreaDataContract qaa = new QuickAccessAreaDataContract()
                            {
                                Name = quickAccessAreaElement.Name,
                                Id = idCount
                            };

                        originalQuickAccessArea.Add(quickAccessAreaElement.Name, qaa);
                        quickAccessArea.Add(quickAccessAreaElement.Name, qaa);
                    }
                }
            }

            if (element.ResourceItems.QuickAcessLinks != null)
            {
                foreach (var quickAccesLinkElement in element.ResourceItems.QuickAcessLinks)
                {
                    // Quick access links are registered once per name. A link with a view opens
                    // that screen and entry action and carries its configured parameters, while a
                    // link without a view only carries its Url.
                    if (!quickAcessLinks.ContainsKey(quickAccesLinkElement.Name))
                    {
                        MenuItemDataContract menuItem = new MenuItemDataContract()
                            {
                                Id = idCount,
                                Type = MenuItemTypeDataContract.MenuItem
                            };

                        if (quickAccesLinkElement.View != null)
                        {
                            menuItem.ScreenCode = quickAccesLinkElement.View.Name;
                            menuItem.ActionName = quickAccesLinkElement.View.EntryAction;
                            if (quickAccesLinkElement.Parameters != null)
                            {
                                menuItem.Parameters = new MenuItemParameterCUDListDataContract();
                                menuItem.Parameters.ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>();
                                foreach (var parameterElement in quickAccesLinkElement.Parameters)
                                {
                                    menuItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract()
                                    {
                                        Key = parameterElement.Name,
                                        Value = parameterElement.Value,
                                        UseCurrentContextUrl = parameterElement.UseCurrentContextUrl
                                    });
                                }
                            }
                        }
                        else
                        {
                            menuItem.Url = quickAccesLinkElement.Url;
                        }                        
                        menuItem.FallBackLabel = quickAccesLinkElement.FallbackLabel;
                        menuItem.Name = quickAccesLinkElement.Name;
                        if (quickAccesLinkElement.View != null)
                        {
                            menuItem.ScreenCode = quickAccesLinkElement.View.Name;
                            menuItem.ActionName = quickAccesLinkElement.View.EntryAction;
                            if (quickAccesLinkElement.Parameters != null)
                            {
                                menuItem.Parameters = new MenuItemParameterCUDListDataContract();
                                menuItem.Parameters.ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>();
                                foreach (var parameterElement in quickAccesLinkElement.Parameters)
                                {
                                    menuItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract()
                                        {
                                            Key = parameterElement.Name,
                                            Value = parameterElement.Value
                                        });
                                }
                            }
                        }
                        else
                        {
                            menuItem.Url = quickAccesLinkElement.Url;
                        }
                        // The link is stored under menuItem.Name, which equals the element name
                        // checked by the ContainsKey guard above, so the guard and the key stay in
                        // step.
                        originalQuickAcessLinks.Add(menuItem.Name, menuItem);
                        quickAcessLinks.Add(menuItem.Name, menuItem);
                    }
                }
            }

            if (element.ResourceItems.Views != null)
            {
                foreach (var viewElement in element.ResourceItems.Views)
                {
                    // Views without a name are skipped, and each named view is appended to
                    // allMenuViewElement as a MenuViewElement.
                    if (!string.IsNullOrEmpty(viewElement.Name))
                    {
                        var viewsMenu = new MenuViewElement
                            {
                                Name = viewElement.Name
                            };

                        allMenuViewElement.Add(viewsMenu);

                        // Only the view whose name matches communityCommonAdminDashboard, ignoring
                        // case, feeds the admin dashboard filters. Each include or exclude list
                        // replaces the stored one only when it is present, so a later matching
                        // view overrides an earlier one, and a missing list keeps the previous
                        // value.
                        if (viewElement.Name.Equals(communityCommonAdminDashboard, StringComparison.OrdinalIgnoreCase))
                        {
                            if (viewElement.Elements != null)
                            {
                                if (viewElement.Elements.IncludeElements != null)
                                {
                                    viewAdminDashboardIncludeElements = viewElement.Elements.IncludeElements;
                                }
                                if (viewElement.Elements.ExcludeElements != null)
                                {
                                    viewAdminDashboardExcludeElements = viewElement.Elements.ExcludeElements;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
